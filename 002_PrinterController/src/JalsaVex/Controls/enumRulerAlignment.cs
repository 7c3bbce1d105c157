namespace JalsaVex.Controls
{
    /// <summary>
    /// The edge a RulerControl's marks grow from: Near is the top (horizontal) or left (vertical)
    /// edge, Far the bottom or right edge, Center both ways from the middle.
    /// </summary>
    public enum enumRulerAlignment
    {
        Near,
        Center,
        Far
    }
}
