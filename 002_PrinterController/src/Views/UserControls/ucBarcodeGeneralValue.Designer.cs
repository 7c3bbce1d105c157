namespace Printer.Controller.Views.UserControls {
    partial class ucBarcodeGeneralValue {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.calModuleWidth = new System.Windows.Forms.NumericUpDown();
            this.txtCompositeDataValue = new System.Windows.Forms.TextBox();
            this.lbl_ModuleWidth = new System.Windows.Forms.Label();
            this.lblNumberofSymbols = new System.Windows.Forms.Label();
            this.chbOptimize = new System.Windows.Forms.CheckBox();
            this.lbl_BarWidthReduction = new System.Windows.Forms.Label();
            this.calBarWidthsReduction = new System.Windows.Forms.NumericUpDown();
            this.lbl_QuiteZonUnit = new System.Windows.Forms.Label();
            this.cbQuiteZoneUnit = new System.Windows.Forms.ComboBox();
            this.lbl_LeftMargin = new System.Windows.Forms.Label();
            this.lbl_RightMargin = new System.Windows.Forms.Label();
            this.calMarginleft = new System.Windows.Forms.NumericUpDown();
            this.calMarginright = new System.Windows.Forms.NumericUpDown();
            this.lbl_TopMargin = new System.Windows.Forms.Label();
            this.lbl_BottomMargin = new System.Windows.Forms.Label();
            this.calMargintop = new System.Windows.Forms.NumericUpDown();
            this.calMarginbottom = new System.Windows.Forms.NumericUpDown();
            this.chbMustFit = new System.Windows.Forms.CheckBox();
            this.chbEscapeSequence = new System.Windows.Forms.CheckBox();
            this.lbl_CompositeComponent = new System.Windows.Forms.Label();
            this.cbCompositeComponent = new System.Windows.Forms.ComboBox();
            this.lbl_RssSegment = new System.Windows.Forms.Label();
            this.calRSSSegmentPerRow = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.calModuleWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calBarWidthsReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMargintop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginbottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRSSSegmentPerRow)).BeginInit();
            this.SuspendLayout();
            // 
            // calModuleWidth
            // 
            this.calModuleWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calModuleWidth.Location = new System.Drawing.Point(269, 20);
            this.calModuleWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calModuleWidth.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.calModuleWidth.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.calModuleWidth.Name = "calModuleWidth";
            this.calModuleWidth.Size = new System.Drawing.Size(215, 26);
            this.calModuleWidth.TabIndex = 15;
            this.calModuleWidth.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            // 
            // txtCompositeDataValue
            // 
            this.txtCompositeDataValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtCompositeDataValue.Location = new System.Drawing.Point(269, 381);
            this.txtCompositeDataValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCompositeDataValue.Name = "txtCompositeDataValue";
            this.txtCompositeDataValue.Size = new System.Drawing.Size(215, 26);
            this.txtCompositeDataValue.TabIndex = 14;
            // 
            // lbl_ModuleWidth
            // 
            this.lbl_ModuleWidth.AutoSize = true;
            this.lbl_ModuleWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ModuleWidth.Location = new System.Drawing.Point(-4, 22);
            this.lbl_ModuleWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ModuleWidth.Name = "lbl_ModuleWidth";
            this.lbl_ModuleWidth.Size = new System.Drawing.Size(106, 20);
            this.lbl_ModuleWidth.TabIndex = 10;
            this.lbl_ModuleWidth.Text = "Module Width";
            // 
            // lblNumberofSymbols
            // 
            this.lblNumberofSymbols.AutoSize = true;
            this.lblNumberofSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblNumberofSymbols.Location = new System.Drawing.Point(-4, 384);
            this.lblNumberofSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumberofSymbols.Name = "lblNumberofSymbols";
            this.lblNumberofSymbols.Size = new System.Drawing.Size(121, 20);
            this.lblNumberofSymbols.TabIndex = 11;
            this.lblNumberofSymbols.Text = "Composite data";
            // 
            // chbOptimize
            // 
            this.chbOptimize.AutoSize = true;
            this.chbOptimize.Checked = true;
            this.chbOptimize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbOptimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbOptimize.Location = new System.Drawing.Point(269, 253);
            this.chbOptimize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbOptimize.Name = "chbOptimize";
            this.chbOptimize.Size = new System.Drawing.Size(152, 24);
            this.chbOptimize.TabIndex = 9;
            this.chbOptimize.Text = "Optimize barcode";
            this.chbOptimize.UseVisualStyleBackColor = true;
            // 
            // lbl_BarWidthReduction
            // 
            this.lbl_BarWidthReduction.AutoSize = true;
            this.lbl_BarWidthReduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_BarWidthReduction.Location = new System.Drawing.Point(-4, 54);
            this.lbl_BarWidthReduction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BarWidthReduction.Name = "lbl_BarWidthReduction";
            this.lbl_BarWidthReduction.Size = new System.Drawing.Size(156, 20);
            this.lbl_BarWidthReduction.TabIndex = 10;
            this.lbl_BarWidthReduction.Text = "Bar Width Reduction";
            // 
            // calBarWidthsReduction
            // 
            this.calBarWidthsReduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calBarWidthsReduction.Location = new System.Drawing.Point(269, 53);
            this.calBarWidthsReduction.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calBarWidthsReduction.Name = "calBarWidthsReduction";
            this.calBarWidthsReduction.Size = new System.Drawing.Size(215, 26);
            this.calBarWidthsReduction.TabIndex = 15;
            // 
            // lbl_QuiteZonUnit
            // 
            this.lbl_QuiteZonUnit.AutoSize = true;
            this.lbl_QuiteZonUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_QuiteZonUnit.Location = new System.Drawing.Point(-4, 88);
            this.lbl_QuiteZonUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_QuiteZonUnit.Name = "lbl_QuiteZonUnit";
            this.lbl_QuiteZonUnit.Size = new System.Drawing.Size(121, 20);
            this.lbl_QuiteZonUnit.TabIndex = 12;
            this.lbl_QuiteZonUnit.Text = "Quite Zone Unit";
            // 
            // cbQuiteZoneUnit
            // 
            this.cbQuiteZoneUnit.BackColor = System.Drawing.Color.White;
            this.cbQuiteZoneUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuiteZoneUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbQuiteZoneUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbQuiteZoneUnit.ForeColor = System.Drawing.Color.Black;
            this.cbQuiteZoneUnit.FormattingEnabled = true;
            this.cbQuiteZoneUnit.Location = new System.Drawing.Point(269, 86);
            this.cbQuiteZoneUnit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQuiteZoneUnit.Name = "cbQuiteZoneUnit";
            this.cbQuiteZoneUnit.Size = new System.Drawing.Size(215, 28);
            this.cbQuiteZoneUnit.TabIndex = 13;
            // 
            // lbl_LeftMargin
            // 
            this.lbl_LeftMargin.AutoSize = true;
            this.lbl_LeftMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_LeftMargin.Location = new System.Drawing.Point(-4, 122);
            this.lbl_LeftMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_LeftMargin.Name = "lbl_LeftMargin";
            this.lbl_LeftMargin.Size = new System.Drawing.Size(89, 20);
            this.lbl_LeftMargin.TabIndex = 10;
            this.lbl_LeftMargin.Text = "Left margin";
            // 
            // lbl_RightMargin
            // 
            this.lbl_RightMargin.AutoSize = true;
            this.lbl_RightMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_RightMargin.Location = new System.Drawing.Point(-4, 155);
            this.lbl_RightMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RightMargin.Name = "lbl_RightMargin";
            this.lbl_RightMargin.Size = new System.Drawing.Size(99, 20);
            this.lbl_RightMargin.TabIndex = 10;
            this.lbl_RightMargin.Text = "Right margin";
            // 
            // calMarginleft
            // 
            this.calMarginleft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calMarginleft.Location = new System.Drawing.Point(269, 121);
            this.calMarginleft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calMarginleft.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.calMarginleft.Name = "calMarginleft";
            this.calMarginleft.Size = new System.Drawing.Size(215, 26);
            this.calMarginleft.TabIndex = 15;
            this.calMarginleft.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // calMarginright
            // 
            this.calMarginright.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calMarginright.Location = new System.Drawing.Point(269, 154);
            this.calMarginright.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calMarginright.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.calMarginright.Name = "calMarginright";
            this.calMarginright.Size = new System.Drawing.Size(215, 26);
            this.calMarginright.TabIndex = 15;
            this.calMarginright.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_TopMargin
            // 
            this.lbl_TopMargin.AutoSize = true;
            this.lbl_TopMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_TopMargin.Location = new System.Drawing.Point(-4, 188);
            this.lbl_TopMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_TopMargin.Name = "lbl_TopMargin";
            this.lbl_TopMargin.Size = new System.Drawing.Size(88, 20);
            this.lbl_TopMargin.TabIndex = 10;
            this.lbl_TopMargin.Text = "Top margin";
            // 
            // lbl_BottomMargin
            // 
            this.lbl_BottomMargin.AutoSize = true;
            this.lbl_BottomMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_BottomMargin.Location = new System.Drawing.Point(-4, 221);
            this.lbl_BottomMargin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_BottomMargin.Name = "lbl_BottomMargin";
            this.lbl_BottomMargin.Size = new System.Drawing.Size(113, 20);
            this.lbl_BottomMargin.TabIndex = 10;
            this.lbl_BottomMargin.Text = "Bottom margin";
            // 
            // calMargintop
            // 
            this.calMargintop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calMargintop.Location = new System.Drawing.Point(269, 187);
            this.calMargintop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calMargintop.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.calMargintop.Name = "calMargintop";
            this.calMargintop.Size = new System.Drawing.Size(215, 26);
            this.calMargintop.TabIndex = 15;
            this.calMargintop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // calMarginbottom
            // 
            this.calMarginbottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calMarginbottom.Location = new System.Drawing.Point(269, 220);
            this.calMarginbottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calMarginbottom.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.calMarginbottom.Name = "calMarginbottom";
            this.calMarginbottom.Size = new System.Drawing.Size(215, 26);
            this.calMarginbottom.TabIndex = 15;
            this.calMarginbottom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chbMustFit
            // 
            this.chbMustFit.AutoSize = true;
            this.chbMustFit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbMustFit.Location = new System.Drawing.Point(269, 284);
            this.chbMustFit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbMustFit.Name = "chbMustFit";
            this.chbMustFit.Size = new System.Drawing.Size(82, 24);
            this.chbMustFit.TabIndex = 9;
            this.chbMustFit.Text = "Must fix";
            this.chbMustFit.UseVisualStyleBackColor = true;
            // 
            // chbEscapeSequence
            // 
            this.chbEscapeSequence.AutoSize = true;
            this.chbEscapeSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbEscapeSequence.Location = new System.Drawing.Point(269, 312);
            this.chbEscapeSequence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbEscapeSequence.Name = "chbEscapeSequence";
            this.chbEscapeSequence.Size = new System.Drawing.Size(164, 24);
            this.chbEscapeSequence.TabIndex = 9;
            this.chbEscapeSequence.Text = "Escape sequences";
            this.chbEscapeSequence.UseVisualStyleBackColor = true;
            // 
            // lbl_CompositeComponent
            // 
            this.lbl_CompositeComponent.AutoSize = true;
            this.lbl_CompositeComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_CompositeComponent.Location = new System.Drawing.Point(-4, 349);
            this.lbl_CompositeComponent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_CompositeComponent.Name = "lbl_CompositeComponent";
            this.lbl_CompositeComponent.Size = new System.Drawing.Size(169, 20);
            this.lbl_CompositeComponent.TabIndex = 12;
            this.lbl_CompositeComponent.Text = "Composite component";
            // 
            // cbCompositeComponent
            // 
            this.cbCompositeComponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompositeComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbCompositeComponent.FormattingEnabled = true;
            this.cbCompositeComponent.Location = new System.Drawing.Point(269, 346);
            this.cbCompositeComponent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCompositeComponent.Name = "cbCompositeComponent";
            this.cbCompositeComponent.Size = new System.Drawing.Size(215, 28);
            this.cbCompositeComponent.TabIndex = 13;
            // 
            // lbl_RssSegment
            // 
            this.lbl_RssSegment.AutoSize = true;
            this.lbl_RssSegment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_RssSegment.Location = new System.Drawing.Point(-4, 415);
            this.lbl_RssSegment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RssSegment.Name = "lbl_RssSegment";
            this.lbl_RssSegment.Size = new System.Drawing.Size(117, 20);
            this.lbl_RssSegment.TabIndex = 10;
            this.lbl_RssSegment.Text = "RSS segments";
            // 
            // calRSSSegmentPerRow
            // 
            this.calRSSSegmentPerRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calRSSSegmentPerRow.Location = new System.Drawing.Point(269, 414);
            this.calRSSSegmentPerRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calRSSSegmentPerRow.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.calRSSSegmentPerRow.Name = "calRSSSegmentPerRow";
            this.calRSSSegmentPerRow.Size = new System.Drawing.Size(215, 26);
            this.calRSSSegmentPerRow.TabIndex = 15;
            this.calRSSSegmentPerRow.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // ucBarcodeGeneralValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calRSSSegmentPerRow);
            this.Controls.Add(this.calMarginbottom);
            this.Controls.Add(this.calMarginright);
            this.Controls.Add(this.calBarWidthsReduction);
            this.Controls.Add(this.calMargintop);
            this.Controls.Add(this.calMarginleft);
            this.Controls.Add(this.calModuleWidth);
            this.Controls.Add(this.txtCompositeDataValue);
            this.Controls.Add(this.cbCompositeComponent);
            this.Controls.Add(this.lbl_RssSegment);
            this.Controls.Add(this.cbQuiteZoneUnit);
            this.Controls.Add(this.lbl_BottomMargin);
            this.Controls.Add(this.lbl_CompositeComponent);
            this.Controls.Add(this.lbl_RightMargin);
            this.Controls.Add(this.lbl_QuiteZonUnit);
            this.Controls.Add(this.lbl_TopMargin);
            this.Controls.Add(this.lbl_BarWidthReduction);
            this.Controls.Add(this.lbl_LeftMargin);
            this.Controls.Add(this.lbl_ModuleWidth);
            this.Controls.Add(this.lblNumberofSymbols);
            this.Controls.Add(this.chbEscapeSequence);
            this.Controls.Add(this.chbMustFit);
            this.Controls.Add(this.chbOptimize);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucBarcodeGeneralValue";
            this.Size = new System.Drawing.Size(500, 547);
            this.Load += new System.EventHandler(this.ucBarcodeGeneralValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calModuleWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calBarWidthsReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMargintop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calMarginbottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRSSSegmentPerRow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown calModuleWidth;
        private System.Windows.Forms.TextBox txtCompositeDataValue;
        private System.Windows.Forms.Label lbl_ModuleWidth;
        private System.Windows.Forms.Label lblNumberofSymbols;
        private System.Windows.Forms.CheckBox chbOptimize;
        private System.Windows.Forms.Label lbl_BarWidthReduction;
        private System.Windows.Forms.NumericUpDown calBarWidthsReduction;
        private System.Windows.Forms.Label lbl_QuiteZonUnit;
        private System.Windows.Forms.ComboBox cbQuiteZoneUnit;
        private System.Windows.Forms.Label lbl_LeftMargin;
        private System.Windows.Forms.Label lbl_RightMargin;
        private System.Windows.Forms.NumericUpDown calMarginleft;
        private System.Windows.Forms.NumericUpDown calMarginright;
        private System.Windows.Forms.Label lbl_TopMargin;
        private System.Windows.Forms.Label lbl_BottomMargin;
        private System.Windows.Forms.NumericUpDown calMargintop;
        private System.Windows.Forms.NumericUpDown calMarginbottom;
        private System.Windows.Forms.CheckBox chbMustFit;
        private System.Windows.Forms.CheckBox chbEscapeSequence;
        private System.Windows.Forms.Label lbl_CompositeComponent;
        private System.Windows.Forms.ComboBox cbCompositeComponent;
        private System.Windows.Forms.Label lbl_RssSegment;
        private System.Windows.Forms.NumericUpDown calRSSSegmentPerRow;
    }
}
