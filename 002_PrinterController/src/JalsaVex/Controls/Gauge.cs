using System.Drawing;
using System.Windows.Forms;

namespace JalsaVex.Controls
{
    /// <summary>
    /// A level bar from 0 to 100. Value is kept inside that range, so a reading past either end
    /// shows as empty or full instead of failing.
    /// </summary>
    public class Gauge : Control
    {
        private int _Value = 100;

        public Gauge()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ForeColor = Color.DimGray;
            BackColor = Color.White;
        }

        public int Value
        {
            get { return _Value; }
            set
            {
                int v = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (v != _Value)
                {
                    _Value = v;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = (ClientSize.Width - 1) * _Value / 100;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, width, ClientSize.Height - 1);
            }
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
