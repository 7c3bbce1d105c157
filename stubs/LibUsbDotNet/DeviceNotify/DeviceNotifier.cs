// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses. The stand-in bus is fixed for
// the life of the process (see StandInPrinter), so no plug or unplug is ever reported.
namespace LibUsbDotNet.DeviceNotify
{
    using System;

    public static class DeviceNotifier
    {
        /// <summary>
        /// Runs in static initialisers of USB and MUSB: never throws.
        /// </summary>
        public static IDeviceNotifier OpenDeviceNotifier()
        {
            return new StandInDeviceNotifier();
        }

        private sealed class StandInDeviceNotifier : IDeviceNotifier
        {
            // Nothing is plugged or unplugged while the process runs, so handlers are not kept.
            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify
            {
                add { }
                remove { }
            }
        }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        internal DeviceNotifyEventArgs(UsbDeviceNotifyInfo device, EventType eventType)
        {
            Device = device;
            EventType = eventType;
        }

        public UsbDeviceNotifyInfo Device { get; }

        public EventType EventType { get; }
    }

    /// <summary>
    /// The device a notification is about.
    /// </summary>
    public class UsbDeviceNotifyInfo
    {
        internal UsbDeviceNotifyInfo(int idVendor, int idProduct, string serialNumber)
        {
            IdVendor = idVendor;
            IdProduct = idProduct;
            SerialNumber = serialNumber;
        }

        public int IdVendor { get; }

        public int IdProduct { get; }

        public string SerialNumber { get; }
    }

    public enum EventType
    {
        DeviceArrival = 0x8000,
        DeviceRemoveComplete = 0x8004
    }
}
