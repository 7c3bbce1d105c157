using System;
using System.Drawing;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views.UserControls
{
    /// <summary>
    /// Barcode page of DataMatrix (square and rectangular): the format, the symbol size
    /// (AutoSize lets the barcode choose), binary encoding, the rectangular form and structured
    /// append (index of this symbol, number of symbols and file ID).
    /// </summary>
    public class ucDataMatrixValue : UserControl
    {
        private Label lbl_Format;
        private ComboBox cbFormat;
        private Label lbl_SymbolSize;
        private ComboBox cbSize;
        private CheckBox chbEnforceBinaryCoding;
        private CheckBox chbRectangular;
        private Label lblIndexofSymbols;
        private NumericUpDown calIndexSymbol;
        private Label lblNumberofSymbols;
        private NumericUpDown calNumberOfSymbol;
        private Label lblFileID;
        private NumericUpDown calFileID;

        public ucDataMatrixValue()
        {
            InitializeComponent();
            initControls();
        }

        private void InitializeComponent()
        {
            lbl_Format = new Label { Text = "Format", Location = new Point(10, 14), Size = new Size(200, 24) };
            cbFormat = new ComboBox { Location = new Point(220, 10), Size = new Size(220, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            lbl_SymbolSize = new Label { Text = "Symbol size", Location = new Point(10, 54), Size = new Size(200, 24) };
            cbSize = new ComboBox { Location = new Point(220, 50), Size = new Size(220, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            chbEnforceBinaryCoding = new CheckBox { Text = "Enforce binary encoding", Location = new Point(10, 92), Size = new Size(400, 24) };
            chbRectangular = new CheckBox { Text = "Rectangular", Location = new Point(10, 124), Size = new Size(400, 24) };
            lblIndexofSymbols = new Label { Text = "Symbol index", Location = new Point(10, 164), Size = new Size(200, 24) };
            calIndexSymbol = new NumericUpDown { Location = new Point(220, 160), Size = new Size(100, 26), Minimum = 0, Maximum = 16 };
            lblNumberofSymbols = new Label { Text = "Number of symbols", Location = new Point(10, 204), Size = new Size(200, 24) };
            calNumberOfSymbol = new NumericUpDown { Location = new Point(220, 200), Size = new Size(100, 26), Minimum = 0, Maximum = 16 };
            lblFileID = new Label { Text = "File ID", Location = new Point(10, 244), Size = new Size(200, 24) };
            calFileID = new NumericUpDown { Location = new Point(220, 240), Size = new Size(100, 26), Minimum = 0, Maximum = 64516 };
            Controls.AddRange(new Control[] { lbl_Format, cbFormat, lbl_SymbolSize, cbSize, chbEnforceBinaryCoding, chbRectangular, lblIndexofSymbols, calIndexSymbol, lblNumberofSymbols, calNumberOfSymbol, lblFileID, calFileID });
            Size = new Size(486, 563);
            Load += ucDataMatrixValue_Load;
        }

        private void initControls()
        {
            var formats = DataMatrixFormatList.getEnumList();
            // Item 0 of each list is the default entry ("Default" for the format, "AutoSize" for
            // the size). It keeps its own name when no translation comes back.
            if (Program.interfaceLanguage != null && formats.Count > 0) formats[0].Name = Program.interfaceLanguage.updateString("Default") ?? formats[0].Name;
            cbFormat.DataSource = formats;
            cbFormat.DisplayMember = "Name";
            cbFormat.ValueMember = "Value";

            var sizes = DataMatrixSizeList.getEnumList();
            if (Program.interfaceLanguage != null && sizes.Count > 0) sizes[0].Name = Program.interfaceLanguage.updateString("AutoSize") ?? sizes[0].Name;
            cbSize.DataSource = sizes;
            cbSize.DisplayMember = "Name";
            cbSize.ValueMember = "Value";
        }

        /// <summary>
        /// NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped first:
        /// index and symbol count to 0..16, file ID to 0..64516, e.g. 20 becomes 16.
        /// </summary>
        private static decimal Fit(NumericUpDown spinner, decimal value)
        {
            return Math.Max(spinner.Minimum, Math.Min(spinner.Maximum, value));
        }

        public Barcode_cls Save(Barcode_cls barcode)
        {
            // A null SelectedValue means no selection; the format, and below the size, are then
            // left as they were on the barcode.
            if (cbFormat.SelectedValue != null)
                barcode.DataMatrixFormat = (TBarcodeDataMatrixFormat)cbFormat.SelectedValue;
            if (cbSize.SelectedValue != null)
                barcode.DataMatrixSize = (TBarcodeDataMatrixSize)cbSize.SelectedValue;
            barcode.DataMatrixShallEnforceBinaryEncoding = chbEnforceBinaryCoding.Checked;
            barcode.DataMatrixIsRectangular = chbRectangular.Checked;
            // The spinners have no decimal places, so the conversions give whole numbers.
            barcode.DataMatrixStructuredAppendIndex = Convert.ToInt32(calIndexSymbol.Value);
            barcode.DataMatrixStructuredAppendSUM = Convert.ToInt32(calNumberOfSymbol.Value);
            barcode.DataMatrixStructuredAppendFileID = Convert.ToInt32(calFileID.Value);
            return barcode;
        }

        /// <summary>
        /// Values outside a spinner's range are shown clamped, so Save after Load writes the
        /// clamped value and not the stored one: an index of 20 comes back as 16.
        /// </summary>
        public void Load_Form(Barcode_cls barcode)
        {
            cbFormat.SelectedValue = barcode.DataMatrixFormat;
            // Setting SelectedValue needs the DataSource bound in initControls, which the
            // constructor does before any Load_Form.
            cbSize.SelectedValue = barcode.DataMatrixSize;
            chbEnforceBinaryCoding.Checked = barcode.DataMatrixShallEnforceBinaryEncoding;
            chbRectangular.Checked = barcode.DataMatrixIsRectangular;
            calIndexSymbol.Value = Fit(calIndexSymbol, barcode.DataMatrixStructuredAppendIndex);
            calNumberOfSymbol.Value = Fit(calNumberOfSymbol, barcode.DataMatrixStructuredAppendSUM);
            calFileID.Value = Fit(calFileID, barcode.DataMatrixStructuredAppendFileID);
        }

        private void ucDataMatrixValue_Load(object sender, EventArgs e)
        {
            // Without a language every label keeps its English text; with one, each keeps it when
            // updateString returns null.
            if (Program.interfaceLanguage == null)
                return;
            lbl_SymbolSize.Text = Program.interfaceLanguage.updateString("SymbolSize") ?? lbl_SymbolSize.Text;
            chbEnforceBinaryCoding.Text = Program.interfaceLanguage.updateString("EnforceBinaryCoding") ?? chbEnforceBinaryCoding.Text;
            lblIndexofSymbols.Text = Program.interfaceLanguage.updateString("SymbolIndex") ?? lblIndexofSymbols.Text;
            lblNumberofSymbols.Text = Program.interfaceLanguage.updateString("TotalNumber") ?? lblNumberofSymbols.Text;
            lblFileID.Text = Program.interfaceLanguage.updateString("FileID") ?? lblFileID.Text;
        }
    }
}
