using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;

namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Rectangle or, with IsSameSize, square; the twin of EllipseShape.
    /// </summary>
    public class RectangleShape : Shape
    {
        private Pen _PenDraw;
        private char _BrushType;
        private HatchBrush _HatchType;

        public HatchBrush HatchType
        {
            get { return _HatchType; }
            set { _HatchType = value; }
        }

        public char BrushType
        {
            get { return _BrushType; }
            set { _BrushType = value; }
        }

        public Pen PenDraw
        {
            get { return _PenDraw; }
            set { _PenDraw = value; }
        }

        public RectangleShape(Point location)
            : base(location)
        {
        }


        public RectangleShape(Point location, Pen infoPen, HatchBrush hb, char brType, Size sizeShape)
            : this(location, infoPen, hb, brType, sizeShape, false, 0f)
        {
        }

        public RectangleShape(Point location, Pen infoPen, HatchBrush hb, char brType, Size sizeShape,
            bool isSquare, float angle)
            : base(location, sizeShape)
        {
            Angle = angle;
            IsSameSize = isSquare;
            PenDraw = infoPen;
            HatchType = hb;
            BrushType = brType;
        }

        public override string GetShapeTypeName()
        {
            if (IsSameSize)
                return "SquareShape";
            else
                return "RectangleShape";
        }

        /// <summary>
        /// Rotates about the centre of Bounds by Angle. BrushType 'N' outlines with PenDraw, 'H'
        /// fills with HatchType and 'S' fills solid black; any other value draws nothing.
        /// </summary>
        public override void Draw(Graphics g)
        {
            // Transform returns a copy, so the saved matrix can be set back afterwards and then
            // disposed along with the rotation matrix.
            Matrix mnow = g.Transform;
            Matrix m = new Matrix();
            m.RotateAt(Angle, new PointF(Bounds.Left + Bounds.Width / 2, Bounds.Top + Bounds.Height / 2));
            // This replaces whatever transform the Graphics already had while the rectangle is
            // drawn; it does not add to it.
            g.Transform = m;

            if (BrushType == 'N')
                g.DrawRectangle(PenDraw, Bounds);
            else if (BrushType == 'H')
                g.FillRectangle(HatchType, Bounds);
            else if (BrushType == 'S')
                g.FillRectangle(Brushes.Black, Bounds);

            g.Transform = mnow;
            m.Dispose();
            mnow.Dispose();
        }

        /// <summary>
        /// The clone gets its own new pen and brush, so disposing one shape's pen or brush leaves
        /// the other's intact. The new pen is always black, and a null HatchType stays null.
        /// </summary>
        public override Shape Clone()
        {
            //Create a new pen for clone
            Pen p = new Pen(Color.Black, PenDraw.Width);
            p.DashCap = PenDraw.DashCap;
            p.DashStyle = PenDraw.DashStyle;
            p.CompoundArray = PenDraw.CompoundArray;

            HatchBrush hatchsetting = null;

            if (HatchType != null)
            {
                hatchsetting = new HatchBrush(HatchType.HatchStyle, Color.Black, Color.White);
            }

            RectangleShape clone = new RectangleShape(new Point(Location.X, Location.Y), p, hatchsetting, BrushType,
               new Size(Size.Width, Size.Height), IsSameSize, Angle);

            clone.Name = Name;
            clone.DisplayShapeName = DisplayShapeName;
            clone.Visible = Visible;
            
            return clone;

        }


        /// <summary>
        /// Position and size are scaled by xRatio and yRatio, then truncated to whole pixels.
        /// </summary>
        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            switch (BrushType)
            {
                case 'N':
                    {
                        float w = PenDraw.Width;
                        // The width is halved and scaled by xRatio only. For example, a width of 4
                        // at xRatio 2.5 prints as 5. It is then put back so that screen drawing
                        // keeps the original width.
                        PenDraw.Width = (PenDraw.Width / 2) * xRatio;
                        g.DrawRectangle(PenDraw, (int)(Location.X * xRatio), (int)(Location.Y * yRatio), (int)(Size.Width * xRatio), (int)(Size.Height * yRatio));
                        PenDraw.Width = w;
                        break;
                    }
                case 'H':
                    g.FillRectangle(HatchType, (int)(Location.X * xRatio), (int)(Location.Y * yRatio), (int)(Size.Width * xRatio), (int)(Size.Height * yRatio));
                    break;
                case 'S':
                    g.FillRectangle(Brushes.Black, (int)(Location.X * xRatio), (int)(Location.Y * yRatio), (int)(Size.Width * xRatio), (int)(Size.Height * yRatio));
                    break;
            }

        }
        public override bool IsDynamicShape()
        {
            return false;
        }
    }
}
