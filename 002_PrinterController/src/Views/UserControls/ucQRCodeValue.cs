/*
 * Shows and edits the QR Code and Micro QR Code settings of a Barcode_cls in a WinForms user
 * control. initControls fills the combo boxes from enum lists for the chosen mode, renames entries
 * through Program.interfaceLanguage when it is set, and enables the structured-append and
 * application-indicator inputs only for full QR Code. Load_Form copies a barcode's settings into
 * the controls, and Save copies them back. Both branch on the barcode's TypeOfCode, so
 * initControls should first be called with the matching mode, so that the combo lists hold values
 * of the enum type being read or selected.
 */
using ShapesEditorDll.Shapes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public partial class ucQRCodeValue : UserControl
    {
        /// <summary>
        /// The control starts in full QR Code mode; a caller switches to Micro QR by calling
        /// initControls(true) again.
        /// </summary>
        public ucQRCodeValue()
        {
            InitializeComponent();
            initEvents_1();
            initControls(false);
        }

        /// <summary>
        /// Rebinds every combo box on each call, so switching mode replaces the size and mask
        /// lists. The error correction, compaction and application indicator lists are rebound the
        /// same way in both modes.
        /// </summary>
        public void initControls(bool isMicroQR)
        {
            #region QRCode Size
            if (isMicroQR == false)
            {

                // DisplayMember and ValueMember are set before DataSource, so the new list binds
                // with these members and SelectedValue returns each item's Value.
                cbQRCodeSize.DisplayMember = "Name";
                cbQRCodeSize.ValueMember = "Value";
                var sizeList = QRCODESizeList.getEnumList();
                if (Program.interfaceLanguage != null)
                {
                    // Only the entry names are translated; the Value each entry maps to is
                    // unchanged. Without a language object the names from getEnumList are shown.
                    sizeList[0].Name = Program.interfaceLanguage.updateString("Default");
                }
                cbQRCodeSize.DataSource = sizeList;

                cbMaskPattern.DisplayMember = "Name";
                cbMaskPattern.ValueMember = "Value";
                var MaskPattern = QRCODEMaskPatternList.getEnumList();
                if (Program.interfaceLanguage != null)
                {
                    MaskPattern[8].Name = Program.interfaceLanguage.updateString("Default");
                }
                cbMaskPattern.DataSource = MaskPattern;
                // Selects the mask whose enum value is -1, which is also the entry at index 8 that
                // was renamed "Default" above.
                cbMaskPattern.SelectedValue = (QRCODEMask)(-1);

                // Structured append (index, total, parity) and the application indicator exist
                // only for full QR Code, so they are switched back on here after a possible Micro
                // QR call.
                calIndexOfAllSymbols.Enabled = true;
                calNumberofallSymbols.Enabled = true;
                calParityByte.Enabled = true;

                cbApplicationIndicator.Enabled = true;
                txtApplicationIndicator.Enabled = true;
            }
            else
            {
                cbQRCodeSize.DisplayMember = "Name";
                cbQRCodeSize.ValueMember = "Value";
                var sizeList = MicroQRCodeSizeList.getEnumList();
                if (Program.interfaceLanguage != null)
                {
                    sizeList[0].Name = Program.interfaceLanguage.updateString("Default");
                }
                cbQRCodeSize.DataSource = sizeList;

                cbMaskPattern.DisplayMember = "Name";
                cbMaskPattern.ValueMember = "Value";
                var MaskPattern = MicroQRCodeMaskList.getEnumList();
                if (Program.interfaceLanguage != null)
                {
                    // The Micro QR mask list has its "Default" entry at index 4, and the next
                    // assignment selects that entry by its own Value.
                    MaskPattern[4].Name = Program.interfaceLanguage.updateString("Default");
                }
                cbMaskPattern.DataSource = MaskPattern;
                cbMaskPattern.SelectedValue = MaskPattern[4].Value;

                calIndexOfAllSymbols.Enabled = false;
                calNumberofallSymbols.Enabled = false;
                calParityByte.Enabled = false;

                cbApplicationIndicator.Enabled = false;
                txtApplicationIndicator.Enabled = false;
            }
            #endregion
            #region Combo box List
            // The next four renames assume the ECL list has at least four entries, in the order
            // low, medium, quartile, high.
            cbECL.DisplayMember = "Name";
            cbECL.ValueMember = "Value";
            var collecList = QRCODEECLList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                collecList[0].Name = Program.interfaceLanguage.updateString("Low"); ;
                collecList[1].Name = Program.interfaceLanguage.updateString("Medium");
                collecList[2].Name = Program.interfaceLanguage.updateString("Quartil");
                collecList[3].Name = Program.interfaceLanguage.updateString("High");
            }
            cbECL.DataSource = collecList;


            cbCompaction.DisplayMember = "Name";
            cbCompaction.ValueMember = "Value";
            var collectionCompact = QRCODECompactionList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                // The index positions tie each translation key to one compaction entry; reordering
                // the enum list would mislabel them.
                collectionCompact[0].Name = Program.interfaceLanguage.updateString("NoMultiByteCompaction");
                collectionCompact[1].Name = Program.interfaceLanguage.updateString("KanjiCharacterCompaction");
                collectionCompact[2].Name = Program.interfaceLanguage.updateString("ChineseCharacterCompaction");
                collectionCompact[3].Name = Program.interfaceLanguage.updateString("Default"); ;
            }
            cbCompaction.DataSource = collectionCompact;

            cbApplicationIndicator.DisplayMember = "Name";
            cbApplicationIndicator.ValueMember = "Value";
            var collecFormat = QRCodeFormatList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                collecFormat[0].Name = Program.interfaceLanguage.updateString("Default"); ;
            }
            cbApplicationIndicator.DataSource = collecFormat;
            #endregion
        }

        /// <summary>
        /// Called from the Load handler, so selection changes made before the control loads do not
        /// toggle the text box.
        /// </summary>
        private void initEvents()
        {
            cbApplicationIndicator.SelectedIndexChanged += cbApplicationIndicator_SelectedIndexChanged;
        }
        private void initEvents_1()
        {

        }

        /// <summary>
        /// The free-text indicator box is usable only while the UserDefined format is selected.
        /// SelectedValue is unboxed to QRCODEFormat, so the bound list must hold that enum type.
        /// </summary>
        private void cbApplicationIndicator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((QRCODEFormat)cbApplicationIndicator.SelectedValue == QRCODEFormat.UserDefined)
            {
                txtApplicationIndicator.Enabled = true;
            }
            else
            {
                txtApplicationIndicator.Enabled = false;
            }
        }

        /// <summary>
        /// Writes into the passed object and returns that same instance. The format, compaction and
        /// ECL fields are written in both modes; the mode-specific fields of the other mode are
        /// left as they were.
        /// </summary>
        public Barcode_cls Save(Barcode_cls barcode)
        {
            barcode.QRCodeFormat = (QRCODEFormat)cbApplicationIndicator.SelectedValue;
            barcode.QRCodeKanjiChineseCompaction = (QRCODEMultiByteCompaction)cbCompaction.SelectedValue;
            barcode.QRCodeECL = (QRCODEErrorCorrectionLevel)cbECL.SelectedValue;
            if (barcode.TypeOfCode == TBarcodeType.TBarcodeMicroQRCODE)
            {
                barcode.MQRCodeVersion = (MicroQRCODEVersion)cbQRCodeSize.SelectedValue;
                barcode.MQRCodeMask = (MicroQRCODEMask)cbMaskPattern.SelectedValue;
            }
            else
            {
                barcode.QRCodeVersion = (QRCODEVersion)cbQRCodeSize.SelectedValue;
                barcode.QRCodeMask = (QRCODEMask)cbMaskPattern.SelectedValue;
                barcode.QRCodeStructuredAppendIndex = (int)calIndexOfAllSymbols.Value;
                barcode.QRCodeStructuredAppendSUM = (int)calNumberofallSymbols.Value;
                // The parity box has a maximum of 255, so its value fits in a byte.
                barcode.QRCodeStructuredAppendParity = (byte)calParityByte.Value;
            }
            return barcode;
        }

        /// <summary>
        /// Mirrors Save field for field, so a barcode saved and then loaded shows the same
        /// selections. NumericUpDown throws if a stored structured-append value lies outside its
        /// box's Minimum–Maximum range.
        /// </summary>
        public void Load_Form(Barcode_cls barcode)
        {
            cbApplicationIndicator.SelectedValue = barcode.QRCodeFormat;
            cbCompaction.SelectedValue = barcode.QRCodeKanjiChineseCompaction;
            cbECL.SelectedValue = barcode.QRCodeECL;


            if (barcode.TypeOfCode == TBarcodeType.TBarcodeMicroQRCODE)
            {
                cbQRCodeSize.SelectedValue = barcode.MQRCodeVersion;
                cbMaskPattern.SelectedValue = barcode.MQRCodeMask;
            }
            else
            {
                cbQRCodeSize.SelectedValue = barcode.QRCodeVersion;
                cbMaskPattern.SelectedValue = barcode.QRCodeMask;
                calIndexOfAllSymbols.Value = barcode.QRCodeStructuredAppendIndex;
                calNumberofallSymbols.Value = barcode.QRCodeStructuredAppendSUM;
                calParityByte.Value = barcode.QRCodeStructuredAppendParity;
            }
        }

        /// <summary>
        /// Runs once the control loads: hooks the indicator handler, then translates the labels.
        /// Change_language has an empty body.
        /// </summary>
        private void ucQRCodeValue_Load(object sender, EventArgs e)
        {
            initEvents();
            Change_language();
            initLanguage();
        }
        /// <summary>
        /// Program.interfaceLanguage is checked for null here, as initControls does.
        /// </summary>
        private void initLanguage()
        {
            // Without a language object the labels keep the English texts set in
            // InitializeComponent.
            if (Program.interfaceLanguage == null) return;
            lbl_SymbolSize.Text = Program.interfaceLanguage.updateString("SymbolSize");
            lbl_ErrorCorrection.Text = Program.interfaceLanguage.updateString("ErrorCorrection");
            lbl_mask.Text = Program.interfaceLanguage.updateString("Mask");
            lbl_Compaction.Text = Program.interfaceLanguage.updateString("Compaction");
            lbl_NoOfSymbols.Text = Program.interfaceLanguage.updateString("TotalNumber");
            lbl_IndexOfAllSymbols.Text = Program.interfaceLanguage.updateString("SymbolIndex");
            lbl_ParityByte.Text = Program.interfaceLanguage.updateString("ParityByte");
            lbl_ApplicationIndicator.Text = Program.interfaceLanguage.updateString("ApplicationIndicator");
            lblNote.Text = Program.interfaceLanguage.updateString("digitsorcharacter");
        }
        private void Change_language()
        {

        }
    }
}
