using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Printer.Controller.Common;

namespace Printer.Controller
{
    /// <summary>
    /// Modal progress dialog of "Export" (btnI_Export): renders every page of the open template
    /// (TemplateRaster, at the printer's resolution: 300 dpi for control_dpi above 4, else 600)
    /// and writes it as a black and white TIFF. The page number goes before the extension of the
    /// path given: "folder\name_.tif" gives name_0.tif, name_1.tif, ... The rows of the template's
    /// data source (Settings.Default.Path) fill the variable shapes, one row per page, as in the
    /// RIP. One page is rendered per timer tick on the UI thread, so the template is not drawn on
    /// the screen while a page uses its shapes; Cancel stops after the current page.
    /// </summary>
    public class frm_Processing : Form
    {
        private readonly Frm_Main frm;
        private readonly string pathOut;
        private ProgressBar progressBar;
        private Label lbl_Status;
        private Timer timer = new Timer { Interval = 10 };
        private DataTable table;
        private int totalPage;
        private int page;
        private int dpi;

        public frm_Processing(Frm_Main main, string path)
        {
            frm = main;
            pathOut = path;
            lbl_Status = new Label { Location = new Point(12, 12), Size = new Size(420, 24) };
            progressBar = new ProgressBar { Location = new Point(12, 42), Size = new Size(420, 24) };
            Button btn_Cancel = new Button { Location = new Point(342, 78), Size = new Size(90, 30), Text = Program.interfaceLanguage.updateString("Cancel"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbl_Status, progressBar, btn_Cancel });
            ClientSize = new Size(444, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Program.interfaceLanguage.updateString("ExporttoTIFFfiles");
            timer.Tick += timer_Tick;
            Load += frm_Processing_Load;
            FormClosed += (s, e) => timer.Stop();
        }

        private void frm_Processing_Load(object sender, EventArgs e)
        {
            dpi = frm.control_dpi > 4 ? 300 : 600;
            try
            {
                table = frm.PrintDataTable();
            }
            catch (Exception ex)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Export: data source failed " + ex.Message, ShareValues.userLogin);
            }
            totalPage = Math.Max(1, frm.CalculateTotalPage());
            progressBar.Maximum = totalPage;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            try
            {
                DataRow row = table != null && page < table.Rows.Count ? table.Rows[page] : null;
                // Saved as a 32 bpp copy: libgdiplus writes no 1 bpp TIFF. File.Create keeps
                // MONO_IOMAP's backslash paths working (Bitmap.Save(string) does not).
                using (Bitmap image = TemplateRaster.Render(frm.picBox_Template.Shapes, frm.picBox_Template.Width / frm.ScaleS, dpi, row, page))
                using (Bitmap copy = new Bitmap(image))
                using (FileStream file = File.Create(Path.ChangeExtension(pathOut, null) + page + Path.GetExtension(pathOut)))
                {
                    copy.SetResolution(dpi, dpi);
                    copy.Save(file, ImageFormat.Tiff);
                }
            }
            catch (Exception ex)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Export tiff failed", ShareValues.userLogin);
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
                return;
            }
            page++;
            progressBar.Value = page;
            lbl_Status.Text = page + " / " + totalPage;
            if (page >= totalPage)
                DialogResult = DialogResult.OK;
            else
                timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
