namespace JalsaVex.Controls
{
    /// <summary>
    /// The unit a RulerControl counts in. The main form names each unit two ways (Pixel, Inch,
    /// Centimeter, Millimeter or Milimeter, Point; and mil, inches, cm, mm, pt), so the second
    /// names are the same members. mil is the screen-pixel unit, as the form's scroll handler
    /// treats it.
    /// </summary>
    public enum enumScaleMode
    {
        mil,
        inches,
        cm,
        mm,
        pt,
        Pixel = mil,
        Inch = inches,
        Centimeter = cm,
        Millimeter = mm,
        Milimeter = mm,
        Point = pt
    }
}
