using System.Windows.Forms;

namespace Printer.Controller.Views
{
    partial class frm_Log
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

        #region Windows Form Designer generated code

       

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbLog = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dtgHistoryPrinting = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dtgError = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dtgUserLogin = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.tbLog.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoryPrinting)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgError)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUserLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // tbLog
            // 
            this.tbLog.Controls.Add(this.tabPage1);
            this.tbLog.Controls.Add(this.tabPage2);
            this.tbLog.Controls.Add(this.tabPage3);
            this.tbLog.Font = new System.Drawing.Font("Arial", 14F);
            this.tbLog.ForeColor = System.Drawing.Color.Black;
            this.tbLog.Location = new System.Drawing.Point(0, 58);
            this.tbLog.Name = "tbLog";
            this.tbLog.SelectedIndex = 0;
            this.tbLog.Size = new System.Drawing.Size(836, 471);
            this.tbLog.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.dtgHistoryPrinting);
            this.tabPage1.ForeColor = System.Drawing.Color.Black;
            this.tabPage1.Location = new System.Drawing.Point(4, 31);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(828, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "History Printing";
            // 
            // dtgHistoryPrinting
            // 
            this.dtgHistoryPrinting.AllowUserToAddRows = false;
            this.dtgHistoryPrinting.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgHistoryPrinting.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtgHistoryPrinting.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgHistoryPrinting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHistoryPrinting.Location = new System.Drawing.Point(11, 14);
            this.dtgHistoryPrinting.Name = "dtgHistoryPrinting";
            this.dtgHistoryPrinting.Size = new System.Drawing.Size(814, 416);
            this.dtgHistoryPrinting.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.dtgError);
            this.tabPage2.ForeColor = System.Drawing.Color.Black;
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(828, 436);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "History Error";
            // 
            // dtgError
            // 
            this.dtgError.AllowUserToAddRows = false;
            this.dtgError.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgError.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtgError.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgError.Location = new System.Drawing.Point(7, 14);
            this.dtgError.Name = "dtgError";
            this.dtgError.Size = new System.Drawing.Size(814, 385);
            this.dtgError.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.dtgUserLogin);
            this.tabPage3.ForeColor = System.Drawing.Color.Black;
            this.tabPage3.Location = new System.Drawing.Point(4, 31);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(828, 436);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "History Login";
            // 
            // dtgUserLogin
            // 
            this.dtgUserLogin.AllowUserToAddRows = false;
            this.dtgUserLogin.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgUserLogin.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtgUserLogin.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgUserLogin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgUserLogin.Location = new System.Drawing.Point(12, 24);
            this.dtgUserLogin.Name = "dtgUserLogin";
            this.dtgUserLogin.Size = new System.Drawing.Size(814, 385);
            this.dtgUserLogin.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnExport.Font = new System.Drawing.Font("Arial", 14F);
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(1, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(164, 51);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "Export Excel";
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 14F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = global::Printer.Controller.Properties.Resources.Close1;
            this.btnCancel.Location = new System.Drawing.Point(790, -1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(45, 45);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnLoad.Font = new System.Drawing.Font("Arial", 14F);
            this.btnLoad.ForeColor = System.Drawing.Color.Black;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(171, 2);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(123, 51);
            this.btnLoad.TabIndex = 17;
            this.btnLoad.Text = "Load file";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Visible = false;
            // 
            // frm_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.ControlBox = false;
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.tbLog);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_Log";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Events Log";
            this.tbLog.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistoryPrinting)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgError)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgUserLogin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tbLog;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView dtgHistoryPrinting;
        private Button btnExport;
        private DataGridView dtgError;
        private TabPage tabPage3;
        private DataGridView dtgUserLogin;
        private Button btnCancel;
        private Button btnLoad;
    }
}
