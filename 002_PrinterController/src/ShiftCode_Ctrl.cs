/*
 * Moves shift code data between the insert dialog and a shape on the main form's template.
 * Load_Form_ShiftCode fills the dialog from the model. CreateAndSaveShiftCode reads the five codes
 * and times back into a new ShiftCode_cls and builds the font. Then, depending on the OK button's
 * caption, it either draws a new shape or writes into the existing one, and repaints the template.
 * The other handlers rebuild the preview label's font as family, size or style change, showing an
 * error and resyncing the controls when a font cannot be built.
 */
using System;
using ShapesEditorDll.Shapes;
using System.Drawing;
using System.Windows.Forms;

namespace Printer.Controller
{
    class ShiftCode_Ctrl
    {
        private float widthf;
        private float heightf;

        /// <summary>
        /// Text box i is paired with date picker i through one shared counter, so strShift may hold
        /// at most five boxes and dateTime needs at least as many pickers. Slots left unfilled keep
        /// null text and DateTime's default value.
        /// </summary>
        public void CreateAndSaveShiftCode(ShiftCode_Model shiftcode_Model,TextBox[] strShift, DateTimePicker[] dateTime)
        {
            frm_Insert insertForm = shiftcode_Model.InsertForm;

            string[] strData = new string[5];
            DateTime[] date = new DateTime[5];
            int intCurrentStrShift = 0;
            foreach (TextBox tBox in strShift)
            {
                strData[intCurrentStrShift] = strShift[intCurrentStrShift].Text;
                date[intCurrentStrShift] = dateTime[intCurrentStrShift].Value;
                intCurrentStrShift += 1;
            }
            shiftcode_Model.Data = new ShiftCode_cls(strData, date);
            // The size is the integer before the first space in the size box, so "12 pt" gives 12.
            // With no space, the whole text is taken as the size.
            string strFontSize = shiftcode_Model.InsertForm.cbbS_FontSize.Text;
            int intSpace = strFontSize.IndexOf(" ");
            // Empty or non-numeric size text makes Convert.ToInt16 throw a FormatException here,
            // before anything is drawn or saved.
            shiftcode_Model.StringFont =
            new System.Drawing.Font(shiftcode_Model.InsertForm.cbbS_FontFamily.SelectedItem.ToString(),
                                     (float)System.Convert.ToInt16( strFontSize.Substring(0, intSpace < 0 ? strFontSize.Length : intSpace)),
                                     shiftcode_Model.InsertForm.lb_ShiftCode.Font.Style);

            // The button caption chooses the path: "OK" draws a new shape and the translated
            // "Save" updates the edited one; any other caption only repaints.
            if (shiftcode_Model.InsertForm.bt_ShiftOK.Text == "OK")
            {
                Draw_ShiftCodeShape(shiftcode_Model);
            }
            else if (shiftcode_Model.InsertForm.bt_ShiftOK.Text == Program.interfaceLanguage.updateString("Save"))
            {
                Save_ShiftCodeShape(shiftcode_Model);
            }

            shiftcode_Model.InsertForm.formMain.picBox_Template.Invalidate();
        }

        /// <summary>
        /// Fills the shift code tab: the installed fonts, the font of the shape being edited (or
        /// the preview label's font for a new one) and, when editing, its five codes and start
        /// times.
        /// </summary>
        public void Load_Form_ShiftCode(ShiftCode_Model shiftcode_Model)
        {
            frm_Insert form = shiftcode_Model.InsertForm;
            shiftcode_Model.Load_Font.AddSystemFont(form.cbbS_FontFamily);
            // A null StringFont means a new shape, so the preview label keeps its current font.
            Font font = shiftcode_Model.StringFont ?? form.lb_ShiftCode.Font;
            form.lb_ShiftCode.Font = font;
            // CreateAndSaveShiftCode reads the family from SelectedItem, so one is always chosen.
            if (!form.cbbS_FontFamily.Items.Contains(font.FontFamily.Name))
                form.cbbS_FontFamily.Items.Add(font.FontFamily.Name);
            form.cbbS_FontFamily.SelectedItem = font.FontFamily.Name;
            // The size box holds a whole number followed by " pt", the form the save parses.
            form.cbbS_FontSize.Text = (int)font.Size + " pt";
            form.btnS_FontBold.Checked = font.Bold;
            form.btnS_FontItalic.Checked = font.Italic;
            form.btnS_FontUnderline.Checked = font.Underline;

            if (shiftcode_Model.Data != null)
            {
                // The controls are listed in slot order so index i matches code i and time i; the
                // length checks skip missing entries and ignore any beyond five.
                TextBox[] codes = { form.txt_shift1, form.txt_shift2, form.txt_shift3, form.txt_shift4, form.txt_shift5 };
                DateTimePicker[] times = { form.tpk_time1, form.tpk_time2, form.tpk_time3, form.tpk_time4, form.tpk_time5 };
                for (int i = 0; i < codes.Length; i++)
                {
                    if (shiftcode_Model.Data.ShiftCode != null && i < shiftcode_Model.Data.ShiftCode.Length)
                        codes[i].Text = shiftcode_Model.Data.ShiftCode[i] ?? "";
                    // A picker refuses dates before its MinDate, such as an unset DateTime.
                    if (shiftcode_Model.Data.Time != null && i < shiftcode_Model.Data.Time.Length
                        && shiftcode_Model.Data.Time[i] >= times[i].MinDate && shiftcode_Model.Data.Time[i] <= times[i].MaxDate)
                        times[i].Value = shiftcode_Model.Data.Time[i];
                }
                // The preview shows the first shift code, the same one that is measured when
                // drawing and saving.
                form.lb_ShiftCode.Text = form.txt_shift1.Text;
            }
        }

        /// <summary>
        /// Sizes the new shape by measuring the first code in the preview label's font over an
        /// unbounded area, so the text stays on one line. It then hands the location, size, font
        /// and data to the main form, so Data must hold at least one code.
        /// </summary>
        public void Draw_ShiftCodeShape(ShiftCode_Model shiftcode_Model)
        {
            shiftcode_Model.InsertForm.formMain.DrawShiftCode
                (shiftcode_Model.Location_Shape,
                TextRenderer.MeasureText
                    (shiftcode_Model.Data.ShiftCode[0],
                     shiftcode_Model.InsertForm.lb_ShiftCode.Font, new Size(int.MaxValue, int.MaxValue)),
                     shiftcode_Model.InsertForm.lb_ShiftCode.Font, shiftcode_Model.Data);
        }

        /// <summary>
        /// Copies the new data and font onto the edited shape and recomputes its Size only when
        /// font size, family or style changed, so an edit to the data alone keeps the old size. The
        /// new size is the first code's measured text times the shape's Scale, so 40 by 15 at scale
        /// 2 gives 80 by 30.
        /// </summary>
        public void Save_ShiftCodeShape(ShiftCode_Model shiftcode_Model)
        {
            float originalSize = shiftcode_Model.ShapeDrawn.StringFont.Size;
            string originalName = shiftcode_Model.ShapeDrawn.StringFont.FontFamily.Name;
            FontStyle originalStyle = shiftcode_Model.ShapeDrawn.StringFont.Style;

            int scale = shiftcode_Model.InsertForm.formMain.ScaleS;
            shiftcode_Model.ShapeDrawn.Data = shiftcode_Model.Data;
            shiftcode_Model.ShapeDrawn.StringFont = shiftcode_Model.StringFont;

            if (shiftcode_Model.ShapeDrawn.StringFont.Size != originalSize || shiftcode_Model.ShapeDrawn.StringFont.FontFamily.Name != originalName || shiftcode_Model.ShapeDrawn.StringFont.Style != originalStyle)
            {
                SizeF fontSize = TextRenderer.MeasureText(shiftcode_Model.ShapeDrawn.Data.ShiftCode[0], shiftcode_Model.ShapeDrawn.StringFont);
                int str_scaleS = shiftcode_Model.ShapeDrawn.Scale;
                shiftcode_Model.ShapeDrawn.Size = new Size((int)fontSize.Width * str_scaleS, (int)fontSize.Height * str_scaleS);
            }
        }

        /// <summary>
        /// XOR toggles one style bit, so Bold|Italic ^ Bold gives Italic. If the font cannot be
        /// built in the new style, the error is shown and the three buttons are reset to the
        /// label's unchanged font.
        /// </summary>
        public void Font_Style_BoldItalicUnderline(Label label,FontStyle style, ShiftCode_Model model )
        {
            try {
                label.Font = new Font(label.Font.Name, label.Font.Size, label.Font.Style ^ style);
            }catch (Exception ex) {
                 MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error) ;
                 model.InsertForm.btnS_FontBold.Checked = label.Font.Bold ;
                 model.InsertForm.btnS_FontItalic.Checked = label.Font.Italic ;
                 model.InsertForm.btnS_FontUnderline .Checked = label.Font.Underline ;
            } 
        }

        /// <summary>
        /// If the font cannot be built, the family box's text is reset to the label's unchanged
        /// font name.
        /// </summary>
        public void FontName_Changed(Label label, string fontName, ShiftCode_Model model)
        {
            try
            {
                label.Font = new Font(fontName, label.Font.Size, label.Font.Style);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                model.InsertForm.cbbS_FontFamily.Text = label.Font.Name;
            }
        }

        /// <summary>
        /// The size is the number before the first space. Text with no space, such as a typed "14",
        /// makes Substring throw, which is caught and only reported, leaving the font as it was.
        /// </summary>
        public void FontSize_Selected(ShiftCode_Model model)
        {
            try {
                model.InsertForm.lb_ShiftCode.Font = new Font(model.InsertForm.lb_ShiftCode.Font.Name , (float)System.Convert.ToInt16(model.InsertForm.cbbS_FontSize.Text.Substring(0, model.InsertForm.cbbS_FontSize.Text.IndexOf(" ")) ), model.InsertForm.lb_ShiftCode.Font.Style);
            }catch (Exception ex) {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Swallows every key that is neither a digit nor a control key, so only digits, editing
        /// keys and Enter reach the box.
        /// </summary>
        public void FontSize_KeyPress(ShiftCode_Model model, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
            
            // Pressing Enter hands the size box and preview label to Load_Font.FontSizeCustomize.
            if (e.KeyChar == '\r')
            {
                Console.WriteLine("This one");
                model.Load_Font.FontSizeCustomize(model.InsertForm.cbbS_FontSize, model.InsertForm.lb_ShiftCode);
            }
        }
    }
}
