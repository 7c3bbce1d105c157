// Stand-in for the LibUsbDotNet library (not served here) and the printer device behind it.
// Only the members that Printer.Controller (USB.cs, MUSB.cs) uses.
namespace LibUsbDotNet
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using LibUsbDotNet.Main;

    /// <summary>
    /// The IN endpoint 0x81 of a handle. While DataReceivedEnabled is true a background thread
    /// raises DataReceived once per message from the printer, in the order they were sent.
    /// </summary>
    public class UsbEndpointReader
    {
        private readonly UsbDevice mDevice;
        private readonly object mSync = new object();
        private readonly Queue<byte[]> mIncoming = new Queue<byte[]>();
        private bool mEnabled;
        private Thread mThread;

        internal UsbEndpointReader(UsbDevice device)
        {
            mDevice = device;
        }

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        public UsbDevice Device
        {
            get { return mDevice; }
        }

        public bool DataReceivedEnabled
        {
            get { return mEnabled; }
            set
            {
                lock (mSync)
                {
                    mEnabled = value && mDevice.IsOpen;
                    if (mEnabled && mThread == null)
                    {
                        mThread = new Thread(ReadLoop) { IsBackground = true, Name = "UsbEndpointReader" };
                        mThread.Start();
                    }
                    Monitor.PulseAll(mSync);
                }
            }
        }

        /// <summary>
        /// Drops the messages that arrived and have not been raised yet.
        /// </summary>
        public void Flush()
        {
            lock (mSync)
            {
                mIncoming.Clear();
            }
        }

        internal void Enqueue(byte[] message)
        {
            lock (mSync)
            {
                mIncoming.Enqueue(message);
                Monitor.PulseAll(mSync);
            }
        }

        internal void Stop()
        {
            DataReceivedEnabled = false;
        }

        private void ReadLoop()
        {
            while (true)
            {
                byte[] message;
                lock (mSync)
                {
                    while (mEnabled && mIncoming.Count == 0)
                    {
                        Monitor.Wait(mSync);
                    }
                    if (!mEnabled)
                    {
                        mThread = null;
                        return;
                    }
                    message = mIncoming.Dequeue();
                }
                StandInPrinter.Log("R", mDevice.Printer, message, message.Length);
                EventHandler<EndpointDataEventArgs> handler = DataReceived;
                if (handler == null)
                {
                    continue;
                }
                try
                {
                    handler(this, new EndpointDataEventArgs(message, message.Length));
                }
                catch (Exception ex)
                {
                    // A failing handler is reported, and reading goes on with the next message.
                    StandInPrinter.LogText("E", mDevice.Printer, ex.GetType().Name + ": " + ex.Message);
                    UsbDevice.RaiseUsbError(this, "DataReceived handler failed: " + ex.Message);
                }
            }
        }
    }
}
