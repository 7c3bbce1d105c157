using System.Drawing;
using System.Windows.Forms;

namespace Printer.Controller.Views
{
    /// <summary>
    /// A plain splash window, shown and closed on the caller's thread while the main window is
    /// being built (the Domino setting uses it instead of the threaded loading screen).
    /// </summary>
    public class SplashScreen_v2 : Form
    {
        private static SplashScreen_v2 _Splash = null;
        private Label lbl_Loading;

        public SplashScreen_v2()
        {
            this.lbl_Loading = new Label();
            this.SuspendLayout();
            this.lbl_Loading.Dock = DockStyle.Fill;
            this.lbl_Loading.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Loading.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Loading.Text = "Loading...";
            this.Controls.Add(this.lbl_Loading);
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 120);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "SplashScreen_v2";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the splash once; a second call while it is up does nothing. It is painted at once,
        /// because the calling thread stays busy until CloseSplash.
        /// </summary>
        public static void ShowSplash()
        {
            if (_Splash != null)
                return;
            _Splash = new SplashScreen_v2();
            _Splash.Show();
            _Splash.Refresh();
        }

        /// <summary>
        /// Closes the splash if it is up.
        /// </summary>
        public static void CloseSplash()
        {
            if (_Splash == null)
                return;
            _Splash.Close();
            _Splash.Dispose();
            _Splash = null;
        }
    }
}
