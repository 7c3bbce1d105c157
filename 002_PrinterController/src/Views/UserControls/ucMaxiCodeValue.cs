/*
 * Edits the MaxiCode settings of a barcode object, copying them from a Barcode_cls into the
 * controls with Load_Form and back with Save. The constructor fills the mode list and disables the
 * carrier-message fields and the preamble date. Change handlers are attached only in the Load
 * event, so they decide which fields are enabled from then on. Label texts come from the language
 * lookup, also at Load.
 */
using ShapesEditorDll.Shapes;
using System;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public partial class ucMaxiCodeValue : UserControl
    {
        public ucMaxiCodeValue()
        {
            InitializeComponent();
            // This runs before any handler is attached, so selecting MODE_4 here fires no
            // SelectedIndexChanged and the disabled states below are set by hand.
            initControls();
        }

        private void initControls()
        {
            cbMaxiCodeMode.DisplayMember = "Name";
            cbMaxiCodeMode.ValueMember = "Value";
            // SelectedValue is later cast straight to MAXICODEMode, so the Value member of each
            // list item must be that enum.
            cbMaxiCodeMode.DataSource = MaxiCodeModeList.getEnumList();
            cbMaxiCodeMode.SelectedValue = MAXICODEMode.MODE_4;
            calPreambleDate.Enabled = false;
            calSCMCountryCode.Enabled = false;
            calSCMServiceClass.Enabled = false;
            txtSCMPostalCode.Enabled = false;
        }

        private void initEvents()
        {
            cbMaxiCodeMode.SelectedIndexChanged += cbMaxiCodeMode_SelectedIndexChanged;
            chbPreambleOptions.CheckedChanged += chbPreambleOptions_CheckedChanged;
            txtSCMPostalCode.KeyPress += txtSCMPostalCode_KeyPress;
        }

        private void chbPreambleOptions_CheckedChanged(object sender, EventArgs e)
        {
            calPreambleDate.Enabled = chbPreambleOptions.Checked;
        }

        private void cbMaxiCodeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only modes 2 and 3 enable the carrier-message fields, and they get different
            // postal-code lengths. Mode 3 allows 6 characters of any kind; mode 2 allows 9 and
            // turns on the digits-only filter in the KeyPress handler.
            if ((MAXICODEMode)cbMaxiCodeMode.SelectedValue == MAXICODEMode.MODE_3)
            {
                calSCMCountryCode.Enabled = true;
                calSCMServiceClass.Enabled = true;
                txtSCMPostalCode.Enabled = true;
                txtSCMPostalCode.MaxLength = 6;
            }
            else if ((MAXICODEMode)cbMaxiCodeMode.SelectedValue == MAXICODEMode.MODE_2)
            {
                calSCMCountryCode.Enabled = true;
                calSCMServiceClass.Enabled = true;
                txtSCMPostalCode.Enabled = true;
                txtSCMPostalCode.MaxLength = 9;
            }
            else
            {
                // MaxLength keeps its last value here, which is harmless because the text box is
                // disabled.
                calSCMCountryCode.Enabled = false;
                calSCMServiceClass.Enabled = false;
                txtSCMPostalCode.Enabled = false;
            }
        }

        private void txtSCMPostalCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // MaxLength is the only sign of the current mode this handler uses: at 9 (mode 2) it
            // accepts digits and control keys such as Backspace; at 6 (mode 3) any key passes.
            if (txtSCMPostalCode.MaxLength == 9)
            {
                // for a zip/postal type of 9 make sure only numbers are entered 
                if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        // Lưu giá trị giao diện vào object barcode
        public Barcode_cls Save(Barcode_cls barcode)
        {
            // Every field is copied whether or not its control is enabled, so disabled fields
            // still write their current values.
            barcode.MAXICODEMode = (MAXICODEMode)cbMaxiCodeMode.SelectedValue;
            barcode.MAXICODEStructuredCarrierMessageServiceClass = Convert.ToInt32(calSCMServiceClass.Value);
            barcode.MAXICODEStructuredCarrierMessageCountryCode = Convert.ToInt32(calSCMCountryCode.Value);
            barcode.MAXICODEStructureCarrierMessagePostalCode = txtSCMPostalCode.Text;
            barcode.MAXICODEUnderCut = Convert.ToInt32(calUnderCut.Value);
            barcode.MAXICODEUsePreamble = chbPreambleOptions.Checked;
            barcode.MAXICODEPreambleDate = Convert.ToInt32(calPreambleDate.Value);
            barcode.MAXICODEStructureAppendSUM = Convert.ToInt32(calNumberOfSymbol.Value);
            barcode.MAXICODEStructuredAppendIndex = Convert.ToInt32(calIndexSymbol.Value);

            return barcode;
        }

        // Load giá trị object barcode và hiển thị lên giao diện người dùng
        public void Load_Form(Barcode_cls barcode)
        {
            // Setting NumericUpDown.Value outside its Minimum–Maximum range throws
            // ArgumentOutOfRangeException; a service class above 999 is one such case. The mode
            // and checkbox setters only update the enabled fields if the handlers attached at Load
            // are already in place.
            cbMaxiCodeMode.SelectedValue = barcode.MAXICODEMode;
            calSCMServiceClass.Value = barcode.MAXICODEStructuredCarrierMessageServiceClass;
            calSCMCountryCode.Value = barcode.MAXICODEStructuredCarrierMessageCountryCode;
            txtSCMPostalCode.Text = barcode.MAXICODEStructureCarrierMessagePostalCode;
            calUnderCut.Value = barcode.MAXICODEUnderCut;
            chbPreambleOptions.Checked = barcode.MAXICODEUsePreamble;
            calPreambleDate.Value = barcode.MAXICODEPreambleDate;
            calNumberOfSymbol.Value = barcode.MAXICODEStructureAppendSUM;
            calIndexSymbol.Value = barcode.MAXICODEStructuredAppendIndex;
        }

        private void ucMaxiCodeValue_Load(object sender, EventArgs e)
        {
            // Thay đổi ngôn ngữ
            initEvents();
            // initEvents must run first so later changes to the mode and the checkbox update the
            // enabled fields.
            Change_language();
            initLanguage();
        }

        // Đa ngôn ngữ
        void initLanguage()
        {
            // Each label gets the string that updateString returns for its key.
            lbl_EncodeMode.Text = Program.interfaceLanguage.updateString("EncodeMode");
            lbl_SCMServiceClass.Text = Program.interfaceLanguage.updateString("SCMServiceClass");
            lbl_SCMCountryCode.Text = Program.interfaceLanguage.updateString("SCMCountryCode");
            lbl_PostalCode.Text = Program.interfaceLanguage.updateString("PostalCode");
            lbl_UnderCut.Text = Program.interfaceLanguage.updateString("Undercut");
            chbPreambleOptions.Text = Program.interfaceLanguage.updateString("PreambleOptions");
            lbl_PreambleDate.Text = Program.interfaceLanguage.updateString("PreambleDate");
            lblNumberofSymbols.Text = Program.interfaceLanguage.updateString("TotalNumber");
            lbl_IndexOfSymbol.Text = Program.interfaceLanguage.updateString("SymbolIndex");
        }

        private void Change_language()
        {

        }
    }
}
