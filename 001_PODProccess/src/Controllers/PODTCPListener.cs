/*
 * Receives framed text over TCP and sends replies back on the same connection. Connect starts a
 * background thread that listens on _Port on every local interface, accepts one client, and reads
 * its bytes into a text buffer. Each complete frame, up to and including the end byte, goes to the
 * base class's ProcessMessage. When a read fails or the client closes, the thread accepts the next
 * client and drops any unfinished frame. The stream and client fields are shared between that
 * thread and callers of Send, so a reply goes to whichever client is connected at that moment.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PODProccess.Controllers
{
    public class PODTCPListener : PODListener
    {
        private NetworkStream stream;
        private TcpListener server = null;
        private TcpClient client = null;

        public PODTCPListener()
            : base()
        {
        }
        public PODTCPListener(string IP, int Port, byte StartPackage, byte EndPackage, char SplitChar, Encoding MyEncoding, bool CheckHeaderData)
            : base()
        {
            this._IP = IP;
            this._Port = Port;
            this._StartPackage = StartPackage;
            this._EndPackage = EndPackage;
            this._Encoding = MyEncoding;
            this._SplitChar = SplitChar;
            this._CheckHeaderData = CheckHeaderData;
        }

        public override bool CheckAlive()
        {
            return true;
        }
        /// <summary>
        /// Returns true as soon as the thread starts. Binding or accept errors happen later on that
        /// thread and end it through its empty outer catch.
        /// </summary>
        public override bool Connect()
        {
            try
            {
                Thread threadListen = new Thread(ThreadListenTCP);
                threadListen.IsBackground = true;
                threadListen.Priority = ThreadPriority.AboveNormal;
                threadListen.Start();

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void ThreadListenTCP()
        {
            try
            {
                server = new TcpListener(IPAddress.Any, this._Port );
                server.Start();
                // Reads at most 256 bytes at a time; a frame that is longer or split across reads
                // is joined in data.
                Byte[] bytes = new Byte[256];
                string data = null;

                client = server.AcceptTcpClient();
                stream = client.GetStream();
                data = "";

                while (true)
                {
                    if (client != null && client.Client.Connected)
                    {
                        try
                        {
                            int x = stream.Read(bytes, 0, bytes.Length);
                            // Nothing read: the sender has closed; wait for the next one.
                            if (x == 0)
                                throw new System.IO.IOException();
                            data = data + _Encoding.GetString(bytes, 0, x);
                        }
                        catch (Exception)
                        {
                            client = server.AcceptTcpClient();
                            stream = client.GetStream();
                            data = "";
                        }

                        //detect end package; packages that arrive together are handled one by one
                        int end;
                        // Example: data "\x02STAR\x03\x02DA" yields the frame "\x02STAR\x03" and
                        // keeps "\x02DA" until the rest arrives.
                        while ((end = data.IndexOf((char)_EndPackage)) >= 0)
                        {
                            ProcessMessage(data.Substring(0, end + 1));
                            data = data.Substring(end + 1);
                        }
                    }
                    else
                    {
                        stream = client.GetStream();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each close sits in its own try, so a failure closing the client still lets the listener
        /// stop. The result is always true.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                client.Close();
            }
            catch
            {
            }

            try
            {
                server.Stop();
            }
            catch
            {

            }
            return true;
        }

        public override bool Send(byte[] data)
        {
            try
            {
                if (stream != null && stream.CanWrite)
                {
                    stream.Write(data, 0, data.Length);
                    return true;
                }
            }
            catch 
            {
            }

            return false;
        }

        /// <summary>
        /// Example with ASCII: "NYES" is sent as the bytes 02 4E 59 45 53 03.
        /// </summary>
        public override bool Send(string data)
        {
            try
            {
                byte[] dataBytes = _Encoding.GetBytes(((char)_StartPackage) + data + ((char)_EndPackage));
                return this.SendToClient(dataBytes);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reports true whenever no exception occurs, including when no client is connected and
        /// nothing is written. Send(byte[]), by contrast, returns false when there is no writable
        /// stream.
        /// </summary>
        public override bool SendToClient(byte[] data)
        {
            try
            {
                if (stream != null && stream.CanWrite && client.Connected)
                {
                    stream.Write(data, 0, data.Length);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }



    }

}
