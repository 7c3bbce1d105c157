namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;

    /// <summary>
    /// Graphics.DrawString for text that the shapes stretch with ScaleTransform. Mono's GDI+ spaces
    /// the letters of text drawn under a scale that differs between x and y by the y factor, so
    /// stretched text would run out of its box there; under Mono the glyphs are filled as a path
    /// instead, which the transform scales correctly. x, y is the top-left corner of box, the
    /// measured text the shape stretches; the format's alignments place the text within box.
    /// </summary>
    internal static class TextDraw
    {
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        public static void DrawString(Graphics g, string s, Font font, Brush brush, float x, float y, StringFormat format, SizeF box = default(SizeF))
        {
            if (format != null)
            {
                x += box.Width * (int)format.Alignment / 2f;
                y += box.Height * (int)format.LineAlignment / 2f;
            }
            if (!IsMono)
            {
                g.DrawString(s, font, brush, x, y, format);
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                // The em size in device pixels, the size DrawString draws the font at.
                float emSize = font.SizeInPoints * g.DpiY / 72f;
                path.AddString(s, font.FontFamily, (int)font.Style, emSize, new PointF(x, y), format ?? StringFormat.GenericDefault);
                SmoothingMode oldMode = g.SmoothingMode;
                // Smoothed like DrawString's text unless the caller asked for one-bit text.
                if (g.TextRenderingHint != TextRenderingHint.SingleBitPerPixel && g.TextRenderingHint != TextRenderingHint.SingleBitPerPixelGridFit)
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(brush, path);
                g.SmoothingMode = oldMode;
            }
        }
    }
}
