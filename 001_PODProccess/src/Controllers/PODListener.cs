/*
 * Defines the command words of a text protocol and an abstract listener that turns incoming
 * messages into events. A concrete transport receives raw text, cuts it into messages and calls
 * ProcessMessage. ProcessMessage splits each message at _SplitChar, matches its first field
 * against a PODCommand name, and raises the matching event with either the field array or the
 * whole message as sender. Subscribers answer through SendResponse, which goes back out through
 * the transport's Send(string). The framing bytes, encoding, separator and header switch are
 * protected fields that the constructors set and the subclasses read.
 */
using System;
using System.Linq;
namespace PODProccess.Controllers
{
    //Command From POD APPS
    public enum PODCommand
    {
        /// <summary>
        /// Each member's name is its wire text. ProcessMessage and SendResponse both use
        /// ToString(), so renaming a member changes which incoming header matches and what reply is
        /// sent.
        /// </summary>
        STOP,
        STAR,
        DATA,
        MESS,
        RYES,
        NYES,
        /// <summary>
        /// RSST and the reply members below have no branch in ProcessMessage. A received message
        /// headed by any of them falls to the invalid branch and is answered with NYES.
        /// </summary>
        RSST,
        RQIL,
        RQPP,
        RQSP,
        // Replies the printer program sends: ink level to RQIL, printed pages to RQPP, speed to
        // RQSP; NEWPODSENDFILE asks the sender for the next data once a page has printed.
        RYIL,
        RYPP,
        RYSP,
        NEWPODSENDFILE
    }
    public abstract class PODListener
    {
        /// <summary>
        /// Backing delegates for the events below. Each is null while nothing is subscribed, and
        /// the Raise methods invoke the field directly.
        /// </summary>
        private EventHandler ReceiveDataEventHandle;
        private EventHandler ReceiveStartEventHandle;
        private EventHandler ReceiveStopEventHandle;
        private EventHandler ReceiveSelectMessageEventHandle;
        private EventHandler ReceiveInvalidEventHandle;
        private EventHandler ReceiveInkLevelEventHandle;
        private EventHandler ReceiveSpeedEventHandle;
        private EventHandler ReceivePrintedPageEventHandle;


        /// <summary>
        /// The transport contract: Connect starts receiving, Disconnect stops it, and each returns
        /// whether it succeeded. In PODTCPListener, Send(string) wraps the text in the start and
        /// end bytes, while both byte overloads write the bytes unchanged.
        /// </summary>
        public abstract bool Connect();
        public abstract bool Disconnect();
        public abstract bool CheckAlive();
        public abstract bool Send(byte[] data);
        public abstract bool Send(string data);
        public abstract bool SendToClient(byte[] data);


        /// <summary>
        /// Raised with a string[] of fields as sender, so handlers must cast sender to get the
        /// payload.
        /// </summary>
        public event EventHandler ReceiveDataEvent
        {
            add
            {
                EventHandler handler = this.ReceiveDataEventHandle;
                EventHandler handler2;
                // Subscribes without a lock. Each pass snapshots the delegate and builds the
                // combined delegate from it, and CompareExchange stores the result only if the
                // field still holds that snapshot. If another thread changed the field in the
                // meantime, the returned value differs and the loop retries with it, so concurrent
                // subscriptions are not lost. Every event below repeats this pattern on its own
                // field.
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveDataEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveDataEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value and yields null when it
                    // was the only handler, so the Raise method then sees no subscriber.
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveDataEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Sender is the whole STAR message as received, end byte included, not a split field
        /// array. STOP and MESS are raised the same way.
        /// </summary>
        public event EventHandler ReceiveStartEvent
        {
            add
            {
                EventHandler handler = this.ReceiveStartEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveStartEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveStartEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveStartEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ReceiveStopEvent
        {
            add
            {
                EventHandler handler = this.ReceiveStopEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveStopEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveStopEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveStopEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ReceiveSelectMessageEvent
        {
            add
            {
                EventHandler handler = this.ReceiveSelectMessageEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveSelectMessageEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveSelectMessageEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveSelectMessageEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Raised for any header that no branch matches, with the whole message as sender;
        /// ProcessMessage then also replies NYES.
        /// </summary>
        public event EventHandler ReceiveInvalidEvent
        {
            add
            {
                EventHandler handler = this.ReceiveInvalidEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveInvalidEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveInvalidEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveInvalidEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Raised for RQIL requests with the whole message as sender; the handler replies through
        /// SendResponse. RQSP and RQPP work the same way.
        /// </summary>
        public event EventHandler ReceiveInkLevelEvent
        {
            add
            {
                EventHandler handler = this.ReceiveInkLevelEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveInkLevelEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveInkLevelEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveInkLevelEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ReceiveSpeedEvent
        {
            add
            {
                EventHandler handler = this.ReceiveSpeedEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveSpeedEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceiveSpeedEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceiveSpeedEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ReceivePrintedPageEvent
        {
            add
            {
                EventHandler handler = this.ReceivePrintedPageEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceivePrintedPageEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler = this.ReceivePrintedPageEventHandle;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ReceivePrintedPageEventHandle, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Defaults used by the parameterless constructor. PODConfigModel.Load falls back to the
        /// same address, port and framing bytes.
        /// </summary>
        protected string _IP = "127.0.0.1";
        protected int _Port = 123;
        /// <summary>
        /// A frame is the start byte, the text, then the end byte. The bytes are cast straight to
        /// char on both send and receive, so they must be single-byte codes that the encoding maps
        /// to the same character, as 0x02 and 0x03 are in ASCII and UTF-8.
        /// </summary>
        protected byte _StartPackage = 0x02;
        protected byte _EndPackage = 0x03; //ETX

        protected System.Text.Encoding _Encoding = System.Text.Encoding.UTF8;
        //use to split another field in message
        protected char _SplitChar = ';';

        /// <summary>
        /// When false, ProcessMessage skips command matching and raises every message as data. Only
        /// the TCP constructor sets it; the base constructors leave it true.
        /// </summary>
        protected bool _CheckHeaderData = true;

        public PODListener()
        {

        }

        /// <summary>
        /// Leaves _CheckHeaderData at its default of true.
        /// </summary>
        public PODListener(string IP, int Port, byte StartPackage, byte EndPackage, char SplitChar, System.Text.Encoding MyEncoding)
        {
            this._IP = IP;
            this._Port = Port;
            this._StartPackage = StartPackage;
            this._EndPackage = EndPackage;
            this._Encoding = MyEncoding;
            this._SplitChar = SplitChar;
        }

        /// <summary>
        /// Sender carries the payload and the args are always EventArgs.Empty. Handlers run
        /// synchronously on whichever thread received the message: the listening thread for TCP,
        /// the UI thread for the text box.
        /// </summary>
        protected void RaiseRecieveDataEvent(object data)
        {
            if (ReceiveDataEventHandle != null)
            {
                ReceiveDataEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseRecieveStopEvent(object data)
        {
            if (ReceiveStopEventHandle != null)
            {
                ReceiveStopEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseReceiveStartEvent(object data)
        {
            if (ReceiveStartEventHandle != null)
            {
                ReceiveStartEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseReceiveSelectMessageEvent(object data)
        {
            if (ReceiveSelectMessageEventHandle != null)
            {
                ReceiveSelectMessageEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseReceiveInvalidEvent(object data)
        {
            if (ReceiveInvalidEventHandle != null)
            {
                ReceiveInvalidEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseReceiveInkLevelEvent(object data)
        {
            if (ReceiveInkLevelEventHandle != null)
            {
                ReceiveInkLevelEventHandle(data, EventArgs.Empty);
            }
        }

        protected void RaiseReceivePrintedPageEvent(object data)
        {
            if (ReceivePrintedPageEventHandle != null)
            {
                ReceivePrintedPageEventHandle(data, EventArgs.Empty);
            }
        }
        protected void RaiseReceiveSpeedEvent(object data)
        {
            if (ReceiveSpeedEventHandle != null)
            {
                ReceiveSpeedEventHandle(data, EventArgs.Empty);
            }
        }



        /// <summary>
        /// Dispatches one message, end byte included, by its first field. Matching uses EndsWith,
        /// so a start byte or any other text before the command word is ignored. Each command
        /// except DATA is also accepted with the end byte still attached, which is the case when
        /// the message contains no separator.
        /// </summary>
        protected void ProcessMessage(string message)
        {
            string[] strTokens;
            // With header checking off, every field, including any command word, goes to the data
            // event.
            if (_CheckHeaderData == false)
            {
                strTokens = message.Split(_SplitChar);
                RaiseRecieveDataEvent(strTokens);
            }
            else
            {
                strTokens = message.Split(_SplitChar);
                if (strTokens.Length == 0)
                    return;

                #region PODCommand
                // Example: "\x02STOP\x03" contains no ';', so its only field ends with STOP plus
                // the end byte and matches the second test.
                if (strTokens[0].EndsWith(PODCommand.STOP.ToString()) || strTokens[0].EndsWith(PODCommand.STOP.ToString() + (char)_EndPackage))
                {
                    RaiseRecieveStopEvent(message);
                }
                else if (strTokens[0].EndsWith(PODCommand.STAR.ToString()) || strTokens[0].EndsWith(PODCommand.STAR.ToString() + (char)_EndPackage))
                {
                    RaiseReceiveStartEvent(message);
                }
                else if (strTokens[0].EndsWith(PODCommand.MESS.ToString()) || strTokens[0].EndsWith(PODCommand.MESS.ToString() + (char)_EndPackage))
                {
                    RaiseReceiveSelectMessageEvent(message);
                }
                else if (strTokens[0].EndsWith(PODCommand.RYES.ToString()) || strTokens[0].EndsWith(PODCommand.RYES.ToString() + (char)_EndPackage))
                {
                    // RYES and NYES raise nothing and get no reply. Without these branches, an
                    // incoming NYES would fall to the invalid branch and itself be answered with
                    // NYES.
                    return;
                }
                else if (strTokens[0].EndsWith(PODCommand.NYES.ToString()) || strTokens[0].EndsWith(PODCommand.NYES.ToString() + (char)_EndPackage))
                {
                    return;
                }
                else if (strTokens[0].EndsWith(PODCommand.DATA.ToString()))
                {
                    strTokens = strTokens.Skip(1).ToArray();
                    RaiseRecieveDataEvent(strTokens);
                }
                else if (strTokens[0].EndsWith(PODCommand.RQIL.ToString()) || strTokens[0].EndsWith(PODCommand.RQIL.ToString() + (char)_EndPackage))
                {
                    RaiseReceiveInkLevelEvent(message);
                }
                else if (strTokens[0].EndsWith(PODCommand.RQPP.ToString()) || strTokens[0].EndsWith(PODCommand.RQPP.ToString() + (char)_EndPackage))
                {
                    RaiseReceivePrintedPageEvent(message);
                }
                else if (strTokens[0].EndsWith(PODCommand.RQSP.ToString()) || strTokens[0].EndsWith(PODCommand.RQSP.ToString() + (char)_EndPackage))
                {
                    RaiseReceiveSpeedEvent(message);
                }
                else
                {
                    // For an unknown header, subscribers see the whole message first, then NYES
                    // goes back through the transport.
                    RaiseReceiveInvalidEvent(message);
                    this.SendResponse(PODCommand.NYES);
                }
                #endregion
            }
        }

        /// <summary>
        /// Sends only the command name, so NYES becomes the text "NYES". Any framing is added by
        /// the subclass's Send(string), which in the TCP listener places 0x02 before the letters
        /// and 0x03 after them.
        /// </summary>
        public virtual bool SendResponse(PODCommand command)
        {
            var strCommand = command.ToString();
            return this.Send(strCommand);
        }

        /// <summary>
        /// Sends free text, such as a reply carrying values, through the same Send(string) path.
        /// </summary>
        public virtual bool SendResponse(string data)
        {
            return this.Send(data);
        }

    }
}
