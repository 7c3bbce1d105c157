/*
 * Runs a UDP endpoint that receives and answers messages from one configured address. Connect
 * starts a background thread that binds a UdpClient to _Port, and that thread then starts a second
 * background thread that loops on Receive. Datagrams whose source address text equals _IP are
 * decoded with _Encoding and handed to ProcessMessage. Their source endpoint is kept in _Sender,
 * so replies go to the port the peer actually used. Disconnect closes the bound client, which ends
 * the receive loop.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
namespace PODProccess.Controllers
{
    public class PODUDPListener : PODListener
    {
        private UdpClient receivingUdpClient;
        private Thread listenerUDP;
        // Where the last message came from: replies go back there.
        private IPEndPoint _Sender;


        public PODUDPListener()
            : base()
        {
        }
        /// <summary>
        /// Only fills the inherited fields; nothing opens until Connect is called.
        /// </summary>
        public PODUDPListener(string IP, int Port, byte StartPackage, byte EndPackage, char SplitChar, Encoding MyEncoding, bool CheckHeaderData)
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
            // Returns true whatever the socket's state.
            return true;
        }

        /// <summary>
        /// The port is bound on the started thread, so true only means that thread was launched. A
        /// bind failure is only printed to the console.
        /// </summary>
        public override bool Connect()
        {
            try
            {
                Thread threadListen = new Thread(ThreadListenTCP);
                threadListen.IsBackground = true;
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
                // A repeated Connect while a client exists prints a message and keeps the running
                // listener.
                if (receivingUdpClient == null)
                {
                    // Binds _Port on all local addresses; if the port is taken the constructor
                    // throws and the catch prints the message.
                    receivingUdpClient = new UdpClient(_Port);
                    listenerUDP = new Thread(this.ReceiveMessages);
                    listenerUDP.Name = "UDP Listener";
                    listenerUDP.IsBackground = true;
                    listenerUDP.Start();
                }
                else
                {
                    Console.WriteLine("Cannot connect to UDP");
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Cannot connect to UDP");
            }
        }

        private void ReceiveMessages()
        {
            // Receive overwrites this with each datagram's source address and port.
            IPEndPoint remoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    // Blocks until a message returns on this socket from a remote host.
                    Byte[] receiveBytes = receivingUdpClient.Receive(ref remoteIpEndPoint);
                    // Textual comparison: datagrams from any other address are dropped without
                    // notice.
                    if (remoteIpEndPoint.Address.ToString() == _IP)
                    {
                        // A copy is kept so the next Receive cannot change the reply target.
                        _Sender = new IPEndPoint(remoteIpEndPoint.Address, remoteIpEndPoint.Port);
                        ProcessMessage(_Encoding.GetString(receiveBytes));
                    }             
                }
                catch (Exception e) when (e is ObjectDisposedException || (e as SocketException)?.SocketErrorCode == SocketError.Interrupted)
                {
                    // Disconnect closed the client: the thread ends.
                    return;
                }
                catch (Exception e)
                {
                    // Any other error is printed and the loop keeps receiving.
                    Console.WriteLine(e.Message);
                }
            }
        }

        public override bool Disconnect()
        {
            try
            {
                if (receivingUdpClient != null)
                {
                    // Closing unblocks the pending Receive, so the loop exits through its first
                    // catch.
                    receivingUdpClient.Close();
                    receivingUdpClient = null;
                    listenerUDP.Abort();
                }
            }
            catch
            {

            }
            return true;
        }

        public override bool Send(byte[] data)
        {
            UdpClient udpClient = new UdpClient();
            IPAddress serverAddr;
            try
            {
                // Uses a new unbound client aimed at _IP:_Port instead of the listening socket,
                // and adds no start or end bytes.
                serverAddr = IPAddress.Parse(_IP);
                udpClient.Connect(serverAddr, _Port);
                udpClient.Send(data, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Send(string data)
        {
            try
            {
                byte[] dataBytes = _Encoding.GetBytes(((char)_StartPackage) + data + ((char)_EndPackage));
                return SendToClient(dataBytes);
            }
            catch
            {
                return false;
            }
        }

        public override bool SendToClient(byte[] data)
        {
            try
            {
                // Until an accepted datagram has arrived, replies go to _IP:_Port.
                IPEndPoint remoteIpEndPoint = _Sender ?? new IPEndPoint(IPAddress.Parse(_IP), _Port);
                // Without a bound client nothing is sent, yet the method still returns true.
                if (receivingUdpClient != null)
                    receivingUdpClient.Send(data, data.Length, remoteIpEndPoint);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
