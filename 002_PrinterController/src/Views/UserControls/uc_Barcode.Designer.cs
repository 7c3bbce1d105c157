using System;
using System.ComponentModel;
using System.Windows.Forms;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views.UserControls
{
    partial class uc_Barcode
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabAztec = new System.Windows.Forms.TabPage();
            this.tabCodaBlockF = new System.Windows.Forms.TabPage();
            this.tabDataMatrix = new System.Windows.Forms.TabPage();
            this.tabDotCode = new System.Windows.Forms.TabPage();
            this.tabHanXin = new System.Windows.Forms.TabPage();
            this.tabLinear = new System.Windows.Forms.TabPage();
            this.tabMaxi = new System.Windows.Forms.TabPage();
            this.tabPDF417 = new System.Windows.Forms.TabPage();
            this.tabQRCode = new System.Windows.Forms.TabPage();
            this.ucBarcodeGeneralValue1 = new Printer.Controller.Views.UserControls.ucBarcodeGeneralValue();
            this.ucAztecCodeValue1 = new Printer.Controller.Views.UserControls.ucAztecCodeValue();
            this.ucCODEBLOCKFValue1 = new Printer.Controller.Views.UserControls.ucCODEBLOCKFValue();
            this.ucDataMatrixValue1 = new Printer.Controller.Views.UserControls.ucDataMatrixValue();
            this.ucDotCodeValue1 = new Printer.Controller.Views.UserControls.ucDotCodeValue();
            this.ucHANXINValue1 = new Printer.Controller.Views.UserControls.ucHANXINValue();
            this.ucLinearValue1 = new Printer.Controller.Views.UserControls.ucLinearValue();
            this.ucMaxiCodeValue1 = new Printer.Controller.Views.UserControls.ucMaxiCodeValue();
            this.ucPDF417Value1 = new Printer.Controller.Views.UserControls.ucPDF417Value();
            this.ucQRCodeValue2 = new Printer.Controller.Views.UserControls.ucQRCodeValue();
            this.tabControl.SuspendLayout();
            this.tabAztec.SuspendLayout();
            this.tabCodaBlockF.SuspendLayout();
            this.tabDataMatrix.SuspendLayout();
            this.tabDotCode.SuspendLayout();
            this.tabHanXin.SuspendLayout();
            this.tabLinear.SuspendLayout();
            this.tabMaxi.SuspendLayout();
            this.tabPDF417.SuspendLayout();
            this.tabQRCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.AllowDrop = true;
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabAztec);
            this.tabControl.Controls.Add(this.tabCodaBlockF);
            this.tabControl.Controls.Add(this.tabDataMatrix);
            this.tabControl.Controls.Add(this.tabDotCode);
            this.tabControl.Controls.Add(this.tabHanXin);
            this.tabControl.Controls.Add(this.tabLinear);
            this.tabControl.Controls.Add(this.tabMaxi);
            this.tabControl.Controls.Add(this.tabPDF417);
            this.tabControl.Controls.Add(this.tabQRCode);
            this.tabControl.Font = new System.Drawing.Font("Arial", 12F);
            this.tabControl.Location = new System.Drawing.Point(500, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(500, 600);
            this.tabControl.TabIndex = 2;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Location = new System.Drawing.Point(4, 27);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(492, 569);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tabAztec
            // 
            this.tabAztec.Controls.Add(this.ucAztecCodeValue1);
            this.tabAztec.Location = new System.Drawing.Point(4, 27);
            this.tabAztec.Name = "tabAztec";
            this.tabAztec.Padding = new System.Windows.Forms.Padding(3);
            this.tabAztec.Size = new System.Drawing.Size(492, 569);
            this.tabAztec.TabIndex = 1;
            this.tabAztec.Text = "Aztec";
            this.tabAztec.UseVisualStyleBackColor = true;
            // 
            // tabCodaBlockF
            // 
            this.tabCodaBlockF.Controls.Add(this.ucCODEBLOCKFValue1);
            this.tabCodaBlockF.Location = new System.Drawing.Point(4, 27);
            this.tabCodaBlockF.Name = "tabCodaBlockF";
            this.tabCodaBlockF.Padding = new System.Windows.Forms.Padding(3);
            this.tabCodaBlockF.Size = new System.Drawing.Size(492, 569);
            this.tabCodaBlockF.TabIndex = 2;
            this.tabCodaBlockF.Text = "CodaBlockF";
            this.tabCodaBlockF.UseVisualStyleBackColor = true;
            // 
            // tabDataMatrix
            // 
            this.tabDataMatrix.Controls.Add(this.ucDataMatrixValue1);
            this.tabDataMatrix.Location = new System.Drawing.Point(4, 27);
            this.tabDataMatrix.Name = "tabDataMatrix";
            this.tabDataMatrix.Padding = new System.Windows.Forms.Padding(3);
            this.tabDataMatrix.Size = new System.Drawing.Size(492, 569);
            this.tabDataMatrix.TabIndex = 3;
            this.tabDataMatrix.Text = "Data Matrix";
            this.tabDataMatrix.UseVisualStyleBackColor = true;
            // 
            // tabDotCode
            // 
            this.tabDotCode.Controls.Add(this.ucDotCodeValue1);
            this.tabDotCode.Location = new System.Drawing.Point(4, 27);
            this.tabDotCode.Name = "tabDotCode";
            this.tabDotCode.Size = new System.Drawing.Size(492, 569);
            this.tabDotCode.TabIndex = 4;
            this.tabDotCode.Text = "Dot Code";
            this.tabDotCode.UseVisualStyleBackColor = true;
            // 
            // tabHanXin
            // 
            this.tabHanXin.Controls.Add(this.ucHANXINValue1);
            this.tabHanXin.Location = new System.Drawing.Point(4, 27);
            this.tabHanXin.Name = "tabHanXin";
            this.tabHanXin.Size = new System.Drawing.Size(492, 569);
            this.tabHanXin.TabIndex = 5;
            this.tabHanXin.Text = "HanXin";
            this.tabHanXin.UseVisualStyleBackColor = true;
            // 
            // tabLinear
            // 
            this.tabLinear.Controls.Add(this.ucLinearValue1);
            this.tabLinear.Location = new System.Drawing.Point(4, 27);
            this.tabLinear.Name = "tabLinear";
            this.tabLinear.Size = new System.Drawing.Size(492, 569);
            this.tabLinear.TabIndex = 6;
            this.tabLinear.Text = "Linear";
            this.tabLinear.UseVisualStyleBackColor = true;
            // 
            // tabMaxi
            // 
            this.tabMaxi.Controls.Add(this.ucMaxiCodeValue1);
            this.tabMaxi.Location = new System.Drawing.Point(4, 27);
            this.tabMaxi.Name = "tabMaxi";
            this.tabMaxi.Size = new System.Drawing.Size(492, 569);
            this.tabMaxi.TabIndex = 7;
            this.tabMaxi.Text = "Maxi";
            this.tabMaxi.UseVisualStyleBackColor = true;
            // 
            // tabPDF417
            // 
            this.tabPDF417.Controls.Add(this.ucPDF417Value1);
            this.tabPDF417.Location = new System.Drawing.Point(4, 27);
            this.tabPDF417.Name = "tabPDF417";
            this.tabPDF417.Size = new System.Drawing.Size(492, 569);
            this.tabPDF417.TabIndex = 8;
            this.tabPDF417.Text = "PDF417";
            this.tabPDF417.UseVisualStyleBackColor = true;
            // 
            // tabQRCode
            // 
            this.tabQRCode.Controls.Add(this.ucQRCodeValue2);
            this.tabQRCode.Location = new System.Drawing.Point(4, 27);
            this.tabQRCode.Name = "tabQRCode";
            this.tabQRCode.Size = new System.Drawing.Size(492, 569);
            this.tabQRCode.TabIndex = 9;
            this.tabQRCode.Text = "QR Code";
            this.tabQRCode.UseVisualStyleBackColor = true;
            // 
            // ucBarcodeGeneralValue1
            // 
            this.ucBarcodeGeneralValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucBarcodeGeneralValue1.Location = new System.Drawing.Point(0, 25);
            this.ucBarcodeGeneralValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucBarcodeGeneralValue1.Name = "ucBarcodeGeneralValue1";
            this.ucBarcodeGeneralValue1.Size = new System.Drawing.Size(500, 547);
            this.ucBarcodeGeneralValue1.TabIndex = 3;
            // 
            // ucAztecCodeValue1
            // 
            this.ucAztecCodeValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAztecCodeValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAztecCodeValue1.Location = new System.Drawing.Point(3, 3);
            this.ucAztecCodeValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucAztecCodeValue1.Name = "ucAztecCodeValue1";
            this.ucAztecCodeValue1.Size = new System.Drawing.Size(486, 563);
            this.ucAztecCodeValue1.TabIndex = 0;
            // 
            // ucCODEBLOCKFValue1
            // 
            this.ucCODEBLOCKFValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCODEBLOCKFValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCODEBLOCKFValue1.Location = new System.Drawing.Point(3, 3);
            this.ucCODEBLOCKFValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucCODEBLOCKFValue1.Name = "ucCODEBLOCKFValue1";
            this.ucCODEBLOCKFValue1.Size = new System.Drawing.Size(486, 563);
            this.ucCODEBLOCKFValue1.TabIndex = 0;
            // 
            // ucDataMatrixValue1
            // 
            this.ucDataMatrixValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDataMatrixValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDataMatrixValue1.Location = new System.Drawing.Point(3, 3);
            this.ucDataMatrixValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDataMatrixValue1.Name = "ucDataMatrixValue1";
            this.ucDataMatrixValue1.Size = new System.Drawing.Size(486, 563);
            this.ucDataMatrixValue1.TabIndex = 0;
            // 
            // ucDotCodeValue1
            // 
            this.ucDotCodeValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDotCodeValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDotCodeValue1.Location = new System.Drawing.Point(0, 0);
            this.ucDotCodeValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDotCodeValue1.Name = "ucDotCodeValue1";
            this.ucDotCodeValue1.Size = new System.Drawing.Size(492, 569);
            this.ucDotCodeValue1.TabIndex = 0;
            // 
            // ucHANXINValue1
            // 
            this.ucHANXINValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHANXINValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucHANXINValue1.Location = new System.Drawing.Point(0, 0);
            this.ucHANXINValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHANXINValue1.Name = "ucHANXINValue1";
            this.ucHANXINValue1.Size = new System.Drawing.Size(492, 569);
            this.ucHANXINValue1.TabIndex = 0;
            // 
            // ucLinearValue1
            // 
            this.ucLinearValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLinearValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLinearValue1.Location = new System.Drawing.Point(0, 0);
            this.ucLinearValue1.Margin = new System.Windows.Forms.Padding(0);
            this.ucLinearValue1.Name = "ucLinearValue1";
            this.ucLinearValue1.Size = new System.Drawing.Size(492, 569);
            this.ucLinearValue1.TabIndex = 0;
            // 
            // ucMaxiCodeValue1
            // 
            this.ucMaxiCodeValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMaxiCodeValue1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucMaxiCodeValue1.Location = new System.Drawing.Point(0, 0);
            this.ucMaxiCodeValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucMaxiCodeValue1.Name = "ucMaxiCodeValue1";
            this.ucMaxiCodeValue1.Size = new System.Drawing.Size(492, 569);
            this.ucMaxiCodeValue1.TabIndex = 0;
            // 
            // ucPDF417Value1
            // 
            this.ucPDF417Value1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPDF417Value1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucPDF417Value1.Location = new System.Drawing.Point(0, 0);
            this.ucPDF417Value1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucPDF417Value1.Name = "ucPDF417Value1";
            this.ucPDF417Value1.Size = new System.Drawing.Size(492, 569);
            this.ucPDF417Value1.TabIndex = 0;
            // 
            // ucQRCodeValue2
            // 
            this.ucQRCodeValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQRCodeValue2.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucQRCodeValue2.Location = new System.Drawing.Point(0, 0);
            this.ucQRCodeValue2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucQRCodeValue2.Name = "ucQRCodeValue2";
            this.ucQRCodeValue2.Size = new System.Drawing.Size(492, 569);
            this.ucQRCodeValue2.TabIndex = 0;
            // 
            // uc_Barcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ucBarcodeGeneralValue1);
            this.Controls.Add(this.tabControl);
            this.Name = "uc_Barcode";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.uc_Barcode_Load);
            this.tabControl.ResumeLayout(false);
            this.tabAztec.ResumeLayout(false);
            this.tabCodaBlockF.ResumeLayout(false);
            this.tabDataMatrix.ResumeLayout(false);
            this.tabDotCode.ResumeLayout(false);
            this.tabHanXin.ResumeLayout(false);
            this.tabLinear.ResumeLayout(false);
            this.tabMaxi.ResumeLayout(false);
            this.tabPDF417.ResumeLayout(false);
            this.tabQRCode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private TabControl tabControl;
        private TabPage tabGeneral;
        private TabPage tabAztec;
        private TabPage tabCodaBlockF;
        private TabPage tabDataMatrix;
        private TabPage tabDotCode;
        private TabPage tabHanXin;
        private TabPage tabLinear;
        private TabPage tabMaxi;
        private TabPage tabPDF417;
        private TabPage tabQRCode;
        private ucBarcodeGeneralValue ucBarcodeGeneralValue1;
        private ucPDF417Value ucPDF417Value1;
        private ucCODEBLOCKFValue ucCODEBLOCKFValue1;
        private ucDataMatrixValue ucDataMatrixValue1;
        private ucDotCodeValue ucDotCodeValue1;
        private ucHANXINValue ucHANXINValue1;
        private ucLinearValue ucLinearValue1;
        private ucMaxiCodeValue ucMaxiCodeValue1;
        private ucQRCodeValue ucQRCodeValue2;
        private ucAztecCodeValue ucAztecCodeValue1;
    }
}
