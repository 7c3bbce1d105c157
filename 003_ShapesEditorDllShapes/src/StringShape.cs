/*
 * Draws a shape either as text stretched to its bounds or, when IsBarcode is set, as a barcode
 * bitmap from Barcode_cls. The three constructors set up a plain-text shape, a barcode shape, or
 * the full state that Clone passes back in. Draw renders the rotated shape for the editor.
 * RIPImage renders for output through xRatio and yRatio and encodes Mask rather than Text into the
 * barcode. Both barcode paths change AddBarcode's settings for the duration of the draw and then
 * put them back.
 */
namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class StringShape : Shape
    {
        private string _Text;

        private Font _TextFont;

        private StringFormat _TextFormat;

        private Barcode_cls _AddBarcode;

        private bool _IsBarcode;

        private string _Mask;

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

        public StringFormat TextFormat
        {
            get { return _TextFormat; }
            set { _TextFormat = value; }
        }

        public Font TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// RIPImage skips a barcode while this is true, and Draw clears it before each barcode
        /// attempt.
        /// </summary>
        private bool _InvalidBarcode = false;

        public bool InvalidBarcode
        {
            get { return _InvalidBarcode; }
            set { _InvalidBarcode = value; }
        }

        public string Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
        }

        public StringShape(Point location) : base(location)
        {
        }

        public StringShape(Point location, string text, Font textFont, StringFormat textFormat, Size recSize, string mask) : base(location, recSize, recSize)
        {
            this.Text = text;
            this.TextFont = textFont;
            this.TextFormat = textFormat;
            // A plain-text shape still gets an empty Barcode_cls, so AddBarcode is set even though
            // IsBarcode is false.
            this.AddBarcode = new Barcode_cls();
            this.IsBarcode = false;
            this.Mask = mask;
        }

        public StringShape(Point location, string text, Font textFont, StringFormat textFormat, Size recSize, Barcode_cls addBarcode, string mask) : base(location, recSize, recSize)
        {
            this.Text = text;
            this.TextFont = textFont;
            this.TextFormat = textFormat;
            // A shallow clone is stored rather than addBarcode itself, and the shape is marked as
            // a barcode.
            this.AddBarcode = addBarcode.ShallowClone();
            this.IsBarcode = true;
            this.Mask = mask;
        }

        /// <summary>
        /// This overload carries every setting, including angle and the invalid flag, so Clone can
        /// rebuild the whole state.
        /// </summary>
        public StringShape(Point location, string text, Font textFont, StringFormat textFormat, Size recSize, Barcode_cls addBarcode, bool IsBarcode, float angle, bool isinvalid, string mask) : base(location, recSize, recSize)
        {
            this.Text = text;
            this.TextFont = textFont;
            this.TextFormat = textFormat;
            this.AddBarcode = addBarcode.ShallowClone();
            this.IsBarcode = IsBarcode;
            this.Angle = angle;
            this._InvalidBarcode = isinvalid;
            this.Mask = mask;
        }

        public override Shape Clone()
        {
            // Only Alignment and LineAlignment carry over to the new StringFormat. The Font is
            // rebuilt from name, size and style, so the clone holds a separate instance.
            StringFormat newStringFormat = new StringFormat();
            newStringFormat.Alignment = this._TextFormat.Alignment;
            newStringFormat.LineAlignment = this._TextFormat.LineAlignment;
            Font newTextFont = new Font(this._TextFont.Name, this._TextFont.Size, this._TextFont.Style);
            string newText = this._Text;
            // Width comes from Bounds and height from Size. The initializer shallow-clones
            // AddBarcode again, replacing the copy the constructor made.
            StringShape shape = new StringShape(new Point(Location.X, Location.Y), newText, newTextFont, newStringFormat, new Size(Bounds.Width, Size.Height), this._AddBarcode, this._IsBarcode, this.Angle, this.InvalidBarcode, this.Mask) { DisplayShapeName = this.DisplayShapeName, Name = this.Name, Visible = this.Visible, AddBarcode = this.AddBarcode.ShallowClone() };
            return shape;
        }

        public override void Draw(Graphics g)
        {
            Matrix oldmatrix = g.Transform;

            Matrix matrix = new Matrix();
            // Rotation is about the centre of Bounds and replaces any transform on g until
            // oldmatrix is restored.
            matrix.RotateAt(Angle, new PointF((Bounds.Left + (Bounds.Width / 2)), (Bounds.Top + (Bounds.Height / 2))));
            g.Transform = matrix;

            if (IsBarcode == true)
            {
                int x = Bounds.Left;
                int y = Bounds.Top;
                // Barcode font height is multiplied by Scale for display; e.g. 8 at Scale 2 draws
                // at 16. The stored value is put back after the attempt whether or not it throws.
                int backupFontHeight = this.AddBarcode.FontHeight;
                int currentFontHeight = this.AddBarcode.FontHeight * Scale;
                this.AddBarcode.FontHeight = currentFontHeight;
                try
                {
                    InvalidBarcode = false;
                    g.DrawImage(this.AddBarcode.DrawBitmap(this.Bounds.Width, this.Bounds.Height), new Point(x, y));
                }
                catch (Exception ex)
                {
                    // A failed barcode draw shows the exception message in red at the shape's
                    // top-left corner instead of the bitmap.
                    Font ErrorFont = new Font("Arial", 10);
                    g.DrawString(ex.Message, ErrorFont, Brushes.Red, new PointF(x, y));
                }
                this.AddBarcode.FontHeight = backupFontHeight;
            }
            else
            {
                // An empty Text becomes a space so it can be measured, and the property keeps the
                // space afterwards.
                if (Text == "")
                    Text = " ";

                SizeF sizef = TextRenderer.MeasureText(Text, TextFont);
                float xS;
                float yS;
                // Scale factors stretch the measured text across the bounds, and a zero factor
                // from an empty bounds is replaced by 1.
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
                if (xS != 0 && yS != 0)
                    g.ScaleTransform(xS, yS);
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    // Dividing the position by the scale places the text at Bounds.X, Bounds.Y
                    // after scaling, and the measured size goes to TextDraw with it.
                    TextDraw.DrawString(g, Text, TextFont, brush, Bounds.X / xS, Bounds.Y / yS, TextFormat, sizef);
                }
            }
            g.Transform = oldmatrix;
            oldmatrix.Dispose();
            matrix.Dispose();
        }

        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            if (IsBarcode == true)
            {
                // Barcodes marked invalid are left out of the output entirely.
                if (this.InvalidBarcode != true)
                {
                    int x = this.Bounds.Left;
                    int y = this.Bounds.Top;
                    // Mask is written into BarcodeData and stays there after this call; only
                    // Resolution and FontHeight are restored.
                    this.AddBarcode.BarcodeData = Mask;
                    double BackUpResolution = this.AddBarcode.Resolution;
                    // Resolution grows from a base of 96 with the output ratio; e.g. xRatio 3.125
                    // gives 300. Font height and both bitmap dimensions follow xRatio, while the y
                    // position uses yRatio.
                    this.AddBarcode.Resolution = 96 * xRatio;
                    int BackFontHeight = this.AddBarcode.FontHeight;
                    this.AddBarcode.FontHeight = (int)(this.AddBarcode.FontHeight * xRatio);
                    try
                    {
                        g.DrawImage(this.AddBarcode.DrawBitmap((int)(this.Bounds.Width * xRatio), (int)(this.Bounds.Height * xRatio)), new Point((int)(x * xRatio), (int)(y * yRatio)));
                    }
                    catch
                    {

                    }
                    this.AddBarcode.Resolution = BackUpResolution;
                    this.AddBarcode.FontHeight = BackFontHeight;
                }
            }
            else
            {
                if (this.Text != "")
                {
                    // Points are turned into inches at 72 per inch, so 12 pt gives about 0.167 in.
                    using (Font RIFont = new Font(TextFont.FontFamily, TextFont.Size / 72, TextFont.Style, GraphicsUnit.Inch))
                    {
                        using (SolidBrush brush = new SolidBrush(Color.Black))
                        {
                            SizeF sizef = TextRenderer.MeasureText(Text, RIFont);
                            float xS;
                            float yS;
                            xS = Bounds.Width / sizef.Width;
                            yS = Bounds.Height / sizef.Height;
                            Matrix oldTransform = g.Transform;
                            g.ScaleTransform(xS, yS);
                            // The position undoes the scale and applies the output ratios, and the
                            // measured size is scaled by the same ratios before it goes to
                            // TextDraw.
                            TextDraw.DrawString(g, this.Text, RIFont, brush, (int)(Bounds.Location.X / xS * xRatio), (int)(Bounds.Location.Y / yS * yRatio), this.TextFormat, new SizeF(sizef.Width * xRatio, sizef.Height * yRatio));
                            g.Transform = oldTransform;
                            oldTransform.Dispose();
                        }
                    }
                }
            }
        }

        public override bool IsDynamicShape()
        {
            return false;
        }
    }
}
