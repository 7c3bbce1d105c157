// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Info
{
    /// <summary>
    /// Descriptor strings of an opened device.
    /// </summary>
    public class UsbDeviceInfo
    {
        internal UsbDeviceInfo(string serialString)
        {
            SerialString = serialString;
        }

        /// <summary>
        /// The serial number string descriptor.
        /// </summary>
        public string SerialString { get; }
    }
}
