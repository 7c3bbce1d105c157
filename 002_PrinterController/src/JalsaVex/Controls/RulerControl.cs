using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaVex.Controls
{
    /// <summary>
    /// A ruler beside the template canvas. It counts in ScaleMode units from StartValue at its
    /// first pixel, with ZoomFactor screen pixels for each unscaled pixel; a major mark (with its
    /// number) falls every MajorInterval units, split into Divisions smaller marks. The right-click
    /// menu picks the unit and raises ScaleModeChanged.
    /// </summary>
    public class RulerControl : Control
    {
        public delegate void ScaleModeChangedEvent(object sender, ScaleModeChangedEventArgs e);

        public class ScaleModeChangedEventArgs : EventArgs
        {
            public ScaleModeChangedEventArgs(enumScaleMode mode)
            {
                Mode = mode;
            }

            public enumScaleMode Mode { get; private set; }
        }

        public event ScaleModeChangedEvent ScaleModeChanged;

        private enumScaleMode _ScaleMode = enumScaleMode.mm;
        private enumOrientation _Orientation = enumOrientation.Horizontal;
        private enumRulerAlignment _RulerAlignment = enumRulerAlignment.Far;
        private double _StartValue;
        private double _ZoomFactor = 1d;
        private int _MajorInterval = 1;
        private int _Divisions = 10;
        private int _DivisionMarkFactor = 5;
        private int _MiddleMarkFactor = 3;
        private bool _ActualSize = true;
        private bool _VerticalNumbers;
        private bool _MouseTrackingOn;
        private int _MousePosition = -1;
        private readonly Timer _TrackTimer = new Timer();

        public RulerControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            // The pointer is followed by polling, since it moves over the canvas, not the ruler.
            _TrackTimer.Interval = 50;
            _TrackTimer.Tick += new EventHandler(TrackTimer_Tick);

            ContextMenuStrip menu = new ContextMenuStrip();
            AddModeItem(menu, "Pixel", enumScaleMode.Pixel);
            AddModeItem(menu, "Inch", enumScaleMode.Inch);
            AddModeItem(menu, "Centimeter", enumScaleMode.Centimeter);
            AddModeItem(menu, "Millimeter", enumScaleMode.Millimeter);
            AddModeItem(menu, "Point", enumScaleMode.Point);
            menu.Opening += new CancelEventHandler(Menu_Opening);
            ContextMenuStrip = menu;
        }

        #region Properties

        [DefaultValue(enumScaleMode.mm)]
        public enumScaleMode ScaleMode
        {
            get { return _ScaleMode; }
            set
            {
                if (_ScaleMode == value)
                    return;
                _ScaleMode = value;
                Invalidate();
                if (ScaleModeChanged != null)
                    ScaleModeChanged(this, new ScaleModeChangedEventArgs(value));
            }
        }

        [DefaultValue(enumOrientation.Horizontal)]
        public enumOrientation Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; Invalidate(); }
        }

        [DefaultValue(enumRulerAlignment.Far)]
        public enumRulerAlignment RulerAlignment
        {
            get { return _RulerAlignment; }
            set { _RulerAlignment = value; Invalidate(); }
        }

        /// <summary>
        /// The value, in ScaleMode units, at the ruler's first pixel.
        /// </summary>
        public double StartValue
        {
            get { return _StartValue; }
            set { _StartValue = value; Invalidate(); }
        }

        /// <summary>
        /// Screen pixels per unscaled pixel; values below or at 0 count as 1.
        /// </summary>
        public double ZoomFactor
        {
            get { return _ZoomFactor; }
            set { _ZoomFactor = value > 0 ? value : 1d; Invalidate(); }
        }

        /// <summary>
        /// Units between numbered marks; the ruler widens the step (2, 5, 10 times ...) when the
        /// marks would crowd.
        /// </summary>
        public int MajorInterval
        {
            get { return _MajorInterval; }
            set { _MajorInterval = value > 0 ? value : 1; Invalidate(); }
        }

        public int Divisions
        {
            get { return _Divisions; }
            set { _Divisions = value > 0 ? value : 1; Invalidate(); }
        }

        /// <summary>
        /// A division mark is the ruler's depth divided by this.
        /// </summary>
        public int DivisionMarkFactor
        {
            get { return _DivisionMarkFactor; }
            set { _DivisionMarkFactor = value > 0 ? value : 1; Invalidate(); }
        }

        /// <summary>
        /// The middle mark of an even division count is the ruler's depth divided by this.
        /// </summary>
        public int MiddleMarkFactor
        {
            get { return _MiddleMarkFactor; }
            set { _MiddleMarkFactor = value > 0 ? value : 1; Invalidate(); }
        }

        /// <summary>
        /// True measures with the screen's own resolution; false assumes 96 pixels per inch.
        /// </summary>
        public bool ActualSize
        {
            get { return _ActualSize; }
            set { _ActualSize = value; Invalidate(); }
        }

        /// <summary>
        /// Numbers on a vertical ruler are written along it when set, across it otherwise.
        /// </summary>
        public bool VerticalNumbers
        {
            get { return _VerticalNumbers; }
            set { _VerticalNumbers = value; Invalidate(); }
        }

        /// <summary>
        /// While on, a line on the ruler follows the mouse pointer.
        /// </summary>
        public bool MouseTrackingOn
        {
            get { return _MouseTrackingOn; }
            set
            {
                if (_MouseTrackingOn == value)
                    return;
                _MouseTrackingOn = value;
                _TrackTimer.Enabled = value;
                if (!value)
                {
                    _MousePosition = -1;
                    Invalidate();
                }
            }
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Screen pixels in one unit of the current mode, at zoom 1.
        /// </summary>
        private double PixelsPerUnit(Graphics g)
        {
            double dpi = 96d;
            if (_ActualSize)
                dpi = _Orientation == enumOrientation.Horizontal ? g.DpiX : g.DpiY;
            switch (_ScaleMode)
            {
                case enumScaleMode.inches:
                    return dpi;
                case enumScaleMode.cm:
                    return dpi / 2.54;
                case enumScaleMode.mm:
                    return dpi / 25.4;
                case enumScaleMode.pt:
                    return dpi / 72d;
                default:
                    return 1d;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = _Orientation == enumOrientation.Horizontal;
            int length = horizontal ? ClientSize.Width : ClientSize.Height;
            int depth = horizontal ? ClientSize.Height : ClientSize.Width;
            if (length <= 0 || depth <= 0)
                return;

            double scale = PixelsPerUnit(g) * _ZoomFactor;
            // Widen the numbered step until numbers are at least 50 pixels apart: 1, 2, 5, 10 ...
            double major = _MajorInterval;
            int[] factors = { 2, 5, 10 };
            double baseStep = major;
            int f = 0;
            while (major * scale < 50)
            {
                major = baseStep * factors[f];
                f++;
                if (f == factors.Length)
                {
                    baseStep *= 10;
                    f = 0;
                }
            }
            int divisions = _Divisions;
            while (divisions > 1 && major * scale / divisions < 4)
                divisions = divisions % 2 == 0 ? divisions / 2 : 1;

            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                // The base line runs along the edge the marks grow from.
                if (_RulerAlignment == enumRulerAlignment.Far)
                    DrawLineAlong(g, pen, horizontal, depth - 1, length);
                else if (_RulerAlignment == enumRulerAlignment.Near)
                    DrawLineAlong(g, pen, horizontal, 0, length);

                double first = Math.Floor(_StartValue / major) * major;
                for (double v = first; (v - _StartValue) * scale <= length; v += major)
                {
                    float pos = (float)((v - _StartValue) * scale);
                    if (pos >= 0)
                    {
                        DrawMark(g, pen, horizontal, pos, depth, depth);
                        DrawNumber(g, brush, horizontal, pos, depth, v);
                    }
                    for (int i = 1; i < divisions; i++)
                    {
                        float p = (float)(pos + i * major / divisions * scale);
                        if (p < 0 || p > length)
                            continue;
                        int mark = (divisions % 2 == 0 && i == divisions / 2) ? depth / _MiddleMarkFactor : depth / _DivisionMarkFactor;
                        DrawMark(g, pen, horizontal, p, mark, depth);
                    }
                }

                if (_MouseTrackingOn && _MousePosition >= 0 && _MousePosition <= length)
                {
                    using (Pen track = new Pen(Color.Red))
                    {
                        DrawMark(g, track, horizontal, _MousePosition, depth, depth);
                    }
                }
            }
        }

        private void DrawLineAlong(Graphics g, Pen pen, bool horizontal, int at, int length)
        {
            if (horizontal)
                g.DrawLine(pen, 0, at, length, at);
            else
                g.DrawLine(pen, at, 0, at, length);
        }

        /// <summary>
        /// A mark of the given size at pos, placed on the aligned edge.
        /// </summary>
        private void DrawMark(Graphics g, Pen pen, bool horizontal, float pos, int size, int depth)
        {
            float from, to;
            switch (_RulerAlignment)
            {
                case enumRulerAlignment.Near:
                    from = 0;
                    to = size;
                    break;
                case enumRulerAlignment.Center:
                    from = (depth - size) / 2f;
                    to = from + size;
                    break;
                default:
                    from = depth - size;
                    to = depth;
                    break;
            }
            if (horizontal)
                g.DrawLine(pen, pos, from, pos, to);
            else
                g.DrawLine(pen, from, pos, to, pos);
        }

        /// <summary>
        /// The number of a major mark, written just after the mark, away from the aligned edge.
        /// </summary>
        private void DrawNumber(Graphics g, Brush brush, bool horizontal, float pos, int depth, double value)
        {
            string text = Math.Round(value, 2).ToString("0.##");
            SizeF size = g.MeasureString(text, Font);
            float across = _RulerAlignment == enumRulerAlignment.Far ? 0 : depth - (horizontal || _VerticalNumbers ? size.Height : size.Width);
            if (horizontal)
            {
                g.DrawString(text, Font, brush, pos + 1, across);
            }
            else if (_VerticalNumbers)
            {
                using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
                {
                    g.DrawString(text, Font, brush, across, pos + 1, format);
                }
            }
            else
            {
                g.DrawString(text, Font, brush, across, pos + 1);
            }
        }

        #endregion

        #region Mouse tracking and unit menu

        private void TrackTimer_Tick(object sender, EventArgs e)
        {
            if (!IsHandleCreated)
                return;
            Point p = PointToClient(Cursor.Position);
            int position = _Orientation == enumOrientation.Horizontal ? p.X : p.Y;
            if (position != _MousePosition)
            {
                _MousePosition = position;
                Invalidate();
            }
        }

        private void AddModeItem(ContextMenuStrip menu, string text, enumScaleMode mode)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Tag = mode;
            item.Click += new EventHandler(ModeItem_Click);
            menu.Items.Add(item);
        }

        private void Menu_Opening(object sender, CancelEventArgs e)
        {
            foreach (ToolStripItem item in ((ContextMenuStrip)sender).Items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                    menuItem.Checked = (enumScaleMode)menuItem.Tag == _ScaleMode;
            }
        }

        private void ModeItem_Click(object sender, EventArgs e)
        {
            ScaleMode = (enumScaleMode)((ToolStripMenuItem)sender).Tag;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _TrackTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
