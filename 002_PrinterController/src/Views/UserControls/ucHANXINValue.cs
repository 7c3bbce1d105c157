/*
 * Edits the Han Xin options of a Barcode_cls: the enforce-binary-encoding flag, symbol size,
 * error-correction level and mask. The constructor builds the child controls and then binds each
 * combo box to a list from getEnumList, showing each item's Name and using its Value as the enum
 * stored on the barcode. Load_Form pushes the barcode's fields into the controls, and Save copies
 * the current selections back onto the same object and returns it. The captions are translated
 * later, when the control's Load event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ShapesEditorDll.Shapes;
using System.Linq;
using System.Windows.Forms;

namespace Printer.Controller.Views.UserControls
{
    public class ucHANXINValue : UserControl
    {
        #region Elements

        private ComboBox cbHANXINMask;
        private Label lbl_Mask;
        private ComboBox cbECL;
        private Label lbl_ErrorCorrection;
        private CheckBox chbEnforceBinaryCoding;
        private ComboBox cbSymbolSize;
        private Label lbl_SymbolSize;
      
        #endregion

        private readonly IContainer components = null;

        public ucHANXINValue()
            : base()
        {
            InitializeComponent();
            initControls();
        }

        private void initControls()
        {
            // HanXinSize
            cbSymbolSize.DisplayMember = "Name";
            cbSymbolSize.ValueMember = "Value";
            // Get all hanXinSizeObjects from HanXinSizeList
            List<HanXinSizeList> hanXinSizeObjects = HanXinSizeList.getEnumList();
            // Get string in interface language
            if (Program.interfaceLanguage != null)
            {
                // Only the first symbol-size entry is renamed to the translated "Default". It is
                // renamed before DataSource is set, so the combo box shows the new text.
                hanXinSizeObjects[0].Name = Program.interfaceLanguage.updateString("Default");
                
            }
            cbSymbolSize.DataSource = hanXinSizeObjects;

            // HanXinMask
            cbHANXINMask.DisplayMember = "Name";
            cbHANXINMask.ValueMember = "Value";
            // Get all hanXinMaskObjects from HanXinMaskList
            List<HanXinMaskList> hanXinMaskObjects = HanXinMaskList.getEnumList();
            // Get string in interface language
            if (Program.interfaceLanguage != null)
            {
                // In the mask list it is the entry at position 4, not the first, that gets the
                // translated "Default" caption.
                hanXinMaskObjects[4].Name = Program.interfaceLanguage.updateString("Default");

            }
            cbHANXINMask.DataSource = hanXinMaskObjects;

            // hanXinECLObjects
            cbECL.DisplayMember = "Name";
            cbECL.ValueMember = "Value";
            // Get all hanXinECLObjects from HanXinECLList
            List<HanXinECLList> hanXinECLObjects = HanXinECLList.getEnumList();
            cbECL.DataSource = hanXinECLObjects;
        }

        private void initEvents()
        {
        }

        #region save/load

        /// <summary>
        /// Every combo box needs a selection here, because SelectedValue is unboxed straight to its
        /// enum type.
        /// </summary>
        public Barcode_cls Save(Barcode_cls barcode)
        {
            barcode.HANXINShallEnforceBinaryEncoding = this.chbEnforceBinaryCoding.Checked;
            barcode.HANXINVersion = ((HANXINVersion)this.cbSymbolSize.SelectedValue);
            barcode.HanXinECL = ((HANXINErrorCorrectionLevel)this.cbECL.SelectedValue);
            barcode.HANXINMask = ((HANXINMask)this.cbHANXINMask.SelectedValue);

            return barcode;
        }

        public void Load_Form(Barcode_cls barcode)
        {
            this.chbEnforceBinaryCoding.Checked = barcode.HANXINShallEnforceBinaryEncoding;
            // Selection works through ValueMember "Value": the combo box picks the item whose
            // Value equals the stored enum.
            this.cbSymbolSize.SelectedValue = barcode.HANXINVersion;
            this.cbECL.SelectedValue = barcode.HanXinECL;
            this.cbHANXINMask.SelectedValue = barcode.HANXINMask;
        }

        #endregion

        /// <summary>
        /// The bindings were already done by initControls in the constructor, so this handler only
        /// sets the label and checkbox captions.
        /// </summary>
        private void ucHANXINValue_Load(object sender, EventArgs e)
        {
            this.initEvents();
            this.Change_language();
            this.initLanguage();
        }

        private void initLanguage()
        {
            chbEnforceBinaryCoding.Text = Program.interfaceLanguage.updateString("EnforceBinaryCoding");
            lbl_SymbolSize.Text = Program.interfaceLanguage.updateString("SymbolSize");
            lbl_ErrorCorrection.Text = Program.interfaceLanguage.updateString("ErrorCorrection");
            lbl_Mask.Text = Program.interfaceLanguage.updateString("Mask");
        }

        private void Change_language()
        {

        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose; the base class then
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbHANXINMask = new System.Windows.Forms.ComboBox();
            this.lbl_Mask = new System.Windows.Forms.Label();
            this.cbECL = new System.Windows.Forms.ComboBox();
            this.lbl_ErrorCorrection = new System.Windows.Forms.Label();
            this.chbEnforceBinaryCoding = new System.Windows.Forms.CheckBox();
            this.cbSymbolSize = new System.Windows.Forms.ComboBox();
            this.lbl_SymbolSize = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbHANXINMask
            // 
            this.cbHANXINMask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHANXINMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbHANXINMask.FormattingEnabled = true;
            this.cbHANXINMask.Location = new System.Drawing.Point(286, 126);
            this.cbHANXINMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbHANXINMask.Name = "cbHANXINMask";
            this.cbHANXINMask.Size = new System.Drawing.Size(213, 28);
            this.cbHANXINMask.TabIndex = 34;
            // 
            // lbl_Mask
            // 
            this.lbl_Mask.AutoSize = true;
            this.lbl_Mask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_Mask.Location = new System.Drawing.Point(4, 131);
            this.lbl_Mask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Mask.Name = "lbl_Mask";
            this.lbl_Mask.Size = new System.Drawing.Size(47, 20);
            this.lbl_Mask.TabIndex = 33;
            this.lbl_Mask.Text = "Mask";
            // 
            // cbECL
            // 
            this.cbECL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbECL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbECL.FormattingEnabled = true;
            this.cbECL.Location = new System.Drawing.Point(286, 91);
            this.cbECL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbECL.Name = "cbECL";
            this.cbECL.Size = new System.Drawing.Size(213, 28);
            this.cbECL.TabIndex = 32;
            // 
            // lbl_ErrorCorrection
            // 
            this.lbl_ErrorCorrection.AutoSize = true;
            this.lbl_ErrorCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_ErrorCorrection.Location = new System.Drawing.Point(4, 95);
            this.lbl_ErrorCorrection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ErrorCorrection.Name = "lbl_ErrorCorrection";
            this.lbl_ErrorCorrection.Size = new System.Drawing.Size(153, 20);
            this.lbl_ErrorCorrection.TabIndex = 31;
            this.lbl_ErrorCorrection.Text = "Error correction level";
            // 
            // chbEnforceBinaryCoding
            // 
            this.chbEnforceBinaryCoding.AutoSize = true;
            this.chbEnforceBinaryCoding.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbEnforceBinaryCoding.Location = new System.Drawing.Point(286, 25);
            this.chbEnforceBinaryCoding.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbEnforceBinaryCoding.Name = "chbEnforceBinaryCoding";
            this.chbEnforceBinaryCoding.Size = new System.Drawing.Size(199, 24);
            this.chbEnforceBinaryCoding.TabIndex = 30;
            this.chbEnforceBinaryCoding.Text = "Enforce binary encoding";
            this.chbEnforceBinaryCoding.UseVisualStyleBackColor = true;
            // 
            // cbSymbolSize
            // 
            this.cbSymbolSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSymbolSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbSymbolSize.FormattingEnabled = true;
            this.cbSymbolSize.Location = new System.Drawing.Point(286, 56);
            this.cbSymbolSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSymbolSize.Name = "cbSymbolSize";
            this.cbSymbolSize.Size = new System.Drawing.Size(213, 28);
            this.cbSymbolSize.TabIndex = 29;
            // 
            // lbl_SymbolSize
            // 
            this.lbl_SymbolSize.AutoSize = true;
            this.lbl_SymbolSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_SymbolSize.Location = new System.Drawing.Point(4, 60);
            this.lbl_SymbolSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SymbolSize.Name = "lbl_SymbolSize";
            this.lbl_SymbolSize.Size = new System.Drawing.Size(93, 20);
            this.lbl_SymbolSize.TabIndex = 28;
            this.lbl_SymbolSize.Text = "Symbol size";
            // 
            // ucHANXINValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbHANXINMask);
            this.Controls.Add(this.lbl_Mask);
            this.Controls.Add(this.cbECL);
            this.Controls.Add(this.lbl_ErrorCorrection);
            this.Controls.Add(this.chbEnforceBinaryCoding);
            this.Controls.Add(this.cbSymbolSize);
            this.Controls.Add(this.lbl_SymbolSize);
            this.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucHANXINValue";
            this.Size = new System.Drawing.Size(592, 205);
            this.Load += new System.EventHandler(this.ucHANXINValue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
