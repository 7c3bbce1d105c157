using System;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls {
    public class ucAztecCodeValue : System.Windows.Forms.UserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private frm_Insert InsertForm;
        private System.Windows.Forms.TextBox txtNumberAllSymbol;
        private System.Windows.Forms.ComboBox cbAztecSize;
        private System.Windows.Forms.Label lblNumberofSymbols;
        private System.Windows.Forms.CheckBox chbAztecRunMode;
        private System.Windows.Forms.CheckBox chbEnforceBinaryCoding;
        private System.Windows.Forms.CheckBox chbIsStructureAppendActive;
        private System.Windows.Forms.Label lbl_SymbolSize;
        private System.Windows.Forms.NumericUpDown calErrorCorrection;
        private System.Windows.Forms.Label lblErrorCorrection;
        private System.Windows.Forms.Label lblIndexofSymbols;
        private System.Windows.Forms.TextBox txtIndexSymbol;
        private System.Windows.Forms.Label lblMessageID;
        private System.Windows.Forms.TextBox txtMessageID;
        private System.Windows.Forms.Label lblApplicationIndicator;
        private System.Windows.Forms.ComboBox cbApplicationIndicator;
        private System.Windows.Forms.TextBox txtApplicationIndicator;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label1;

        public ucAztecCodeValue()
        {
            InitializeComponent();
            InitEvents_1();
            initControls();
        }
    
          private void initControls()
        {
            // AZTEC SIZE
            var source = ShapesEditorDll.Shapes.AZTECSizeList.getEnumList();
            if (Program.interfaceLanguage != null) source[0].Name = Program.interfaceLanguage.updateString("AutoSize");
            cbAztecSize.DataSource = source;
            cbAztecSize.DisplayMember = "Name";
            cbAztecSize.ValueMember = "Value";

            // APPLICATION INDICATOR
            var source2 = ShapesEditorDll.Shapes.AZTECFormatList.getEnumList();
            if (Program.interfaceLanguage != null) source2[0].Name = Program.interfaceLanguage.updateString("Default");
            cbApplicationIndicator.DataSource = source2;
            cbApplicationIndicator.DisplayMember = "Name";
            cbApplicationIndicator.ValueMember = "Value";

            // Sub Control
            txtIndexSymbol.Enabled = chbIsStructureAppendActive.Checked;
            txtMessageID.Enabled = chbIsStructureAppendActive.Checked;
            txtNumberAllSymbol.Enabled = chbIsStructureAppendActive.Checked;
            txtApplicationIndicator.Enabled= false;
        }
          private void initEvents()
          {
              cbApplicationIndicator.SelectedIndexChanged += cbApplicationIndicator_SelectedIndexChanged;
              txtApplicationIndicator.KeyPress += new KeyPressEventHandler(txtApplicationIndicator_KeyPress);
              chbIsStructureAppendActive.CheckedChanged += chbIsStructureAppendActive_CheckedChanged;
              
          }
           private void InitEvents_1() { 
              
          }

        private void chbIsStructureAppendActive_CheckedChanged(object sender, EventArgs e)
          {
              txtIndexSymbol.Enabled = chbIsStructureAppendActive.Checked;
              txtMessageID.Enabled = chbIsStructureAppendActive.Checked;
              txtNumberAllSymbol.Enabled = chbIsStructureAppendActive.Checked;
          }
          private void txtApplicationIndicator_KeyPress(object sender, KeyPressEventArgs e)
          {
              if (Char.IsDigit(e.KeyChar)) {
                  txtApplicationIndicator.MaxLength = 2;
              }
              else if (Char.IsLetter(e.KeyChar))
              {
                  txtApplicationIndicator.MaxLength = 1;
              }
              if (!Char.IsLetterOrDigit(e.KeyChar))
              {
                  if (!Char.IsControl(e.KeyChar))
                  {
                    e.Handled = true;
                  }          
              }
             
          }

          private void cbApplicationIndicator_SelectedIndexChanged(object sender, EventArgs e)
          {
              if ((ShapesEditorDll.Shapes.AztecCodeFormat)cbApplicationIndicator.SelectedValue == ShapesEditorDll.Shapes.AztecCodeFormat.FormatSpecifier)
              {
                  txtApplicationIndicator.Enabled = true;
              }
              else
              {
                  txtApplicationIndicator.Enabled = false;
              }
          }

          public ShapesEditorDll.Shapes.Barcode_cls Save(ShapesEditorDll.Shapes.Barcode_cls barcode)
        {
            barcode.AztecIsInRuneMode = chbAztecRunMode.Checked;
            barcode.AztecShallEnforceBinaryEncoding = chbEnforceBinaryCoding.Checked;

            barcode.AztecIsStructuredAppendActive = chbIsStructureAppendActive.Checked;
            barcode.AztecStructuredAppendTotal = txtNumberAllSymbol.Text.Length > 0 ? System.Convert.ToChar(txtNumberAllSymbol.Text[0]) : barcode.AztecStructuredAppendTotal;
            barcode.AztecStructuredAppendIndex = txtIndexSymbol.Text.Length > 0 ? System.Convert.ToChar(txtIndexSymbol.Text[0]) : barcode.AztecStructuredAppendIndex;
            barcode.AztecStructuredAppendMsgID = txtMessageID.Text;

            barcode.AztecErrCorrection = System.Convert.ToInt32(calErrorCorrection.Value);

            barcode.AztecSymbolSize = (ShapesEditorDll.Shapes.AztecCodeSize)this.cbAztecSize.SelectedValue;

            barcode.AztecFormat = (ShapesEditorDll.Shapes.AztecCodeFormat)this.cbApplicationIndicator.SelectedValue;
            barcode.AztecFormatSpecifier = txtApplicationIndicator.Text;
            return barcode;
        }

        public void Load_Form(ShapesEditorDll.Shapes.Barcode_cls barcode)
        {
            this.chbAztecRunMode.Checked = barcode.AztecIsInRuneMode;
            this.chbEnforceBinaryCoding.Checked = barcode.AztecShallEnforceBinaryEncoding;

            this.chbIsStructureAppendActive.Checked = barcode.AztecIsStructuredAppendActive;
            this.txtNumberAllSymbol.Text = barcode.AztecStructuredAppendTotal.ToString();
            this.txtIndexSymbol.Text = barcode.AztecStructuredAppendIndex.ToString();
            this.txtMessageID.Text = barcode.AztecStructuredAppendMsgID.ToString();

            this.calErrorCorrection.Value = barcode.AztecErrCorrection;

            this.cbAztecSize.SelectedValue = barcode.AztecSymbolSize;

            this.cbApplicationIndicator.SelectedValue = barcode.AztecFormat;
            this.txtApplicationIndicator.Text = (string)barcode.AztecFormatSpecifier;
        }

        private void ucAztecCodeValue_Load(object sender, EventArgs e)
        {
            initEvents();

            Change_language();
            initLanguage();
        }

        void initLanguage()
        {
            chbAztecRunMode.Text = Program.interfaceLanguage.updateString("AztecRunMode");
            chbEnforceBinaryCoding.Text = Program.interfaceLanguage.updateString("EnforceBinaryCoding");
            chbIsStructureAppendActive.Text = Program.interfaceLanguage.updateString("StructureAppendActive");
            lblNumberofSymbols.Text = Program.interfaceLanguage.updateString("TotalNumber");
            lblIndexofSymbols.Text = Program.interfaceLanguage.updateString("SymbolIndex");
            lblMessageID.Text = Program.interfaceLanguage.updateString("MessageID");
            lblErrorCorrection.Text = Program.interfaceLanguage.updateString("ErrorCorrection");
            lbl_SymbolSize.Text = Program.interfaceLanguage.updateString("SymbolSize");
            lblApplicationIndicator.Text = Program.interfaceLanguage.updateString("ApplicationIndicator");
            lblNote.Text = Program.interfaceLanguage.updateString("digitsorcharacter");
                
                
        }
        private void Change_language()
        {
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txtNumberAllSymbol = new System.Windows.Forms.TextBox();
            this.cbAztecSize = new System.Windows.Forms.ComboBox();
            this.lblNumberofSymbols = new System.Windows.Forms.Label();
            this.chbAztecRunMode = new System.Windows.Forms.CheckBox();
            this.chbEnforceBinaryCoding = new System.Windows.Forms.CheckBox();
            this.chbIsStructureAppendActive = new System.Windows.Forms.CheckBox();
            this.lbl_SymbolSize = new System.Windows.Forms.Label();
            this.calErrorCorrection = new System.Windows.Forms.NumericUpDown();
            this.lblErrorCorrection = new System.Windows.Forms.Label();
            this.lblIndexofSymbols = new System.Windows.Forms.Label();
            this.txtIndexSymbol = new System.Windows.Forms.TextBox();
            this.lblMessageID = new System.Windows.Forms.Label();
            this.txtMessageID = new System.Windows.Forms.TextBox();
            this.lblApplicationIndicator = new System.Windows.Forms.Label();
            this.cbApplicationIndicator = new System.Windows.Forms.ComboBox();
            this.txtApplicationIndicator = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.calErrorCorrection)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumberAllSymbol
            // 
            this.txtNumberAllSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtNumberAllSymbol.Location = new System.Drawing.Point(296, 107);
            this.txtNumberAllSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNumberAllSymbol.Name = "txtNumberAllSymbol";
            this.txtNumberAllSymbol.Size = new System.Drawing.Size(214, 26);
            this.txtNumberAllSymbol.TabIndex = 7;
            this.txtNumberAllSymbol.Text = "A";
            // 
            // cbAztecSize
            // 
            this.cbAztecSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAztecSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbAztecSize.FormattingEnabled = true;
            this.cbAztecSize.Location = new System.Drawing.Point(296, 239);
            this.cbAztecSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbAztecSize.Name = "cbAztecSize";
            this.cbAztecSize.Size = new System.Drawing.Size(214, 28);
            this.cbAztecSize.TabIndex = 6;
            // 
            // lblNumberofSymbols
            // 
            this.lblNumberofSymbols.AutoSize = true;
            this.lblNumberofSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblNumberofSymbols.Location = new System.Drawing.Point(-3, 111);
            this.lblNumberofSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumberofSymbols.Name = "lblNumberofSymbols";
            this.lblNumberofSymbols.Size = new System.Drawing.Size(145, 20);
            this.lblNumberofSymbols.TabIndex = 5;
            this.lblNumberofSymbols.Text = "Total Number [A..Z]";
            // 
            // chbAztecRunMode
            // 
            this.chbAztecRunMode.AutoSize = true;
            this.chbAztecRunMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbAztecRunMode.Location = new System.Drawing.Point(296, 20);
            this.chbAztecRunMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbAztecRunMode.Name = "chbAztecRunMode";
            this.chbAztecRunMode.Size = new System.Drawing.Size(164, 24);
            this.chbAztecRunMode.TabIndex = 4;
            this.chbAztecRunMode.Text = "Aztec Runes Mode";
            this.chbAztecRunMode.UseVisualStyleBackColor = true;
            // 
            // chbEnforceBinaryCoding
            // 
            this.chbEnforceBinaryCoding.AutoSize = true;
            this.chbEnforceBinaryCoding.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbEnforceBinaryCoding.Location = new System.Drawing.Point(296, 51);
            this.chbEnforceBinaryCoding.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbEnforceBinaryCoding.Name = "chbEnforceBinaryCoding";
            this.chbEnforceBinaryCoding.Size = new System.Drawing.Size(203, 24);
            this.chbEnforceBinaryCoding.TabIndex = 4;
            this.chbEnforceBinaryCoding.Text = "Enforce Binary Encoding";
            this.chbEnforceBinaryCoding.UseVisualStyleBackColor = true;
            // 
            // chbIsStructureAppendActive
            // 
            this.chbIsStructureAppendActive.AutoSize = true;
            this.chbIsStructureAppendActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbIsStructureAppendActive.Location = new System.Drawing.Point(296, 79);
            this.chbIsStructureAppendActive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbIsStructureAppendActive.Name = "chbIsStructureAppendActive";
            this.chbIsStructureAppendActive.Size = new System.Drawing.Size(210, 24);
            this.chbIsStructureAppendActive.TabIndex = 4;
            this.chbIsStructureAppendActive.Text = "Structured Append Active";
            this.chbIsStructureAppendActive.UseVisualStyleBackColor = true;
            // 
            // lbl_SymbolSize
            // 
            this.lbl_SymbolSize.AutoSize = true;
            this.lbl_SymbolSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_SymbolSize.Location = new System.Drawing.Point(-3, 244);
            this.lbl_SymbolSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SymbolSize.Name = "lbl_SymbolSize";
            this.lbl_SymbolSize.Size = new System.Drawing.Size(96, 20);
            this.lbl_SymbolSize.TabIndex = 5;
            this.lbl_SymbolSize.Text = "Symbol Size";
            // 
            // calErrorCorrection
            // 
            this.calErrorCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.calErrorCorrection.Location = new System.Drawing.Point(296, 206);
            this.calErrorCorrection.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.calErrorCorrection.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
            this.calErrorCorrection.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.calErrorCorrection.Name = "calErrorCorrection";
            this.calErrorCorrection.Size = new System.Drawing.Size(171, 26);
            this.calErrorCorrection.TabIndex = 8;
            this.calErrorCorrection.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // lblErrorCorrection
            // 
            this.lblErrorCorrection.AutoSize = true;
            this.lblErrorCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblErrorCorrection.Location = new System.Drawing.Point(-3, 209);
            this.lblErrorCorrection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblErrorCorrection.Name = "lblErrorCorrection";
            this.lblErrorCorrection.Size = new System.Drawing.Size(121, 20);
            this.lblErrorCorrection.TabIndex = 5;
            this.lblErrorCorrection.Text = "Error Correction";
            // 
            // lblIndexofSymbols
            // 
            this.lblIndexofSymbols.AutoSize = true;
            this.lblIndexofSymbols.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblIndexofSymbols.Location = new System.Drawing.Point(-3, 145);
            this.lblIndexofSymbols.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIndexofSymbols.Name = "lblIndexofSymbols";
            this.lblIndexofSymbols.Size = new System.Drawing.Size(145, 20);
            this.lblIndexofSymbols.TabIndex = 5;
            this.lblIndexofSymbols.Text = "Symbol Index [A..Z]";
            // 
            // txtIndexSymbol
            // 
            this.txtIndexSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtIndexSymbol.Location = new System.Drawing.Point(296, 140);
            this.txtIndexSymbol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIndexSymbol.Name = "txtIndexSymbol";
            this.txtIndexSymbol.Size = new System.Drawing.Size(214, 26);
            this.txtIndexSymbol.TabIndex = 7;
            this.txtIndexSymbol.Text = "A";
            // 
            // lblMessageID
            // 
            this.lblMessageID.AutoSize = true;
            this.lblMessageID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblMessageID.Location = new System.Drawing.Point(-3, 177);
            this.lblMessageID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessageID.Name = "lblMessageID";
            this.lblMessageID.Size = new System.Drawing.Size(95, 20);
            this.lblMessageID.TabIndex = 5;
            this.lblMessageID.Text = "Message ID";
            // 
            // txtMessageID
            // 
            this.txtMessageID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtMessageID.Location = new System.Drawing.Point(296, 173);
            this.txtMessageID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMessageID.Name = "txtMessageID";
            this.txtMessageID.Size = new System.Drawing.Size(214, 26);
            this.txtMessageID.TabIndex = 7;
            // 
            // lblApplicationIndicator
            // 
            this.lblApplicationIndicator.AutoSize = true;
            this.lblApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblApplicationIndicator.Location = new System.Drawing.Point(-3, 278);
            this.lblApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblApplicationIndicator.Name = "lblApplicationIndicator";
            this.lblApplicationIndicator.Size = new System.Drawing.Size(153, 20);
            this.lblApplicationIndicator.TabIndex = 5;
            this.lblApplicationIndicator.Text = "Application Indicator";
            // 
            // cbApplicationIndicator
            // 
            this.cbApplicationIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApplicationIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbApplicationIndicator.FormattingEnabled = true;
            this.cbApplicationIndicator.Location = new System.Drawing.Point(296, 274);
            this.cbApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbApplicationIndicator.Name = "cbApplicationIndicator";
            this.cbApplicationIndicator.Size = new System.Drawing.Size(130, 28);
            this.cbApplicationIndicator.TabIndex = 6;
            // 
            // txtApplicationIndicator
            // 
            this.txtApplicationIndicator.Location = new System.Drawing.Point(434, 280);
            this.txtApplicationIndicator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtApplicationIndicator.Name = "txtApplicationIndicator";
            this.txtApplicationIndicator.Size = new System.Drawing.Size(73, 26);
            this.txtApplicationIndicator.TabIndex = 9;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblNote.Location = new System.Drawing.Point(292, 314);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(161, 20);
            this.lblNote.TabIndex = 10;
            this.lblNote.Text = "2 digits or 1 character";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(478, 209);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "%";
            // 
            // ucAztecCodeValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtApplicationIndicator);
            this.Controls.Add(this.calErrorCorrection);
            this.Controls.Add(this.txtMessageID);
            this.Controls.Add(this.txtIndexSymbol);
            this.Controls.Add(this.txtNumberAllSymbol);
            this.Controls.Add(this.cbApplicationIndicator);
            this.Controls.Add(this.cbAztecSize);
            this.Controls.Add(this.lblApplicationIndicator);
            this.Controls.Add(this.lblMessageID);
            this.Controls.Add(this.lbl_SymbolSize);
            this.Controls.Add(this.lblIndexofSymbols);
            this.Controls.Add(this.lblErrorCorrection);
            this.Controls.Add(this.lblNumberofSymbols);
            this.Controls.Add(this.chbIsStructureAppendActive);
            this.Controls.Add(this.chbEnforceBinaryCoding);
            this.Controls.Add(this.chbAztecRunMode);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucAztecCodeValue";
            this.Size = new System.Drawing.Size(520, 395);
            this.Load += new System.EventHandler(this.ucAztecCodeValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calErrorCorrection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
