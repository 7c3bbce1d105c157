using ShapesEditorDll.Shapes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public class ucDotCodeValue : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucDotCodeValue()
        {
            InitializeComponent();
            initEvents_1();
            initControls();
        }
        private void initControls()
        {
            cbDotCodeSize.DisplayMember = "Name";
            cbDotCodeSize.ValueMember = "Value";
            List<DOTCODESizeList> dotCodeList = DOTCODESizeList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                dotCodeList[3].Name = Program.interfaceLanguage.updateString("Default");
            }
            cbDotCodeSize.DataSource = dotCodeList;

            cbDOTCODEMask.DisplayMember = "Name";
            cbDOTCODEMask.ValueMember = "Value";
            List<DOTCODEMaskList> maskList = DOTCODEMaskList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                maskList[4].Name = Program.interfaceLanguage.updateString("Default");
            }
            cbDOTCODEMask.DataSource = maskList;

            cbApplicationIndicator.DisplayMember = "Name";
            cbApplicationIndicator.ValueMember = "Value";
            List<DOTCODEFormatList> formatList = DOTCODEFormatList.getEnumList();
            if (Program.interfaceLanguage != null)
            {
                formatList[0].Name = Program.interfaceLanguage.updateString("Auto");
            }
            cbApplicationIndicator.DataSource = formatList;

            calNumberOfSymbol.Enabled = false;
            calIndexSymbol.Enabled = false;
            txtApplicationIndicator.Enabled = false;
            calNumberOfColumns.Enabled = false;
            calNumberOfRows.Enabled = false;

            calWidth.Enabled = true;
            calWidth.Value = 4;
            calHeight.Enabled = true;
            calHeight.Value = 3;
        }
        private void initEvents()
        {
            cbApplicationIndicator.SelectedIndexChanged += cbApplicationIndicator_SelectedIndexChanged;
            cbDotCodeSize.SelectedIndexChanged += cbDotCodeSize_SelectedIndexChanged;
            chbIsStructureAppendActive.CheckedChanged += chbIsStructureAppendActive_CheckedChanged;
            txtApplicationIndicator.KeyPress += txtApplicationIndicator_KeyPress;
        }

        private void initEvents_1()
        {
        }

        private void txtApplicationIndicator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                txtApplicationIndicator.MaxLength = 2;
            }
            else if (Char.IsLetter(e.KeyChar))
            {
                txtApplicationIndicator.MaxLength = 1;
            }
            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cbApplicationIndicator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((DOTCODEFormat)cbApplicationIndicator.SelectedValue == DOTCODEFormat.ManualAlnum)
            {
                txtApplicationIndicator.Enabled = true;
            }
            else
            {
                txtApplicationIndicator.Enabled = false;
            }
        }

        private void cbDotCodeSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)((DOTCODESizeMode)cbDotCodeSize.SelectedValue) == -1)
            {
                calHeight.Enabled = false;
                calWidth.Enabled = false;
                calNumberOfRows.Enabled = false;
                calNumberOfColumns.Enabled = false;
            }
            else if ((DOTCODESizeMode)cbDotCodeSize.SelectedValue == DOTCODESizeMode.Specified)
            {
                calHeight.Enabled = true;
                calWidth.Enabled = true;
                calNumberOfRows.Enabled = false;
                calNumberOfColumns.Enabled = false;
            }
            else if ((DOTCODESizeMode)cbDotCodeSize.SelectedValue == DOTCODESizeMode.FixedColumnCount)
            {
                calHeight.Enabled = false;
                calWidth.Enabled = false;
                calNumberOfRows.Enabled = false;
                calNumberOfColumns.Enabled = true;
            }
            else if ((DOTCODESizeMode)cbDotCodeSize.SelectedValue == DOTCODESizeMode.FixedRowCount)
            {
                calHeight.Enabled = false;
                calWidth.Enabled = false;
                calNumberOfRows.Enabled = true;
                calNumberOfColumns.Enabled = false;
            }
        }

        private void chbIsStructureAppendActive_CheckedChanged(object sender, EventArgs e)
        {
            calIndexSymbol.Enabled = chbIsStructureAppendActive.Checked;
            calNumberOfSymbol.Enabled = chbIsStructureAppendActive.Checked;
        }

        //---- Save function to save the data back to barcode object
        public Barcode_cls Save(Barcode_cls barcode)
        {
            barcode.DOTCODEShallEnforceBinaryEncoding = chbEnforceBinaryCoding.Checked;
            barcode.DOTCODEIsStructuredAppendActive = chbIsStructureAppendActive.Checked;
            barcode.DOTCODEStructuredAppendTotal = Convert.ToInt32(calNumberOfSymbol.Value);
            barcode.DOTCODEStructuredAppendIndex = Convert.ToInt32(calIndexSymbol.Value);
            barcode.DOTCODESizeMode = (DOTCODESizeMode)(cbDotCodeSize.SelectedValue);

            if (calWidth.Enabled)
                barcode.DOTCODESize = calWidth.Value + ":" + calHeight.Value;
            else if (calNumberOfRows.Enabled)
                barcode.DOTCODESize = calNumberOfRows.Value.ToString();
            else if (calNumberOfColumns.Enabled)
                barcode.DOTCODESize = calNumberOfColumns.Value.ToString();
            barcode.DOTCODEMask = (DOTCODEMask)(cbDOTCODEMask.SelectedValue);
            barcode.DOTCODEFormat = (DOTCODEFormat)(cbApplicationIndicator.SelectedValue);
            barcode.DOTCODEFormatSpecifier = txtApplicationIndicator.Text;
            return barcode;
        }

        //---- Load function to load the ucDotCode form from barcode object
        public void Load_Form(Barcode_cls barcode)
        {
            chbEnforceBinaryCoding.Checked = barcode.DOTCODEShallEnforceBinaryEncoding;
            chbIsStructureAppendActive.Checked = barcode.DOTCODEIsStructuredAppendActive;
            calNumberOfSymbol.Value = barcode.DOTCODEStructuredAppendTotal;
            calIndexSymbol.Value = barcode.DOTCODEStructuredAppendIndex;
            cbDotCodeSize.SelectedValue = barcode.DOTCODESizeMode;
            if (calWidth.Enabled)
            {
                calWidth.Value = Convert.ToDecimal(barcode.DOTCODESize.Split(':')[0]);
                calHeight.Value = Convert.ToDecimal(barcode.DOTCODESize.Split(':')[1]);
            }
            else if (calNumberOfRows.Enabled)
                calNumberOfRows.Value = Convert.ToInt32(barcode.DOTCODESize);
            else if (calNumberOfColumns.Enabled)
                calNumberOfColumns.Value = Convert.ToInt32(barcode.DOTCODESize);
            cbDOTCODEMask.SelectedValue = barcode.DOTCODEMask;
            cbApplicationIndicator.SelectedValue = barcode.DOTCODEFormat;
            txtApplicationIndicator.Text = barcode.DOTCODEFormatSpecifier;
        }

        private void ucDotCodeValue_Load(object sender, EventArgs e)
        {
            initEvents();
            Change_language();
            initLanguage();
        }

        private void initLanguage()
        {
            chbEnforceBinaryCoding.Text = Program.interfaceLanguage.updateString("EnforceBinaryCoding");
            chbIsStructureAppendActive.Text = Program.interfaceLanguage.updateString("StructureAppendActive");
            lbl_NumberOfSymbol.Text = Program.interfaceLanguage.updateString("TotalNumber");
            lbl_IndexOfSymBols.Text = Program.interfaceLanguage.updateString("SymbolIndex");

            lbl_SizeMode.Text = Program.interfaceLanguage.updateString("SizeMode");
            lbl_RatioWH.Text = Program.interfaceLanguage.updateString("RatioWH");
            lbl_NoOfColumns.Text = Program.interfaceLanguage.updateString("Columns");
            lbl_NoOfRows.Text = Program.interfaceLanguage.updateString("Rows");
            lbl_Mask.Text = Program.interfaceLanguage.updateString("Mask");

            lbl_ApplicationIndicator.Text = Program.interfaceLanguage.updateString("ApplicationIndicator");
            lblNote.Text = Program.interfaceLanguage.updateString("digitsorcharacter");
        }

        private void Change_language()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.calNumberOfSymbol = new System.Windows.Forms.NumericUpDown();
            this.txtApplicationIndicator = new System.Windows.Forms.TextBox();
            this.cbDotCodeSize = new System.Windows.Forms.ComboBox();
            this.lbl_NumberOfSymbol = new System.Windows.Forms.Label();
            this.lbl_SizeMode = new System.Windows.Forms.Label();
            this.lbl_Mask = new System.Windows.Forms.Label();
            this.chbIsStructureAppendActive = new System.Windows.Forms.CheckBox();
            this.chbEnforceBinaryCoding = new System.Windows.Forms.CheckBox();
            this.lbl_ApplicationIndicator = new System.Windows.Forms.Label();
            this.cbDOTCODEMask = new System.Windows.Forms.ComboBox();
            this.cbApplicationIndicator = new System.Windows.Forms.ComboBox();
            this.lbl_IndexOfSymBols = new System.Windows.Forms.Label();
            this.calIndexSymbol = new System.Windows.Forms.NumericUpDown();
            this.lbl_NoOfColumns = new System.Windows.Forms.Label();
            this.calNumberOfColumns = new System.Windows.Forms.NumericUpDown();
            this.lbl_NoOfRows = new System.Windows.Forms.Label();
            this.calNumberOfRows = new System.Windows.Forms.NumericUpDown();
            this.lbl_RatioWH = new System.Windows.Forms.Label();
            this.calWidth = new System.Windows.Forms.NumericUpDown();
            this.calHeight = new System.Windows.Forms.NumericUpDown();
            this.lblNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIndexSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // calNumberOfSymbol
            // 
            this.calNumberOfSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calNumberOfSymbol.Location = new System.Drawing.Point(289, 82);
            this.calNumberOfSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNumberOfSymbol.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.calNumberOfSymbol.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.calNumberOfSymbol.Name = "calNumberOfSymbol";
            this.calNumberOfSymbol.Size = new System.Drawing.Size(215, 26);
            this.calNumberOfSymbol.TabIndex = 22;
            this.calNumberOfSymbol.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // txtApplicationIndicator
            // 
            this.txtApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApplicationIndicator.Location = new System.Drawing.Point(425, 319);
            this.txtApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtApplicationIndicator.Name = "txtApplicationIndicator";
            this.txtApplicationIndicator.Size = new System.Drawing.Size(77, 26);
            this.txtApplicationIndicator.TabIndex = 21;
            // 
            // cbDotCodeSize
            // 
            this.cbDotCodeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDotCodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDotCodeSize.FormattingEnabled = true;
            this.cbDotCodeSize.Location = new System.Drawing.Point(289, 148);
            this.cbDotCodeSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDotCodeSize.Name = "cbDotCodeSize";
            this.cbDotCodeSize.Size = new System.Drawing.Size(215, 28);
            this.cbDotCodeSize.TabIndex = 20;
            // 
            // lbl_NumberOfSymbol
            // 
            this.lbl_NumberOfSymbol.AutoSize = true;
            this.lbl_NumberOfSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumberOfSymbol.Location = new System.Drawing.Point(-4, 88);
            this.lbl_NumberOfSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NumberOfSymbol.Name = "lbl_NumberOfSymbol";
            this.lbl_NumberOfSymbol.Size = new System.Drawing.Size(163, 20);
            this.lbl_NumberOfSymbol.TabIndex = 17;
            this.lbl_NumberOfSymbol.Text = "Number of all symbols";
            // 
            // lbl_SizeMode
            // 
            this.lbl_SizeMode.AutoSize = true;
            this.lbl_SizeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SizeMode.Location = new System.Drawing.Point(-1, 156);
            this.lbl_SizeMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SizeMode.Name = "lbl_SizeMode";
            this.lbl_SizeMode.Size = new System.Drawing.Size(84, 20);
            this.lbl_SizeMode.TabIndex = 19;
            this.lbl_SizeMode.Text = "Size mode";
            // 
            // lbl_Mask
            // 
            this.lbl_Mask.AutoSize = true;
            this.lbl_Mask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mask.Location = new System.Drawing.Point(-4, 284);
            this.lbl_Mask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Mask.Name = "lbl_Mask";
            this.lbl_Mask.Size = new System.Drawing.Size(47, 20);
            this.lbl_Mask.TabIndex = 18;
            this.lbl_Mask.Text = "Mask";
            // 
            // chbIsStructureAppendActive
            // 
            this.chbIsStructureAppendActive.AutoSize = true;
            this.chbIsStructureAppendActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbIsStructureAppendActive.Location = new System.Drawing.Point(289, 51);
            this.chbIsStructureAppendActive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbIsStructureAppendActive.Name = "chbIsStructureAppendActive";
            this.chbIsStructureAppendActive.Size = new System.Drawing.Size(206, 24);
            this.chbIsStructureAppendActive.TabIndex = 16;
            this.chbIsStructureAppendActive.Text = "Structured append active";
            this.chbIsStructureAppendActive.UseVisualStyleBackColor = true;
            // 
            // chbEnforceBinaryCoding
            // 
            this.chbEnforceBinaryCoding.AutoSize = true;
            this.chbEnforceBinaryCoding.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbEnforceBinaryCoding.Location = new System.Drawing.Point(289, 20);
            this.chbEnforceBinaryCoding.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbEnforceBinaryCoding.Name = "chbEnforceBinaryCoding";
            this.chbEnforceBinaryCoding.Size = new System.Drawing.Size(199, 24);
            this.chbEnforceBinaryCoding.TabIndex = 23;
            this.chbEnforceBinaryCoding.Text = "Enforce binary encoding";
            this.chbEnforceBinaryCoding.UseVisualStyleBackColor = true;
            // 
            // lbl_ApplicationIndicator
            // 
            this.lbl_ApplicationIndicator.AutoSize = true;
            this.lbl_ApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ApplicationIndicator.Location = new System.Drawing.Point(-4, 325);
            this.lbl_ApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ApplicationIndicator.Name = "lbl_ApplicationIndicator";
            this.lbl_ApplicationIndicator.Size = new System.Drawing.Size(151, 20);
            this.lbl_ApplicationIndicator.TabIndex = 18;
            this.lbl_ApplicationIndicator.Text = "Application indicator";
            // 
            // cbDOTCODEMask
            // 
            this.cbDOTCODEMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDOTCODEMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDOTCODEMask.FormattingEnabled = true;
            this.cbDOTCODEMask.Location = new System.Drawing.Point(289, 282);
            this.cbDOTCODEMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDOTCODEMask.Name = "cbDOTCODEMask";
            this.cbDOTCODEMask.Size = new System.Drawing.Size(215, 28);
            this.cbDOTCODEMask.TabIndex = 20;
            // 
            // cbApplicationIndicator
            // 
            this.cbApplicationIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbApplicationIndicator.FormattingEnabled = true;
            this.cbApplicationIndicator.Location = new System.Drawing.Point(289, 317);
            this.cbApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbApplicationIndicator.Name = "cbApplicationIndicator";
            this.cbApplicationIndicator.Size = new System.Drawing.Size(127, 28);
            this.cbApplicationIndicator.TabIndex = 20;
            // 
            // lbl_IndexOfSymBols
            // 
            this.lbl_IndexOfSymBols.AutoSize = true;
            this.lbl_IndexOfSymBols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_IndexOfSymBols.Location = new System.Drawing.Point(-4, 121);
            this.lbl_IndexOfSymBols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_IndexOfSymBols.Name = "lbl_IndexOfSymBols";
            this.lbl_IndexOfSymBols.Size = new System.Drawing.Size(148, 20);
            this.lbl_IndexOfSymBols.TabIndex = 17;
            this.lbl_IndexOfSymBols.Text = "Index of this symbol";
            // 
            // calIndexSymbol
            // 
            this.calIndexSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calIndexSymbol.Location = new System.Drawing.Point(289, 115);
            this.calIndexSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calIndexSymbol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.calIndexSymbol.Name = "calIndexSymbol";
            this.calIndexSymbol.Size = new System.Drawing.Size(215, 26);
            this.calIndexSymbol.TabIndex = 22;
            this.calIndexSymbol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_NoOfColumns
            // 
            this.lbl_NoOfColumns.AutoSize = true;
            this.lbl_NoOfColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NoOfColumns.Location = new System.Drawing.Point(-4, 222);
            this.lbl_NoOfColumns.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NoOfColumns.Name = "lbl_NoOfColumns";
            this.lbl_NoOfColumns.Size = new System.Drawing.Size(146, 20);
            this.lbl_NoOfColumns.TabIndex = 17;
            this.lbl_NoOfColumns.Text = "Number of columns";
            // 
            // calNumberOfColumns
            // 
            this.calNumberOfColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calNumberOfColumns.Location = new System.Drawing.Point(289, 216);
            this.calNumberOfColumns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNumberOfColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calNumberOfColumns.Name = "calNumberOfColumns";
            this.calNumberOfColumns.Size = new System.Drawing.Size(215, 26);
            this.calNumberOfColumns.TabIndex = 22;
            this.calNumberOfColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_NoOfRows
            // 
            this.lbl_NoOfRows.AutoSize = true;
            this.lbl_NoOfRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NoOfRows.Location = new System.Drawing.Point(-5, 255);
            this.lbl_NoOfRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NoOfRows.Name = "lbl_NoOfRows";
            this.lbl_NoOfRows.Size = new System.Drawing.Size(120, 20);
            this.lbl_NoOfRows.TabIndex = 17;
            this.lbl_NoOfRows.Text = "Number of rows";
            // 
            // calNumberOfRows
            // 
            this.calNumberOfRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calNumberOfRows.Location = new System.Drawing.Point(289, 249);
            this.calNumberOfRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNumberOfRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calNumberOfRows.Name = "calNumberOfRows";
            this.calNumberOfRows.Size = new System.Drawing.Size(215, 26);
            this.calNumberOfRows.TabIndex = 22;
            this.calNumberOfRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_RatioWH
            // 
            this.lbl_RatioWH.AutoSize = true;
            this.lbl_RatioWH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RatioWH.Location = new System.Drawing.Point(-4, 189);
            this.lbl_RatioWH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RatioWH.Name = "lbl_RatioWH";
            this.lbl_RatioWH.Size = new System.Drawing.Size(143, 20);
            this.lbl_RatioWH.TabIndex = 17;
            this.lbl_RatioWH.Text = "Ratio Width/Height";
            // 
            // calWidth
            // 
            this.calWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calWidth.Location = new System.Drawing.Point(289, 183);
            this.calWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calWidth.Name = "calWidth";
            this.calWidth.Size = new System.Drawing.Size(99, 26);
            this.calWidth.TabIndex = 22;
            this.calWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // calHeight
            // 
            this.calHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calHeight.Location = new System.Drawing.Point(405, 183);
            this.calHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calHeight.Name = "calHeight";
            this.calHeight.Size = new System.Drawing.Size(99, 26);
            this.calHeight.TabIndex = 22;
            this.calHeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(285, 353);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(158, 20);
            this.lblNote.TabIndex = 18;
            this.lblNote.Text = "2 digts or 1 character";
            // 
            // ucDotCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbEnforceBinaryCoding);
            this.Controls.Add(this.calNumberOfRows);
            this.Controls.Add(this.calNumberOfColumns);
            this.Controls.Add(this.calHeight);
            this.Controls.Add(this.calWidth);
            this.Controls.Add(this.calIndexSymbol);
            this.Controls.Add(this.calNumberOfSymbol);
            this.Controls.Add(this.txtApplicationIndicator);
            this.Controls.Add(this.lbl_NoOfRows);
            this.Controls.Add(this.cbApplicationIndicator);
            this.Controls.Add(this.lbl_NoOfColumns);
            this.Controls.Add(this.lbl_RatioWH);
            this.Controls.Add(this.cbDOTCODEMask);
            this.Controls.Add(this.lbl_IndexOfSymBols);
            this.Controls.Add(this.cbDotCodeSize);
            this.Controls.Add(this.lbl_NumberOfSymbol);
            this.Controls.Add(this.lbl_SizeMode);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lbl_ApplicationIndicator);
            this.Controls.Add(this.lbl_Mask);
            this.Controls.Add(this.chbIsStructureAppendActive);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucDotCodeValue";
            this.Size = new System.Drawing.Size(592, 443);
            this.Load += new System.EventHandler(this.ucDotCodeValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIndexSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown calNumberOfSymbol;
        private System.Windows.Forms.TextBox txtApplicationIndicator;
        private System.Windows.Forms.ComboBox cbDotCodeSize;
        private System.Windows.Forms.Label lbl_NumberOfSymbol;
        private System.Windows.Forms.Label lbl_SizeMode;
        private System.Windows.Forms.Label lbl_Mask;
        private System.Windows.Forms.CheckBox chbIsStructureAppendActive;
        private System.Windows.Forms.CheckBox chbEnforceBinaryCoding;
        private System.Windows.Forms.Label lbl_ApplicationIndicator;
        private System.Windows.Forms.ComboBox cbDOTCODEMask;
        private System.Windows.Forms.ComboBox cbApplicationIndicator;
        private System.Windows.Forms.Label lbl_IndexOfSymBols;
        private System.Windows.Forms.NumericUpDown calIndexSymbol;
        private System.Windows.Forms.Label lbl_NoOfColumns;
        private System.Windows.Forms.NumericUpDown calNumberOfColumns;
        private System.Windows.Forms.Label lbl_NoOfRows;
        private System.Windows.Forms.NumericUpDown calNumberOfRows;
        private System.Windows.Forms.Label lbl_RatioWH;
        private System.Windows.Forms.NumericUpDown calWidth;
        private System.Windows.Forms.NumericUpDown calHeight;
        private System.Windows.Forms.Label lblNote;
    }
}
