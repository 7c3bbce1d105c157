using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Printer.Controller;
using ShapesEditorDll.Shapes;
using Xunit;
using ZXing;

namespace Tests.PrinterController
{
    // The insert dialog as the text tool opens it, with its Barcode box checked (the designer hides
    // the barcode tool): the symbology combo box, uc_Barcode's pages and the barcode page's OK.
    public class BarcodePageTests
    {
        /// <summary>
        /// Shared by all tests and built only once; ProgramStart.Init must run before the first
        /// Frm_Main is created.
        /// </summary>
        static Frm_Main main;

        static frm_Insert Dialog()
        {
            if (main == null)
            {
                ProgramStart.Init();
                main = new Frm_Main();
                main.picBox_Template.Visible = true;
                main.picBox_Template.Size = new Size(2000, 1000);
            }
            // The dialog is placed from a point on the template, so the template is shown and
            // sized before this.
            var dialog = new frm_Insert(main, main.picBox_Template.PointToScreen(new Point(10, 10)), false, null, "static text");
            dialog.Show();
            dialog.cbx_textBarcode.Checked = true;
            // Lets the Checked change and the layout it triggers run before the test uses the
            // controls.
            Application.DoEvents();
            return dialog;
        }

        static void Choose(frm_Insert dialog, TBarcodeType type)
        {
            // The combo box lists the items in getEnumList order, so the item's index in that list
            // selects it. A type missing from the list gives -1, which leaves nothing selected.
            dialog.cbb_TypeBC.SelectedIndex = TBarcodeTypeList.getEnumList().FindIndex(x => x.Value.Equals(type));
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws unless uc_Barcode holds exactly one TabControl.
        /// </summary>
        static TabPage[] Pages(frm_Insert dialog) => dialog.uc_Barcode1.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().ToArray();

        /// <summary>
        /// Settings that are common to every page, applied together with each symbology's own
        /// values.
        /// </summary>
        const string General = "ModuleWidth=350;BarwidthReduction=10;QuietZonesUnit=Millimeter;QuietZoneLeftSize=2;QuietZoneRightSize=3;QuietZoneTopSize=1;" +
            "QuietZoneBottomSize=4;AdjustWidthBarcodeToPixelRaster=True;MustFit=True;TranslateEscapeSequences=True;CompositeComponentType=CCA;CompositeData=cc;RSSNumberOfSegmentPerRow=4";

        [Theory]
        [InlineData("QRCode", "QRCodeECL=HIGH;QRCodeVersion=A05B_37x37;QRCodeMask=Mask_3;QRCodeFormat=Industry;QRCodeKanjiChineseCompaction=Kanji_character_compaction;" +
            "QRCodeStructuredAppendIndex=3;QRCodeStructuredAppendSUM=5;QRCodeStructuredAppendParity=7")]
        [InlineData("Micro_QRCode", "QRCodeECL=MEDIUM;MQRCodeVersion=AM3B_15x15;MQRCodeMask=Mask_2")]
        [InlineData("CODE_128", "IsTextVisible=False;IsTextAbove=True;TextAlignment=RIGHT;BearerBarType=Top;TextDistance=1.5;NotchHeight=2;BearerBarWidths=0.5;HumanReadableText=123 456 78")]
        [InlineData("Aztec", "AztecErrCorrection=23;AztecFormat=Industry;AztecFormatSpecifier=12;AztecSymbolSize=_19_x_19;AztecShallEnforceBinaryEncoding=True;AztecIsInRuneMode=True;" +
            "AztecIsStructuredAppendActive=True;AztecStructuredAppendIndex=2;AztecStructuredAppendTotal=4;AztecStructuredAppendMsgID=ID7")]
        [InlineData("CODABLOCK_F", "CODABLOCKFFormat=GS1_UCC_EAN;CODABLOCKFNumberOfColumns=8;CODABLOCKFNumberOfRows=6;CODABLOCKFRowHeight=12.5;CODABLOCKFRowSeparatorHeight=1.25")]
        [InlineData("DataMatrix", "DataMatrixFormat=Industry;DataMatrixSize=_16_x_16;DataMatrixShallEnforceBinaryEncoding=True;DataMatrixIsRectangular=True;" +
            "DataMatrixStructuredAppendIndex=2;DataMatrixStructuredAppendSUM=3;DataMatrixStructuredAppendFileID=77")]
        [InlineData("PDF417", "PDFEncodingMode=Binary_Compaction;PDFNumberOfRows=10;PDFNumberOfColumns=4;PDFRowHeight=3;PDFECL=5;MaPDF417SegmentIndex=1;MaPDF417IsLastSegment=True;" +
            "MaPDF417FileID=F1;MPDF417EncodingMode=Code_128_Emulation;MPDF417Version=A02B_1x14;MaPDF417FileName=name;MaPDF417SegmentCount=3;MaPDF417TimeStamp=1234;" +
            "MaPDF417Sender=S;MaPDF417Adressee=A;MaPDF417FileSize=99;MaPDF417CheckSumCCITT16=17")]
        [InlineData("MaxiCode", "MAXICODEMode=SCM_Numeric;MAXICODEStructuredCarrierMessageServiceClass=123;MAXICODEStructuredCarrierMessageCountryCode=840;" +
            "MAXICODEStructureCarrierMessagePostalCode=123456789;MAXICODEUnderCut=20;MAXICODEUsePreamble=True;MAXICODEPreambleDate=21;MAXICODEStructureAppendSUM=3;MAXICODEStructuredAppendIndex=2")]
        [InlineData("DotCode", "DOTCODEShallEnforceBinaryEncoding=True;DOTCODEIsStructuredAppendActive=True;DOTCODEStructuredAppendTotal=3;DOTCODEStructuredAppendIndex=2;" +
            "DOTCODESizeMode=Fixed_Height;DOTCODESize=12;DOTCODEMask=Mask_1;DOTCODEFormat=Industry;DOTCODEFormatSpecifier=AB")]
        [InlineData("Han_Xin", "HANXINShallEnforceBinaryEncoding=True;HANXINVersion=A03B_27x27;HanXinECL=Level_3;HANXINMask=Mask_2")]
        public void EachPage_SavesWhatLoadFormShows(string type, string values)
        {
            using (frm_Insert dialog = Dialog())
            {
                var shown = new Barcode_cls { TypeOfCode = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), type), BarcodeData = "12345678" };
                // Each "Name=Value" pair sets the Barcode_cls property of that name. Enums are
                // parsed by member name, and everything else goes through Convert.ChangeType with
                // the current culture. An unknown name gives a null property and throws.
                PropertyInfo[] set = (General + ";" + values).Split(';').Select(pair =>
                {
                    PropertyInfo p = typeof(Barcode_cls).GetProperty(pair.Split('=')[0]);
                    string text = pair.Split('=')[1];
                    p.SetValue(shown, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, text) : Convert.ChangeType(text, p.PropertyType));
                    return p;
                }).ToArray();

                // The type is chosen before Load_Form so that the page for it is the one showing.
                Choose(dialog, shown.TypeOfCode);
                dialog.uc_Barcode1.Load_Form(shown);
                Application.DoEvents();
                // Save receives a fresh object holding only type and data, so every other compared
                // value must come from the page's controls.
                Barcode_cls saved = dialog.uc_Barcode1.Save(new Barcode_cls { TypeOfCode = shown.TypeOfCode, BarcodeData = shown.BarcodeData });

                foreach (PropertyInfo p in set)
                    Assert.True(Equals(p.GetValue(shown), p.GetValue(saved)), type + " " + p.Name + ": " + p.GetValue(shown) + " came back as " + p.GetValue(saved));
            }
        }

        [Fact]
        public void EachSymbologyName_SelectsItsPage()
        {
            using (frm_Insert dialog = Dialog())
            {
                var expected = new Dictionary<string, string>
                {
                    { "QRCode", "tabQRCode" }, { "HIBC LIC QRCode", "tabQRCode" }, { "Micro QRCode", "tabQRCode" }, { "DataMatrix", "tabDataMatrix" },
                    { "HIBC PAS DataMatrix", "tabDataMatrix" }, { "PDF417", "tabPDF417" }, { "Micro PDF417", "tabPDF417" }, { "HIBC LIC MPDF417", "tabPDF417" },
                    { "Aztec", "tabAztec" }, { "CODABLOCK F", "tabCodaBlockF" }, { "MaxiCode", "tabMaxi" }, { "DotCode", "tabDotCode" }, { "Han Xin", "tabHanXin" },
                    { "CODE 128", "tabLinear" }, { "EAN 13", "tabLinear" }, { "ITF14", "tabLinear" }, { "USPS Postnet 9 ZIP 4", "tabLinear" }
                };
                foreach (TBarcodeTypeList entry in TBarcodeTypeList.getEnumList())
                {
                    Choose(dialog, (TBarcodeType)entry.Value);
                    // Every symbology, listed or not, must show exactly one page.
                    string page = Pages(dialog).Single().Name;
                    if (expected.TryGetValue(entry.Name, out string want))
                    {
                        Assert.Equal(want, page);
                        expected.Remove(entry.Name);
                    }
                }
                // Any name still here was not found in getEnumList.
                Assert.Empty(expected);
            }
        }

        // Placed from the barcode page with its own data: the element is a text drawn as the
        // barcode, saved with TBarCode's symbology number, that decodes to the data; data the
        // symbology refuses still places the element, which draws the refusal.
        [Theory]
        [InlineData(TBarcodeType.QRCode, 58, "QR label 42", BarcodeFormat.QR_CODE)]
        [InlineData(TBarcodeType.CODE_128, 20, "ABC-12345", BarcodeFormat.CODE_128)]
        [InlineData(TBarcodeType.EAN_13, 13, "4006381333931", BarcodeFormat.EAN_13)]
        [InlineData(TBarcodeType.DataMatrix, 71, "DM 2024/07", BarcodeFormat.DATA_MATRIX)]
        [InlineData(TBarcodeType.PDF417, 55, "PDF417 row data", BarcodeFormat.PDF_417)]
        [InlineData(TBarcodeType.EAN_13, 13, "12345ABC", null)]
        public void BarcodePlacedThroughTheDialog_DecodesToItsData(TBarcodeType type, int number, string data, BarcodeFormat? format)
        {
            using (frm_Insert dialog = Dialog())
            {
                // The new element will sit at index count.
                int count = main.picBox_Template.Shapes.Count;
                dialog.rich_TextContent.Text = data;
                Choose(dialog, type);
                // A refusal shown in a message box instead of in the element is closed, and fails below.
                var timer = new Timer { Interval = 500, Enabled = true };
                // OpenForms is copied first because closing a form changes the collection.
                timer.Tick += (o, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != main && f != dialog && f.Visible) f.Close(); };
                try { dialog.btn_OKBarcode.PerformClick(); } finally { timer.Dispose(); }

                StringShape shape = (StringShape)main.picBox_Template.Shapes[count];
                // Frm_Main is shared between tests, so elements are removed before the asserts can
                // fail.
                main.picBox_Template.Shapes.Clear();
                Assert.True(shape.IsBarcode);
                // The cast gives the saved symbology number, for example 58 for QRCode, rather
                // than its position in the list.
                Assert.Equal(number, (int)shape.AddBarcode.TypeOfCode);
                if (format == null)
                {
                    // EAN-13 accepts only digits, so "12345ABC" is placed but throws when drawn.
                    Exception refused = Assert.ThrowsAny<Exception>(() => shape.AddBarcode.DrawBitmap(shape.Bounds.Width, shape.Bounds.Height));
                    Assert.Contains("digits", refused.Message);
                    return;
                }
                // On the label, as here, the element is surrounded by white.
                using (Bitmap drawn = shape.AddBarcode.DrawBitmap(shape.Bounds.Width * 2, shape.Bounds.Height * 2))
                using (Bitmap label = new Bitmap(drawn.Width + 200, drawn.Height + 200))
                using (Graphics g = Graphics.FromImage(label))
                {
                    g.Clear(Color.White);
                    g.DrawImage(drawn, 100, 100);
                    // Only the expected format is tried, without rotation. A failed decode yields
                    // null through ?. and fails the Equal.
                    var reader = new BarcodeReader { AutoRotate = false };
                    reader.Options.PossibleFormats = new[] { format.Value };
                    reader.Options.TryHarder = true;
                    Assert.Equal(data, reader.Decode(label)?.Text);
                }
            }
        }
    }
}
