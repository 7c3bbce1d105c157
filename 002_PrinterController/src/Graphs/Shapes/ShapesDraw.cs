/*
 * Renders one shape onto a Graphics surface from the drag data kept in a Shapes object. DragDraw
 * reads DrawIndex and sends the shape to a line call, to DrawCircle, DrawSquare or DrawRect, or to
 * a plain ellipse call. Width and height may be negative. The square and rectangle methods turn
 * them positive on the shape itself before drawing, as Calculation does without drawing. Which
 * sizes were negative decides whether the corner comes from CurrentX/CurrentY or from
 * MouseX/MouseY.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Graphs.Shapes
{
    /// <summary>
    /// Holds no state; every method works only on the Pen, Graphics and Shapes it is given.
    /// </summary>
    class ShapesDraw
    {
        /// <summary>
        /// Draws a circle whose diameter is taken from one side of the shape's box, chosen by the
        /// signs and sizes of WidthShapes and HeightShapes; the shape itself is not changed.
        /// </summary>
        public void DrawCircle(Pen penDraw, Graphics graphs, Shapes shape)
        {
            // Hình tròn  : circle , round
            if (shape.WidthShapes <= 0 && shape.HeightShapes <= 0)
            {
                if (shape.WidthShapes < shape.HeightShapes)
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.WidthShapes);
                }
            }
            else if (shape.HeightShapes <= 0)
            {
                if (shape.HeightShapes * -1 < shape.WidthShapes)
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.HeightShapes * -1, shape.HeightShapes);
                }
                else
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.WidthShapes * -1);
                }
            }
            else if (shape.WidthShapes <= 0)
            {
                if (shape.WidthShapes * -1 < shape.HeightShapes)
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.WidthShapes * -1);
                }
                else
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.HeightShapes * -1, shape.HeightShapes);
                }
            }
            else if (shape.WidthShapes > 0 && shape.HeightShapes > 0)
            {
                // With both sides positive the smaller side is the diameter, so width 80 and
                // height 50 draw a 50 by 50 circle at CurrentX, CurrentY.
                if (shape.WidthShapes > shape.HeightShapes)
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.WidthShapes);
                }
            }


        }
        /// <summary>
        /// Draws a square whose side is the smaller of the absolute width and height. Negative
        /// sizes are flipped to positive on the shape itself, so the caller sees positive values
        /// afterwards and a later call takes the all-positive branch.
        /// </summary>
        public void DrawSquare(Pen penDraw, Graphics graphs, Shapes shape)
        {
            // Hình vuông : squre
            if (shape.HeightShapes <= 0 && shape.WidthShapes <= 0)
            {
                // Both sizes negative: with CurrentX 200, width -100 and height -60 become 100 and
                // 60. Width is larger, so the second branch draws a 60 by 60 square at x 140, y
                // MouseY.
                shape.HeightShapes *= -1;
                shape.WidthShapes *= -1;

                // for draw (200,200,-100,-100) Default.
                // Vẽ ngược trên/trái
                if (shape.HeightShapes >= shape.WidthShapes)
                {
                    graphs.DrawRectangle(penDraw, shape.MouseX, shape.CurrentY - shape.WidthShapes, shape.WidthShapes, shape.WidthShapes);
                }
                else if (shape.WidthShapes > shape.HeightShapes)
                {
                    graphs.DrawRectangle(penDraw, shape.CurrentX - shape.HeightShapes, shape.MouseY, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    throw new Exception("Case 2 DragDraw");
                }


            }
            else if (shape.WidthShapes <= 0)
            {
                // Only the width negative: the square reaches left of CurrentX by its side length
                // while its top stays at CurrentY.
                shape.WidthShapes *= -1;
                if (shape.HeightShapes >= shape.WidthShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX - shape.WidthShapes, shape.CurrentY, shape.WidthShapes, shape.WidthShapes);
                }
                else if (shape.WidthShapes > shape.HeightShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX - shape.HeightShapes, shape.CurrentY, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    throw new Exception("Case 2 DragDraw");
                }
            }
            else if (shape.HeightShapes <= 0)
            {
                // Only the height negative: the square's top is moved up from CurrentY by its side
                // length while its left edge stays at CurrentX.
                shape.HeightShapes *= -1;

                if (shape.HeightShapes >= shape.WidthShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX, shape.CurrentY - shape.WidthShapes, shape.WidthShapes, shape.WidthShapes);
                }
                else if (shape.WidthShapes > shape.HeightShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX, shape.CurrentY - shape.HeightShapes, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    throw new Exception("Case 2 DragDraw");
                }
            }
            else
            {
                // Both sizes positive: the square starts at CurrentX, CurrentY, and equal sides
                // take this first branch.
                if (shape.HeightShapes >= shape.WidthShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.WidthShapes);
                }
                else if (shape.WidthShapes > shape.HeightShapes)
                {

                    graphs.DrawRectangle(penDraw, shape.CurrentX, shape.CurrentY, shape.HeightShapes, shape.HeightShapes);
                }
                else
                {
                    throw new Exception("Case 2 DragDraw");
                }
            }
        }
        /// <summary>
        /// Draws the dragged rectangle with positive sizes. Negative sizes are flipped on the shape
        /// itself, and for each flipped side the left or top edge is taken from MouseX or MouseY.
        /// For example, width -80 and height 50 become 80 and 50, drawn at MouseX, CurrentY.
        /// </summary>
        public void DrawRect(Pen penDraw, Graphics graphs, Shapes shape)
        {
            // Hình chữ nhật : rectangle , rect ,range
            if (shape.HeightShapes <= 0 && shape.WidthShapes <= 0)
            {
                shape.HeightShapes *= -1;
                shape.WidthShapes *= -1;
                graphs.DrawRectangle(penDraw, shape.MouseX, shape.MouseY, shape.WidthShapes, shape.HeightShapes);
            }
            else if (shape.WidthShapes <= 0)
            {
                shape.WidthShapes *= -1;
                graphs.DrawRectangle(penDraw, shape.MouseX, shape.CurrentY, shape.WidthShapes, shape.HeightShapes);
            }
            else if (shape.HeightShapes <= 0)
            {
                shape.HeightShapes *= -1;
                graphs.DrawRectangle(penDraw, shape.CurrentX, shape.MouseY, shape.WidthShapes, shape.HeightShapes);
            }
            else
            {
                graphs.DrawRectangle(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.HeightShapes);
            }
        }
        /// <summary>
        /// Draw By DrawIndex
        /// </summary>
        /// <param name="penDraw"></param>
        /// <param name="graphs"></param>
        /// <param name="shape"></param>
        public void DragDraw(Pen penDraw, Graphics graphs, Shapes shape)
        {
            // There is no default branch, so an index outside 0 to 5 draws nothing, just as 0
            // does.
            switch (shape.DrawIndex)
            {
                case 0: //Selection shape
                    break;
                case 1: //Draw Line
                    graphs.DrawLine(penDraw, shape.CurrentX, shape.CurrentY, shape.MouseX, shape.MouseY);
                    break;
                case 2://Draw circle
                    DrawCircle(penDraw, graphs, shape);
                    break;
                case 3://Draw Square
                    DrawSquare(penDraw, graphs, shape);
                    break;
                case 4://Draw rectangle
                    DrawRect(penDraw, graphs, shape);
                    break;
                // Index 5 passes width and height unchanged, without the sign handling the other
                // shape cases apply.
                case 5:
                    graphs.DrawEllipse(penDraw, shape.CurrentX, shape.CurrentY, shape.WidthShapes, shape.HeightShapes);
                    break;
            }
        }
        /// <summary>
        /// Makes WidthShapes and HeightShapes non-negative in place, using the same branches as
        /// DrawRect but drawing nothing. A zero side stays zero, and (-30, 0) becomes (30, 0)
        /// through the first branch.
        /// </summary>
        public void Calculation(Shapes shape)
        {
            // For rect
            if (shape.HeightShapes <= 0 && shape.WidthShapes <= 0)
            {
                shape.HeightShapes *= -1;
                shape.WidthShapes *= -1;
            }
            else if (shape.WidthShapes <= 0)
            {
                shape.WidthShapes *= -1;
            }
            else if (shape.HeightShapes <= 0)
            {
                shape.HeightShapes *= -1;
            }
        }
    }
}
