using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Printer.Controller
{
    /// <summary>
    /// Adds a date/time field to the data field text of frm_Insert. The field is a token
    /// "&lt;&lt;DATETIME_format0000&gt;&gt;": a .NET date format and four digits of days added to the
    /// print date; with days added it is an expiry date, "&lt;&lt;EXP-DATE_format0030&gt;&gt;" (the form
    /// FieldBlock_Ctrl reads back into a 'D' field). The token replaces the selected text and is
    /// added to the dialog's known tokens (listDateTime, listStr, regexStr). A selected token of
    /// this kind fills the dialog to be changed.
    /// </summary>
    public class FrmF1_DateTimeFormat : Form
    {
        private static readonly string[] Formats =
        {
            "dd/MM/yyyy", "MM/dd/yyyy", "yyyy/MM/dd", "dd.MM.yyyy", "yyyy-MM-dd", "dd-MM-yyyy", "ddMMyy", "yyMMdd",
            "dd MMM yyyy", "MMM yyyy", "MM/yy", "yyyy", "HH:mm", "HH:mm:ss", "dd/MM/yyyy HH:mm", "yyyy-MM-dd HH:mm:ss"
        };

        private readonly frm_Insert frmInsert;
        private readonly string selectString;
        private FieldBlock_Ctrl dataField_Ctrl = new FieldBlock_Ctrl();
        private ListBox lst_Format;
        private Label lbl_Format;
        private TextBox txt_Format;
        private Label lbl_Days;
        private NumericUpDown nud_Days;
        private Label lbl_Example;
        private Label lbl_Preview;
        private Button btn_OK;
        private Button btn_Cancel;

        public FrmF1_DateTimeFormat(frm_Insert f, string selectedText)
        {
            frmInsert = f;
            // A null selection becomes empty, so LoadSelection finds no token and the dialog opens
            // with the first format and zero days.
            selectString = selectedText ?? "";
            InitializeComponent();
            LoadSelection();
        }

        private void InitializeComponent()
        {
            lst_Format = new ListBox { Location = new Point(12, 12), Size = new Size(220, 260), IntegralHeight = false };
            lst_Format.Items.AddRange(Formats);
            lbl_Format = new Label { Text = "Format", Location = new Point(244, 14), AutoSize = true };
            txt_Format = new TextBox { Location = new Point(244, 38), Size = new Size(220, 26), Text = Formats[0] };
            lbl_Days = new Label { Text = "Days added (expiry)", Location = new Point(244, 76), AutoSize = true };
            nud_Days = new NumericUpDown { Location = new Point(244, 100), Size = new Size(100, 26), Minimum = 0, Maximum = 9999 };
            lbl_Example = new Label { Text = Program.interfaceLanguage.updateString("Example"), Location = new Point(244, 140), AutoSize = true };
            lbl_Preview = new Label { Location = new Point(244, 164), Size = new Size(220, 30), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
            btn_OK = new Button { Text = "OK", Location = new Point(278, 238), Size = new Size(90, 34) };
            btn_Cancel = new Button { Text = Program.interfaceLanguage.updateString("Cancel"), Location = new Point(374, 238), Size = new Size(90, 34), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lst_Format, lbl_Format, txt_Format, lbl_Days, nud_Days, lbl_Example, lbl_Preview, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(476, 284);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = Program.interfaceLanguage.updateString("Datetime");

            lst_Format.SelectedIndexChanged += (s, e) => { if (lst_Format.SelectedItem != null) txt_Format.Text = lst_Format.SelectedItem.ToString(); };
            txt_Format.TextChanged += (s, e) => ShowPreview();
            nud_Days.ValueChanged += (s, e) => ShowPreview();
            btn_OK.Click += btn_OK_Click;
            ShowPreview();
        }

        /// <summary>
        /// A selected "&lt;&lt;DATETIME_...&gt;&gt;" or "&lt;&lt;EXP-DATE_...&gt;&gt;" token gives its format and days.
        /// </summary>
        private void LoadSelection()
        {
            string text = selectString.Trim();
            if (!text.StartsWith("<<") || !text.EndsWith(">>") || text.Length < 4)
                return;
            string inner = text.Substring(2, text.Length - 4);
            string upper = inner.ToUpperInvariant();
            // Both prefixes are nine characters and the day count is four digits, so an inner text
            // of 13 or fewer characters has no format. For "DATETIME_yyyy0030" the format is
            // "yyyy" and the days are 30.
            if (inner.Length <= 13 || !(upper.StartsWith("DATETIME_") || upper.StartsWith("EXP-DATE_")))
                return;
            int days;
            // NumberStyles.None accepts digits only, so the four digits always give 0 to 9999, the
            // range of nud_Days.
            if (!int.TryParse(inner.Substring(inner.Length - 4), NumberStyles.None, CultureInfo.InvariantCulture, out days))
                return;
            txt_Format.Text = inner.Substring(9, inner.Length - 13);
            nud_Days.Value = days;
        }

        private void ShowPreview()
        {
            try
            {
                lbl_Preview.Text = DateTime.Now.AddDays((double)nud_Days.Value).ToString(txt_Format.Text);
            }
            catch (FormatException)
            {
                // An empty preview marks the format as unusable, and btn_OK_Click refuses it.
                lbl_Preview.Text = "";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string format = txt_Format.Text;
            // Angle brackets would break the token's delimiters. Parentheses or '|' would change
            // the alternation that regexStr is built from below.
            if (format == "" || lbl_Preview.Text == "" || format.IndexOfAny(new[] { '<', '>', '(', ')', '|' }) >= 0)
            {
                MessageBox.Show(Program.interfaceLanguage.updateString("Invalid"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int days = (int)nud_Days.Value;
            // The days are padded to four digits, so 30 gives "0030", the width LoadSelection
            // reads back.
            string name = format + days.ToString("0000");
            string prefix = days != 0 ? "EXP-DATE" : "DATETIME";
            string token = "<<" + prefix + "_" + name + ">>";

            RichTextBox rtb = frmInsert.rich_TextContent;
            // The caret position is kept here because replacing Text moves it. It is put back
            // after the token at the end.
            int index = rtb.SelectionStart;
            string content = rtb.Text.Remove(index, rtb.SelectionLength);
            rtb.Text = content.Insert(index, token);
            if (!frmInsert.listDateTime.Contains(name))
                frmInsert.listDateTime.Add(name);
            if (!frmInsert.listStr.Contains(token))
                frmInsert.listStr.Add(token);
            // The pattern is rebuilt from the whole list, so rtb_TextChanged also matches the new
            // token.
            frmInsert.regexStr = "(" + string.Join("|", frmInsert.listStr.ToArray()) + ")";
            dataField_Ctrl.rtb_TextChanged(rtb, frmInsert.regexStr, frmInsert.listStr);
            rtb.Update();
            rtb.SelectionStart = index + token.Length;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
