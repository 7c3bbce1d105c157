/*
 * Drives a serial-number insert/edit dialog, moving settings between the dialog's controls and a
 * SerialNumber_Model and turning them into a text or barcode shape on the main form. Load_Form
 * must run first: it fills defaults and, in edit mode, copies the existing shape's font and serial
 * settings back into the controls and records its stretch ratios in widthf and heightf. The event
 * handlers only enable, check or focus controls in answer to user changes. SaveShape then writes
 * the controls into the model's Data and picks the new-shape or edit-shape path from the OK
 * button's text, which Load_Form_Edit changes to the localized "Save". CreateStringArray builds
 * the serial value list separately from the same controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ShapesEditorDll;
using Printer.Controller;
using Printer.Controller.Common;

namespace Printer.Controller
{
    /// <summary>
    /// Holds no state of its own beyond the two stretch ratios, so one instance should serve both
    /// the Load_Form call and the later SaveShape call for the same shape.
    /// </summary>
    public class SerialNumber_Ctrl
    {
        /// <summary>
        /// Ratios of the edited shape's Bounds to its MinimumSize, set in Load_Form_Edit and read
        /// only by Save_EditShape when the text font is unchanged; they stay 0 if Load_Form_Edit
        /// never ran on this instance.
        /// </summary>
        private float widthf, heightf;
        /// <summary>
        /// Create serial number string array. 
        /// </summary>
        /// <param name="serial_Model"></param>
        private void AlphabetString(SerialNumber_Model serial_Model)
        {
            // The first branch takes every unchecked case, so comparing Checked with inc catches
            // every checked case and exactly one of the two array builders runs.
            const bool inc = true;              //constant increase

            // The alphabet path passes the start text straight through without number conversion
            // and, unlike the number path, takes no repeat count; the decimal up-down values are
            // truncated by the int casts.
            if (!serial_Model.InsertForm.rbt_Increase.Checked)
            {
                // Decrease and Increase read different text boxes, so only the box matching the
                // selected radio button matters here.
                serial_Model.Data.SerialNumber = VariableNumberAlphabet.DecreaseAlphabetArray(serial_Model.InsertForm.txt_Decrease.Text, (int)serial_Model.InsertForm.nud_Step.Value, (int)serial_Model.InsertForm.nud_EndValue.Value);
            }
            else if (serial_Model.InsertForm.rbt_Increase.Checked == inc)
            {
                serial_Model.Data.SerialNumber = VariableNumberAlphabet.IncreaseAlphabetArray(serial_Model.InsertForm.txt_Increase.Text, (int)serial_Model.InsertForm.nud_Step.Value, (int)serial_Model.InsertForm.nud_EndValue.Value);
            }
        }

        /// <summary>
        /// Create Number variable array
        /// </summary>
        /// <param name="serial_Model"></param>
        private void NumberString(SerialNumber_Model serial_Model)
        {
            const bool inc = true;              //constant increase

            if (!serial_Model.InsertForm.rbt_Increase.Checked)
            {
                // CheckDescrease must pass before DecreaseNumber runs; Convert.ToInt64 throws on
                // text that is not a whole number in Int64 range, and there is no try block here,
                // so such an exception reaches the caller.
                if (VariableNumberAlphabet.CheckDescrease(Convert.ToInt64(serial_Model.InsertForm.txt_Decrease.Text), (int)serial_Model.InsertForm.nud_Step.Value, (int)serial_Model.InsertForm.nud_EndValue.Value))
                {
                    serial_Model.Data.SerialNumber = VariableNumberAlphabet.DecreaseNumber(Convert.ToInt64(serial_Model.InsertForm.txt_Decrease.Text), (int)serial_Model.InsertForm.nud_Step.Value, (int)serial_Model.InsertForm.nud_EndValue.Value, (int)serial_Model.InsertForm.nud_Repeat.Value);
                }
                else
                {
                    // When the check fails, SerialNumber keeps whatever it held before, and
                    // CreateStringArray still goes on to pad that old value.
                    MessageBox.Show(Program.interfaceLanguage.updateString("NotsupportSerialdecrease"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    serial_Model.InsertForm.txt_Decrease.Focus();
                }
            }
            else if (serial_Model.InsertForm.rbt_Increase.Checked == inc)
            {
                // Same arguments as the decrease call, including the repeat count, but starting
                // from the increase box.
                serial_Model.Data.SerialNumber = VariableNumberAlphabet.InscreaseNumber(Convert.ToInt64(serial_Model.InsertForm.txt_Increase.Text), (int)serial_Model.InsertForm.nud_Step.Value, (int)serial_Model.InsertForm.nud_EndValue.Value, (int)serial_Model.InsertForm.nud_Repeat.Value);
            }
        }

        /// <summary>
        /// Create string array and check checkbox, radiobutton, setting number space,...
        /// </summary>
        /// <param name="serial_Model"></param>
       public void CreateStringArray(SerialNumber_Model serial_Model)
        {
            // Index 0 builds numbers, 1 builds letters; any other index, including -1 when nothing
            // is chosen, leaves Data untouched.
            switch (serial_Model.InsertForm.cbb_TypeData.SelectedIndex)
            {
                // Number
                case 0: // number
                    // NumberType is set only here; the alphabet case does not reset it, so it
                    // keeps any earlier true value.
                    serial_Model.Data.NumberType = true;
                    NumberString(serial_Model);
                    // Padding is applied after the array is built and uses Data.MinimumSpace,
                    // which is written from nud_NumberSpace only in SaveShape, so the width comes
                    // from the last save or the loaded data, not from the up-down's current value.
                    if (serial_Model.InsertForm.cbx_NumberSpace.Checked)
                    {
                        // The three radio buttons give three flag pairs: zeros+leading,
                        // spaces+leading, spaces+trailing; if none is checked no padding is added
                        // and the flags keep their old values.
                        if (serial_Model.InsertForm.rbt_LeadZeros.Checked)	// leading zeros
                        {
                            serial_Model.Data.Zeros = true;
                            serial_Model.Data.Leading = true;
                            serial_Model.Data.SerialNumber = VariableNumberAlphabet.AddChar('0', serial_Model.Data.SerialNumber, true, serial_Model.Data.MinimumSpace);
                        }
                        else if (serial_Model.InsertForm.rbt_LeadSpace.Checked)	// leading spaces
                        {
                            serial_Model.Data.Zeros = false;
                            serial_Model.Data.Leading = true;
                            serial_Model.Data.SerialNumber = VariableNumberAlphabet.AddChar(' ', serial_Model.Data.SerialNumber, true, serial_Model.Data.MinimumSpace);
                        }
                        else if (serial_Model.InsertForm.rbt_TailingSpace.Checked)	// tailing spaces
                        {
                            serial_Model.Data.Zeros = false;
                            serial_Model.Data.Leading = false;
                            // The false argument is the only difference from the leading-space
                            // call and selects padding on the right.
                            serial_Model.Data.SerialNumber = VariableNumberAlphabet.AddChar(' ', serial_Model.Data.SerialNumber, false, serial_Model.Data.MinimumSpace);
                        }
                    }
                    break;

                case 1: // alphabet
                    AlphabetString(serial_Model);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Set controls after check number space or not
        /// </summary>
        /// <param name="serial_Model">returns variable serial number model</param>
        public void CheckboxNumberSpace(SerialNumber_Model serial_Model)
        {
            // Turning the option on also picks leading zeros as the default style; turning it off
            // clears that choice and disables all padding controls.
            if (serial_Model.InsertForm.cbx_NumberSpace.Checked)
            {
                serial_Model.InsertForm.nud_NumberSpace.Enabled = true;
                serial_Model.InsertForm.rbt_LeadZeros.Enabled = true;
                serial_Model.InsertForm.rbt_LeadSpace.Enabled = true;
                serial_Model.InsertForm.rbt_TailingSpace.Enabled = true;
                serial_Model.InsertForm.rbt_LeadZeros.Checked = true;
            }
            else
            {
                serial_Model.InsertForm.nud_NumberSpace.Enabled = false;
                serial_Model.InsertForm.rbt_LeadZeros.Enabled = false;
                serial_Model.InsertForm.rbt_LeadSpace.Enabled = false;
                serial_Model.InsertForm.rbt_TailingSpace.Enabled = false;
                serial_Model.InsertForm.rbt_LeadZeros.Checked = false;
            }
        }

        /// <summary>
        /// Checked Radio Button Inscrease or not
        /// </summary>
        /// <param name="serial_Model"></param>
        public void RadioButtonIncrease(SerialNumber_Model serial_Model)
        {
            // Handles both states, so this handler alone is enough to swap which start box is
            // editable when the selection flips.
            if (serial_Model.InsertForm.rbt_Increase.Checked)
            {
                serial_Model.InsertForm.txt_Increase.Enabled = true;
                serial_Model.InsertForm.txt_Increase.Focus();
                serial_Model.InsertForm.txt_Increase.SelectAll();
                serial_Model.InsertForm.txt_Decrease.Enabled = false;
            }
            else
            {
                serial_Model.InsertForm.txt_Increase.Enabled = false;
                serial_Model.InsertForm.txt_Decrease.Enabled = true;
                serial_Model.InsertForm.txt_Decrease.SelectAll();
                serial_Model.InsertForm.txt_Decrease.Focus();
            }
        }

        /// <summary>
        /// Change code when change choise of combobox
        /// </summary>
        /// <param name="serial_Model">Serial Number Model</param>
        public void ComboboxTypeData(SerialNumber_Model serial_Model)
        {
            // Index 1 is the alphabet type; the number-format group is disabled there because
            // CreateStringArray pads only in the number case.
            if ((serial_Model.InsertForm.cbb_TypeData.SelectedIndex == 1)) //Alphabet
            {
                serial_Model.InsertForm.gb_NumberFormat.Enabled = false;
                serial_Model.InsertForm.txt_Increase.MaxLength = 1000;
                serial_Model.InsertForm.txt_Decrease.MaxLength = 1000;

            }
            else
            {
                serial_Model.InsertForm.gb_NumberFormat.Enabled = true;
                // 19 characters is the length of Int64.MaxValue (9223372036854775807), the largest
                // value Convert.ToInt64 in NumberString accepts; alphabet text is allowed up to
                // 1000 characters.
                serial_Model.InsertForm.txt_Increase.MaxLength = 19;
                serial_Model.InsertForm.txt_Decrease.MaxLength = 19;
            }
            // After a type change, focus returns to whichever start box is active with its text
            // selected for retyping.
            if (serial_Model.InsertForm.rbt_Decrease.Checked)
            {
                serial_Model.InsertForm.txt_Decrease.SelectAll();
                serial_Model.InsertForm.txt_Decrease.Focus();
            }
            else if (serial_Model.InsertForm.rbt_Increase.Checked)
            {
                serial_Model.InsertForm.txt_Increase.SelectAll();
                serial_Model.InsertForm.txt_Increase.Focus();
            }
        }

        /// <summary>
        /// When checked radiobutton Decrease change status of textbox
        /// </summary>
        /// <param name="serial_Model"></param>
        public void RadioButtonDecrease(SerialNumber_Model serial_Model)
        {
            // Only the checked state is handled; the unchecked case is covered by
            // RadioButtonIncrease when its partner becomes checked.
            if (serial_Model.InsertForm.rbt_Decrease.Checked)
            {
                serial_Model.InsertForm.txt_Increase.Enabled = false;
                serial_Model.InsertForm.txt_Decrease.Enabled = true;
                serial_Model.InsertForm.txt_Decrease.SelectAll();
                serial_Model.InsertForm.txt_Decrease.Focus();
            }
        }

        /// <summary>
        /// Load control for Add_Serialnumber form
        /// </summary>
        /// <param name="serial_Model"></param>
        private void LoadControls(SerialNumber_Model serial_Model)
        {
            // Default control values for a new serial number; Load_Form_Edit may override the
            // type-independent ones afterwards in edit mode.
            serial_Model.InsertForm.Text = Program.interfaceLanguage.updateString("Serialnumber");
            serial_Model.InsertForm.cbb_TypeData.SelectedIndex = 0;
            serial_Model.InsertForm.cbx_VariableBarcode.Visible = false;
            serial_Model.InsertForm.cbb_TypeBC.SelectedIndex = 0;
            serial_Model.InsertForm.cbb_StartChar.SelectedIndex = 0;
            serial_Model.InsertForm.cbb_StopChar.SelectedIndex = 0;
            serial_Model.InsertForm.rbt_FiveDigits.Checked = true;
            serial_Model.InsertForm.cbb_UOM.Text = "Pixel";
        }

        /// <summary>
        /// Copies the stored serial settings back into the dialog, inferring the count direction
        /// from Start and End. Example: Start 5 and End 1 checks Decrease and puts "5" in its box.
        /// Any exception, such as a NumericUpDown rejecting a value outside its Minimum/Maximum, is
        /// shown as a warning and the controls after the failing line stay unfilled.
        /// </summary>
        public void SetSerialControl_Edit(SerialNumber_Model serial_Model)
        {
            try
            {
                // Read from a shared static value; it only decides the direction when Start equals
                // End, where the values alone cannot tell.
                bool preSetting = ShareValues.check;
                serial_Model.InsertForm.txt_Prefix.Text = serial_Model.Data.Prefix;
                serial_Model.InsertForm.txt_Suffix.Text = serial_Model.Data.Suffix;
                serial_Model.InsertForm.nud_EndValue.Value = Convert.ToDecimal(serial_Model.Data.End);
                serial_Model.InsertForm.nud_Repeat.Value = Convert.ToDecimal(serial_Model.Data.Repeat);

                if (serial_Model.Data.Start < serial_Model.Data.End)       //dang tang dan                  
                {
                    serial_Model.InsertForm.rbt_Increase.Checked = true;
                    serial_Model.InsertForm.txt_Increase.Text = serial_Model.Data.Start.ToString();
                }
                else if (serial_Model.Data.Start > serial_Model.Data.End)                   //dang giam dan
                {
                    serial_Model.InsertForm.rbt_Decrease.Checked = true;
                    serial_Model.InsertForm.txt_Decrease.Text = serial_Model.Data.Start.ToString();
                }
                else                                    //neu =
                {
                    if (preSetting)
                    {
                        serial_Model.InsertForm.rbt_Increase.Checked = true;
                        serial_Model.InsertForm.txt_Increase.Text = serial_Model.Data.Start.ToString();
                    }
                    else
                    {
                        serial_Model.InsertForm.rbt_Decrease.Checked = true;
                        serial_Model.InsertForm.txt_Decrease.Text = serial_Model.Data.Start.ToString();
                    }
                }
                // Step is restored after the direction so it applies to whichever start box is
                // active.
                serial_Model.InsertForm.nud_Step.Value = Convert.ToDecimal(serial_Model.Data.Step);

                // Leading only ever checks the option box here, never unchecks it; Zeros then
                // chooses between the two leading radio buttons.
                if (serial_Model.Data.Leading)
                {
                    serial_Model.InsertForm.cbx_NumberSpace.Checked = true;
                }
                if (serial_Model.Data.Zeros)
                {
                    serial_Model.InsertForm.rbt_LeadZeros.Checked = true;
                }
                else
                {
                    serial_Model.InsertForm.rbt_LeadSpace.Checked = true;
                }
                serial_Model.InsertForm.nud_NumberSpace.Value = Convert.ToDecimal(serial_Model.Data.MinimumSpace);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Load Barcode when Add Serrial Number Form is run
        /// </summary>
        /// <param name="serial_Model"></param>
        private void Load_Barcode_Default(SerialNumber_Model serial_Model, Barcode_Model barcode_Model)
        {
            // Barcode controls always get their defaults first; Load_Barcode_Edit overrides them
            // afterwards for a barcode shape.
            barcode_Model.BC_Ctrl.Load_Default(serial_Model.InsertForm);
        }

        /// <summary>
        /// Load Barcode when Edit item Serial number
        /// </summary>
        /// <param name="serial_Model"></param>
        private void Load_Barcode_Edit(SerialNumber_Model serial_Model, Barcode_Model barcode_Model)
        {
            // Fills the barcode controls from the model's existing barcode and its barcode
            // checkbox.
            barcode_Model.BC_Ctrl.Load_Edit(serial_Model.InsertForm, serial_Model.AddBarcode, serial_Model.InsertForm.cbx_BarcodeSerial);
            // barcode_Model takes the ShallowClone result of the serial model's barcode as its own
            // AddBarcode.
            barcode_Model.AddBarcode = serial_Model.AddBarcode.ShallowClone();
        }

        /// <summary>
        /// Load Form when Add Serrial Number Form is run
        /// </summary>
        /// <param name="serial_Model"></param>
        private void Load_Form_Default(SerialNumber_Model serial_Model,Barcode_Model barcode_Model)
        {
            // Fonts are added to the list before "Arial" is assigned so that the text can match a
            // list entry and set SelectedIndex.
            LoadControls(serial_Model);
            serial_Model.Load_Font.AddSystemFontCb(serial_Model.InsertForm.cbb_FontSerial);
            serial_Model.InsertForm.cbb_FontSerial.Text = "Arial";
            // Without Arial installed, the font that stands in for it (SaveShape reads SelectedItem).
            if (serial_Model.InsertForm.cbb_FontSerial.SelectedIndex < 0)
                serial_Model.InsertForm.cbb_FontSerial.Text = new FontFamily("Arial").Name;
        }

        /// <summary>
        /// Load Form when Edit item Serial number
        /// </summary>
        /// <param name="serial_Model"></param>
        private void Load_Form_Edit(SerialNumber_Model serial_Model,Barcode_Model barcode_Model)
        {
            serial_Model.InsertForm.btn_OKSerial.Text = Program.interfaceLanguage.updateString("Save");
            // The cast to float happens before dividing so the ratio keeps its fraction. Example:
            // Bounds 300x60 and MinimumSize 200x40 give widthf 1.5 and heightf 1.5, where integer
            // division would give 1. A zero minimum size gives Infinity or NaN instead of an
            // exception.
            widthf = (float)serial_Model.ShapeDrawn.Bounds.Width / serial_Model.ShapeDrawn.MinimumSize.Width;
            heightf = (float)serial_Model.ShapeDrawn.Bounds.Height / serial_Model.ShapeDrawn.MinimumSize.Height;
            // Font size and name come from the shape, replacing the "Arial" default just set by
            // Load_Form_Default.
            serial_Model.InsertForm.nud_FontSize.Value = (decimal)serial_Model.ShapeDrawn.StringFont.Size;
            serial_Model.InsertForm.cbb_FontSerial.Text = serial_Model.ShapeDrawn.StringFont.Name;
            SetSerialControl_Edit(serial_Model);
        }

        /// <summary>
        /// Load Form
        /// </summary>
        /// <param name="serial_Model"></param>                
        public void Load_Form(SerialNumber_Model serial_Model, Barcode_Model barcode_Model)
        {
            // Defaults are always loaded first so edit mode only needs to overwrite what the shape
            // stores; barcode settings are restored only when the edited shape is a barcode.
            Load_Form_Default(serial_Model, barcode_Model);
            Load_Barcode_Default(serial_Model, barcode_Model);
            if (serial_Model.Edition)
            {
                Load_Form_Edit(serial_Model, barcode_Model);

                if (serial_Model.ShapeDrawn.IsBarcode)
                {
                    Load_Barcode_Edit(serial_Model, barcode_Model);                    
                }
            }
        }

        /// <summary>
        /// Get barcode data
        /// </summary>
        /// <param name="serial_model">Serial Number Model</param>
        /// <param name="barcode_Model">Barcode Model</param>
        /// <param name="data">Data String</param>
        /// <param name="newFlag">Check New or Edit</param>
        private void GetBarcode(SerialNumber_Model serial_Model, Barcode_Model barcode_Model, string data, bool newFlag)
        {
            // Enum.Parse needs the selected value's text to be a TBarcodeType member name; it
            // throws otherwise, and a null SelectedValue fails at ToString. The type is read from
            // barcode_Model's form, the rest from serial_Model.
            ShapesEditorDll.Shapes.TBarcodeType type = (ShapesEditorDll.Shapes.TBarcodeType)Enum.Parse(typeof(ShapesEditorDll.Shapes.TBarcodeType), barcode_Model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
            serial_Model.AddBarcode.TypeOfCode = type;
            serial_Model.AddBarcode.BarcodeData = data;
            // FontHeight takes the font size truncated to int, so 10.5 pt becomes 10.
            serial_Model.AddBarcode.FontHeight = (int)serial_Model.StringFont.Size;
            serial_Model.AddBarcode.FontName = serial_Model.StringFont.Name;
            // A new barcode takes its size from a fresh default bitmap; an existing one keeps its
            // current bounding rectangle size.
            if (newFlag)
            {
                serial_Model.RecSize = serial_Model.AddBarcode.DrawBitmapDefault().Size;
            }
            else
            {
                serial_Model.RecSize = serial_Model.AddBarcode.BoundingRectangle.Size;
            }
        }

        /// <summary>
        /// Adds a new shape to the main form at LocationShape, as plain text or as a barcode
        /// depending on the barcode checkbox.
        /// </summary>
        private void Save_NewShape(SerialNumber_Model serial_model, Barcode_Model barcode_Model)
        {
            if (!serial_model.InsertForm.cbx_BarcodeSerial.Checked)
            {
                // The displayed text is Prefix + LeadingValue(Start) + Suffix; it is measured with
                // an unlimited proposed size so the text is sized as a single unwrapped line.
                string temp = serial_model.Data.LeadingValue(serial_model.Data.Start);
                serial_model.InsertForm.formMain.ShapeDrawn(serial_model.LocationShape,
                    TextRenderer.MeasureText(serial_model.Data.Prefix + temp + serial_model.Data.Suffix, serial_model.StringFont, new Size(Int32.MaxValue, Int32.MaxValue)),
                    serial_model.StringFont, serial_model.Data);
            }
            else if (serial_model.InsertForm.cbx_BarcodeSerial.Checked)
            {
                string temp = serial_model.Data.LeadingValue(serial_model.Data.Start);
                // GetBarcode runs before uc_Barcode1.Save so the control's settings are applied on
                // top of type, data and font, and RecSize is ready for the new barcode shape.
                GetBarcode(serial_model, barcode_Model, serial_model.Data.Prefix + temp + serial_model.Data.Suffix, true);
                serial_model.InsertForm.uc_Barcode1.Save(serial_model.AddBarcode);
                serial_model.InsertForm.formMain.ShapeDrawnAddBarcode(serial_model.LocationShape, serial_model.RecSize, serial_model.StringFont, serial_model.AddBarcode, serial_model.Data);
            }
        }

        /// <summary>
        /// Updates the existing shape in place; four cases follow: stay text or turn barcode into
        /// text, and turn text into barcode or stay barcode.
        /// </summary>
        private void Save_EditShape(SerialNumber_Model serial_model, Barcode_Model barcode_Model)
        {
            // The form's ScaleS is used only when the text font is unchanged; the font-changed
            // branch uses the shape's own Scale.
            int scale = serial_model.InsertForm.formMain.ScaleS;
            if (!serial_model.InsertForm.cbx_BarcodeSerial.Checked)
            {
                // The old font's size, family and style are captured before StringFont is
                // replaced, so the two can be compared below.
                float firseFont = serial_model.ShapeDrawn.StringFont.Size;
                string greateFontFamilyName = serial_model.ShapeDrawn.StringFont.FontFamily.Name;
                FontStyle greateStyle = serial_model.ShapeDrawn.StringFont.Style;

                // Resetting the barcode and IsBarcode makes a barcode shape turn back into plain
                // text.
                serial_model.ShapeDrawn.AddBarcode = new ShapesEditorDll.Shapes.Barcode_cls();
                serial_model.ShapeDrawn.IsBarcode = false;                
                serial_model.ShapeDrawn.Data = new ShapesEditorDll.Shapes.SerialNumber_cls(serial_model.Data);
                serial_model.ShapeDrawn.StringFont = (Font)serial_model.StringFont;
                string temp = serial_model.Data.LeadingValue(serial_model.Data.Start);
                serial_model.ShapeDrawn.Text = serial_model.Data.Prefix + temp + serial_model.Data.Suffix;

                // A changed font resizes the shape from scratch: measured text size times the
                // shape's Scale, dropping any earlier stretch.
                if (serial_model.ShapeDrawn.StringFont.Size != firseFont || serial_model.ShapeDrawn.StringFont.FontFamily.Name != greateFontFamilyName || serial_model.ShapeDrawn.StringFont.Style != greateStyle)
                {
                    SizeF tp = TextRenderer.MeasureText(serial_model.ShapeDrawn.Text, serial_model.ShapeDrawn.StringFont);

                    int factor = (int)((serial_model.ShapeDrawn as ShapesEditorDll.Shapes.Shape).Scale);
                    (serial_model.ShapeDrawn as ShapesEditorDll.Shapes.Shape).Size = new Size((int)((float)tp.Width * factor), (int)((float)tp.Height * factor));
                }

                else
                {
                    // Same font: the minimum size is remeasured and scaled by ScaleS, then the
                    // bounds reapply the stretch saved at load. Example: text 80x20, ScaleS 2,
                    // widthf 1.5 and heightf 1 give MinimumSize 160x40 and Bounds 240x40.
                    Size tp = TextRenderer.MeasureText(serial_model.ShapeDrawn.Text, serial_model.StringFont, new Size(Int32.MaxValue, Int32.MaxValue));
                    (serial_model.ShapeDrawn as ShapesEditorDll.Shapes.Shape).MinimumSize = new Size(tp.Width * scale, tp.Height * scale);
                    (serial_model.ShapeDrawn as ShapesEditorDll.Shapes.Shape).Bounds = new Rectangle(serial_model.ShapeDrawn.Location, new Size((int)(serial_model.ShapeDrawn.MinimumSize.Width * widthf), (int)(serial_model.ShapeDrawn.MinimumSize.Height * heightf)));//RecSize
                }
            }
            else if (serial_model.InsertForm.cbx_BarcodeSerial.Checked)
            {
                // A text shape becoming a barcode is sized like a new barcode (newFlag true) and
                // then multiplied by the shape's Scale.
                if (!serial_model.ShapeDrawn.IsBarcode)
                {
                    string temp = serial_model.Data.LeadingValue(serial_model.Data.Start);
                    GetBarcode(serial_model, barcode_Model, serial_model.Data.Prefix + temp + serial_model.Data.Suffix, true);
                    serial_model.InsertForm.uc_Barcode1.Save(serial_model.AddBarcode);

                    // The shape's barcode is set only after uc_Barcode1.Save, so it carries the
                    // dialog's barcode settings.
                    serial_model.ShapeDrawn.AddBarcode = serial_model.AddBarcode.ShallowClone();
                    serial_model.ShapeDrawn.IsBarcode = true;
                    serial_model.ShapeDrawn.Data = new ShapesEditorDll.Shapes.SerialNumber_cls(serial_model.Data);
                    serial_model.ShapeDrawn.Bounds = new Rectangle(serial_model.ShapeDrawn.Location, serial_model.RecSize);
                    serial_model.ShapeDrawn.StringFont = (Font)serial_model.StringFont;
                    serial_model.ShapeDrawn.Text = serial_model.Data.Prefix + temp + serial_model.Data.Suffix;
                    SizeF tp = (SizeF)serial_model.RecSize;
                    // Size is assigned after Bounds, so this scaled RecSize is the size that
                    // remains.
                    serial_model.ShapeDrawn.Size = new Size((int)tp.Width * serial_model.ShapeDrawn.Scale, (int)tp.Height * serial_model.ShapeDrawn.Scale);
                }
                else
                {
                    // A shape that was already a barcode keeps its current bounding size (newFlag
                    // false) and is not multiplied by Scale.
                    string temp = serial_model.Data.LeadingValue(serial_model.Data.Start);
                    GetBarcode(serial_model, barcode_Model, serial_model.Data.Prefix + temp + serial_model.Data.Suffix, false);
                    serial_model.InsertForm.uc_Barcode1.Save(serial_model.AddBarcode);

                    serial_model.ShapeDrawn.AddBarcode = serial_model.AddBarcode.ShallowClone();
                    serial_model.ShapeDrawn.IsBarcode = true;
                    serial_model.ShapeDrawn.Data = new ShapesEditorDll.Shapes.SerialNumber_cls(serial_model.Data);
                    serial_model.ShapeDrawn.Bounds = new Rectangle(serial_model.ShapeDrawn.Location, serial_model.RecSize);
                    serial_model.ShapeDrawn.StringFont = (Font)serial_model.StringFont;
                    serial_model.ShapeDrawn.Text = serial_model.Data.Prefix + temp + serial_model.Data.Suffix;
                }
            }

        }

        /// <summary>
        /// Check ok or save in ok button text then save and return
        /// </summary>
        /// <param name="serial_Model"></param>
        /// <returns></returns>
        public bool SaveShape(SerialNumber_Model serial_Model, Barcode_Model barcode_Model)
        {
            // The font name is read from the box text, so a name typed and not picked is used as
            // well.
            serial_Model.StringFont = new Font(serial_Model.InsertForm.cbb_FontSerial.Text, (float)serial_Model.InsertForm.nud_FontSize.Value, FontStyle.Regular);

            // Decimal up-down values are truncated to int, so 2.7 would become 2.
            serial_Model.Data.Repeat = (int)serial_Model.InsertForm.nud_Repeat.Value;
            if (serial_Model.InsertForm.cbx_NumberSpace.Checked) 
            {
                serial_Model.Data.Leading = true;
            }
            else 
            {
                serial_Model.Data.Leading = false;
            }

            // If neither leading radio button is checked, for example with trailing spaces chosen,
            // Zeros keeps its previous value.
            if (serial_Model.InsertForm.rbt_LeadSpace.Checked) 
            { 
                serial_Model.Data.Zeros = false; 
            }
            else if (serial_Model.InsertForm.rbt_LeadZeros.Checked)
            {
                serial_Model.Data.Zeros = true; 
            }
            serial_Model.Data.MinimumSpace = (int)serial_Model.InsertForm.nud_NumberSpace.Value;

            if (serial_Model.InsertForm.rbt_Increase.Checked)
            {
                // An empty start box shows a message and returns false before End and Step are
                // written, though Repeat, the padding flags and MinimumSpace are already updated
                // in Data.
                if (serial_Model.InsertForm.txt_Increase.Text != "")
                {
                    // Convert.ToInt32 accepts only whole numbers in Int32 range; other text throws
                    // out of SaveShape to its caller.
                    serial_Model.Data.Start = Convert.ToInt32(serial_Model.InsertForm.txt_Increase.Text);
                }
                else
                {
                    MessageBox.Show(Program.interfaceLanguage.updateString("Increasefrom") + " " + Program.interfaceLanguage.updateString("CanNotBeBlank"));
                    return false;
                }
            }
            else
            {
                if (serial_Model.InsertForm.txt_Decrease.Text != "")
                {
                    serial_Model.Data.Start = Convert.ToInt32(serial_Model.InsertForm.txt_Decrease.Text);
                }
                else
                {
                    MessageBox.Show(Program.interfaceLanguage.updateString("Decreasefrom") + " " + Program.interfaceLanguage.updateString("CanNotBeBlank"));
                    return false;
                }
            }

            serial_Model.Data.End = (int)serial_Model.InsertForm.nud_EndValue.Value;
            serial_Model.Data.Step = (int)serial_Model.InsertForm.nud_Step.Value;

            // "OK" in any case means a new shape; the localized "Save" that Load_Form_Edit sets
            // means editing. With any other button text neither path runs, yet true is still
            // returned.
            if (serial_Model.InsertForm.btn_OKSerial.Text.ToUpper() == "OK")
            {
                Save_NewShape(serial_Model, barcode_Model);
            }
            else if (serial_Model.InsertForm.btn_OKSerial.Text.ToUpper() == Program.interfaceLanguage.updateString("Save").ToUpper())
            {
                Save_EditShape(serial_Model, barcode_Model);
            }
            return true;
        }
    }
}
