// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Main
{
    /// <summary>
    /// Result of a transfer. None and Success are the same value, so callers may compare with
    /// either.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// A write on a device that was closed (Close, UsbDevice.Exit): nothing reaches the printer.
        /// </summary>
        DeviceNotFound = -16364,
        None = 0,
        Success = 0
    }
}
