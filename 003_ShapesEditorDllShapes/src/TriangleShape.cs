/*
 * Draws an isosceles triangle filled with BackColor and outlined in black. Its base lies along the
 * bottom edge of Bounds and its apex sits at the top centre.
 */
namespace ShapesEditorDll.Shapes
{
    using System.Drawing;

    public class TriangleShape : Shape
    {
        public TriangleShape(Point location) : base(location)
        {
        }

        public override Shape Clone()
        {
            // Returns a member-wise copy, so the clone can be changed apart from its source.
            return (Shape)this.MemberwiseClone();
        }

        public override void Draw(Graphics g)
        {
            // Dividing by 2f keeps a fractional centre, so X 10 and width 5 put the apex at 12.5.
            float centerX = Bounds.X + Bounds.Width / 2f;
            PointF point1 = new PointF(Bounds.Left, Bounds.Bottom);
            PointF point2 = new PointF(Bounds.Right, Bounds.Bottom);
            PointF point3 = new PointF(centerX, Bounds.Top);
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillPolygon(brush, new PointF[] { point1, point2, point3 });
                g.DrawPolygon(Pens.Black, new PointF[] { point1, point2, point3 });
            }
        }

        public override bool IsDynamicShape()
        {
            return false;
        }
    }
}
