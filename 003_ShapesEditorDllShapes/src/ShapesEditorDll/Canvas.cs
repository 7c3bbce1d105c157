using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace ShapesEditorDll
{
    /// <summary>
    /// The template surface. It paints its Shapes over the picture box and lets the user pick them
    /// with the mouse while the cursor is the arrow or one of the canvas' own cursors: a click
    /// selects the shape under the pointer (Ctrl or Shift adds or removes it), dragging moves the
    /// selection, the handles of a single selected shape resize it, and a drag on empty space
    /// selects the shapes inside the dragged box (the form draws that box). Over a shape the
    /// cursor is SizeAll, over a handle a sizing cursor. Other cursors belong to the form's tools
    /// and leave the mouse to the form.
    /// </summary>
    public class Canvas : PictureBox
    {
        public enum SnapModes
        {
            None,
            /// <summary>
            /// A moved shape snaps to the canvas border, to the edges of other shapes that it
            /// touches and to the edges of other shapes it lines up with.
            /// </summary>
            AlignBorders
        }

        private enum DragAction
        {
            None,
            Move,
            Resize,
            Select
        }

        /// <summary>
        /// Factor of one ZoomIn or ZoomOut, the same as the main form's.
        /// </summary>
        private const int ZoomStep = 2;

        private const int HandleSize = 6;

        private static readonly Cursor[] HandleCursors =
        {
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE
        };

        private readonly ShapeCollection _Shapes;
        private readonly List<Shape> _SelectedShapes = new List<Shape>();
        private Shape _SelectedShape;
        private readonly List<SnapLine> _SnapLines = new List<SnapLine>();
        private int _BorderSnapDistance;
        private int _ShapeAlignDistance;
        private int _ShapeSnapDistance;
        private SnapModes _SnapMode = SnapModes.None;

        private DragAction _Drag = DragAction.None;
        private Point _DragStart;
        private int _Handle;
        private Rectangle _ResizeStartBounds;
        private readonly Dictionary<Shape, Point> _MoveStart = new Dictionary<Shape, Point>();
        private Point _LastClick;

        public Canvas()
        {
            _Shapes = new ShapeCollection(this);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ShapeCollection Shapes
        {
            get { return _Shapes; }
        }

        /// <summary>
        /// The shape clicked last among the selected ones, or null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Shape SelectedShape
        {
            get { return _SelectedShape; }
        }

        /// <summary>
        /// A copy of the selection, so the caller may keep it or delete its shapes while looping.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Shape> SelectedShapes
        {
            get { return new List<Shape>(_SelectedShapes); }
        }

        /// <summary>
        /// Distance in pixels within which a moved shape snaps to the canvas border; 0 turns it off.
        /// </summary>
        public int BorderSnapDistance
        {
            get { return _BorderSnapDistance; }
            set { _BorderSnapDistance = value; }
        }

        /// <summary>
        /// Distance within which a moved shape's edge lines up with the same edge of another shape.
        /// </summary>
        public int ShapeAlignDistance
        {
            get { return _ShapeAlignDistance; }
            set { _ShapeAlignDistance = value; }
        }

        /// <summary>
        /// Distance within which a moved shape's edge snaps against the facing edge of another
        /// shape.
        /// </summary>
        public int ShapeSnapDistance
        {
            get { return _ShapeSnapDistance; }
            set { _ShapeSnapDistance = value; }
        }

        public SnapModes SnapMode
        {
            get { return _SnapMode; }
            set { _SnapMode = value; }
        }

        /// <summary>
        /// Takes the shape off the canvas and out of the selection.
        /// </summary>
        public void DeleteShape(Shape shape)
        {
            _Shapes.Remove(shape);
        }

        /// <summary>
        /// Pastes a cut shape: it moves to the point of the last click and is put back on the
        /// canvas if it was taken off.
        /// </summary>
        public void PastedCuttedShape(Shape shape)
        {
            if (!_Shapes.Contains(shape))
                _Shapes.Add(shape);
            shape.Move(_LastClick);
            Invalidate();
        }

        /// <summary>
        /// Repaints the area the shapes cover, with room for the selection handles.
        /// </summary>
        public void InvalidateShapes(IEnumerable<Shape> shapes)
        {
            if (shapes == null)
                return;
            foreach (Shape shape in shapes)
            {
                Rectangle area = OuterBounds(shape);
                area.Inflate(HandleSize + 4, HandleSize + 4);
                Invalidate(area);
            }
        }

        /// <summary>
        /// Doubles position, size, minimum size and Scale of every shape; the caller has already
        /// made the canvas itself larger.
        /// </summary>
        public void ZoomIn()
        {
            foreach (Shape shape in _Shapes)
            {
                Rectangle b = shape.Bounds;
                shape.Bounds = new Rectangle(b.X * ZoomStep, b.Y * ZoomStep, b.Width * ZoomStep, b.Height * ZoomStep);
                shape.MinimumSize = new Size(shape.MinimumSize.Width * ZoomStep, shape.MinimumSize.Height * ZoomStep);
                shape.Scale = shape.Scale * ZoomStep;
            }
            Invalidate();
        }

        /// <summary>
        /// Halves what ZoomIn doubles.
        /// </summary>
        public void ZoomOut()
        {
            foreach (Shape shape in _Shapes)
            {
                Rectangle b = shape.Bounds;
                shape.Bounds = new Rectangle(b.X / ZoomStep, b.Y / ZoomStep, b.Width / ZoomStep, b.Height / ZoomStep);
                shape.MinimumSize = new Size(shape.MinimumSize.Width / ZoomStep, shape.MinimumSize.Height / ZoomStep);
                shape.Scale = Math.Max(1, shape.Scale / ZoomStep);
            }
            Invalidate();
        }

        internal void Deselect(Shape shape)
        {
            _SelectedShapes.Remove(shape);
            _MoveStart.Remove(shape);
            if (_SelectedShape == shape)
                _SelectedShape = _SelectedShapes.Count > 0 ? _SelectedShapes[_SelectedShapes.Count - 1] : null;
        }

        internal void ClearSelection()
        {
            _SelectedShapes.Clear();
            _MoveStart.Clear();
            _SelectedShape = null;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The picture and the form's Paint handler (grid, drag box) come first, the shapes on
            // top.
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            foreach (Shape shape in _Shapes)
            {
                if (!shape.Visible)
                    continue;
                try
                {
                    shape.Draw(g);
                }
                catch (Exception)
                {
                    // A shape that cannot draw itself is left out rather than stopping the paint.
                }
                g.ResetTransform();
            }

            foreach (Shape shape in _SelectedShapes)
            {
                if (!shape.Visible)
                    continue;
                using (Matrix rotation = RotationOf(shape))
                    g.Transform = rotation;
                using (Pen pen = new Pen(shape.Locked ? Color.Gray : Color.Blue))
                {
                    pen.DashStyle = DashStyle.Dash;
                    g.DrawRectangle(pen, Normalized(shape.Bounds));
                }
                if (HasHandles(shape))
                {
                    foreach (Point handle in HandlePoints(shape.Bounds))
                    {
                        Rectangle box = new Rectangle(handle.X - HandleSize / 2, handle.Y - HandleSize / 2, HandleSize, HandleSize);
                        g.FillRectangle(Brushes.White, box);
                        g.DrawRectangle(Pens.Blue, box);
                    }
                }
                g.ResetTransform();
            }

            foreach (SnapLine line in _SnapLines)
                line.Draw(g);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && IsEditCursor(Cursor))
            {
                Point p = e.Location;
                int handle = HasHandles(_SelectedShape) ? HandleAt(_SelectedShape, p) : -1;
                if (handle >= 0)
                {
                    _Drag = DragAction.Resize;
                    _Handle = handle;
                    _DragStart = p;
                    _ResizeStartBounds = _SelectedShape.Bounds;
                    Cursor = HandleCursors[handle];
                }
                else
                {
                    Shape shape = ShapeAt(p);
                    bool toggle = (ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
                    if (shape != null)
                    {
                        if (toggle && _SelectedShapes.Contains(shape))
                        {
                            Deselect(shape);
                        }
                        else
                        {
                            if (!toggle && !_SelectedShapes.Contains(shape))
                                ClearSelection();
                            if (!_SelectedShapes.Contains(shape))
                                _SelectedShapes.Add(shape);
                            _SelectedShape = shape;
                            _Drag = DragAction.Move;
                            _DragStart = p;
                            _MoveStart.Clear();
                            foreach (Shape selected in _SelectedShapes)
                                _MoveStart[selected] = selected.Location;
                        }
                        // Set before the form sees the click, so it does not start its drag box.
                        Cursor = Cursors.SizeAll;
                    }
                    else
                    {
                        if (!toggle)
                            ClearSelection();
                        _Drag = DragAction.Select;
                        _DragStart = p;
                    }
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // A drag whose button-up never came (for example a dialog opened on double click)
            // ends at the next move.
            if (_Drag != DragAction.None && e.Button != MouseButtons.Left)
                EndDrag();

            if (_Drag == DragAction.Move)
                MoveSelection(e.Location);
            else if (_Drag == DragAction.Resize)
                ResizeSelected(e.Location);
            else if (_Drag == DragAction.None && e.Button == MouseButtons.None && IsEditCursor(Cursor))
                Cursor = CursorAt(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_Drag == DragAction.Select)
            {
                Rectangle box = Rectangle.FromLTRB(Math.Min(_DragStart.X, e.X), Math.Min(_DragStart.Y, e.Y),
                    Math.Max(_DragStart.X, e.X), Math.Max(_DragStart.Y, e.Y));
                if (box.Width > 2 || box.Height > 2)
                {
                    foreach (Shape shape in _Shapes)
                    {
                        if (shape.Visible && box.Contains(OuterBounds(shape)) && !_SelectedShapes.Contains(shape))
                            _SelectedShapes.Add(shape);
                    }
                    if (_SelectedShape == null && _SelectedShapes.Count > 0)
                        _SelectedShape = _SelectedShapes[_SelectedShapes.Count - 1];
                }
            }
            EndDrag();
            _LastClick = e.Location;
            base.OnMouseUp(e);
            if (IsEditCursor(Cursor))
                Cursor = CursorAt(e.Location);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            EndDrag();
            base.OnDoubleClick(e);
        }

        private void EndDrag()
        {
            _Drag = DragAction.None;
            _MoveStart.Clear();
            _SnapLines.Clear();
            Invalidate();
        }

        private void MoveSelection(Point p)
        {
            if (_SelectedShape == null || !_MoveStart.ContainsKey(_SelectedShape))
                return;
            int dx = p.X - _DragStart.X;
            int dy = p.Y - _DragStart.Y;
            Point start = _MoveStart[_SelectedShape];
            Rectangle moved = new Rectangle(start.X + dx, start.Y + dy, _SelectedShape.Size.Width, _SelectedShape.Size.Height);
            _SnapLines.Clear();
            if (SnapMode == SnapModes.AlignBorders)
            {
                Size snap = SnapOffset(Normalized(moved));
                dx += snap.Width;
                dy += snap.Height;
                moved.Offset(snap.Width, snap.Height);
                AddSnapLines(Normalized(moved));
            }
            foreach (KeyValuePair<Shape, Point> pair in _MoveStart)
            {
                if (!pair.Key.Locked)
                    pair.Key.Location = new Point(pair.Value.X + dx, pair.Value.Y + dy);
            }
            Invalidate();
        }

        private void ResizeSelected(Point p)
        {
            Shape shape = _SelectedShape;
            if (shape == null)
                return;
            Rectangle r0 = _ResizeStartBounds;
            // The pointer is taken into the shape's unrotated frame, so a turned shape resizes
            // along its own sides.
            PointF now = ToLocal(r0, shape.Angle, p);
            PointF start = ToLocal(r0, shape.Angle, _DragStart);
            int dx = (int)Math.Round(now.X - start.X);
            int dy = (int)Math.Round(now.Y - start.Y);
            int minW = Math.Max(1, shape.MinimumSize.Width);
            int minH = Math.Max(1, shape.MinimumSize.Height);
            bool left = _Handle == 0 || _Handle == 6 || _Handle == 7;
            bool right = _Handle == 2 || _Handle == 3 || _Handle == 4;
            bool top = _Handle == 0 || _Handle == 1 || _Handle == 2;
            bool bottom = _Handle == 4 || _Handle == 5 || _Handle == 6;
            int l = r0.Left, t = r0.Top, r = r0.Right, b = r0.Bottom;
            if (left) l = Math.Min(l + dx, r - minW);
            if (right) r = Math.Max(r + dx, l + minW);
            if (top) t = Math.Min(t + dy, b - minH);
            if (bottom) b = Math.Max(b + dy, t + minH);
            if (shape.IsSameSize)
            {
                // Circles and squares keep equal sides: a side handle sets both, a corner the
                // larger.
                int side = (left || right) && (top || bottom) ? Math.Max(r - l, b - t) : (left || right ? r - l : b - t);
                if (left) l = r - side; else r = l + side;
                if (top) t = b - side; else b = t + side;
            }
            shape.Bounds = new Rectangle(l, t, r - l, b - t);
            Invalidate();
        }

        /// <summary>
        /// The smallest correction, per axis, that puts the moved box on a border or an edge
        /// within the snap distances.
        /// </summary>
        private Size SnapOffset(Rectangle r)
        {
            int? bestX = null, bestY = null;
            Consider(ref bestX, -r.Left, BorderSnapDistance);
            Consider(ref bestX, ClientSize.Width - r.Right, BorderSnapDistance);
            Consider(ref bestY, -r.Top, BorderSnapDistance);
            Consider(ref bestY, ClientSize.Height - r.Bottom, BorderSnapDistance);
            foreach (Shape other in _Shapes)
            {
                if (!other.Visible || _MoveStart.ContainsKey(other))
                    continue;
                Rectangle o = Normalized(other.Bounds);
                Consider(ref bestX, o.Right - r.Left, ShapeSnapDistance);
                Consider(ref bestX, o.Left - r.Right, ShapeSnapDistance);
                Consider(ref bestY, o.Bottom - r.Top, ShapeSnapDistance);
                Consider(ref bestY, o.Top - r.Bottom, ShapeSnapDistance);
                Consider(ref bestX, o.Left - r.Left, ShapeAlignDistance);
                Consider(ref bestX, o.Right - r.Right, ShapeAlignDistance);
                Consider(ref bestY, o.Top - r.Top, ShapeAlignDistance);
                Consider(ref bestY, o.Bottom - r.Bottom, ShapeAlignDistance);
            }
            return new Size(bestX ?? 0, bestY ?? 0);
        }

        private static void Consider(ref int? best, int delta, int distance)
        {
            if (distance > 0 && Math.Abs(delta) <= distance && (best == null || Math.Abs(delta) < Math.Abs(best.Value)))
                best = delta;
        }

        /// <summary>
        /// Guide lines through every edge of the moved box that lies on an edge of another shape.
        /// </summary>
        private void AddSnapLines(Rectangle r)
        {
            foreach (Shape other in _Shapes)
            {
                if (!other.Visible || _MoveStart.ContainsKey(other))
                    continue;
                Rectangle o = Normalized(other.Bounds);
                int top = Math.Min(r.Top, o.Top), bottom = Math.Max(r.Bottom, o.Bottom);
                int leftMost = Math.Min(r.Left, o.Left), rightMost = Math.Max(r.Right, o.Right);
                foreach (int x in new[] { r.Left, r.Right })
                {
                    if (x == o.Left || x == o.Right)
                        _SnapLines.Add(new SnapLine(x, top, x, bottom, Color.Blue));
                }
                foreach (int y in new[] { r.Top, r.Bottom })
                {
                    if (y == o.Top || y == o.Bottom)
                        _SnapLines.Add(new SnapLine(leftMost, y, rightMost, y, Color.Blue));
                }
            }
        }

        private static bool IsEditCursor(Cursor cursor)
        {
            return cursor == Cursors.Default || cursor == Cursors.SizeAll || cursor == Cursors.SizeNWSE
                || cursor == Cursors.SizeNESW || cursor == Cursors.SizeNS || cursor == Cursors.SizeWE;
        }

        private Cursor CursorAt(Point p)
        {
            if (HasHandles(_SelectedShape))
            {
                int handle = HandleAt(_SelectedShape, p);
                if (handle >= 0)
                    return HandleCursors[handle];
            }
            return ShapeAt(p) != null ? Cursors.SizeAll : Cursors.Default;
        }

        private bool HasHandles(Shape shape)
        {
            return shape != null && shape.Visible && !shape.Locked && _SelectedShapes.Count == 1 && _SelectedShapes[0] == shape;
        }

        /// <summary>
        /// The topmost visible shape under p, or null.
        /// </summary>
        private Shape ShapeAt(Point p)
        {
            for (int i = _Shapes.Count - 1; i >= 0; i--)
            {
                Shape shape = _Shapes[i];
                if (!shape.Visible)
                    continue;
                PointF q = ToLocal(shape.Bounds, shape.Angle, p);
                RectangleF area = Normalized(shape.Bounds);
                area.Inflate(2, 2);
                if (area.Contains(q))
                    return shape;
            }
            return null;
        }

        /// <summary>
        /// Handle index 0-7 under p, clockwise from the top-left corner, or -1.
        /// </summary>
        private int HandleAt(Shape shape, Point p)
        {
            PointF q = ToLocal(shape.Bounds, shape.Angle, p);
            Point[] handles = HandlePoints(shape.Bounds);
            for (int i = 0; i < handles.Length; i++)
            {
                if (Math.Abs(q.X - handles[i].X) <= HandleSize / 2 + 1 && Math.Abs(q.Y - handles[i].Y) <= HandleSize / 2 + 1)
                    return i;
            }
            return -1;
        }

        private static Point[] HandlePoints(Rectangle r)
        {
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            return new[]
            {
                new Point(r.Left, r.Top), new Point(cx, r.Top), new Point(r.Right, r.Top), new Point(r.Right, cy),
                new Point(r.Right, r.Bottom), new Point(cx, r.Bottom), new Point(r.Left, r.Bottom), new Point(r.Left, cy)
            };
        }

        /// <summary>
        /// The rotation the shapes draw themselves with: Angle degrees about the centre of Bounds.
        /// </summary>
        private static Matrix RotationOf(Shape shape)
        {
            Matrix m = new Matrix();
            Rectangle b = shape.Bounds;
            m.RotateAt(shape.Angle, new PointF(b.Left + b.Width / 2, b.Top + b.Height / 2));
            return m;
        }

        /// <summary>
        /// p turned back by angle about the centre of bounds, into the unrotated frame.
        /// </summary>
        private static PointF ToLocal(Rectangle bounds, float angle, Point p)
        {
            PointF[] pts = { p };
            if (angle != 0)
            {
                using (Matrix m = new Matrix())
                {
                    m.RotateAt(-angle, new PointF(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2));
                    m.TransformPoints(pts);
                }
            }
            return pts[0];
        }

        /// <summary>
        /// The axis-aligned box around the rotated shape.
        /// </summary>
        private static Rectangle OuterBounds(Shape shape)
        {
            Rectangle b = Normalized(shape.Bounds);
            if (shape.Angle == 0)
                return b;
            PointF[] corners = { new PointF(b.Left, b.Top), new PointF(b.Right, b.Top), new PointF(b.Right, b.Bottom), new PointF(b.Left, b.Bottom) };
            using (Matrix m = RotationOf(shape))
                m.TransformPoints(corners);
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (PointF c in corners)
            {
                minX = Math.Min(minX, c.X);
                minY = Math.Min(minY, c.Y);
                maxX = Math.Max(maxX, c.X);
                maxY = Math.Max(maxY, c.Y);
            }
            return Rectangle.FromLTRB((int)Math.Floor(minX), (int)Math.Floor(minY), (int)Math.Ceiling(maxX), (int)Math.Ceiling(maxY));
        }

        private static Rectangle Normalized(Rectangle r)
        {
            return Rectangle.FromLTRB(Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom), Math.Max(r.Left, r.Right), Math.Max(r.Top, r.Bottom));
        }
    }
}
