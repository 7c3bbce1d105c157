using System;
using System.Drawing;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views.UserControls
{
    /// <summary>
    /// Barcode page of Codablock F (also used for UPN QR): the format, the number of columns and
    /// rows, the row height and the height of the row separators. -1 in a number leaves it to the
    /// barcode (automatic), which is how a new Barcode_cls starts.
    /// </summary>
    public class ucCODEBLOCKFValue : UserControl
    {
        private Label lbl_Format;
        private ComboBox cbFormat;
        private Label lbl_Columns;
        private NumericUpDown calColumns;
        private Label lbl_Rows;
        private NumericUpDown calRows;
        private Label lbl_RowHeight;
        private NumericUpDown calRowHeight;
        private Label lbl_RowSeparatorHeight;
        private NumericUpDown calRowSeparatorHeight;
        private Label lblNote;

        public ucCODEBLOCKFValue()
        {
            // initControls binds cbFormat, which only exists after InitializeComponent.
            InitializeComponent();
            initControls();
        }

        private void InitializeComponent()
        {
            lbl_Format = new Label { Text = "Format", Location = new Point(10, 14), Size = new Size(200, 24) };
            cbFormat = new ComboBox { Location = new Point(220, 10), Size = new Size(200, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            lbl_Columns = new Label { Text = "Columns", Location = new Point(10, 54), Size = new Size(200, 24) };
            calColumns = new NumericUpDown { Location = new Point(220, 50), Size = new Size(100, 26), Minimum = -1, Maximum = 62, Value = -1 };
            lbl_Rows = new Label { Text = "Rows", Location = new Point(10, 94), Size = new Size(200, 24) };
            calRows = new NumericUpDown { Location = new Point(220, 90), Size = new Size(100, 26), Minimum = -1, Maximum = 44, Value = -1 };
            lbl_RowHeight = new Label { Text = "Row height", Location = new Point(10, 134), Size = new Size(200, 24) };
            calRowHeight = new NumericUpDown { Location = new Point(220, 130), Size = new Size(100, 26), Minimum = -1, Maximum = 1000, DecimalPlaces = 2, Value = -1 };
            lbl_RowSeparatorHeight = new Label { Text = "Row separator height", Location = new Point(10, 174), Size = new Size(200, 24) };
            calRowSeparatorHeight = new NumericUpDown { Location = new Point(220, 170), Size = new Size(100, 26), Minimum = -1, Maximum = 1000, DecimalPlaces = 2, Value = -1 };
            lblNote = new Label { Text = "-1: automatic", Location = new Point(10, 214), Size = new Size(400, 24) };
            Controls.AddRange(new Control[] { lbl_Format, cbFormat, lbl_Columns, calColumns, lbl_Rows, calRows, lbl_RowHeight, calRowHeight, lbl_RowSeparatorHeight, calRowSeparatorHeight, lblNote });
            Size = new Size(486, 563);
            Load += ucCODEBLOCKFValue_Load;
        }

        private void initControls()
        {
            var source = CODABLOCKFFormatList.getEnumList();
            // Item 0 is the default format. It keeps its own name when no translation comes back.
            if (Program.interfaceLanguage != null && source.Count > 0) source[0].Name = Program.interfaceLanguage.updateString("Default") ?? source[0].Name;
            cbFormat.DataSource = source;
            cbFormat.DisplayMember = "Name";
            cbFormat.ValueMember = "Value";
        }

        /// <summary>
        /// A number outside the spinner's range is brought to its nearest end.
        /// </summary>
        private static decimal Fit(NumericUpDown spinner, decimal value)
        {
            // NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped first:
            // 70 columns show as 62 and -5 as -1.
            return Math.Max(spinner.Minimum, Math.Min(spinner.Maximum, value));
        }

        public Barcode_cls Save(Barcode_cls barcode)
        {
            // SelectedValue is null when the list has no selection; the barcode's format is then
            // left as it was.
            if (cbFormat.SelectedValue != null)
                barcode.CODABLOCKFFormat = (CODABLOCKFFORMAT)cbFormat.SelectedValue;
            // The spinner has no decimal places, so the conversion gets a whole number. -1 is
            // saved as -1 and means automatic.
            barcode.CODABLOCKFNumberOfColumns = Convert.ToInt32(calColumns.Value);
            barcode.CODABLOCKFNumberOfRows = Convert.ToInt32(calRows.Value);
            barcode.CODABLOCKFRowHeight = (float)calRowHeight.Value;
            barcode.CODABLOCKFRowSeparatorHeight = (float)calRowSeparatorHeight.Value;
            return barcode;
        }

        public void Load_Form(Barcode_cls barcode)
        {
            cbFormat.SelectedValue = barcode.CODABLOCKFFormat;
            // A stored value outside the spinner's range is shown clamped, and the next Save
            // writes the clamped value back.
            calColumns.Value = Fit(calColumns, barcode.CODABLOCKFNumberOfColumns);
            calRows.Value = Fit(calRows, barcode.CODABLOCKFNumberOfRows);
            calRowHeight.Value = Fit(calRowHeight, (decimal)barcode.CODABLOCKFRowHeight);
            calRowSeparatorHeight.Value = Fit(calRowSeparatorHeight, (decimal)barcode.CODABLOCKFRowSeparatorHeight);
        }

        private void ucCODEBLOCKFValue_Load(object sender, EventArgs e)
        {
            // Without a language the English texts from InitializeComponent stay.
            if (Program.interfaceLanguage == null)
                return;
            lbl_Format.Text = Program.interfaceLanguage.updateString("Formatmode") ?? lbl_Format.Text;
            lbl_Columns.Text = Program.interfaceLanguage.updateString("Columns") ?? lbl_Columns.Text;
            lbl_Rows.Text = Program.interfaceLanguage.updateString("Rows") ?? lbl_Rows.Text;
            lbl_RowHeight.Text = Program.interfaceLanguage.updateString("Rowheight") ?? lbl_RowHeight.Text;
        }
    }
}
