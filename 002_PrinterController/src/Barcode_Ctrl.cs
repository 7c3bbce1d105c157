/*
 * Drives the barcode insert/edit form: it fills and resets the form's controls, switches between
 * creating a new barcode and editing an existing shape, and on confirmation writes either
 * serial-number (variable) data or static text into the barcode shape. LoadForm_Barcode runs first
 * and sets the confirm button's caption to "Save" only when editing. OKorSave_Barcode later reads
 * that caption to choose between drawing a new barcode and saving into the existing shape. Whether
 * data is variable is carried both by the cbx_VariableBarcode checkbox and by whether the shape's
 * SerialNumber is null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TECIT.TBarCode;
using ShapesEditorDll.Shapes;

namespace Printer.Controller
{
    public class Barcode_Ctrl
    {
        public void SetBarcodeType(Barcode_Model barcode_Model)
        { }

        #region Load Edit Event
        /// <summary>
        /// Prepares the form for editing a shape. The barcode type is found by comparing the string
        /// form of each list entry's Value with the shape's TypeOfCode. When nothing matches,
        /// FindIndex returns -1, which leaves the type combo with no selection.
        /// </summary>
        public void Load_Edit(frm_Insert InsertForm, Barcode_cls BC_cls,
        CheckBox cbx)
        {
            cbx.Checked = true;

            int index = TBarcodeTypeList.getEnumList().FindIndex(x => x.Value.ToString() == BC_cls.TypeOfCode.ToString());
            InsertForm.cbb_TypeBC.SelectedIndex = index;

            // Runs after the type index is set, so the user control is loaded with the type
            // already selected.
            InsertForm.uc_Barcode1.Load_Form(BC_cls);
        }
        #endregion

        #region Load Default Event
        /// <summary>
        /// Binds the type combo to the barcode type list, showing each entry's Name and keeping its
        /// Value. It then sets the start/stop characters, the five-digit option and the Pixel unit
        /// to their defaults.
        /// </summary>
        public void Load_Default(frm_Insert InsertForm)
        {
            InsertForm.cbx_VariableBarcode.Visible = false;

            InsertForm.cbb_TypeBC.DataSource = TBarcodeTypeList.getEnumList();
            InsertForm.cbb_TypeBC.DisplayMember = "Name";
            InsertForm.cbb_TypeBC.ValueMember = "Value";

            // Stepping through -1 before 0 makes the selection actually change to index 0 even if
            // binding already selected it, so selection-change handlers run for the first type.
            InsertForm.cbb_TypeBC.SelectedIndex = -1;
            InsertForm.cbb_TypeBC.SelectedIndex = 0;

            InsertForm.cbb_StartChar.SelectedIndex = 0;
            InsertForm.cbb_StopChar.SelectedIndex = 0;
            InsertForm.rbt_FiveDigits.Checked = true;
            InsertForm.cbb_UOM.Text = "Pixel";
        }

        public void ChangeBarcodeType(frm_Insert InsertForm, bool flag)
        {
            if (flag == true)
            {
            }
            else
            {
                
            }
        }
        #endregion

        #region Parameters Enable Event
        public void SetDataControls(Barcode_Model barcode_Model)
        { }
        #endregion
       
        public void SetDataMode_2D(Barcode_Model barcode_Model)
        { }

        #region ECL Event
        public void SetECL_2D(Barcode_Model barcode_Model)
        { }
        #endregion

        #region Set UOM Event
        public void SetUOM_Barcode(Barcode_Model barcode_Model)
        { }
        #endregion

        private void SetControls(Barcode_Model barcode_Model)
        {
            // The font family and size shown in the combos come from the text box's current font;
            // the size is written with a unit, so 12 becomes "12 pt".
            barcode_Model.InsertForm.cbb_FontFamily.Text = barcode_Model.InsertForm.rich_TextContent.Font.Name;


            barcode_Model.InsertForm.cbb_FontSize.Text = barcode_Model.InsertForm.rich_TextContent.Font.Size.ToString() + " pt";

            barcode_Model.InsertForm.Text = "Barcode";

            barcode_Model.InsertForm.btn_OKStaticText.Visible = false;
            barcode_Model.InsertForm.cbx_textBarcode.Visible = false;
            barcode_Model.InsertForm.group_Advance.Visible = false;

            barcode_Model.InsertForm.nud_FontSize.Visible = false;
            barcode_Model.InsertForm.lbl_FontSize.Visible = false;

            barcode_Model.InsertForm.btn_AlignCenter.Visible = false;
            barcode_Model.InsertForm.btn_AlignLeft.Visible = false;
            barcode_Model.InsertForm.btn_AlignRight.Visible = false;


            barcode_Model.InsertForm.cbx_BarcodeSerial.Visible = false;
            barcode_Model.InsertForm.btn_OKSerial.Visible = false;

            barcode_Model.InsertForm.cbb_TypeData.SelectedIndex = 0;

            barcode_Model.InsertForm.cbb_StartChar.SelectedIndex = 0;
            barcode_Model.InsertForm.cbb_StopChar.SelectedIndex = 0;

            barcode_Model.InsertForm.rbt_FiveDigits.Checked = true;
            barcode_Model.InsertForm.cbb_UOM.Text = "Pixel";
        }


        private void SelectDefault(Barcode_Model barcode_Model)
        {
            barcode_Model.InsertForm.cbb_TypeBC.SelectedIndex = 0;  
        }

        public void LoadOptions_Edit(Barcode_Model barcode_Model)
        {

        }
        /// <summary>
        /// System fonts are added to the font combo before SetControls copies the current font name
        /// into it. After that, either edit mode or the default barcode type is applied.
        /// </summary>
        public void LoadForm_Barcode(Barcode_Model barcode_Model, SerialNumber_Model serial_Model, SerialNumber_Ctrl serial_Ctr)
        {
            barcode_Model.FontData.AddSystemFont(barcode_Model.InsertForm.cbb_FontFamily);
            SetControls(barcode_Model);
            if (barcode_Model.Edition == true)
            {
                // OKorSave_Barcode upper-cases this caption and compares it with "SAVE" to decide
                // that it is editing an existing shape rather than drawing a new one.
                barcode_Model.InsertForm.btn_OKBarcode.Text = "Save";
                LoadOptions_Edit(barcode_Model);
                // A non-null SerialNumber marks the shape as variable data. Save_VariableData sets
                // this marker and Save_StaticData clears it, so here the checkbox and serial
                // controls are restored to match.
                if (barcode_Model.BarcodeShape.Data.SerialNumber != null)
                {
                    barcode_Model.InsertForm.cbx_VariableBarcode.Checked = true;
                    serial_Ctr.SetSerialControl_Edit(serial_Model);
                }
            }
            else
                SelectDefault(barcode_Model);
        }

        #region LostFocus of Supplement Data
        public void LostFocus_SupplementData(Barcode_Model barcode_Model)
        {
        }
        #endregion

        /// <summary>
        /// Refills an emptied row or column count with "5". Only one box is handled per call,
        /// because RowCount is checked only when ColumnCount is not empty.
        /// </summary>
        public void LostFocus_RowColumnCount(Barcode_Model barcode_Model)
        {
            if (barcode_Model.InsertForm.txt_ColumnCount.Text == "")
                barcode_Model.InsertForm.txt_ColumnCount.Text = "5";
            else if (barcode_Model.InsertForm.txt_RowCount.Text == "")
                barcode_Model.InsertForm.txt_RowCount.Text = "5";
        }


        #region Draw Barcodes
        private void Draw_VariableBC(Barcode_Model barcode_Model, SerialNumber_Model serial_Model)
        {
        }
        #endregion

        private void Draw_StaticBC(Barcode_Model barcode_Model)
        {
        }
        /// <summary>
        /// Copies the serial-number settings from the serial model onto the shape's data, so the
        /// stored shape carries its full variable definition.
        /// </summary>
        private void Save_VariableData(SerialNumber_Model serial_Model, Barcode_Model barcode_Model)
        {
            barcode_Model.BarcodeShape.Data.SerialNumber = serial_Model.Data.SerialNumber;

            barcode_Model.BarcodeShape.Data.Suffix = serial_Model.Data.Suffix;
            barcode_Model.BarcodeShape.Data.Prefix = serial_Model.Data.Prefix;
            barcode_Model.BarcodeShape.Data.Zeros = serial_Model.Data.Zeros;
            barcode_Model.BarcodeShape.Data.MinimumSpace = serial_Model.Data.MinimumSpace;
            barcode_Model.BarcodeShape.Data.Leading = serial_Model.Data.Leading;
            barcode_Model.BarcodeShape.Data.NumberType = serial_Model.Data.NumberType;
        }

        #region Save Barcodes
        private void Save_QRBarcode(Barcode_Model barcode_Model, string data)
        {
        }
        private void Save_PDF417Barcode(Barcode_Model barcode_Model, string data)
        {
        }
        private void Save_DataMatrixBarcode(Barcode_Model barcode_Model, string data)
        {
        }
        private void Save_LinearBarcode(Barcode_Model barcode_Model, string data)
        {
        }
        #endregion

        private void Save_StaticData(Barcode_Model barcode_Model)
        {
            // Setting SerialNumber to null is what marks the shape as static when it is loaded
            // again. MinimumSpace -1 is the same value OKorSave_Barcode uses for "no spacing".
            barcode_Model.BarcodeShape.Data.SerialNumber = null;

            barcode_Model.BarcodeShape.Data.Suffix = "";
            barcode_Model.BarcodeShape.Data.Prefix = "";
            barcode_Model.BarcodeShape.Data.Zeros = false;
            barcode_Model.BarcodeShape.Data.MinimumSpace = -1;
            barcode_Model.BarcodeShape.Data.Leading = false;
            barcode_Model.BarcodeShape.Data.NumberType = false;
        }

        #region OK @ Save
        /// <summary>
        /// Finishes the dialog in one of four ways, chosen by the variable-data checkbox and by the
        /// confirm button's caption: OK draws a new barcode, and Save writes into the edited shape.
        /// For Save, the barcode kind is picked from the type combo's text, and anything other than
        /// QR, Data Matrix or PDF417 is treated as linear.
        /// </summary>
        public void OKorSave_Barcode(Barcode_Model barcode_Model, SerialNumber_Model serial_Model, SerialNumber_Ctrl serial_Ctr)
        {
            if (serial_Model.InsertForm.cbx_VariableBarcode.Checked == true)
            {
                // CreateStringArray runs first; if Data.SerialNumber is still null afterwards,
                // nothing is drawn or saved.
                serial_Ctr.CreateStringArray(serial_Model);
                if (serial_Model.Data.SerialNumber == null)
                {
                    return;
                }

                // MinimumSpace holds -1 when the spacing box is unchecked. Otherwise it holds the
                // up-down value cast to int, which drops any fraction, so 3.7 becomes 3.
                if (serial_Model.InsertForm.cbx_NumberSpace.Checked == false)
                    serial_Model.Data.MinimumSpace = -1;
                else if (serial_Model.InsertForm.cbx_NumberSpace.Checked == true)
                    serial_Model.Data.MinimumSpace = (int)serial_Model.InsertForm.nud_NumberSpace.Value;

                if (serial_Model.InsertForm.btn_OKBarcode.Text.ToUpper() == "OK")
                {
                    Draw_VariableBC(barcode_Model, serial_Model);          
                }
                else if (serial_Model.InsertForm.btn_OKBarcode.Text.ToUpper() == "SAVE")
                {
                    if (serial_Model.InsertForm.cbb_TypeBC.Text == "QR CODE")
                    {
                        // The saved content is the first serial value wrapped in its prefix and
                        // suffix; for example, prefix "LOT", start 7 and suffix "-A" give
                        // "LOT7-A".
                        Save_QRBarcode(barcode_Model, serial_Model.Data.Prefix + serial_Model.Data.Start + serial_Model.Data.Suffix);
                    }
                    else if (serial_Model.InsertForm.cbb_TypeBC.Text == "Data Matrix" || barcode_Model.InsertForm.cbb_TypeBC.Text == "GS1 - Data Matrix")
                        Save_DataMatrixBarcode(barcode_Model, serial_Model.Data.Prefix + serial_Model.Data.Start + serial_Model.Data.Suffix);
                    else if (serial_Model.InsertForm.cbb_TypeBC.Text == "PDF417")
                        Save_PDF417Barcode(barcode_Model, serial_Model.Data.Prefix + serial_Model.Data.Start + serial_Model.Data.Suffix);
                    else Save_LinearBarcode(barcode_Model, serial_Model.Data.Prefix + serial_Model.Data.Start + serial_Model.Data.Suffix);
                    
                    Save_VariableData(serial_Model, barcode_Model);
                }
            }
            else if (serial_Model.InsertForm.cbx_VariableBarcode.Checked == false)
            {
                if (serial_Model.InsertForm.btn_OKBarcode.Text.ToUpper() == "OK")
                {
                    Draw_StaticBC(barcode_Model);
                }
                else if (serial_Model.InsertForm.btn_OKBarcode.Text.ToUpper() == "SAVE")
                {
                    // For static data, the barcode content is the rich text box's text exactly as
                    // typed.
                    if (serial_Model.InsertForm.cbb_TypeBC.Text == "QR CODE")
                        Save_QRBarcode(barcode_Model, serial_Model.InsertForm.rich_TextContent.Text);
                    else if (serial_Model.InsertForm.cbb_TypeBC.Text == "Data Matrix" || barcode_Model.InsertForm.cbb_TypeBC.Text == "GS1 - Data Matrix")
                        Save_DataMatrixBarcode(barcode_Model, serial_Model.InsertForm.rich_TextContent.Text);
                    else if (serial_Model.InsertForm.cbb_TypeBC.Text == "PDF417")
                        Save_PDF417Barcode(barcode_Model, serial_Model.InsertForm.rich_TextContent.Text);
                    else Save_LinearBarcode(barcode_Model, serial_Model.InsertForm.rich_TextContent.Text);
                    Save_StaticData(barcode_Model);
                }
            }
        }
        #endregion

        public void Change_Static_Variable_Data(Barcode_Model barcode_Model)
        {
            if (barcode_Model.InsertForm.cbx_VariableBarcode.Checked == true)
            {

            }
            else if (barcode_Model.InsertForm.cbx_VariableBarcode.Checked == false)
            { }
        }

        #region NumUpDown Event
        public void NumUpDown_Barwidth(Barcode_Model barcode_Model)
        {
        }
        public void NumUpDown_LeftMargin(Barcode_Model barcode_Model)
        {
        }
        public void NumUpDown_RightMargin(Barcode_Model barcode_Model)
        {
        }
        public void NumUpDown_TopMargin(Barcode_Model barcode_Model)
        {
        }
        public void NumUpDown_BottomMargin(Barcode_Model barcode_Model)
        {
        }
        public void NumUpDown_Resolution(Barcode_Model barcode_Model)
        {
        }
        #endregion

    }
}
