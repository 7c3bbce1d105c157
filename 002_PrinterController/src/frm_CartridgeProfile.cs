/*
 * Edits a cartridge profile held in five static integers: an ink type (0 for water, 1 for solvent)
 * and a voltage and fire pulse width for each ink type, each stored in tenths. Load_Cartridge
 * fills the statics from Cartridge.xml under the application folder. The constructor and Load
 * event then show the pair for the current ink type in two drop-down lists and tick the matching
 * radio button. Switching the radio button swaps the shown pair, and the OK button runs
 * Save_Cartridge, which rewrites the whole file before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Data.SqlClient;

namespace Printer.Controller
{
    public class frm_CartridgeProfile : Form
    {
        Frm_Main frm; 
        /// <summary>
        /// Static, so every instance and any other caller share the last loaded or chosen values;
        /// the radio handlers set 0 for water and 1 for solvent.
        /// </summary>
        public static int Ink_Type = 0;
        /// <summary>
        /// Voltages and pulse widths are kept in tenths, so 118 stands for the "11.8" list entry
        /// and 24 for "2.4".
        /// </summary>
        public static int C_Voltage = 0;
        public static int C_FirePulse = 0;
        public static int S_Voltage = 0;
        public static int S_FirePulse = 0;
        public void UpdateInterface()
        {
        }

        public frm_CartridgeProfile(Frm_Main f)
        {
            InitializeComponent();
            UpdateInterface();
            frm = f;

            // Load_Cartridge catches nothing, so a missing or malformed Cartridge.xml throws out
            // of the constructor.
            Load_Cartridge();


            if (Ink_Type == 0)
            {
                // Dividing by 10 as a decimal and formatting with "#.0" rebuilds the list text,
                // e.g. 118 becomes 11.8 and then "11.8", which selects the item with that text.
                cbx_Voltage.SelectedItem = (Convert.ToDecimal(C_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                cbx_FirePulse.SelectedItem = ((Decimal)C_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
            }
            else
            {
                cbx_Voltage.SelectedItem = (Convert.ToDecimal(S_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                cbx_FirePulse.SelectedItem = ((Decimal)S_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
            }
        }

        private void frm_CartridgeProfile_Load(object sender, EventArgs e)
        {
            // Reads the file again, so the radio button reflects the ink type on disk when the
            // form loads.
            Load_Cartridge();
            
            if (Ink_Type == 0)
            {
                // The designer already checks Water, so this raises no CheckedChanged and the
                // combos keep the values the constructor selected.
                this.rd_btn_Water.Checked = true;
            }
            if (Ink_Type == 1)
            {
                // Checking Solvent unchecks Water and raises Solvent's CheckedChanged, which sets
                // Ink_Type to 1 and shows the solvent pair.
                this.rd_btn_Solvent.Checked = true;
            }
        }

        /// <summary>
        /// Writes all five settings. Only the pair for the checked ink type is taken from the
        /// combos and converted back to tenths (e.g. "2.4" × 10 = 24); the other pair is written
        /// unchanged from the statics.
        /// </summary>
        public void Save_Cartridge()
        {

            try
            {
                // A null encoding makes XmlTextWriter write UTF-8; the file is created or
                // overwritten.
                XmlTextWriter xtw = new XmlTextWriter(Application.StartupPath + "\\XML_File\\Cartridge.xml", null);
                xtw.WriteStartDocument();
                xtw.WriteStartElement("Cartridge");
                xtw.WriteStartElement("InkType", "");
                // Ink_Type is the value the radio handlers last set, not something read from a
                // combo.
                xtw.WriteString(Ink_Type.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("Voltage", "");

                if (this.rd_btn_Water.Checked == true)
                {
                    C_Voltage = Convert.ToInt32(Convert.ToDecimal(cbx_Voltage.SelectedItem.ToString(), CultureInfo.InvariantCulture) * 10);
                }
                xtw.WriteString(C_Voltage.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("FirePulse", "");

                if (this.rd_btn_Water.Checked == true)
                {
                    C_FirePulse = Convert.ToInt32(Convert.ToDecimal(cbx_FirePulse.SelectedItem.ToString(), CultureInfo.InvariantCulture) * 10);
                }
                xtw.WriteString(C_FirePulse.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("SVoltage", "");

                if (this.rd_btn_Solvent.Checked == true)
                {
                    S_Voltage = Convert.ToInt32(Convert.ToDecimal(cbx_Voltage.SelectedItem.ToString(), CultureInfo.InvariantCulture) * 10);
                }
                xtw.WriteString(S_Voltage.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("SFirePulse", "");

                if (this.rd_btn_Solvent.Checked == true)
                {
                    S_FirePulse = Convert.ToInt32(Convert.ToDecimal(cbx_FirePulse.SelectedItem.ToString(), CultureInfo.InvariantCulture) * 10);
                }
                xtw.WriteString(S_FirePulse.ToString());
                xtw.WriteEndElement();


                xtw.WriteEndDocument();
                xtw.Close();
               
            }
            catch (Exception ex)
            {
                // Any failure, such as an empty selection making SelectedItem null, is only
                // logged, so the method returns normally and the OK handler still closes the form.
                Frm_Main.WriteLogInformation("EventLog.xml", ex.Message.ToString(), "");
            }

        }

        /// <summary>
        /// Being static, it can run without a form instance. It streams the file, and for each
        /// element named InkType, Voltage, FirePulse, SVoltage or SFirePulse it parses the text as
        /// an integer. An absent element leaves its static unchanged, and non-numeric text throws a
        /// FormatException out of the method.
        /// </summary>
        public static void Load_Cartridge()
        {
            string sXML = Application.StartupPath + "\\XML_File\\Cartridge.xml";
            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;
            // Loading the whole document first means a missing or malformed file throws here,
            // before the reader opens.
            xmldoc.Load(sXML);
            System.Xml.XmlTextReader DataReader = new System.Xml.XmlTextReader(sXML);
            DataReader.XmlResolver = null;

            while (DataReader.Read())
            {
                System.Xml.XmlNodeType nType = DataReader.NodeType;
                if (nType == System.Xml.XmlNodeType.Element)
                {
                    string s = "";
                    if (DataReader.Name == "InkType")
                    {
                        // ReadString returns the element's text and leaves the reader on its end
                        // tag, so the later name checks in this pass do not match.
                        s = DataReader.ReadString();
                        Ink_Type = Convert.ToInt32(s);

                    }

                    if (DataReader.Name == "Voltage")
                    {
                        s = DataReader.ReadString();
                        C_Voltage = Convert.ToInt32(s);

                    }

                    if (DataReader.Name == "FirePulse")
                    {
                        s = DataReader.ReadString();
                        C_FirePulse = Convert.ToInt32(s);
                    }

                    if (DataReader.Name == "SVoltage")
                    {
                        S_Voltage = Convert.ToInt32(DataReader.ReadString());
                    }

                    if (DataReader.Name == "SFirePulse")
                    {
                        S_FirePulse = Convert.ToInt32(DataReader.ReadString());
                    }
                }
            }
            DataReader.Close();
        }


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
        /// Both lists use the DropDownList style, so only the listed strings can be chosen:
        /// voltages from 5.8 to 12.0 and pulse widths from 1.2 to 2.8, both in steps of 0.2. Water
        /// starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rd_btn_Solvent = new System.Windows.Forms.RadioButton();
            this.rd_btn_Water = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_FirePulse = new System.Windows.Forms.ComboBox();
            this.cbx_Voltage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_TypeData = new System.Windows.Forms.Label();
            this.btn_OKSerial = new System.Windows.Forms.Button();
            this.btn_CancelSerial = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.rd_btn_Solvent);
            this.groupBox1.Controls.Add(this.rd_btn_Water);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbx_FirePulse);
            this.groupBox1.Controls.Add(this.cbx_Voltage);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lbl_TypeData);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(2, 46);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(584, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rd_btn_Solvent
            // 
            this.rd_btn_Solvent.AutoSize = true;
            this.rd_btn_Solvent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rd_btn_Solvent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_btn_Solvent.ForeColor = System.Drawing.Color.Black;
            this.rd_btn_Solvent.Location = new System.Drawing.Point(486, 62);
            this.rd_btn_Solvent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rd_btn_Solvent.Name = "rd_btn_Solvent";
            this.rd_btn_Solvent.Size = new System.Drawing.Size(77, 22);
            this.rd_btn_Solvent.TabIndex = 8;
            this.rd_btn_Solvent.Text = "Solvent";
            this.rd_btn_Solvent.UseVisualStyleBackColor = false;
            this.rd_btn_Solvent.CheckedChanged += new System.EventHandler(this.rd_btn_Solvent_CheckedChanged);
            // 
            // rd_btn_Water
            // 
            this.rd_btn_Water.AutoSize = true;
            this.rd_btn_Water.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rd_btn_Water.Checked = true;
            this.rd_btn_Water.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd_btn_Water.ForeColor = System.Drawing.Color.Black;
            this.rd_btn_Water.Location = new System.Drawing.Point(350, 62);
            this.rd_btn_Water.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rd_btn_Water.Name = "rd_btn_Water";
            this.rd_btn_Water.Size = new System.Drawing.Size(68, 22);
            this.rd_btn_Water.TabIndex = 7;
            this.rd_btn_Water.TabStop = true;
            this.rd_btn_Water.Text = "Water";
            this.rd_btn_Water.UseVisualStyleBackColor = false;
            this.rd_btn_Water.CheckedChanged += new System.EventHandler(this.rd_btn_Water_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(72, 64);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ink Type";
            // 
            // cbx_FirePulse
            // 
            this.cbx_FirePulse.BackColor = System.Drawing.Color.White;
            this.cbx_FirePulse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_FirePulse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx_FirePulse.ForeColor = System.Drawing.Color.Black;
            this.cbx_FirePulse.FormattingEnabled = true;
            this.cbx_FirePulse.Items.AddRange(new object[] {
            "1.2",
            "1.4",
            "1.6",
            "1.8",
            "2.0",
            "2.2",
            "2.4",
            "2.6",
            "2.8"});
            this.cbx_FirePulse.Location = new System.Drawing.Point(350, 151);
            this.cbx_FirePulse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbx_FirePulse.Name = "cbx_FirePulse";
            this.cbx_FirePulse.Size = new System.Drawing.Size(214, 26);
            this.cbx_FirePulse.TabIndex = 5;
            this.cbx_FirePulse.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // cbx_Voltage
            // 
            this.cbx_Voltage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx_Voltage.BackColor = System.Drawing.Color.White;
            this.cbx_Voltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Voltage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx_Voltage.ForeColor = System.Drawing.Color.Black;
            this.cbx_Voltage.FormattingEnabled = true;
            this.cbx_Voltage.Items.AddRange(new object[] {
            "5.8",
            "6.0",
            "6.2",
            "6.4",
            "6.6",
            "6.8",
            "7.0",
            "7.2",
            "7.4",
            "7.6",
            "7.8",
            "8.0",
            "8.2",
            "8.4",
            "8.6",
            "8.8",
            "9.0",
            "9.2",
            "9.4",
            "9.6",
            "9.8",
            "10.0",
            "10.2",
            "10.4",
            "10.6",
            "10.8",
            "11.0",
            "11.2",
            "11.4",
            "11.6",
            "11.8",
            "12.0"});
            this.cbx_Voltage.Location = new System.Drawing.Point(350, 103);
            this.cbx_Voltage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbx_Voltage.Name = "cbx_Voltage";
            this.cbx_Voltage.Size = new System.Drawing.Size(214, 26);
            this.cbx_Voltage.TabIndex = 4;
            this.cbx_Voltage.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(72, 154);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 18);
            this.label1.TabIndex = 3;
            this.label1.Text = "Fire pulse width (us)";
            // 
            // lbl_TypeData
            // 
            this.lbl_TypeData.AutoSize = true;
            this.lbl_TypeData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_TypeData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TypeData.ForeColor = System.Drawing.Color.Black;
            this.lbl_TypeData.Location = new System.Drawing.Point(72, 106);
            this.lbl_TypeData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_TypeData.Name = "lbl_TypeData";
            this.lbl_TypeData.Size = new System.Drawing.Size(87, 18);
            this.lbl_TypeData.TabIndex = 2;
            this.lbl_TypeData.Text = "Voltage (V)";
            // 
            // btn_OKSerial
            // 
            this.btn_OKSerial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OKSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OKSerial.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_OKSerial.ForeColor = System.Drawing.Color.White;
            this.btn_OKSerial.Image = global::Printer.Controller.Properties.Resources.check;
            this.btn_OKSerial.Location = new System.Drawing.Point(470, 0);
            this.btn_OKSerial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_OKSerial.Name = "btn_OKSerial";
            this.btn_OKSerial.Size = new System.Drawing.Size(44, 44);
            this.btn_OKSerial.TabIndex = 13;
            this.btn_OKSerial.UseVisualStyleBackColor = false;
            this.btn_OKSerial.Click += new System.EventHandler(this.btn_OKSerial_Click);
            // 
            // btn_CancelSerial
            // 
            this.btn_CancelSerial.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CancelSerial.Image = global::Printer.Controller.Properties.Resources.Close2;
            this.btn_CancelSerial.Location = new System.Drawing.Point(543, 0);
            this.btn_CancelSerial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_CancelSerial.Name = "btn_CancelSerial";
            this.btn_CancelSerial.Size = new System.Drawing.Size(44, 44);
            this.btn_CancelSerial.TabIndex = 12;
            this.btn_CancelSerial.Click += new System.EventHandler(this.btn_CancelSerial_Click);
            // 
            // frm_CartridgeProfile
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(588, 312);
            this.ControlBox = false;
            this.Controls.Add(this.btn_OKSerial);
            this.Controls.Add(this.btn_CancelSerial);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CartridgeProfile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cartridge Profile";
            this.Load += new System.EventHandler(this.frm_CartridgeProfile_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public System.Windows.Forms.Label lbl_TypeData;
        public System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbx_FirePulse;
        public System.Windows.Forms.Button btn_OKSerial;
        public System.Windows.Forms.Button btn_CancelSerial;
        private System.Windows.Forms.RadioButton rd_btn_Solvent;
        private System.Windows.Forms.RadioButton rd_btn_Water;
        public System.Windows.Forms.Label label2;
        protected System.Windows.Forms.ComboBox cbx_Voltage;

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The values are saved before the form is closed. Closing ends the modal dialog (under
        /// mono, disposing it instead left the main form disabled).
        /// </summary>
        private void btn_OKSerial_Click(object sender, EventArgs e)
        {
            Save_Cartridge();
            Close();
        }

        private void btn_CancelSerial_Click(object sender, EventArgs e)
        {
            // Closes without writing the file. Ink_Type still keeps any value the radio buttons
            // set, because it is static and shared.
            Close();
        }

        /// <summary>
        /// Raised both when Water becomes checked and when it becomes unchecked; only the checked
        /// case does anything.
        /// </summary>
        private void rd_btn_Water_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_btn_Water.Checked)
            {
                Ink_Type = 0;

                // Ink_Type was just set to 0, so the water pair is shown.
                if (Ink_Type == 0)
                {
                    cbx_Voltage.SelectedItem = (Convert.ToDecimal(C_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                    cbx_FirePulse.SelectedItem = ((Decimal)C_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
                }
                else
                {
                    cbx_Voltage.SelectedItem = (Convert.ToDecimal(S_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                    cbx_FirePulse.SelectedItem = ((Decimal)S_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
                }
            }
        }

        private void rd_btn_Solvent_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_btn_Solvent.Checked)
            {
                // Ink_Type was just set to 1, so the else branch shows the solvent pair.
                Ink_Type = 1;

                if (Ink_Type == 0)
                {
                    cbx_Voltage.SelectedItem = (Convert.ToDecimal(C_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                    cbx_FirePulse.SelectedItem = ((Decimal)C_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
                }
                else
                {
                    cbx_Voltage.SelectedItem = (Convert.ToDecimal(S_Voltage) / 10).ToString("#.0", CultureInfo.InvariantCulture);
                    cbx_FirePulse.SelectedItem = ((Decimal)S_FirePulse / 10).ToString("#.0", CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Puts fixed defaults into the combos: 11.8 and 2.0 for InkType 0, and 7.0 and 2.4 for any
        /// other value. The statics and the file stay unchanged until Save_Cartridge runs.
        /// </summary>
        public void Set_Voltage_Fire(int InkType)
        {
            if (InkType == 0)
            {
                cbx_Voltage.Text = "11.8"; //Water
                cbx_FirePulse.Text = "2.0";
            }//-- Water
            else
            {
                cbx_Voltage.Text = "7.0"; //Solvent
                cbx_FirePulse.Text = "2.4";
            }// --- Solvent
        }
    }
}
