/*
 * Tests the main form's Tool menu: ink cost figures from a template's dots, the XML log files, the
 * event log window that shows, exports and moves them, and the cartridge profile dialog that F12
 * opens. Dialogs that block the test thread are answered either by ProgramStart.Answer, which
 * collects message box texts in said, or by a local timer. Tests that change shared files, such as
 * the logs under RootTempPath and Cartridge.xml, save their contents first and write them back in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using Printer.Controller;
using Printer.Controller.Common;
using Printer.Controller.Views;
using ShapesEditorDll.Shapes;
using Xunit;

namespace Tests.PrinterController
{
    // The Tool menu's ink cost (InkCost_Click, frm_CaculateInk_v2) and event log (frm_Log over the
    // logs in Program.RootTempPath), and the F12 cartridge profile (XML_File\Cartridge.xml).
    public class ToolTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The three logs that frm_Log reads; their bytes are saved before the event log test and
        /// restored after it.
        /// </summary>
        static readonly string[] Logs = { "HistoryPrintting.xml", "LogError.xml", "LogUser.xml" };

        /// <summary>
        /// Init runs first so that RootTempPath has been set when it is read by reflection.
        /// </summary>
        static string Root()
        {
            ProgramStart.Init();
            return (string)ProgramStart.Program.GetField("RootTempPath").GetValue(null);
        }

        static Frm_Main NewMain()
        {
            Root();
            var main = new Frm_Main();
            main.picBox_Template.Shapes.Clear();
            return main;
        }

        /// <summary>
        /// Reads a field of any visibility, such as a designer control, and casts it to T; a wrong
        /// name makes GetField return null and this line throw.
        /// </summary>
        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        // Runs act while a timer answers the dialogs it opens: a file dialog gets fileName, a
        // message box is closed and its text kept; act may wait for a text with Said.
        static List<string> said = new List<string>();
        /// <summary>
        /// said is static and cleared on each call, so it holds only the messages of this act.
        /// </summary>
        static void Answer(Action act, string fileName = "")
        {
            said.Clear();
            ProgramStart.Answer(act, fileName, said, f => f is Frm_Main || f is frm_Log || f is frm_CaculateInk_v2 || f is frm_CartridgeProfile);
        }

        /// <summary>
        /// Pumps messages for up to 10 seconds until the text shows up, then asserts it, so a
        /// missing message fails the test instead of hanging it.
        /// </summary>
        static void Said(string text)
        {
            var clock = Stopwatch.StartNew();
            while (!said.Contains(text) && clock.ElapsedMilliseconds < 10000) Application.DoEvents();
            Assert.Contains(text, said);
        }

        static frm_CaculateInk_v2 InkCost(Frm_Main main)
        {
            // The ink form is looked up among the open forms after the click returns; Single fails
            // if no ink form, or more than one, is open.
            main.InkCost_Click();
            return Application.OpenForms.OfType<frm_CaculateInk_v2>().Single();
        }

        static string[] Figures(frm_CaculateInk_v2 ink) => new[] { ink.lbTotalDrop.Text, ink.lbMinimum.Text, ink.lbCost.Text };

        [Fact]
        public void InkCostFollowsTheDotsOfTheTemplate()
        {
            using (Frm_Main main = NewMain())
            {
                main.control_dpi = 5; // H300xW300
                main.nud_Drops.Value = 1;
                main.directAndRotate = RotateFlipType.RotateNoneFlipNone;
                // Sized in scaled pixels: a template of 378 x 48 pixels.
                main.picBox_Template.Size = new Size(378 * main.ScaleS, 48 * main.ScaleS);
                var block = new RectangleShape(new Point(0, 0), new Pen(Color.Black), null, 'S', new Size(1, 1));
                main.GetType().GetMethod("AddShape", Any).Invoke(main, new object[] { block });
                // 64 x 16 template pixels at 300 dpi (x 3.125): 200 x 50 = 10000 dots.
                block.Bounds = new Rectangle(32 * block.Scale, 8 * block.Scale, 64 * block.Scale, 16 * block.Scale);
                frm_CaculateInk_v2 ink = InkCost(main);
                try
                {
                    Assert.Equal(10000, ink.TotalDot);
                    // 30 pl a dot; 42 ml (42e9 pl) make 140000 prints; 10 $ over them, for 1000 pages.
                    Assert.Equal(new[] { "300000", "140000", "0.071428571428571" }, Figures(ink));
                    // Cost scales with pages: 10 / 140000 × 500 = 0.0357…
                    Get<NumericUpDown>(ink, "num_pages").Value = 500;
                    Assert.Equal("0.035714285714286", ink.lbCost.Text);
                    // The drop size is applied by Calculate.
                    Get<NumericUpDown>(ink, "numDropSize").Value = 60;
                    Get<Button>(ink, "btnCaculate").PerformClick();
                    Assert.Equal(new[] { "600000", "70000", "0.071428571428571" }, Figures(ink));
                }
                finally { ink.Close(); }
            }
        }

        [Fact]
        public void InkCostOfAnEmptyTemplateIsZeroAndOfAPodTemplateRefused()
        {
            using (Frm_Main main = NewMain())
            {
                frm_CaculateInk_v2 ink = InkCost(main);
                // An empty template has no dots, so the figures are zero, with the cost still
                // printed to 15 decimals.
                try { Assert.Equal(new[] { "0", "0", "0.000000000000000" }, Figures(ink)); }
                finally { ink.Close(); }

                // With a POD shape in the template, InkCost_Click must show exactly one message
                // and open no ink form.
                main.picBox_Template.Shapes.Add(new PODShape(new Point(10, 10), "POD 1", new Font("Arial", 12f), new StringFormat(), new Size(60, 20), new Barcode_cls(), false, 0f));
                Answer(() => main.InkCost_Click());
                Assert.Single(said);
                Assert.Empty(Application.OpenForms.OfType<frm_CaculateInk_v2>());
            }
        }

        [Fact]
        public void XmlLogfileStreamReadsTheAppendedLogLines()
        {
            string file = Path.Combine(Root(), "ToolTests.xml");
            try
            {
                File.Delete(file);
                // Each call reads the file fresh through XmlLogfileStream; a missing file gives a
                // DataSet with no tables.
                DataSet Read() { var d = new DataSet(); using (var s = new XmlLogfileStream(file)) d.ReadXml(s); return d; }
                Assert.Empty(Read().Tables);
                // Markup characters in the message must survive the round trip as text; an empty
                // user comes back as an empty cell.
                ShareFunctions.WriteLogError("ToolTests.xml", "a <b> & \"c\"", "ann");
                ShareFunctions.WriteLogError("ToolTests.xml", "second", "");
                DataTable t = Read().Tables["LogInfo"];
                Assert.Equal("Time,Error,UserLogin", string.Join(",", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                Assert.Equal("a <b> & \"c\"/ann|second/", string.Join("|", t.Rows.Cast<DataRow>().Select(r => r["Error"] + "/" + r["UserLogin"])));
                File.Delete(file);
                Frm_Main.WriteLogUser("ToolTests.xml", "9:00", "bob", "- one\r\n- two\r\n", "9:30");
                t = Read().Tables["LogInfo"];
                // The line breaks in the user log's text come back; "\r" is dropped before
                // comparing, since an XML reader turns "\r\n" into "\n".
                Assert.Equal("9:00/bob/- one\n- two\n/9:30", string.Join("/", t.Rows[0].ItemArray).Replace("\r", ""));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void EventLogShowsThePrintErrorAndLoginLinesExportsThemAndMovesABigLog()
        {
            string root = Root();
            string xlsx = Path.Combine(Path.GetTempPath(), "ToolTests.xlsx");
            // The moved log is expected under XML_File, named with today's date in yyMMdd.
            string moved = Path.Combine(Application.StartupPath, "XML_File", DateTime.Now.ToString("yyMMdd") + "_EventLog.xml");
            Dictionary<string, byte[]> kept = Logs.ToDictionary(n => n, n => File.Exists(Path.Combine(root, n)) ? File.ReadAllBytes(Path.Combine(root, n)) : null);
            try
            {
                foreach (string n in Logs) File.Delete(Path.Combine(root, n));
                File.Delete(xlsx);
                File.Delete(moved);
                // One line goes into each of the three logs, so each tab has exactly one row to
                // show.
                Frm_Main.WriteLogFile("HistoryPrintting.xml", "ink.mlg", "ann", "bob", "12", "carl", true);
                ShareFunctions.WriteLogError("LogError.xml", "Start print faied", "carl");
                Frm_Main.WriteLogUser("LogUser.xml", "9:00", "carl", "- Start print software", "9:30");
                // A million spaces after the XML push LogUser.xml past 1 MB without adding any
                // rows.
                File.AppendAllText(Path.Combine(root, "LogUser.xml"), new string(' ', 1000000));
                using (var log = new frm_Log())
                {
                    log.Show();
                    var tabs = Get<TabControl>(log, "tbLog");
                    // Selects the tab, lets it load, and joins the cells of each row, skipping the
                    // first column and the new-row placeholder.
                    string Grid(string name, int tab)
                    {
                        tabs.SelectedIndex = tab;
                        Application.DoEvents();
                        return string.Join("|", Get<DataGridView>(log, name).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))));
                    }
                    Assert.Equal("ink.mlg,ann,bob,12,carl", Grid("dtgHistoryPrinting", 0));
                    Assert.Equal("carl,- Start print software,9:30", Grid("dtgUserLogin", 2));
                    // The login log was over 1 MB: it moves to XML_File and starts again empty.
                    Assert.True(File.Exists(moved));
                    Assert.Equal(0, new FileInfo(Path.Combine(root, "LogUser.xml")).Length);
                    Assert.Equal("Start print faied,carl", Grid("dtgError", 1));

                    // Export writes the selected tab, here the errors, to the path given to the
                    // save dialog; the time cell in row 2 is left out of the comparison because it
                    // differs on each run.
                    Answer(() => { Get<Button>(log, "btnExport").PerformClick(); Said("Export succes"); }, xlsx);
                    using (var book = new ExcelPackage(new FileInfo(xlsx)))
                    {
                        ExcelWorksheet sheet = book.Workbook.Worksheets[1];
                        Assert.Equal("Time,Error,User login|,Start print faied,carl", string.Join("|", Enumerable.Range(1, 2).Select(r =>
                            string.Join(",", Enumerable.Range(1, 3).Select(c => r == 2 && c == 1 ? "" : sheet.Cells[r, c].Text)))));
                    }
                    // A log opened with Load (its button is hidden) shows on the selected tab and is what
                    // export writes.
                    ShareFunctions.WriteLogError("ToolTestsLoaded.xml", "Loaded line", "dan");
                    // The file dialog opened by Load is given the new log, which must replace what
                    // the error tab shows.
                    Answer(() => log.GetType().GetMethod("btnLoad_Click", Any).Invoke(log, new object[] { null, EventArgs.Empty }), Path.Combine(root, "ToolTestsLoaded.xml"));
                    Assert.Equal("Loaded line,dan", Grid("dtgError", 1));
                    File.Delete(xlsx);
                    Answer(() => { Get<Button>(log, "btnExport").PerformClick(); Said("Export succes"); }, xlsx);
                    using (var book = new ExcelPackage(new FileInfo(xlsx)))
                        Assert.Equal("Loaded line", book.Workbook.Worksheets[1].Cells[2, 2].Text);
                    // The login log is empty now: its tab has nothing to export.
                    Grid("dtgUserLogin", 2);
                    // No file name is given; only the "Data Is Empty" message, and no save dialog,
                    // is expected.
                    Answer(() => Get<Button>(log, "btnExport").PerformClick());
                    Assert.Equal(new[] { "Data Is Empty" }, said);
                }
            }
            finally
            {
                // Each log is deleted and, if it existed before, written back byte for byte.
                foreach (var k in kept) { File.Delete(Path.Combine(root, k.Key)); if (k.Value != null) File.WriteAllBytes(Path.Combine(root, k.Key), k.Value); }
                File.Delete(Path.Combine(root, "ToolTestsLoaded.xml"));
                File.Delete(xlsx);
                File.Delete(moved);
            }
        }

        [Fact]
        public void CartridgeProfileIsSavedAndLoadedBack()
        {
            // Cartridge.xml beside the program is rewritten by the dialog, so its text is kept
            // here and restored at the end.
            string file = Path.Combine(Application.StartupPath, "XML_File", "Cartridge.xml");
            string before = File.ReadAllText(file);
            CultureInfo culture = CultureInfo.CurrentCulture;
            // F12 opens the profile as a dialog; act runs in it once it shows.
            void F12(Frm_Main main, Action<frm_CartridgeProfile> act)
            {
                // Frm_Main_KeyDown blocks while the dialog is modal; the timer ticks inside its
                // loop, stops once the dialog is visible, and runs act a single time.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    frm_CartridgeProfile f = Application.OpenForms.OfType<frm_CartridgeProfile>().FirstOrDefault(x => x.Visible);
                    if (f != null) { timer.Stop(); act(f); }
                };
                timer.Start();
                try { main.GetType().GetMethod("Frm_Main_KeyDown", Any).Invoke(main, new object[] { main, new KeyEventArgs(Keys.F12) }); }
                finally { timer.Stop(); timer.Dispose(); }
            }
            try
            {
                using (Frm_Main main = NewMain())
                {
                    string shown = null;
                    main.Show();
                    // As after switching the language to German: "11,8" is 11.8 in this culture.
                    CultureInfo.CurrentCulture = new CultureInfo("de");
                    F12(main, f => { Get<ComboBox>(f, "cbx_Voltage").SelectedItem = "10.4"; f.btn_OKSerial.PerformClick(); });
                    // The dialog gives the main form back when it closes.
                    Assert.True(main.Enabled);
                    // Opened again: the water voltage stays; the solvent pair is saved on its own.
                    F12(main, f =>
                    {
                        shown = Get<ComboBox>(f, "cbx_Voltage").Text;
                        Get<RadioButton>(f, "rd_btn_Solvent").Checked = true;
                        Get<ComboBox>(f, "cbx_Voltage").SelectedItem = "7.4";
                        Get<ComboBox>(f, "cbx_FirePulse").SelectedItem = "2.8";
                        f.btn_OKSerial.PerformClick();
                    });
                    Assert.Equal("10.4", shown);
                }
                // The statics are zeroed so the values checked next can only come from the file.
                // The expected 104, 74 and 28 are the chosen 10.4, 7.4 and 2.8 times ten, and
                // Ink_Type is 1 after the solvent button was chosen.
                frm_CartridgeProfile.C_Voltage = frm_CartridgeProfile.S_Voltage = frm_CartridgeProfile.S_FirePulse = frm_CartridgeProfile.Ink_Type = 0;
                frm_CartridgeProfile.Load_Cartridge();
                Assert.Equal(new[] { 1, 104, 74, 28 }, new[] { frm_CartridgeProfile.Ink_Type, frm_CartridgeProfile.C_Voltage, frm_CartridgeProfile.S_Voltage, frm_CartridgeProfile.S_FirePulse });
            }
            finally
            {
                // Culture and file are restored and the statics reloaded, so later tests see the
                // profile as it was.
                CultureInfo.CurrentCulture = culture;
                File.WriteAllText(file, before);
                frm_CartridgeProfile.Load_Cartridge();
            }
        }
    }
}
