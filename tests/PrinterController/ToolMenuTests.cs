using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LibUsbDotNet;
using Printer.Controller;
using Printer.Controller.Common;
using Printer.Controller.Controllers;
using Xunit;

namespace Tests.PrinterController
{
    public class ToolMenuTests
    {
        /// <summary>
        /// Reaches private and static members, since the tests read controls such as lst_Language
        /// and fields such as _MyCulture that are not public.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // Every key the sources pass to updateString as a literal (gathered from the sources once);
        // the status names are passed as enum values.
        const string CodeKeys =
            "Aboutus Add AddCounterError Address addspacetolead Addsupplementdata addzerotolead After " +
            "alltailingspace Alphabetrange Angle ApplicationIndicator Auto AutoJet AutoSize AztecRunMode Barcode " +
            "Barcodemoduleheight Barcodemodulewidth Barcodetype Barratio BarWidthReduction Bearerbars " +
            "Bearerbarwidth Before Bold Bottom Bottommargin CalculateandAppendchecksum Cancel CanNotBeBlank " +
            "CartridgeVolumeml Center CenterAlign Chanel CheckSumCCITT16 ChineseCharacterCompaction Choose " +
            "Circle CircleProperties Clickheadercolumntoaddfield Clipboard Columns Compaction CompositeComponent " +
            "Compositedata ConnectionWarning Continue ConvertedImage Convertlogo Copy Cost Cut Dashcap Dashstyle " +
            "DatabaseConnected DataConnected Datafields Datamode Datetime Decreasefrom Default Delete Density " +
            "Designing digits2 digits5 digitsorcharacter Direction Displaybarcodechecksum DisplayBarcodeData " +
            "Displayinthebegin DistancetoPrintHead DoYouWantContinueAtPage Doyouwanttosavethistemplate " +
            "Drawingtools Edit EllipseProperties EmptyMessage Encodedata EncodeMode Encoder Encoder1 Endcap " +
            "Endpage Endrow EnforceBinaryCoding Error ErrorCorrection ErrorHistory EscapeSequence Even EventLog " +
            "Example ExportExcel ExporttoTIFFfiles External Fast Field File File1MB FileID FileName FileSize " +
            "Fillproperties Filltype FixedLength_New Folder Font Formatmode Group HeaderNotContain Height High " +
            "Horizontalalignment Horizontalbearerbar Image ImageName ImagePrinting Immediate Increasefrom Info " +
            "Inkcost InkLevel Internal Invalid InvalidBarcode Italic KanjiCharacterCompaction Language " +
            "LastSymbol Left LeftAlign Leftmargin LeftRight LeftRightreverse Level Line Linear LineBold Linecap " +
            "LineProperties Linestyle Load LoginHistory Loop Low Margin Mask MaxSpeed Maxwidth Medium MessageID " +
            "MicroPDF147Options MicroPDF417Mode MicroPDF417Version Minimumnumberlenth minimumPrints ModuleWidth " +
            "MustFit Name New NoData NoEncoder NoisePrinterReconnected NoMultiByteCompaction None NoQuiteZone " +
            "NoRepeatData Notchheight notfound NotsupportSerialdecrease Numberformat Odd Open Optimize Oval " +
            "OverSpeed Page Pages ParityByte Paste Pause PDF417Columncount PDF417Rowcount PDF417truncate " +
            "Penstyle Pixel PODMode PostalCode PowerOff PreambleDate PreambleOptions prefix Preview Print " +
            "PrinterControl PrinterController PrinterStatus PrintingHistory PrintingMode PrintQuality " +
            "PrintTextAbove Properties Purge QRCodeversion Quantity Quartil QuiteZonUnit RandomJet RatioWH Real " +
            "Rectangle RectangleProperties Repeat RepeatSensorTimes Resolution ResolutionDPI Resume Right " +
            "RightAlign RightLeft RightLeftreverse Rightmargin Rowheight Rows RssSegment Running Save " +
            "SaveFileSuccess SaveTemplate1 Scale SCMCountryCode SCMServiceClass SegmentIndex Selectsubset Sender " +
            "Sensor Serialnumber Setting ShiftCode Shortbartallbar Showgridlines Size SizeMode Slow SourceImage " +
            "Speed Square SquareProperties Startcap StartChar Startpage Startrow Statictext Status Step Stop " +
            "StopChar StructureAppendActive Success suffix Supplementdata SwitchNozzle SymbolIndex SymbolSize " +
            "Text Textalignment Textmargin Textvalue ThisFunctionCanNotBeUsed Threshold Time Time24h Times " +
            "TimeStamp Tool Top TopAndBottom Topmargin TotalDropspl TotalNumber Type Undercut Underline Unit " +
            "USBDATA UserManage UsingExtension Variablebarcode VariableImage VariableOptions Verticalalignment " +
            "Verticalbearerbar Waiting Warning Width Zoom";

        /// <summary>
        /// Reads only the neutral set of one table, with no fallback to a parent culture, so each
        /// table is judged by its own entries. Empty or non-string values are dropped, so a blank
        /// translation counts as a missing key. The sort lets Assert.Equal compare the key sets
        /// whatever the resource order.
        /// </summary>
        static string[] Keys(string table) =>
            new ResourceManager("Printer.Controller.Languages." + table, typeof(Frm_Main).Assembly)
                .GetResourceSet(CultureInfo.InvariantCulture, true, false).Cast<DictionaryEntry>()
                .Where(e => !string.IsNullOrEmpty(e.Value as string)).Select(e => (string)e.Key).OrderBy(k => k).ToArray();

        [Fact]
        public void EveryLanguageTableHoldsEveryKeyTheCodeLooksUp()
        {
            string[] english = Keys("English");
            // Each translation must hold exactly the English keys, with none extra and none
            // missing.
            foreach (string table in new[] { "Chinese", "Italian", "Spanish", "French", "Russian", "German" })
                Assert.Equal(english, Keys(table));
            // The status names reach updateString as enum values, so all their names are checked
            // along with the literal keys.
            var used = CodeKeys.Split(' ').Concat(Enum.GetNames(typeof(PrinterStatus))).Concat(Enum.GetNames(typeof(CartridgeInfo.CartridgeStatus)));
            // Case is ignored here, so a key like addspacetolead only has to match the English
            // table up to case.
            Assert.DoesNotContain(used, k => !english.Contains(k, StringComparer.OrdinalIgnoreCase));
        }

        [Fact]
        public void LanguageChosenInFrmLanguageIsTheOneGetStringUsesAfterAReload()
        {
            ProgramStart.Init();
            int raised = 0;
            // Counts LanguageChanged events to tell a real switch from a re-selection.
            EventHandler count = (s, e) => raised++;
            DefaultLanguage.LanguageChanged += count;
            try
            {
                // The second pass opens the dialog with Deutsch already in use.
                foreach (string choice in new[] { "Deutsch", "Deutsch" })
                    using (var form = new frm_Language())
                    {
                        // Show runs the form's Load, which fills the list before it is read.
                        form.Show();
                        var list = (ListBox)typeof(frm_Language).GetField("lst_Language", Any).GetValue(form);
                        // The dialog opens on the language in use.
                        Assert.Equal(raised == 0 ? "English" : "Deutsch", list.SelectedItem);
                        list.SelectedItem = choice;
                        ((Button)typeof(frm_Language).GetField("btn_OK", Any).GetValue(form)).PerformClick();
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }
                // Choosing the language in use again changes nothing.
                Assert.Equal(1, raised);
                // A restart: the language is read from Language.xml before the first lookup.
                DefaultLanguage.temp_DefaultLanguage = new DefaultLanguage();
                // Clearing the cached culture makes the next updateString read the saved language
                // again, as a fresh start would.
                typeof(DefaultLanguage).GetField("_MyCulture", Any).SetValue(null, null);
                Assert.Equal("Drucken", new InterfaceLanguage().updateString("Print"));
                // "de" is the code stored for the Deutsch entry.
                Assert.Equal("de", DefaultLanguage.temp_DefaultLanguage.Language);
            }
            finally
            {
                DefaultLanguage.LanguageChanged -= count;
                // Puts English back in memory and saves it, then deletes Language.xml so no saved
                // choice outlives the test.
                DefaultLanguage.temp_DefaultLanguage.Language = "en-US";
                DefaultLanguage.temp_DefaultLanguage.SaveLanguage();
                File.Delete(Path.Combine(Application.StartupPath, "Language.xml"));
            }
        }

        [Fact]
        public void SelectPrinterAppendsTheChoiceAndListsOnlyPrintersNotInPrinterTxt()
        {
            // The file is in the working directory; its old contents are kept so they can be put
            // back.
            string file = Path.GetFullPath("Printer.txt");
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            // Two printers are requested. Replug runs after the variable is set so the device list
            // is rebuilt with it.
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_COUNT", "2");
            StandInPrinter.Replug();
            // Column 1 of the grid holds the serial; rows without one are skipped.
            Func<SelectPrinter, string[]> serials = f =>
                ((DataTable)((DataGridView)typeof(SelectPrinter).GetField("dtgPrinter", Any).GetValue(f)).DataSource)
                .Rows.Cast<DataRow>().Select(r => r[1] as string).Where(s => !string.IsNullOrEmpty(s)).ToArray();
            try
            {
                // A serial with no printer attached. It must stay in the file and must not add a
                // row to the list.
                File.WriteAllText(file, "OTHER-1\r\n");
                using (var form = new SelectPrinter())
                {
                    Assert.Equal(new[] { "STANDIN-0001", "STANDIN-0002" }, serials(form));
                    // SaveSerial appends and keeps the earlier lines: OTHER-1, then STANDIN-0001.
                    form.SaveSerial("STANDIN-0001");
                }
                Assert.Equal(new[] { "OTHER-1", "STANDIN-0001" }, File.ReadAllLines(file));
                // A printer already taken is not offered again.
                using (var form = new SelectPrinter())
                    Assert.Equal(new[] { "STANDIN-0002" }, serials(form));

                // The main window's connection goes to the chosen printer, not to the last one found.
                string log = Path.Combine(Path.GetTempPath(), "select-printer.log");
                File.Delete(log);
                // The log variable is set before Replug so the rebuilt devices write to this file.
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", log);
                StandInPrinter.Replug();
                // ActiveSerial is set before USB.Init so the connection is made to this serial.
                Frm_Main.ActiveSerial = "STANDIN-0001";
                Assert.True(USB.Init());
                USB.SendAskInkLevel();
                // Log lines read "W <serial> <data>"; only the chosen serial may receive the
                // request.
                Assert.Contains("W STANDIN-0001 318D00", File.ReadAllLines(log));
                Assert.DoesNotContain(File.ReadAllLines(log), l => l.StartsWith("W STANDIN-0002"));
            }
            finally
            {
                // Stops every connection first. The final Replug rebuilds the list once both
                // variables are cleared.
                MUSB.StopAll();
                Frm_Main.ActiveSerial = "";
                // Restores the earlier file, or removes the one this test created.
                if (before == null) File.Delete(file); else File.WriteAllText(file, before);
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_COUNT", null);
                Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", null);
                StandInPrinter.Replug();
            }
        }
    }
}
