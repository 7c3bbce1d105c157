using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Printer.Controller;
using PODProccess.Models;
using Xunit;

namespace Tests.PrinterController
{
    // Print on demand as Frm_Main starts it from podconfig.pod beside the program.
    public class PodTests
    {
        /// <summary>
        /// Private and static members are included, so the form's private fields and handlers can
        /// be reached by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Frm_Main reads the POD settings from this file, so it has to be written before the form
        /// is created.
        /// </summary>
        static readonly string ConfigFile = Application.StartupPath + "\\podconfig.pod";

        /// <summary>
        /// Reads a field by name. A field that is not found fails with an exception rather than
        /// returning a default.
        /// </summary>
        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Keeps the message loop running until done is true or ms have passed. A timeout is not a
        /// failure here; the asserts that follow decide. With () =&gt; false it simply waits ms.
        /// </summary>
        static void Pump(Func<bool> done, int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// Each package is STX + text + ETX in ASCII. A character outside ASCII is sent as '?'.
        /// </summary>
        static byte[] Frame(string text) => Encoding.ASCII.GetBytes("\u0002" + text + "\u0003");

        /// <summary>
        /// The system picks an unused port for port 0. The socket is closed before the number is
        /// returned, so the port is only known to be free at the moment of the call.
        /// </summary>
        static int FreePort(bool udp)
        {
            if (udp)
                using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static void InitProgram()
        {
            ProgramStart.Init();
        }

        // Shows the main window with POD on over type at a free loopback port, runs job with the
        // port, then stops the listener and removes the settings file.
        static void WithPod(PODConnectionType type, Action<Frm_Main, int> job)
        {
            InitProgram();
            // The free port comes from the same protocol as the listener, because UDP and TCP port
            // numbers are separate.
            int port = FreePort(type == PODConnectionType.UDP);
            // 20127 is the US-ASCII code page, which matches the ASCII bytes that Frame and Ask
            // send and read.
            new PODConfigModel { Enale = true, ConnectionType = type, IP = "127.0.0.1", Port = port, SplitChar = SplitCharacter.SemiColon, PODEncoding = 20127 }.Save(ConfigFile);
            Frm_Main main = null;
            try
            {
                main = new Frm_Main();
                main.Show();
                // The ink level is known 1-2 s after the printer is opened.
                Pump(() => false, 2500);
                job(main, port);
            }
            finally
            {
                File.Delete(ConfigFile);
                if (main != null)
                {
                    // Stopping the listener frees the port before the form is disposed, so the
                    // next test can bind again.
                    main.GetType().GetMethod("StopThreadReciveDataPOD", Any).Invoke(main, null);
                    main.Hide();
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void TcpDataIsQueuedByThePrintMode()
        {
            WithPod(PODConnectionType.TCP, (main, port) =>
            {
                // These are the form's own objects, not copies, so rows the listener adds show up
                // here and mode changes reach the listener.
                var list = Get<List<string[]>>(main, "_ListPODData");
                var config = Get<PODConfigModel>(main, "_PODConfig");
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    var stream = client.GetStream();
                    // Mixed keeps every row; Replace and OnlyOne keep the newest, and only Replace
                    // asks the print job for a new page at once.
                    foreach (var mode in new[] { PODMode.Mixed, PODMode.Replace, PODMode.OnlyOne })
                    {
                        // The mode is changed on the live settings between rounds, so each round
                        // checks the listener reads it on the next data it gets.
                        config.PrintMode = mode;
                        // The "old" row shows whether a mode keeps earlier rows (Mixed) or drops
                        // them.
                        list.Add(new[] { "old" });
                        // Reset so Refresh reflects only this round's packages.
                        USB.Refresh = false;
                        // Two packages in one write are two rows, without their start and end bytes.
                        byte[] two = Frame("DATA;a1;b1").Concat(Frame("DATA;a2;b2")).ToArray();
                        stream.Write(two, 0, two.Length);
                        // Mixed gives 3 rows ("old" + a1 + a2). Replace and OnlyOne give 1.
                        int expected = mode == PODMode.Mixed ? 3 : 1;
                        // The check on "a2" makes sure the list is read after the second package,
                        // not between the two.
                        Pump(() => list.Count == expected && list.Last()[0] == "a2", 5000);
                        var rows = list.Select(r => string.Join("|", r)).ToArray();
                        Assert.Equal(mode == PODMode.Mixed ? new[] { "old", "a1|b1", "a2|b2" } : new[] { "a2|b2" }, rows);
                        Assert.Equal(mode == PODMode.Replace, USB.Refresh);
                        list.Clear();
                    }
                }
                // USB.Refresh is static, so it is cleared for later tests.
                USB.Refresh = false;
            });
        }

        // RQIL is answered with the ink level shown; a second sender (new connection, other
        // port) is answered too, and an unknown command gets NYES.
        [Theory]
        [InlineData(PODConnectionType.TCP)]
        [InlineData(PODConnectionType.UDP)]
        public void InkLevelRequestIsAnsweredToEachSender(PODConnectionType type)
        {
            WithPod(type, (main, port) =>
            {
                string ink = Get<Label>(main, "lb_InkLevelValue").Text;
                // WithPod has already waited 2.5 s, so the label must show the level before any
                // request is sent.
                Assert.Equal("42.00 ml", ink);
                foreach (string command in new[] { "RQIL", "RQIL", "ABCD" })
                {
                    string reply = null;
                    // Ask blocks, so it runs on its own thread while Pump keeps the form's message
                    // loop going. An exception becomes the reply, so the assert shows its message.
                    var thread = new Thread(() => { try { reply = Ask(type, port, command); } catch (Exception ex) { reply = ex.Message; } });
                    thread.Start();
                    // 6000 ms is longer than Ask's 5000 ms timeouts, so a missing answer ends as a
                    // timeout message and not as a null reply.
                    Pump(() => !thread.IsAlive, 6000);
                    Assert.Equal(command == "RQIL" ? "\u0002RYIL;42.00\u0003" : "\u0002NYES\u0003", reply);
                }
            });
        }

        // Sends one command from a new connection or socket and returns the first reply.
        static string Ask(PODConnectionType type, int port, string command)
        {
            // One reply fits in 64 bytes. A reply longer than that would be cut.
            var buffer = new byte[64];
            if (type == PODConnectionType.UDP)
                using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    // Without a timeout, a missing answer would block Receive forever.
                    udp.Client.ReceiveTimeout = 5000;
                    // A new socket bound to port 0 sends from a new source port each time, so the
                    // reply has to go to the actual sender.
                    udp.Send(Frame(command), Frame(command).Length, "127.0.0.1", port);
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    return Encoding.ASCII.GetString(udp.Receive(ref from));
                }
            using (var client = new TcpClient("127.0.0.1", port))
            {
                var stream = client.GetStream();
                stream.ReadTimeout = 5000;
                stream.Write(Frame(command), 0, Frame(command).Length);
                // Only the first Read is returned. A reply split over two reads would be compared
                // only in part.
                return Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
            }
        }

        // What the dialog shows, control by control.
        static string Shown(frmConfigPOD d) => string.Join(" ", Get<CheckBox>(d, "chk_Enable").Checked, Get<ComboBox>(d, "cbb_Connection").SelectedIndex,
            Get<TextBox>(d, "txt_IP").Text, Get<NumericUpDown>(d, "nud_Port").Value, Get<ComboBox>(d, "cbb_Mode").SelectedIndex,
            Get<ComboBox>(d, "cbb_Split").SelectedItem, Get<ComboBox>(d, "cbb_Encoding").SelectedItem, Get<CheckBox>(d, "chk_Header").Checked);

        [Fact]
        public void ConfigDialogSavesWhatItShowsAndLoadReadsItBack()
        {
            InitProgram();
            // Only IP, port and split char are set. Everything else starts from the model's
            // defaults.
            var model = new PODConfigModel { IP = "127.0.0.1", Port = 123, SplitChar = SplitCharacter.SemiColon };
            string shown;
            try
            {
                using (var dialog = new frmConfigPOD(model))
                {
                    dialog.Show();
                    var connection = Get<ComboBox>(dialog, "cbb_Connection");
                    // Only the listeners Frm_Main can start, each once.
                    Assert.Equal(new object[] { "TCP/IP", "UDP", "Barcode reader" }, connection.Items.Cast<object>());
                    Get<CheckBox>(dialog, "chk_Enable").Checked = true;
                    // Index 2 is "Barcode reader", which is read back as TEXTFIELD.
                    connection.SelectedIndex = 2;
                    Get<TextBox>(dialog, "txt_IP").Text = "127.0.0.2";
                    Get<NumericUpDown>(dialog, "nud_Port").Value = 9100;
                    // Mode index 1 is read back as Replace.
                    Get<ComboBox>(dialog, "cbb_Mode").SelectedIndex = 1;
                    Get<ComboBox>(dialog, "cbb_Split").SelectedItem = SplitCharacter.Comma;
                    var encoding = Get<ComboBox>(dialog, "cbb_Encoding");
                    // The encoding is chosen by the code page at the end of its text, here 65001
                    // (UTF-8).
                    encoding.SelectedItem = encoding.Items.Cast<object>().First(i => i.ToString().EndsWith("(65001)"));
                    Get<CheckBox>(dialog, "chk_Header").Checked = false;
                    shown = Shown(dialog);
                    // The restart question is closed unanswered (no restart).
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    // This Forms timer ticks inside the modal loop that PerformClick starts, so it
                    // can close the question that would otherwise block the test.
                    timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != dialog).ToArray()) f.Close(); };
                    timer.Start();
                    Get<Button>(dialog, "btn_OK").PerformClick();
                    timer.Dispose();
                }
                // OK writes the settings to the file beside the program, the same one Frm_Main
                // reads.
                var read = PODConfigModel.Load(ConfigFile);
                Assert.Equal(new object[] { true, PODConnectionType.TEXTFIELD, "127.0.0.2", 9100, PODMode.Replace, SplitCharacter.Comma, 65001, false },
                    new object[] { read.Enale, read.ConnectionType, read.IP, read.Port, read.PrintMode, read.SplitChar, read.PODEncoding, read.CheckHeaderData });
                // A dialog built from the loaded model must show the same controls, which checks
                // the dialog's loading side too.
                using (var dialog = new frmConfigPOD(read))
                    Assert.Equal(shown, Shown(dialog));
            }
            finally
            {
                File.Delete(ConfigFile);
            }
        }
    }
}
