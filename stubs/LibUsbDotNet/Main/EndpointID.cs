// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Main
{
    /// <summary>
    /// IN endpoints. The printer answers on 0x81.
    /// </summary>
    public enum ReadEndpointID : byte
    {
        Ep01 = 0x81
    }

    /// <summary>
    /// OUT endpoints. The printer takes commands and image data on 0x02.
    /// </summary>
    public enum WriteEndpointID : byte
    {
        Ep02 = 0x02
    }
}
