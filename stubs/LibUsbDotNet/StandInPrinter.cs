// Stand-in for the label printer (USB device VID 0x0104, PID 0x1020) behind the LibUsbDotNet
// library (not served here). It reads the frames Printer.Controller writes to endpoint 0x02 and
// answers on endpoint 0x81 the way USB.cs and MUSB.cs parse the answers.
//
// Environment (read once, when the bus is first listed):
//   PRINTER_STANDIN_UNPLUGGED=1  no printer on the bus (UsbDevice.AllDevices is empty)
//   PRINTER_STANDIN_COUNT=N      N printers (default 1), serials STANDIN-0001, STANDIN-0002, ...
//   PRINTER_STANDIN_LOG=path     log file (default: <temp>/printer-standin.log)
//   PRINTER_STANDIN_PAGE_MS=ms   time to print one page before it is acknowledged (default 100)
//
// Log: one line per event, appended, no timestamps, hex is upper case without separators:
//   W <serial> <hex>    every OUT transfer (one Write call) the printer received
//   R <serial> <hex>    every IN message raised as a DataReceived event
//   E <serial> <text>   a DataReceived handler threw
namespace LibUsbDotNet
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// One printer. A frame is ASCII '1' (0x80 with the Domino setting), the command code, then
    /// ASCII text up to a closing NUL. Any other transfer (or one longer than any frame) is the
    /// image data of one page: USB.SendCommandByte writes a whole page in one Write call and then
    /// polls the status.
    /// </summary>
    public sealed class StandInPrinter
    {
        internal const int VendorId = 0x0104;
        internal const int ProductId = 0x1020;

        private const byte StartStop = 0x80;
        private const byte CheckNozzle = 0x81;
        private const byte Configuration = 0x88;
        private const byte TotalPages = 0x84;
        private const byte AskName = 0x8A;
        private const byte InkConsumed = 0x8C;
        private const byte AskInk = 0x8D;
        private const byte AskCategory = 0x8F;
        private const byte Status = 0xFF;

        /// <summary>
        /// A full cartridge, in millilitres, and the drop size in tenths of a picolitre.
        /// </summary>
        private const double FullCartridge = 42.0;
        private const int DropSize = 300;

        /// <summary>
        /// Bytes of image data per printed column (frm_CaculateInk_v2 counts columns this way).
        /// </summary>
        private const int BytesPerColumn = 22;

        /// <summary>
        /// No command frame is this long (the longest is the print configuration); a longer
        /// transfer is always image data.
        /// </summary>
        private const int LongestFrame = 1024;

        private static readonly object mLogLock = new object();
        private static Lazy<List<StandInPrinter>> mBus = new Lazy<List<StandInPrinter>>(PlugIn);
        private static string mLogPath = LogPath();
        private static int mPageTime = PageTime();

        /// <summary>Plugs the printers in anew, as the environment variables now say (for tests).</summary>
        public static void Replug()
        {
            mBus = new Lazy<List<StandInPrinter>>(PlugIn);
            mLogPath = LogPath();
            mPageTime = PageTime();
        }

        /// <summary>
        /// For tests: the printer sends message (e.g. "A3") on the handle opened last, as if it
        /// had answered; it is raised as a DataReceived event like any other answer.
        /// </summary>
        public static void Reply(string message)
        {
            UsbDevice device = UsbDevice.LastOpened();
            if (device != null)
            {
                device.Deliver(Message(message));
            }
        }

        private readonly object mSync = new object();
        private readonly Queue<Page> mPages = new Queue<Page>();
        private double mInk = FullCartridge;
        private bool mStarted, mPaused;
        private Thread mEngine;

        private StandInPrinter(int number)
        {
            SerialNumber = "STANDIN-" + number.ToString("0000", CultureInfo.InvariantCulture);
            Name = "Stand-in printer " + number.ToString(CultureInfo.InvariantCulture);
        }

        internal string SerialNumber { get; }

        internal string Name { get; }

        internal static IList<StandInPrinter> Plugged
        {
            get { return mBus.Value; }
        }

        private static List<StandInPrinter> PlugIn()
        {
            var printers = new List<StandInPrinter>();
            if (Environment.GetEnvironmentVariable("PRINTER_STANDIN_UNPLUGGED") == "1")
            {
                return printers;
            }
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("PRINTER_STANDIN_COUNT"), NumberStyles.Integer, CultureInfo.InvariantCulture, out count) || count < 0)
            {
                count = 1;
            }
            for (int n = 1; n <= count; n++)
            {
                printers.Add(new StandInPrinter(n));
            }
            return printers;
        }

        private static string LogPath()
        {
            string path = Environment.GetEnvironmentVariable("PRINTER_STANDIN_LOG");
            return string.IsNullOrEmpty(path) ? Path.Combine(Path.GetTempPath(), "printer-standin.log") : path;
        }

        private static int PageTime()
        {
            int ms;
            if (!int.TryParse(Environment.GetEnvironmentVariable("PRINTER_STANDIN_PAGE_MS"), NumberStyles.Integer, CultureInfo.InvariantCulture, out ms) || ms < 0)
            {
                ms = 100;
            }
            return ms;
        }

        internal static void Log(string kind, StandInPrinter printer, byte[] buffer, int count)
        {
            var hex = new StringBuilder(count * 2);
            for (int i = 0; i < count; i++)
            {
                hex.Append(buffer[i].ToString("X2", CultureInfo.InvariantCulture));
            }
            LogText(kind, printer, hex.ToString());
        }

        internal static void LogText(string kind, StandInPrinter printer, string text)
        {
            lock (mLogLock)
            {
                try
                {
                    File.AppendAllText(mLogPath, kind + " " + printer.SerialNumber + " " + text + "\n");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        /// <summary>
        /// One OUT transfer on endpoint 0x02, written through the handle from.
        /// </summary>
        internal void Receive(UsbDevice from, byte[] buffer, int count)
        {
            Log("W", this, buffer, count);
            bool domino;
            byte code;
            string text;
            if (!ReadFrame(buffer, count, out domino, out code, out text))
            {
                PrintPage(from, count);
                return;
            }
            switch (code)
            {
                case AskCategory:
                    // A smart-card printer; the Domino kind reports its own category.
                    from.Deliver(Message(domino ? "M3" : "M1"));
                    break;
                case AskInk:
                    from.Deliver(Message(InkMessage()));
                    break;
                case AskName:
                    from.Deliver(Message("N" + Name));
                    break;
                case Status:
                    from.Deliver(Message(InkLeft() > 0 ? "A2" : "A3"));
                    break;
                case StartStop:
                    StartStopCommand(text);
                    break;
                case CheckNozzle:
                    // A purge takes as long as a page; then the printer reports its status again.
                    ThreadPool.QueueUserWorkItem(delegate
                    {
                        Thread.Sleep(mPageTime);
                        from.Deliver(Message(InkLeft() > 0 ? "A2" : "A3"));
                    });
                    break;
                case InkConsumed:
                    // Nine digits: picolitres used since the last report (smart-card scaling).
                    long used;
                    if (long.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out used))
                    {
                        lock (mSync)
                        {
                            mInk = Math.Max(0, mInk - used / 1e9);
                        }
                    }
                    break;
                case Configuration:
                case TotalPages:
                default:
                    // Print configuration, page total, station settings: taken
                    // without an answer.
                    break;
            }
        }

        /// <summary>
        /// A frame is '1' or 0x80, a command code, then printable ASCII and trailing NULs. The
        /// text is what follows the code, up to the first NUL. Domino codes are mapped back.
        /// </summary>
        private static bool ReadFrame(byte[] buffer, int count, out bool domino, out byte code, out string text)
        {
            domino = count >= 2 && buffer[0] == 0x80;
            code = count >= 2 ? buffer[1] : (byte)0;
            text = null;
            if (count < 2 || count > LongestFrame || (buffer[0] != (byte)'1' && !domino))
            {
                return false;
            }
            int end = 2;
            while (end < count && buffer[end] >= 0x20 && buffer[end] < 0x7F)
            {
                end++;
            }
            for (int i = end; i < count; i++)
            {
                if (buffer[i] != 0)
                {
                    return false;
                }
            }
            text = Encoding.ASCII.GetString(buffer, 2, end - 2);
            if (domino)
            {
                code = FromDomino(code);
            }
            return true;
        }

        /// <summary>
        /// Undoes USB.DominoCommand for the codes the program sends.
        /// </summary>
        private static byte FromDomino(byte code)
        {
            switch (code)
            {
                case 0x96: return 0x80;
                case 0x97: return 0x81;
                case 0x98: return 0x82;
                case 0x99: return 0x83;
                case 0x9A: return 0x84;
                case 0x9B: return 0x87;
                case 0x9C: return 0x8C;
                case 0x9D: return 0x8D;
                case 0x9E: return 0x88;
                case 0x9F: return 0x8A;
                case 0xFE: return 0xFF;
                default: return code;
            }
        }

        private static byte[] Message(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        private double InkLeft()
        {
            lock (mSync)
            {
                return mInk;
            }
        }

        /// <summary>
        /// I, the ink level in hundredths of a millilitre (5 digits), a separator, the drop size
        /// in tenths of a picolitre (3 digits): USB.cs reads Substring(1, 5) and Substring(7, 3).
        /// </summary>
        private string InkMessage()
        {
            int level = (int)Math.Min(99999, Math.Round(InkLeft() * 100));
            return "I" + level.ToString("00000", CultureInfo.InvariantCulture) + "x" + DropSize.ToString("000", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "1" starts a job, "0" stops it, "2" pauses, "3" resumes. Start and stop drop the pages
        /// not yet printed.
        /// </summary>
        private void StartStopCommand(string text)
        {
            lock (mSync)
            {
                switch (text)
                {
                    case "1":
                        mStarted = true;
                        mPaused = false;
                        mPages.Clear();
                        break;
                    case "0":
                        mStarted = false;
                        mPaused = false;
                        mPages.Clear();
                        break;
                    case "2":
                        mPaused = mStarted;
                        break;
                    case "3":
                        mPaused = false;
                        break;
                }
                Monitor.PulseAll(mSync);
            }
        }

        /// <summary>
        /// The image data of one page. Only a started job prints; the page is acknowledged when it
        /// has been printed.
        /// </summary>
        private void PrintPage(UsbDevice from, int count)
        {
            lock (mSync)
            {
                if (!mStarted)
                {
                    return;
                }
                mPages.Enqueue(new Page(from, count / BytesPerColumn));
                if (mEngine == null)
                {
                    mEngine = new Thread(PrintLoop) { IsBackground = true, Name = "StandInPrinter " + SerialNumber };
                    mEngine.Start();
                }
                Monitor.PulseAll(mSync);
            }
        }

        /// <summary>
        /// Prints the queued pages one after another. A page takes PRINTER_STANDIN_PAGE_MS; a
        /// pause holds it and a stop drops it. When done the printer answers L, the columns
        /// printed (5 digits) and the time taken in 1/2000 s (4 digits), which USB.cs reads as
        /// Speed and TimeSpeed.
        /// </summary>
        private void PrintLoop()
        {
            while (true)
            {
                Page page;
                lock (mSync)
                {
                    while (mPages.Count == 0 || !mStarted || mPaused)
                    {
                        Monitor.Wait(mSync);
                    }
                    page = mPages.Peek();
                }
                Thread.Sleep(mPageTime);
                lock (mSync)
                {
                    if (mPages.Count == 0 || mPages.Peek() != page || !mStarted || mPaused)
                    {
                        continue;
                    }
                    mPages.Dequeue();
                }
                int columns = Math.Min(99999, page.Columns);
                int time = Math.Min(9999, mPageTime * 2);
                page.From.Deliver(Message("L" + columns.ToString("00000", CultureInfo.InvariantCulture) + time.ToString("0000", CultureInfo.InvariantCulture)));
            }
        }

        private sealed class Page
        {
            internal Page(UsbDevice from, int columns)
            {
                From = from;
                Columns = columns;
            }

            internal UsbDevice From { get; }

            internal int Columns { get; }
        }
    }
}
