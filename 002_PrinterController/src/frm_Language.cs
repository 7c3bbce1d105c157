using System;
using System.Drawing;
using System.Windows.Forms;
using Printer.Controller.Common;

namespace Printer.Controller
{
    /// <summary>
    /// Chooses the interface language among those DefaultLanguage has tables for. OK saves the
    /// choice (Language.xml beside the program) and raises DefaultLanguage.LanguageChanged, so
    /// the main form retranslates itself.
    /// </summary>
    public class frm_Language : Form
    {
        // Language codes of DefaultLanguage and their names.
        private static readonly string[][] Languages =
        {
            new[] { "en-US", "English" },
            new[] { "zh-CN", "中文" },
            new[] { "it", "Italiano" },
            new[] { "es", "Español" },
            new[] { "fr", "Français" },
            new[] { "ru", "Русский" },
            new[] { "de", "Deutsch" }
        };

        private ListBox lst_Language;
        private Button btn_OK;
        private Button btn_Cancel;

        public frm_Language()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lst_Language = new ListBox { Location = new Point(12, 12), Size = new Size(260, 200), Font = new Font("Arial", 14F), IntegralHeight = false };
            btn_OK = new Button { Location = new Point(86, 222), Size = new Size(90, 34), Text = "OK" };
            btn_Cancel = new Button { Location = new Point(182, 222), Size = new Size(90, 34), Text = Program.interfaceLanguage.updateString("Cancel"), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lst_Language, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(284, 268);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Program.interfaceLanguage.updateString("Language");

            string current = DefaultLanguage.temp_DefaultLanguage.Language;
            foreach (string[] language in Languages)
            {
                lst_Language.Items.Add(language[1]);
                if (language[0] == current)
                    lst_Language.SelectedIndex = lst_Language.Items.Count - 1;
            }
            btn_OK.Click += btn_OK_Click;
            lst_Language.DoubleClick += btn_OK_Click;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // When the saved language is not in Languages nothing is selected, and OK then leaves
            // the dialog open.
            if (lst_Language.SelectedIndex < 0)
                return;
            // The list was filled from Languages in order, so the selected index is the row of its
            // code.
            string code = Languages[lst_Language.SelectedIndex][0];
            // Choosing the language already in use only closes the dialog: nothing is saved and
            // LanguageChanged is not raised.
            if (code != DefaultLanguage.temp_DefaultLanguage.Language)
            {
                DefaultLanguage.temp_DefaultLanguage.Language = code;
                DefaultLanguage.temp_DefaultLanguage.SaveLanguage();
                DefaultLanguage.RaiseLanguageChanged(this, EventArgs.Empty);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
