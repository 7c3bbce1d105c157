namespace Printer.Controller
{
    /// <summary>
    /// Printer states; the trailing hex notes give the code of each member.
    /// </summary>
    public enum PrinterStatus
    {
        PowerOn,                     // 0x00
        PowerOff,                    // 0x01
        Printing,                    // 0x02
        Ready,                       // 0x03
        Purging,                     // 0x04
        Cancel,                      // 0x05
        Error,                       // 0x06
        Pause                        // 0x07
    }
}
