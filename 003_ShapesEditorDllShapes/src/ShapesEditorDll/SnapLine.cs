using System.Drawing;

namespace ShapesEditorDll
{
    /// <summary>
    /// Represents a dynamic snap guideline.
    /// </summary>
    public class SnapLine
    {
        /// <summary>
        /// Initializes a new instance of the SnapLine class.
        /// </summary>
        /// <param name="x1">X-coordinate of the line start point.</param>
        /// <param name="y1">Y-coordinate of the line start point.</param>
        /// <param name="x2">X-coordinate of the line end point.</param>
        /// <param name="y2">Y-coordinate of the line end point.</param>
        /// <param name="color">Line color.</param>
        public SnapLine(int x1, int y1, int x2, int y2, Color color)
        {
            // Coordinates are stored as given; no check is made that the start lies before the
            // end, and a zero-length line is allowed.
            X1 = x1;
            Y1 = y1;
            X2 = x2;
            Y2 = y2;
            Color = color;
        }

        /// <summary>
        /// Gets or sets X-coordinate of the line start point.
        /// </summary>
        public int X1 { get; set; }

        /// <summary>
        /// Gets or sets Y-coordinate of the line start point.
        /// </summary>
        public int Y1 { get; set; }

        /// <summary>
        /// Gets or sets X-coordinate of the line end point.
        /// </summary>
        public int X2 { get; set; }

        /// <summary>
        /// Gets or sets Y-coordinate of the line end point.
        /// </summary>
        public int Y2 { get; set; }

        /// <summary>
        /// Gets or sets the line color.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Draws snap line.
        /// </summary>
        /// <param name="g">Graphics context.</param>
        public void Draw(Graphics g)
        {
            // The pen is disposed after every draw, so each call makes a new one-pixel pen in the
            // current Color.
            using (Pen p = new Pen(Color))
            {
                // The caller owns g and must supply it in the same coordinate space as X1..Y2.
                g.DrawLine(p, X1, Y1, X2, Y2);
            }
        }
    }
}
