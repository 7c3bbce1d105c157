namespace JalsaVex.Controls
{
    /// <summary>
    /// The direction a RulerControl runs in.
    /// </summary>
    public enum enumOrientation
    {
        Horizontal,
        Vertical
    }
}
