using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Printer.Controller
{
    /// <summary>
    /// "About" dialog: the label's logo (Label\logo.png), the program's name and version
    /// (Settings.Default.SoftwareVersion), the printer of the label (PrivateLabel.Mode, from
    /// Label\label.xml) and its about text (Label\about.txt). A missing file leaves its part empty.
    /// </summary>
    public class frm_AboutUs : Form
    {
        private PictureBox pbx_Logo;
        private Label lbl_Version;
        private Label lbl_Printer;
        private TextBox txt_About;
        private Button btn_OK;

        public frm_AboutUs()
        {
            InitializeComponent();
            LoadLabel();
        }

        private void InitializeComponent()
        {
            pbx_Logo = new PictureBox { Location = new Point(12, 12), Size = new Size(420, 120), SizeMode = PictureBoxSizeMode.Zoom };
            lbl_Version = new Label { Location = new Point(12, 140), Size = new Size(420, 24), Font = new Font("Arial", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            lbl_Printer = new Label { Location = new Point(12, 166), Size = new Size(420, 24), TextAlign = ContentAlignment.MiddleCenter };
            txt_About = new TextBox { Location = new Point(12, 196), Size = new Size(420, 134), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window };
            btn_OK = new Button { Location = new Point(342, 340), Size = new Size(90, 32), Text = "OK", DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { pbx_Logo, lbl_Version, lbl_Printer, txt_About, btn_OK });
            AcceptButton = btn_OK;
            ClientSize = new Size(444, 384);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Program.interfaceLanguage.updateString("Aboutus");
        }

        private void LoadLabel()
        {
            string logo = Application.StartupPath + PrivateLabel.LogoName;
            if (File.Exists(logo))
            {
                // A copy, so the file is not kept open.
                using (Image image = Image.FromFile(logo))
                {
                    pbx_Logo.Image = new Bitmap(image);
                }
            }
            lbl_Version.Text = typeof(frm_AboutUs).Assembly.GetName().Name + "  Version " + Properties.Settings.Default.SoftwareVersion;
            if (File.Exists(Application.StartupPath + PrivateLabel.LabelName))
            {
                PrivateLabel.UpdateSetting();
                lbl_Printer.Text = PrivateLabel.Mode;
            }
            string about = Application.StartupPath + PrivateLabel.AboutName;
            if (File.Exists(about))
            {
                txt_About.Text = File.ReadAllText(about).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
        }
    }
}
