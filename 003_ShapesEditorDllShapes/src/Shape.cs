namespace ShapesEditorDll.Shapes
{
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Base of every element placed on the template. Bounds holds the position and size in canvas
    /// pixels, that is already multiplied by the zoom (Scale); Location and Size are views of it.
    /// </summary>
    public abstract class Shape
    {
        /// <summary>
        /// Drawing tools of the editor; the numbers are the DrawIndex values the main form uses.
        /// </summary>
        public enum DrawType
        {
            Shape_Line = 1,
            Shape_Cycle,
            Shape_Square,
            Shape_Rectangle,
            Shape_Oval
        }

        private Rectangle _Bounds;
        private Size _MinimumSize;
        private float _Angle;
        private string _Name;
        private string _DisplayShapeName;
        private bool _Visible = true;
        private object _TempleData;
        private int _Scale = 1;
        private bool _IsSameSize;
        private bool _Locked;
        private Color _BackColor = Color.Transparent;

        /// <summary>
        /// The canvas holding this shape, set when the shape is added to Canvas.Shapes.
        /// </summary>
        internal Canvas Owner;

        public Rectangle Bounds
        {
            get { return _Bounds; }
            set { _Bounds = value; }
        }

        public Point Location
        {
            get { return _Bounds.Location; }
            set { _Bounds.Location = value; }
        }

        public Size Size
        {
            get { return _Bounds.Size; }
            set { _Bounds.Size = value; }
        }

        /// <summary>
        /// Smallest size the editor lets the shape be resized to.
        /// </summary>
        public Size MinimumSize
        {
            get { return _MinimumSize; }
            set { _MinimumSize = value; }
        }

        /// <summary>
        /// Rotation in degrees about the centre of Bounds.
        /// </summary>
        public float Angle
        {
            get { return _Angle; }
            set { _Angle = value; }
        }

        /// <summary>
        /// Starts as the class name (e.g. "BarcodeShape"); callers test its first three letters.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string DisplayShapeName
        {
            get { return _DisplayShapeName; }
            set { _DisplayShapeName = value; }
        }

        /// <summary>
        /// Hidden shapes are skipped when the canvas paints and hit-tests.
        /// </summary>
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// Per-print data handed to RIPImage, such as the print time (DateTime) or POD values.
        /// </summary>
        public object TempleData
        {
            get { return _TempleData; }
            set { _TempleData = value; }
        }

        /// <summary>
        /// Zoom factor Bounds is drawn at; 1 is the template's own size.
        /// </summary>
        public int Scale
        {
            get { return _Scale; }
            set { _Scale = value; }
        }

        /// <summary>
        /// Width and height are kept equal (circle, square).
        /// </summary>
        public bool IsSameSize
        {
            get { return _IsSameSize; }
            set { _IsSameSize = value; }
        }

        /// <summary>
        /// A locked shape can be selected but not moved or resized with the mouse.
        /// </summary>
        public bool Locked
        {
            get { return _Locked; }
            set { _Locked = value; }
        }

        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

        protected Shape(Point location)
        {
            _Bounds = new Rectangle(location, Size.Empty);
            _Name = GetType().Name;
            _DisplayShapeName = _Name;
        }

        protected Shape(Point location, Size size) : this(location)
        {
            _Bounds.Size = size;
        }

        protected Shape(Point location, Size size, Size minimumSize) : this(location, size)
        {
            _MinimumSize = minimumSize;
        }

        public abstract Shape Clone();

        /// <summary>
        /// Draws the shape on the editor surface at Bounds.
        /// </summary>
        public abstract void Draw(Graphics g);

        /// <summary>
        /// Draws the shape for printing: coordinates are multiplied by xRatio and yRatio, dr is the
        /// data row of this print (or null) and count the print index. By default the screen
        /// drawing is scaled.
        /// </summary>
        public virtual void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            Matrix old = g.Transform;
            g.ScaleTransform(xRatio, yRatio);
            Draw(g);
            g.Transform = old;
            old.Dispose();
        }

        /// <summary>
        /// True when the printed content changes from print to print.
        /// </summary>
        public virtual bool IsDynamicShape()
        {
            return false;
        }

        /// <summary>
        /// Kind of the shape; its first three letters identify it in saved templates.
        /// </summary>
        public virtual string GetShapeTypeName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Moves the top-left corner to location and repaints the canvas.
        /// </summary>
        public void Move(Point location)
        {
            Location = location;
            if (Owner != null)
                Owner.Invalidate();
        }
    }
}
