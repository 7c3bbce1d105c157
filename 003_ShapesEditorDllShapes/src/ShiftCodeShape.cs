/*
 * Renders a shift code as black text stretched to fill the shape's bounds. The constructor copies
 * the shift table into Data and takes its first code as Text. Draw shows ShiftCode[0], rotated by
 * Angle, for the editor. RIPImage picks the code whose start time most recently passed, using
 * TempleData as the clock when it holds a DateTime, and draws it scaled by the output ratios.
 */
namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ShiftCodeShape : Shape
    {
        /// <summary>
        /// Codes in ShiftCode line up with start times in Time by index, and an empty code marks an
        /// unused slot.
        /// </summary>
        private ShiftCode_cls _Data;

        private Font _StringFont;

        private StringFormat _FormatString;

        private string _Text;

        public ShiftCode_cls Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public StringFormat FormatString
        {
            get { return _FormatString; }
            set { _FormatString = value; }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public Font StringFont
        {
            get { return _StringFont; }
            set { _StringFont = value; }
        }

        public ShiftCodeShape(Point location) : base(location)
        {
        }

        /// <summary>
        /// Text is laid out from the top-left with word trimming, Data is built through the
        /// ShiftCode_cls copy constructor, and Text starts as the first code.
        /// </summary>
        public ShiftCodeShape(Point location, Size recSize, Font stringfont, ShiftCode_cls shiftcodeCopy) : base(location, recSize, recSize)
        {
            StringFont = stringfont;
            FormatString = new StringFormat();
            FormatString.Alignment = StringAlignment.Near;
            FormatString.LineAlignment = StringAlignment.Near;
            FormatString.Trimming = StringTrimming.Word;
            Data = new ShiftCode_cls(shiftcodeCopy);
            Text = Data.ShiftCode[0];
        }

        public override Shape Clone()
        {
            // The clone gets its own ShiftCode_cls copy but shares the same Font instance as the
            // source.
            ShiftCodeShape shape = new ShiftCodeShape(new Point(Location.X, Location.Y), new Size(Size.Width, Size.Height), StringFont, Data) { StringFont = StringFont, Data = new ShiftCode_cls(Data) };
            return shape;
        }

        public override void Draw(Graphics g)
        {
            Matrix oldmatrix = g.Transform;

            Matrix matrix = new Matrix();
            // Rotation is about the centre of Bounds, and assigning the matrix replaces any
            // transform already on g until oldmatrix is put back.
            matrix.RotateAt(Angle, new PointF((Bounds.Left + (Bounds.Width / 2)), (Bounds.Top + (Bounds.Height / 2))));
            g.Transform = matrix;
            // An empty Text becomes a space so there is something to measure, and the property
            // keeps the space afterwards.
            if (Text == "")
                Text = " ";

            SizeF sizef = TextRenderer.MeasureText(Text, StringFont);
            float xS;
            float yS;
            // Scale factors stretch the text to the bounds; e.g. bounds 200 wide over text 100
            // wide gives xS = 2. A zero-sized bounds gives 0, which is forced to 1.
            xS = Bounds.Width / sizef.Width;
            yS = Bounds.Height / sizef.Height;
            if (xS == 0)
            {
                xS = 1;
            }
            if (yS == 0)
            {
                yS = 1;
            }
            g.ScaleTransform(xS, yS);
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                // Dividing the position by the scale undoes ScaleTransform, so drawing starts at
                // Bounds.X, Bounds.Y.
                TextDraw.DrawString(g, Data.ShiftCode[0], StringFont, brush, Bounds.X / xS, Bounds.Y / yS, FormatString);
            }
            g.Transform = oldmatrix;
            oldmatrix.Dispose();
            matrix.Dispose();
        }

        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            DateTime dt = DateTime.Now;
            if ((this.TempleData != null) && (this.TempleData is DateTime))
            {
                dt = (DateTime)this.TempleData;
            }

            string shiftid = Data.ShiftCode[4];
            // The default is the last non-empty code among slots 1 and up, falling back to
            // ShiftCode[4]. It stays in effect when no shift start comes before the current time.
            for (int i = Data.Time.Length - 1; i > 0; i--)
            {
                if (Data.ShiftCode[i] != "")
                {
                    shiftid = Data.ShiftCode[i];
                    break;
                }
            }

            // Scanning from the latest slot down, this takes the first non-empty shift whose
            // start, in minutes past midnight, is strictly before now. E.g. starts 06:00, 14:00
            // and 22:00 at 15:30 compare 930 against 1320, then 840, and pick the 14:00 code.
            for (int i = Data.Time.Length - 1; i >= 0; i--)
            {
                if (Data.ShiftCode[i] != "")
                {
                    int curtime = dt.Hour * 60 + dt.Minute;
                    int stime = Data.Time[i].Hour * 60 + Data.Time[i].Minute;
                    if (curtime > stime)
                    {
                        shiftid = Data.ShiftCode[i];
                        break;
                    }
                }
            }
            if (shiftid != "")
            {
                // Points are turned into inches at 72 per inch, so 12 pt gives about 0.167 in.
                using (Font RIFont = new Font(StringFont.FontFamily, StringFont.Size / 72, StringFont.Style, GraphicsUnit.Inch))
                {
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                    {
                        SizeF sizef = TextRenderer.MeasureText(shiftid, RIFont);
                        float xS;
                        float yS;
                        xS = Bounds.Width / sizef.Width;
                        yS = Bounds.Height / sizef.Height;
                        Matrix oldmatrix = g.Transform;
                        g.ScaleTransform(xS, yS);
                        // Positions undo the scale, apply the output ratios, and are truncated to
                        // whole units.
                        TextDraw.DrawString(g, shiftid, RIFont, brush, (int)(Bounds.Location.X / xS * xRatio), (int)(Bounds.Location.Y / yS * yRatio), FormatString);
                        g.Transform = oldmatrix;
                        oldmatrix.Dispose();
                    }
                }
            }
        }

        public override bool IsDynamicShape()
        {
            return true;
        }
    }
}
