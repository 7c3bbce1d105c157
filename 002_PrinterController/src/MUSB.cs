/*
 * Finds and drives up to four USB printers, identified by vendor ID 260 and product ID 4128,
 * through LibUsbDotNet. Each printer gets a slot from 0 to 3 that indexes the parallel static
 * arrays of devices, endpoint readers, endpoint writers, names and serials. Init scans the
 * registered devices, skips serials listed in Printer.txt, opens the rest in order and sends a
 * start command to each slot; the per-slot read handlers then store the name each printer reports.
 * Callers send commands by slot, and StopAll or StopDataReceive end reading. All state is static
 * and shared by every caller and handler.
 */
using System;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using LibUsbDotNet.DeviceNotify;

using System.Linq;
using System.Text;
using Printer.Controller;
using System.IO;

namespace Printer.Controller
{
    public class MUSB
    {
        #region Init
        /// <summary>
        /// Opened when the class is first used.
        /// </summary>
        public static IDeviceNotifier UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
        private static UsbRegDeviceList mRegDevices;

        /// <summary>
        /// Slot arrays: an index from 0 to 3 means the same printer in each array, so any slot
        /// number passed in must be below 4.
        /// </summary>
        private static UsbDevice[] mUsbDevice = new UsbDevice[4];
        private static UsbEndpointReader[] mEpReader = new UsbEndpointReader[4];
        private static UsbEndpointWriter[] mEpWriter = new UsbEndpointWriter[4];
        private static string mLogFileName = string.Empty;

        /// <summary>
        /// Subscribed in Init; USB errors are ignored here.
        /// </summary>
        private static void UsbGlobals_UsbErrorEvent(object sender, UsbError e)
        { }
        public static bool init;
        public static int Page = 0;
        public static bool _Continueu = false;
        public static string[] NamePrinter = new string[4];
        public static string[] SerialPrinter = new string[4];
        /// <summary>
        /// Slot of the printer whose name arrived last.
        /// </summary>
        public static int IPrinter;
        /////////////
        public static string MessFromPrinter;
        public static double Speed = 0;
        public static string Status="Power Off";
        /////////////
        static void mEp_DataReceived0(object sender, EndpointDataEventArgs e)
        {
            // A message starting with "N" carries the printer name, e.g. "NPrinterA" stores
            // "PrinterA" in slot 0; other messages are ignored.
            string Mess = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
            if (Mess.Substring(0, 1) == "N")
            {
                IPrinter = 0;
                NamePrinter[IPrinter] = Mess.Substring(1, Mess.Length - 1);
            }
        }
        static void mEp_DataReceived1(object sender, EndpointDataEventArgs e)
        {
            // Same as the slot 0 handler, storing the name in slot 1.
            string Mess = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
            if (Mess.Substring(0, 1) == "N")
            {
                IPrinter = 1;
                NamePrinter[IPrinter] = Mess.Substring(1, Mess.Length - 1);
            }
        }
        static void mEp_DataReceived2(object sender, EndpointDataEventArgs e)
        {
            // Same as the slot 0 handler, storing the name in slot 2.
            string Mess = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
            if (Mess.Substring(0, 1) == "N")
            {
                IPrinter = 2;
                
                NamePrinter[IPrinter] = Mess.Substring(1, Mess.Length - 1);
            }
        }
        static void mEp_DataReceived3(object sender, EndpointDataEventArgs e)
        {
            // Same as the slot 0 handler, storing the name in slot 3.
            string Mess = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
            if (Mess.Substring(0, 1) == "N")
            {
                IPrinter = 3;
                NamePrinter[IPrinter] = Mess.Substring(1, Mess.Length - 1);
            }
        }
        static void mEp_DataReceived(object sender, EndpointDataEventArgs e)
        {
                // Decodes status replies: "L" sets _Continueu and, when followed by a value,
                // stores the speed and counts a page; "S" only updates the speed. E.g. "L12.5"
                // gives Speed 12.5 and one more page, while "L" alone just sets the flag.
                MessFromPrinter = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
                if (MessFromPrinter.Substring(0, 1) == "L")
                {
                    _Continueu = true;
                    if (MessFromPrinter.Length > 1)
                    {
                        Speed = Convert.ToDouble(MessFromPrinter.Substring(1, MessFromPrinter.Length - 1));
                        USB.Page++;
                    }
                }
                else if (MessFromPrinter.Substring(0, 1) == "S")
                {
                    Speed = Convert.ToDouble(MessFromPrinter.Substring(1, MessFromPrinter.Length - 1));
                }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Opens one registered printer into slot arr (0 to 3) and wires that slot's reader; if the
        /// device cannot be opened it returns false and leaves the slot empty.
        /// </summary>
        private static bool openDevice(UsbRegistry regDevice,int arr,string serial)
        {
            bool HasPrinter = false;
     
            if (regDevice.Open(out mUsbDevice[arr]))
            {
                HasPrinter = true;
                // If this is a "whole" usb device (libusb-win32, linux libusb)
                // it will have an IUsbDevice interface. If not (WinUSB) the 
                // variable will be null indicating this is an interface of a 
                // device.
                IUsbDevice wholeUsbDevice = mUsbDevice[arr] as IUsbDevice;
                if (!ReferenceEquals(wholeUsbDevice, null))
                {
                    // This is a "whole" USB device. Before it can be used, 
                    // the desired configuration and interface must be selected.

                    // Select config #1
                    wholeUsbDevice.SetConfiguration((byte)1);

                    // Claim interface #0.
                    wholeUsbDevice.ClaimInterface(0);
                }

                if (HasPrinter)
                {
                    #region Read/Write endpoint
                    // Endpoint 1 is read and endpoint 2 is written for every slot.
                    mEpReader[arr] = mUsbDevice[arr].OpenEndpointReader(ReadEndpointID.Ep01);//IN
                    mEpWriter[arr] = mUsbDevice[arr].OpenEndpointWriter(WriteEndpointID.Ep02);//OUT
                    #endregion 

                    // Each slot gets its own handler so a reported name lands in the matching
                    // NamePrinter entry.
                    switch (arr)
                    {
                        case 0:
                            mEpReader[arr].DataReceived += (new EventHandler<EndpointDataEventArgs>(mEp_DataReceived0));
                            SerialPrinter[arr] = serial;
                            break;
                        case 1:
                            mEpReader[arr].DataReceived += (new EventHandler<EndpointDataEventArgs>(mEp_DataReceived1));
                            SerialPrinter[arr] = serial;
                            break;
                        case 2:
                            mEpReader[arr].DataReceived += (new EventHandler<EndpointDataEventArgs>(mEp_DataReceived2));
                            SerialPrinter[arr] = serial;
                            break;
                        case 3:
                            mEpReader[arr].DataReceived += (new EventHandler<EndpointDataEventArgs>(mEp_DataReceived3));
                            SerialPrinter[arr] = serial;
                            break;
                        default:    
                            break;
                    }

                    // Pending data is flushed before event-driven receiving is switched on below.
                    mEpReader[arr].Flush();
                }
            }

            if (HasPrinter)
            {
                // Receiving starts only after the handler is attached and the reader flushed.
                mEpReader[arr].DataReceivedEnabled = true;
            }
            else
            {
                // A device that failed to open is closed if needed and its slot cleared.
                if (!ReferenceEquals(mUsbDevice[arr], null))
                {
                    if (mUsbDevice[arr].IsOpen)
                        mUsbDevice[arr].Close();
                    mUsbDevice[arr] = null;
                }
            }
            return HasPrinter;
        }
        public static void StopDataReceive( int arr)
        {
            // Only switches off events for that slot; the device stays open.
            mEpReader[arr].DataReceivedEnabled = false;
        }
        public static void StopAll()
        {
            try
            {
                // Devices are closed in slot order; an exception on any slot, such as one never
                // opened, skips the remaining steps and is swallowed.
                mEpReader[0].Device.Close();
                mEpReader[1].Device.Close();
                mEpReader[2].Device.Close();
                mEpReader[3].Device.Close();
            
            // sau do stop data receive
            mEpReader[0].DataReceivedEnabled = false;
            mEpReader[1].DataReceivedEnabled = false;
            mEpReader[2].DataReceivedEnabled = false;
            mEpReader[3].DataReceivedEnabled = false;
            }
            catch { }
        }
        private static void OnDeviceNotifyEvent( object sender,DeviceNotifyEventArgs e)
        {
            try {
               
                // Only events for the printer's vendor and product IDs are handled; all exceptions
                // are swallowed.
                if ( e.Device.IdProduct == 4128 &&  e.Device.IdVendor == 260)
                {
                    if (e.EventType == EventType.DeviceArrival) //plug in
                    {
                        // On plug-in all devices are rescanned and every matching printer is
                        // reopened from slot 0, without the Printer.txt check that Init applies.
                        mRegDevices = UsbDevice.AllDevices;
                        string serial = e.Device.SerialNumber;
                        int arr = 0;
                        foreach (UsbRegistry regDevice in mRegDevices)
                        {
                            if (regDevice.Vid == 260 && regDevice.Pid == 4128)
                            {
                                Status = "Power On";
                                openDevice(regDevice, arr, e.Device.SerialNumber);
                                arr++;
                            }
                        }
                        
                    }
                    else if (e.EventType == EventType.DeviceRemoveComplete)//plug out
                    {
                        // On removal the status is set and LibUsbDotNet's UsbDevice.Exit is
                        // called.
                        Status = "Power Off";
                        LibUsbDotNet.UsbDevice.Exit();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public static bool Init()
        {
            LibUsbDotNet.UsbDevice.UsbErrorEvent
                += (new EventHandler<UsbError>(UsbGlobals_UsbErrorEvent));
            mRegDevices = UsbDevice.AllDevices;
            // Each scan starts afresh, so a rescan leaves no row of a printer gone or now listed.
            init = false;
            Array.Clear(NamePrinter, 0, 4);
            Array.Clear(SerialPrinter, 0, 4);
            int arr = 0;
            foreach (UsbRegistry regDevice in mRegDevices)
            {
                // Slots are filled in scan order with matching printers whose serial is not in
                // Printer.txt; init reflects only the last open attempt.
                if (regDevice.Vid == 260 && regDevice.Pid == 4128)
                {
                    if (CheckSerial(regDevice.Device.Info.SerialString) == 0)
                    {
                        init = openDevice(regDevice, arr, regDevice.Device.Info.SerialString);
                        arr++;
                    }
                }
            }
            // Sends "1R1\0" to slots 0 through arr with its second byte replaced by 138;
            // SendCommand returns false rather than throwing for a slot with no writer.
            for (int i = 0; i <= arr; i++)
            {
                SendCommand("1R1\0", (byte)138, i);
            }
            return init;
        }
        /// <summary>
        /// Returns 1 if a line of Printer.txt, read from the working directory, equals serial
        /// exactly, otherwise 0; a missing file makes the StreamReader constructor throw.
        /// </summary>
        public static int CheckSerial(string serial)
        {
            StreamReader _read = new StreamReader("Printer.txt");
            string line;
            int dem=0;
            while ((line = _read.ReadLine()) != null)
            {
                if (line == serial)
                {
                    dem=1;
                    break;
                }
            }
            _read.Close();
            return  dem;
        }
        public static void SendCommandByte(object para,int arr)
        {
            int bytesWritten;
            // para must be a byte array; the write uses a 700 ms timeout and its result is not
            // acted on.
            byte[] commandByte = (byte[])para;
            
            if (mEpWriter[arr].Write(commandByte, 700, out bytesWritten) == ErrorCode.None)
            {
            }
            else
            {
            }
        }
        public static bool SendCommand(string Command, byte ByteZero, int arr)
        {
            int bytesWritten;
            // Command becomes ASCII bytes and the byte at index 1 is replaced, e.g. "1R1\0" with
            // 138 gives bytes 49, 138, 49, 0. This runs before the try, so a command shorter than
            // two characters throws to the caller.
            byte[] commandByte = System.Text.Encoding.ASCII.GetBytes(Command);
            commandByte[1] = ByteZero;
            try
            {
                
                // Returns true only when the 200 ms write reports no error; any exception gives
                // false.
                if (mEpWriter[arr].Write(commandByte, 200, out bytesWritten) == ErrorCode.None)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                return false;
            }
        }

        #endregion

       
    }
}
