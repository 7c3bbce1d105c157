namespace Printer.Controller
{
    /// <summary>
    /// Different categories of GaltevanSmartCard
    /// </summary>
    public enum Categories { 
        /// <summary>
        /// Explicit values; 2 is unused, so numbers cannot be treated as a dense range.
        /// </summary>
        GaltevanNoneSmartCard = 0,
        GalteVanSmartCard = 1,
        DominoSmartCard = 3
    }

}

/// <summary>
/// Different authorities of logged in user
/// </summary>
public enum Authorities {
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no authority.
    /// </summary>
    Admin = 1,
    Supervisor = 2,
    User = 3
}
