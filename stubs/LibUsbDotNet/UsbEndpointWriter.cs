// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet
{
    using System;
    using LibUsbDotNet.Main;

    /// <summary>
    /// The OUT endpoint 0x02 of a handle.
    /// </summary>
    public class UsbEndpointWriter
    {
        private readonly UsbDevice mDevice;

        internal UsbEndpointWriter(UsbDevice device)
        {
            mDevice = device;
        }

        /// <summary>
        /// Writes the whole buffer as one transfer. The stand-in printer takes it at once, so the
        /// timeout is never reached.
        /// </summary>
        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            ErrorCode result = mDevice.Transfer(buffer, buffer.Length);
            transferLength = result == ErrorCode.None ? buffer.Length : 0;
            if (result != ErrorCode.None)
            {
                UsbDevice.RaiseUsbError(this, "Write failed: " + result);
            }
            return result;
        }
    }
}
