using System;
using System.Drawing;
using System.Windows.Forms;

namespace Printer.Controller.Views
{
	
	public class frm_AddCounter : Form
	{
		public frm_AddCounter(frm_Insert f)
		{
			InitializeComponent();
			InitEvents();
			frmInsert = f;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			this.gb_VariableBarcode = new System.Windows.Forms.GroupBox();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.gb_NumberFormat = new System.Windows.Forms.GroupBox();
			this.rbt_TailingSpace = new System.Windows.Forms.RadioButton();
			this.rbt_LeadSpace = new System.Windows.Forms.RadioButton();
			this.rbt_LeadZeros = new System.Windows.Forms.RadioButton();
			this.cbx_NumberSpace = new System.Windows.Forms.CheckBox();
			this.nud_NumberSpace = new System.Windows.Forms.NumericUpDown();
			this.btn_OK = new System.Windows.Forms.Button();
			this.gb_NumberAlphaRange = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_Decrease = new System.Windows.Forms.TextBox();
			this.txt_Increase = new System.Windows.Forms.TextBox();
			this.rbt_Decrease = new System.Windows.Forms.RadioButton();
			this.nud_EndValue = new System.Windows.Forms.NumericUpDown();
			this.rbt_Increase = new System.Windows.Forms.RadioButton();
			this.nud_Repeat = new System.Windows.Forms.NumericUpDown();
			this.nud_Step = new System.Windows.Forms.NumericUpDown();
			this.gb_VariableBarcode.SuspendLayout();
			this.gb_NumberFormat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_NumberSpace)).BeginInit();
			this.gb_NumberAlphaRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_EndValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Repeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Step)).BeginInit();
			this.SuspendLayout();
			// 
			// gb_VariableBarcode
			// 
			this.gb_VariableBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_VariableBarcode.BackColor = System.Drawing.Color.White;
			this.gb_VariableBarcode.Controls.Add(this.btn_Cancel);
			this.gb_VariableBarcode.Controls.Add(this.gb_NumberFormat);
			this.gb_VariableBarcode.Controls.Add(this.btn_OK);
			this.gb_VariableBarcode.Controls.Add(this.gb_NumberAlphaRange);
			this.gb_VariableBarcode.Font = new System.Drawing.Font("Arial", 12F);
			this.gb_VariableBarcode.ForeColor = System.Drawing.Color.Black;
			this.gb_VariableBarcode.Location = new System.Drawing.Point(0, 0);
			this.gb_VariableBarcode.Name = "gb_VariableBarcode";
			this.gb_VariableBarcode.Size = new System.Drawing.Size(1150, 265);
			this.gb_VariableBarcode.TabIndex = 4;
			this.gb_VariableBarcode.TabStop = false;
			this.gb_VariableBarcode.Text = "Serial Number";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
			this.btn_Cancel.Image = Printer.Controller.Properties.Resources.Close1;
			this.btn_Cancel.Location = new System.Drawing.Point(1038, 12);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Text = "Cancel"; // the icons are blank placeholders
			this.btn_Cancel.Size = new System.Drawing.Size(85, 38);
			this.btn_Cancel.TabIndex = 26;
			this.btn_Cancel.UseVisualStyleBackColor = false;
			// 
			// gb_NumberFormat
			// 
			this.gb_NumberFormat.BackColor = System.Drawing.Color.White;
			this.gb_NumberFormat.Controls.Add(this.rbt_TailingSpace);
			this.gb_NumberFormat.Controls.Add(this.rbt_LeadSpace);
			this.gb_NumberFormat.Controls.Add(this.rbt_LeadZeros);
			this.gb_NumberFormat.Controls.Add(this.cbx_NumberSpace);
			this.gb_NumberFormat.Controls.Add(this.nud_NumberSpace);
			this.gb_NumberFormat.ForeColor = System.Drawing.Color.Black;
			this.gb_NumberFormat.Location = new System.Drawing.Point(576, 57);
			this.gb_NumberFormat.Name = "gb_NumberFormat";
			this.gb_NumberFormat.Size = new System.Drawing.Size(568, 205);
			this.gb_NumberFormat.TabIndex = 19;
			this.gb_NumberFormat.TabStop = false;
			this.gb_NumberFormat.Text = "Number Format";
			// 
			// rbt_TailingSpace
			// 
			this.rbt_TailingSpace.AutoSize = true;
			this.rbt_TailingSpace.BackColor = System.Drawing.Color.White;
			this.rbt_TailingSpace.Enabled = false;
			this.rbt_TailingSpace.ForeColor = System.Drawing.Color.Black;
			this.rbt_TailingSpace.Location = new System.Drawing.Point(16, 97);
			this.rbt_TailingSpace.Name = "rbt_TailingSpace";
			this.rbt_TailingSpace.Size = new System.Drawing.Size(155, 22);
			this.rbt_TailingSpace.TabIndex = 25;
			this.rbt_TailingSpace.Text = "Add tailing spaces";
			this.rbt_TailingSpace.UseVisualStyleBackColor = false;
			this.rbt_TailingSpace.Visible = false;
			// 
			// rbt_LeadSpace
			// 
			this.rbt_LeadSpace.AutoSize = true;
			this.rbt_LeadSpace.BackColor = System.Drawing.Color.White;
			this.rbt_LeadSpace.ForeColor = System.Drawing.Color.Black;
			this.rbt_LeadSpace.Location = new System.Drawing.Point(358, 56);
			this.rbt_LeadSpace.Name = "rbt_LeadSpace";
			this.rbt_LeadSpace.Size = new System.Drawing.Size(161, 22);
			this.rbt_LeadSpace.TabIndex = 24;
			this.rbt_LeadSpace.Text = "Add spaces to lead";
			this.rbt_LeadSpace.UseVisualStyleBackColor = false;
			// 
			// rbt_LeadZeros
			// 
			this.rbt_LeadZeros.AutoSize = true;
			this.rbt_LeadZeros.BackColor = System.Drawing.Color.White;
			this.rbt_LeadZeros.Checked = true;
			this.rbt_LeadZeros.ForeColor = System.Drawing.Color.Black;
			this.rbt_LeadZeros.Location = new System.Drawing.Point(16, 56);
			this.rbt_LeadZeros.Name = "rbt_LeadZeros";
			this.rbt_LeadZeros.Size = new System.Drawing.Size(148, 22);
			this.rbt_LeadZeros.TabIndex = 23;
			this.rbt_LeadZeros.TabStop = true;
			this.rbt_LeadZeros.Text = "Add zeros to lead";
			this.rbt_LeadZeros.UseVisualStyleBackColor = false;
			// 
			// cbx_NumberSpace
			// 
			this.cbx_NumberSpace.AutoSize = true;
			this.cbx_NumberSpace.BackColor = System.Drawing.Color.White;
			this.cbx_NumberSpace.Checked = true;
			this.cbx_NumberSpace.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbx_NumberSpace.Enabled = false;
			this.cbx_NumberSpace.ForeColor = System.Drawing.Color.Black;
			this.cbx_NumberSpace.Location = new System.Drawing.Point(17, 18);
			this.cbx_NumberSpace.Name = "cbx_NumberSpace";
			this.cbx_NumberSpace.Size = new System.Drawing.Size(208, 22);
			this.cbx_NumberSpace.TabIndex = 21;
			this.cbx_NumberSpace.Text = "Minimum Number Length :";
			this.cbx_NumberSpace.UseVisualStyleBackColor = false;
			// 
			// nud_NumberSpace
			// 
			this.nud_NumberSpace.BackColor = System.Drawing.Color.White;
			this.nud_NumberSpace.ForeColor = System.Drawing.Color.Black;
			this.nud_NumberSpace.Location = new System.Drawing.Point(359, 17);
			this.nud_NumberSpace.Name = "nud_NumberSpace";
			this.nud_NumberSpace.Size = new System.Drawing.Size(124, 26);
			this.nud_NumberSpace.TabIndex = 22;
			// 
			// btn_OK
			// 
			this.btn_OK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btn_OK.ForeColor = System.Drawing.Color.Black;
			this.btn_OK.Image = Printer.Controller.Properties.Resources.check;
			this.btn_OK.Location = new System.Drawing.Point(939, 12);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Text = "OK";
			this.btn_OK.Size = new System.Drawing.Size(93, 38);
			this.btn_OK.TabIndex = 20;
			this.btn_OK.UseVisualStyleBackColor = false;
			// 
			// gb_NumberAlphaRange
			// 
			this.gb_NumberAlphaRange.BackColor = System.Drawing.Color.White;
			this.gb_NumberAlphaRange.Controls.Add(this.label2);
			this.gb_NumberAlphaRange.Controls.Add(this.label15);
			this.gb_NumberAlphaRange.Controls.Add(this.label1);
			this.gb_NumberAlphaRange.Controls.Add(this.txt_Decrease);
			this.gb_NumberAlphaRange.Controls.Add(this.txt_Increase);
			this.gb_NumberAlphaRange.Controls.Add(this.rbt_Decrease);
			this.gb_NumberAlphaRange.Controls.Add(this.nud_EndValue);
			this.gb_NumberAlphaRange.Controls.Add(this.rbt_Increase);
			this.gb_NumberAlphaRange.Controls.Add(this.nud_Repeat);
			this.gb_NumberAlphaRange.Controls.Add(this.nud_Step);
			this.gb_NumberAlphaRange.ForeColor = System.Drawing.Color.Black;
			this.gb_NumberAlphaRange.Location = new System.Drawing.Point(8, 57);
			this.gb_NumberAlphaRange.Name = "gb_NumberAlphaRange";
			this.gb_NumberAlphaRange.Size = new System.Drawing.Size(559, 205);
			this.gb_NumberAlphaRange.TabIndex = 18;
			this.gb_NumberAlphaRange.TabStop = false;
			this.gb_NumberAlphaRange.Text = "Numeric / Alphabetic Range";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(6, 135);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 18);
			this.label2.TabIndex = 22;
			this.label2.Text = "Reset";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.White;
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(269, 102);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(59, 18);
			this.label15.TabIndex = 22;
			this.label15.Text = "Repeat";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(6, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 18);
			this.label1.TabIndex = 22;
			this.label1.Text = "Step";
			// 
			// txt_Decrease
			// 
			this.txt_Decrease.BackColor = System.Drawing.Color.White;
			this.txt_Decrease.ForeColor = System.Drawing.Color.Black;
			this.txt_Decrease.Location = new System.Drawing.Point(272, 56);
			this.txt_Decrease.MaxLength = 10;
			this.txt_Decrease.Name = "txt_Decrease";
			this.txt_Decrease.Size = new System.Drawing.Size(195, 26);
			this.txt_Decrease.TabIndex = 18;
			// 
			// txt_Increase
			// 
			this.txt_Increase.BackColor = System.Drawing.Color.White;
			this.txt_Increase.ForeColor = System.Drawing.Color.Black;
			this.txt_Increase.Location = new System.Drawing.Point(272, 25);
			this.txt_Increase.MaxLength = 10;
			this.txt_Increase.Name = "txt_Increase";
			this.txt_Increase.Size = new System.Drawing.Size(195, 26);
			this.txt_Increase.TabIndex = 17;
			this.txt_Increase.Text = "1";
			// 
			// rbt_Decrease
			// 
			this.rbt_Decrease.AutoSize = true;
			this.rbt_Decrease.BackColor = System.Drawing.Color.White;
			this.rbt_Decrease.ForeColor = System.Drawing.Color.Black;
			this.rbt_Decrease.Location = new System.Drawing.Point(9, 59);
			this.rbt_Decrease.Name = "rbt_Decrease";
			this.rbt_Decrease.Size = new System.Drawing.Size(136, 22);
			this.rbt_Decrease.TabIndex = 18;
			this.rbt_Decrease.Text = "Decrease From";
			this.rbt_Decrease.UseVisualStyleBackColor = false;
			// 
			// nud_EndValue
			// 
			this.nud_EndValue.BackColor = System.Drawing.Color.White;
			this.nud_EndValue.ForeColor = System.Drawing.Color.Black;
			this.nud_EndValue.Location = new System.Drawing.Point(141, 133);
			this.nud_EndValue.Maximum = new decimal(new int[] {
			2000000000,
			0,
			0,
			0});
			this.nud_EndValue.Name = "nud_EndValue";
			this.nud_EndValue.Size = new System.Drawing.Size(107, 26);
			this.nud_EndValue.TabIndex = 20;
			this.nud_EndValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; // mono draws right-aligned digits under the arrows
			this.nud_EndValue.Value = new decimal(new int[] {
			999,
			0,
			0,
			0});
			// 
			// rbt_Increase
			// 
			this.rbt_Increase.AutoSize = true;
			this.rbt_Increase.BackColor = System.Drawing.Color.White;
			this.rbt_Increase.Checked = true;
			this.rbt_Increase.ForeColor = System.Drawing.Color.Black;
			this.rbt_Increase.Location = new System.Drawing.Point(9, 26);
			this.rbt_Increase.Name = "rbt_Increase";
			this.rbt_Increase.Size = new System.Drawing.Size(126, 22);
			this.rbt_Increase.TabIndex = 17;
			this.rbt_Increase.TabStop = true;
			this.rbt_Increase.Text = "Increase From";
			this.rbt_Increase.UseVisualStyleBackColor = false;
			// 
			// nud_Repeat
			// 
			this.nud_Repeat.BackColor = System.Drawing.Color.White;
			this.nud_Repeat.ForeColor = System.Drawing.Color.Black;
			this.nud_Repeat.Location = new System.Drawing.Point(390, 98);
			this.nud_Repeat.Maximum = new decimal(new int[] {
			2000000000,
			0,
			0,
			0});
			this.nud_Repeat.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nud_Repeat.Name = "nud_Repeat";
			this.nud_Repeat.Size = new System.Drawing.Size(77, 26);
			this.nud_Repeat.TabIndex = 19;
			this.nud_Repeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.nud_Repeat.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// nud_Step
			// 
			this.nud_Step.BackColor = System.Drawing.Color.White;
			this.nud_Step.ForeColor = System.Drawing.Color.Black;
			this.nud_Step.Location = new System.Drawing.Point(141, 96);
			this.nud_Step.Maximum = new decimal(new int[] {
			2000000000,
			0,
			0,
			0});
			this.nud_Step.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nud_Step.Name = "nud_Step";
			this.nud_Step.Size = new System.Drawing.Size(107, 26);
			this.nud_Step.TabIndex = 19;
			this.nud_Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.nud_Step.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// frm_AddCounter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1150, 290);
			this.ControlBox = false;
			this.Controls.Add(this.gb_VariableBarcode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_AddCounter";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Add Counter";
			this.gb_VariableBarcode.ResumeLayout(false);
			this.gb_NumberFormat.ResumeLayout(false);
			this.gb_NumberFormat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_NumberSpace)).EndInit();
			this.gb_NumberAlphaRange.ResumeLayout(false);
			this.gb_NumberAlphaRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_EndValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Repeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Step)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
		private void InitEvents()
		{
			btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
			btn_OK.Click += new EventHandler(btn_OK_Click);
			Load += new EventHandler(frm_AddCounter_Load);
			txt_Decrease.Leave += new EventHandler(txt_Decrease_Leave);
			txt_Increase.Leave += new EventHandler(txt_Increase_Leave);
			nud_Step.Leave += new EventHandler(nud_Step_Leave);
			nud_Repeat.Leave += new EventHandler(nud_Repeat_Leave);
			nud_EndValue.Leave += new EventHandler(nud_EndValue_Leave);
			txt_Decrease.KeyPress += new KeyPressEventHandler(txt_increase_decrease_Keypress);
			txt_Increase.KeyPress += new KeyPressEventHandler(txt_increase_decrease_Keypress);
			rbt_Increase.CheckedChanged += new EventHandler(rbt_Increase_CheckedChanged);
			rbt_Decrease.CheckedChanged += new EventHandler(rbt_Decrease_CheckedChanged);
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			Close(); // Close, not Dispose, ends ShowDialog and re-enables the owner under mono
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			var curPos = frmInsert.rich_TextContent.SelectionStart;
			try {
				string repeat, caseStr;
                repeat = "";
                caseStr = "";
				if (rbt_TailingSpace.Checked)
					repeat = "N";
				else if (rbt_LeadSpace.Checked)
					repeat = "S";
				else if (rbt_LeadZeros.Checked)
					repeat = "Z";

				if (rbt_Increase.Checked)
					caseStr = "I";
				else
					caseStr = "D";

				string[] delimiters = new string[] { "<<", ">>", "_" };
				string[] words = selectString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
				int index = frmInsert.rich_TextContent.SelectionStart;
				// The start value is read before the selection is removed, so a bad one leaves the text as it was.
				Convert.ToInt32(words[0] == "COUNTERR" && rbt_Increase.Checked ? txt_Increase.Text : txt_Decrease.Text);

				frmInsert.rich_TextContent.Text = frmInsert.rich_TextContent.Text.Remove(index, frmInsert.rich_TextContent.SelectionLength);

                if (words[0] == "COUNTERR" && rbt_Increase.Checked) {
                    frmInsert.rich_TextContent.Text = frmInsert.rich_TextContent.Text.Insert(index, "<<" + words[0] + "_C_" +Convert.ToInt32(txt_Increase.Text) + "_"
                + Convert.ToInt32(nud_EndValue.Value) + "_"
                + Convert.ToInt32(nud_Step.Value) + "_"
                + Convert.ToInt32(nud_Repeat.Value) + "_"
                    + nud_NumberSpace.Value + "_"
                    + repeat + "_"
                    + caseStr + ">>");
                    var result = frmInsert.listStr;
                    result.Add("<<" + words[0] + "_C_" + Convert.ToInt32(txt_Increase.Text) + "_"
                + Convert.ToInt32(nud_EndValue.Value) + "_"
                + Convert.ToInt32(nud_Step.Value) + "_"
                + Convert.ToInt32(nud_Repeat.Value) + "_"
                    + nud_NumberSpace.Value + "_"
                    + repeat + "_"
                    + caseStr + ">>");
                } else
                {
                    frmInsert.rich_TextContent.Text = frmInsert.rich_TextContent.Text.Insert(index, "<<" + words[0] + "_C_" +Convert.ToInt32(txt_Decrease.Text) + "_"
                + Convert.ToInt32(nud_EndValue.Value) + "_"
                + Convert.ToInt32(nud_Step.Value) + "_"
                + Convert.ToInt32(nud_Repeat.Value) + "_"
                    + nud_NumberSpace.Value + "_"
                    + repeat + "_"
                    + caseStr + ">>");
                    var result = frmInsert.listStr;
                    result.Add("<<" + words[0] + "_C_" + Convert.ToInt32(txt_Decrease.Text) + "_"
                + Convert.ToInt32(nud_EndValue.Value) + "_"
                + Convert.ToInt32(nud_Step.Value) + "_"
                + Convert.ToInt32(nud_Repeat.Value) + "_"
                    + nud_NumberSpace.Value + "_"
                    + repeat + "_"
                    + caseStr + ">>");
                }
				
                frmInsert.regexStr = "(" + string.Join("|",
                frmInsert.listStr.ToArray()) + ")";
				 dataField_Ctrl.rtb_TextChanged(frmInsert.rich_TextContent, frmInsert.regexStr, frmInsert.listStr);
				frmInsert.rich_TextContent.Update();
				Close();
				
			} catch (Exception) {
				MessageBox.Show(Program.interfaceLanguage.updateString("AddCounterError"));
			}
		}

		void frm_AddCounter_Load(object sender, EventArgs e)
		{
			UpdateInterface();
            txt_Decrease.Enabled = false;
		}

		void txt_Increase_Leave(object sender, EventArgs e)
		{
			if (txt_Increase.Text != "" && Common.ShareFunctions.IsNumber(txt_Increase.Text)) {
				 if(Convert.ToInt64(txt_Increase.Text) > 2000000000)
                {
                    txt_Increase.Text = "2000000000";
                    int olInd = Convert.ToInt32(txt_Increase.Text);
                    int oldEnd = Convert.ToInt32(nud_EndValue.Value);
                    nud_EndValue.Value = Convert.ToInt32(txt_Increase.Text);
                } else
                {
                    int olInd = Convert.ToInt32(txt_Increase.Text);
                    int oldEnd = Convert.ToInt32(nud_EndValue.Value);
                    nud_EndValue.Value = olInd > oldEnd ? olInd : oldEnd;
                }
				
			} else {
				txt_Increase.Text = "";
			}
		}

		void txt_Decrease_Leave(object sender, EventArgs e)
		{
			if (txt_Decrease.Text != "" && Common.ShareFunctions.IsNumber(txt_Decrease.Text)) {
                if (Convert.ToInt64(txt_Decrease.Text) > 2000000000)
                {
                    txt_Decrease.Text = "2000000000";
                }
                else
                {
                    if (Convert.ToInt64(txt_Decrease.Text) == 0)
                        txt_Decrease.Text = "1";
                    int olDec = Convert.ToInt32(txt_Decrease.Text);
                    int oldEnd = Convert.ToInt32(nud_EndValue.Value);
                    int oldStep = Convert.ToInt32(nud_Step.Value);
                    int olRepeat = Convert.ToInt32(nud_Repeat.Value);
                    nud_EndValue.Value = oldEnd > olDec ? olDec : oldEnd;
                    nud_Repeat.Value = olRepeat > olDec ? olDec : olRepeat;
                    nud_Step.Value = oldStep > olDec ? olDec : oldStep;
                }
					
			} else {
				txt_Decrease.Text = "";
			}
		}
		void nud_Step_Leave(object sender, EventArgs e)
		{
			try
			{
				if (rbt_Increase.Checked) {
					nud_Step.Value = nud_Step.Value > nud_EndValue.Value ? nud_EndValue.Value : nud_Step.Value;
				}else if (rbt_Decrease.Checked)
				{
					if (txt_Decrease.Text != "") {
						nud_Step.Value = nud_Step.Value > Convert.ToDecimal(txt_Decrease.Text) ? Convert.ToDecimal(txt_Decrease.Text) : nud_Step.Value;
					}
				}
			}
			catch(Exception ex)
			{
				   MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Common.ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", Common.ShareValues.userLogin);
			}
			
		}
		void nud_Repeat_Leave(object sender, EventArgs e)
		{
			try
			{
				var olRepeat = nud_Repeat.Value;
				var curEndValue = nud_EndValue.Value;
				if (rbt_Increase.Checked) {
					nud_Repeat.Value = olRepeat > curEndValue ? curEndValue : olRepeat;
				}else if (rbt_Decrease.Checked)
				{
					if (txt_Decrease.Text != "") {
						var curDec = Convert.ToDecimal(txt_Decrease.Text);
						nud_Repeat.Value = olRepeat > curDec ? curDec : olRepeat;
					}
				}
			}catch(Exception ex)
			{
				   MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Common.ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", Common.ShareValues.userLogin);
			}
		}
		void nud_EndValue_Leave(object sender, EventArgs e)
		{
			try
			{
				var curRepeat = nud_Repeat.Value;
				var curEndValue = nud_EndValue.Value;
				var curStp = nud_Step.Value;
				if (rbt_Increase.Checked) {
                    // if end value is 0 then set the value = 1 to make sure the step > 0
                    if (nud_EndValue.Value == 0)
                        curEndValue = nud_EndValue.Value = 1;
                    
					nud_Repeat.Value = curRepeat > curEndValue ? curEndValue : curRepeat;
					nud_Step.Value = curStp > curEndValue ? curEndValue : curStp;
                    nud_EndValue.Value = curEndValue > Convert.ToDecimal(txt_Increase.Text) ? curEndValue : Convert.ToDecimal(txt_Increase.Text);

				}else if (rbt_Decrease.Checked)
				{
					if (txt_Decrease.Text != "") {
						var curDec = Convert.ToDecimal(txt_Decrease.Text);
						nud_Repeat.Value = curRepeat > curDec ? curDec : curRepeat;
						nud_Step.Value = curStp > curDec ? curDec : curStp;
						nud_EndValue.Value = curEndValue > curDec ? curDec : curEndValue;
					}
				}
			}catch(Exception ex)
			{
				   MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Common.ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", Common.ShareValues.userLogin);
			}
		}

		void txt_increase_decrease_Keypress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }
        void rbt_Increase_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt_Increase.Checked)
            {
                txt_Increase.Enabled = true;
                txt_Decrease.Enabled = false;
                txt_Increase.Focus();
            } else
            {
                txt_Increase.Enabled = false;
                txt_Decrease.Enabled = true;
                txt_Decrease.Focus();
            }
        }
        void rbt_Decrease_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt_Decrease.Checked)
            {
                txt_Increase.Enabled = false;
                txt_Decrease.Enabled = true;
                txt_Decrease.Focus();
            }
           
        }
		private frm_Insert frmInsert;
		private FieldBlock_Model datafield_Model;
		
		public Image fieldbarcode24;
		private Barcode_Model barcode_Model;
        public GroupBox gb_VariableBarcode;
        public GroupBox gb_NumberFormat;
        public RadioButton rbt_TailingSpace;
        public RadioButton rbt_LeadSpace;
        public RadioButton rbt_LeadZeros;
        public CheckBox cbx_NumberSpace;
        public NumericUpDown nud_NumberSpace;
        public GroupBox gb_NumberAlphaRange;
        public Label label2;
        public Label label15;
        public Label label1;
        public TextBox txt_Decrease;
        public TextBox txt_Increase;
        public RadioButton rbt_Decrease;
        public NumericUpDown nud_EndValue;
        public RadioButton rbt_Increase;
        public NumericUpDown nud_Repeat;
        public NumericUpDown nud_Step;
        private Button btn_OK;
        private Button btn_Cancel;
		private FieldBlock_Ctrl dataField_Ctrl = new FieldBlock_Ctrl();
        private string selectString = "";
        private System.ComponentModel.IContainer components = null;

        public frm_AddCounter(frm_Insert f, string selectString)
        {
            InitializeComponent();
            InitEvents();
            frmInsert = f;
            this.selectString = "<<COUNTERR>>";
        }

        public void UpdateInterface()
        {
            gb_VariableBarcode.Text = Program.interfaceLanguage.updateString("Serialnumber");
            gb_NumberAlphaRange.Text = Program.interfaceLanguage.updateString("Alphabetrange");
            rbt_Increase.Text = Program.interfaceLanguage.updateString("Increasefrom");
            rbt_Decrease.Text = Program.interfaceLanguage.updateString("Decreasefrom");
            label1.Text = Program.interfaceLanguage.updateString("Step");
            label15.Text = Program.interfaceLanguage.updateString("Repeat");
            label2.Text = Program.interfaceLanguage.updateString("Quantity");
            gb_NumberFormat.Text = Program.interfaceLanguage.updateString("Numberformat");
            cbx_NumberSpace.Text = Program.interfaceLanguage.updateString("Minimumnumberlenth");
            rbt_LeadZeros.Text = Program.interfaceLanguage.updateString("addzerotolead");
            rbt_LeadSpace.Text = Program.interfaceLanguage.updateString("addspacetolead");
            rbt_TailingSpace.Text = Program.interfaceLanguage.updateString("alltailingspace");
        }
    }
}
