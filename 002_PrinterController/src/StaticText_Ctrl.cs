using System;
using System.Drawing;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;

namespace Printer.Controller
{
    /// <summary>
    /// Fills, edits and saves a static text element from the text tab of frm_Insert, as plain
    /// text or drawn as a barcode (cbx_textBarcode). Every method reads the form controls through
    /// the model passed in, so the model must already hold the form (InsertForm).
    /// </summary>
    class StaticText_Ctrl
    {
        /// <summary>
        /// Ratios of the edited shape's bounds to its minimum size, kept by Load_Form_Edit so
        /// Save_EditShape keeps the user's stretch when only the text changes.
        /// </summary>
        private float widthf = 1, heightf = 1;

        /// <summary>
        /// Replaces the choices of an alignment combo box with the given captions; their order
        /// is the order of StringAlignment (Near, Center, Far).
        /// </summary>
        public void Load_Collection_Combobox(string[] items, ComboBox cbb)
        {
            cbb.Items.Clear();
            cbb.Items.AddRange(items);
        }

        #region Load
        private void Load_Form_Default(StaticText_Model model)
        {
            frm_Insert form = model.InsertForm;
            model.Load_Font.AddSystemFont(form.cbb_FontFamily);
            form.cbb_FontFamily.Text = form.rich_TextContent.Font.FontFamily.Name;
            if (!model.Edition)
            {
                form.cbb_FontSize.Text = form.rich_TextContent.Font.Size.ToString() + " pt";
            }
            // The data field parts of the tab are hidden; the alignment group is shown.
            form.gb_LoadData.Visible = false;
            form.group_Advance.Visible = true;
            form.btn_AddDateTime.Visible = false;
            form.Text = Program.interfaceLanguage.updateString("Statictext");
            form.btn_OKStaticText.Visible = true;
            form.btn_OKField.Visible = false;
            // Setting the indexes runs Horizontal_Align and Vertical_Align, which copy the
            // alignment into the model.
            if (form.cbb_HorizontalAlign.Items.Count > 0)
                form.cbb_HorizontalAlign.SelectedIndex = AlignmentIndex(model.Text_Alignment.Alignment);
            if (form.cbb_VerticalAlign.Items.Count > 0)
                form.cbb_VerticalAlign.SelectedIndex = AlignmentIndex(model.Text_Alignment.LineAlignment);
        }

        private void Load_Form_Edit(StaticText_Model model)
        {
            frm_Insert form = model.InsertForm;
            StringShape shape = model.ShapeDrawn;
            form.btn_OKStaticText.Text = Program.interfaceLanguage.updateString("Save");
            form.btn_OKBarcode.Text = Program.interfaceLanguage.updateString("Save");

            form.rich_TextContent.Font = shape.TextFont;
            form.rich_TextContent.Text = shape.Text;
            form.cbb_FontFamily.Text = shape.TextFont.FontFamily.Name;
            form.cbb_FontSize.Text = shape.TextFont.Size + " pt";
            form.btn_FontBold.Checked = shape.TextFont.Bold;
            form.btn_FontItalic.Checked = shape.TextFont.Italic;
            form.btn_FontUnderline.Checked = shape.TextFont.Underline;

            if (shape.TextFormat != null)
            {
                model.Text_Alignment.Alignment = shape.TextFormat.Alignment;
                model.Text_Alignment.LineAlignment = shape.TextFormat.LineAlignment;
            }
            if (form.cbb_HorizontalAlign.Items.Count > 0)
                form.cbb_HorizontalAlign.SelectedIndex = AlignmentIndex(model.Text_Alignment.Alignment);
            if (form.cbb_VerticalAlign.Items.Count > 0)
                form.cbb_VerticalAlign.SelectedIndex = AlignmentIndex(model.Text_Alignment.LineAlignment);

            // A zero minimum size gives Infinity or NaN here, not an exception.
            widthf = (float)shape.Bounds.Width / shape.MinimumSize.Width;
            heightf = (float)shape.Bounds.Height / shape.MinimumSize.Height;
        }

        private void Load_Barcode_Edit(StaticText_Model model, Barcode_Model barcode_Model)
        {
            barcode_Model.BC_Ctrl.Load_Edit(model.InsertForm, model.AddBarcode, model.InsertForm.cbx_textBarcode);
            // The barcode model gets its own shallow copy, separate from the text model's.
            barcode_Model.AddBarcode = model.AddBarcode.ShallowClone();
        }

        /// <summary>
        /// Defaults first, then, when editing, the shape's own text, font, alignment and barcode.
        /// </summary>
        public void Load_Form(StaticText_Model model, Barcode_Model barcode_Model)
        {
            Load_Form_Default(model);
            barcode_Model.BC_Ctrl.Load_Default(model.InsertForm);
            if (model.Edition && model.ShapeDrawn != null)
            {
                Load_Form_Edit(model);
                if (model.ShapeDrawn.IsBarcode)
                {
                    Load_Barcode_Edit(model, barcode_Model);
                }
            }
        }
        #endregion

        #region Alignment
        private static int AlignmentIndex(StringAlignment alignment)
        {
            switch (alignment)
            {
                case StringAlignment.Center: return 1;
                case StringAlignment.Far: return 2;
                default: return 0;
            }
        }

        private static StringAlignment IndexAlignment(int index)
        {
            switch (index)
            {
                case 1: return StringAlignment.Center;
                case 2: return StringAlignment.Far;
                default: return StringAlignment.Near;
            }
        }

        /// <summary>
        /// Applies the horizontal alignment chosen in the combo box (Left, Center, Right) to the
        /// model, the text box and the three align buttons.
        /// </summary>
        public void Horizontal_Align(StaticText_Model model, ComboBox cbb, ToolStripButton btnLeft, ToolStripButton btnRight, ToolStripButton btnCenter, RichTextBox rtb)
        {
            if (model == null || cbb.SelectedIndex < 0)
                return;
            StringAlignment alignment = IndexAlignment(cbb.SelectedIndex);
            model.Text_Alignment.Alignment = alignment;
            btnLeft.Checked = alignment == StringAlignment.Near;
            btnCenter.Checked = alignment == StringAlignment.Center;
            btnRight.Checked = alignment == StringAlignment.Far;
            // The whole text is aligned, then the caret goes back where it was.
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            rtb.SelectAll();
            rtb.SelectionAlignment = alignment == StringAlignment.Center ? HorizontalAlignment.Center
                : alignment == StringAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            rtb.Select(start, length);
        }

        /// <summary>
        /// Copies the vertical alignment chosen in the combo box (Top, Center, Bottom) into the
        /// model.
        /// </summary>
        public void Vertical_Align(StaticText_Model model)
        {
            if (model == null || model.InsertForm.cbb_VerticalAlign.SelectedIndex < 0)
                return;
            model.Text_Alignment.LineAlignment = IndexAlignment(model.InsertForm.cbb_VerticalAlign.SelectedIndex);
        }

        /// <summary>
        /// The align buttons choose the matching entry of the combo box, whose handler applies it
        /// through Horizontal_Align.
        /// </summary>
        private void Align(StaticText_Model model, StringAlignment alignment)
        {
            if (model == null)
                return;
            frm_Insert form = model.InsertForm;
            if (form.cbb_HorizontalAlign.Items.Count > AlignmentIndex(alignment))
            {
                form.cbb_HorizontalAlign.SelectedIndex = AlignmentIndex(alignment);
            }
            Horizontal_Align(model, form.cbb_HorizontalAlign, form.btn_AlignLeft, form.btn_AlignRight, form.btn_AlignCenter, form.rich_TextContent);
            model.Text_Alignment.Alignment = alignment;
        }

        public void Left_Align(StaticText_Model model)
        {
            Align(model, StringAlignment.Near);
        }

        public void Center_Align(StaticText_Model model)
        {
            Align(model, StringAlignment.Center);
        }

        public void Right_Align(StaticText_Model model)
        {
            Align(model, StringAlignment.Far);
        }
        #endregion

        #region Font
        public void Font_Style_BoldItalicUnderline(RichTextBox rtb, FontStyle style, StaticText_Model model)
        {
            try
            {
                // XOR toggles only the given style bit and keeps the others.
                rtb.Font = new Font(rtb.Font.Name, rtb.Font.Size, rtb.Font.Style ^ style);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The buttons always show the style the text box really has.
            if (model != null)
            {
                model.InsertForm.btn_FontBold.Checked = rtb.Font.Bold;
                model.InsertForm.btn_FontItalic.Checked = rtb.Font.Italic;
                model.InsertForm.btn_FontUnderline.Checked = rtb.Font.Underline;
            }
        }

        public void FontName_Changed(RichTextBox rtb, string fontName, StaticText_Model model)
        {
            try
            {
                rtb.Font = new Font(fontName, rtb.Font.Size, rtb.Font.Style);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Puts the font box back to the font the text box still uses.
                if (model != null)
                    model.InsertForm.cbb_FontFamily.Text = rtb.Font.Name;
            }
        }

        /// <summary>
        /// Applies a size picked from the list ("12 pt" gives 12).
        /// </summary>
        public void FontSize_Selected(StaticText_Model model)
        {
            if (model == null)
                return;
            RichTextBox rtb = model.InsertForm.rich_TextContent;
            string text = model.InsertForm.cbb_FontSize.Text;
            try
            {
                int space = text.IndexOf(" ");
                float size = (float)Convert.ToInt16(space >= 0 ? text.Substring(0, space) : text);
                rtb.Font = new Font(rtb.Font.Name, size, rtb.Font.Style);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void FontSize_KeyPress(StaticText_Model model, KeyPressEventArgs e)
        {
            // Only digits and control keys get through; Enter applies the typed size.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\r' && model != null)
            {
                model.Load_Font.FontSizeCustomize(model.InsertForm.cbb_FontSize, model.InsertForm.rich_TextContent);
            }
        }
        #endregion

        /// <summary>
        /// Alignment and advanced options apply only to text, so they are disabled while barcode
        /// output is chosen.
        /// </summary>
        public void Change_Text_Barcode(StaticText_Model model)
        {
            bool text = !model.InsertForm.cbx_textBarcode.Checked;
            model.InsertForm.btn_AlignRight.Enabled = text;
            model.InsertForm.btn_AlignLeft.Enabled = text;
            model.InsertForm.btn_AlignCenter.Enabled = text;
            model.InsertForm.group_Advance.Enabled = text;
        }

        #region Save
        /// <summary>
        /// Reads the barcode settings of the barcode tab into the model and returns the data the
        /// barcode encodes (GS1 data is checked and formatted first).
        /// </summary>
        private string GetBarcode(StaticText_Model model, Barcode_Model barcode_Model, string text, bool newFlag)
        {
            frm_Insert form = model.InsertForm;
            TBarcodeType type = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), barcode_Model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
            model.AddBarcode.TypeOfCode = type;
            model.AddBarcode = form.uc_Barcode1.Save(model.AddBarcode);
            string data;
            if (BarcodeShape.isGs1DataMatrix(type, model.AddBarcode))
            {
                data = BarcodeShape.CheckBarcodeGS1Datamatrix(text);
            }
            else if (BarcodeShape.isGs1Barcode(type, model.AddBarcode))
            {
                data = BarcodeShape.CheckBarcodeGS1(text);
            }
            else
            {
                data = text;
            }
            model.AddBarcode.BarcodeData = data;
            model.AddBarcode.FontHeight = (int)form.rich_TextContent.Font.Size;
            model.AddBarcode.FontName = form.rich_TextContent.Font.Name;
            // A new barcode takes the size of a freshly drawn bitmap; an edited one keeps its
            // bounding rectangle.
            model.RecSize = newFlag ? model.AddBarcode.DrawBitmapDefault().Size : model.AddBarcode.BoundingRectangle.Size;
            return data;
        }

        private void Save_NewShape(StaticText_Model model, Barcode_Model barcode_Model, string text, Font font, StringFormat format)
        {
            frm_Insert form = model.InsertForm;
            if (form.cbx_textBarcode.Checked)
            {
                string data = GetBarcode(model, barcode_Model, text, true);
                form.formMain.DrawTextAddBarcode(font, format, model.Location_Shape, text, model.RecSize, model.AddBarcode, data);
            }
            else
            {
                // Sized to the whole text on one layout, without wrapping.
                Size size = TextRenderer.MeasureText(text, font, new Size(Int32.MaxValue, Int32.MaxValue));
                form.formMain.DrawText(font, format, model.Location_Shape, text, size, text);
            }
        }

        private void Save_EditShape(StaticText_Model model, Barcode_Model barcode_Model, string text, Font font, StringFormat format)
        {
            frm_Insert form = model.InsertForm;
            StringShape shape = model.ShapeDrawn;
            int scale = shape.Scale;
            // The old font is kept to tell whether the text has to be measured again.
            float oldSize = shape.TextFont.Size;
            string oldName = shape.TextFont.FontFamily.Name;
            FontStyle oldStyle = shape.TextFont.Style;

            shape.Text = text;
            shape.TextFont = font;
            shape.TextFormat = format;
            if (form.cbx_textBarcode.Checked)
            {
                bool wasBarcode = shape.IsBarcode;
                string data = GetBarcode(model, barcode_Model, text, !wasBarcode);
                shape.AddBarcode = model.AddBarcode.ShallowClone();
                shape.Mask = data;
                shape.IsBarcode = true;
                if (wasBarcode)
                {
                    shape.Bounds = new Rectangle(shape.Location, model.RecSize);
                }
                else
                {
                    // A text turned into a barcode takes the barcode's size times the zoom.
                    shape.Size = new Size(model.RecSize.Width * scale, model.RecSize.Height * scale);
                }
            }
            else
            {
                bool wasBarcode = shape.IsBarcode;
                shape.IsBarcode = false;
                // Switching back to text drops the barcode settings.
                shape.AddBarcode = new Barcode_cls();
                shape.Mask = text;
                Size measured = TextRenderer.MeasureText(text, font, new Size(Int32.MaxValue, Int32.MaxValue));
                if (wasBarcode || font.Size != oldSize || font.FontFamily.Name != oldName || font.Style != oldStyle)
                {
                    shape.Size = new Size(measured.Width * scale, measured.Height * scale);
                }
                else
                {
                    // Same font: the new text keeps the stretch the user gave the shape.
                    shape.MinimumSize = new Size(measured.Width * scale, measured.Height * scale);
                    shape.Bounds = new Rectangle(shape.Location, new Size((int)(shape.MinimumSize.Width * widthf), (int)(shape.MinimumSize.Height * heightf)));
                }
            }
        }

        /// <summary>
        /// Draws a new text shape ("OK") or updates the edited one (the localized "Save"),
        /// depending on the OK button's caption, as the other element tabs do.
        /// </summary>
        public void SaveShape(StaticText_Model model, Barcode_Model barcode_Model)
        {
            frm_Insert form = model.InsertForm;
            string text = form.rich_TextContent.Text;
            Font font = form.rich_TextContent.Font;
            StringFormat format = new StringFormat();
            format.Alignment = model.Text_Alignment.Alignment;
            format.LineAlignment = model.Text_Alignment.LineAlignment;

            if (form.btn_OKStaticText.Text.ToUpper() == "OK")
            {
                Save_NewShape(model, barcode_Model, text, font, format);
            }
            else if (form.btn_OKStaticText.Text.ToUpper() == Program.interfaceLanguage.updateString("Save").ToUpper())
            {
                Save_EditShape(model, barcode_Model, text, font, format);
            }
            form.formMain.picBox_Template.Invalidate();
        }
        #endregion
    }
}
