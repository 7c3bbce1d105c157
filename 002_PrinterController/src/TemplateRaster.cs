using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using ShapesEditorDll.Shapes;

namespace Printer.Controller
{
    /// <summary>
    /// Renders the template's shapes into one print image, the way frm_CaculateInk_v2 does for
    /// the ink estimate: the shapes are drawn with RIPImage at printer pixels (a screen pixel at
    /// 96 dpi is dpi / 96 printer pixels), each rotated about its centre, with their bounds taken
    /// back to zoom 1 while drawing, then made black and white (ConvertToBitonal at 500, as the RIP).
    /// The image is as wide as the template and as high as the print head (150 dots at 300 dpi,
    /// 300 at 600 dpi), on a white ground.
    /// </summary>
    static class TemplateRaster
    {
        /// <summary>
        /// Head height in dots at the given dpi (half an inch).
        /// </summary>
        public static int HeadHeight(int dpi)
        {
            return dpi / 2;
        }

        /// <summary>
        /// Print image of one page. templateWidth is the template width at zoom 1 in screen
        /// pixels; row is the data row of the page (null without data) and count its number, as
        /// RIPImage takes them.
        /// </summary>
        public static Bitmap Render(IEnumerable<Shape> shapes, int templateWidth, int dpi, DataRow row, int count)
        {
            int width = System.Math.Max(1, templateWidth * dpi / 96);
            using (Bitmap bitmap = new Bitmap(width, HeadHeight(dpi)))
            {
                bitmap.SetResolution(dpi, dpi);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.Clear(Color.White);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (Shape shape in shapes)
                    DrawShape(graphics, shape, row, count);
                graphics.Dispose();
                return ConverterImage.ConvertToBitonal(bitmap, 500);
            }
        }

        /// <summary>
        /// Draws one shape at the graphics' resolution (a screen pixel at 96 dpi is dpi / 96
        /// pixels): its bounds are taken back to zoom 1 (and restored after), and it is turned
        /// about its centre by its angle.
        /// </summary>
        public static void DrawShape(Graphics graphics, Shape shape, DataRow row, int count)
        {
            Matrix normal = graphics.Transform;
            float azDPI = graphics.DpiX / 96.0F;
            float elDPI = graphics.DpiY / 96.0F;
            int scale = shape.Scale < 1 ? 1 : shape.Scale;
            Rectangle bounds = shape.Bounds;
            shape.Bounds = new Rectangle(bounds.X / scale, bounds.Y / scale, bounds.Width / scale, bounds.Height / scale);
            try
            {
                using (Matrix matrix = new Matrix())
                {
                    matrix.RotateAt(shape.Angle, new PointF((shape.Bounds.Left + shape.Bounds.Width / 2) * azDPI, (shape.Bounds.Top + shape.Bounds.Height / 2) * elDPI));
                    graphics.Transform = matrix;
                    shape.RIPImage(graphics, row, count, azDPI, elDPI);
                }
            }
            finally
            {
                shape.Bounds = bounds;
                graphics.Transform = normal;
            }
        }
    }
}
