using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PODProccess.Controllers;
using Xunit;

namespace Tests.PODProccess
{
    public class ListenerTests
    {
        const byte STX = 0x02, ETX = 0x03;

        /// <summary>
        /// Binding port 0 lets the system pick an unused port, which is freed at once so the
        /// listener under test can bind it.
        /// </summary>
        static int FreePort(bool udp)
        {
            if (udp)
                using (var u = new UdpClient(0)) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // Collects what the listener's events carry.
        class Events
        {
            public readonly ManualResetEventSlim Got = new ManualResetEventSlim();
            public string Kind;
            public object Data;
            public Events(PODListener l)
            {
                // The listener passes the parsed fields as the sender, so Data keeps s rather than
                // the event args, and the tests cast it to string[].
                l.ReceiveDataEvent += (s, e) => Set("DATA", s);
                l.ReceiveStartEvent += (s, e) => Set("STAR", s);
                l.ReceiveStopEvent += (s, e) => Set("STOP", s);
                l.ReceiveInvalidEvent += (s, e) => Set("INVALID", s);
                l.ReceiveInkLevelEvent += (s, e) => Set("RQIL", s);
            }
            /// <summary>
            /// Got stays set after the first event, so each test reads only the first event it
            /// raises.
            /// </summary>
            void Set(string kind, object data) { Kind = kind; Data = data; Got.Set(); }
            public void Wait() { Assert.True(Got.Wait(5000), "no event raised"); }
        }

        /// <summary>
        /// Wraps the text in the start and end bytes, so "DATA;a;b" becomes 0x02, "DATA;a;b", 0x03,
        /// all in UTF-8.
        /// </summary>
        static byte[] Frame(string text) { return Encoding.UTF8.GetBytes((char)STX + text + (char)ETX); }

        static TcpClient ConnectTcp(int port)
        {
            // The listener may not be accepting yet, so connecting is retried every 100 ms. When i
            // reaches 50 the filter is false and the SocketException escapes, after about 5 s.
            for (int i = 0; ; i++)
            {
                try { return new TcpClient("127.0.0.1", port); }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
            }
        }

        static (PODTCPListener, TcpClient, Events) StartTcp(bool checkHeader = true)
        {
            int port = FreePort(false);
            // The listener is built with ';' as the field separator and the same start and end
            // bytes that Frame uses.
            var listener = new PODTCPListener("127.0.0.1", port, STX, ETX, ';', Encoding.UTF8, checkHeader);
            var events = new Events(listener);
            Assert.True(listener.Connect());
            return (listener, ConnectTcp(port), events);
        }

        [Fact]
        public void Tcp_data_message_raises_data_event_with_fields()
        {
            var (listener, client, events) = StartTcp();
            using (client)
            {
                client.GetStream().Write(Frame("DATA;a;b"), 0, Frame("DATA;a;b").Length);
                events.Wait();
                Assert.Equal("DATA", events.Kind);
                // the end byte stays on the last field; Frm_Main strips it
                Assert.Equal(new[] { "a", "b\u0003" }, (string[])events.Data);
            }
            listener.Disconnect();
        }

        [Fact]
        public void Udp_data_message_from_the_configured_address_raises_data_event()
        {
            int port = FreePort(true);
            var listener = new PODUDPListener("127.0.0.1", port, STX, ETX, ';', Encoding.UTF8, true);
            var events = new Events(listener);
            Assert.True(listener.Connect());
            using (var sender = new UdpClient())
            {
                var frame = Frame("DATA;x;y");
                // A datagram sent before the listener is receiving is lost. The frame is therefore
                // resent every 100 ms until an event arrives, at most 50 times.
                for (int i = 0; i < 50 && !events.Got.IsSet; i++)
                {
                    sender.Send(frame, frame.Length, "127.0.0.1", port);
                    events.Got.Wait(100);
                }
            }
            events.Wait();
            Assert.Equal(new[] { "x", "y\u0003" }, (string[])events.Data);
            listener.Disconnect();
        }

        [Fact]
        public void Udp_message_from_another_address_is_ignored()
        {
            int port = FreePort(true);
            var listener = new PODUDPListener("127.0.0.2", port, STX, ETX, ';', Encoding.UTF8, true);
            var events = new Events(listener);
            listener.Connect();
            // Gives the listener time to start receiving. Without it the datagram could be lost
            // before the filter runs, and the test would pass for the wrong reason.
            Thread.Sleep(300);
            using (var sender = new UdpClient())
            {
                var frame = Frame("DATA;x");
                sender.Send(frame, frame.Length, "127.0.0.1", port);
            }
            Assert.False(events.Got.Wait(700));
            listener.Disconnect();
        }

        [Theory]
        [InlineData("STAR", "STAR")]
        [InlineData("STOP", "STOP")]
        [InlineData("RQIL", "RQIL")]
        public void Tcp_commands_raise_their_events(string command, string kind)
        {
            var (listener, client, events) = StartTcp();
            using (client)
            {
                var frame = Frame(command);
                client.GetStream().Write(frame, 0, frame.Length);
                events.Wait();
                Assert.Equal(kind, events.Kind);
            }
            listener.Disconnect();
        }

        [Fact]
        public void Unknown_command_raises_invalid_event_and_answers_NYES()
        {
            var (listener, client, events) = StartTcp();
            using (client)
            {
                var stream = client.GetStream();
                var frame = Frame("ABCD;1");
                stream.Write(frame, 0, frame.Length);
                events.Wait();
                Assert.Equal("INVALID", events.Kind);
                // Without a read timeout a missing reply would hang the test instead of failing
                // it.
                stream.ReadTimeout = 5000;
                var buffer = new byte[16];
                // A single Read assumes the 6-byte reply (start byte, NYES, end byte) arrives in
                // one piece.
                int n = stream.Read(buffer, 0, buffer.Length);
                Assert.Equal((char)STX + "NYES" + (char)ETX, Encoding.UTF8.GetString(buffer, 0, n));
            }
            listener.Disconnect();
        }

        [Fact]
        public void Without_header_check_the_whole_message_is_data()
        {
            var (listener, client, events) = StartTcp(checkHeader: false);
            using (client)
            {
                var frame = Frame("STOP;1");
                client.GetStream().Write(frame, 0, frame.Length);
                events.Wait();
                Assert.Equal("DATA", events.Kind);
                // With the header check off, nothing is stripped, so the start byte stays on the
                // first field.
                Assert.Equal("\u0002STOP", ((string[])events.Data)[0]);
            }
            listener.Disconnect();
        }

        [Fact]
        public void Tcp_send_before_a_client_connects_fails()
        {
            var listener = new PODTCPListener("127.0.0.1", FreePort(false), STX, ETX, ';', Encoding.UTF8, true);
            // No client has been accepted and Connect was never called, so Send reports failure.
            Assert.False(listener.Send(new byte[] { 1 }));
        }

        [Fact]
        public void Text_field_raises_data_event_on_enter_only()
        {
            using (var form = new Form())
            {
                var box = new TextBox();
                form.Controls.Add(box);
                var listener = new PODTextFieldListener(box);
                var events = new Events(listener);
                listener.Connect();
                box.Text = "value1";
                // OnKeyPress is protected, so it is called through reflection to simulate typing
                // without a message loop.
                var press = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                press.Invoke(box, new object[] { new KeyPressEventArgs('a') });
                Assert.False(events.Got.IsSet);
                press.Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                // Enter raises the text as a single field and then clears the box.
                Assert.Equal(new[] { "value1" }, (string[])events.Data);
                Assert.Equal("", box.Text);
                listener.Disconnect();
            }
        }
    }
}
