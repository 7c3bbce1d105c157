using System;
using System.Drawing;
using ShapesEditorDll.Shapes;
using Xunit;
using ZXing;

namespace Tests.ShapesEditorDll
{
    /// <summary>
    /// Each symbol is drawn and then read back with ZXing, so the tests check the printed bars, not
    /// only the properties.
    /// </summary>
    public class BarcodeTests
    {
        private static string Decode(Bitmap bitmap, BarcodeFormat format)
        {
            // AutoRotate off and a single allowed format, so a symbol drawn turned, or read as
            // another symbology, fails instead of passing.
            BarcodeReader reader = new BarcodeReader { AutoRotate = false };
            reader.Options.PossibleFormats = new[] { format };
            reader.Options.TryHarder = true;
            Result result = reader.Decode(bitmap);
            return result == null ? null : result.Text;
        }

        private static bool RowHasInk(Bitmap bitmap, int y)
        {
            for (int x = 0; x < bitmap.Width; x++)
                if (bitmap.GetPixel(x, y).R < 128) return true;
            return false;
        }

        [Fact]
        public void QrCode_DecodesBackToItsData()
        {
            Barcode_cls barcode = new Barcode_cls { TypeOfCode = TBarcodeType.QRCode, BarcodeData = "Label 42 / QR", QRCodeECL = QRCODEErrorCorrectionLevel.HIGH };
            using (Bitmap bitmap = barcode.DrawBitmap(200, 200))
                Assert.Equal("Label 42 / QR", Decode(bitmap, BarcodeFormat.QR_CODE));
        }

        [Fact]
        public void Code128_DecodesBackToItsData()
        {
            Barcode_cls barcode = new Barcode_cls
            {
                TypeOfCode = TBarcodeType.CODE_128, BarcodeData = "ABC-12345",
                QuietZonesUnit = TBarcodeQuietZoneUnit.quModuleWidth, QuietZoneLeftSize = 10, QuietZoneRightSize = 10
            };
            using (Bitmap bitmap = barcode.DrawBitmap(300, 100))
                Assert.Equal("ABC-12345", Decode(bitmap, BarcodeFormat.CODE_128));
        }

        [Theory]
        [InlineData("12345ABC")]       // letters
        [InlineData("4006381333932")]  // wrong check digit
        public void Ean13_WithBadData_Throws(string data)
        {
            Barcode_cls barcode = new Barcode_cls { TypeOfCode = TBarcodeType.EAN_13, BarcodeData = data };
            // Any exception type passes; the test only asks that the message says something.
            Exception ex = Assert.ThrowsAny<Exception>(() => barcode.DrawBitmap(200, 100));
            Assert.False(string.IsNullOrEmpty(ex.Message));
        }

        [Fact]
        public void HumanReadableText_IsDrawnOnlyWhenVisible()
        {
            Barcode_cls barcode = new Barcode_cls { TypeOfCode = TBarcodeType.CODE_128, BarcodeData = "12345678", FontHeight = 12, IsTextVisible = false };
            using (Bitmap bars = barcode.DrawBitmap(200, 100))
                for (int y = 0; y < bars.Height; y++)
                    Assert.True(RowHasInk(bars, y), "without text the bars fill every row");

            barcode.IsTextVisible = true;
            using (Bitmap withText = barcode.DrawBitmap(200, 100))
            {
                // gap becomes the first row without ink, and the loop stops there.
                int gap = -1;
                for (int y = 0; y < withText.Height && gap < 0; y++)
                    if (!RowHasInk(withText, y)) gap = y;
                // Above zero also proves the top row holds bars.
                Assert.True(gap > 0, "the bars end above the text");
                bool textBelow = false;
                for (int y = gap; y < withText.Height; y++)
                    textBelow |= RowHasInk(withText, y);
                Assert.True(textBelow, "the text is drawn under the bars");
            }
        }

        [Fact]
        public void SavedTwin_RoundTripsEveryField()
        {
            BRASANEXBarcodeObject saved = new BRASANEXBarcodeObject();
            int i = 1;
            // Every property gets a non-default value, most of them distinct by position, so a
            // field dropped or swapped on the way back shows as a mismatch. Types not listed fall
            // through to a string, which SetValue rejects for any other property type.
            foreach (var p in typeof(BRASANEXBarcodeObject).GetProperties())
            {
                Type t = p.PropertyType;
                // MAXICODE_ strings get digits only, except MAXICODE_StructureCMPostalCode, which
                // gets "text n" like the rest.
                object value = t == typeof(int) ? (object)(i + 1) : t == typeof(float) ? (object)(i + 0.5f) : t == typeof(double) ? (object)(i + 0.25)
                    : t == typeof(bool) ? (object)true : t == typeof(char) ? (object)(char)('A' + i % 26) : t == typeof(byte) ? (object)(byte)i
                    : (object)(p.Name.StartsWith("MAXICODE_") && p.Name != "MAXICODE_StructureCMPostalCode" ? i.ToString() : "text " + i);
                p.SetValue(saved, value);
                i++;
            }

            // Font name and height are given apart from the saved object, so they are checked on
            // their own.
            Barcode_cls barcode = new Barcode_cls(saved, "Arial", 10f);
            BRASANEXBarcodeObject back = new BRASANEXBarcodeObject();
            barcode.SaveTbarcodeToMLGFile(back);

            Assert.Equal("Arial", barcode.FontName);
            Assert.Equal(10, barcode.FontHeight);
            foreach (var p in typeof(BRASANEXBarcodeObject).GetProperties())
                Assert.True(Equals(p.GetValue(saved), p.GetValue(back)), p.Name + ": " + p.GetValue(saved) + " came back as " + p.GetValue(back));
        }
    }
}
