/*
 * Static state and events shared across the program: flags for printing, rulers and firmware
 * errors, the current user's group and login, and events for USB removal, reconnection, responses
 * and received data. When the USB device is removed during printing, a 5.5-second timer later
 * decides whether the printer really lost power or printing can continue.
 */
using System;
using System.Timers;
using Printer.Controller;
using LibUsbDotNet;
using System.Xml.Serialization;

using System.Windows.Forms;

namespace Printer.Controller.Common
{
    class ShareValues
    {
        public static bool check = false;
        
        public static event EventHandler UpdateCommand;
        /// <summary>
        /// Each Raise method invokes its event only when something is subscribed, so raising with
        /// no subscribers does nothing.
        /// </summary>
        public static void RaiseUpdateCommand(object sender, EventArgs e)
        {
            if (UpdateCommand != null)
            {
                UpdateCommand(sender, e);
            }
        }

        public static bool clear_ruler = false;

        public static bool Stop_Sudden = false;

        #region USB @ Ethernet
        /// <summary>
        /// While printing, removal is not reported at once: a timer is started and
        /// WaitingForNewConnection is set. When the status is PowerOff, UpdateCommand is raised
        /// immediately. Any other status does nothing.
        /// </summary>
        public static void RaiseUSBRemovedCommand()
        {
            if (USB.Status == PrinterStatus.Printing)
            {
                System.Timers.Timer t = new System.Timers.Timer { Interval = 5500 };
                t.Elapsed += new ElapsedEventHandler(t_Elapsed);
                t.Enabled = true;
                WaitingForNewConnection = true;
                return;
            }
            if (USB.Status == PrinterStatus.PowerOff)
            {
                if (UpdateCommand != null)
                {
                    UpdateCommand(null, EventArgs.Empty);
                }
                return;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread because the timer has no synchronizing object, so
        /// UpdateCommand subscribers may be called off the UI thread. If the status is not
        /// PowerOff, it is set back to Printing. The timer is then stopped so it fires only once.
        /// </summary>
        static void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (USB.Status == PrinterStatus.PowerOff)
            {
                if (UpdateCommand != null)
                {
                    UpdateCommand(null, EventArgs.Empty);
                }
            }
            else
            {
                USB.Status = PrinterStatus.Printing;
            }

            (sender as System.Timers.Timer).Enabled = false;
            WaitingForNewConnection = false;
        }
        public static bool WaitingForNewConnection = false;

        public static event EventHandler OnReConnectAfterNoise;
        public static void RaiseOnReConnectAfterNoise()
        {
            if (OnReConnectAfterNoise != null)
            {
                OnReConnectAfterNoise(null, EventArgs.Empty);
            }
        }


        public static event EventHandler SendResponseCommand;
        public static void RaiseSendResponseCommand(object sender, EventArgs e)
        {
            if (SendResponseCommand != null)
            {
                SendResponseCommand(sender, e);
            }
        }
        public static event EventHandler ReceivedData;
        public static void RaiseReceivedData(object sender, EventArgs e)
        {
            if (ReceivedData != null)
            {
                ReceivedData(sender, e);
            }
        }
        #endregion

        // Firmware Error
        public static bool error = false;
        public static bool isrunning = false;

        // Authorities
        public static Authorities Group = Authorities.User;
        public static string useLog="";
        public static string userLogin = "";
    }
}
