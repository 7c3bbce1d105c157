using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Printer.Controller;
using ShapesEditorDll.Shapes;
using Xunit;

namespace Tests.PrinterController
{
    // Export (btnI_Export_Click: frm_Processing writes the pages, then frmConvert_New shows the
    // first) and the Tool menu's Convert Logo (frmConvert_New).
    public class ExportTests
    {
        /// <summary>
        /// Reaches the private and static handlers and fields of the forms under test.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "ExportTests");

        static Frm_Main NewMain()
        {
            ProgramStart.Init();
            Directory.CreateDirectory(Dir);
            // Clears earlier runs so the file list below holds only the pages this export writes.
            foreach (string f in Directory.GetFiles(Dir)) File.Delete(f);
            var main = new Frm_Main();
            // Leaves only the three shapes added below on the template.
            main.picBox_Template.Shapes.Clear();
            return main;
        }

        static Bitmap Load(string file)
        {
            // Image.FromFile keeps the file open until disposed; the copy lets the image be
            // disposed at once.
            using (var image = Image.FromFile(file)) return new Bitmap(image);
        }

        static int Ink(Bitmap b, Func<int, int, bool> where)
        {
            int n = 0;
            // A pixel counts as ink when its brightness is below 0.5, and only where the filter
            // allows.
            for (int y = 0; y < b.Height; y++) for (int x = 0; x < b.Width; x++) if (where(x, y) && b.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }

        [Fact]
        public void ExportWritesEveryPageAtThePrinterResolutionWithInkOnlyOnTheShapes()
        {
            using (Frm_Main main = NewMain())
            {
                var font = new Font("Arial", 12f, FontStyle.Bold);
                var code = new Barcode_cls { TypeOfCode = TBarcodeType.CODE_128, BarcodeData = "12345678" };
                var serial = new SerialNumber_cls(new[] { "1", "2", "3" }, "", "", true, -1, false, false, 1, 1, 3, 1);
                Shape[] shapes =
                {
                    new StringShape(new Point(10, 5), "HELLO", font, new StringFormat(), new Size(80, 25), new Barcode_cls(), false, 0f, false, "HELLO"),
                    new StringShape(new Point(120, 4), "12345678", font, new StringFormat(), new Size(120, 40), code, true, 0f, false, "12345678"),
                    new SerialShape(new Point(280, 10), new Size(40, 25), font, new Barcode_cls(), serial, false, 0f, false),
                };
                // AddShape is not public, so it is called by reflection.
                foreach (Shape s in shapes) main.GetType().GetMethod("AddShape", Any).Invoke(main, new object[] { s });
                // A template 378 by 48 pixels at zoom 1, scaled to the window's current zoom.
                main.picBox_Template.Size = new Size(378 * main.ScaleS, 48 * main.ScaleS);
                // The name the handler gives: folder + "\" + stamp + "_.tif"; the pages are _0, _1, ...
                using (var f = new frm_Processing(main, Dir + "\\" + "t_" + ".tif")) f.ShowDialog();

                // The printer resolution follows control_dpi: above 4 it is 300, otherwise 600.
                int dpi = main.control_dpi > 4 ? 300 : 600;
                Assert.Equal(new[] { "t_0.tif", "t_1.tif", "t_2.tif" }, Directory.GetFiles(Dir).Select(Path.GetFileName).OrderBy(n => n));
                // Each shape's bounds at zoom 1, in printer pixels.
                Rectangle[] rects = shapes.Select(s => new Rectangle(s.Bounds.X / s.Scale * dpi / 96, s.Bounds.Y / s.Scale * dpi / 96,
                    s.Bounds.Width / s.Scale * dpi / 96, s.Bounds.Height / s.Scale * dpi / 96)).ToArray();
                Bitmap[] pages = Enumerable.Range(0, 3).Select(i => Load(Path.Combine(Dir, "t_" + i + ".tif"))).ToArray();
                foreach (Bitmap page in pages)
                {
                    // At 300 dpi a page is 378 * 300 / 96 = 1181 (integer division) by 300 / 2 =
                    // 150 pixels; 48 pixels at 96 dpi is half an inch.
                    Assert.Equal(new Size(378 * dpi / 96, dpi / 2), page.Size);
                    // More than 20 dark pixels must fall inside each shape's bounds.
                    foreach (Rectangle r in rects) Assert.True(Ink(page, (x, y) => r.Contains(x, y)) > 20, r.ToString());
                    // Outside the bounds grown by 2 pixels on every side, a page has no ink at
                    // all.
                    Assert.Equal(0, Ink(page, (x, y) => !rects.Any(r => Rectangle.Inflate(r, 2, 2).Contains(x, y))));
                }
                // Only the serial number changes from page to page.
                Assert.Equal(Ink(pages[0], (x, y) => x < rects[2].X), Ink(pages[2], (x, y) => x < rects[2].X));
                // The serial shape must look different on the first and second pages.
                Assert.NotEqual(Ink(pages[0], (x, y) => rects[2].Contains(x, y)), Ink(pages[1], (x, y) => rects[2].Contains(x, y)));
            }
        }

        [Fact]
        public void ConvertLogoSavesTheBlackAndWhiteImageAndRefusesANonImage()
        {
            using (Frm_Main main = NewMain())
            {
                // Brightness is R + G + B (0-765); at the threshold of 500 a pixel is still black.
                Color[] colours = { Color.FromArgb(200, 200, 100), Color.FromArgb(200, 200, 101), Color.FromArgb(192, 48, 48), Color.FromArgb(128, 128, 255), Color.Transparent };
                string logo = Path.Combine(Dir, "logo.png"), junk = Path.Combine(Dir, "junk.png"), output = Path.Combine(Dir, "logo_bw.png");
                // Two rows of the same colours; the check reads the second.
                using (var b = new Bitmap(colours.Length, 2))
                {
                    for (int x = 0; x < colours.Length; x++) { b.SetPixel(x, 0, colours[x]); b.SetPixel(x, 1, colours[x]); }
                    b.Save(logo);
                }
                File.WriteAllText(junk, "not an image");
                using (var form = new frmConvert_New(logo))
                {
                    form.Show();
                    // SaveImage is private; it writes the converted image to the given path.
                    form.GetType().GetMethod("SaveImage", Any).Invoke(form, new object[] { output });
                }
                using (Bitmap saved = Load(output))
                    Assert.Equal("10100", string.Concat(Enumerable.Range(0, colours.Length).Select(x => saved.GetPixel(x, 1).GetBrightness() < 0.5f ? '1' : '0')));

                string said = null;
                // The refusal comes as a modal message box during Show. The timer keeps ticking
                // inside its message loop, reads the text and closes it so Show can return.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null) { said = box.GetType().GetField("msgbox_text", Any).GetValue(box) as string; box.Close(); }
                };
                timer.Start();
                using (var form = new frmConvert_New(junk))
                {
                    // Disposing the timer stops it before it can close a form in a later test.
                    try { form.Show(); } finally { timer.Dispose(); }
                    Assert.NotNull(said);
                    // After a refused file there is nothing to save.
                    Assert.False(((Button)form.GetType().GetField("btn_Save", Any).GetValue(form)).Enabled);
                }
            }
        }
    }
}
