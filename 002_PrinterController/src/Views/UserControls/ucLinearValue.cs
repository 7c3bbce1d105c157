/*
 * Edits the options of a linear barcode held in a Barcode_cls: human-readable text visibility,
 * position and alignment, text distance, notch height, bearer bar type and width, and digit
 * grouping. The constructor binds the alignment and bearer-bar combo boxes and disables the width
 * and notch spinners. The Load event then attaches the bearer-bar handler and sets translated
 * captions. changeType turns notch height on or off for the chosen barcode type. Save writes the
 * control values into the barcode and builds HumanReadableText by splitting BarcodeData into
 * fixed-size groups; Load_Form does the reverse and infers the group size from the first group's
 * length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ShapesEditorDll.Shapes;
using System.Linq;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public class ucLinearValue : UserControl
    {
        #region Elements

        private NumericUpDown calTextDistance;
        private ComboBox cbBearerBarType;
        private Label lbl_textMargin;
        private Label lbl_BearerBars;
        private CheckBox chbHumanReadableText;
        private CheckBox chbIsTextAbove;
        private Label lbl_TextAlignment;
        private ComboBox cbTextAlignment;
        private Label lbl_NotchHeight;
        private NumericUpDown calNotchHeight;
        private Label lbl_BearerBarWidth;
        private NumericUpDown calBearerBarWidth;
        private Label lbl_GroupBarcode;
        private ComboBox cb_GroupBarcode;
        
        #endregion

        private readonly IContainer components = null;

        public ucLinearValue()
            : base()
        {
            InitializeComponent();
            initEvents_1();
            initControls();
        }

        private void initControls()
        {
            // textalignment
            cbTextAlignment.DisplayMember = "Name";
            cbTextAlignment.ValueMember = "Value";
            // Get all textAlignObjects from textAlignList
            List<TextAlignmentList> textAlignObjects = TextAlignmentList.getEnumList();
            // Get string in interface language
            if (Program.interfaceLanguage != null)
            {
                // The fixed positions 0 to 3 get these keys, so getEnumList must return the
                // alignments in this order.
                textAlignObjects[0].Name = Program.interfaceLanguage.updateString("Default");
                textAlignObjects[1].Name = Program.interfaceLanguage.updateString("Left");
                textAlignObjects[2].Name = Program.interfaceLanguage.updateString("Right");
                textAlignObjects[3].Name = Program.interfaceLanguage.updateString("Center");
            }
            cbTextAlignment.DataSource = textAlignObjects;

            // bearer bar type
            cbBearerBarType.DisplayMember = "Name";
            cbBearerBarType.ValueMember = "Value";
            // Get all bearerBarObjects from bearerBarTypeList
            List<BearerBarTypeList> bearerBarObjects = BearerBarTypeList.getEnumList();
            // Get string in interface language
            if (Program.interfaceLanguage != null)
            {
                // As with alignment, positions 0 to 4 of the bearer-bar list are mapped to these
                // translated keys.
                bearerBarObjects[0].Name = Program.interfaceLanguage.updateString("None");
                bearerBarObjects[1].Name = Program.interfaceLanguage.updateString("TopAndBottom");
                bearerBarObjects[2].Name = Program.interfaceLanguage.updateString("Rectangle");
                bearerBarObjects[3].Name = Program.interfaceLanguage.updateString("Top");
                bearerBarObjects[4].Name = Program.interfaceLanguage.updateString("Bottom");
            }
            cbBearerBarType.DataSource = bearerBarObjects;

            // Both spinners start disabled. The bearer-bar handler enables the width, and
            // changeType enables the notch height.
            this.calBearerBarWidth.Enabled = false;
            this.calNotchHeight.Enabled = false;
        }

        private void initEvents()
        {
            // The handler is attached only when Load runs. Selection changes made earlier,
            // including the initial one caused by binding DataSource, do not toggle the width
            // spinner.
            this.cbBearerBarType.SelectedIndexChanged += new EventHandler(cbBearerBarType_SelectedIndexChanged);
        }

        private void initEvents_1()
        {
        }

        private void cbBearerBarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any bearer-bar type other than bbNone enables the width spinner.
            if ((TBarcodeBearerBarType)cbBearerBarType.SelectedValue == TBarcodeBearerBarType.bbNone)
            {
                this.calBearerBarWidth.Enabled = false;
            }
            else
            {
                this.calBearerBarWidth.Enabled = true;
            }
        }

        public void changeType(string type)
        {
            // Enum.Parse is case-sensitive and throws ArgumentException for a name that is not a
            // TBarcodeType member.
            TBarcodeType btype = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), type);
            switch (btype)
            {
                case TBarcodeType.btCode16K:
                case TBarcodeType.btCode3Of9:
                case TBarcodeType.btCodabar:
                case TBarcodeType.btEanUCC128CCA:
                case TBarcodeType.btEanUCC128CCB:
                case TBarcodeType.btEanUCC128CCC:
                case TBarcodeType.btEAN128A:
                case TBarcodeType.btEAN128B:
                case TBarcodeType.btEAN128C:
                case TBarcodeType.btEAN13Add2:
                case TBarcodeType.btEAN13Add5:
                case TBarcodeType.btIntelligentMail:
                case TBarcodeType.btITF16:
                case TBarcodeType.btITF6:
                case TBarcodeType.btPharmacode:
                case TBarcodeType.btHIBC_Code128:
                case TBarcodeType.btHIBC_Code39:
                    this.calNotchHeight.Enabled = true;
                    break;
                default:
                    this.calNotchHeight.Enabled = false;
                    break;
            }
        }

        #region save/load

        public Barcode_cls Save(Barcode_cls barcode)
        {
            barcode.IsTextVisible = this.chbHumanReadableText.Checked;
            barcode.IsTextAbove = chbIsTextAbove.Checked;
            barcode.TextAlignment = ((TBarcodeTextAlignment)this.cbTextAlignment.SelectedValue);
            barcode.BearerBarType = ((TBarcodeBearerBarType)this.cbBearerBarType.SelectedValue);
            // The decimal spinner values are converted to float for the barcode fields.
            barcode.TextDistance = Convert.ToSingle(this.calTextDistance.Value);
            barcode.NotchHeight = Convert.ToSingle(this.calNotchHeight.Value);
            barcode.BearerBarWidths = Convert.ToSingle(this.calBearerBarWidth.Value);
            // Grouping reads barcode.BarcodeData, which this control never sets, so the caller
            // must fill it in before calling Save.
            SetGroupToBarcode(barcode);

            return barcode;
        }

        public void Load_Form(Barcode_cls barcode)
        {
            this.chbHumanReadableText.Checked = barcode.IsTextVisible;
            this.chbIsTextAbove.Checked = barcode.IsTextAbove;
            this.cbTextAlignment.SelectedValue = barcode.TextAlignment;
            this.cbBearerBarType.SelectedValue = barcode.BearerBarType;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored value is
            // outside the spinner's Minimum and Maximum.
            this.calTextDistance.Value = Convert.ToDecimal(barcode.TextDistance);
            this.calNotchHeight.Value = Convert.ToDecimal(barcode.NotchHeight);
            this.calBearerBarWidth.Value = Convert.ToDecimal(barcode.BearerBarWidths);
            DisplayGroupBarcode(barcode);
        }

        #endregion

        private void ucLinearValue_Load(object sender, EventArgs e)
        {
            this.initEvents();
            this.initLanguage();
            this.Change_language();
        }

        private void initLanguage()
        {
            chbHumanReadableText.Text = Program.interfaceLanguage.updateString("DisplayBarcodeData");
            chbIsTextAbove.Text = Program.interfaceLanguage.updateString("PrintTextAbove");
            lbl_TextAlignment.Text = Program.interfaceLanguage.updateString("Textalignment");
            lbl_textMargin.Text = Program.interfaceLanguage.updateString("Textmargin");
            lbl_NotchHeight.Text = Program.interfaceLanguage.updateString("Notchheight");
            lbl_BearerBars.Text = Program.interfaceLanguage.updateString("Bearerbars");
            lbl_BearerBarWidth.Text = Program.interfaceLanguage.updateString("Bearerbarwidth");
            lbl_GroupBarcode.Text = Program.interfaceLanguage.updateString("Group");
        }

        /// <summary>
        /// Maps the group combo position to a group size: "None" gives 0, and "3", "4" and "5" give
        /// 3, 4 and 5. Any other index, including -1 for no selection, also gives 0, which means no
        /// grouping.
        /// </summary>
        private int GroupBarcode()
        {
            switch (cb_GroupBarcode.SelectedIndex)
            {
                case 0:
                    return 0;
                case 1:
                    return 3;
                case 2:
                    return 4;
                case 3:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// For example, with BarcodeData "12 3456789" and size 4, removing spaces leaves 9 chars,
        /// and 9 % 4 = 1 gives 2 + 1 = 3 groups. The result is "1234 5678 9", where the last group
        /// takes the 1 leftover char. An empty string gives 0 groups and "". A size of 0 stores
        /// null, which DisplayGroupBarcode reads back as "None".
        /// </summary>
        private void SetGroupToBarcode(Barcode_cls barcode)
        {
            int count = GroupBarcode();
            if (count > 0)
            {
                string barcodeData = barcode.BarcodeData.Replace(" ", string.Empty);
                int groups;
                if (barcodeData.Count() % count == 0)
                {
                    groups = Convert.ToInt32(barcodeData.Count() / count);
                }
                else
                {
                    groups = Convert.ToInt32(barcodeData.Count() / count) + 1;
                }
                string result = "";
                for (int i = 0; i < groups; i++)
                {
                    if (i == groups - 1)
                    {
                        result += barcodeData.Substring(i * count, barcodeData.Count() - i * count);
                    }
                    else
                    {
                        result = result + barcodeData.Substring(i * count, count) + " ";
                    }
                }

                barcode.HumanReadableText = result;
            }
            else
            {
                barcode.HumanReadableText = null;
            }
            
        }

        /// <summary>
        /// Only the first group's length picks the size: "1234 5678 9" starts with "1234", so index
        /// 2 is selected. A first group whose length is not 3 to 5, such as when the data is
        /// shorter than the group size or is empty, leaves the current selection unchanged.
        /// </summary>
        private void DisplayGroupBarcode(Barcode_cls barcode)
        {
            if (barcode.HumanReadableText != null)
            {
                string[] tmp = barcode.HumanReadableText.Split(' ');

                switch (tmp[0].Count())
                {
                    case 3:
                        this.cb_GroupBarcode.SelectedIndex = 1;
                        break;
                    case 4:
                        this.cb_GroupBarcode.SelectedIndex = 2;
                        break;
                    case 5:
                        this.cb_GroupBarcode.SelectedIndex = 3;
                        break;
                }
            }
            else
            {
                this.cb_GroupBarcode.SelectedIndex = 0;
            }
        }

        private void Change_language()
        {
            
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose; the base class then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the child controls. The three spinners are wrapped in
        /// BeginInit/EndInit so their Minimum and Value are applied together. The group combo box's
        /// four fixed items are the positions that GroupBarcode and DisplayGroupBarcode map to
        /// group sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.calTextDistance = new System.Windows.Forms.NumericUpDown();
            this.cbBearerBarType = new System.Windows.Forms.ComboBox();
            this.lbl_textMargin = new System.Windows.Forms.Label();
            this.lbl_BearerBars = new System.Windows.Forms.Label();
            this.chbHumanReadableText = new System.Windows.Forms.CheckBox();
            this.chbIsTextAbove = new System.Windows.Forms.CheckBox();
            this.lbl_TextAlignment = new System.Windows.Forms.Label();
            this.cbTextAlignment = new System.Windows.Forms.ComboBox();
            this.lbl_NotchHeight = new System.Windows.Forms.Label();
            this.calNotchHeight = new System.Windows.Forms.NumericUpDown();
            this.lbl_BearerBarWidth = new System.Windows.Forms.Label();
            this.calBearerBarWidth = new System.Windows.Forms.NumericUpDown();
            this.lbl_GroupBarcode = new System.Windows.Forms.Label();
            this.cb_GroupBarcode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.calTextDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNotchHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calBearerBarWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // calTextDistance
            // 
            this.calTextDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calTextDistance.Location = new System.Drawing.Point(339, 194);
            this.calTextDistance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calTextDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calTextDistance.Name = "calTextDistance";
            this.calTextDistance.Size = new System.Drawing.Size(213, 26);
            this.calTextDistance.TabIndex = 27;
            this.calTextDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // cbBearerBarType
            // 
            this.cbBearerBarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBearerBarType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbBearerBarType.FormattingEnabled = true;
            this.cbBearerBarType.Location = new System.Drawing.Point(339, 304);
            this.cbBearerBarType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbBearerBarType.Name = "cbBearerBarType";
            this.cbBearerBarType.Size = new System.Drawing.Size(213, 28);
            this.cbBearerBarType.TabIndex = 26;
            // 
            // lbl_textMargin
            // 
            this.lbl_textMargin.AutoSize = true;
            this.lbl_textMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_textMargin.Location = new System.Drawing.Point(2, 196);
            this.lbl_textMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_textMargin.Name = "lbl_textMargin";
            this.lbl_textMargin.Size = new System.Drawing.Size(91, 20);
            this.lbl_textMargin.TabIndex = 24;
            this.lbl_textMargin.Text = "Text margin";
            // 
            // lbl_BearerBars
            // 
            this.lbl_BearerBars.AutoSize = true;
            this.lbl_BearerBars.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_BearerBars.Location = new System.Drawing.Point(2, 308);
            this.lbl_BearerBars.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BearerBars.Name = "lbl_BearerBars";
            this.lbl_BearerBars.Size = new System.Drawing.Size(92, 20);
            this.lbl_BearerBars.TabIndex = 25;
            this.lbl_BearerBars.Text = "Bearer bars";
            // 
            // chbHumanReadableText
            // 
            this.chbHumanReadableText.AutoSize = true;
            this.chbHumanReadableText.Checked = true;
            this.chbHumanReadableText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHumanReadableText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbHumanReadableText.Location = new System.Drawing.Point(339, 33);
            this.chbHumanReadableText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbHumanReadableText.Name = "chbHumanReadableText";
            this.chbHumanReadableText.Size = new System.Drawing.Size(177, 24);
            this.chbHumanReadableText.TabIndex = 23;
            this.chbHumanReadableText.Text = "Display barcode data";
            this.chbHumanReadableText.UseVisualStyleBackColor = true;
            // 
            // chbIsTextAbove
            // 
            this.chbIsTextAbove.AutoSize = true;
            this.chbIsTextAbove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbIsTextAbove.Location = new System.Drawing.Point(339, 81);
            this.chbIsTextAbove.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbIsTextAbove.Name = "chbIsTextAbove";
            this.chbIsTextAbove.Size = new System.Drawing.Size(137, 24);
            this.chbIsTextAbove.TabIndex = 23;
            this.chbIsTextAbove.Text = "Print text above";
            this.chbIsTextAbove.UseVisualStyleBackColor = true;
            // 
            // lbl_TextAlignment
            // 
            this.lbl_TextAlignment.AutoSize = true;
            this.lbl_TextAlignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_TextAlignment.Location = new System.Drawing.Point(4, 140);
            this.lbl_TextAlignment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_TextAlignment.Name = "lbl_TextAlignment";
            this.lbl_TextAlignment.Size = new System.Drawing.Size(112, 20);
            this.lbl_TextAlignment.TabIndex = 25;
            this.lbl_TextAlignment.Text = "Text alignment";
            // 
            // cbTextAlignment
            // 
            this.cbTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTextAlignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbTextAlignment.FormattingEnabled = true;
            this.cbTextAlignment.Location = new System.Drawing.Point(339, 137);
            this.cbTextAlignment.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTextAlignment.Name = "cbTextAlignment";
            this.cbTextAlignment.Size = new System.Drawing.Size(213, 28);
            this.cbTextAlignment.TabIndex = 26;
            // 
            // lbl_NotchHeight
            // 
            this.lbl_NotchHeight.AutoSize = true;
            this.lbl_NotchHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_NotchHeight.Location = new System.Drawing.Point(2, 251);
            this.lbl_NotchHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NotchHeight.Name = "lbl_NotchHeight";
            this.lbl_NotchHeight.Size = new System.Drawing.Size(99, 20);
            this.lbl_NotchHeight.TabIndex = 24;
            this.lbl_NotchHeight.Text = "Notch height";
            // 
            // calNotchHeight
            // 
            this.calNotchHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calNotchHeight.Location = new System.Drawing.Point(339, 249);
            this.calNotchHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNotchHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calNotchHeight.Name = "calNotchHeight";
            this.calNotchHeight.Size = new System.Drawing.Size(213, 26);
            this.calNotchHeight.TabIndex = 27;
            this.calNotchHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_BearerBarWidth
            // 
            this.lbl_BearerBarWidth.AutoSize = true;
            this.lbl_BearerBarWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_BearerBarWidth.Location = new System.Drawing.Point(2, 363);
            this.lbl_BearerBarWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BearerBarWidth.Name = "lbl_BearerBarWidth";
            this.lbl_BearerBarWidth.Size = new System.Drawing.Size(125, 20);
            this.lbl_BearerBarWidth.TabIndex = 24;
            this.lbl_BearerBarWidth.Text = "Bearer bar width";
            // 
            // calBearerBarWidth
            // 
            this.calBearerBarWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calBearerBarWidth.Location = new System.Drawing.Point(339, 361);
            this.calBearerBarWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calBearerBarWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calBearerBarWidth.Name = "calBearerBarWidth";
            this.calBearerBarWidth.Size = new System.Drawing.Size(213, 26);
            this.calBearerBarWidth.TabIndex = 27;
            this.calBearerBarWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_GroupBarcode
            // 
            this.lbl_GroupBarcode.AutoSize = true;
            this.lbl_GroupBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_GroupBarcode.Location = new System.Drawing.Point(2, 417);
            this.lbl_GroupBarcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_GroupBarcode.Name = "lbl_GroupBarcode";
            this.lbl_GroupBarcode.Size = new System.Drawing.Size(54, 20);
            this.lbl_GroupBarcode.TabIndex = 28;
            this.lbl_GroupBarcode.Text = "Group";
            // 
            // cb_GroupBarcode
            // 
            this.cb_GroupBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_GroupBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cb_GroupBarcode.FormattingEnabled = true;
            this.cb_GroupBarcode.Items.AddRange(new object[] {
            "None",
            "3",
            "4",
            "5"});
            this.cb_GroupBarcode.Location = new System.Drawing.Point(339, 418);
            this.cb_GroupBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cb_GroupBarcode.Name = "cb_GroupBarcode";
            this.cb_GroupBarcode.Size = new System.Drawing.Size(213, 28);
            this.cb_GroupBarcode.TabIndex = 29;
            // 
            // ucLinearValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_GroupBarcode);
            this.Controls.Add(this.lbl_GroupBarcode);
            this.Controls.Add(this.calBearerBarWidth);
            this.Controls.Add(this.calNotchHeight);
            this.Controls.Add(this.calTextDistance);
            this.Controls.Add(this.cbTextAlignment);
            this.Controls.Add(this.lbl_BearerBarWidth);
            this.Controls.Add(this.cbBearerBarType);
            this.Controls.Add(this.lbl_NotchHeight);
            this.Controls.Add(this.lbl_TextAlignment);
            this.Controls.Add(this.lbl_textMargin);
            this.Controls.Add(this.lbl_BearerBars);
            this.Controls.Add(this.chbIsTextAbove);
            this.Controls.Add(this.chbHumanReadableText);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucLinearValue";
            this.Size = new System.Drawing.Size(592, 501);
            this.Load += new System.EventHandler(this.ucLinearValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calTextDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNotchHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calBearerBarWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
