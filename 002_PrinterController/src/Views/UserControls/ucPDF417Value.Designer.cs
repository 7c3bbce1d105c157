namespace Printer.Controller.Views.UserControls
{
    partial class ucPDF417Value
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.calRSSSegmentPerRow = new System.Windows.Forms.NumericUpDown();
            this.txtFileNameOptions = new System.Windows.Forms.TextBox();
            this.lbl_SegmentCount = new System.Windows.Forms.Label();
            this.lbl_FileName = new System.Windows.Forms.Label();
            this.chbIsLastSymbol = new System.Windows.Forms.CheckBox();
            this.lbl_EncodeMode = new System.Windows.Forms.Label();
            this.cbPDFEncodingMode = new System.Windows.Forms.ComboBox();
            this.lbl_Rows = new System.Windows.Forms.Label();
            this.calRows = new System.Windows.Forms.NumericUpDown();
            this.lbl_Columns = new System.Windows.Forms.Label();
            this.calColumns = new System.Windows.Forms.NumericUpDown();
            this.lbl_RowHeight = new System.Windows.Forms.Label();
            this.calRowHeight = new System.Windows.Forms.NumericUpDown();
            this.lbl_ErrorCorrection = new System.Windows.Forms.Label();
            this.calECL = new System.Windows.Forms.NumericUpDown();
            this.lbl_Segmentsindex = new System.Windows.Forms.Label();
            this.calSegmentIndex = new System.Windows.Forms.NumericUpDown();
            this.lbl_FileID = new System.Windows.Forms.Label();
            this.txtFileID = new System.Windows.Forms.TextBox();
            this.lbl_MicroPDF417Mode = new System.Windows.Forms.Label();
            this.cbMicroPDFEncodingMode = new System.Windows.Forms.ComboBox();
            this.lbl_MicroPDF417Version = new System.Windows.Forms.Label();
            this.cbMicroPDF417Version = new System.Windows.Forms.ComboBox();
            this.Gr_MicroPDF147Options = new System.Windows.Forms.GroupBox();
            this.lbl_CheckSumCCITT16 = new System.Windows.Forms.Label();
            this.lbl_FileSize = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_Sender = new System.Windows.Forms.Label();
            this.lbl_TimeStamp = new System.Windows.Forms.Label();
            this.txtCheckSumOptions = new System.Windows.Forms.TextBox();
            this.txtFileSizeOptions = new System.Windows.Forms.TextBox();
            this.txtAddresseeOptions = new System.Windows.Forms.TextBox();
            this.txtSenderOptions = new System.Windows.Forms.TextBox();
            this.txtTimeStampOptions = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.calRSSSegmentPerRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calECL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSegmentIndex)).BeginInit();
            this.Gr_MicroPDF147Options.SuspendLayout();
            this.SuspendLayout();
            // 
            // calRSSSegmentPerRow
            // 
            this.calRSSSegmentPerRow.Location = new System.Drawing.Point(309, 55);
            this.calRSSSegmentPerRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calRSSSegmentPerRow.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.calRSSSegmentPerRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calRSSSegmentPerRow.Name = "calRSSSegmentPerRow";
            this.calRSSSegmentPerRow.Size = new System.Drawing.Size(242, 26);
            this.calRSSSegmentPerRow.TabIndex = 22;
            this.calRSSSegmentPerRow.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // txtFileNameOptions
            // 
            this.txtFileNameOptions.Location = new System.Drawing.Point(309, 25);
            this.txtFileNameOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileNameOptions.Name = "txtFileNameOptions";
            this.txtFileNameOptions.Size = new System.Drawing.Size(242, 26);
            this.txtFileNameOptions.TabIndex = 21;
            // 
            // lbl_SegmentCount
            // 
            this.lbl_SegmentCount.AutoSize = true;
            this.lbl_SegmentCount.Location = new System.Drawing.Point(3, 56);
            this.lbl_SegmentCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SegmentCount.Name = "lbl_SegmentCount";
            this.lbl_SegmentCount.Size = new System.Drawing.Size(118, 20);
            this.lbl_SegmentCount.TabIndex = 17;
            this.lbl_SegmentCount.Text = "Segment count";
            // 
            // lbl_FileName
            // 
            this.lbl_FileName.AutoSize = true;
            this.lbl_FileName.Location = new System.Drawing.Point(3, 28);
            this.lbl_FileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_FileName.Name = "lbl_FileName";
            this.lbl_FileName.Size = new System.Drawing.Size(78, 20);
            this.lbl_FileName.TabIndex = 18;
            this.lbl_FileName.Text = "File name";
            // 
            // chbIsLastSymbol
            // 
            this.chbIsLastSymbol.AutoSize = true;
            this.chbIsLastSymbol.Checked = true;
            this.chbIsLastSymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsLastSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbIsLastSymbol.Location = new System.Drawing.Point(309, 200);
            this.chbIsLastSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbIsLastSymbol.Name = "chbIsLastSymbol";
            this.chbIsLastSymbol.Size = new System.Drawing.Size(112, 24);
            this.chbIsLastSymbol.TabIndex = 16;
            this.chbIsLastSymbol.Text = "Last symbol";
            this.chbIsLastSymbol.UseVisualStyleBackColor = true;
            // 
            // lbl_EncodeMode
            // 
            this.lbl_EncodeMode.AutoSize = true;
            this.lbl_EncodeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_EncodeMode.Location = new System.Drawing.Point(-2, 22);
            this.lbl_EncodeMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_EncodeMode.Name = "lbl_EncodeMode";
            this.lbl_EncodeMode.Size = new System.Drawing.Size(120, 20);
            this.lbl_EncodeMode.TabIndex = 19;
            this.lbl_EncodeMode.Text = "Encoding mode";
            // 
            // cbPDFEncodingMode
            // 
            this.cbPDFEncodingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPDFEncodingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbPDFEncodingMode.FormattingEnabled = true;
            this.cbPDFEncodingMode.Location = new System.Drawing.Point(309, 18);
            this.cbPDFEncodingMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPDFEncodingMode.Name = "cbPDFEncodingMode";
            this.cbPDFEncodingMode.Size = new System.Drawing.Size(242, 28);
            this.cbPDFEncodingMode.TabIndex = 20;
            // 
            // lbl_Rows
            // 
            this.lbl_Rows.AutoSize = true;
            this.lbl_Rows.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_Rows.Location = new System.Drawing.Point(-2, 52);
            this.lbl_Rows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Rows.Name = "lbl_Rows";
            this.lbl_Rows.Size = new System.Drawing.Size(49, 20);
            this.lbl_Rows.TabIndex = 17;
            this.lbl_Rows.Text = "Rows";
            // 
            // calRows
            // 
            this.calRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calRows.Location = new System.Drawing.Point(309, 50);
            this.calRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calRows.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.calRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calRows.Name = "calRows";
            this.calRows.Size = new System.Drawing.Size(242, 26);
            this.calRows.TabIndex = 22;
            this.calRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_Columns
            // 
            this.lbl_Columns.AutoSize = true;
            this.lbl_Columns.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_Columns.Location = new System.Drawing.Point(-2, 82);
            this.lbl_Columns.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Columns.Name = "lbl_Columns";
            this.lbl_Columns.Size = new System.Drawing.Size(71, 20);
            this.lbl_Columns.TabIndex = 17;
            this.lbl_Columns.Text = "Columns";
            // 
            // calColumns
            // 
            this.calColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calColumns.Location = new System.Drawing.Point(309, 80);
            this.calColumns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calColumns.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.calColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calColumns.Name = "calColumns";
            this.calColumns.Size = new System.Drawing.Size(242, 26);
            this.calColumns.TabIndex = 22;
            this.calColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_RowHeight
            // 
            this.lbl_RowHeight.AutoSize = true;
            this.lbl_RowHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_RowHeight.Location = new System.Drawing.Point(-4, 112);
            this.lbl_RowHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RowHeight.Name = "lbl_RowHeight";
            this.lbl_RowHeight.Size = new System.Drawing.Size(89, 20);
            this.lbl_RowHeight.TabIndex = 17;
            this.lbl_RowHeight.Text = "Row height";
            // 
            // calRowHeight
            // 
            this.calRowHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calRowHeight.Location = new System.Drawing.Point(309, 110);
            this.calRowHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calRowHeight.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.calRowHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calRowHeight.Name = "calRowHeight";
            this.calRowHeight.Size = new System.Drawing.Size(242, 26);
            this.calRowHeight.TabIndex = 22;
            this.calRowHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_ErrorCorrection
            // 
            this.lbl_ErrorCorrection.AutoSize = true;
            this.lbl_ErrorCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ErrorCorrection.Location = new System.Drawing.Point(-4, 142);
            this.lbl_ErrorCorrection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ErrorCorrection.Name = "lbl_ErrorCorrection";
            this.lbl_ErrorCorrection.Size = new System.Drawing.Size(153, 20);
            this.lbl_ErrorCorrection.TabIndex = 17;
            this.lbl_ErrorCorrection.Text = "Error correction level";
            // 
            // calECL
            // 
            this.calECL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calECL.Location = new System.Drawing.Point(309, 140);
            this.calECL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calECL.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.calECL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calECL.Name = "calECL";
            this.calECL.Size = new System.Drawing.Size(242, 26);
            this.calECL.TabIndex = 22;
            this.calECL.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_Segmentsindex
            // 
            this.lbl_Segmentsindex.AutoSize = true;
            this.lbl_Segmentsindex.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_Segmentsindex.Location = new System.Drawing.Point(-4, 172);
            this.lbl_Segmentsindex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Segmentsindex.Name = "lbl_Segmentsindex";
            this.lbl_Segmentsindex.Size = new System.Drawing.Size(123, 20);
            this.lbl_Segmentsindex.TabIndex = 17;
            this.lbl_Segmentsindex.Text = "Segments index";
            // 
            // calSegmentIndex
            // 
            this.calSegmentIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calSegmentIndex.Location = new System.Drawing.Point(309, 170);
            this.calSegmentIndex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calSegmentIndex.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.calSegmentIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calSegmentIndex.Name = "calSegmentIndex";
            this.calSegmentIndex.Size = new System.Drawing.Size(242, 26);
            this.calSegmentIndex.TabIndex = 22;
            this.calSegmentIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lbl_FileID
            // 
            this.lbl_FileID.AutoSize = true;
            this.lbl_FileID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_FileID.Location = new System.Drawing.Point(-4, 232);
            this.lbl_FileID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_FileID.Name = "lbl_FileID";
            this.lbl_FileID.Size = new System.Drawing.Size(55, 20);
            this.lbl_FileID.TabIndex = 18;
            this.lbl_FileID.Text = "File ID";
            // 
            // txtFileID
            // 
            this.txtFileID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFileID.Location = new System.Drawing.Point(309, 228);
            this.txtFileID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileID.Name = "txtFileID";
            this.txtFileID.Size = new System.Drawing.Size(242, 26);
            this.txtFileID.TabIndex = 21;
            // 
            // lbl_MicroPDF417Mode
            // 
            this.lbl_MicroPDF417Mode.AutoSize = true;
            this.lbl_MicroPDF417Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_MicroPDF417Mode.Location = new System.Drawing.Point(-4, 262);
            this.lbl_MicroPDF417Mode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_MicroPDF417Mode.Name = "lbl_MicroPDF417Mode";
            this.lbl_MicroPDF417Mode.Size = new System.Drawing.Size(150, 20);
            this.lbl_MicroPDF417Mode.TabIndex = 19;
            this.lbl_MicroPDF417Mode.Text = "MicroPDF417 mode";
            // 
            // cbMicroPDFEncodingMode
            // 
            this.cbMicroPDFEncodingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMicroPDFEncodingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbMicroPDFEncodingMode.FormattingEnabled = true;
            this.cbMicroPDFEncodingMode.Location = new System.Drawing.Point(309, 258);
            this.cbMicroPDFEncodingMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMicroPDFEncodingMode.Name = "cbMicroPDFEncodingMode";
            this.cbMicroPDFEncodingMode.Size = new System.Drawing.Size(242, 28);
            this.cbMicroPDFEncodingMode.TabIndex = 20;
            // 
            // lbl_MicroPDF417Version
            // 
            this.lbl_MicroPDF417Version.AutoSize = true;
            this.lbl_MicroPDF417Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_MicroPDF417Version.Location = new System.Drawing.Point(-4, 294);
            this.lbl_MicroPDF417Version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_MicroPDF417Version.Name = "lbl_MicroPDF417Version";
            this.lbl_MicroPDF417Version.Size = new System.Drawing.Size(160, 20);
            this.lbl_MicroPDF417Version.TabIndex = 19;
            this.lbl_MicroPDF417Version.Text = "MicroPDF417 version";
            // 
            // cbMicroPDF417Version
            // 
            this.cbMicroPDF417Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMicroPDF417Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbMicroPDF417Version.FormattingEnabled = true;
            this.cbMicroPDF417Version.Location = new System.Drawing.Point(309, 290);
            this.cbMicroPDF417Version.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMicroPDF417Version.Name = "cbMicroPDF417Version";
            this.cbMicroPDF417Version.Size = new System.Drawing.Size(242, 28);
            this.cbMicroPDF417Version.TabIndex = 20;
            // 
            // Gr_MicroPDF147Options
            // 
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_CheckSumCCITT16);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_FileSize);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_Address);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_Sender);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_TimeStamp);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_FileName);
            this.Gr_MicroPDF147Options.Controls.Add(this.lbl_SegmentCount);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtCheckSumOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtFileSizeOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtAddresseeOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtSenderOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtTimeStampOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.txtFileNameOptions);
            this.Gr_MicroPDF147Options.Controls.Add(this.calRSSSegmentPerRow);
            this.Gr_MicroPDF147Options.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Gr_MicroPDF147Options.Location = new System.Drawing.Point(0, 328);
            this.Gr_MicroPDF147Options.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Gr_MicroPDF147Options.Name = "Gr_MicroPDF147Options";
            this.Gr_MicroPDF147Options.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Gr_MicroPDF147Options.Size = new System.Drawing.Size(566, 238);
            this.Gr_MicroPDF147Options.TabIndex = 23;
            this.Gr_MicroPDF147Options.TabStop = false;
            this.Gr_MicroPDF147Options.Text = "MicroPDF417 options";
            // 
            // lbl_CheckSumCCITT16
            // 
            this.lbl_CheckSumCCITT16.AutoSize = true;
            this.lbl_CheckSumCCITT16.Location = new System.Drawing.Point(1, 207);
            this.lbl_CheckSumCCITT16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_CheckSumCCITT16.Name = "lbl_CheckSumCCITT16";
            this.lbl_CheckSumCCITT16.Size = new System.Drawing.Size(151, 20);
            this.lbl_CheckSumCCITT16.TabIndex = 18;
            this.lbl_CheckSumCCITT16.Text = "Checksum CCITT16";
            // 
            // lbl_FileSize
            // 
            this.lbl_FileSize.AutoSize = true;
            this.lbl_FileSize.Location = new System.Drawing.Point(3, 177);
            this.lbl_FileSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_FileSize.Name = "lbl_FileSize";
            this.lbl_FileSize.Size = new System.Drawing.Size(66, 20);
            this.lbl_FileSize.TabIndex = 18;
            this.lbl_FileSize.Text = "File size";
            // 
            // lbl_Address
            // 
            this.lbl_Address.AutoSize = true;
            this.lbl_Address.Location = new System.Drawing.Point(3, 147);
            this.lbl_Address.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(68, 20);
            this.lbl_Address.TabIndex = 18;
            this.lbl_Address.Text = "Address";
            // 
            // lbl_Sender
            // 
            this.lbl_Sender.AutoSize = true;
            this.lbl_Sender.Location = new System.Drawing.Point(1, 118);
            this.lbl_Sender.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Sender.Name = "lbl_Sender";
            this.lbl_Sender.Size = new System.Drawing.Size(61, 20);
            this.lbl_Sender.TabIndex = 18;
            this.lbl_Sender.Text = "Sender";
            // 
            // lbl_TimeStamp
            // 
            this.lbl_TimeStamp.AutoSize = true;
            this.lbl_TimeStamp.Location = new System.Drawing.Point(3, 88);
            this.lbl_TimeStamp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_TimeStamp.Name = "lbl_TimeStamp";
            this.lbl_TimeStamp.Size = new System.Drawing.Size(91, 20);
            this.lbl_TimeStamp.TabIndex = 18;
            this.lbl_TimeStamp.Text = "Time stamp";
            // 
            // txtCheckSumOptions
            // 
            this.txtCheckSumOptions.Location = new System.Drawing.Point(309, 205);
            this.txtCheckSumOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCheckSumOptions.Name = "txtCheckSumOptions";
            this.txtCheckSumOptions.Size = new System.Drawing.Size(242, 26);
            this.txtCheckSumOptions.TabIndex = 21;
            this.txtCheckSumOptions.Text = "-1";
            // 
            // txtFileSizeOptions
            // 
            this.txtFileSizeOptions.Location = new System.Drawing.Point(309, 175);
            this.txtFileSizeOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileSizeOptions.Name = "txtFileSizeOptions";
            this.txtFileSizeOptions.Size = new System.Drawing.Size(242, 26);
            this.txtFileSizeOptions.TabIndex = 21;
            this.txtFileSizeOptions.Text = "-1";
            // 
            // txtAddresseeOptions
            // 
            this.txtAddresseeOptions.Location = new System.Drawing.Point(309, 145);
            this.txtAddresseeOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddresseeOptions.Name = "txtAddresseeOptions";
            this.txtAddresseeOptions.Size = new System.Drawing.Size(242, 26);
            this.txtAddresseeOptions.TabIndex = 21;
            // 
            // txtSenderOptions
            // 
            this.txtSenderOptions.Location = new System.Drawing.Point(309, 115);
            this.txtSenderOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSenderOptions.Name = "txtSenderOptions";
            this.txtSenderOptions.Size = new System.Drawing.Size(242, 26);
            this.txtSenderOptions.TabIndex = 21;
            // 
            // txtTimeStampOptions
            // 
            this.txtTimeStampOptions.Location = new System.Drawing.Point(309, 85);
            this.txtTimeStampOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimeStampOptions.Name = "txtTimeStampOptions";
            this.txtTimeStampOptions.Size = new System.Drawing.Size(242, 26);
            this.txtTimeStampOptions.TabIndex = 21;
            this.txtTimeStampOptions.Text = "-1";
            // 
            // ucPDF417Value
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calSegmentIndex);
            this.Controls.Add(this.calECL);
            this.Controls.Add(this.calRowHeight);
            this.Controls.Add(this.calColumns);
            this.Controls.Add(this.calRows);
            this.Controls.Add(this.lbl_Segmentsindex);
            this.Controls.Add(this.lbl_ErrorCorrection);
            this.Controls.Add(this.txtFileID);
            this.Controls.Add(this.lbl_RowHeight);
            this.Controls.Add(this.cbPDFEncodingMode);
            this.Controls.Add(this.lbl_Columns);
            this.Controls.Add(this.cbMicroPDF417Version);
            this.Controls.Add(this.cbMicroPDFEncodingMode);
            this.Controls.Add(this.lbl_Rows);
            this.Controls.Add(this.lbl_EncodeMode);
            this.Controls.Add(this.lbl_MicroPDF417Version);
            this.Controls.Add(this.lbl_MicroPDF417Mode);
            this.Controls.Add(this.lbl_FileID);
            this.Controls.Add(this.chbIsLastSymbol);
            this.Controls.Add(this.Gr_MicroPDF147Options);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucPDF417Value";
            this.Size = new System.Drawing.Size(592, 575);
            this.Load += new System.EventHandler(this.ucPDF417Value_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calRSSSegmentPerRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calECL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSegmentIndex)).EndInit();
            this.Gr_MicroPDF147Options.ResumeLayout(false);
            this.Gr_MicroPDF147Options.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown calRSSSegmentPerRow;
        private System.Windows.Forms.TextBox txtFileNameOptions;
        private System.Windows.Forms.Label lbl_SegmentCount;
        private System.Windows.Forms.Label lbl_FileName;
        private System.Windows.Forms.CheckBox chbIsLastSymbol;
        private System.Windows.Forms.Label lbl_EncodeMode;
        private System.Windows.Forms.ComboBox cbPDFEncodingMode;
        private System.Windows.Forms.Label lbl_Rows;
        private System.Windows.Forms.NumericUpDown calRows;
        private System.Windows.Forms.Label lbl_Columns;
        private System.Windows.Forms.NumericUpDown calColumns;
        private System.Windows.Forms.Label lbl_RowHeight;
        private System.Windows.Forms.NumericUpDown calRowHeight;
        private System.Windows.Forms.Label lbl_ErrorCorrection;
        private System.Windows.Forms.NumericUpDown calECL;
        private System.Windows.Forms.Label lbl_Segmentsindex;
        private System.Windows.Forms.NumericUpDown calSegmentIndex;
        private System.Windows.Forms.Label lbl_FileID;
        private System.Windows.Forms.TextBox txtFileID;
        private System.Windows.Forms.Label lbl_MicroPDF417Mode;
        private System.Windows.Forms.ComboBox cbMicroPDFEncodingMode;
        private System.Windows.Forms.Label lbl_MicroPDF417Version;
        private System.Windows.Forms.ComboBox cbMicroPDF417Version;
        private System.Windows.Forms.GroupBox Gr_MicroPDF147Options;
        private System.Windows.Forms.Label lbl_CheckSumCCITT16;
        private System.Windows.Forms.Label lbl_FileSize;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.Label lbl_Sender;
        private System.Windows.Forms.Label lbl_TimeStamp;
        private System.Windows.Forms.TextBox txtCheckSumOptions;
        private System.Windows.Forms.TextBox txtFileSizeOptions;
        private System.Windows.Forms.TextBox txtAddresseeOptions;
        private System.Windows.Forms.TextBox txtSenderOptions;
        private System.Windows.Forms.TextBox txtTimeStampOptions;
    }
}
