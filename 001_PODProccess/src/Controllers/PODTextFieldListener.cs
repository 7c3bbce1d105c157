/*
 * Takes input typed into a WinForms TextBox, as a barcode reader does. On Enter, the whole text is
 * raised as a one-field data event and the box is cleared, with no command parsing or reply. The
 * Send methods do nothing and report success.
 */
using System.Windows.Forms;

namespace PODProccess.Controllers
{
    public class PODTextFieldListener : PODListener
    {
        public TextBox TextBoxHandler;
        public PODTextFieldListener()
            : base()
        {
        }
        public PODTextFieldListener(TextBox _textbox)
            : base()
        {
            TextBoxHandler = _textbox;
        }

        public override bool CheckAlive()
        {
            return true;
        }

        public override bool Connect()
        {
            if (TextBoxHandler != null)
            {
                // Removing the handler first keeps repeated Connect calls from attaching it twice,
                // which would raise each scan twice.
                TextBoxHandler.KeyPress -= TextFieldKeyPress;
                TextBoxHandler.KeyPress += TextFieldKeyPress;
            }
            return true;
        }

        private void TextFieldKeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 13 is the carriage return that Enter produces.
            if (e.KeyChar == 13)
            {
                string[] strTokens = new string[1] { TextBoxHandler.Text };
                RaiseRecieveDataEvent(strTokens);
                TextBoxHandler.Text = "";
            }
        }

        public override bool Disconnect()
        {
            if (TextBoxHandler != null)
                TextBoxHandler.KeyPress -= TextFieldKeyPress;
            return true;
        }

        public override bool Send(byte[] data)
        {
            return true;
        }

        public override bool Send(string data)
        {
            return true;
        }

        public override bool SendToClient(byte[] data)
        {
            return true;
        }
    }
}
