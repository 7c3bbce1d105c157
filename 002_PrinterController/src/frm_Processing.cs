using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Printer.Controller.Common;
using Printer.Controller.Properties;

namespace Printer.Controller
{
    /// <summary>
    /// Modal progress dialog of "Export" (btnI_Export): renders every page of the open template
    /// (TemplateRaster, at the printer's resolution: 300 dpi for control_dpi above 4, else 600)
    /// and writes it as a black and white TIFF. The pages go beside the path given, numbered from
    /// 0 before its extension: "folder\name_.tif" gives name_0.tif, name_1.tif, ... The rows of
    /// the data source of the template (Settings.Default.Path) fill the variable shapes, one row
    /// per page. One page is rendered per timer tick on the UI thread, so the template is not
    /// drawn on the screen while a page uses its shapes; Cancel stops after the current page.
    /// </summary>
    public class frm_Processing : Form
    {
        private readonly Frm_Main frm;
        private readonly string pathOut;
        private ProgressBar progressBar;
        private Label lbl_Status;
        private Button btn_Cancel;
        private Timer timer;

        private DataTable table;
        private int totalPage;
        private int page;
        private int dpi;

        public frm_Processing(Frm_Main main, string path)
        {
            frm = main;
            pathOut = path;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbl_Status = new Label { Location = new Point(12, 12), Size = new Size(420, 24), Text = "Processing..." };
            progressBar = new ProgressBar { Location = new Point(12, 42), Size = new Size(420, 24) };
            btn_Cancel = new Button { Location = new Point(342, 78), Size = new Size(90, 30), Text = "Cancel" };
            timer = new Timer { Interval = 10 };
            Controls.AddRange(new Control[] { lbl_Status, progressBar, btn_Cancel });
            ClientSize = new Size(444, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export";
            btn_Cancel.Click += (s, e) => Finish(DialogResult.Cancel);
            timer.Tick += timer_Tick;
            Load += frm_Processing_Load;
        }

        private void frm_Processing_Load(object sender, EventArgs e)
        {
            dpi = frm.control_dpi > 4 ? 300 : 600;
            table = null;
            try
            {
                BaseConnectionAbstract connection = BaseConnectionAbstract.CreateObject(Settings.Default.Path, Settings.Default.ConnectionType);
                if (connection != null && connection.ConnectToDB())
                {
                    table = connection.GetDataTableItems(Settings.Default.FileName);
                }
            }
            catch (Exception ex)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Export: data source failed " + ex.Message, ShareValues.userLogin);
                table = null;
            }
            totalPage = Math.Max(1, frm.CalculateTotalPage());
            progressBar.Maximum = totalPage;
            page = 0;
            timer.Start();
        }

        /// <summary>
        /// File of page n: the page number goes before the extension.
        /// </summary>
        private string PagePath(int n)
        {
            string directory = Path.GetDirectoryName(pathOut);
            string name = Path.GetFileNameWithoutExtension(pathOut);
            string extension = Path.GetExtension(pathOut);
            if (extension == "")
                extension = ".tif";
            return Path.Combine(directory ?? "", name + n + extension);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            try
            {
                DataRow row = table != null && page < table.Rows.Count ? table.Rows[page] : null;
                int templateWidth = frm.picBox_Template.Width / Math.Max(1, frm.ScaleS);
                using (Bitmap image = TemplateRaster.Render(frm.picBox_Template.Shapes, templateWidth, dpi, row, page))
                using (Bitmap bitonal = ShapesEditorDll.Controller.ConverterImage.ConvertToBitonal(image, 500))
                {
                    bitonal.Save(PagePath(page), ImageFormat.Tiff);
                }
                page++;
                progressBar.Value = page;
                lbl_Status.Text = page + " / " + totalPage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Export tiff failed", ShareValues.userLogin);
                Finish(DialogResult.Abort);
                return;
            }
            if (page >= totalPage)
            {
                Finish(DialogResult.OK);
            }
            else
            {
                timer.Start();
            }
        }

        private void Finish(DialogResult result)
        {
            timer.Stop();
            DialogResult = result;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                if (table != null)
                    table.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
