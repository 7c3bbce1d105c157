using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Printer.Controller.Common;

namespace Printer.Controller
{
    /// <summary>
    /// USB debug window: lists with its time each message the printer sends (ShareValues.ReceivedData,
    /// raised by USB for every reply) and each transfer USB writes to it (USB.SentData), shows the
    /// printer status and ink level, and sends a command typed by hand (USB.SendCommand: the text,
    /// with its second byte replaced by the command code given in hex, then a NUL).
    /// </summary>
    public class frmDebugUSB : Form
    {
        private TextBox txt_Log;
        private Label lbl_Status;
        private Label lbl_Command;
        private TextBox txt_Command;
        private Label lbl_Code;
        private TextBox txt_Code;
        private Button btn_Send;
        private Button btn_Clear;
        private Timer timer;

        public frmDebugUSB()
        {
            InitializeComponent();
            ShareValues.ReceivedData += ShareValues_ReceivedData;
            USB.SentData += USB_SentData;
        }

        private void InitializeComponent()
        {
            lbl_Status = new Label { Location = new Point(12, 12), Size = new Size(600, 24) };
            txt_Log = new TextBox { Location = new Point(12, 40), Size = new Size(600, 300), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Font = new Font(FontFamily.GenericMonospace, 10F), BackColor = SystemColors.Window };
            lbl_Command = new Label { Text = "Command", Location = new Point(12, 354), AutoSize = true };
            txt_Command = new TextBox { Location = new Point(90, 350), Size = new Size(200, 26), Text = "1R" };
            lbl_Code = new Label { Text = "Code (hex)", Location = new Point(300, 354), AutoSize = true };
            txt_Code = new TextBox { Location = new Point(380, 350), Size = new Size(50, 26), Text = "FF", MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
            btn_Send = new Button { Text = "Send", Location = new Point(440, 348), Size = new Size(80, 30) };
            btn_Clear = new Button { Text = "Clear", Location = new Point(532, 348), Size = new Size(80, 30) };
            timer = new Timer { Interval = 500 };
            Controls.AddRange(new Control[] { lbl_Status, txt_Log, lbl_Command, txt_Command, lbl_Code, txt_Code, btn_Send, btn_Clear });
            ClientSize = new Size(624, 390);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "USB data";
            btn_Send.Click += btn_Send_Click;
            btn_Clear.Click += (s, e) => txt_Log.Clear();
            timer.Tick += (s, e) => ShowStatus();
            timer.Start();
            ShowStatus();
        }

        private void ShowStatus()
        {
            lbl_Status.Text = "Status: " + USB.Status + "    Ink: " + USB.InkLevel.ToString("0.00") + " ml    Page: " + USB.Page + "    Speed: " + USB.Speed;
        }

        private void AddLine(string line)
        {
            txt_Log.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + line + Environment.NewLine);
        }

        private void ShareValues_ReceivedData(object sender, EventArgs e)
        {
            AddLineLater("--> " + sender);
        }

        /// <summary>
        /// A command frame shows as text with its non-printable bytes in hex; page image data by
        /// its size.
        /// </summary>
        private void USB_SentData(object sender, EventArgs e)
        {
            byte[] data = (byte[])sender;
            string frame = data.Length + " bytes of image data";
            if (data.Length <= 64)
            {
                frame = "";
                foreach (byte b in data)
                    frame += b >= 32 && b < 127 ? ((char)b).ToString() : "[" + b.ToString("X2") + "]";
            }
            AddLineLater("<-- " + frame);
        }

        /// <summary>
        /// Both events come on the USB threads, so the line is added on the window's thread.
        /// </summary>
        private void AddLineLater(string line)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            try
            {
                BeginInvoke((MethodInvoker)(() => AddLine(line)));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            byte code;
            string command = txt_Command.Text;
            if (command.Length < 2 || !byte.TryParse(txt_Code.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
            {
                MessageBox.Show("The command needs at least two characters (its second one is replaced by the code) and the code two hexadecimal digits.", "USB data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!USB.SendCommand(command + "\0", code))
                AddLine("Not sent: no printer");
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ShareValues.ReceivedData -= ShareValues_ReceivedData;
            USB.SentData -= USB_SentData;
            timer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
