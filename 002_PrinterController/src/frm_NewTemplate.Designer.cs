namespace Printer.Controller
{
    partial class frm_NewTemplate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gb_PropertiesTemplate = new System.Windows.Forms.GroupBox();
            this.cbb_Height = new System.Windows.Forms.ComboBox();
            this.cbb_WidthUnit = new System.Windows.Forms.ComboBox();
            this.txt_Height = new System.Windows.Forms.TextBox();
            this.lbl_Height = new System.Windows.Forms.Label();
            this.txt_Width = new System.Windows.Forms.TextBox();
            this.lbl_Width = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.chb_GridLines = new System.Windows.Forms.CheckBox();
            this.gb_PropertiesTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_PropertiesTemplate
            // 
            this.gb_PropertiesTemplate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gb_PropertiesTemplate.Controls.Add(this.cbb_Height);
            this.gb_PropertiesTemplate.Controls.Add(this.cbb_WidthUnit);
            this.gb_PropertiesTemplate.Controls.Add(this.txt_Height);
            this.gb_PropertiesTemplate.Controls.Add(this.lbl_Height);
            this.gb_PropertiesTemplate.Controls.Add(this.txt_Width);
            this.gb_PropertiesTemplate.Controls.Add(this.lbl_Width);
            this.gb_PropertiesTemplate.Controls.Add(this.txt_Name);
            this.gb_PropertiesTemplate.Font = new System.Drawing.Font("Arial", 18F);
            this.gb_PropertiesTemplate.ForeColor = System.Drawing.Color.Black;
            this.gb_PropertiesTemplate.Location = new System.Drawing.Point(3, 12);
            this.gb_PropertiesTemplate.Name = "gb_PropertiesTemplate";
            this.gb_PropertiesTemplate.Size = new System.Drawing.Size(427, 255);
            this.gb_PropertiesTemplate.TabIndex = 0;
            this.gb_PropertiesTemplate.TabStop = false;
            this.gb_PropertiesTemplate.Text = "Name";
            // 
            // cbb_Height
            // 
            this.cbb_Height.BackColor = System.Drawing.Color.White;
            this.cbb_Height.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Height.Font = new System.Drawing.Font("Arial", 18F);
            this.cbb_Height.ForeColor = System.Drawing.Color.Black;
            this.cbb_Height.FormattingEnabled = true;
            this.cbb_Height.Items.AddRange(new object[] {
            "cm",
            "mm",
            "pixels",
            "inches"});
            this.cbb_Height.Location = new System.Drawing.Point(215, 95);
            this.cbb_Height.Name = "cbb_Height";
            this.cbb_Height.Size = new System.Drawing.Size(198, 35);
            this.cbb_Height.TabIndex = 3;
            // 
            // cbb_WidthUnit
            // 
            this.cbb_WidthUnit.BackColor = System.Drawing.Color.White;
            this.cbb_WidthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_WidthUnit.Font = new System.Drawing.Font("Arial", 18F);
            this.cbb_WidthUnit.ForeColor = System.Drawing.Color.Black;
            this.cbb_WidthUnit.FormattingEnabled = true;
            this.cbb_WidthUnit.Items.AddRange(new object[] {
            "cm",
            "mm",
            "pixels",
            "inches"});
            this.cbb_WidthUnit.Location = new System.Drawing.Point(215, 54);
            this.cbb_WidthUnit.Name = "cbb_WidthUnit";
            this.cbb_WidthUnit.Size = new System.Drawing.Size(198, 35);
            this.cbb_WidthUnit.TabIndex = 3;
            // 
            // txt_Height
            // 
            this.txt_Height.BackColor = System.Drawing.Color.White;
            this.txt_Height.Font = new System.Drawing.Font("Arial", 18F);
            this.txt_Height.ForeColor = System.Drawing.Color.Black;
            this.txt_Height.Location = new System.Drawing.Point(112, 95);
            this.txt_Height.Name = "txt_Height";
            this.txt_Height.ReadOnly = true;
            this.txt_Height.Size = new System.Drawing.Size(91, 35);
            this.txt_Height.TabIndex = 2;
            // 
            // lbl_Height
            // 
            this.lbl_Height.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Height.Font = new System.Drawing.Font("Arial", 14F);
            this.lbl_Height.ForeColor = System.Drawing.Color.Black;
            this.lbl_Height.Location = new System.Drawing.Point(20, 101);
            this.lbl_Height.Name = "lbl_Height";
            this.lbl_Height.Size = new System.Drawing.Size(80, 27);
            this.lbl_Height.TabIndex = 1;
            this.lbl_Height.Text = "Height:";
            // 
            // txt_Width
            // 
            this.txt_Width.BackColor = System.Drawing.Color.White;
            this.txt_Width.Font = new System.Drawing.Font("Arial", 18F);
            this.txt_Width.ForeColor = System.Drawing.Color.Black;
            this.txt_Width.Location = new System.Drawing.Point(112, 54);
            this.txt_Width.Name = "txt_Width";
            this.txt_Width.Size = new System.Drawing.Size(91, 35);
            this.txt_Width.TabIndex = 2;
            this.txt_Width.Text = "10";
            // 
            // lbl_Width
            // 
            this.lbl_Width.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Width.Font = new System.Drawing.Font("Arial", 14F);
            this.lbl_Width.ForeColor = System.Drawing.Color.Black;
            this.lbl_Width.Location = new System.Drawing.Point(20, 57);
            this.lbl_Width.Name = "lbl_Width";
            this.lbl_Width.Size = new System.Drawing.Size(80, 26);
            this.lbl_Width.TabIndex = 1;
            this.lbl_Width.Text = "Width:";
            // 
            // txt_Name
            // 
            this.txt_Name.BackColor = System.Drawing.Color.White;
            this.txt_Name.Font = new System.Drawing.Font("Arial", 18F);
            this.txt_Name.ForeColor = System.Drawing.Color.Black;
            this.txt_Name.Location = new System.Drawing.Point(98, 0);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(217, 35);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Text = "template1";
            this.txt_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 18F);
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(443, 60);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(123, 44);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 18F);
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(443, 107);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(123, 46);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            // 
            // chb_GridLines
            // 
            this.chb_GridLines.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chb_GridLines.Font = new System.Drawing.Font("Arial", 18F);
            this.chb_GridLines.ForeColor = System.Drawing.Color.Black;
            this.chb_GridLines.Location = new System.Drawing.Point(443, 244);
            this.chb_GridLines.Name = "chb_GridLines";
            this.chb_GridLines.Size = new System.Drawing.Size(219, 32);
            this.chb_GridLines.TabIndex = 4;
            this.chb_GridLines.Text = "Show Gridlines";
            this.chb_GridLines.UseVisualStyleBackColor = false;
            // 
            // frm_NewTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(666, 288);
            this.ControlBox = false;
            this.Controls.Add(this.chb_GridLines);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gb_PropertiesTemplate);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_NewTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Template";
            this.gb_PropertiesTemplate.ResumeLayout(false);
            this.gb_PropertiesTemplate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_PropertiesTemplate;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.ComboBox cbb_Height;
        private System.Windows.Forms.ComboBox cbb_WidthUnit;
        private System.Windows.Forms.TextBox txt_Height;
        private System.Windows.Forms.Label lbl_Height;
        private System.Windows.Forms.TextBox txt_Width;
        private System.Windows.Forms.Label lbl_Width;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.CheckBox chb_GridLines;
    }
}
