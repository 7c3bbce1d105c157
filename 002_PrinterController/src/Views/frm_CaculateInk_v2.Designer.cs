namespace Printer.Controller.Views
{
    partial class frm_CaculateInk_v2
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbTotalDrop = new System.Windows.Forms.Label();
            this.lbl_TypeData = new System.Windows.Forms.Label();
            this.lbCost = new System.Windows.Forms.Label();
            this.numDropSize = new JalsaVex.Controls.UOMNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMinimum = new System.Windows.Forms.Label();
            this.nud_Cost = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbInkType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nud_CartridgeVol = new JalsaVex.Controls.UOMNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_pages = new JalsaVex.Controls.UOMNumericUpDown();
            this.btnCaculate = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.bw_RipImage = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDropSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CartridgeVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_pages)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Controls.Add(this.btnCaculate);
            this.groupBox1.Controls.Add(this.btn_OK);
            this.groupBox1.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, -13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 382);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTotalDrop, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_TypeData, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbCost, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.numDropSize, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbMinimum, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.nud_Cost, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbInkType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.nud_CartridgeVol, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.num_pages, 1, 2);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 77);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(707, 300);
            this.tableLayoutPanel1.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Total Drops (pl)";
            // 
            // lbTotalDrop
            // 
            this.lbTotalDrop.AutoSize = true;
            this.lbTotalDrop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTotalDrop.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalDrop.ForeColor = System.Drawing.Color.Black;
            this.lbTotalDrop.Location = new System.Drawing.Point(199, 0);
            this.lbTotalDrop.Name = "lbTotalDrop";
            this.lbTotalDrop.Size = new System.Drawing.Size(109, 22);
            this.lbTotalDrop.TabIndex = 10;
            this.lbTotalDrop.Text = "lbTotalDrop";
            // 
            // lbl_TypeData
            // 
            this.lbl_TypeData.AutoSize = true;
            this.lbl_TypeData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_TypeData.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TypeData.ForeColor = System.Drawing.Color.Black;
            this.lbl_TypeData.Location = new System.Drawing.Point(3, 50);
            this.lbl_TypeData.Name = "lbl_TypeData";
            this.lbl_TypeData.Size = new System.Drawing.Size(190, 22);
            this.lbl_TypeData.TabIndex = 2;
            this.lbl_TypeData.Text = "Cartridge Volume(ml)";
            // 
            // lbCost
            // 
            this.lbCost.AutoSize = true;
            this.lbCost.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbCost.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCost.ForeColor = System.Drawing.Color.Black;
            this.lbCost.Location = new System.Drawing.Point(199, 250);
            this.lbCost.Name = "lbCost";
            this.lbCost.Size = new System.Drawing.Size(65, 22);
            this.lbCost.TabIndex = 10;
            this.lbCost.Text = "lbCost";
            // 
            // numDropSize
            // 
            this.numDropSize.BackColor = System.Drawing.Color.White;
            this.numDropSize.DecimalPlaces = 2;
            this.numDropSize.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDropSize.ForeColor = System.Drawing.Color.Black;
            this.numDropSize.Location = new System.Drawing.Point(199, 153);
            this.numDropSize.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numDropSize.Name = "numDropSize";
            this.numDropSize.Size = new System.Drawing.Size(91, 29);
            this.numDropSize.TabIndex = 16;
            this.numDropSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDropSize.UOM = null;
            this.numDropSize.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Cost($)";
            // 
            // lbMinimum
            // 
            this.lbMinimum.AutoSize = true;
            this.lbMinimum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMinimum.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMinimum.ForeColor = System.Drawing.Color.Black;
            this.lbMinimum.Location = new System.Drawing.Point(199, 200);
            this.lbMinimum.Name = "lbMinimum";
            this.lbMinimum.Size = new System.Drawing.Size(100, 22);
            this.lbMinimum.TabIndex = 10;
            this.lbMinimum.Text = "lbMinimum";
            // 
            // nud_Cost
            // 
            this.nud_Cost.BackColor = System.Drawing.Color.White;
            this.nud_Cost.DecimalPlaces = 2;
            this.nud_Cost.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Cost.ForeColor = System.Drawing.Color.Black;
            this.nud_Cost.Location = new System.Drawing.Point(393, 53);
            this.nud_Cost.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.nud_Cost.Name = "nud_Cost";
            this.nud_Cost.Size = new System.Drawing.Size(69, 29);
            this.nud_Cost.TabIndex = 11;
            this.nud_Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Cost.UOM = null;
            this.nud_Cost.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbInkType
            // 
            this.lbInkType.AutoSize = true;
            this.lbInkType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbInkType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInkType.ForeColor = System.Drawing.Color.Black;
            this.lbInkType.Location = new System.Drawing.Point(3, 150);
            this.lbInkType.Name = "lbInkType";
            this.lbInkType.Size = new System.Drawing.Size(91, 22);
            this.lbInkType.TabIndex = 15;
            this.lbInkType.Text = "Drop size";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Minimum (prints)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(314, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "Cost($)";
            // 
            // nud_CartridgeVol
            // 
            this.nud_CartridgeVol.BackColor = System.Drawing.Color.White;
            this.nud_CartridgeVol.DecimalPlaces = 2;
            this.nud_CartridgeVol.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_CartridgeVol.ForeColor = System.Drawing.Color.Black;
            this.nud_CartridgeVol.Location = new System.Drawing.Point(199, 53);
            this.nud_CartridgeVol.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nud_CartridgeVol.Name = "nud_CartridgeVol";
            this.nud_CartridgeVol.Size = new System.Drawing.Size(91, 29);
            this.nud_CartridgeVol.TabIndex = 11;
            this.nud_CartridgeVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_CartridgeVol.UOM = null;
            this.nud_CartridgeVol.Value = new decimal(new int[] {
            42,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Pages";
            // 
            // num_pages
            // 
            this.num_pages.BackColor = System.Drawing.Color.White;
            this.num_pages.DecimalPlaces = 2;
            this.num_pages.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_pages.ForeColor = System.Drawing.Color.Black;
            this.num_pages.Location = new System.Drawing.Point(199, 103);
            this.num_pages.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.num_pages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_pages.Name = "num_pages";
            this.num_pages.Size = new System.Drawing.Size(91, 29);
            this.num_pages.TabIndex = 11;
            this.num_pages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_pages.UOM = null;
            this.num_pages.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // btnCaculate
            // 
            this.btnCaculate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCaculate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaculate.ForeColor = System.Drawing.Color.Black;
            this.btnCaculate.Image = global::Printer.Controller.Properties.Resources.Calculator1;
            this.btnCaculate.Location = new System.Drawing.Point(611, 13);
            this.btnCaculate.Name = "btnCaculate";
            this.btnCaculate.Size = new System.Drawing.Size(44, 44);
            this.btnCaculate.TabIndex = 8;
            this.btnCaculate.UseVisualStyleBackColor = false;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Image = global::Printer.Controller.Properties.Resources.Close;
            this.btn_OK.Location = new System.Drawing.Point(690, 13);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(44, 44);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.UseVisualStyleBackColor = false;
            // 
            // frm_CaculateInk_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(734, 370);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frm_CaculateInk_v2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InkCost";
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDropSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CartridgeVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_pages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private JalsaVex.Controls.UOMNumericUpDown nud_Cost;
        private JalsaVex.Controls.UOMNumericUpDown num_pages;
        private JalsaVex.Controls.UOMNumericUpDown nud_CartridgeVol;
        public System.Windows.Forms.Label lbCost;
        public System.Windows.Forms.Label lbMinimum;
        public System.Windows.Forms.Label lbTotalDrop;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_TypeData;
        private System.Windows.Forms.Button btn_OK;
        private System.ComponentModel.BackgroundWorker bw_RipImage;
        private System.Windows.Forms.Button btnCaculate;
        public System.Windows.Forms.Label lbInkType;
        private JalsaVex.Controls.UOMNumericUpDown numDropSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
