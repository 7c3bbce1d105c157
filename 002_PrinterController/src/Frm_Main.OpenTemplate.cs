/*
 * Loads a saved label template from an XML file into the designer and manages two background
 * activities of the main form. OpenTemplate deserializes the template and restores the data-source
 * settings. It fills a DataTable when the data source connects, copies the print settings into the
 * form controls and rebuilds every shape on picBox_Template through AddShape, using the first data
 * row for field previews. ReceiveMessages runs as a loop that every five seconds marshals WriteLog
 * onto the UI thread to append a print-history entry. InitThreadReciveDataPOD tears down any
 * existing POD listener and builds a new UDP, TCP or text-box listener from _PODConfig, wires its
 * events and shows the connection status; StopThreadReciveDataPOD detaches and disconnects it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;





using System.Diagnostics;

using System.Drawing.Drawing2D;

using System.Resources;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Threading;

using System.Xml.Serialization;
using Timer = System.Windows.Forms.Timer;

using LibUsbDotNet;
using ShapesEditorDll.Shapes;
using System.Reflection.Emit;
using Printer.Controller.Properties;
using System.Data.SqlClient;


using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using PODProccess.Controllers;
using PODProccess.Models;
using Printer.Controller.Common;



namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region Shape Object

        /// <summary>
        /// Does nothing when the file does not exist. Any exception thrown while loading, including
        /// a bad enum name, an unparsable number or a too-short string, jumps to the catch block,
        /// so a template can end up partly loaded with the shapes added before the failure.
        /// </summary>
        private void OpenTemplate(string templateName)
        {
            try
            {
                if (File.Exists(templateName))
                {
                    // Cleared here and set back to true only when a POD shape is added further
                    // down, so the flag always reflects the template just opened.
                    Program.share_Varibale.FlagEnablePOD = false;
                    // Kept in a field because WriteLog later records this name in the print
                    // history.
                    templatename = templateName;
                    Clear_Ruler();
                    // Restored to the default cursor after all shapes have been added.
                    this.Cursor = Cursors.WaitCursor;
                    // Shapes are read into a separate list so the loop below can walk them and
                    // adjust their fields while building the on-screen shapes.
                    XMLTemplateObject template = BaseSerializable._Deserialize(templateName);
                    List<XMLShapeObject> _shapeObject = new List<XMLShapeObject>(template.ShapeObject);
                    // Stays an empty table when there is no connection or it fails; every later
                    // lookup checks Columns.Contains and Rows.Count, so an empty table simply
                    // yields no data text.
                    DataTable dt = new DataTable();


                    Settings.Default.Path = template.PathCSV;
                    // May return null, in which case the whole database section is skipped and dt
                    // stays empty.
                    BaseConnectionAbstract connect = BaseConnectionAbstract.CreateObject(template.PathCSV, template.ConnectionType);
                    createrTemplate = template.CreaterTemplate;
                    editerTemplate = template.EditerTemplate;

                    #region Check DataBase

                    if (connect != null)
                    {
                        // Only a successful connection copies the template's data-source settings
                        // into the application settings and loads rows.
                        if (connect.ConnectToDB())
                        {
                            Settings.Default.Path = template.PathCSV;
                            Settings.Default.ConnectionType = template.ConnectionType;

                            Settings.Default.FileName = template.FileName;
                            Settings.Default.SheetIndex = template.SheetIndex;


                            int sheetInDex = Printer.Controller.Properties.Settings.Default.SheetIndex;
                            string filename = Settings.Default.FileName;
                            string shortFileName = Path.GetFileName(template.PathCSV);
                            string directory = Path.GetDirectoryName(template.PathCSV);
                            string extension = Path.GetExtension(template.PathCSV);
                            extension = extension.ToLower();
                            // The table is chosen by the template's FileName; field_count then
                            // holds the number of data rows, for example 250 rows gives 250.
                            dt = connect.GetDataTableItems(filename);
                            // Update Field counter here
                            field_count = dt.Rows.Count;
                        }
                        else if (template.PathCSV != "")
                            MessageBox.Show(template.PathCSV + " " + Program.interfaceLanguage.updateString("notfound"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    #endregion

                    #region Resize Template
                    // The first template opened makes the hidden canvas visible; opening another
                    // one instead clears the existing shapes so the new template replaces rather
                    // than merges with them.
                    if (!picBox_Template.Visible)
                    {
                        picBox_Template.Visible = true;
                        // The canvas is the template size times ScaleS, e.g. a 400 x 100 template
                        // with ScaleS 2 becomes 800 x 200 pixels; shape positions are scaled by
                        // the same factor below.
                        picBox_Template.Size = new Size(template.TemplateWidth * ScaleS, template.TemplateHeight * ScaleS);
                        // Editing controls are enabled only for an administrator or when login is
                        // turned off in the settings.
                        if (ShareValues.Group == Authorities.Admin || !Printer.Controller.Properties.Settings.Default.isLogin)
                            this.SetControls(true);
                    }
                    else
                    {
                        // Removing the old shapes before resizing keeps shapes from the previous
                        // template off the new canvas.
                        picBox_Template.Shapes.Clear();
                        picBox_Template.Size = new Size(template.TemplateWidth * ScaleS, template.TemplateHeight * ScaleS);
                        picBox_Template.Invalidate();
                    }

                    #endregion

                    #region Deserialize XML

                    // Each saved element both adds one shape and, when it carries print settings,
                    // overwrites the form controls.
                    foreach (XMLShapeObject element in _shapeObject)
                    {
                        // A non-zero Density marks an element that carries the printer settings;
                        // if several elements carry them, the last one in the list wins.
                        if (element.Density != 0)
                        {
                            // The enum values are used directly as combo-box indexes, so the enum
                            // order and the item order of each combo box must match.
                            this.cbx_PPI.SelectedIndex = (int)element.Resolution_DPI;
                            this.nud_Drops.Value = element.Density;
                            this.cbx_Units.SelectedIndex = (int)element.Unit;
                            this.cbb_Direction.SelectedIndex = (int)element.Direction;
                            this.rdo_Encoder.Checked = element.Encoder;
                            this.rdo_NoEncoder.Checked = element.NoEncoder;
                            this.nud_Speed.Value = element.Speed;
                            this.txt_MaxSpeed.Text = element.MaxSpeed;
                            this.rdo_Real.Checked = element.Real;
                            this.rdo_Fast.Checked = element.Fast;
                            this.rdo_Slow.Checked = element.Slow;
                            this.chk_AutoJet.Checked = element.Autojet;
                            this.nud_TimeIMP.Value = element.TimeAutojet;

                            this.rbt_FSpace.Checked = element.Continue;
                            this.rbt_Sensor.Checked = element.Sensor;
                            this.num_repeatSensorTimes.Value = element.RP_SensorTime;

                            this.rdo_Immediate.Checked = element.Immediate;
                            this.rdo_Level.Checked = element.Level;
                            this.rbt_External.Checked = element.External;
                            this.rbt_Internal.Checked = element.Internal;
                            this.chk_ODD.Checked = element.Chanel_Odd;
                            this.chk_EVEN.Checked = element.Chanel_Even;
                            this.rdo_SwitchNozzle_Yes.Checked = element.AutoYes;
                            this.rdo_SwitchZozzle_No.Checked = element.AutoNo;
                            this.nud_AutoSwitchNozzle.Value = element.Time_SwitchNozzle;

                            // Index 0 of the unit list is handled with whole numbers; any other
                            // unit switches the length and delay boxes to two decimal places and
                            // the speed unit to feet/min before values are assigned.
                            if (this.cbx_Units.SelectedIndex == 0)
                            {
                                // Assigning a value outside a NumericUpDown's Minimum or Maximum
                                // throws, which ends the load in the catch block.
                                this.nud_FixLength.Value = Convert.ToInt32(element.Continue_FixLength);
                                this.num_repeatSensorLength.Value = Convert.ToInt32(element.Sensor_FixLength);
                                this.nud_Distance.Value = Convert.ToInt32(element.DistanceToPrintHead);
                                this.nud_Before.Value = Convert.ToInt32(element.DelayBefore);
                                this.nud_After.Value = Convert.ToInt32(element.DelayAfter);
                                // The displayed speed is parsed and truncated, e.g. "120.7"
                                // becomes 120; text that is not a number throws here.
                                float val = (float.Parse(this.lbl_SpeedValue.Text));
                                int new_value = (int)val;

                                // The speed label turns red when the current speed reaches or
                                // exceeds the maximum speed, e.g. 120 against a maximum of 120 is
                                // red and 119 is transparent.
                                if (new_value >= Convert.ToInt32(TachSo(this.txt_MaxSpeed.Text)))
                                    this.lbl_Speed_.BackColor = Color.Red;
                                else
                                    this.lbl_Speed_.BackColor = Color.Transparent;
                            }
                            else
                            {
                                // The decimal places are set before the values so that fractional
                                // lengths such as 1.25 are kept rather than shown rounded.
                                this.nud_Speed.UOM = "feet/min";
                                this.nud_FixLength.DecimalPlaces = 2;
                                this.nud_Before.DecimalPlaces = 2;
                                this.nud_Distance.DecimalPlaces = 2;
                                this.nud_After.DecimalPlaces = 2;
                                this.num_repeatSensorLength.DecimalPlaces = 2;

                                this.nud_FixLength.Value = Convert.ToDecimal(element.Continue_FixLength);
                                this.num_repeatSensorLength.Value = Convert.ToDecimal(element.Sensor_FixLength);
                                this.nud_Distance.Value = Convert.ToDecimal(element.DistanceToPrintHead);
                                this.nud_Before.Value = Convert.ToDecimal(element.DelayBefore);
                                this.nud_After.Value = Convert.ToDecimal(element.DelayAfter);

                                // In this branch the label is also parsed as a float and truncated
                                // before the comparison.
                                if ((int)float.Parse(this.lbl_SpeedValue.Text) >= Convert.ToInt32(TachSo(this.txt_MaxSpeed.Text)))
                                    this.lbl_Speed_.BackColor = Color.Red;
                                else
                                    this.lbl_Speed_.BackColor = Color.Transparent;
                            }

                        }
                        // The first three letters, uppercased, pick the kind of shape, e.g.
                        // "Rectangle" gives "REC"; a TypeShape shorter than three characters
                        // throws.
                        string shapeName = element.TypeShape.Substring(0, 3).ToUpper();
                        // Positions are stored unscaled in the file and scaled here to match the
                        // canvas size set above.
                        element.LocationX *= ScaleS;
                        element.LocationY *= ScaleS;
                        if (shapeName == "TOP" || shapeName == "BOT" || shapeName == "VER" || shapeName == "HOR")
                        {
                            // Pens are always black with width LineBold; the style names are
                            // parsed with Enum.Parse, which is case-sensitive and throws on any
                            // name that is not a member of the enum.
                            Pen p = new Pen(Color.Black, (float)element.LineBold);
                            p.DashCap = (DashCap)Enum.Parse(typeof(DashCap), element.DashCap);
                            p.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), element.DashStyle);
                            p.StartCap = (LineCap)Enum.Parse(typeof(LineCap), element.LineCapStart);
                            p.EndCap = (LineCap)Enum.Parse(typeof(LineCap), element.LineCapEnd);
                            // CompoundArray splits the pen width into parallel stripes, allowing
                            // double or triple lines.
                            p.CompoundArray = element.PenStyle;

                            AddShape(new LineShape(new Point(element.LocationX, element.LocationY), p, new Size(element.BoundWidth, element.BoundHeight),
                                element.LineType, element.Angle));
                        }
                        else if (shapeName == "ELL" || shapeName == "CIR")
                        {
                            Pen p = new Pen(Color.Black, (float)element.LineBold);
                            p.DashCap = (DashCap)Enum.Parse(typeof(DashCap), element.DashCap);
                            p.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), element.DashStyle);
                            p.CompoundArray = element.PenStyle;
                            // Brush type 'H' gives a black-on-white hatch fill; any other brush
                            // type passes a null brush and leaves it to the shape to interpret
                            // BrushType.
                            if (element.BrushType == 'H')
                            {
                                HatchBrush b = new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), element.HatchStyle),
                                    Color.Black, Color.White);
                                AddShape(new EllipseShape(new Point(element.LocationX, element.LocationY), p, b, element.BrushType, new Size(element.BoundWidth, element.BoundHeight), element.IsSameSize, element.Angle));
                            }
                            else
                            {
                                AddShape(new EllipseShape(new Point(element.LocationX, element.LocationY), p, null, element.BrushType, new Size(element.BoundWidth, element.BoundHeight), element.IsSameSize, element.Angle));
                            }
                        }
                        else if (shapeName == "SQU" || shapeName == "REC")
                        {
                            Pen p = new Pen(Color.Black, (float)element.LineBold);
                            p.DashCap = (DashCap)Enum.Parse(typeof(DashCap), element.DashCap);
                            p.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), element.DashStyle);
                            p.CompoundArray = element.PenStyle;

                            if (element.BrushType == 'H')
                            {
                                HatchBrush b = new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), element.HatchStyle),
                                    Color.Black, Color.White);
                                AddShape(new RectangleShape(new Point(element.LocationX, element.LocationY), p, b, element.BrushType, new Size(element.BoundWidth, element.BoundHeight), element.IsSameSize, element.Angle));
                            }
                            else
                            {
                                AddShape(new RectangleShape(new Point(element.LocationX, element.LocationY), p, null, element.BrushType, new Size(element.BoundWidth, element.BoundHeight), element.IsSameSize, element.Angle));
                            }
                        }
                        else if (shapeName == "IMA")
                        {
                            // fileNotFound is handed over so the shape has something to show when
                            // the image file cannot be found.
                            ImageShape shape = new ImageShape(new Point(element.LocationX, element.LocationY),
                                                              element.FilePath, element.ImageVariable, element.Threshold, new Size(element.BoundWidth, element.BoundHeight), fileNotFound, element.Angle);
                            shape.IsScaleImage = element.IsScaleImage;
                            AddShape(shape);
                        }
                        else if (shapeName == "STR")
                        {
                            FontStyle fs = (FontStyle)Enum.Parse(typeof(FontStyle), element.FontStyle);
                            // Word trimming cuts overflowing text at a word boundary instead of
                            // mid-word.
                            StringFormat strForm = new StringFormat();
                            strForm.Trimming = StringTrimming.Word;
                            strForm.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), element.HoriAlignment);
                            strForm.LineAlignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), element.VertAlignment);
                            // The barcode settings are built from the same element whether or not
                            // IsBarcode is set; the flag is passed along so the shape can choose
                            // which to draw.
                            Barcode_cls barCode = BaseSerializable.ConvertToBarcode(element, fs, element.IsBarcode);

                            AddShape(new StringShape(new Point(element.LocationX, element.LocationY), element.TextData, new Font(element.FontFamilyName, (float)element.FontSize, fs), strForm,
                                new Size(element.BoundWidth, element.BoundHeight), barCode, element.IsBarcode, element.Angle, element.IsInvalidBarcode, element.Mask));
                        }
                        else if (shapeName == "FIE")
                        {
                            FontStyle fs = (FontStyle)Enum.Parse(typeof(FontStyle), element.FontStyle);
                            StringFormat strForm = new StringFormat();
                            strForm.Trimming = StringTrimming.Word;
                            strForm.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), element.HoriAlignment);
                            strForm.LineAlignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), element.VertAlignment);
                            // Collects the preview text by appending each field's contribution in
                            // list order.
                            string fieldText = "";
                            // Doi voi ket noi dataBase
                            if (BaseConnectionAbstract.CreateObject(template.PathCSV, template.ConnectionType) != null)
                            {
                                for (int i = 0; i < element.FieldList.Count; i++)
                                {
                                    // "[br]" markers are turned into line breaks in the stored
                                    // field list itself, so the FieldBlockShape created below
                                    // receives the converted names too.
                                    element.FieldList[i].NameField = element.FieldList[i].NameField.Replace("[br]", "\n");
                                }
                                foreach (FieldStruct fieldstruct in element.FieldList)
                                {
                                    if (fieldstruct.TypeField == 'G')  // 'G' la truong hop chi la'Noi dung trong bang DataBase'
                                    {
                                        // Splitting removes the angle-bracket markers and
                                        // underscores, e.g. "<<Expiry_dd/MM/yyyy>>" gives "Expiry"
                                        // and "dd/MM/yyyy", and the first part is the column name;
                                        // an empty name leaves no parts and throws.
                                        string[] delimiter = { "<<", ">>", "_" };
                                        string[] fieldName = fieldstruct.NameField.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                                        if (dt.Columns.Contains(fieldName[0]) && dt.Rows.Count > 0)
                                        {
                                            // Every standard date and time pattern of each culture
                                            // is tried, so a cell holding a date in either form is
                                            // recognised.
                                            string[] cultureTypes1 = CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetAllDateTimePatterns();
                                            string[] cultureTypes2 = CultureInfo.GetCultureInfo("en-AU").DateTimeFormat.GetAllDateTimePatterns();
                                            DateTime result;
                                            // en-US patterns are tried first with the en-US
                                            // culture, then en-AU patterns with the invariant
                                            // culture, so a value valid under both, such as
                                            // 03/04/2020, is read the en-US way.
                                            if (DateTime.TryParseExact(dt.Rows[0][fieldName[0]].ToString(), cultureTypes1, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out result))
                                            {
                                                // The format passed on is everything between the
                                                // first and second underscore of the raw name, e.g.
                                                // "dd/MM/yyyy>>" in the example above; a name
                                                // without an underscore throws here.
                                                fieldText += ProcessDateString(fieldstruct.NameField.Split('_')[1], result);
                                            }
                                            else if (DateTime.TryParseExact(dt.Rows[0][fieldName[0]].ToString(), cultureTypes2, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                                            {
                                                fieldText += ProcessDateString(fieldstruct.NameField.Split('_')[1], result);
                                            }
                                            else
                                            {
                                                // Only the first data row is used for the preview;
                                                // an empty source adds no text for this field.
                                                fieldText += dt.Rows[0][fieldName[0]];
                                            }


                                        }
                                    }
                                    else if (fieldstruct.TypeField == 'F' && dt.Columns.Contains(fieldstruct.NameField) && dt.Rows.Count > 0)
                                        fieldText += dt.Rows[0][fieldstruct.NameField];
                                    else if (fieldstruct.TypeField == 'D')
                                    {
                                        // Type 'D' is today plus Expired days, e.g. Expired 30
                                        // gives the date thirty days from now, formatted by the
                                        // pattern held in the field name.
                                        DateTime expired = DateTime.Now.AddDays(Convert.ToDouble(fieldstruct.Expired));
                                        fieldText += ProcessDateString(fieldstruct.NameField, expired);
                                    }
                                    else if (fieldstruct.TypeField == 'C')
                                    {
                                        // The counter name loses its first two characters and the
                                        // rest is split at underscores; a name shorter than two
                                        // characters throws.
                                        string[] firstCounter = fieldstruct.NameField.Substring(2, fieldstruct.NameField.Length - 2).Split('_');
                                        // The final argument 1 asks ProcessCounter for the value
                                        // used in this preview.
                                        fieldText += ProcessCounter(firstCounter, fieldstruct.NameField, 1);
                                    }
                                    else if (fieldstruct.TypeField == 'S'
                                         || (fieldstruct.TypeField == 'F' && !dt.Columns.Contains(fieldstruct.NameField)))
                                        fieldText += fieldstruct.NameField;
                                    // Set once per field, so the shared value ends up as the
                                    // setting of the last field block loaded.
                                    Program.share_Varibale.Quotes = element.ReplaceQuotesNull;

                                }
                            }
                            else // Neu khong co ket noi Data
                            {
                                // flag records whether any field needs building (date, data or
                                // counter); when none does, the saved TextData is shown as it is.
                                bool flag = false;
                                for (int i = 0; i < element.FieldList.Count; i++)
                                {
                                    if (element.FieldList[i].TypeField == 'D' || element.FieldList[i].TypeField == 'F' || element.FieldList[i].TypeField == 'C')
                                    {
                                        flag = true;
                                    }
                                    element.FieldList[i].NameField = element.FieldList[i].NameField.Replace("[br]", "\n");
                                }

                                if (flag)
                                {
                                    foreach (FieldStruct fieldstruct in element.FieldList)
                                    {
                                        if (fieldstruct.TypeField == 'D')
                                        {
                                            DateTime expired = DateTime.Now.AddDays(Convert.ToDouble(fieldstruct.Expired));
                                            fieldText += ProcessDateString(fieldstruct.NameField, expired);

                                        }
                                        // A plain if rather than else if; since a field has only
                                        // one type, a 'D' field still adds text only once.
                                        if (fieldstruct.TypeField == 'C')
                                        {
                                            string[] firstCounter = fieldstruct.NameField.Substring(2, fieldstruct.NameField.Length - 2).Split('_');
                                            fieldText += ProcessCounter(firstCounter, fieldstruct.NameField, 1);
                                        }
                                        else if
                                             (fieldstruct.TypeField == 'F')
                                        {
                                            // Without a data source a data field shows its own
                                            // name as a placeholder.
                                            fieldText += String.Format("{0}", fieldstruct.NameField);
                                        }
                                        else if (fieldstruct.TypeField == 'S')
                                        {
                                            fieldText += fieldstruct.NameField;
                                        }
                                    }
                                }
                                else
                                {
                                    fieldText += element.TextData;
                                }
                            }

                            // Field blocks always build their barcode with the regular style,
                            // while the text font uses the saved style in fs.
                            Barcode_cls barCode = BaseSerializable.ConvertToBarcode(element, FontStyle.Regular, element.IsBarcode);
                            // The field list, data path and connection type are passed along with
                            // the preview text, so the shape keeps everything needed to produce
                            // values beyond the first-row preview.
                            AddShape(new FieldBlockShape(new Point(element.LocationX, element.LocationY),
                                                         element.FieldList, barCode,
                                                         fieldText, template.PathCSV, template.ConnectionType,
                                                         new Font(element.FontFamilyName, (float)element.FontSize, fs), strForm,
                                                         element.IsBarcode,
                                                         new Size(element.BoundWidth, element.BoundHeight), element.Angle, element.StartRow, element.EndRow, element.Loop, element.IsInvalidBarcode, element.Mask));

                        }
                        else if (shapeName == "SER")
                        {
                            // All three default to 1 in case neither source below supplies them.
                            int start = 1, end = 1, step = 1;
                            // Start, end and step are read back from a number list that holds more
                            // than one value; letters, or a single value, keep the saved ones.
                            if (element.SerialNumber != null && element.NumberTypeSerial && element.Repeat < element.SerialNumber.Length)
                            {
                                // The first and last entries give the range, e.g. 5,5,7,7 gives
                                // start 5 and end 7; a non-numeric entry throws.
                                start = int.Parse(element.SerialNumber[0]);
                                end = int.Parse(element.SerialNumber[element.SerialNumber.Length - 1]);
                                // The step is the gap between the first value and the one Repeat
                                // places later, e.g. values 5,5,7,7 with Repeat 2 give 7 - 5 = 2.
                                step = int.Parse(element.SerialNumber[element.Repeat]) - int.Parse(element.SerialNumber[0]);
                            }
                            else
                            {
                                // Otherwise the range comes from the element's own Start, End and
                                // Step fields.
                                start = (int)element.Start;
                                end = element.End;
                                step = (int)element.Step;
                            }
                            // The serial object gets the derived start, end and step together with
                            // the formatting options (prefix, suffix, padding and repeat count).
                            SerialNumber_cls serial = new SerialNumber_cls(element.SerialNumber, element.Suffix, element.Prefix,
                                                                            element.NumberTypeSerial, element.SpaceMinimumLength,
                                                                            element.LeadingAdd, element.AddZero, element.Repeat, start, end,
                                                                            step);
                            Barcode_cls barCode = BaseSerializable.ConvertToBarcode(element, FontStyle.Regular, element.IsBarcode);
                            AddShape(new SerialShape(new Point(element.LocationX, element.LocationY), new Size(element.BoundWidth, element.BoundHeight),
                                new Font(element.FontFamilyName, (float)element.FontSize, FontStyle.Regular),
                                barCode,
                                serial, element.IsBarcode, element.Angle,element.IsInvalidBarcode));
                        }
                        else if (shapeName == "LIN" || shapeName == "QRC" || shapeName == "DAT" || shapeName == "PDF")
                        {
                            // Linear, QR, DataMatrix and PDF codes share one branch and differ
                            // only in the code letter passed to BarcodeShape.
                            FontStyle fs = (FontStyle)Enum.Parse(typeof(FontStyle), element.FontStyle);
                            Barcode_cls barCode = BaseSerializable.ConvertToBarcode(element, fs, element.IsBarcode);
                            // Unlike the SER branch, the saved Start, End and Step are used
                            // unchanged.
                            SerialNumber_cls serial = new SerialNumber_cls(element.SerialNumber, element.Suffix, element.Prefix,
                                                                            element.NumberTypeSerial, element.SpaceMinimumLength,
                                                                            element.LeadingAdd, element.AddZero, element.Repeat, element.Start, element.End,
                                                                            element.Step);
                            // The code letter (L, Q, D, P) is the first letter of the saved kind.
                            AddShape(new BarcodeShape(new Point(element.LocationX, element.LocationY),
                                barCode, new Size(element.BoundWidth, element.BoundHeight),
                                element.TypeShape[0], serial, element.Angle));
                        }
                        else if (shapeName == "SHI")
                        {
                            FontStyle fs = (FontStyle)Enum.Parse(typeof(FontStyle), element.FontStyle);
                            StringFormat strForm = new StringFormat();
                            strForm.Trimming = StringTrimming.Word;
                            // The saved Time value is cast to a DateTime array; any other stored
                            // type throws InvalidCastException.
                            ShiftCode_cls shiftCode = new ShiftCode_cls(element.ShiftCode, (DateTime[])element.Time);

                            // The angle is set through the initializer because this constructor
                            // takes none.
                            AddShape(new ShiftCodeShape(new Point(element.LocationX, element.LocationY),
                                       new Size(element.BoundWidth, element.BoundHeight), new Font(element.FontFamilyName, (float)element.FontSize, fs),
                                       shiftCode) { Angle = element.Angle });
                        }
                        else if (shapeName == "POD")
                        {
                            FontStyle fs = (FontStyle)Enum.Parse(typeof(FontStyle), element.FontStyle);
                            // Left with default settings: no trimming and no alignment are read
                            // from the element for POD text.
                            StringFormat strForm = new StringFormat();
                            Barcode_cls barCode = BaseSerializable.ConvertToBarcode(element, fs, element.IsBarcode);
                            PODShape podShape = new PODShape(new Point(element.LocationX, element.LocationY), element.TextData,
                                                                new Font(element.FontFamilyName, (float)element.FontSize, fs), strForm,
                                                                new Size(element.BoundWidth, element.BoundHeight), barCode, element.IsBarcode, element.Angle);
                            // Start is reused as the POD index of this shape.
                            podShape.PODIndex = element.Start;
                            // The saved JSON data is turned into the shape's POD data before it is
                            // added.
                            podShape.GenerateDataFromJson(element.ListPODData);
                            AddShape(podShape);

                            // Marks that the loaded template contains a POD shape.
                            Program.share_Varibale.FlagEnablePOD = true;
                        }
                    }

                    #endregion

                    
                    this.Cursor = Cursors.Default;
                    // Only reached when every shape loaded, so the success entry is never written
                    // for a failed load.
                    WriteLogInformation("EventLog.xml", Program.interfaceLanguage.updateString("Open") + templateName + Program.interfaceLanguage.updateString("Success"), "");


                    // The opened path is stored as the default template name and saved at once.
                    DefaultTemplate.template.TemplateName = templateName;
                    DefaultTemplate.template.SaveTemplate();
                }
            }
            catch (Exception err)
            {
                // Every load failure ends here: the message is shown and an error entry is written
                // under the logged-in user.
                MessageBox.Show(err.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Open template failed", ShareValues.userLogin);
                // PathFile.dat is rewritten to point at the empty template, and Path_FieName is
                // read back from that same file so both agree.
                File.WriteAllText(Application.StartupPath + @"\PathFile.dat", Application.StartupPath + @"\templateEmpty.mlg");
                Path_FieName = @File.ReadAllText(Application.StartupPath + @"\PathFile.dat");
                // Marks that no template is loaded.
                FlagLoadTemplate = false;
            }
        }



        #endregion
        #region Process printer
        //-- THREAD RECEIVE LOG MESSAGES
        //Receive messages continue
        /// <summary>
        /// Periodically writes the printing history log
        /// </summary>
        private void ReceiveMessages()
        {
            // The two-byte buffer is only passed along to WriteLog, which does not read it.
            byte[] msg = new Byte[2];
            // Runs until _Running is set to false; the loop is meant for its own thread.
            while (_Running)
            {
                try
                {
                    if (!IsDisposed)
                    {
                        // envia la lectura en el invoke para evitar problemas multithreading
                        Invoke(new UpdateStringDelegate(WriteLog), new Object[] { msg });
                        // One history entry is written about every five seconds while the form is
                        // alive.
                        Thread.Sleep(5000);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Each call appends one entry built from the current template name, creator, editor, the
        /// USB page count and the login button text.
        /// </summary>
        private void WriteLog(byte[] msg)
        {

            // Console message written on every call.
            Console.WriteLine("Da ghi log");
            WriteLogFile("HistoryPrintting.xml", templatename, createrTemplate, editerTemplate, USB.Page.ToString(), btn_Login_.Text,  false);
        }




        #endregion



        #region POD proccess
        /// <summary>
        /// Resets the POD counters and data, tears down any current listener, then builds and
        /// connects a new one when POD is enabled; the status labels are updated from any thread.
        /// </summary>
        private void InitThreadReciveDataPOD()
        {
            // Clearing the data and both counters first means each new listener starts from zero,
            // matching the zeroes shown on the labels below.
            _ListPODData.Clear();
            PODReceiveCount = 0;
            PODInvalidMessageCount = 0;
            if (_PODListener != null)
            {
                // Handlers are removed before the old listener is dropped so it can no longer
                // raise events into this form; it is disconnected before being dropped.
                _PODListener.ReceiveDataEvent -= ProcessPODData;
                _PODListener.ReceiveInvalidEvent -= PODListener_ReceiveInvalidEvent;
                _PODListener.ReceiveStartEvent -= PODListener_ReceiveStartEvent;
                _PODListener.ReceiveStopEvent -= PODListener_ReceiveStopEvent;
                _PODListener.ReceiveInkLevelEvent -= PODListener_ReceiveInkLevelEvent;
                _PODListener.ReceivePrintedPageEvent -= PODListener_ReceivePrintedPageEvent;
                _PODListener.ReceiveSpeedEvent -= PODListener_ReceiveSpeedEvent;
                _PODListener.Disconnect();
                _PODListener = null;
            }

            // When POD is disabled no listener is created and the labels just show Stop with zero
            // counts.
            if (_PODConfig.Enale == true)
            {
                Action act = null;
                bool status = false;
                // UDP and TCP both take the address, port, start and end markers, split character,
                // encoding and header check from _PODConfig; the text-field listener reads its
                // input from txtBarcodeValue instead.
                switch (_PODConfig.ConnectionType)
                {
                    case PODConnectionType.UDP:
                        _PODListener = new PODUDPListener(_PODConfig.IP, _PODConfig.Port, _PODConfig.StartPackage, _PODConfig.EndPackage, (char)_PODConfig.SplitChar, _PODConfig.GetEncoding(), _PODConfig.CheckHeaderData);
                        break;
                    case PODConnectionType.TCP:
                        _PODListener = new PODTCPListener(_PODConfig.IP, _PODConfig.Port, _PODConfig.StartPackage, _PODConfig.EndPackage, (char)_PODConfig.SplitChar, _PODConfig.GetEncoding(), _PODConfig.CheckHeaderData);
                        break;
                    case PODConnectionType.TEXTFIELD:
                        _PODListener = new PODTextFieldListener(txtBarcodeValue);
                        break;
                    
                    default:
                        break;
                }

                // All handlers are attached before Connect is called so events raised as soon as
                // the connection opens reach the form.
                _PODListener.ReceiveDataEvent += ProcessPODData;
                _PODListener.ReceiveInvalidEvent += PODListener_ReceiveInvalidEvent;
                _PODListener.ReceiveStartEvent += PODListener_ReceiveStartEvent;
                _PODListener.ReceiveStopEvent += PODListener_ReceiveStopEvent;
                _PODListener.ReceiveInkLevelEvent += PODListener_ReceiveInkLevelEvent;
                _PODListener.ReceivePrintedPageEvent += PODListener_ReceivePrintedPageEvent;
                _PODListener.ReceiveSpeedEvent += PODListener_ReceiveSpeedEvent;

                // The result of Connect decides whether the label reads Running or Stop.
                status = _PODListener.Connect();
                // When called off the UI thread the label updates are marshalled with Invoke; the
                // lambda captures status so it shows the result of this connect.
                if (this.InvokeRequired)
                {
                    if (act == null)
                        act = () =>
                        {
                            if (status == true)
                                lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Running"));
                            else
                                lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Stop"));
                            // The page and invalid counts shown are zero, in line with the
                            // counters reset at the top.
                            lbPODPage.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), 0);
                            lbPODInvalid.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), 0);
                        };
                    this.Invoke(act);
                }
                else
                {
                    if (status == true)
                        lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Running"));
                    else
                        lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Stop"));
                    lbPODPage.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), 0);
                    lbPODInvalid.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), 0);
                }
            }
            else
            {
                // Same label update as above for the disabled case, only always showing Stop.
                Action act = null;
                if (this.InvokeRequired)
                {
                    if (act == null)
                        act = () =>
                        {
                            lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Stop"));
                            lbPODPage.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), 0);
                            lbPODInvalid.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), 0);
                        };
                    this.Invoke(act);
                }
                else
                {
                    lbPODStatus.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Status"), Program.interfaceLanguage.updateString("Stop"));
                    lbPODPage.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), 0);
                    lbPODInvalid.Text = string.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), 0);
                }
            }
        }
        /// <summary>
        /// Detaches only the data handler before disconnecting and dropping the listener; unlike
        /// InitThreadReciveDataPOD it leaves _ListPODData, PODInvalidMessageCount and the status
        /// labels as they are.
        /// </summary>
        private void StopThreadReciveDataPOD()
        {
            // Only the received count is reset here.
            PODReceiveCount = 0;
            if (_PODListener != null)
            {
                _PODListener.ReceiveDataEvent -= ProcessPODData;
                _PODListener.Disconnect();
                _PODListener = null;
            }
        }
        #endregion
    }
}
