using System;
using System.Drawing;
using System.Windows.Forms;

namespace Printer.Controller
{
    /// <summary>
    /// Shows the number of pages printed so far. Reset, after a confirmation, closes with OK: the
    /// main form then sets the counter to 0 and saves it (lastcounter.dat); Close leaves it.
    /// </summary>
    public class frm_CounterManagement : Form
    {
        private readonly int printedPages;
        private Label lbl_Caption;
        private Label lbl_Counter;
        private Button btn_Reset;
        private Button btn_Close;

        /// <summary>
        /// The count is only shown here. This form never changes or saves it, and the caller
        /// decides on a reset from DialogResult.
        /// </summary>
        public frm_CounterManagement(int printedPageIndex)
        {
            printedPages = printedPageIndex;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbl_Caption = new Label { Location = new Point(12, 12), Size = new Size(300, 24), Text = "Printed pages" };
            lbl_Counter = new Label { Location = new Point(12, 40), Size = new Size(300, 50), Font = new Font("Arial", 28F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, Text = printedPages.ToString() };
            btn_Reset = new Button { Location = new Point(126, 102), Size = new Size(90, 34), Text = "Reset" };
            btn_Close = new Button { Location = new Point(222, 102), Size = new Size(90, 34), Text = "Close", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbl_Caption, lbl_Counter, btn_Reset, btn_Close });
            CancelButton = btn_Close;
            ClientSize = new Size(324, 148);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Counter";
            btn_Reset.Click += btn_Reset_Click;
        }

        /// <summary>
        /// Reset has no DialogResult of its own, so the form stays open unless Yes is answered, and
        /// OK then is the only result that means reset.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset the printed page counter to 0?", "Counter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
