namespace Printer.Controller.Views.UserControls
{
    partial class ucQRCodeValue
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
            this.calParityByte = new System.Windows.Forms.NumericUpDown();
            this.calIndexOfAllSymbols = new System.Windows.Forms.NumericUpDown();
            this.txtApplicationIndicator = new System.Windows.Forms.TextBox();
            this.cbQRCodeSize = new System.Windows.Forms.ComboBox();
            this.lbl_ParityByte = new System.Windows.Forms.Label();
            this.lbl_IndexOfAllSymbols = new System.Windows.Forms.Label();
            this.lbl_SymbolSize = new System.Windows.Forms.Label();
            this.lbl_ApplicationIndicator = new System.Windows.Forms.Label();
            this.lbl_ErrorCorrection = new System.Windows.Forms.Label();
            this.cbECL = new System.Windows.Forms.ComboBox();
            this.lbl_mask = new System.Windows.Forms.Label();
            this.cbMaskPattern = new System.Windows.Forms.ComboBox();
            this.lbl_Compaction = new System.Windows.Forms.Label();
            this.cbCompaction = new System.Windows.Forms.ComboBox();
            this.lbl_NoOfSymbols = new System.Windows.Forms.Label();
            this.calNumberofallSymbols = new System.Windows.Forms.NumericUpDown();
            this.cbApplicationIndicator = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.calParityByte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIndexOfAllSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberofallSymbols)).BeginInit();
            this.SuspendLayout();
            // 
            // calParityByte
            // 
            this.calParityByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calParityByte.Location = new System.Drawing.Point(333, 298);
            this.calParityByte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calParityByte.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.calParityByte.Name = "calParityByte";
            this.calParityByte.Size = new System.Drawing.Size(213, 26);
            this.calParityByte.TabIndex = 29;
            // 
            // calIndexOfAllSymbols
            // 
            this.calIndexOfAllSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calIndexOfAllSymbols.Location = new System.Drawing.Point(333, 253);
            this.calIndexOfAllSymbols.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calIndexOfAllSymbols.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.calIndexOfAllSymbols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.calIndexOfAllSymbols.Name = "calIndexOfAllSymbols";
            this.calIndexOfAllSymbols.Size = new System.Drawing.Size(213, 26);
            this.calIndexOfAllSymbols.TabIndex = 30;
            this.calIndexOfAllSymbols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtApplicationIndicator
            // 
            this.txtApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtApplicationIndicator.Location = new System.Drawing.Point(469, 344);
            this.txtApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtApplicationIndicator.Name = "txtApplicationIndicator";
            this.txtApplicationIndicator.Size = new System.Drawing.Size(77, 26);
            this.txtApplicationIndicator.TabIndex = 28;
            // 
            // cbQRCodeSize
            // 
            this.cbQRCodeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQRCodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbQRCodeSize.FormattingEnabled = true;
            this.cbQRCodeSize.Location = new System.Drawing.Point(333, 24);
            this.cbQRCodeSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQRCodeSize.Name = "cbQRCodeSize";
            this.cbQRCodeSize.Size = new System.Drawing.Size(213, 28);
            this.cbQRCodeSize.TabIndex = 27;
            // 
            // lbl_ParityByte
            // 
            this.lbl_ParityByte.AutoSize = true;
            this.lbl_ParityByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ParityByte.Location = new System.Drawing.Point(4, 300);
            this.lbl_ParityByte.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ParityByte.Name = "lbl_ParityByte";
            this.lbl_ParityByte.Size = new System.Drawing.Size(82, 20);
            this.lbl_ParityByte.TabIndex = 24;
            this.lbl_ParityByte.Text = "Parity byte";
            // 
            // lbl_IndexOfAllSymbols
            // 
            this.lbl_IndexOfAllSymbols.AutoSize = true;
            this.lbl_IndexOfAllSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_IndexOfAllSymbols.Location = new System.Drawing.Point(4, 255);
            this.lbl_IndexOfAllSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_IndexOfAllSymbols.Name = "lbl_IndexOfAllSymbols";
            this.lbl_IndexOfAllSymbols.Size = new System.Drawing.Size(146, 20);
            this.lbl_IndexOfAllSymbols.TabIndex = 23;
            this.lbl_IndexOfAllSymbols.Text = "Index of all symbols";
            // 
            // lbl_SymbolSize
            // 
            this.lbl_SymbolSize.AutoSize = true;
            this.lbl_SymbolSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_SymbolSize.Location = new System.Drawing.Point(4, 28);
            this.lbl_SymbolSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SymbolSize.Name = "lbl_SymbolSize";
            this.lbl_SymbolSize.Size = new System.Drawing.Size(93, 20);
            this.lbl_SymbolSize.TabIndex = 26;
            this.lbl_SymbolSize.Text = "Symbol size";
            // 
            // lbl_ApplicationIndicator
            // 
            this.lbl_ApplicationIndicator.AutoSize = true;
            this.lbl_ApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ApplicationIndicator.Location = new System.Drawing.Point(4, 346);
            this.lbl_ApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ApplicationIndicator.Name = "lbl_ApplicationIndicator";
            this.lbl_ApplicationIndicator.Size = new System.Drawing.Size(151, 20);
            this.lbl_ApplicationIndicator.TabIndex = 25;
            this.lbl_ApplicationIndicator.Text = "Application indicator";
            // 
            // lbl_ErrorCorrection
            // 
            this.lbl_ErrorCorrection.AutoSize = true;
            this.lbl_ErrorCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ErrorCorrection.Location = new System.Drawing.Point(4, 74);
            this.lbl_ErrorCorrection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ErrorCorrection.Name = "lbl_ErrorCorrection";
            this.lbl_ErrorCorrection.Size = new System.Drawing.Size(153, 20);
            this.lbl_ErrorCorrection.TabIndex = 26;
            this.lbl_ErrorCorrection.Text = "Error correction level";
            // 
            // cbECL
            // 
            this.cbECL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbECL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbECL.FormattingEnabled = true;
            this.cbECL.Location = new System.Drawing.Point(333, 70);
            this.cbECL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbECL.Name = "cbECL";
            this.cbECL.Size = new System.Drawing.Size(213, 28);
            this.cbECL.TabIndex = 27;
            // 
            // lbl_mask
            // 
            this.lbl_mask.AutoSize = true;
            this.lbl_mask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_mask.Location = new System.Drawing.Point(4, 120);
            this.lbl_mask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_mask.Name = "lbl_mask";
            this.lbl_mask.Size = new System.Drawing.Size(102, 20);
            this.lbl_mask.TabIndex = 26;
            this.lbl_mask.Text = "Mask pattern";
            // 
            // cbMaskPattern
            // 
            this.cbMaskPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaskPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbMaskPattern.FormattingEnabled = true;
            this.cbMaskPattern.Location = new System.Drawing.Point(333, 116);
            this.cbMaskPattern.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMaskPattern.Name = "cbMaskPattern";
            this.cbMaskPattern.Size = new System.Drawing.Size(213, 28);
            this.cbMaskPattern.TabIndex = 27;
            // 
            // lbl_Compaction
            // 
            this.lbl_Compaction.AutoSize = true;
            this.lbl_Compaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_Compaction.Location = new System.Drawing.Point(4, 166);
            this.lbl_Compaction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Compaction.Name = "lbl_Compaction";
            this.lbl_Compaction.Size = new System.Drawing.Size(94, 20);
            this.lbl_Compaction.TabIndex = 26;
            this.lbl_Compaction.Text = "Compaction";
            // 
            // cbCompaction
            // 
            this.cbCompaction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbCompaction.FormattingEnabled = true;
            this.cbCompaction.Location = new System.Drawing.Point(333, 163);
            this.cbCompaction.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCompaction.Name = "cbCompaction";
            this.cbCompaction.Size = new System.Drawing.Size(213, 28);
            this.cbCompaction.TabIndex = 27;
            // 
            // lbl_NoOfSymbols
            // 
            this.lbl_NoOfSymbols.AutoSize = true;
            this.lbl_NoOfSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_NoOfSymbols.Location = new System.Drawing.Point(4, 211);
            this.lbl_NoOfSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NoOfSymbols.Name = "lbl_NoOfSymbols";
            this.lbl_NoOfSymbols.Size = new System.Drawing.Size(163, 20);
            this.lbl_NoOfSymbols.TabIndex = 23;
            this.lbl_NoOfSymbols.Text = "Number of all symbols";
            // 
            // calNumberofallSymbols
            // 
            this.calNumberofallSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calNumberofallSymbols.Location = new System.Drawing.Point(333, 209);
            this.calNumberofallSymbols.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNumberofallSymbols.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.calNumberofallSymbols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calNumberofallSymbols.Name = "calNumberofallSymbols";
            this.calNumberofallSymbols.Size = new System.Drawing.Size(213, 26);
            this.calNumberofallSymbols.TabIndex = 30;
            this.calNumberofallSymbols.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // cbApplicationIndicator
            // 
            this.cbApplicationIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbApplicationIndicator.FormattingEnabled = true;
            this.cbApplicationIndicator.Location = new System.Drawing.Point(333, 343);
            this.cbApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbApplicationIndicator.Name = "cbApplicationIndicator";
            this.cbApplicationIndicator.Size = new System.Drawing.Size(127, 28);
            this.cbApplicationIndicator.TabIndex = 27;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblNote.Location = new System.Drawing.Point(329, 390);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(161, 20);
            this.lblNote.TabIndex = 25;
            this.lblNote.Text = "2 digits or 1 character";
            // 
            // ucQRCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calParityByte);
            this.Controls.Add(this.calNumberofallSymbols);
            this.Controls.Add(this.calIndexOfAllSymbols);
            this.Controls.Add(this.txtApplicationIndicator);
            this.Controls.Add(this.cbApplicationIndicator);
            this.Controls.Add(this.cbCompaction);
            this.Controls.Add(this.cbMaskPattern);
            this.Controls.Add(this.cbECL);
            this.Controls.Add(this.lbl_Compaction);
            this.Controls.Add(this.cbQRCodeSize);
            this.Controls.Add(this.lbl_mask);
            this.Controls.Add(this.lbl_ParityByte);
            this.Controls.Add(this.lbl_NoOfSymbols);
            this.Controls.Add(this.lbl_ErrorCorrection);
            this.Controls.Add(this.lbl_IndexOfAllSymbols);
            this.Controls.Add(this.lbl_SymbolSize);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lbl_ApplicationIndicator);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucQRCodeValue";
            this.Size = new System.Drawing.Size(592, 432);
            this.Load += new System.EventHandler(this.ucQRCodeValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calParityByte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIndexOfAllSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberofallSymbols)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown calParityByte;
        private System.Windows.Forms.NumericUpDown calIndexOfAllSymbols;
        private System.Windows.Forms.TextBox txtApplicationIndicator;
        private System.Windows.Forms.ComboBox cbQRCodeSize;
        private System.Windows.Forms.Label lbl_ParityByte;
        private System.Windows.Forms.Label lbl_IndexOfAllSymbols;
        private System.Windows.Forms.Label lbl_SymbolSize;
        private System.Windows.Forms.Label lbl_ApplicationIndicator;
        private System.Windows.Forms.Label lbl_ErrorCorrection;
        private System.Windows.Forms.ComboBox cbECL;
        private System.Windows.Forms.Label lbl_mask;
        private System.Windows.Forms.ComboBox cbMaskPattern;
        private System.Windows.Forms.Label lbl_Compaction;
        private System.Windows.Forms.ComboBox cbCompaction;
        private System.Windows.Forms.Label lbl_NoOfSymbols;
        private System.Windows.Forms.NumericUpDown calNumberofallSymbols;
        private System.Windows.Forms.ComboBox cbApplicationIndicator;
        private System.Windows.Forms.Label lblNote;
    }
}
