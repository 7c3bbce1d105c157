using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;
using ShapesEditorDll.Shapes.classObject;

namespace Printer.Controller.Views.UserControls
{
    /// <summary>
    /// The POD tab of frm_Insert: builds the content of a print-on-demand shape from parts in
    /// order, data parts (the value received at a position, shown as POD1, POD2, ...) and fixed
    /// text parts, chooses its font, and whether it is drawn as a barcode (the barcode tab of the
    /// dialog then holds the barcode settings). OK adds the shape to the template, or updates the
    /// edited one.
    /// </summary>
    public class ucPOD : UserControl
    {
        /// <summary>
        /// The insert dialog that holds this tab.
        /// </summary>
        public frm_Insert formParent;
        /// <summary>
        /// True when SelectedPODShape is a shape of the template being edited, false for a new
        /// one.
        /// </summary>
        public bool _IsEdit = false;

        private PODShape _SelectedPODShape;
        private Barcode_Ctrl barcodeCtrl;
        private Barcode_Model barcodeModel;
        private List<POD_Objectcls> items = new List<POD_Objectcls>();

        private Label lbl_Items;
        private ListBox lst_Items;
        private Label lbl_DataIndex;
        private NumericUpDown nud_DataIndex;
        private Button btn_AddData;
        private Label lbl_Text;
        private TextBox txt_Text;
        private Button btn_AddText;
        private Button btn_Remove;
        private Button btn_Up;
        private Button btn_Down;
        private Label lbl_Font;
        private ComboBox cbb_Font;
        private Label lbl_Size;
        private NumericUpDown nud_Size;
        private CheckBox chk_Bold;
        private CheckBox chk_Italic;
        private CheckBox chk_Barcode;
        private Label lbl_Preview;
        private Button btn_OK;

        public ucPOD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shape shown and changed by this tab; a shape that is not a PODShape is ignored.
        /// </summary>
        public Shape SelectedPODShape
        {
            get { return _SelectedPODShape; }
            set
            {
                _SelectedPODShape = value as PODShape;
                LoadShape();
            }
        }

        /// <summary>
        /// Hands over the dialog's barcode controller and model, used to load and save the
        /// barcode settings of the barcode tab.
        /// </summary>
        public void SetControl(Barcode_Ctrl barcode_Ctrl, Barcode_Model barcode_Model)
        {
            barcodeCtrl = barcode_Ctrl;
            barcodeModel = barcode_Model;
        }

        private void InitializeComponent()
        {
            lbl_Items = new Label { Text = "Content", Location = new Point(10, 10), AutoSize = true };
            lst_Items = new ListBox { Location = new Point(10, 32), Size = new Size(300, 220), IntegralHeight = false };
            btn_Up = new Button { Text = "Up", Location = new Point(320, 32), Size = new Size(90, 30) };
            btn_Down = new Button { Text = "Down", Location = new Point(320, 68), Size = new Size(90, 30) };
            btn_Remove = new Button { Text = "Remove", Location = new Point(320, 104), Size = new Size(90, 30) };
            lbl_DataIndex = new Label { Text = "POD data", Location = new Point(10, 266), AutoSize = true };
            nud_DataIndex = new NumericUpDown { Location = new Point(110, 264), Size = new Size(80, 26), Minimum = 1, Maximum = 100, Value = 1 };
            btn_AddData = new Button { Text = "Add", Location = new Point(200, 262), Size = new Size(90, 30) };
            lbl_Text = new Label { Text = "Text", Location = new Point(10, 304), AutoSize = true };
            txt_Text = new TextBox { Location = new Point(110, 302), Size = new Size(180, 26) };
            btn_AddText = new Button { Text = "Add", Location = new Point(300, 300), Size = new Size(90, 30) };
            lbl_Font = new Label { Text = "Font", Location = new Point(440, 10), AutoSize = true };
            cbb_Font = new ComboBox { Location = new Point(440, 32), Size = new Size(220, 26), DropDownStyle = ComboBoxStyle.DropDownList };
            lbl_Size = new Label { Text = "Size", Location = new Point(440, 70), AutoSize = true };
            nud_Size = new NumericUpDown { Location = new Point(500, 68), Size = new Size(80, 26), Minimum = 1, Maximum = 500, Value = 10 };
            chk_Bold = new CheckBox { Text = "Bold", Location = new Point(440, 104), AutoSize = true };
            chk_Italic = new CheckBox { Text = "Italic", Location = new Point(540, 104), AutoSize = true };
            chk_Barcode = new CheckBox { Text = "Barcode", Location = new Point(440, 140), AutoSize = true };
            lbl_Preview = new Label { Location = new Point(440, 180), Size = new Size(400, 60), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
            btn_OK = new Button { Text = "OK", Location = new Point(440, 262), Size = new Size(93, 38) };

            Controls.AddRange(new Control[] { lbl_Items, lst_Items, btn_Up, btn_Down, btn_Remove, lbl_DataIndex, nud_DataIndex, btn_AddData,
                lbl_Text, txt_Text, btn_AddText, lbl_Font, cbb_Font, lbl_Size, nud_Size, chk_Bold, chk_Italic, chk_Barcode, lbl_Preview, btn_OK });
            Size = new Size(860, 340);
            Font = new Font("Arial", 12F);

            using (InstalledFontCollection installed = new InstalledFontCollection())
            {
                foreach (FontFamily family in installed.Families)
                {
                    if (family.IsStyleAvailable(FontStyle.Regular))
                        cbb_Font.Items.Add(family.Name);
                }
            }

            btn_AddData.Click += btn_AddData_Click;
            btn_AddText.Click += btn_AddText_Click;
            btn_Remove.Click += btn_Remove_Click;
            btn_Up.Click += (s, e) => MoveItem(-1);
            btn_Down.Click += (s, e) => MoveItem(1);
            chk_Barcode.CheckedChanged += chk_Barcode_CheckedChanged;
            btn_OK.Click += btn_OK_Click;
            Load += ucPOD_Load;
        }

        /// <summary>
        /// Shows the parts, font and barcode choice of SelectedPODShape.
        /// </summary>
        private void LoadShape()
        {
            items = new List<POD_Objectcls>();
            PODShape shape = _SelectedPODShape;
            if (shape != null)
            {
                if (shape.ListPODObject != null)
                {
                    foreach (POD_Objectcls item in shape.ListPODObject)
                        items.Add(item.Clone());
                }
                Font font = shape.TextFont ?? new Font("Arial", 10f);
                if (!cbb_Font.Items.Contains(font.FontFamily.Name))
                    cbb_Font.Items.Add(font.FontFamily.Name);
                cbb_Font.SelectedItem = font.FontFamily.Name;
                nud_Size.Value = Math.Max(nud_Size.Minimum, Math.Min(nud_Size.Maximum, (decimal)font.Size));
                chk_Bold.Checked = font.Bold;
                chk_Italic.Checked = font.Italic;
                nud_DataIndex.Value = Math.Max(nud_DataIndex.Minimum, Math.Min(nud_DataIndex.Maximum, shape.PODIndex + 1));
            }
            ShowItems();
        }

        private void ucPOD_Load(object sender, EventArgs e)
        {
            // The dialog has set its barcode defaults by now; an edited barcode shape gets its
            // own settings back (this also checks chk_Barcode).
            PODShape shape = _SelectedPODShape;
            if (_IsEdit && shape != null && shape.IsBarcode && barcodeCtrl != null && formParent != null)
            {
                barcodeCtrl.Load_Edit(formParent, shape.AddBarcode, chk_Barcode);
            }
            else
            {
                chk_Barcode_CheckedChanged(chk_Barcode, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The text the editor shows for the parts: data parts by their name (POD1, ...) and text
        /// parts as written. With no parts it is the name of the data at PODIndex.
        /// </summary>
        private string DisplayText()
        {
            if (items.Count == 0)
                return "POD" + (int)nud_DataIndex.Value;
            string text = "";
            foreach (POD_Objectcls item in items)
                text += item.Text;
            return text;
        }

        private void ShowItems()
        {
            lst_Items.Items.Clear();
            foreach (POD_Objectcls item in items)
                lst_Items.Items.Add(item.Editable ? "\"" + item.Text + "\"" : "[" + item.Text + "]");
            lbl_Preview.Text = DisplayText();
        }

        private void btn_AddData_Click(object sender, EventArgs e)
        {
            items.Add(new POD_Data_Objectcls((int)nud_DataIndex.Value - 1));
            ShowItems();
        }

        private void btn_AddText_Click(object sender, EventArgs e)
        {
            if (txt_Text.Text == "")
                return;
            items.Add(new POD_Text_Objectcls(txt_Text.Text));
            txt_Text.Text = "";
            ShowItems();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            int index = lst_Items.SelectedIndex;
            if (index < 0)
                return;
            items.RemoveAt(index);
            ShowItems();
            if (items.Count > 0)
                lst_Items.SelectedIndex = Math.Min(index, items.Count - 1);
        }

        private void MoveItem(int offset)
        {
            int index = lst_Items.SelectedIndex;
            int target = index + offset;
            if (index < 0 || target < 0 || target >= items.Count)
                return;
            POD_Objectcls item = items[index];
            items.RemoveAt(index);
            items.Insert(target, item);
            ShowItems();
            lst_Items.SelectedIndex = target;
        }

        /// <summary>
        /// The barcode tab (the dialog's second tab) can be used only while Barcode is checked.
        /// </summary>
        private void chk_Barcode_CheckedChanged(object sender, EventArgs e)
        {
            if (formParent == null)
                return;
            TabControl tabs = formParent.TabControl_Insert;
            if (tabs.TabPages.Contains(formParent.TabPanel_Barcode))
            {
                formParent.TabPanel_Barcode.Enabled = chk_Barcode.Checked;
                tabs.Invalidate();
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            PODShape shape = _SelectedPODShape;
            if (shape == null || formParent == null)
                return;
            try
            {
                FontStyle style = FontStyle.Regular;
                if (chk_Bold.Checked) style |= FontStyle.Bold;
                if (chk_Italic.Checked) style |= FontStyle.Italic;
                string family = cbb_Font.SelectedItem == null ? "Arial" : cbb_Font.SelectedItem.ToString();
                Font font = new Font(family, (float)nud_Size.Value, style);

                shape.TextFont = font;
                shape.ListPODObject = new List<POD_Objectcls>(items);
                shape.Text = DisplayText();
                // With parts, PODIndex is the position of the first data part; without, the
                // chosen position.
                int podIndex = (int)nud_DataIndex.Value - 1;
                foreach (POD_Objectcls item in items)
                {
                    if (!item.Editable)
                    {
                        podIndex = item.Index;
                        break;
                    }
                }
                shape.PODIndex = podIndex;

                Size size;
                if (chk_Barcode.Checked)
                {
                    if (formParent.cbb_TypeBC.SelectedValue == null)
                    {
                        MessageBox.Show(Program.interfaceLanguage.updateString("InvalidBarcode"));
                        return;
                    }
                    Barcode_cls barcode = barcodeModel != null && barcodeModel.AddBarcode != null ? barcodeModel.AddBarcode : new Barcode_cls();
                    barcode.TypeOfCode = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), formParent.cbb_TypeBC.SelectedValue.ToString());
                    barcode = formParent.uc_Barcode1.Save(barcode);
                    barcode.BarcodeData = shape.Text;
                    barcode.FontHeight = (int)font.Size;
                    barcode.FontName = font.Name;
                    shape.AddBarcode = barcode.ShallowClone();
                    shape.IsBarcode = true;
                    size = barcode.DrawBitmapDefault().Size;
                }
                else
                {
                    shape.IsBarcode = false;
                    size = TextRenderer.MeasureText(shape.Text, font, new Size(Int32.MaxValue, Int32.MaxValue));
                }

                if (_IsEdit)
                {
                    int scale = shape.Scale;
                    shape.MinimumSize = new Size(size.Width * scale, size.Height * scale);
                    shape.Size = new Size(size.Width * scale, size.Height * scale);
                }
                else
                {
                    // AddNewShape multiplies size and minimum size by the zoom.
                    shape.MinimumSize = size;
                    shape.Size = size;
                    formParent.formMain.AddNewShape(shape);
                }
                Program.share_Varibale.FlagEnablePOD = true;
                formParent.formMain.picBox_Template.Invalidate();
                formParent.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Create POD failed", Printer.Controller.Common.ShareValues.userLogin);
            }
        }
    }
}
