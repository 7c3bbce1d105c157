using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views
{
    /// <summary>
    /// Export of the template as the black and white image the printer prints (TemplateRaster at
    /// 300 or 600 dpi, head high), shown before it is saved as a BMP, PNG or TIFF file. Variable
    /// shapes are drawn without data, as for the first page without a data source.
    /// </summary>
    public class frm_Export_For_Print : Form
    {
        private readonly IEnumerable<Shape> shapes;
        private readonly int templateWidth;
        private Label lbl_Resolution;
        private ComboBox cbb_Resolution;
        private PictureBox pbx_Preview;
        private Button btn_Save;
        private Button btn_Close;
        private Bitmap printImage;

        /// <summary>
        /// width is the template width at zoom 1, in screen pixels.
        /// </summary>
        public frm_Export_For_Print(IEnumerable<Shape> shapes, int width)
        {
            this.shapes = shapes;
            templateWidth = width;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbl_Resolution = new Label { Text = "Resolution", Location = new Point(12, 16), AutoSize = true };
            cbb_Resolution = new ComboBox { Location = new Point(100, 12), Size = new Size(120, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_Resolution.Items.AddRange(new object[] { "300 dpi", "600 dpi" });
            pbx_Preview = new PictureBox { Location = new Point(12, 48), Size = new Size(760, 200), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            btn_Save = new Button { Text = Program.interfaceLanguage.updateString("Save") ?? "Save", Location = new Point(586, 258), Size = new Size(90, 34) };
            btn_Close = new Button { Text = "Close", Location = new Point(682, 258), Size = new Size(90, 34), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbl_Resolution, cbb_Resolution, pbx_Preview, btn_Save, btn_Close });
            CancelButton = btn_Close;
            ClientSize = new Size(784, 304);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export";
            cbb_Resolution.SelectedIndexChanged += (s, e) => Render();
            btn_Save.Click += btn_Save_Click;
            cbb_Resolution.SelectedIndex = 0;
        }

        private void Render()
        {
            int dpi = cbb_Resolution.SelectedIndex == 1 ? 600 : 300;
            try
            {
                using (Bitmap image = TemplateRaster.Render(shapes, templateWidth, dpi, null, 0))
                {
                    Bitmap result = ShapesEditorDll.Controller.ConverterImage.ConvertToBitonal(image, 500);
                    pbx_Preview.Image = result;
                    if (printImage != null)
                        printImage.Dispose();
                    printImage = result;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (printImage == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Bitmap (*.bmp)|*.bmp|PNG (*.png)|*.png|TIFF (*.tif)|*.tif";
                dialog.FileName = string.Format("{0:yyMMddHHmmss}", DateTime.Now);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                ImageFormat format = ImageFormat.Bmp;
                string extension = Path.GetExtension(dialog.FileName).ToLower();
                if (extension == ".png")
                    format = ImageFormat.Png;
                else if (extension == ".tif" || extension == ".tiff")
                    format = ImageFormat.Tiff;
                printImage.Save(dialog.FileName, format);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && printImage != null)
                printImage.Dispose();
            base.Dispose(disposing);
        }
    }
}
