// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Main
{
    using System;

    /// <summary>
    /// One message read from an IN endpoint: the first Count bytes of Buffer.
    /// </summary>
    public class EndpointDataEventArgs : EventArgs
    {
        internal EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }

        public byte[] Buffer { get; }

        public int Count { get; }
    }
}
