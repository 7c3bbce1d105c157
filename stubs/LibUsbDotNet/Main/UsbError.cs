// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Main
{
    using System;

    /// <summary>
    /// Raised through UsbDevice.UsbErrorEvent when a transfer fails or a DataReceived handler
    /// throws. ToString gives the description.
    /// </summary>
    public class UsbError : EventArgs
    {
        private readonly string mDescription;

        internal UsbError(string description)
        {
            mDescription = description;
        }

        public override string ToString()
        {
            return mDescription;
        }
    }
}
