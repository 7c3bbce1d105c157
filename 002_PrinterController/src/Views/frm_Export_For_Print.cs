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
    /// 300 or 600 dpi, head high), shown before it is saved as a BMP or PNG file. Variable
    /// shapes are drawn without data, as the first page without a data source.
    /// </summary>
    public class frm_Export_For_Print : Form
    {
        private readonly IEnumerable<Shape> shapes;
        private readonly int templateWidth;
        private ComboBox cbb_Resolution;
        private PictureBox pbx_Preview;

        /// <summary>
        /// width is the template width at zoom 1, in screen pixels.
        /// </summary>
        public frm_Export_For_Print(IEnumerable<Shape> shapes, int width)
        {
            this.shapes = shapes;
            templateWidth = width;
            Label lbl_Resolution = new Label { Text = Program.interfaceLanguage.updateString("ResolutionDPI"), Location = new Point(12, 16), AutoSize = true };
            cbb_Resolution = new ComboBox { Location = new Point(140, 12), Size = new Size(100, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_Resolution.Items.AddRange(new object[] { 300, 600 });
            pbx_Preview = new PictureBox { Location = new Point(12, 48), Size = new Size(760, 200), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            Button btn_Save = new Button { Text = Program.interfaceLanguage.updateString("Save"), Location = new Point(682, 258), Size = new Size(90, 34) };
            Controls.AddRange(new Control[] { lbl_Resolution, cbb_Resolution, pbx_Preview, btn_Save });
            ClientSize = new Size(784, 304);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Program.interfaceLanguage.updateString("Preview");
            cbb_Resolution.SelectedIndexChanged += (s, e) => pbx_Preview.Image = TemplateRaster.Render(shapes, templateWidth, (int)cbb_Resolution.SelectedItem, null, 0);
            btn_Save.Click += btn_Save_Click;
            cbb_Resolution.SelectedIndex = 0;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Bitmap (*.bmp)|*.bmp|PNG (*.png)|*.png";
                dialog.FileName = string.Format("{0:yyMMddHHmmss}", DateTime.Now);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                pbx_Preview.Image.Save(dialog.FileName, Path.GetExtension(dialog.FileName).ToLower() == ".png" ? ImageFormat.Png : ImageFormat.Bmp);
            }
        }
    }
}
