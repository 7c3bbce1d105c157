namespace Printer.Controller.Views.UserControls
{
    partial class uc_Barcode_OnBarcode
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lbl_Typebc = new System.Windows.Forms.Label();
            this.lb_encodedata = new System.Windows.Forms.Label();
            this.gb_Options = new System.Windows.Forms.GroupBox();
            this.nud_BearerBarVer = new System.Windows.Forms.NumericUpDown();
            this.nud_BearerBarHori = new System.Windows.Forms.NumericUpDown();
            this.lbl_BearerBarVer = new System.Windows.Forms.Label();
            this.lbl_BearerBarHor = new System.Windows.Forms.Label();
            this.cbx_Truncate = new System.Windows.Forms.CheckBox();
            this.txt_ColumnCount = new System.Windows.Forms.TextBox();
            this.txt_RowCount = new System.Windows.Forms.TextBox();
            this.cbb_FormatMode = new System.Windows.Forms.ComboBox();
            this.cbb_QRVersion = new System.Windows.Forms.ComboBox();
            this.cbb_ECL = new System.Windows.Forms.ComboBox();
            this.cbb_DataMode = new System.Windows.Forms.ComboBox();
            this.lbl_ColumnCount = new System.Windows.Forms.Label();
            this.lbl_RowCount = new System.Windows.Forms.Label();
            this.lbl_QRVersion = new System.Windows.Forms.Label();
            this.lbl_FormatMode = new System.Windows.Forms.Label();
            this.lbl_ECL = new System.Windows.Forms.Label();
            this.lbl_DataMode = new System.Windows.Forms.Label();
            this.cbb_Subsets = new System.Windows.Forms.ComboBox();
            this.cbx_Extension = new System.Windows.Forms.CheckBox();
            this.cbx_Subsets = new System.Windows.Forms.CheckBox();
            this.cbx_SupplementData = new System.Windows.Forms.CheckBox();
            this.gb_SupplementData = new System.Windows.Forms.GroupBox();
            this.txt_TwoDigits = new System.Windows.Forms.TextBox();
            this.txt_FiveDigits = new System.Windows.Forms.TextBox();
            this.rbt_FiveDigits = new System.Windows.Forms.RadioButton();
            this.rbt_TwoDigits = new System.Windows.Forms.RadioButton();
            this.cbx_ShowStopStartText = new System.Windows.Forms.CheckBox();
            this.cbx_ShowCheckSum = new System.Windows.Forms.CheckBox();
            this.cbx_AddCheckSum = new System.Windows.Forms.CheckBox();
            this.nud_ShortTallRatio = new System.Windows.Forms.NumericUpDown();
            this.nud_BarRatio = new System.Windows.Forms.NumericUpDown();
            this.cbb_StopChar = new System.Windows.Forms.ComboBox();
            this.cbb_StartChar = new System.Windows.Forms.ComboBox();
            this.lbl_StartChar = new System.Windows.Forms.Label();
            this.lbl_ShortTallRatio = new System.Windows.Forms.Label();
            this.lbl_BarRatio = new System.Windows.Forms.Label();
            this.lbl_StopChar = new System.Windows.Forms.Label();
            this.cbx_VariableBarcode = new System.Windows.Forms.CheckBox();
            this.gbx_Barcode = new System.Windows.Forms.GroupBox();
            this.gb_Margin = new System.Windows.Forms.GroupBox();
            this.nud_BottomMargin = new System.Windows.Forms.NumericUpDown();
            this.nud_RightMargin = new System.Windows.Forms.NumericUpDown();
            this.lb_rightmargin = new System.Windows.Forms.Label();
            this.lb_topmargin = new System.Windows.Forms.Label();
            this.lb_bottommargin = new System.Windows.Forms.Label();
            this.lb_leftmargin = new System.Windows.Forms.Label();
            this.nud_TopMargin = new System.Windows.Forms.NumericUpDown();
            this.nud_LeftMargin = new System.Windows.Forms.NumericUpDown();
            this.cbb_TypeBC = new System.Windows.Forms.ComboBox();
            this.gb_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BearerBarVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BearerBarHori)).BeginInit();
            this.gb_SupplementData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ShortTallRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BarRatio)).BeginInit();
            this.gbx_Barcode.SuspendLayout();
            this.gb_Margin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BottomMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RightMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LeftMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Typebc
            // 
            this.lbl_Typebc.AutoSize = true;
            this.lbl_Typebc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Typebc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Typebc.ForeColor = System.Drawing.Color.Black;
            this.lbl_Typebc.Location = new System.Drawing.Point(-2, 30);
            this.lbl_Typebc.Name = "lbl_Typebc";
            this.lbl_Typebc.Size = new System.Drawing.Size(98, 16);
            this.lbl_Typebc.TabIndex = 0;
            this.lbl_Typebc.Text = "Barcode Type:";
            // 
            // lb_encodedata
            // 
            this.lb_encodedata.AutoSize = true;
            this.lb_encodedata.BackColor = System.Drawing.Color.Transparent;
            this.lb_encodedata.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_encodedata.ForeColor = System.Drawing.Color.Black;
            this.lb_encodedata.Location = new System.Drawing.Point(-1, 56);
            this.lb_encodedata.Name = "lb_encodedata";
            this.lb_encodedata.Size = new System.Drawing.Size(93, 16);
            this.lb_encodedata.TabIndex = 0;
            this.lb_encodedata.Text = "Encode Data :";
            // 
            // gb_Options
            // 
            this.gb_Options.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_Options.BackColor = System.Drawing.Color.Transparent;
            this.gb_Options.Controls.Add(this.nud_BearerBarVer);
            this.gb_Options.Controls.Add(this.nud_BearerBarHori);
            this.gb_Options.Controls.Add(this.lbl_BearerBarVer);
            this.gb_Options.Controls.Add(this.lbl_BearerBarHor);
            this.gb_Options.Controls.Add(this.cbx_Truncate);
            this.gb_Options.Controls.Add(this.txt_ColumnCount);
            this.gb_Options.Controls.Add(this.txt_RowCount);
            this.gb_Options.Controls.Add(this.cbb_FormatMode);
            this.gb_Options.Controls.Add(this.cbb_QRVersion);
            this.gb_Options.Controls.Add(this.cbb_ECL);
            this.gb_Options.Controls.Add(this.cbb_DataMode);
            this.gb_Options.Controls.Add(this.lbl_ColumnCount);
            this.gb_Options.Controls.Add(this.lbl_RowCount);
            this.gb_Options.Controls.Add(this.lbl_QRVersion);
            this.gb_Options.Controls.Add(this.lbl_FormatMode);
            this.gb_Options.Controls.Add(this.lbl_ECL);
            this.gb_Options.Controls.Add(this.lbl_DataMode);
            this.gb_Options.Controls.Add(this.cbb_Subsets);
            this.gb_Options.Controls.Add(this.cbx_Extension);
            this.gb_Options.Controls.Add(this.cbx_Subsets);
            this.gb_Options.Controls.Add(this.cbx_SupplementData);
            this.gb_Options.Controls.Add(this.gb_SupplementData);
            this.gb_Options.Controls.Add(this.cbx_ShowStopStartText);
            this.gb_Options.Controls.Add(this.cbx_ShowCheckSum);
            this.gb_Options.Controls.Add(this.cbx_AddCheckSum);
            this.gb_Options.Controls.Add(this.nud_ShortTallRatio);
            this.gb_Options.Controls.Add(this.nud_BarRatio);
            this.gb_Options.Controls.Add(this.cbb_StopChar);
            this.gb_Options.Controls.Add(this.cbb_StartChar);
            this.gb_Options.Controls.Add(this.lbl_StartChar);
            this.gb_Options.Controls.Add(this.lbl_ShortTallRatio);
            this.gb_Options.Controls.Add(this.lbl_BarRatio);
            this.gb_Options.Controls.Add(this.lbl_StopChar);
            this.gb_Options.ForeColor = System.Drawing.Color.Black;
            this.gb_Options.Location = new System.Drawing.Point(277, 16);
            this.gb_Options.Name = "gb_Options";
            this.gb_Options.Size = new System.Drawing.Size(453, 323);
            this.gb_Options.TabIndex = 2;
            this.gb_Options.TabStop = false;
            // 
            // nud_BearerBarVer
            // 
            this.nud_BearerBarVer.BackColor = System.Drawing.Color.White;
            this.nud_BearerBarVer.DecimalPlaces = 1;
            this.nud_BearerBarVer.ForeColor = System.Drawing.Color.Black;
            this.nud_BearerBarVer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_BearerBarVer.Location = new System.Drawing.Point(361, 180);
            this.nud_BearerBarVer.Name = "nud_BearerBarVer";
            this.nud_BearerBarVer.Size = new System.Drawing.Size(86, 20);
            this.nud_BearerBarVer.TabIndex = 14;
            this.nud_BearerBarVer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_BearerBarHori
            // 
            this.nud_BearerBarHori.BackColor = System.Drawing.Color.White;
            this.nud_BearerBarHori.DecimalPlaces = 1;
            this.nud_BearerBarHori.ForeColor = System.Drawing.Color.Black;
            this.nud_BearerBarHori.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_BearerBarHori.Location = new System.Drawing.Point(361, 152);
            this.nud_BearerBarHori.Name = "nud_BearerBarHori";
            this.nud_BearerBarHori.Size = new System.Drawing.Size(86, 20);
            this.nud_BearerBarHori.TabIndex = 14;
            this.nud_BearerBarHori.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_BearerBarVer
            // 
            this.lbl_BearerBarVer.AutoSize = true;
            this.lbl_BearerBarVer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BearerBarVer.ForeColor = System.Drawing.Color.Black;
            this.lbl_BearerBarVer.Location = new System.Drawing.Point(233, 182);
            this.lbl_BearerBarVer.Name = "lbl_BearerBarVer";
            this.lbl_BearerBarVer.Size = new System.Drawing.Size(96, 13);
            this.lbl_BearerBarVer.TabIndex = 13;
            this.lbl_BearerBarVer.Text = "Vertical bearer bar:";
            // 
            // lbl_BearerBarHor
            // 
            this.lbl_BearerBarHor.AutoSize = true;
            this.lbl_BearerBarHor.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BearerBarHor.ForeColor = System.Drawing.Color.Black;
            this.lbl_BearerBarHor.Location = new System.Drawing.Point(233, 154);
            this.lbl_BearerBarHor.Name = "lbl_BearerBarHor";
            this.lbl_BearerBarHor.Size = new System.Drawing.Size(108, 13);
            this.lbl_BearerBarHor.TabIndex = 13;
            this.lbl_BearerBarHor.Text = "Horizontal bearer bar:";
            // 
            // cbx_Truncate
            // 
            this.cbx_Truncate.BackColor = System.Drawing.Color.Transparent;
            this.cbx_Truncate.ForeColor = System.Drawing.Color.Black;
            this.cbx_Truncate.Location = new System.Drawing.Point(236, 257);
            this.cbx_Truncate.Name = "cbx_Truncate";
            this.cbx_Truncate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_Truncate.Size = new System.Drawing.Size(211, 24);
            this.cbx_Truncate.TabIndex = 12;
            this.cbx_Truncate.Text = "PDF417 Truncate";
            this.cbx_Truncate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_Truncate.UseVisualStyleBackColor = false;
            // 
            // txt_ColumnCount
            // 
            this.txt_ColumnCount.BackColor = System.Drawing.Color.White;
            this.txt_ColumnCount.ForeColor = System.Drawing.Color.Black;
            this.txt_ColumnCount.Location = new System.Drawing.Point(361, 232);
            this.txt_ColumnCount.Name = "txt_ColumnCount";
            this.txt_ColumnCount.Size = new System.Drawing.Size(86, 20);
            this.txt_ColumnCount.TabIndex = 12;
            this.txt_ColumnCount.Text = "5";
            // 
            // txt_RowCount
            // 
            this.txt_RowCount.BackColor = System.Drawing.Color.White;
            this.txt_RowCount.ForeColor = System.Drawing.Color.Black;
            this.txt_RowCount.Location = new System.Drawing.Point(361, 208);
            this.txt_RowCount.Name = "txt_RowCount";
            this.txt_RowCount.Size = new System.Drawing.Size(86, 20);
            this.txt_RowCount.TabIndex = 12;
            this.txt_RowCount.Text = "3";
            // 
            // cbb_FormatMode
            // 
            this.cbb_FormatMode.BackColor = System.Drawing.Color.White;
            this.cbb_FormatMode.DropDownHeight = 80;
            this.cbb_FormatMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_FormatMode.ForeColor = System.Drawing.Color.Black;
            this.cbb_FormatMode.FormattingEnabled = true;
            this.cbb_FormatMode.IntegralHeight = false;
            this.cbb_FormatMode.Items.AddRange(new object[] {
            "10X10",
            "12X12",
            "14X14",
            "16X16",
            "18X18",
            "20X20",
            "22X22",
            "24X24",
            "26X26",
            "32X32",
            "36X36",
            "40X40",
            "44X44",
            "48X48",
            "52X52",
            "64X64",
            "72X72",
            "80X80",
            "88X88",
            "96X96",
            "104X104",
            "120X120",
            "132X132",
            "144X144",
            "8X18",
            "8X32",
            "12X26",
            "12X36",
            "16X36",
            "16X48"});
            this.cbb_FormatMode.Location = new System.Drawing.Point(361, 98);
            this.cbb_FormatMode.Name = "cbb_FormatMode";
            this.cbb_FormatMode.Size = new System.Drawing.Size(86, 21);
            this.cbb_FormatMode.TabIndex = 11;
            // 
            // cbb_QRVersion
            // 
            this.cbb_QRVersion.BackColor = System.Drawing.Color.White;
            this.cbb_QRVersion.DropDownHeight = 80;
            this.cbb_QRVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_QRVersion.ForeColor = System.Drawing.Color.Black;
            this.cbb_QRVersion.FormattingEnabled = true;
            this.cbb_QRVersion.IntegralHeight = false;
            this.cbb_QRVersion.Items.AddRange(new object[] {
            "Version 1",
            "Version 2",
            "Version 3",
            "Version 4",
            "Version 5",
            "Version 6",
            "Version 7",
            "Version 8",
            "Version 9",
            "Version 10",
            "Version 11",
            "Version 12",
            "Version 13",
            "Version 14",
            "Version 15",
            "Version 16",
            "Version 17",
            "Version 18",
            "Version 19",
            "Version 20",
            "Version 21",
            "Version 22",
            "Version 23",
            "Version 24",
            "Version 25",
            "Version 26",
            "Version 27",
            "Version 28",
            "Version 29",
            "Version 30",
            "Version 31",
            "Version 32",
            "Version 33",
            "Version 34",
            "Version 35",
            "Version 36",
            "Version 37",
            "Version 38",
            "Version 39",
            "Version 40"});
            this.cbb_QRVersion.Location = new System.Drawing.Point(361, 125);
            this.cbb_QRVersion.Name = "cbb_QRVersion";
            this.cbb_QRVersion.Size = new System.Drawing.Size(86, 21);
            this.cbb_QRVersion.TabIndex = 12;
            // 
            // cbb_ECL
            // 
            this.cbb_ECL.BackColor = System.Drawing.Color.White;
            this.cbb_ECL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ECL.ForeColor = System.Drawing.Color.Black;
            this.cbb_ECL.FormattingEnabled = true;
            this.cbb_ECL.Location = new System.Drawing.Point(361, 71);
            this.cbb_ECL.Name = "cbb_ECL";
            this.cbb_ECL.Size = new System.Drawing.Size(86, 21);
            this.cbb_ECL.TabIndex = 10;
            // 
            // cbb_DataMode
            // 
            this.cbb_DataMode.BackColor = System.Drawing.Color.White;
            this.cbb_DataMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_DataMode.ForeColor = System.Drawing.Color.Black;
            this.cbb_DataMode.FormattingEnabled = true;
            this.cbb_DataMode.Location = new System.Drawing.Point(361, 44);
            this.cbb_DataMode.Name = "cbb_DataMode";
            this.cbb_DataMode.Size = new System.Drawing.Size(86, 21);
            this.cbb_DataMode.TabIndex = 9;
            // 
            // lbl_ColumnCount
            // 
            this.lbl_ColumnCount.AutoSize = true;
            this.lbl_ColumnCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ColumnCount.ForeColor = System.Drawing.Color.Black;
            this.lbl_ColumnCount.Location = new System.Drawing.Point(233, 239);
            this.lbl_ColumnCount.Name = "lbl_ColumnCount";
            this.lbl_ColumnCount.Size = new System.Drawing.Size(118, 13);
            this.lbl_ColumnCount.TabIndex = 9;
            this.lbl_ColumnCount.Text = "PDF417 Column Count:";
            // 
            // lbl_RowCount
            // 
            this.lbl_RowCount.AutoSize = true;
            this.lbl_RowCount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RowCount.ForeColor = System.Drawing.Color.Black;
            this.lbl_RowCount.Location = new System.Drawing.Point(233, 211);
            this.lbl_RowCount.Name = "lbl_RowCount";
            this.lbl_RowCount.Size = new System.Drawing.Size(105, 13);
            this.lbl_RowCount.TabIndex = 9;
            this.lbl_RowCount.Text = "PDF417 Row Count:";
            // 
            // lbl_QRVersion
            // 
            this.lbl_QRVersion.AutoSize = true;
            this.lbl_QRVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_QRVersion.ForeColor = System.Drawing.Color.Black;
            this.lbl_QRVersion.Location = new System.Drawing.Point(233, 128);
            this.lbl_QRVersion.Name = "lbl_QRVersion";
            this.lbl_QRVersion.Size = new System.Drawing.Size(92, 13);
            this.lbl_QRVersion.TabIndex = 9;
            this.lbl_QRVersion.Text = "QR Code Version:";
            // 
            // lbl_FormatMode
            // 
            this.lbl_FormatMode.AutoSize = true;
            this.lbl_FormatMode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FormatMode.ForeColor = System.Drawing.Color.Black;
            this.lbl_FormatMode.Location = new System.Drawing.Point(233, 101);
            this.lbl_FormatMode.Name = "lbl_FormatMode";
            this.lbl_FormatMode.Size = new System.Drawing.Size(72, 13);
            this.lbl_FormatMode.TabIndex = 9;
            this.lbl_FormatMode.Text = "Format Mode:";
            // 
            // lbl_ECL
            // 
            this.lbl_ECL.AutoSize = true;
            this.lbl_ECL.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ECL.ForeColor = System.Drawing.Color.Black;
            this.lbl_ECL.Location = new System.Drawing.Point(233, 74);
            this.lbl_ECL.Name = "lbl_ECL";
            this.lbl_ECL.Size = new System.Drawing.Size(112, 13);
            this.lbl_ECL.TabIndex = 9;
            this.lbl_ECL.Text = "Error Correction Level:";
            // 
            // lbl_DataMode
            // 
            this.lbl_DataMode.AutoSize = true;
            this.lbl_DataMode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DataMode.ForeColor = System.Drawing.Color.Black;
            this.lbl_DataMode.Location = new System.Drawing.Point(233, 48);
            this.lbl_DataMode.Name = "lbl_DataMode";
            this.lbl_DataMode.Size = new System.Drawing.Size(63, 13);
            this.lbl_DataMode.TabIndex = 9;
            this.lbl_DataMode.Text = "Data Mode:";
            // 
            // cbb_Subsets
            // 
            this.cbb_Subsets.BackColor = System.Drawing.Color.White;
            this.cbb_Subsets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Subsets.Enabled = false;
            this.cbb_Subsets.ForeColor = System.Drawing.Color.Black;
            this.cbb_Subsets.FormattingEnabled = true;
            this.cbb_Subsets.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.cbb_Subsets.Location = new System.Drawing.Point(107, 42);
            this.cbb_Subsets.Name = "cbb_Subsets";
            this.cbb_Subsets.Size = new System.Drawing.Size(98, 21);
            this.cbb_Subsets.TabIndex = 4;
            // 
            // cbx_Extension
            // 
            this.cbx_Extension.AutoSize = true;
            this.cbx_Extension.BackColor = System.Drawing.Color.Transparent;
            this.cbx_Extension.ForeColor = System.Drawing.Color.Black;
            this.cbx_Extension.Location = new System.Drawing.Point(8, 124);
            this.cbx_Extension.Name = "cbx_Extension";
            this.cbx_Extension.Size = new System.Drawing.Size(102, 17);
            this.cbx_Extension.TabIndex = 6;
            this.cbx_Extension.Text = "Using Extension";
            this.cbx_Extension.UseVisualStyleBackColor = false;
            // 
            // cbx_Subsets
            // 
            this.cbx_Subsets.AutoSize = true;
            this.cbx_Subsets.BackColor = System.Drawing.Color.Transparent;
            this.cbx_Subsets.ForeColor = System.Drawing.Color.Black;
            this.cbx_Subsets.Location = new System.Drawing.Point(8, 47);
            this.cbx_Subsets.Name = "cbx_Subsets";
            this.cbx_Subsets.Size = new System.Drawing.Size(92, 17);
            this.cbx_Subsets.TabIndex = 4;
            this.cbx_Subsets.Text = "Select Subset";
            this.cbx_Subsets.UseVisualStyleBackColor = false;
            // 
            // cbx_SupplementData
            // 
            this.cbx_SupplementData.AutoSize = true;
            this.cbx_SupplementData.BackColor = System.Drawing.Color.Transparent;
            this.cbx_SupplementData.ForeColor = System.Drawing.Color.Black;
            this.cbx_SupplementData.Location = new System.Drawing.Point(8, 176);
            this.cbx_SupplementData.Name = "cbx_SupplementData";
            this.cbx_SupplementData.Size = new System.Drawing.Size(130, 17);
            this.cbx_SupplementData.TabIndex = 6;
            this.cbx_SupplementData.Text = "Add Supplement Data";
            this.cbx_SupplementData.UseVisualStyleBackColor = false;
            // 
            // gb_SupplementData
            // 
            this.gb_SupplementData.BackColor = System.Drawing.Color.Transparent;
            this.gb_SupplementData.Controls.Add(this.txt_TwoDigits);
            this.gb_SupplementData.Controls.Add(this.txt_FiveDigits);
            this.gb_SupplementData.Controls.Add(this.rbt_FiveDigits);
            this.gb_SupplementData.Controls.Add(this.rbt_TwoDigits);
            this.gb_SupplementData.Enabled = false;
            this.gb_SupplementData.ForeColor = System.Drawing.Color.Black;
            this.gb_SupplementData.Location = new System.Drawing.Point(6, 220);
            this.gb_SupplementData.Name = "gb_SupplementData";
            this.gb_SupplementData.Size = new System.Drawing.Size(126, 61);
            this.gb_SupplementData.TabIndex = 6;
            this.gb_SupplementData.TabStop = false;
            this.gb_SupplementData.Text = "Supplement Data";
            // 
            // txt_TwoDigits
            // 
            this.txt_TwoDigits.BackColor = System.Drawing.Color.White;
            this.txt_TwoDigits.Enabled = false;
            this.txt_TwoDigits.ForeColor = System.Drawing.Color.Black;
            this.txt_TwoDigits.Location = new System.Drawing.Point(72, 36);
            this.txt_TwoDigits.MaxLength = 2;
            this.txt_TwoDigits.Name = "txt_TwoDigits";
            this.txt_TwoDigits.Size = new System.Drawing.Size(36, 20);
            this.txt_TwoDigits.TabIndex = 7;
            // 
            // txt_FiveDigits
            // 
            this.txt_FiveDigits.BackColor = System.Drawing.Color.White;
            this.txt_FiveDigits.Enabled = false;
            this.txt_FiveDigits.ForeColor = System.Drawing.Color.Black;
            this.txt_FiveDigits.Location = new System.Drawing.Point(72, 12);
            this.txt_FiveDigits.MaxLength = 5;
            this.txt_FiveDigits.Name = "txt_FiveDigits";
            this.txt_FiveDigits.Size = new System.Drawing.Size(36, 20);
            this.txt_FiveDigits.TabIndex = 7;
            // 
            // rbt_FiveDigits
            // 
            this.rbt_FiveDigits.AutoSize = true;
            this.rbt_FiveDigits.BackColor = System.Drawing.Color.Transparent;
            this.rbt_FiveDigits.ForeColor = System.Drawing.Color.Black;
            this.rbt_FiveDigits.Location = new System.Drawing.Point(6, 12);
            this.rbt_FiveDigits.Name = "rbt_FiveDigits";
            this.rbt_FiveDigits.Size = new System.Drawing.Size(60, 17);
            this.rbt_FiveDigits.TabIndex = 6;
            this.rbt_FiveDigits.TabStop = true;
            this.rbt_FiveDigits.Text = "5 Digits";
            this.rbt_FiveDigits.UseVisualStyleBackColor = false;
            // 
            // rbt_TwoDigits
            // 
            this.rbt_TwoDigits.AutoSize = true;
            this.rbt_TwoDigits.BackColor = System.Drawing.Color.Transparent;
            this.rbt_TwoDigits.ForeColor = System.Drawing.Color.Black;
            this.rbt_TwoDigits.Location = new System.Drawing.Point(6, 35);
            this.rbt_TwoDigits.Name = "rbt_TwoDigits";
            this.rbt_TwoDigits.Size = new System.Drawing.Size(60, 17);
            this.rbt_TwoDigits.TabIndex = 7;
            this.rbt_TwoDigits.TabStop = true;
            this.rbt_TwoDigits.Text = "2 Digits";
            this.rbt_TwoDigits.UseVisualStyleBackColor = false;
            // 
            // cbx_ShowStopStartText
            // 
            this.cbx_ShowStopStartText.BackColor = System.Drawing.Color.Transparent;
            this.cbx_ShowStopStartText.Checked = true;
            this.cbx_ShowStopStartText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_ShowStopStartText.ForeColor = System.Drawing.Color.Black;
            this.cbx_ShowStopStartText.Location = new System.Drawing.Point(8, 144);
            this.cbx_ShowStopStartText.Name = "cbx_ShowStopStartText";
            this.cbx_ShowStopStartText.Size = new System.Drawing.Size(212, 30);
            this.cbx_ShowStopStartText.TabIndex = 8;
            this.cbx_ShowStopStartText.Text = "Display * in the beginning and the end of Barcode";
            this.cbx_ShowStopStartText.UseVisualStyleBackColor = false;
            // 
            // cbx_ShowCheckSum
            // 
            this.cbx_ShowCheckSum.AutoSize = true;
            this.cbx_ShowCheckSum.BackColor = System.Drawing.Color.Transparent;
            this.cbx_ShowCheckSum.Checked = true;
            this.cbx_ShowCheckSum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_ShowCheckSum.ForeColor = System.Drawing.Color.Black;
            this.cbx_ShowCheckSum.Location = new System.Drawing.Point(8, 70);
            this.cbx_ShowCheckSum.Name = "cbx_ShowCheckSum";
            this.cbx_ShowCheckSum.Size = new System.Drawing.Size(156, 17);
            this.cbx_ShowCheckSum.TabIndex = 5;
            this.cbx_ShowCheckSum.Text = "Display Barcode Checksum";
            this.cbx_ShowCheckSum.UseVisualStyleBackColor = false;
            // 
            // cbx_AddCheckSum
            // 
            this.cbx_AddCheckSum.AutoSize = true;
            this.cbx_AddCheckSum.BackColor = System.Drawing.Color.Transparent;
            this.cbx_AddCheckSum.ForeColor = System.Drawing.Color.Black;
            this.cbx_AddCheckSum.Location = new System.Drawing.Point(8, 97);
            this.cbx_AddCheckSum.Name = "cbx_AddCheckSum";
            this.cbx_AddCheckSum.Size = new System.Drawing.Size(184, 17);
            this.cbx_AddCheckSum.TabIndex = 5;
            this.cbx_AddCheckSum.Text = "Calculate and Append Checksum";
            this.cbx_AddCheckSum.UseVisualStyleBackColor = false;
            // 
            // nud_ShortTallRatio
            // 
            this.nud_ShortTallRatio.BackColor = System.Drawing.Color.White;
            this.nud_ShortTallRatio.DecimalPlaces = 1;
            this.nud_ShortTallRatio.ForeColor = System.Drawing.Color.Black;
            this.nud_ShortTallRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ShortTallRatio.Location = new System.Drawing.Point(95, 16);
            this.nud_ShortTallRatio.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_ShortTallRatio.Name = "nud_ShortTallRatio";
            this.nud_ShortTallRatio.Size = new System.Drawing.Size(48, 20);
            this.nud_ShortTallRatio.TabIndex = 3;
            this.nud_ShortTallRatio.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // nud_BarRatio
            // 
            this.nud_BarRatio.BackColor = System.Drawing.Color.White;
            this.nud_BarRatio.DecimalPlaces = 2;
            this.nud_BarRatio.ForeColor = System.Drawing.Color.Black;
            this.nud_BarRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_BarRatio.Location = new System.Drawing.Point(149, 236);
            this.nud_BarRatio.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            196608});
            this.nud_BarRatio.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            196608});
            this.nud_BarRatio.Name = "nud_BarRatio";
            this.nud_BarRatio.Size = new System.Drawing.Size(71, 20);
            this.nud_BarRatio.TabIndex = 8;
            this.nud_BarRatio.Value = new decimal(new int[] {
            2000,
            0,
            0,
            196608});
            // 
            // cbb_StopChar
            // 
            this.cbb_StopChar.BackColor = System.Drawing.Color.White;
            this.cbb_StopChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_StopChar.ForeColor = System.Drawing.Color.Black;
            this.cbb_StopChar.FormattingEnabled = true;
            this.cbb_StopChar.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.cbb_StopChar.Location = new System.Drawing.Point(361, 15);
            this.cbb_StopChar.Name = "cbb_StopChar";
            this.cbb_StopChar.Size = new System.Drawing.Size(86, 21);
            this.cbb_StopChar.TabIndex = 4;
            // 
            // cbb_StartChar
            // 
            this.cbb_StartChar.BackColor = System.Drawing.Color.White;
            this.cbb_StartChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_StartChar.ForeColor = System.Drawing.Color.Black;
            this.cbb_StartChar.FormattingEnabled = true;
            this.cbb_StartChar.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.cbb_StartChar.Location = new System.Drawing.Point(216, 16);
            this.cbb_StartChar.Name = "cbb_StartChar";
            this.cbb_StartChar.Size = new System.Drawing.Size(70, 21);
            this.cbb_StartChar.TabIndex = 3;
            // 
            // lbl_StartChar
            // 
            this.lbl_StartChar.AutoSize = true;
            this.lbl_StartChar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_StartChar.ForeColor = System.Drawing.Color.Black;
            this.lbl_StartChar.Location = new System.Drawing.Point(149, 18);
            this.lbl_StartChar.Name = "lbl_StartChar";
            this.lbl_StartChar.Size = new System.Drawing.Size(57, 13);
            this.lbl_StartChar.TabIndex = 0;
            this.lbl_StartChar.Text = "Start Char:";
            // 
            // lbl_ShortTallRatio
            // 
            this.lbl_ShortTallRatio.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ShortTallRatio.ForeColor = System.Drawing.Color.Black;
            this.lbl_ShortTallRatio.Location = new System.Drawing.Point(8, 12);
            this.lbl_ShortTallRatio.Name = "lbl_ShortTallRatio";
            this.lbl_ShortTallRatio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_ShortTallRatio.Size = new System.Drawing.Size(81, 26);
            this.lbl_ShortTallRatio.TabIndex = 0;
            this.lbl_ShortTallRatio.Text = "Short Bar vs Tall Bar ratio:";
            // 
            // lbl_BarRatio
            // 
            this.lbl_BarRatio.AutoSize = true;
            this.lbl_BarRatio.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BarRatio.ForeColor = System.Drawing.Color.Black;
            this.lbl_BarRatio.Location = new System.Drawing.Point(169, 220);
            this.lbl_BarRatio.Name = "lbl_BarRatio";
            this.lbl_BarRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_BarRatio.Size = new System.Drawing.Size(51, 13);
            this.lbl_BarRatio.TabIndex = 0;
            this.lbl_BarRatio.Text = "Bar Ratio";
            // 
            // lbl_StopChar
            // 
            this.lbl_StopChar.AutoSize = true;
            this.lbl_StopChar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_StopChar.ForeColor = System.Drawing.Color.Black;
            this.lbl_StopChar.Location = new System.Drawing.Point(292, 18);
            this.lbl_StopChar.Name = "lbl_StopChar";
            this.lbl_StopChar.Size = new System.Drawing.Size(57, 13);
            this.lbl_StopChar.TabIndex = 0;
            this.lbl_StopChar.Text = "Stop Char:";
            // 
            // cbx_VariableBarcode
            // 
            this.cbx_VariableBarcode.AutoSize = true;
            this.cbx_VariableBarcode.BackColor = System.Drawing.Color.Transparent;
            this.cbx_VariableBarcode.ForeColor = System.Drawing.Color.Black;
            this.cbx_VariableBarcode.Location = new System.Drawing.Point(155, 57);
            this.cbx_VariableBarcode.Name = "cbx_VariableBarcode";
            this.cbx_VariableBarcode.Size = new System.Drawing.Size(107, 17);
            this.cbx_VariableBarcode.TabIndex = 2;
            this.cbx_VariableBarcode.Text = "Variable Barcode";
            this.cbx_VariableBarcode.UseVisualStyleBackColor = false;
            // 
            // gbx_Barcode
            // 
            this.gbx_Barcode.BackColor = System.Drawing.Color.Transparent;
            this.gbx_Barcode.Controls.Add(this.gb_Options);
            this.gbx_Barcode.Controls.Add(this.gb_Margin);
            this.gbx_Barcode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbx_Barcode.ForeColor = System.Drawing.Color.Black;
            this.gbx_Barcode.Location = new System.Drawing.Point(0, 0);
            this.gbx_Barcode.Name = "gbx_Barcode";
            this.gbx_Barcode.Size = new System.Drawing.Size(733, 345);
            this.gbx_Barcode.TabIndex = 8;
            this.gbx_Barcode.TabStop = false;
            this.gbx_Barcode.Text = "Barcode";
            this.gbx_Barcode.Enter += new System.EventHandler(this.gbx_Barcode_Enter);
            // 
            // gb_Margin
            // 
            this.gb_Margin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_Margin.BackColor = System.Drawing.Color.Transparent;
            this.gb_Margin.Controls.Add(this.nud_BottomMargin);
            this.gb_Margin.Controls.Add(this.nud_RightMargin);
            this.gb_Margin.Controls.Add(this.cbx_VariableBarcode);
            this.gb_Margin.Controls.Add(this.lb_rightmargin);
            this.gb_Margin.Controls.Add(this.lb_topmargin);
            this.gb_Margin.Controls.Add(this.lb_bottommargin);
            this.gb_Margin.Controls.Add(this.lbl_Typebc);
            this.gb_Margin.Controls.Add(this.lb_leftmargin);
            this.gb_Margin.Controls.Add(this.nud_TopMargin);
            this.gb_Margin.Controls.Add(this.cbb_TypeBC);
            this.gb_Margin.Controls.Add(this.lb_encodedata);
            this.gb_Margin.Controls.Add(this.nud_LeftMargin);
            this.gb_Margin.ForeColor = System.Drawing.Color.Black;
            this.gb_Margin.Location = new System.Drawing.Point(9, 16);
            this.gb_Margin.Name = "gb_Margin";
            this.gb_Margin.Size = new System.Drawing.Size(267, 323);
            this.gb_Margin.TabIndex = 9;
            this.gb_Margin.TabStop = false;
            this.gb_Margin.Text = "General";
            // 
            // nud_BottomMargin
            // 
            this.nud_BottomMargin.BackColor = System.Drawing.Color.White;
            this.nud_BottomMargin.ForeColor = System.Drawing.Color.Black;
            this.nud_BottomMargin.Location = new System.Drawing.Point(136, 161);
            this.nud_BottomMargin.Name = "nud_BottomMargin";
            this.nud_BottomMargin.Size = new System.Drawing.Size(126, 20);
            this.nud_BottomMargin.TabIndex = 31;
            // 
            // nud_RightMargin
            // 
            this.nud_RightMargin.BackColor = System.Drawing.Color.White;
            this.nud_RightMargin.ForeColor = System.Drawing.Color.Black;
            this.nud_RightMargin.Location = new System.Drawing.Point(136, 112);
            this.nud_RightMargin.Name = "nud_RightMargin";
            this.nud_RightMargin.Size = new System.Drawing.Size(126, 20);
            this.nud_RightMargin.TabIndex = 29;
            // 
            // lb_rightmargin
            // 
            this.lb_rightmargin.AutoSize = true;
            this.lb_rightmargin.BackColor = System.Drawing.Color.Transparent;
            this.lb_rightmargin.ForeColor = System.Drawing.Color.Black;
            this.lb_rightmargin.Location = new System.Drawing.Point(7, 114);
            this.lb_rightmargin.Name = "lb_rightmargin";
            this.lb_rightmargin.Size = new System.Drawing.Size(70, 13);
            this.lb_rightmargin.TabIndex = 1;
            this.lb_rightmargin.Text = "Right Margin:";
            // 
            // lb_topmargin
            // 
            this.lb_topmargin.AutoSize = true;
            this.lb_topmargin.BackColor = System.Drawing.Color.Transparent;
            this.lb_topmargin.ForeColor = System.Drawing.Color.Black;
            this.lb_topmargin.Location = new System.Drawing.Point(7, 138);
            this.lb_topmargin.Name = "lb_topmargin";
            this.lb_topmargin.Size = new System.Drawing.Size(64, 13);
            this.lb_topmargin.TabIndex = 0;
            this.lb_topmargin.Text = "Top Margin:";
            // 
            // lb_bottommargin
            // 
            this.lb_bottommargin.AutoSize = true;
            this.lb_bottommargin.BackColor = System.Drawing.Color.Transparent;
            this.lb_bottommargin.ForeColor = System.Drawing.Color.Black;
            this.lb_bottommargin.Location = new System.Drawing.Point(7, 163);
            this.lb_bottommargin.Name = "lb_bottommargin";
            this.lb_bottommargin.Size = new System.Drawing.Size(78, 13);
            this.lb_bottommargin.TabIndex = 1;
            this.lb_bottommargin.Text = "Bottom Margin:";
            // 
            // lb_leftmargin
            // 
            this.lb_leftmargin.AutoSize = true;
            this.lb_leftmargin.BackColor = System.Drawing.Color.Transparent;
            this.lb_leftmargin.ForeColor = System.Drawing.Color.Black;
            this.lb_leftmargin.Location = new System.Drawing.Point(7, 89);
            this.lb_leftmargin.Name = "lb_leftmargin";
            this.lb_leftmargin.Size = new System.Drawing.Size(63, 13);
            this.lb_leftmargin.TabIndex = 0;
            this.lb_leftmargin.Text = "Left Margin:";
            // 
            // nud_TopMargin
            // 
            this.nud_TopMargin.BackColor = System.Drawing.Color.White;
            this.nud_TopMargin.ForeColor = System.Drawing.Color.Black;
            this.nud_TopMargin.Location = new System.Drawing.Point(136, 136);
            this.nud_TopMargin.Name = "nud_TopMargin";
            this.nud_TopMargin.Size = new System.Drawing.Size(126, 20);
            this.nud_TopMargin.TabIndex = 30;
            // 
            // nud_LeftMargin
            // 
            this.nud_LeftMargin.BackColor = System.Drawing.Color.White;
            this.nud_LeftMargin.ForeColor = System.Drawing.Color.Black;
            this.nud_LeftMargin.Location = new System.Drawing.Point(136, 87);
            this.nud_LeftMargin.Name = "nud_LeftMargin";
            this.nud_LeftMargin.Size = new System.Drawing.Size(126, 20);
            this.nud_LeftMargin.TabIndex = 28;
            // 
            // cbb_TypeBC
            // 
            this.cbb_TypeBC.BackColor = System.Drawing.Color.White;
            this.cbb_TypeBC.DropDownHeight = 95;
            this.cbb_TypeBC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_TypeBC.Font = new System.Drawing.Font("Arial", 13F);
            this.cbb_TypeBC.ForeColor = System.Drawing.Color.Black;
            this.cbb_TypeBC.FormattingEnabled = true;
            this.cbb_TypeBC.IntegralHeight = false;
            this.cbb_TypeBC.ItemHeight = 19;
            this.cbb_TypeBC.Items.AddRange(new object[] {
            "Codabar",
            "Code 11",
            "Code 2 of 5",
            "Code 39",
            "Code 93",
            "Code 128",
            "EAN - 8",
            "EAN - 13",
            "GS1 - 128 (UCC/EAN - 128)",
            "GS1 - Data Matrix",
            "Identcode",
            "Interleaved 2 of 5",
            "ISBN",
            "ISSN",
            "ITF - 14",
            "Leitcode",
            "MSI Plessey",
            "MSI 10",
            "MSI 11",
            "MSI 1010",
            "MSI 1110",
            "Intelligent Mail",
            "Planet",
            "Postnet",
            "RM4SCC",
            "UPC-A",
            "UPC-E",
            "QR CODE",
            "Data Matrix",
            "PDF417"});
            this.cbb_TypeBC.Location = new System.Drawing.Point(102, 30);
            this.cbb_TypeBC.MaxDropDownItems = 6;
            this.cbb_TypeBC.Name = "cbb_TypeBC";
            this.cbb_TypeBC.Size = new System.Drawing.Size(160, 27);
            this.cbb_TypeBC.TabIndex = 1;
            // 
            // uc_Barcode_OnBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.gbx_Barcode);
            this.Name = "uc_Barcode_OnBarcode";
            this.Size = new System.Drawing.Size(733, 354);
            this.Load += new System.EventHandler(this.uc_Barcode_OnBarcode_Load);
            this.gb_Options.ResumeLayout(false);
            this.gb_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BearerBarVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BearerBarHori)).EndInit();
            this.gb_SupplementData.ResumeLayout(false);
            this.gb_SupplementData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ShortTallRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BarRatio)).EndInit();
            this.gbx_Barcode.ResumeLayout(false);
            this.gb_Margin.ResumeLayout(false);
            this.gb_Margin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BottomMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RightMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LeftMargin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lbl_Typebc;
        public System.Windows.Forms.Label lb_encodedata;
        public System.Windows.Forms.GroupBox gb_Options;
        public System.Windows.Forms.NumericUpDown nud_BearerBarVer;
        public System.Windows.Forms.NumericUpDown nud_BearerBarHori;
        public System.Windows.Forms.Label lbl_BearerBarVer;
        public System.Windows.Forms.Label lbl_BearerBarHor;
        public System.Windows.Forms.CheckBox cbx_Truncate;
        public System.Windows.Forms.TextBox txt_ColumnCount;
        public System.Windows.Forms.TextBox txt_RowCount;
        public System.Windows.Forms.ComboBox cbb_FormatMode;
        public System.Windows.Forms.ComboBox cbb_QRVersion;
        public System.Windows.Forms.ComboBox cbb_ECL;
        public System.Windows.Forms.ComboBox cbb_DataMode;
        public System.Windows.Forms.Label lbl_ColumnCount;
        public System.Windows.Forms.Label lbl_RowCount;
        public System.Windows.Forms.Label lbl_QRVersion;
        public System.Windows.Forms.Label lbl_FormatMode;
        public System.Windows.Forms.Label lbl_ECL;
        public System.Windows.Forms.Label lbl_DataMode;
        public System.Windows.Forms.ComboBox cbb_Subsets;
        public System.Windows.Forms.CheckBox cbx_Extension;
        public System.Windows.Forms.CheckBox cbx_Subsets;
        public System.Windows.Forms.CheckBox cbx_SupplementData;
        public System.Windows.Forms.GroupBox gb_SupplementData;
        public System.Windows.Forms.TextBox txt_TwoDigits;
        public System.Windows.Forms.TextBox txt_FiveDigits;
        public System.Windows.Forms.RadioButton rbt_FiveDigits;
        public System.Windows.Forms.RadioButton rbt_TwoDigits;
        public System.Windows.Forms.CheckBox cbx_ShowStopStartText;
        public System.Windows.Forms.CheckBox cbx_ShowCheckSum;
        public System.Windows.Forms.CheckBox cbx_AddCheckSum;
        public System.Windows.Forms.NumericUpDown nud_ShortTallRatio;
        public System.Windows.Forms.NumericUpDown nud_BarRatio;
        public System.Windows.Forms.ComboBox cbb_StopChar;
        public System.Windows.Forms.ComboBox cbb_StartChar;
        public System.Windows.Forms.Label lbl_StartChar;
        public System.Windows.Forms.Label lbl_ShortTallRatio;
        public System.Windows.Forms.Label lbl_BarRatio;
        public System.Windows.Forms.Label lbl_StopChar;
        public System.Windows.Forms.CheckBox cbx_VariableBarcode;
        public System.Windows.Forms.GroupBox gbx_Barcode;
        public System.Windows.Forms.GroupBox gb_Margin;
        public System.Windows.Forms.NumericUpDown nud_BottomMargin;
        public System.Windows.Forms.NumericUpDown nud_RightMargin;
        public System.Windows.Forms.Label lb_rightmargin;
        public System.Windows.Forms.Label lb_topmargin;
        public System.Windows.Forms.Label lb_bottommargin;
        public System.Windows.Forms.Label lb_leftmargin;
        public System.Windows.Forms.NumericUpDown nud_TopMargin;
        public System.Windows.Forms.NumericUpDown nud_LeftMargin;
        public System.Windows.Forms.ComboBox cbb_TypeBC;
    }
}
