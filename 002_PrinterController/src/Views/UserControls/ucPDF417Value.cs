/*
 * Provides the user control for editing PDF417, MicroPDF417 and MaPDF417 barcode settings on a
 * Barcode_cls. The constructor fills the three encoding and version combo boxes, and the Load
 * event translates the labels. changeType switches which controls are editable based on the
 * barcode type name. Load_Form copies a barcode's settings into the controls, and Save copies them
 * back onto the object it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views.UserControls
{
    public partial class ucPDF417Value : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because initControls binds data sources to combo
        /// boxes that it creates.
        /// </summary>
        public ucPDF417Value()
        {
            InitializeComponent();
            initControls();
        }
        /// <summary>
        /// Binds each combo box to a list object, showing its Name property and returning its Value
        /// property through SelectedValue. The first entry of each list is renamed to the
        /// translated "Default" before binding, so each list must have at least one entry.
        /// </summary>
        private void initControls()
        { 
            //PDFEncoding
            cbPDFEncodingMode.DisplayMember = "Name";
            cbPDFEncodingMode.ValueMember = "Value";
            List<PDF417EncodingModeList> pDFEncodingList = PDF417EncodingModeList.getEnumList();
            // When no interface language is loaded, the first entry keeps the name that
            // getEnumList gave it.
            if (Program.interfaceLanguage != null)
            {
                pDFEncodingList[0].Name = Program.interfaceLanguage.updateString("Default");
            }
            cbPDFEncodingMode.DataSource = pDFEncodingList;
            
            //MicroPDFEncoding
            cbMicroPDFEncodingMode.DisplayMember = "Name";
            cbMicroPDFEncodingMode.ValueMember = "Value";
            List<MicroPDF417ModeList> microPDFEncodingList = MicroPDF417ModeList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                microPDFEncodingList[0].Name = Program.interfaceLanguage.updateString("Default");
            }
            cbMicroPDFEncodingMode.DataSource = microPDFEncodingList;

            //Version
            cbMicroPDF417Version.DisplayMember = "Name";
            cbMicroPDF417Version.ValueMember = "Value";
            List<MicroPDF417VersionList> microPDFEncodingversionList = MicroPDF417VersionList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                microPDFEncodingversionList[0].Name =
                    Program.interfaceLanguage.updateString("Default");
            }
            cbMicroPDF417Version.DataSource = microPDFEncodingversionList;
            // Both MicroPDF417 combo boxes start disabled; only changeType turns them on again,
            // for the three MicroPDF417 and MaPDF417 types.
            cbMicroPDF417Version.Enabled = false;
            cbMicroPDFEncodingMode.Enabled = false;
        }
        private void initEvents()
        {
        }
        /// <summary>
        /// Columns, row height, segment index, file ID and the options group stay enabled for every
        /// type; only the five controls below are toggled.
        /// </summary>
        public void changeType(String type)
        {
            // The string must match a TBarcodeType member name exactly; Enum.Parse throws
            // ArgumentException for an unknown name.
            switch ((TBarcodeType)Enum.Parse(typeof(TBarcodeType), type))
            {
                case TBarcodeType.bcMaPDF417:
                case TBarcodeType.bcMicroPDF417_TYPE_1:
                case TBarcodeType.bcMicroPDF417_TYPE_2:
                    cbMicroPDF417Version.Enabled = true;
                    cbMicroPDFEncodingMode.Enabled = true;
                    cbPDFEncodingMode.Enabled = false;
                    calRows.Enabled = false;
                    calECL.Enabled = false;
                    
                    break;
                default:
                    cbMicroPDF417Version.Enabled = false;
                    cbMicroPDFEncodingMode.Enabled = false;
                    cbPDFEncodingMode.Enabled = true;
                    calRows.Enabled = true;
                    calECL.Enabled = true;
                    break;
            }

        }
        /// <summary>
        /// Writes every control value onto the given barcode, whether or not the control is
        /// enabled, and returns the same instance.
        /// </summary>
        public Barcode_cls Save(Barcode_cls barcode)
        {
                // SelectedValue is unboxed straight to the enum, so each of the three combo boxes
                // needs a selected item when Save runs.
                barcode.PDFEncodingMode = (PDF417EncodingMode)cbPDFEncodingMode.SelectedValue;
                barcode.PDFNumberOfRows = Convert.ToInt32(calRows.Value);
                barcode.PDFNumberOfColumns = Convert.ToInt32(calColumns.Value);
                barcode.PDFRowHeight = Convert.ToInt32(calRowHeight.Value);
                barcode.PDFECL = Convert.ToInt32(calECL.Value);

                //less important
                barcode.MaPDF417SegmentIndex = Convert.ToInt32(calSegmentIndex.Value);
                barcode.MaPDF417IsLastSegment = chbIsLastSymbol.Checked ;

                barcode.MaPDF417FileID = txtFileID.Text;
                barcode.MPDF417EncodingMode =
                    (TBarcodeMicroPDF417EncodingMode)cbMicroPDFEncodingMode.SelectedValue;
                barcode.MPDF417Version =
                    (TBarcodeMicroPDF417Version)cbMicroPDF417Version.SelectedValue;
                //MicroPDF and MaPDF
                barcode.MaPDF417FileName = txtFileNameOptions.Text;
                // The segment count is taken from the calRSSSegmentPerRow control, which sits in
                // the MicroPDF417 options group next to the file name.
                barcode.MaPDF417SegmentCount = Convert.ToInt32(calRSSSegmentPerRow.Value);
  
                //only MAPDf
                
			    if (txtTimeStampOptions.Text != "") 
			    { 
				    int timeStamp;
				    // A blank or non-numeric entry leaves the barcode's current value in place.
				    // For example, "42" sets the time stamp to 42, while "4x2" keeps the earlier
				    // value.
				    if (int.TryParse(txtTimeStampOptions.Text, out timeStamp))
				    {
				        barcode.MaPDF417TimeStamp = timeStamp;
				    }
			    }

                barcode.MaPDF417Sender = txtSenderOptions.Text;
                barcode.MaPDF417Adressee = txtAddresseeOptions.Text;

			    if (txtFileSizeOptions.Text != "") 
			    { 
				    int fileSize;
				    if (int.TryParse(txtFileSizeOptions.Text, out fileSize))
				    {
				        barcode.MaPDF417FileSize = fileSize;
				    }
			    }

			    if (txtCheckSumOptions.Text != "") 
			    { 
				    int checkSum;
				    if (int.TryParse(txtCheckSumOptions.Text, out checkSum))
				    {
				        barcode.MaPDF417CheckSumCCITT16 = checkSum;
				    }
			    }

			    return barcode;

        }
        /// <summary>
        /// Fills the controls from the barcode, mirroring Save field by field, so a Load_Form
        /// followed by Save returns the same values when every value fits its control.
        /// </summary>
        public void Load_Form(Barcode_cls barcode)
        {
            cbPDFEncodingMode.SelectedValue = barcode.PDFEncodingMode;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the range set in the
            // designer. That range runs from -1 up to 90 for rows, 30 for columns, 1000 for row
            // height, 8 for error correction and 99999 for segment index and count.
            calRows.Value = barcode.PDFNumberOfRows;
            calColumns.Value = barcode.PDFNumberOfColumns;
            calRowHeight.Value = Convert.ToDecimal(barcode.PDFRowHeight);
            calECL.Value = barcode.PDFECL;

            //less important
            calSegmentIndex.Value = barcode.MaPDF417SegmentIndex;
            chbIsLastSymbol.Checked = barcode.MaPDF417IsLastSegment;

            txtFileID.Text = barcode.MaPDF417FileID;
            cbMicroPDFEncodingMode.SelectedValue =
                barcode.MPDF417EncodingMode;
            cbMicroPDF417Version.SelectedValue =
                barcode.MPDF417Version;

            //MicroPDF and MaPDF
            txtFileNameOptions.Text = barcode.MaPDF417FileName;
            calRSSSegmentPerRow.Value = barcode.MaPDF417SegmentCount;

            //only MAPDF
            txtTimeStampOptions.Text = barcode.MaPDF417TimeStamp.ToString();

            txtSenderOptions.Text = barcode.MaPDF417Sender;
            txtAddresseeOptions.Text = barcode.MaPDF417Adressee;

            // The numeric options are written as plain integer text so that Save can parse them
            // back with int.TryParse.
            txtFileSizeOptions.Text = barcode.MaPDF417FileSize.ToString();
            txtCheckSumOptions.Text = barcode.MaPDF417CheckSumCCITT16.ToString();

        }

        /// <summary>
        /// Runs when the control is first shown, after the constructor has bound the combo boxes.
        /// </summary>
        private void ucPDF417Value_Load(object sender, EventArgs e)
        {
            initEvents();
            initLanguage();
        }
        /// <summary>
        /// Replaces each caption with the translated string for its key. Unlike initControls, it
        /// has no check for a missing interface language.
        /// </summary>
        private void initLanguage()
        {
            lbl_EncodeMode.Text = Program.interfaceLanguage.updateString("EncodeMode");
            lbl_Rows.Text = Program.interfaceLanguage.updateString("Rows");
            lbl_Columns.Text = Program.interfaceLanguage.updateString("Columns");
            lbl_RowHeight.Text = Program.interfaceLanguage.updateString("Rowheight");
            lbl_ErrorCorrection.Text = Program.interfaceLanguage.updateString("ErrorCorrection");
            lbl_Segmentsindex.Text = Program.interfaceLanguage.updateString("SegmentIndex");
            chbIsLastSymbol.Text = Program.interfaceLanguage.updateString("LastSymbol");
            lbl_FileID.Text = Program.interfaceLanguage.updateString("FileID");
            lbl_MicroPDF417Mode.Text = Program.interfaceLanguage.updateString("MicroPDF417Mode");
            lbl_MicroPDF417Version.Text = Program.interfaceLanguage.updateString("MicroPDF417Version");
            Gr_MicroPDF147Options.Text = Program.interfaceLanguage.updateString("MicroPDF147Options");
            lbl_FileName.Text = Program.interfaceLanguage.updateString("FileName");
            lbl_TimeStamp.Text = Program.interfaceLanguage.updateString("TimeStamp");
            lbl_Sender.Text = Program.interfaceLanguage.updateString("Sender");
            lbl_Address.Text = Program.interfaceLanguage.updateString("Address");
            lbl_FileSize.Text = Program.interfaceLanguage.updateString("FileSize");
            lbl_CheckSumCCITT16.Text = Program.interfaceLanguage.updateString("CheckSumCCITT16");
        }
    }
}
