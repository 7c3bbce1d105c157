using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using PODProccess.Models;

namespace Printer.Controller
{
    /// <summary>
    /// Edits the print-on-demand settings (PODConfigModel): on or off, how data arrives (the
    /// listeners Frm_Main.InitThreadReciveDataPOD starts: TCP/IP, UDP, the text field a barcode
    /// reader types into), the address and port, how received data is
    /// queued (print mode), the character that splits the fields, the start and end bytes of a
    /// package, the text encoding and the header check. OK writes them into the model, saves it
    /// as podconfig.pod beside the program, and, when something changed, offers to restart the
    /// program, since the POD listener is opened at start (Share_Varible.Restart_).
    /// </summary>
    public class frmConfigPOD : Form
    {
        private static readonly PODConnectionType[] ConnectionTypes = { PODConnectionType.TCP, PODConnectionType.UDP, PODConnectionType.TEXTFIELD };
        private static readonly string[] ConnectionNames = { "TCP/IP", "UDP", "Barcode reader" };
        private static readonly PODMode[] Modes = { PODMode.Mixed, PODMode.Replace, PODMode.OnlyOne };
        private static readonly string[] ModeNames = { "Print all", "Print last", "Print last, repeat" };

        private readonly PODConfigModel model;

        private CheckBox chk_Enable;
        private Label lbl_Connection;
        private ComboBox cbb_Connection;
        private Label lbl_IP;
        private TextBox txt_IP;
        private Label lbl_Port;
        private NumericUpDown nud_Port;
        private Label lbl_Mode;
        private ComboBox cbb_Mode;
        private Label lbl_Split;
        private ComboBox cbb_Split;
        private Label lbl_Start;
        private TextBox txt_Start;
        private Label lbl_End;
        private TextBox txt_End;
        private Label lbl_Encoding;
        private ComboBox cbb_Encoding;
        private CheckBox chk_Header;
        private Button btn_OK;
        private Button btn_Cancel;

        public frmConfigPOD(PODConfigModel config)
        {
            model = config ?? PODConfigModel.Load(Application.StartupPath + "\\podconfig.pod");
            InitializeComponent();
            LoadModel();
        }

        private Label AddRow(string caption, Control field, int row)
        {
            Label label = new Label { Text = caption, Location = new Point(12, 52 + row * 36), Size = new Size(150, 24), TextAlign = ContentAlignment.MiddleLeft };
            field.Location = new Point(170, 50 + row * 36);
            field.Size = new Size(220, 26);
            Controls.Add(label);
            Controls.Add(field);
            return label;
        }

        private void InitializeComponent()
        {
            chk_Enable = new CheckBox { Text = "POD on", Location = new Point(12, 14), AutoSize = true };
            Controls.Add(chk_Enable);
            cbb_Connection = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_Connection.Items.AddRange(ConnectionNames);
            lbl_Connection = AddRow("Connection", cbb_Connection, 0);
            txt_IP = new TextBox();
            lbl_IP = AddRow("IP address", txt_IP, 1);
            nud_Port = new NumericUpDown { Minimum = 0, Maximum = 65535 };
            lbl_Port = AddRow("Port", nud_Port, 2);
            cbb_Mode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_Mode.Items.AddRange(ModeNames);
            lbl_Mode = AddRow(Program.interfaceLanguage.updateString("PODMode") ?? "Mode", cbb_Mode, 3);
            cbb_Split = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (SplitCharacter split in Enum.GetValues(typeof(SplitCharacter)))
                cbb_Split.Items.Add(split);
            lbl_Split = AddRow("Split character", cbb_Split, 4);
            txt_Start = new TextBox { MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
            lbl_Start = AddRow("Start byte (hex)", txt_Start, 5);
            txt_End = new TextBox { MaxLength = 2, CharacterCasing = CharacterCasing.Upper };
            lbl_End = AddRow("End byte (hex)", txt_End, 6);
            cbb_Encoding = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            lbl_Encoding = AddRow("Encoding", cbb_Encoding, 7);
            foreach (EncodingInfo info in Encoding.GetEncodings())
                cbb_Encoding.Items.Add(new EncodingItem(info.CodePage, info.Name));
            chk_Header = new CheckBox { Text = "Check header of data", Location = new Point(12, 52 + 8 * 36), AutoSize = true };
            Controls.Add(chk_Header);
            btn_OK = new Button { Text = "OK", Location = new Point(206, 52 + 9 * 36), Size = new Size(90, 34) };
            btn_Cancel = new Button { Text = Program.interfaceLanguage.updateString("Cancel"), Location = new Point(300, 52 + 9 * 36), Size = new Size(90, 34), DialogResult = DialogResult.Cancel };
            Controls.Add(btn_OK);
            Controls.Add(btn_Cancel);
            CancelButton = btn_Cancel;
            ClientSize = new Size(404, 52 + 10 * 36 + 8);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "POD";
            btn_OK.Click += btn_OK_Click;
            cbb_Connection.SelectedIndexChanged += (s, e) => EnableAddress();
            chk_Enable.CheckedChanged += (s, e) => EnableAddress();
        }

        /// <summary>
        /// The address and port mean something only for the network connections.
        /// </summary>
        private void EnableAddress()
        {
            bool network = cbb_Connection.SelectedIndex >= 0 && ConnectionTypes[cbb_Connection.SelectedIndex] != PODConnectionType.TEXTFIELD;
            txt_IP.Enabled = network;
            nud_Port.Enabled = network;
        }

        private void LoadModel()
        {
            chk_Enable.Checked = model.Enale;
            cbb_Connection.SelectedIndex = Math.Max(0, Array.IndexOf(ConnectionTypes, model.ConnectionType));
            txt_IP.Text = model.IP;
            nud_Port.Value = Math.Max(nud_Port.Minimum, Math.Min(nud_Port.Maximum, model.Port));
            cbb_Mode.SelectedIndex = Math.Max(0, Array.IndexOf(Modes, model.PrintMode));
            cbb_Split.SelectedItem = model.SplitChar;
            txt_Start.Text = model.StartPackage.ToString("X2");
            txt_End.Text = model.EndPackage.ToString("X2");
            foreach (EncodingItem item in cbb_Encoding.Items)
            {
                if (item.CodePage == model.PODEncoding)
                {
                    cbb_Encoding.SelectedItem = item;
                    break;
                }
            }
            chk_Header.Checked = model.CheckHeaderData;
            EnableAddress();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            byte start, end;
            if (!byte.TryParse(txt_Start.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out start)
                || !byte.TryParse(txt_End.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out end))
            {
                MessageBox.Show("Start and end bytes are two hexadecimal digits (for example 02 and 03).", Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string before = Describe();
            model.Enale = chk_Enable.Checked;
            model.ConnectionType = ConnectionTypes[Math.Max(0, cbb_Connection.SelectedIndex)];
            model.IP = txt_IP.Text.Trim();
            model.Port = (int)nud_Port.Value;
            model.PrintMode = Modes[Math.Max(0, cbb_Mode.SelectedIndex)];
            if (cbb_Split.SelectedItem != null)
                model.SplitChar = (SplitCharacter)cbb_Split.SelectedItem;
            model.StartPackage = start;
            model.EndPackage = end;
            if (cbb_Encoding.SelectedItem != null)
                model.PODEncoding = ((EncodingItem)cbb_Encoding.SelectedItem).CodePage;
            model.CheckHeaderData = chk_Header.Checked;
            try
            {
                model.Save(Application.StartupPath + "\\podconfig.pod");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Describe() != before)
            {
                if (MessageBox.Show("The POD settings take effect when the program starts again. Restart now?", "POD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Program.share_Varibale.Restart_ = true;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The saved settings as one text, to tell whether OK changed any.
        /// </summary>
        private string Describe()
        {
            return string.Join("|", model.Enale, model.ConnectionType, model.IP, model.Port, model.PrintMode, model.SplitChar,
                model.StartPackage, model.EndPackage, model.PODEncoding, model.CheckHeaderData);
        }

        private class EncodingItem
        {
            public readonly int CodePage;
            private readonly string name;

            public EncodingItem(int codePage, string name)
            {
                CodePage = codePage;
                this.name = name;
            }

            public override string ToString()
            {
                return name + " (" + CodePage + ")";
            }
        }
    }
}
