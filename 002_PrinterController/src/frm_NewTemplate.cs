/*
 * A dialog that collects a template name, a width and a height in a chosen unit, and applies them
 * to the main form's template picture box. The constructor that takes the main form wires the
 * event handlers and sets the height to 1.27. In "Edit" mode it also fills the width from the
 * current picture box. The two unit combo boxes are kept on the same index, and unitConvert always
 * names the unit the two text boxes are currently written in. On OK the values are scaled by
 * frm.ScaleS, converted to pixels and set as the picture box size. A log entry is then appended to
 * a file under Program.RootTempPath, and DialogResult closes the dialog.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;
using Printer.Controller.Common;
using System.Diagnostics;
using System.Xml;

namespace Printer.Controller
{
    public partial class frm_NewTemplate : Form
    {
        /// <summary>
        /// Main form passed to the second constructor; btn_OK_Click reads and writes it directly,
        /// so the dialog must be built through that constructor.
        /// </summary>
        private Frm_Main frm;

        //  **********Declare Variable for Unit Converter  ***********
       
       private UnitConverter.ConvertUnit unitConvert = UnitConverter.ConvertUnit.Centimeters;

       /// <summary>
       /// Builds the controls only: no handlers are attached, so the buttons, key filtering and
       /// unit conversion do nothing on a form made this way.
       /// </summary>
       public frm_NewTemplate()
       {
           InitializeComponent();
       }

       public frm_NewTemplate(Frm_Main f, String Status)
       {
           InitializeComponent();
           // InitEvent must run before Load fires, because it is what attaches
           // frm_NewTemplate_Load.
           InitEvent();

            Change_language();

            frm = f;
           
            Debug.Write(Thread.CurrentThread.CurrentCulture.NumberFormat);
            // The height box is read-only, so this value in centimeters, the initial unit, is the
            // height used unless a unit change converts it.
            txt_Height.Text = "" + 1.27;

            // Any other Status counts as a new template. For edit, the pixel width is divided by
            // ScaleS before conversion, e.g. a 400-pixel box at ScaleS 2 gives 200 pixels,
            // converted to centimeters and rounded to 2 decimals.
            if (Status=="Edit") {
                
                // **************convert size of current template and show it to textbox txtWidth ***************
                
                double convert = this.ConvertUOM(UnitConverter.ConvertUnit.Pixels, UnitConverter.ConvertUnit.Centimeters, f.picBox_Template.Width / f.ScaleS);
                txt_Width.Text = Math.Round(convert, 2).ToString();
               
                txt_Name.Text = frm.nameTemplate;
                // btn_OK_Click tells edit from new by this button text, and UpdateInterface leaves
                // btn_OK untouched, so this text survives Load.
                btn_OK.Text = Program.interfaceLanguage.updateString("Save");
                Text = Program.interfaceLanguage.updateString("Edit");
            }
            else
            {
                btn_OK.Text = "OK";
                Text = Program.interfaceLanguage.updateString("New");
            }
           
        }

        private void InitEvent()
        {
            // Both size boxes share one key filter, which stores its decimal-separator flag in
            // each box's own Tag.
            txt_Height.KeyPress += new KeyPressEventHandler(txt_Width_KeyPress);
            txt_Width.KeyPress += new KeyPressEventHandler(txt_Width_KeyPress);
            this.cbb_WidthUnit.SelectedIndexChanged += new System.EventHandler(this.cbb_WidthUnit_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.frm_NewTemplate_Load);
            this.cbb_Height.SelectedIndexChanged += new System.EventHandler(this.cbb_Height_SelectedIndexChanged);
            
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.txt_Width.Leave +=new EventHandler(txt_Width_Leave);
                     
        }

        /// <summary>
        /// Tag is read as a flag meaning a separator was already typed; a null Tag converts to
        /// false. Digits and Backspace always pass. The first '.' or ',' passes only when the box
        /// is not empty, and it sets the flag. Every other key is swallowed through e.Handled. When
        /// the flag is set and the text lacks either separator, the flag is also cleared back to
        /// false.
        /// </summary>
        private void txt_Width_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = sender as TextBox;
            Boolean check = Convert.ToBoolean(t.Tag);

            if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar == (char)Keys.Back))
            {
                
            }
            else if (((e.KeyChar == '.') || (e.KeyChar == ',')) && (check == false) && (t.Text != ""))
            {
                t.Tag = true;
            }
            else
            {
                if (check == true && ((t.Text.IndexOf(".") == -1) || (t.Text.IndexOf(",") == -1)))
                {
                    e.Handled = true;
                    t.Tag = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reads both old values before syncing cbb_Height. Syncing raises
        /// cbb_Height_SelectedIndexChanged, but the indices are then equal, so that handler skips
        /// its conversion and the values are converted only once here.
        /// </summary>
        private void cbb_WidthUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb_Height.SelectedIndex != cbb_WidthUnit.SelectedIndex)
            {
                double h = 1.27;
                // On a parse failure TryParse sets h to 0, replacing the 1.27 it was given.
                double.TryParse(txt_Height.Text, NumberStyles.Float,Thread.CurrentThread.CurrentCulture, out h);
  
                
                // An empty width is carried as 0 for the arithmetic, but the box is left empty
                // below rather than showing a converted 0.
                double w = txt_Width.Text != "" ? Convert.ToDouble(txt_Width.Text) : 0;
                cbb_Height.SelectedIndex = cbb_WidthUnit.SelectedIndex;
               
                //Converter from current unit to selected unit
                UnitConverter.ConvertUnit destination = (UnitConverter.ConvertUnit)Enum.Parse(typeof(UnitConverter.ConvertUnit), cbb_WidthUnit.Text);
 
                txt_Width.Text = txt_Width.Text != "" ? this.ConvertUOM(this.unitConvert, destination, w).ToString() : "";
                txt_Height.Text = this.ConvertUOM(this.unitConvert, destination, h).ToString();

                // Updated last, because both conversions above must start from the old unit.
                this.unitConvert = destination;
            }
        }

        /// <summary>
        /// Replaces the designer's item lists with enum names in the order Centimeters,
        /// Millimeters, Inches, Pixels. Index 0 then matches the initial unitConvert of
        /// Centimeters.
        /// </summary>
        private void frm_NewTemplate_Load(object sender, EventArgs e)
        {
            UpdateInterface();

            string[] Item = new string[] {UnitConverter.ConvertUnit.Centimeters.ToString(),
                                            UnitConverter.ConvertUnit.Millimeters.ToString(),
                                            UnitConverter.ConvertUnit.Inches.ToString(),
                                            UnitConverter.ConvertUnit.Pixels.ToString()                                                        
                                        };
            cbb_WidthUnit.DataSource = Item;
            cbb_Height.DataSource = Item;
            cbb_Height.SelectedIndex = 0;        
            cbb_WidthUnit.SelectedIndex = 0;
        }

        private void cbb_Height_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb_Height.SelectedIndex != cbb_WidthUnit.SelectedIndex)
            {
                double w = txt_Width.Text != "" ? Convert.ToDouble(txt_Width.Text) : 0;
                double h = Convert.ToDouble(txt_Height.Text);               
                cbb_WidthUnit.SelectedIndex = cbb_Height.SelectedIndex;


                //Converter from current unit to selected unit
                UnitConverter.ConvertUnit destination = (UnitConverter.ConvertUnit)Enum.Parse(typeof(UnitConverter.ConvertUnit), cbb_WidthUnit.Text);

                txt_Width.Text = txt_Width.Text != "" ? this.ConvertUOM(this.unitConvert, destination, w).ToString() : "";
                txt_Height.Text = this.ConvertUOM(this.unitConvert, destination, h).ToString();

                this.unitConvert = destination;
            }
        }

        /// <summary>
        /// Any exception, such as unparsable text, is shown in a message box, and DialogResult is
        /// not set, so the dialog stays open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                double valueW, valueH;

                ShareValues.clear_ruler = true;
                frm.rightMenu_Gridlines.Checked = chb_GridLines.Checked;
                if (btn_OK.Text == "Save")
                {
                 
                    frm.picBox_Template.Invalidate();
                }
                else if (btn_OK.Text == "OK")
                {                  
                    // A new template resets the scale to 2 before the sizes below are multiplied
                    // by it.
                    frm.ScaleS = 2;
                    frm.picBox_Template.Shapes.Clear();
                    frm.picBox_Template.Refresh();
                    frm.picBox_Template.Visible = true;
                    frm.SetControls(true);
                }


                if (txt_Width.Text != "")
                {
                    valueW = Convert.ToDouble(txt_Width.Text) * frm.ScaleS;
                }
                else
                { 
                    // An empty width falls back to 20 units of the current unit. At ScaleS 2 that
                    // is 40 before conversion to pixels.
                    valueW = 20 * frm.ScaleS;
                }

                valueH = Convert.ToDouble(txt_Height.Text) * frm.ScaleS;
              
                valueW = this.ConvertUOM(this.unitConvert, UnitConverter.ConvertUnit.Pixels, valueW);
                valueH = this.ConvertUOM(this.unitConvert, UnitConverter.ConvertUnit.Pixels, valueH);

                // The int casts drop any fractional pixels.
                frm.picBox_Template.Size = new Size((int)valueW, (int)valueH);
                frm.nameTemplate = txt_Name.Text;

                WriteLogInformation("EventLog.xml", "Create file " + txt_Name.Text + " successful!", "");              
               // Appends to the session's in-memory usage text, separate from the file log written
               // just above.
               ShareValues.useLog = ShareValues.useLog + "- Create new template " + txt_Name.Text + Environment.NewLine; 
                
                // Setting DialogResult ends ShowDialog (Hide() does not under mono) and hides the form.
                DialogResult = DialogResult.OK;
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clamps the width when focus leaves the box, comparing in centimeters rounded to 3
        /// decimals. Above 50.006 cm the box is reset to 50 cm in the current unit and a message is
        /// shown. Zero, a negative value or text that ShareFunctions.IsNumber rejects becomes 20 cm
        /// in the current unit. For example, 600 mm is 60 cm, so it is replaced with the millimeter
        /// equivalent of 50 cm.
        /// </summary>
        private void txt_Width_Leave(object sender, EventArgs e)
        {

            if (ShareFunctions.IsNumber(txt_Width.Text))
            {
                if (txt_Width.Text != "")
                {
                    double temp = Convert.ToDouble(txt_Width.Text);
                    double convert = this.ConvertUOM(this.unitConvert, UnitConverter.ConvertUnit.Centimeters, temp);
                    convert = Math.Round(convert, 3);
                    if (convert > 50.006)
                    {                        
                        double temp2 = this.ConvertUOM(UnitConverter.ConvertUnit.Centimeters, this.unitConvert, 50);
                        txt_Width.Text = "" + temp2;                                            
                        MessageBox.Show(Program.interfaceLanguage.updateString("Maxwidth") + temp2 + " (" + this.unitConvert.ToString() + ")", "", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    }
                    else if (convert <= 0)
                    {
                        double temp2 = this.ConvertUOM(UnitConverter.ConvertUnit.Centimeters, this.unitConvert, 20);
                        txt_Width.Text = "" + temp2;
                    }
                }
            }
            else
            {
                double temp2 = this.ConvertUOM(UnitConverter.ConvertUnit.Centimeters, this.unitConvert, 20);
                txt_Width.Text = "" + temp2;
            }
        }

        //Convert unit function
        private double ConvertUOM(UnitConverter.ConvertUnit source, UnitConverter.ConvertUnit destination, double value)
        {
            // Dispatches on the source unit to the matching UnitConverter method. A source outside
            // the four cases returns the value unchanged.
            double converted = value;

            switch (source)
            {
                case UnitConverter.ConvertUnit.Centimeters:
                    converted = UnitConverter.CentimeterTo(destination, value);
                    break;
                case UnitConverter.ConvertUnit.Millimeters:
                    converted = UnitConverter.MillimeterTo(destination, value);
                    break;
                case UnitConverter.ConvertUnit.Inches:
                    converted = UnitConverter.InchTo(destination, value);
                    break;
                case UnitConverter.ConvertUnit.Pixels:
                    converted = UnitConverter.PixelTo(destination, value);
                    break;
            }
            return converted;
        }
        #region Function For Write Log Info
        /// <summary>
        /// Builds one LogInfo element holding the local time and info1, then appends it as a single
        /// UTF-8 line. The file is created first if it does not exist, so it grows as a sequence of
        /// separate fragments rather than one document with a single root.
        /// </summary>
        public static void WriteLogInformation(string filename, string info1, string info2)
        {
            StringBuilder xmlString = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(xmlString))
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
                {
                    xmlWriter.WriteStartElement("LogInfo");

                    xmlWriter.WriteElementString("Time", DateTime.Now.ToString());
                    xmlWriter.WriteElementString("Info1", info1);

                    xmlWriter.WriteEndElement();
                }
            }

            filename = Program.RootTempPath + filename;

            if (!File.Exists(filename))
            {
                using (FileStream f = File.Create(filename)) { };
            }

            // The read handle is opened with FileShare.ReadWrite, which lets the StreamWriter open
            // the same path for appending while that handle is still open.
            using (FileStream file=new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamWriter streamWriter = new StreamWriter(filename, true, System.Text.Encoding.UTF8))
            {
                streamWriter.WriteLine(xmlString.ToString());
                streamWriter.Close();
            }
        }
        #endregion

        #region Change Language for Map
        /// <summary>
        /// Runs from Load, after the constructor, and sets the dialog title, group box, labels,
        /// checkbox and Cancel button from Program.interfaceLanguage.
        /// </summary>
        public void UpdateInterface()
        {           
		            this.Text = Program.interfaceLanguage.updateString("New");

                    this.gb_PropertiesTemplate.Text = Program.interfaceLanguage.updateString("Name");
                    this.lbl_Width.Text = Program.interfaceLanguage.updateString("Width");
                    this.lbl_Height.Text = Program.interfaceLanguage.updateString("Height");
                    this.chb_GridLines.Text = Program.interfaceLanguage.updateString("Showgridlines");
                    this.btn_Cancel.Text = Program.interfaceLanguage.updateString("Cancel");
        }

        
        private void Change_language()
        {
            if (DefaultLanguage.temp_DefaultLanguage.Language == "it")
            {                
            }
            else

                if (DefaultLanguage.temp_DefaultLanguage.Language == "es")
                {                    
                    return;
                }
            else

                    if (DefaultLanguage.temp_DefaultLanguage.Language == "fr")
                    {                        
                        return;
                    }
            else

                        if (DefaultLanguage.temp_DefaultLanguage.Language == "ru")
                        {                            
                            return;
                        }
        }
        #endregion

    }


}
