// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet.Main
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// One attached device as the bus lists it, before it is opened.
    /// </summary>
    public class UsbRegistry
    {
        private readonly StandInPrinter mPrinter;

        internal UsbRegistry(StandInPrinter printer)
        {
            mPrinter = printer;
        }

        public int Vid
        {
            get { return StandInPrinter.VendorId; }
        }

        public int Pid
        {
            get { return StandInPrinter.ProductId; }
        }

        /// <summary>
        /// Opens a new handle on the device. Each handle has its own endpoints; the printer
        /// answers on the handle that wrote the command.
        /// </summary>
        public bool Open(out UsbDevice usbDevice)
        {
            usbDevice = new UsbDevice(mPrinter);
            return true;
        }

        /// <summary>
        /// Opens the device and returns the handle (a new one on every read, as Open does).
        /// </summary>
        public UsbDevice Device
        {
            get
            {
                UsbDevice usbDevice;
                Open(out usbDevice);
                return usbDevice;
            }
        }
    }

    /// <summary>
    /// The devices on the bus when UsbDevice.AllDevices was read.
    /// </summary>
    public class UsbRegDeviceList : IEnumerable<UsbRegistry>
    {
        private readonly List<UsbRegistry> mList = new List<UsbRegistry>();

        internal UsbRegDeviceList(IEnumerable<StandInPrinter> printers)
        {
            foreach (StandInPrinter printer in printers)
            {
                mList.Add(new UsbRegistry(printer));
            }
        }

        public IEnumerator<UsbRegistry> GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
