// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses. The devices on the bus are the
// stand-in printers of StandInPrinter.cs.
namespace LibUsbDotNet
{
    using System;
    using System.Collections.Generic;
    using LibUsbDotNet.Info;
    using LibUsbDotNet.Main;

    /// <summary>
    /// An opened handle on a device. A "whole" device: it also selects its configuration and
    /// claims its interface through IUsbDevice.
    /// </summary>
    public class UsbDevice : IUsbDevice
    {
        private static readonly object mOpenLock = new object();
        private static readonly List<UsbDevice> mOpenDevices = new List<UsbDevice>();

        private readonly UsbDeviceInfo mInfo;
        private UsbEndpointReader mReader;
        private UsbEndpointWriter mWriter;
        private bool mIsOpen;

        internal UsbDevice(StandInPrinter printer)
        {
            Printer = printer;
            mInfo = new UsbDeviceInfo(printer.SerialNumber);
            mIsOpen = true;
            lock (mOpenLock)
            {
                mOpenDevices.Add(this);
            }
        }

        internal StandInPrinter Printer { get; }

        /// <summary>
        /// The devices with the printer's kind on the bus now (empty when the stand-in starts
        /// unplugged).
        /// </summary>
        public static UsbRegDeviceList AllDevices
        {
            get { return new UsbRegDeviceList(StandInPrinter.Plugged); }
        }

        public static event EventHandler<UsbError> UsbErrorEvent;

        internal static void RaiseUsbError(object sender, string description)
        {
            EventHandler<UsbError> handler = UsbErrorEvent;
            if (handler != null)
            {
                handler(sender, new UsbError(description));
            }
        }

        /// <summary>
        /// Shuts the library down: every handle still open is closed and its reader stops.
        /// </summary>
        public static void Exit()
        {
            UsbDevice[] devices;
            lock (mOpenLock)
            {
                devices = mOpenDevices.ToArray();
            }
            foreach (UsbDevice device in devices)
            {
                device.Close();
            }
        }

        /// <summary>
        /// The handle opened last that is still open (the one the program holds), or null.
        /// </summary>
        internal static UsbDevice LastOpened()
        {
            lock (mOpenLock)
            {
                return mOpenDevices.Count > 0 ? mOpenDevices[mOpenDevices.Count - 1] : null;
            }
        }

        public bool IsOpen
        {
            get { return mIsOpen; }
        }

        public UsbDeviceInfo Info
        {
            get { return mInfo; }
        }

        public bool SetConfiguration(byte config)
        {
            // The printer has one configuration, number 1.
            return mIsOpen && config == 1;
        }

        public bool ClaimInterface(int interfaceID)
        {
            // The printer has one interface, number 0.
            return mIsOpen && interfaceID == 0;
        }

        /// <summary>
        /// Returns the reader of this handle (the same one when asked again).
        /// </summary>
        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            if (mReader == null)
            {
                mReader = new UsbEndpointReader(this);
            }
            return mReader;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID)
        {
            if (mWriter == null)
            {
                mWriter = new UsbEndpointWriter(this);
            }
            return mWriter;
        }

        /// <summary>
        /// Closes the handle: its reader stops and later writes fail with DeviceNotFound.
        /// </summary>
        public bool Close()
        {
            mIsOpen = false;
            if (mReader != null)
            {
                mReader.Stop();
            }
            lock (mOpenLock)
            {
                mOpenDevices.Remove(this);
            }
            return true;
        }

        /// <summary>
        /// One OUT transfer: the bytes go to the printer, which answers on this handle.
        /// </summary>
        internal ErrorCode Transfer(byte[] buffer, int count)
        {
            if (!mIsOpen)
            {
                return ErrorCode.DeviceNotFound;
            }
            Printer.Receive(this, buffer, count);
            return ErrorCode.None;
        }

        /// <summary>
        /// One IN message from the printer. It waits in the reader until reading is enabled; a
        /// message for a handle without a reader, or a closed one, is lost.
        /// </summary>
        internal void Deliver(byte[] message)
        {
            UsbEndpointReader reader = mReader;
            if (mIsOpen && reader != null)
            {
                reader.Enqueue(message);
            }
        }
    }

    /// <summary>
    /// A "whole" device: configuration and interface are chosen by the caller.
    /// </summary>
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);

        bool ClaimInterface(int interfaceID);
    }
}
