namespace Printer.Controller.Views.UserControls
{
    partial class ucMaxiCodeValue
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.calIndexSymbol = new System.Windows.Forms.NumericUpDown();
            this.lbl_IndexOfSymbol = new System.Windows.Forms.Label();
            this.lbl_PreambleDate = new System.Windows.Forms.Label();
            this.lblNumberofSymbols = new System.Windows.Forms.Label();
            this.chbPreambleOptions = new System.Windows.Forms.CheckBox();
            this.lbl_EncodeMode = new System.Windows.Forms.Label();
            this.cbMaxiCodeMode = new System.Windows.Forms.ComboBox();
            this.lbl_SCMServiceClass = new System.Windows.Forms.Label();
            this.calSCMServiceClass = new System.Windows.Forms.NumericUpDown();
            this.lbl_SCMCountryCode = new System.Windows.Forms.Label();
            this.calSCMCountryCode = new System.Windows.Forms.NumericUpDown();
            this.lbl_PostalCode = new System.Windows.Forms.Label();
            this.txtSCMPostalCode = new System.Windows.Forms.TextBox();
            this.lbl_UnderCut = new System.Windows.Forms.Label();
            this.calUnderCut = new System.Windows.Forms.NumericUpDown();
            this.calPreambleDate = new System.Windows.Forms.NumericUpDown();
            this.calNumberOfSymbol = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.calIndexSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSCMServiceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSCMCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calUnderCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calPreambleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // calIndexSymbol
            // 
            this.calIndexSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calIndexSymbol.Location = new System.Drawing.Point(414, 383);
            this.calIndexSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calIndexSymbol.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.calIndexSymbol.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.calIndexSymbol.Name = "calIndexSymbol";
            this.calIndexSymbol.Size = new System.Drawing.Size(213, 26);
            this.calIndexSymbol.TabIndex = 22;
            this.calIndexSymbol.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            // 
            // lbl_IndexOfSymbol
            // 
            this.lbl_IndexOfSymbol.AutoSize = true;
            this.lbl_IndexOfSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_IndexOfSymbol.Location = new System.Drawing.Point(4, 385);
            this.lbl_IndexOfSymbol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_IndexOfSymbol.Name = "lbl_IndexOfSymbol";
            this.lbl_IndexOfSymbol.Size = new System.Drawing.Size(148, 20);
            this.lbl_IndexOfSymbol.TabIndex = 17;
            this.lbl_IndexOfSymbol.Text = "Index of this symbol";
            // 
            // lbl_PreambleDate
            // 
            this.lbl_PreambleDate.AutoSize = true;
            this.lbl_PreambleDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_PreambleDate.Location = new System.Drawing.Point(4, 295);
            this.lbl_PreambleDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PreambleDate.Name = "lbl_PreambleDate";
            this.lbl_PreambleDate.Size = new System.Drawing.Size(112, 20);
            this.lbl_PreambleDate.TabIndex = 19;
            this.lbl_PreambleDate.Text = "Preamble date";
            // 
            // lblNumberofSymbols
            // 
            this.lblNumberofSymbols.AutoSize = true;
            this.lblNumberofSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblNumberofSymbols.Location = new System.Drawing.Point(4, 340);
            this.lblNumberofSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumberofSymbols.Name = "lblNumberofSymbols";
            this.lblNumberofSymbols.Size = new System.Drawing.Size(163, 20);
            this.lblNumberofSymbols.TabIndex = 18;
            this.lblNumberofSymbols.Text = "Number of all symbols";
            // 
            // chbPreambleOptions
            // 
            this.chbPreambleOptions.AutoSize = true;
            this.chbPreambleOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbPreambleOptions.Location = new System.Drawing.Point(414, 252);
            this.chbPreambleOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbPreambleOptions.Name = "chbPreambleOptions";
            this.chbPreambleOptions.Size = new System.Drawing.Size(154, 24);
            this.chbPreambleOptions.TabIndex = 16;
            this.chbPreambleOptions.Text = "Preamble Options";
            this.chbPreambleOptions.UseVisualStyleBackColor = true;
            // 
            // lbl_EncodeMode
            // 
            this.lbl_EncodeMode.AutoSize = true;
            this.lbl_EncodeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_EncodeMode.Location = new System.Drawing.Point(4, 32);
            this.lbl_EncodeMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_EncodeMode.Name = "lbl_EncodeMode";
            this.lbl_EncodeMode.Size = new System.Drawing.Size(120, 20);
            this.lbl_EncodeMode.TabIndex = 19;
            this.lbl_EncodeMode.Text = "Encoding mode";
            // 
            // cbMaxiCodeMode
            // 
            this.cbMaxiCodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxiCodeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbMaxiCodeMode.FormattingEnabled = true;
            this.cbMaxiCodeMode.Location = new System.Drawing.Point(414, 29);
            this.cbMaxiCodeMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMaxiCodeMode.Name = "cbMaxiCodeMode";
            this.cbMaxiCodeMode.Size = new System.Drawing.Size(213, 28);
            this.cbMaxiCodeMode.TabIndex = 20;
            // 
            // lbl_SCMServiceClass
            // 
            this.lbl_SCMServiceClass.AutoSize = true;
            this.lbl_SCMServiceClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_SCMServiceClass.Location = new System.Drawing.Point(4, 77);
            this.lbl_SCMServiceClass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SCMServiceClass.Name = "lbl_SCMServiceClass";
            this.lbl_SCMServiceClass.Size = new System.Drawing.Size(137, 20);
            this.lbl_SCMServiceClass.TabIndex = 17;
            this.lbl_SCMServiceClass.Text = "SCM service class";
            // 
            // calSCMServiceClass
            // 
            this.calSCMServiceClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calSCMServiceClass.Location = new System.Drawing.Point(414, 75);
            this.calSCMServiceClass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calSCMServiceClass.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.calSCMServiceClass.Name = "calSCMServiceClass";
            this.calSCMServiceClass.Size = new System.Drawing.Size(213, 26);
            this.calSCMServiceClass.TabIndex = 22;
            // 
            // lbl_SCMCountryCode
            // 
            this.lbl_SCMCountryCode.AutoSize = true;
            this.lbl_SCMCountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_SCMCountryCode.Location = new System.Drawing.Point(4, 122);
            this.lbl_SCMCountryCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SCMCountryCode.Name = "lbl_SCMCountryCode";
            this.lbl_SCMCountryCode.Size = new System.Drawing.Size(139, 20);
            this.lbl_SCMCountryCode.TabIndex = 17;
            this.lbl_SCMCountryCode.Text = "SCM country code";
            // 
            // calSCMCountryCode
            // 
            this.calSCMCountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calSCMCountryCode.Location = new System.Drawing.Point(414, 119);
            this.calSCMCountryCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calSCMCountryCode.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.calSCMCountryCode.Name = "calSCMCountryCode";
            this.calSCMCountryCode.Size = new System.Drawing.Size(213, 26);
            this.calSCMCountryCode.TabIndex = 22;
            // 
            // lbl_PostalCode
            // 
            this.lbl_PostalCode.AutoSize = true;
            this.lbl_PostalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_PostalCode.Location = new System.Drawing.Point(4, 168);
            this.lbl_PostalCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PostalCode.Name = "lbl_PostalCode";
            this.lbl_PostalCode.Size = new System.Drawing.Size(92, 20);
            this.lbl_PostalCode.TabIndex = 18;
            this.lbl_PostalCode.Text = "Postal code";
            // 
            // txtSCMPostalCode
            // 
            this.txtSCMPostalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtSCMPostalCode.Location = new System.Drawing.Point(414, 164);
            this.txtSCMPostalCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSCMPostalCode.Name = "txtSCMPostalCode";
            this.txtSCMPostalCode.Size = new System.Drawing.Size(213, 26);
            this.txtSCMPostalCode.TabIndex = 21;
            // 
            // lbl_UnderCut
            // 
            this.lbl_UnderCut.AutoSize = true;
            this.lbl_UnderCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_UnderCut.Location = new System.Drawing.Point(4, 211);
            this.lbl_UnderCut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_UnderCut.Name = "lbl_UnderCut";
            this.lbl_UnderCut.Size = new System.Drawing.Size(75, 20);
            this.lbl_UnderCut.TabIndex = 17;
            this.lbl_UnderCut.Text = "Undercut";
            // 
            // calUnderCut
            // 
            this.calUnderCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calUnderCut.Location = new System.Drawing.Point(414, 209);
            this.calUnderCut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calUnderCut.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.calUnderCut.Name = "calUnderCut";
            this.calUnderCut.Size = new System.Drawing.Size(213, 26);
            this.calUnderCut.TabIndex = 22;
            this.calUnderCut.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            // 
            // calPreambleDate
            // 
            this.calPreambleDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calPreambleDate.Location = new System.Drawing.Point(414, 293);
            this.calPreambleDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calPreambleDate.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.calPreambleDate.Name = "calPreambleDate";
            this.calPreambleDate.Size = new System.Drawing.Size(213, 26);
            this.calPreambleDate.TabIndex = 22;
            // 
            // calNumberOfSymbol
            // 
            this.calNumberOfSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calNumberOfSymbol.Location = new System.Drawing.Point(414, 338);
            this.calNumberOfSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calNumberOfSymbol.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.calNumberOfSymbol.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.calNumberOfSymbol.Name = "calNumberOfSymbol";
            this.calNumberOfSymbol.Size = new System.Drawing.Size(213, 26);
            this.calNumberOfSymbol.TabIndex = 22;
            this.calNumberOfSymbol.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            // 
            // ucMaxiCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calSCMCountryCode);
            this.Controls.Add(this.calSCMServiceClass);
            this.Controls.Add(this.calUnderCut);
            this.Controls.Add(this.calNumberOfSymbol);
            this.Controls.Add(this.calPreambleDate);
            this.Controls.Add(this.calIndexSymbol);
            this.Controls.Add(this.txtSCMPostalCode);
            this.Controls.Add(this.cbMaxiCodeMode);
            this.Controls.Add(this.lbl_SCMCountryCode);
            this.Controls.Add(this.lbl_SCMServiceClass);
            this.Controls.Add(this.lbl_UnderCut);
            this.Controls.Add(this.lbl_EncodeMode);
            this.Controls.Add(this.lbl_IndexOfSymbol);
            this.Controls.Add(this.lbl_PostalCode);
            this.Controls.Add(this.lbl_PreambleDate);
            this.Controls.Add(this.lblNumberofSymbols);
            this.Controls.Add(this.chbPreambleOptions);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucMaxiCodeValue";
            this.Size = new System.Drawing.Size(733, 424);
            this.Load += new System.EventHandler(this.ucMaxiCodeValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calIndexSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSCMServiceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calSCMCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calUnderCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calPreambleDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calNumberOfSymbol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown calIndexSymbol;
        private System.Windows.Forms.Label lbl_IndexOfSymbol;
        private System.Windows.Forms.Label lbl_PreambleDate;
        private System.Windows.Forms.Label lblNumberofSymbols;
        private System.Windows.Forms.CheckBox chbPreambleOptions;
        private System.Windows.Forms.Label lbl_EncodeMode;
        private System.Windows.Forms.ComboBox cbMaxiCodeMode;
        private System.Windows.Forms.Label lbl_SCMServiceClass;
        private System.Windows.Forms.NumericUpDown calSCMServiceClass;
        private System.Windows.Forms.Label lbl_SCMCountryCode;
        private System.Windows.Forms.NumericUpDown calSCMCountryCode;
        private System.Windows.Forms.Label lbl_PostalCode;
        private System.Windows.Forms.TextBox txtSCMPostalCode;
        private System.Windows.Forms.Label lbl_UnderCut;
        private System.Windows.Forms.NumericUpDown calUnderCut;
        private System.Windows.Forms.NumericUpDown calPreambleDate;
        private System.Windows.Forms.NumericUpDown calNumberOfSymbol;
    }
}
