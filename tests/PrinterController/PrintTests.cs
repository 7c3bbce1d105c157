using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibUsbDotNet;
using Printer.Controller;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;
using Xunit;

namespace Tests.PrinterController
{
    public class PrintTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Member(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        static void Pump(Func<bool> done, int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        static string[] Frames(string log) => File.Exists(log)
            ? File.ReadAllLines(log).Where(l => l.StartsWith("W ")).Select(l => l.Split(' ')[2]).ToArray() : new string[0];

        // Starts the program's main window against a fresh stand-in printer (page time pageMs,
        // frames logged to log) with a template of a text and a barcode numbered 1 to 3 (3 pages),
        // runs job on it, then puts everything back.
        static void WithMain(int pageMs, string log, Action<Frm_Main> job)
        {
            ProgramStart.Init();
            // The page a stopped job reached would make Print ask where to continue; no template
            // used last is opened.
            string counter = Path.Combine(Application.StartupPath, "lastcounter.dat");
            File.Delete(counter);
            File.Delete(Path.Combine(Application.StartupPath, "PathFile.dat"));
            File.Delete(Path.Combine(Application.StartupPath, "XML_File", "Template.xml"));
            File.Delete(log);
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", log);
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_PAGE_MS", pageMs.ToString());
            StandInPrinter.Replug();
            Frm_Main main = null;
            try
            {
                main = new Frm_Main();
                main.Show();
                // The printer is asked its category and ink 1 and 2 s after it is opened.
                Pump(() => false, 2500);
                main.picBox_Template.Size = new Size(378 * main.ScaleS, 48 * main.ScaleS);
                var font = new Font("DejaVu Sans", 12f);
                main.picBox_Template.Shapes.Add(new StringShape(new Point(10, 10), "LOT A-17", font, new StringFormat(), new Size(200, 40), ""));
                var serial = new SerialNumber_cls(new[] { "1", "2", "3" }, "", "", true, 0, false, false, 1, 1, 3, 1);
                main.picBox_Template.Shapes.Add(new BarcodeShape(new Point(300, 6), new Barcode_cls { BarcodeData = "1" }, new Size(150, 40), 'L', serial, 0f));
                // Back on the printer tab the pages of the template are counted.
                typeof(Frm_Main).GetMethod("mtTabI_Control_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                job(main);
            }
            finally
            {
                if (main != null)
                {
                    if (((Button)Member(main, "btn_Stop")).Enabled)
                        ((Button)Member(main, "btn_Stop")).PerformClick();
                    main.Hide();
                    main.Dispose();
                }
                File.Delete(counter);
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", null);
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_PAGE_MS", null);
                StandInPrinter.Replug();
            }
        }

        [Fact]
        public void PrintSendsTheStartSequenceAndOneImagePerPage()
        {
            string log = Path.Combine(Path.GetTempPath(), "print-job.log");
            WithMain(50, log, main =>
            {
                int before = USB.Page;
                var print = (Button)Member(main, "btn_Print");
                print.PerformClick();
                Pump(() => print.Enabled, 20000);
                Pump(() => false, 200);

                string[] w = Frames(log);
                // Ink query, configuration, status, start (1R1), total pages, then the pages.
                int start = Array.IndexOf(w, "31803100");
                Assert.True(start >= 3, string.Join("\n", w.Select(f => f.Substring(0, Math.Min(f.Length, 40)))));
                Assert.Equal("318D00", w[start - 3]);
                Assert.StartsWith("3188", w[start - 2]);
                Assert.Equal("31FF00", w[start - 1]);
                Assert.Equal("3184" + "30303030303030303033" + "00", w[start + 1]);
                string[] images = w.Skip(start + 2).Where(f => f.Length > 2048).ToArray();
                Assert.Equal(3, images.Length);
                Assert.Equal(3, images.Distinct().Count());
                // The job ends by itself once the printer has acknowledged the third page.
                Assert.Equal("31803000", w.Last(f => f.StartsWith("3180")));
                Assert.Equal(before + 3, USB.Page);
                Assert.Equal((before + 3).ToString(), ((Label)Member(main, "lbl_PageValue")).Text);
            });
        }

        [Fact]
        public void StopDuringAJobSendsStopAndEndsIt()
        {
            string log = Path.Combine(Path.GetTempPath(), "print-stop.log");
            WithMain(3000, log, main =>
            {
                var print = (Button)Member(main, "btn_Print");
                var worker = (System.ComponentModel.BackgroundWorker)Member(main, "bw_ConvertImage");
                print.PerformClick();
                Pump(() => Frames(log).Any(f => f.Length > 2048), 10000);
                ((Button)Member(main, "btn_Stop")).PerformClick();
                Pump(() => !worker.IsBusy, 5000);

                string[] w = Frames(log);
                Assert.False(worker.IsBusy);
                Assert.True(print.Enabled);
                Assert.Equal(1, w.Count(f => f.Length > 2048));
                Assert.Equal("31803000", w.Last(f => f.StartsWith("3180")));
                Pump(() => false, 300);
                Assert.Equal(1, Frames(log).Count(f => f.Length > 2048));
            });
        }

        [Fact]
        public void DecodeUtPacksOneBitPerNozzleInBanksOf22Bytes()
        {
            using (var bmp = new Bitmap(3, 12))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.White);
                bmp.SetPixel(0, 0, Color.Black);
                bmp.SetPixel(1, 9, Color.Black);
                bmp.SetPixel(2, 11, Color.Black);

                // 300 dpi: one bank per column, nozzle n in bit 7 - n % 8 of byte n / 8.
                byte[] data = ConverterImage.decode_ut(bmp, 5);
                Assert.Equal(3 * 22, data.Length);
                Assert.Equal(new[] { 0, 23, 45 }, Enumerable.Range(0, data.Length).Where(i => data[i] != 0));
                Assert.Equal(new byte[] { 0x80, 0x40, 0x10 }, new[] { data[0], data[23], data[45] });
                // W150 sends every second column.
                Assert.Equal(data.Take(22).Concat(data.Skip(44)), ConverterImage.decode_ut(bmp, 6));

                // 600 dpi: even rows in the first bank, odd rows in the second; directions 2 and 3
                // send the second bank first.
                data = DBConverterImage.decode_ut(bmp, 1, 1);
                Assert.Equal(3 * 44, data.Length);
                Assert.Equal(new[] { 0, 44 + 22, 88 + 22 }, Enumerable.Range(0, data.Length).Where(i => data[i] != 0));
                Assert.Equal(new byte[] { 0x80, 0x08, 0x04 }, new[] { data[0], data[66], data[110] });
                Assert.Equal(0x80, DBConverterImage.decode_ut(bmp, 1, 2)[22]);
            }
        }
    }
}
