namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Serial number printed as text or, with IsBarcode, as a barcode. The screen shows Text (the
    /// first value); each print shows Prefix + the value of that print + Suffix.
    /// </summary>
    public class SerialShape : Shape
    {
        private SerialNumber_cls _Data;

        private Font _StringFont;

        private StringFormat _FormatString;

        private string _Text;

        private Barcode_cls _AddBarcode;

        private bool _IsBarcode;

        private bool _IsInvalidBarcode;

        public SerialNumber_cls Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public Font StringFont
        {
            get { return _StringFont; }
            set { _StringFont = value; }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }

        public bool IsBarcode
        {
            get { return _IsBarcode; }
            set { _IsBarcode = value; }
        }

        public bool IsInvalidBarcode
        {
            get { return _IsInvalidBarcode; }
            set { _IsInvalidBarcode = value; }
        }

        public SerialShape(Point location, Size recSize, Font stringfont, SerialNumber_cls serialCopy)
            : this(location, recSize, stringfont, new Barcode_cls(), serialCopy, false, 0f, false)
        {
        }

        public SerialShape(Point location, Size recSize, Font stringfont, Barcode_cls addBarcode, SerialNumber_cls serialCopy)
            : this(location, recSize, stringfont, addBarcode, serialCopy, true, 0f, false)
        {
        }

        public SerialShape(Point location, Size recSize, Font stringfont, Barcode_cls addBarcode, SerialNumber_cls serialCopy,
            bool isBarcode, float angle, bool isInvalidBarcode)
            : base(location, recSize, recSize)
        {
            StringFont = stringfont;
            _FormatString = new StringFormat();
            _FormatString.Alignment = StringAlignment.Near;
            _FormatString.LineAlignment = StringAlignment.Near;
            _FormatString.Trimming = StringTrimming.Word;
            // Copies of the caller's objects, so later edits in the insert form do not reach the
            // shape.
            Data = new SerialNumber_cls(serialCopy);
            AddBarcode = addBarcode.ShallowClone();
            IsBarcode = isBarcode;
            Angle = angle;
            IsInvalidBarcode = isInvalidBarcode;
            Text = Data.Prefix + Data.LeadingValue(Data.Start) + Data.Suffix;
        }

        public override Shape Clone()
        {
            Font newFont = new Font(StringFont.Name, StringFont.Size, StringFont.Style);
            SerialShape shape = new SerialShape(new Point(Location.X, Location.Y), new Size(Size.Width, Size.Height), newFont,
                AddBarcode, Data, IsBarcode, Angle, IsInvalidBarcode)
            { Text = Text, Name = Name, DisplayShapeName = DisplayShapeName, Visible = Visible };
            return shape;
        }

        public override void Draw(Graphics g)
        {
            Matrix oldmatrix = g.Transform;
            Matrix matrix = new Matrix();
            matrix.RotateAt(Angle, new PointF((Bounds.Left + (Bounds.Width / 2)), (Bounds.Top + (Bounds.Height / 2))));
            g.Transform = matrix;

            if (IsBarcode)
            {
                // FontHeight follows the editor zoom for this draw only.
                int backupFontHeight = AddBarcode.FontHeight;
                AddBarcode.FontHeight = AddBarcode.FontHeight * Scale;
                try
                {
                    IsInvalidBarcode = false;
                    g.DrawImage(AddBarcode.DrawBitmap(Bounds.Width, Bounds.Height), new Point(Bounds.Left, Bounds.Top));
                }
                catch (Exception ex)
                {
                    // An invalid serial barcode shows its message instead of breaking the paint.
                    using (Font errorFont = new Font("Arial", 10))
                        g.DrawString(ex.Message, errorFont, Brushes.Red, new PointF(Bounds.Left, Bounds.Top));
                }
                AddBarcode.FontHeight = backupFontHeight;
            }
            else
            {
                DrawStretchedText(g, Text, StringFont, Bounds.X, Bounds.Y);
            }
            g.Transform = oldmatrix;
            oldmatrix.Dispose();
            matrix.Dispose();
        }

        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            string value = Data.Prefix + Data.GetValue(count) + Data.Suffix;
            if (IsBarcode)
            {
                if (IsInvalidBarcode)
                    return;
                // The barcode is made at print resolution (96 dpi times xRatio) for this print's
                // value; the screen settings are put back afterwards.
                string backupData = AddBarcode.BarcodeData;
                double backupResolution = AddBarcode.Resolution;
                int backupFontHeight = AddBarcode.FontHeight;
                AddBarcode.BarcodeData = value;
                AddBarcode.Resolution = 96 * xRatio;
                AddBarcode.FontHeight = (int)(AddBarcode.FontHeight * xRatio);
                try
                {
                    g.DrawImage(AddBarcode.DrawBitmap((int)(Bounds.Width * xRatio), (int)(Bounds.Height * xRatio)),
                        new Point((int)(Bounds.Left * xRatio), (int)(Bounds.Top * yRatio)));
                }
                finally
                {
                    AddBarcode.BarcodeData = backupData;
                    AddBarcode.Resolution = backupResolution;
                    AddBarcode.FontHeight = backupFontHeight;
                }
            }
            else
            {
                // Points over 72 give inches, so the font keeps its size at any printer resolution.
                using (Font RIFont = new Font(StringFont.FontFamily, StringFont.Size / 72, StringFont.Style, GraphicsUnit.Inch))
                    DrawStretchedText(g, value, RIFont, Bounds.X * xRatio, Bounds.Y * yRatio);
            }
        }

        /// <summary>
        /// Stretches text to fill Bounds with its top-left corner at x, y. A font in inches (print)
        /// is drawn larger by the printer's resolution, and so is the stretched box. The stretch is
        /// measured on Text, the design-time value, so every print keeps the same letter size.
        /// </summary>
        private void DrawStretchedText(Graphics g, string text, Font font, float x, float y)
        {
            // MeasureText gives zero width for an empty string; a space keeps the scale finite.
            string measured = string.IsNullOrEmpty(Text) ? " " : Text;
            SizeF sizef = TextRenderer.MeasureText(measured, font);
            float xS = Bounds.Width / sizef.Width;
            float yS = Bounds.Height / sizef.Height;
            if (xS == 0)
                xS = 1;
            if (yS == 0)
                yS = 1;
            Matrix old = g.Transform;
            g.ScaleTransform(xS, yS);
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                // ScaleTransform multiplies the position again, so it is divided here.
                TextDraw.DrawString(g, text, font, brush, x / xS, y / yS, _FormatString);
            }
            g.Transform = old;
            old.Dispose();
        }

        public override bool IsDynamicShape()
        {
            return true;
        }
    }
}
