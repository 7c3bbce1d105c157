/*
 * Drives a USB printer through LibUsbDotNet, keeping all its state in static fields. Init and the
 * plug notifier open a matching device, claim its interface and connect the endpoint 1 reader to
 * mEp_DataReceived; a background thread then asks for the printer category and the ink level.
 * SendCommand sends commands after overwriting their second byte with a command code (remapped
 * when the Domino setting is on) and writes them to endpoint 2. SendCommandByte writes raw
 * transfers and then sends a follow-up command. Replies are dispatched on their first letter to
 * update shared fields such as Page, InkLevel, Speed, PauseSend and the cartridge status, and
 * listeners are then told to refresh.
 */
namespace Printer.Controller
{
    using ShapesEditorDll;

    #region Using

    using LibUsbDotNet;
    using LibUsbDotNet.DeviceNotify;
    using LibUsbDotNet.Main;
    using System;
    using System.Text;
    using System.Threading;
    using System.Diagnostics;

    #endregion

    public class USB
    {

        #region Delegates

        private delegate bool OpenDeviceDelegate(UsbRegistry regDevice);

        #endregion

        #region Variables

        /// <summary>
        /// Takes the bytes as object and casts them to byte[]. The transfer is written with a 700
        /// ms timeout. The follow-up command with code 255 is sent only when that write returns
        /// ErrorCode.Success.
        /// </summary>
        public static void SendCommandByte(object para)
        {
            Stopwatch sWatch = Stopwatch.StartNew();
            int iSent;
            byte[] Message = (byte[])para;
            SentData?.Invoke(Message, EventArgs.Empty);

            if (mEpWriter2.Write(Message, 700, out iSent) == ErrorCode.Success)
            {
                SendCommand("1Z\0", 255);
            }
        }

        /// <summary>
        /// Set true whenever a page-finished reply arrives (L with data, Q0 or R0); this class
        /// never sets it back to false.
        /// </summary>
        public static bool _Continueu = false;
        // Create a device notifier for USB device plug and unplug.
        public static IDeviceNotifier UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();

        static UsbEndpointReader mEpReader;
        static UsbEndpointWriter mEpWriter2, mEpWriter5;
        /// <summary>
        /// Holds the currently opened device. openDevice overwrites it, and sets it back to null
        /// when opening fails.
        /// </summary>
        static UsbDevice mUsbDevice = null;
        static UsbRegDeviceList mRegDevices;
        static String mLogFileName = string.Empty;
        /// <summary>
        /// Incremented on every Q0 reply. On L-with-data and R0 replies it is incremented only
        /// while ShareValues.isrunning is set, and those replies then clear that flag.
        /// </summary>
        public static Int32 Page = 0;
        private static Int32 i = 0, j = 0;
        public static Double Speed = 0, TimeSpeed = 0;
        public static Double InkLevel = 0, TotalDot = 0, InkUse = 0;
        public static Boolean Refresh = false, Reconnect = false, Cartridge = false, PauseSend = false;
        public static int DropSize = 0;
        public static bool init;
        public static string MessFromPrinter;
        public static double TotalPicoliter = 30;
        public static PODProccess.Controllers.PODListener _PODListener;
        public static bool flag = false;
        public static PrinterStatus Status = PrinterStatus.PowerOff;
        /// <summary>
        /// Raised with each transfer written to the printer (the bytes as the sender), for the USB
        /// data window.
        /// </summary>
        public static event EventHandler SentData;

        #endregion

        #region Events

        /// <summary>
        /// Reacts only to the printer's product and vendor ids; 260 here is the same value as 0x104
        /// in the registry check. On arrival it enumerates devices again and opens the first match,
        /// without the serial filter that Init applies. On removal it sets PowerOff, clears the
        /// cartridge state, releases LibUsbDotNet with UsbDevice.Exit and logs the disconnect.
        /// </summary>
        private static void OnDeviceNotifyEvent(object sender, DeviceNotifyEventArgs e)
        {
            try
            {
                if (e.Device.IdProduct == 4128 && e.Device.IdVendor == 260)
                {
                    if (e.EventType == EventType.DeviceArrival)
                    {
                        mRegDevices = UsbDevice.AllDevices;
                        foreach (UsbRegistry DevReg in mRegDevices)
                        {
                            if (DevReg.Vid == 0x104 && DevReg.Pid == 4128)
                            {
                                openDevice(DevReg);
                                // When ShareValues.WaitingForNewConnection is set, no refresh is
                                // raised here; only the PowerOn set inside openDevice applies.
                                if (!Common.ShareValues.WaitingForNewConnection)
                                {
                                    Status = PrinterStatus.PowerOn;
                                    Common.ShareValues.RaiseUpdateCommand(null, EventArgs.Empty);
                                }
                                break;
                            }
                        }

                    }
                    else if (e.EventType == EventType.DeviceRemoveComplete)
                    {
                        Common.ShareValues.RaiseUSBRemovedCommand();
                        Status = PrinterStatus.PowerOff;
                        Common.ShareValues.RaiseUpdateCommand(null, EventArgs.Empty);
                        Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.Null;
                        Cartridge = false;
                        UsbDevice.Exit();
                        Frm_Main.WriteLogInformation("EventLog.xml", "Printer was disconnected ", "");
                    }
                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the registry entry into mUsbDevice. For a whole device it selects configuration 1
        /// and claims interface 0 before any endpoint is used. On success the endpoint 1 reader is
        /// connected to mEp_DataReceived, flushed and then enabled; on failure a half-open device
        /// is closed and cleared. Returns whether the open succeeded.
        /// </summary>
        private static bool openDevice(UsbRegistry regDevice)
        {
            bool opened = false;

            if (regDevice.Open(out mUsbDevice))
            {
                opened = true;
                IUsbDevice wholeUsbDevice = mUsbDevice as IUsbDevice;
                if (!ReferenceEquals(wholeUsbDevice, null))
                {
                    // This is a "whole" USB device. Before it can be used, 
                    // the desired configuration and interface must be selected.

                    // Select config #1
                    wholeUsbDevice.SetConfiguration(1);

                    // Claim interface #0.
                    wholeUsbDevice.ClaimInterface(0);
                }

                
                if (opened)
                {
                    mEpReader = mUsbDevice.OpenEndpointReader(ReadEndpointID.Ep01);
                    mEpWriter2 = mUsbDevice.OpenEndpointWriter(WriteEndpointID.Ep02);
                    Status = PrinterStatus.PowerOn;
                    // The handler is subscribed before Flush and before DataReceivedEnabled is set
                    // below, so the first reply after enabling is already handled.
                    mEpReader.DataReceived += (mEp_DataReceived);
                    mEpReader.Flush();
                }
            }
            
            if (opened)
            {
                // Enable the event.
                mEpReader.DataReceivedEnabled = true;
            }
            else
            {
                // reset and nulls the usb device so another connection can be established
                if (!ReferenceEquals(mUsbDevice, null))
                {
                    if (mUsbDevice.IsOpen) mUsbDevice.Close();
                    mUsbDevice = null;
                }
            }
            // The delayed queries run whatever the open result was. The category is asked one
            // second before the ink level; the M reply sets PrinterInfo.Category, which the
            // page-finished ink arithmetic branches on.
            if (!Common.ShareValues.WaitingForNewConnection)
            {
                new Thread(() =>
                {
                    Thread.Sleep(1000);
                    PrinterInfo.AskCategogy();
                    Thread.Sleep(1000);
                    SendAskInkLevel();
                })
                { IsBackground = true }.Start();
            }
            
            return opened;
        }

        /// <summary>
        /// Handles data events for USB and writes the data in to the console window.
        /// </summary>
        private static void mEp_DataReceived(object sender, EndpointDataEventArgs e)
        {
            // Each transfer is decoded as one message. Its first character selects the case, and
            // two-character codes such as Q0 or A2 are compared on the first two characters.
            MessFromPrinter = Encoding.UTF8.GetString(e.Buffer, 0, e.Count);
            Debug.WriteLine("--> " + MessFromPrinter);
            Common.ShareValues.RaiseReceivedData(MessFromPrinter, EventArgs.Empty);
            switch (MessFromPrinter.Substring(0, 1))
            {
                case "L":
                    Refresh = false;
                    i++;
                    Console.WriteLine("Nhan lenh L: {0}", i);
                    if (MessFromPrinter.Length > 1)
                    {
                        j++;
                        Console.WriteLine("L co du lieu: {0}", j);
                        try
                        {
                            _Continueu = true;
                            if (Common.ShareValues.isrunning)
                            {
                                Common.ShareValues.isrunning = false;
                                Page++;
                                Common.ShareValues.RaiseSendResponseCommand(null, EventArgs.Empty);
                                Console.WriteLine("phan hoi tu Chi Mai");
                            }
                            if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
                            {
                                // Worked example: with TotalPicoliter 30 and TotalDot 1,000,000,
                                // one page costs 30,000,000 / 1,000,000,000 = 0.03. That is taken
                                // off InkLevel, which cannot go below 0. For smart-card printers
                                // it is added to InkUse on every page.
                                InkLevel -= ((TotalPicoliter * TotalDot) / 1000000000);
                                if (InkLevel < 0)
                                    InkLevel = 0;
                                InkUse += (TotalPicoliter * TotalDot) / 1000000000;
                            }
                            else
                            {
                                // For other printers, InkUse grows only while InkLevel is at least
                                // 0.4, checked before the subtraction. Below that the level still
                                // falls to 0, but usage stops being counted.
                                if (InkLevel >= 0.4)
                                {
                                    InkUse += (TotalPicoliter * TotalDot) / 1000000000;
                                }
                                InkLevel -= ((TotalPicoliter * TotalDot) / 1000000000);
                                if (InkLevel < 0)
                                    InkLevel = 0;
                            }
                            // A reply of at least 10 characters carries the speed in characters
                            // 1–5 and the time in characters 6–9: "L001200025" gives Speed 120 and
                            // TimeSpeed 25. A non-numeric field throws into the catch, and parsing
                            // stops at that field.
                            if (MessFromPrinter.Length > 9)
                            {
                                Speed = Convert.ToDouble(MessFromPrinter.Substring(1, 5));

                                TimeSpeed = Convert.ToDouble(MessFromPrinter.Substring(6, 4));
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case "S":

                    try
                    {
                        if (MessFromPrinter.Length > 9)
                        {
                            Speed = Convert.ToDouble(MessFromPrinter.Substring(1, 5));

                            TimeSpeed = Convert.ToDouble(MessFromPrinter.Substring(6, 4));
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case "Q":
                    if (MessFromPrinter.Substring(0, 2) == "Q0")
                    {
                        try
                        {
                            _Continueu = true;
                            Page++;
                        }
                        catch(Exception)
                        {
                        }
                    }
                    break;

                case "A":
                    try
                    {
                        switch (MessFromPrinter.Substring(0, 2))
                        {
                            case "A0":
                                Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.NoCartridge;
                                Controllers.CartridgeInfo.InkLevel = -1;
                                break;

                            case "A1":
                                Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.InvalidCartridge;
                                Controllers.CartridgeInfo.InkLevel = -1;
                                break;

                            // A cartridge already Ready ignores repeated A2 replies, so the ink
                            // level is asked only when the status changes to Ready.
                            case "A2":
                                if (Controllers.CartridgeInfo.Status == Controllers.CartridgeInfo.CartridgeStatus.Ready)
                                    break;
                                Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.Ready;
                                SendAskInkLevel();
                                break;

                            // A3 sets OutOfInk on the two smart-card categories and PrinterLock on
                            // any other category. Every A status except Ready sets
                            // CartridgeInfo.InkLevel to -1.
                            case "A3":
                                if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
                                {
                                    Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.OutOfInk;
                                    Controllers.CartridgeInfo.InkLevel = -1;
                                }
                                else
                                {
                                    Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.PrinterLock;
                                    Controllers.CartridgeInfo.InkLevel = -1;
                                }
                                break;

                            case "A4":
                                Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.CartridgeLock;
                                Controllers.CartridgeInfo.InkLevel = -1;
                                break;
                        }
                    }
                    catch
                    {

                    }
                    break;
                case "V":
                    switch (MessFromPrinter.Substring(0, 2))
                    {
                        // V1 sets PauseSend and V0 clears it; other V codes change nothing.
                        case "V0":
                            PauseSend = false;
                            break;
                        case "V1":
                            PauseSend = true;
                            break;

                    }
                    break;
                case "I":

                    // Needs at least 6 characters. A cartridge already marked invalid keeps that
                    // status, and no ink value is read.
                    if (MessFromPrinter.Length > 5)
                    {
                        if (Controllers.CartridgeInfo.Status == Controllers.CartridgeInfo.CartridgeStatus.InvalidCartridge)
                        {
                            break;
                        }
                        string b = MessFromPrinter.Substring(1, 5);
                        // Characters 1–5 are hundredths, so "I08750" gives InkLevel 87.5. Only a
                        // positive level marks the cartridge Ready; 0 leaves the status as it was.
                        InkLevel = (Convert.ToInt32(b)) / 100f;
                        if (InkLevel > 0)
                        {
                            Controllers.CartridgeInfo.Status = Controllers.CartridgeInfo.CartridgeStatus.Ready;
                        }
                        if (MessFromPrinter.Length > 9)
                        {
                            // Characters 7–9 are tenths, cut by integer division: "305" gives
                            // DropSize 30, which becomes the picoliter figure for later pages.
                            // Character 6 is skipped.
                            b = MessFromPrinter.Substring(7, 3);
                            DropSize = Convert.ToInt32(b) / 10;
                            TotalPicoliter = DropSize;
                        }
                        else
                        {
                            TotalPicoliter = 30;
                        }
                    }
                    break;
                case "M":
                    // Only the second characters 1 and 3 set a category; any other digit leaves
                    // PrinterInfo.Category unchanged.
                    switch (Convert.ToInt32(MessFromPrinter.Substring(1, 1)))
                    {
                        case 1:
                            PrinterInfo.Category = Categories.GalteVanSmartCard;
                            break;
                        case 3:
                            PrinterInfo.Category = Categories.DominoSmartCard;
                            break;
                    }
                    break;

                // R0 does the same page bookkeeping as an L reply with data. It then raises the
                // reconnect-after-noise notification and returns, skipping the general update and
                // Reconnect handling below.
                case "R":
                    if (MessFromPrinter.Substring(0, 2) == "R0")
                    {
                        try
                        {
                            _Continueu = true;
                            if (Common.ShareValues.isrunning)
                            {
                                Common.ShareValues.isrunning = false;
                                Page++;
                                Common.ShareValues.RaiseSendResponseCommand(null, EventArgs.Empty);
                            }
                            if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
                            {
                                InkLevel -= ((TotalPicoliter * TotalDot) / 1000000000);
                                if (InkLevel < 0)
                                    InkLevel = 0;
                                InkUse += (TotalPicoliter * TotalDot) / 1000000000;
                            }
                            else
                            {
                                if (InkLevel >= 0.4)
                                {
                                    InkUse += (TotalPicoliter * TotalDot) / 1000000000;
                                }
                                InkLevel -= ((TotalPicoliter * TotalDot) / 1000000000);
                                if (InkLevel < 0)
                                    InkLevel = 0;
                            }
                            if (MessFromPrinter.Length > 9)
                            {
                                Speed = Convert.ToDouble(MessFromPrinter.Substring(1, 5));

                                TimeSpeed = Convert.ToDouble(MessFromPrinter.Substring(6, 4));
                            }
                        }
                        catch (Exception)
                        {
                        }
                        Common.ShareValues.RaiseOnReConnectAfterNoise();
                        return;
                    }
                    break;
                default:
                    break;
            }
            // Every case except R0 ends here, so listeners refresh after each message,
            // unrecognised ones included.
            Common.ShareValues.RaiseUpdateCommand(null, EventArgs.Empty);
            // The next reply consumes a pending Reconnect flag: the status becomes Printing and a
            // new ink level query is sent.
            if (Reconnect)
            {
                Status = PrinterStatus.Printing;
                SendAskInkLevel();
                Reconnect = false;
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Private constructor; all members are static and are used through the type.
        /// </summary>
        private USB()
        {
        }

        private static void UsbGlobals_UsbErrorEvent(object sender, UsbError e)
        {
        }

        /// <summary>
        /// Subscribes to plug events and library errors, then opens each enumerated device that has
        /// the printer ids and a matching serial. init holds the result of the last match opened;
        /// with no match it keeps its earlier value, which is false on a first call.
        /// </summary>
        public static bool Init()
        {
            // scan device
            UsbDeviceNotifier.OnDeviceNotify += new EventHandler<DeviceNotifyEventArgs>(OnDeviceNotifyEvent);
            UsbDevice.UsbErrorEvent += new EventHandler<UsbError>(UsbGlobals_UsbErrorEvent);
            mRegDevices = UsbDevice.AllDevices;

            foreach (UsbRegistry DevReg in mRegDevices)
            {
                // Only the printer chosen in SelectPrinter, when one was chosen.
                if (DevReg.Vid == 0x104 && DevReg.Pid == 4128 && (Frm_Main.ActiveSerial == "" || DevReg.Device.Info.SerialString == Frm_Main.ActiveSerial))
                {
                    init = openDevice(DevReg);
                }
            }
            return init;
        }

        #endregion
        /// <summary>
        /// Rewrites a command code for the Domino setting. Each listed byte is replaced by the byte
        /// assigned to it, and fall-through cases share one replacement (0x85, 0x86 and 0x87 all
        /// give 0x9B). Any byte not listed is returned unchanged.
        /// </summary>
        private static byte DominoCommand(byte ByteZero)
        {
            switch (ByteZero)
            {
                case 0x80:
                    ByteZero = 0x96; //U 
                    break;
                case 0x81:
                    ByteZero = 0x97; //U 
                    break;
                case 0x82:
                    ByteZero = 0x98; //U 
                    break;
                case 0x83:
                    ByteZero = 0x99; //U 
                    break;

                case 0x84:
                    ByteZero = 0x9A; //U 
                    break;
                case 0x85:
                case 0x86:

                case 0x87:
                    ByteZero = 0x9B; //U 
                    break;
                case 0x88:
                    ByteZero = 0x9E; //U 
                    break;

                case 0x89:
                case 0x8A:
                case 0x8B:
                    ByteZero = 0x9F; //U 
                    break;
                case 0x8C:

                    ByteZero = 0x9C; //U 
                    break;
                case 0x8D:
                    ByteZero = 0x9D; //U 
                    break;
                case 0xFF:
                    ByteZero = 0xFE; //U 
                    break;

            }
            return ByteZero;
        }
        /// <summary>
        /// Writes a command through USB to the printer
        /// </summary>
        /// <param name="Command">activates a method in the printer</param>
        /// <param name="ByteZero">the command byte written at the second position of the data</param>
        /// <returns>it returns "True" when the data is send correctly and it returns "False" when the writing fails.</returns>
        public static bool SendCommand(String Command, Byte ByteZero)
        {
            Debug.WriteLine("<-- " + Command);
            int iSent;
            var data = Encoding.ASCII.GetBytes(Command);
            if (Printer.Controller.Properties.Settings.Default.Domino)
            {
                ByteZero = DominoCommand(ByteZero);
                data[0] = 0x80;
            }

            data[1] = ByteZero;
            // Listeners get the exact bytes, after any Domino rewrite, before the write is tried.
            SentData?.Invoke(data, EventArgs.Empty);
            try
            {
                // Success needs an open writer and ErrorCode.None within 200 ms. A missing writer
                // returns false without logging; an exception is logged as a connection error.
                if (mEpWriter2 != null && mEpWriter2.Write(data, 200, out iSent) == ErrorCode.None)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                Frm_Main.WriteLogInformation("EventLog.xml", "Error Connect ", "");
                return false;
            }
        }
        /// <summary>
        /// Sends the ink-level query used after connecting, on an A2 reply and on a pending
        /// reconnect.
        /// </summary>
        public static void SendAskInkLevel()
        {
            SendCommand("1R\0", 141);
        }
    }
}
