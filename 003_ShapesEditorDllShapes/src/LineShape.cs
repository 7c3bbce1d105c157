using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;

namespace ShapesEditorDll.Shapes
{
    public class LineShape : Shape
    {
        private int _TypeLine;
        private Pen _PenDraw;
        #region Property
        public Pen PenDraw
        {
            get { return _PenDraw; }
            set { _PenDraw = value; }
        }
        public int TypeLine
        {
            get { return _TypeLine; }
            set { _TypeLine = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor tạo ra 1 object LineShape với location
        /// </summary>
        /// <param name="location">Vị trí của LineShape</param>
        public LineShape(Point location) : base(location)
        {
            
        }
        /// <summary>
        /// Constructor tạo ra 1 object LineShape đầy đủ thông tin
        /// </summary>
        /// <param name="location"></param>
        /// <param name="penInfo">Đối tượng Pen vẽ</param>
        /// <param name="size">Kích thước của đối tượng</param>
        /// <param name="type">Loại của lineShape 0: Horizontal, 1: TopLeft, 2: BottomLeft, 3: Vertical</param>
        /// <param name="angle"></param>
        public LineShape(Point location, Pen penInfo, Size size, int type) : this(location, penInfo, size, type, 0f)
        {
        }
        public LineShape(Point location, Pen penInfo, Size size, int type, float angle): base(location,size)
        {
            this.Angle = angle;
            this._TypeLine = type;
            this._PenDraw = penInfo;
        }
        #endregion
        /// <summary>
        /// Lấy tên loại của Lineshape (để hiện trên layout tree view)
        /// </summary>
        /// <returns></returns>
        public override string GetShapeTypeName()
        {
            string str = "";
            switch (this._TypeLine)
            {
                case 0:
                    str = "HorizontalLine";
                    break;
                case 1:
                    str = "TopLeftLine";
                    break;
                case 2:
                    str = "BottomLeftLine";
                    break;
                case 3:
                    str = "VerticalLine";
                    break;
                default:
                    str = "LineShape";
                    break;
            }
            return str;
        }
        /// <summary>
        /// Tạo mới shape giống hết shape hiện tại
        /// </summary>
        /// <returns></returns>
        public override Shape Clone()
        {
            // The clone gets a new Pen, so resizing one shape's pen in RIPImage does not touch the
            // other. The dash pattern is not copied.
            Pen _Pen = new Pen(PenDraw.Brush, PenDraw.Width);
            _Pen.Alignment = PenDraw.Alignment;
            _Pen.DashCap = PenDraw.DashCap;
            _Pen.DashStyle = PenDraw.DashStyle;
            _Pen.StartCap = PenDraw.StartCap;
            _Pen.EndCap = PenDraw.EndCap;
            _Pen.CompoundArray = PenDraw.CompoundArray;
            LineShape newShape = new LineShape(new Point(this.Location.X, this.Location.Y), _Pen, new Size(this.Size.Width, this.Size.Height),this.TypeLine,this.Angle);
            newShape.Name = this.Name;
            newShape.DisplayShapeName = this.DisplayShapeName;
            newShape.Visible = this.Visible;
            return newShape;
        }
        /// <summary>
        /// Phương thức vẽ xuống Graphic, xoay quanh tâm theo Angle
        /// </summary>
        /// <param name="g"></param>
        public override void Draw(Graphics g)
        {
            Matrix original = g.Transform;
            Matrix rotate_at_center = new Matrix();
            // The rotation replaces the graphics transform instead of multiplying into it. The
            // centre point uses integer division, so odd sizes round down by half a pixel.
            rotate_at_center.RotateAt(Angle, new PointF(Bounds.Left + Bounds.Width / 2, Bounds.Top + Bounds.Height / 2));
            g.Transform = rotate_at_center;
            // Antialiasing is left switched on for later drawing on the same Graphics.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (TypeLine == 0) // Line Horizontal
            {
                float mid = Bounds.Y + Bounds.Height / 2f;
                g.DrawLine(this.PenDraw, new PointF(this.Bounds.Left, mid), new PointF(this.Bounds.Right, mid));
            }
            else if (TypeLine == 1)
            {
                g.DrawLine(this.PenDraw, new PointF(this.Bounds.Left, this.Bounds.Top), new PointF(this.Bounds.Right, this.Bounds.Bottom));
            }
            else if (TypeLine == 2)
            {
                g.DrawLine(this.PenDraw, new PointF(this.Bounds.Left, this.Bounds.Bottom), new PointF(this.Bounds.Right, this.Bounds.Top));
            }
            else if (TypeLine == 3) // Line Vertical 
            {
                float mid = Bounds.X + Bounds.Width / 2f;
                g.DrawLine(this.PenDraw, new PointF(mid, this.Bounds.Top), new PointF(mid, this.Bounds.Bottom));
            }
            else
            {
                // An unknown type throws before the transform is restored, so g keeps the
                // rotation.
                throw new System.Exception("Don't support it!");
            }
            g.Transform = original;
            original.Dispose();
            rotate_at_center.Dispose();
        }

        /// <summary>
        /// Phương thức in ấn shape lên Image để xuất ra mọi định dạng
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dr">Dòng dữ liệu in ấn này liên quan đến DataSource</param>
        /// <param name="count"></param>
        /// <param name="xRatio"></param>
        /// <param name="yRatio"></param>
        public override void RIPImage(Graphics g, DataRow dr,int count, float xRatio,float yRatio)
        {
            // The line kind is taken from the first three letters of the name from
            // GetShapeTypeName, so renaming those strings changes print output. The default
            // "LineShape" matches no branch and prints nothing.
            string type = GetShapeTypeName().Substring(0, 3).ToUpper();
            float currWidth = _PenDraw.Width;
            // The print width is half the screen width scaled by xRatio. For example, width 4 with
            // xRatio 3 prints at 6. It is restored at the end because the pen is shared with
            // screen drawing.
            _PenDraw.Width = _PenDraw.Width / 2 * xRatio;
            // Print output uses Location and Size without the Angle rotation: the callers turn
            // the graphics by Angle about the shape's centre before this runs.
            if (type == "TOP")
            {
                // Diagonal endpoints are truncated to whole pixels, while the horizontal and
                // vertical lines keep float precision.
                g.DrawLine(PenDraw, new Point((int)(Location.X * xRatio), (int)(Location.Y * yRatio)), new Point((int)((Location.X + Size.Width) * xRatio), (int)((Location.Y + Size.Height) * yRatio)));
            }
            else if (type == "BOT")
            {
                g.DrawLine(PenDraw, new Point((int)(Location.X * xRatio), (int)((Location.Y + Size.Height) * yRatio)), new Point((int)((Location.X + Size.Width) * xRatio), (int)(Location.Y * yRatio)));
            }
            else if (type == "HOR")
            {
                float y = Location.Y + Size.Height / 2f;
                g.DrawLine(PenDraw, new PointF(Location.X * xRatio, y * yRatio), new PointF((Location.X + Size.Width) * xRatio, y * yRatio));
            }
            else if (type == "VER")
            {
                float x = Location.X + Size.Width / 2f;
                g.DrawLine(PenDraw, new PointF(x * xRatio, Location.Y * yRatio), new PointF(x * xRatio, (Location.Y + Size.Height) * yRatio));
            }
            _PenDraw.Width = currWidth;
        }
	   public override bool IsDynamicShape()
        {
            return false;
        }
    }
}
