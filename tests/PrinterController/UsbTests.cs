using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using LibUsbDotNet;
using Printer.Controller;
using Printer.Controller.Controllers;
using Xunit;

namespace Tests.PrinterController
{
    /// <summary>
    /// A fresh stand-in printer that logs to its own file; with open, USB.Init opens it without
    /// the category and ink queries it starts otherwise. Dispose puts the environment back.
    /// </summary>
    sealed class StandInSession : IDisposable
    {
        /// <summary>Printer.Controller.Common.ShareValues (internal): its flags and events.</summary>
        public static readonly Type Share = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Common.ShareValues");

        /// <summary>
        /// Sets a public static bool on ShareValues; a name that is not a public static field there
        /// makes GetField return null, and this line then throws.
        /// </summary>
        public static void SetShared(string field, bool value)
        {
            Share.GetField(field).SetValue(null, value);
        }

        /// <summary>
        /// Each session gets its own temp log, so Frames reads only what this session's printer
        /// received.
        /// </summary>
        public readonly string Log = Path.GetTempFileName();
        /// <summary>
        /// Read before the constructor changes the variable, so Dispose can put back whatever was
        /// there.
        /// </summary>
        readonly string oldLog = Environment.GetEnvironmentVariable("PRINTER_STANDIN_LOG");

        public StandInSession(bool open)
        {
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", Log);
            StandInPrinter.Replug();
            if (!open)
                return;
            // The flag is raised only around Init so it opens without queries; the finally lowers
            // it even when Init fails, so later tests don't inherit it.
            SetShared("WaitingForNewConnection", true);
            try { Assert.True(USB.Init()); }
            finally { SetShared("WaitingForNewConnection", false); }
        }

        /// <summary>The frames the printer received, as hex ("318D00").</summary>
        public string[] Frames()
        {
            // Only "W " lines are frames, with the hex in the third space-separated field; every
            // other log line is ignored.
            return File.ReadAllLines(Log).Where(l => l.StartsWith("W ")).Select(l => l.Split(' ')[2]).ToArray();
        }

        /// <summary>The printer sends message and the program's DataReceived handler has run.</summary>
        public static void Reply(string message)
        {
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // Signals only for this exact message, so an UpdateCommand raised by an earlier
                // reply can't release the wait.
                EventHandler handled = (s, e) => { if (USB.MessFromPrinter == message) done.Set(); };
                // UpdateCommand is static, hence the null target; the finally removes the handler
                // so it never outlives this call.
                Share.GetEvent("UpdateCommand").AddEventHandler(null, handled);
                try
                {
                    StandInPrinter.Reply(message);
                    Assert.True(done.Wait(5000), message + " not handled");
                }
                finally { Share.GetEvent("UpdateCommand").RemoveEventHandler(null, handled); }
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PRINTER_STANDIN_LOG", oldLog);
            StandInPrinter.Replug();
            File.Delete(Log);
        }
    }

    public class UsbTests
    {
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Frm_Main).Assembly
            .GetType("Printer.Controller.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Polls up to 100 times at 50 ms, about 5 s; the check after the loop still counts a
        /// condition met during the final sleep.
        /// </summary>
        static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(50);
            return done();
        }

        [Fact]
        public void Init_OpensPrinter_AndItsRepliesSetCategoryAndInk()
        {
            // Category and ink are saved, then set to values the replies must change, so WaitFor
            // passes only once both replies are handled; the finally restores them.
            Categories category = PrinterInfo.Category;
            double ink = USB.InkLevel;
            PrinterInfo.Category = Categories.GaltevanNoneSmartCard;
            USB.InkLevel = 0;
            try
            {
                // Opened without the flag, so Init itself sends the category and ink queries.
                using (new StandInSession(false))
                {
                    Assert.True(USB.Init());
                    // The stand-in answers M1 (a smart-card printer) and I04200x300 (42 ml, 30 pl).
                    Assert.True(WaitFor(() => PrinterInfo.Category == Categories.GalteVanSmartCard && USB.InkLevel == 42));
                    Assert.Equal(30, USB.TotalPicoliter);
                    // A reply of nine characters carries no drop size: the default 30 pl is kept.
                    USB.TotalPicoliter = 0;
                    StandInSession.Reply("I04200x30");
                    // Zeroed just before, so reaching 30 shows that this reply put the default
                    // back.
                    Assert.True(WaitFor(() => USB.TotalPicoliter == 30));
                }
            }
            finally
            {
                PrinterInfo.Category = category;
                USB.InkLevel = ink;
            }
        }

        [Theory]
        [InlineData(false, "31803100")]  // '1', code 0x80, text "1", NUL
        [InlineData(true, "80963100")]   // Domino: 0x80 first, code 0x80 becomes 0x96
        public void SendCommand_FramesCodeThenText_RemappedForDomino(bool domino, string frame)
        {
            try
            {
                // Set before the session opens and reset to false in the finally, so Domino
                // framing never leaks into other tests.
                Settings["Domino"] = domino;
                using (StandInSession printer = new StandInSession(true))
                {
                    Assert.True(USB.SendCommand("1R1\0", 0x80));
                    Assert.Equal(new[] { frame }, printer.Frames());
                }
            }
            finally { Settings["Domino"] = false; }
        }

        [Theory]
        [InlineData("A0", Categories.GalteVanSmartCard, CartridgeInfo.CartridgeStatus.NoCartridge)]
        [InlineData("A1", Categories.GalteVanSmartCard, CartridgeInfo.CartridgeStatus.InvalidCartridge)]
        [InlineData("A3", Categories.DominoSmartCard, CartridgeInfo.CartridgeStatus.OutOfInk)]
        [InlineData("A3", Categories.GaltevanNoneSmartCard, CartridgeInfo.CartridgeStatus.PrinterLock)]
        [InlineData("A4", Categories.GalteVanSmartCard, CartridgeInfo.CartridgeStatus.CartridgeLock)]
        [InlineData("A2", Categories.GalteVanSmartCard, CartridgeInfo.CartridgeStatus.Ready)]
        public void CartridgeReply_SetsStatus(string reply, Categories category, CartridgeInfo.CartridgeStatus status)
        {
            Categories oldCategory = PrinterInfo.Category;
            try
            {
                PrinterInfo.Category = category;
                // Status goes to Null and ink to 10 first, so each assertion can only pass if this
                // reply changed them.
                CartridgeInfo.Status = CartridgeInfo.CartridgeStatus.Null;
                CartridgeInfo.InkLevel = 10;
                using (StandInSession printer = new StandInSession(true))
                {
                    StandInSession.Reply(reply);
                    Assert.Equal(status, CartridgeInfo.Status);
                    // For every status but Ready the cartridge ink falls back to -1.
                    if (reply == "A2")
                        Assert.Equal(new[] { "318D00" }, printer.Frames());  // a ready cartridge: its ink is asked
                    else
                        Assert.Equal(-1, CartridgeInfo.InkLevel);
                }
            }
            finally
            {
                PrinterInfo.Category = oldCategory;
                CartridgeInfo.Status = CartridgeInfo.CartridgeStatus.Null;
                CartridgeInfo.InkLevel = -1;
            }
        }

        [Fact]
        public void PageReply_AdvancesPageOnlyWhileJobRuns()
        {
            int page = USB.Page;
            try
            {
                using (new StandInSession(true))
                {
                    // Marks a page in flight; handling the acknowledgement clears it, which is why
                    // the second identical reply counts nothing.
                    StandInSession.SetShared("isrunning", true);
                    StandInSession.Reply("L001000020");
                    Assert.Equal(page + 1, USB.Page);
                    Assert.False((bool)StandInSession.Share.GetField("isrunning").GetValue(null));
                    Assert.Equal(100, USB.Speed);
                    // Without a page in flight an acknowledgement counts nothing.
                    StandInSession.Reply("L001000020");
                    Assert.Equal(page + 1, USB.Page);
                }
            }
            finally
            {
                // Page and isrunning are static, so both are put back even when an assertion
                // fails.
                USB.Page = page;
                StandInSession.SetShared("isrunning", false);
            }
        }
    }
}
