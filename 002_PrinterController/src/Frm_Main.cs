/*
 * Handles one part of the main form: the design tool buttons, saving the design as an .mlg
 * template, the print, pause and stop toolbar, TIFF export and template opening. The tool handlers
 * keep a single insert tool checked and set the cursor on picBox_Template to match it. Saving
 * walks picBox_Template.Shapes, converts each shape to an XMLShapeObject with sizes divided by
 * ScaleS, adds the form's printer settings and serializes the result through BaseSerializable. The
 * print, pause and stop handlers send framed command strings through USB, start or cancel
 * bw_ConvertImage, start or stop the timer, and lock or unlock the controls to match USB.Status.
 * Opening a template sets ScaleS to 2 first, and both save and open record the chosen path in
 * PathFile.dat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;
using System.IO;
using System.Threading;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Data.OleDb;
using LibUsbDotNet;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.Win32;
using PODProccess;
using PODProccess.Models;
using Printer.Controller.Controllers;
using Printer.Controller.Common;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region [TOOLS]

        #region [TOOLS_DESIGN]

        /// <summary>
        /// When the button becomes checked, this sets the barcode cursor, unchecks every other
        /// insert tool and highlights itself. When it becomes unchecked, the cursor goes back to
        /// default without looking at the other tools. It also leaves the shape buttons' background
        /// colours as they are, unlike the serial and data-field handlers.
        /// </summary>
        private void btnI_Barcode_Click(object sender, EventArgs e)
        {
            if (btnI_Barcode_.Checked)
            {
                picBox_Template.Cursor = barcodeCursor;
                // Unchecking every other tool, including the POD and shape tools, keeps at most
                // one insert tool active at a time.
                btnI_Text_.Checked = false; btnI_Serial_.Checked = false; btnI_Picture_.Checked = false; btnI_DataField_.Checked = false;
                btnI_ShiftCode_.Checked = false; btn_POD_.Checked = false;
                btnI_ShapesLine_.Checked = false; btnI_ShapesRectangle_.Checked = false; btnI_ShapesSquare_.Checked = false; btnI_ShapesOval_.Checked = false; btnI_ShapesCycle_.Checked = false;

                btnI_Barcode_.BackColor = Color.LightGray;

            }
            else
            {
                picBox_Template.Cursor = Cursors.Default;
                btnI_Barcode_.BackColor = Color.Transparent;
            }

        }
        private void btnI_Shapes_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Selects or deselects the serial-number insert tool. It uses the same exclusive-check
        /// pattern as the other tool handlers, and on deselect it only resets the cursor when no
        /// other tool is still checked.
        /// </summary>
        private void btnI_Serial_Click(object sender, EventArgs e)
        {
            if (btnI_Serial_.Checked)
            {
                picBox_Template.Cursor = serialCursor;
                btnI_Text_.Checked = false; btnI_Barcode_.Checked = false; btnI_Picture_.Checked = false; btnI_DataField_.Checked = false;
                btnI_ShiftCode_.Checked = false; btn_POD_.Checked = false;
                btnI_ShapesLine_.Checked = false; btnI_ShapesRectangle_.Checked = false; btnI_ShapesSquare_.Checked = false; btnI_ShapesOval_.Checked = false; btnI_ShapesCycle_.Checked = false;
                // Shape buttons show their selected state through BackColor as well as Checked, so
                // their highlight is cleared here too.
                btnI_ShapesLine_.BackColor = Color.Transparent; btnI_ShapesRectangle_.BackColor = Color.Transparent; btnI_ShapesSquare_.BackColor = Color.Transparent; btnI_ShapesOval_.BackColor = Color.Transparent; btnI_ShapesCycle_.BackColor = Color.Transparent;
                btnI_Serial_.BackColor = Color.LightGray;
            }
            else
            {
                // If another tool was checked in the same moment, that tool has already set its
                // own cursor. Only the highlight is cleared here, so the new tool's cursor is not
                // overwritten.
                if (btnI_DataField_.Checked == true || btnI_ShiftCode_.Checked == true || btnI_Text_.Checked == true || btn_POD_.Checked == true
                    || btnI_Picture_.Checked == true || btnI_ShapesLine_.Checked == true || btnI_ShapesRectangle_.Checked == true || btnI_ShapesSquare_.Checked == true
                    || btnI_ShapesOval_.Checked == true || btnI_ShapesCycle_.Checked == true)
                {
                    btnI_Serial_.BackColor = Color.Transparent;
                }
                else
                {
                    picBox_Template.Cursor = Cursors.Default;
                    btnI_Serial_.BackColor = Color.Transparent;
                }

            }
        }
        /// <summary>
        /// Selects or deselects the data-field insert tool, mirroring the serial handler with
        /// fieldCursor and the same rule for restoring the default cursor.
        /// </summary>
        private void btnI_DataField_Click(object sender, EventArgs e)
        {
            if (btnI_DataField_.Checked)
            {
                picBox_Template.Cursor = fieldCursor;
                btnI_Text_.Checked = false; btnI_Barcode_.Checked = false; btnI_Picture_.Checked = false; btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false; btn_POD_.Checked = false;
                btnI_ShapesLine_.Checked = false; btnI_ShapesRectangle_.Checked = false; btnI_ShapesSquare_.Checked = false; btnI_ShapesOval_.Checked = false; btnI_ShapesCycle_.Checked = false;
                btnI_ShapesLine_.BackColor = Color.Transparent; btnI_ShapesRectangle_.BackColor = Color.Transparent; btnI_ShapesSquare_.BackColor = Color.Transparent; btnI_ShapesOval_.BackColor = Color.Transparent; btnI_ShapesCycle_.BackColor = Color.Transparent;
                btnI_DataField_.BackColor = Color.LightGray;
            }
            else
            {
                // The cursor goes back to default only when no other insert tool remains checked,
                // so a tool that took over keeps its cursor.
                if (btnI_Serial_.Checked == true || btnI_ShiftCode_.Checked == true || btnI_Text_.Checked == true || btn_POD_.Checked == true
                    || btnI_Picture_.Checked == true || btnI_ShapesLine_.Checked == true || btnI_ShapesRectangle_.Checked == true || btnI_ShapesSquare_.Checked == true
                    || btnI_ShapesOval_.Checked == true || btnI_ShapesCycle_.Checked == true)
                {
                    btnI_DataField_.BackColor = Color.Transparent;
                }
                else
                {
                    picBox_Template.Cursor = Cursors.Default;
                    btnI_DataField_.BackColor = Color.Transparent;
                }

            }
        }
        #endregion

        #region [TOOLS_SAVE]
        /// <summary>
        /// Builds an XMLTemplateObject from every shape on the canvas plus the current printer
        /// settings, and serializes it to the file the user picks. A cancelled dialog does nothing.
        /// A serialization failure shows a warning and returns early, so Flag_Save stays set. Any
        /// other exception reaches the outer catch, which shows the message and logs it.
        /// </summary>
        private void btnI_SaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                XMLTemplateObject createTemplate = new XMLTemplateObject();
                List<XMLShapeObject> lstShapes = new List<XMLShapeObject>();
                SaveFileDialog saveFiledialog = new SaveFileDialog();
                saveFiledialog.Filter = "Design Template files (*.mlg)|*.mlg";
                // nameTemplate supplies the suggested file name shown in the dialog.
                saveFiledialog.FileName = nameTemplate;
                if (saveFiledialog.ShowDialog() == DialogResult.OK)
                {
                    // The first save of a session records the current login text as creator. Later
                    // saves record it as editor instead.
                    if (createrTemplate == null)
                    {
                        createrTemplate = btn_Login_.Text;
                    }
                    else
                    {
                        editerTemplate = btn_Login_.Text;
                    }
                    templatename = saveFiledialog.FileName;
                    // PathFile.dat stores only the last template path; btnI_Open_Click writes the
                    // same file.
                    File.WriteAllText(Application.StartupPath + "\\PathFile.dat", saveFiledialog.FileName);
                    for (int i = 0; i < picBox_Template.Shapes.Count; i++)
                    {
                        Shape shape = picBox_Template.Shapes[i];
                        XMLShapeObject sharpeObject = new XMLShapeObject();
                        // The first three characters of the type name, upper-cased, choose the
                        // branch below; a type name beginning "Ellipse" gives "ELL". A type name
                        // shorter than three characters makes Substring throw, which the outer
                        // catch reports as a failed save.
                        string typeShape = shape.GetShapeTypeName().Substring(0, 3).ToUpper();
                        sharpeObject.TypeShape = shape.GetShapeTypeName();
                        // Positions and sizes are stored divided by ScaleS, so they are
                        // independent of the on-screen zoom. With ScaleS at 2, a shape drawn at X
                        // = 200 is saved as 100.
                        sharpeObject.LocationX = shape.Location.X / ScaleS;
                        sharpeObject.LocationY = shape.Location.Y / ScaleS;
                        sharpeObject.MinimumHeight = shape.MinimumSize.Height / ScaleS;
                        sharpeObject.MinimumWidth = shape.MinimumSize.Width / ScaleS;
                        sharpeObject.BoundHeight = shape.Bounds.Height / ScaleS;
                        sharpeObject.BoundWidth = shape.Bounds.Width / ScaleS;
                        sharpeObject.Lock = shape.Locked;
                        sharpeObject.IsSameSize = shape.IsSameSize;
                        sharpeObject.Angle = shape.Angle;
                        // Four prefixes share the LineShape branch, which also saves the line type
                        // and the start and end caps that rectangles and ellipses don't store.
                        if (typeShape == "TOP" || typeShape == "BOT" || typeShape == "HOR" || typeShape == "VER")
                        {
                            LineShape lineShape = shape as LineShape;
                            sharpeObject.LineType = lineShape.TypeLine;
                            sharpeObject.DashCap = lineShape.PenDraw.DashCap.ToString();
                            sharpeObject.DashStyle = lineShape.PenDraw.DashStyle.ToString();
                            sharpeObject.LineCapStart = lineShape.PenDraw.StartCap.ToString();
                            sharpeObject.LineCapEnd = lineShape.PenDraw.EndCap.ToString();
                            sharpeObject.PenStyle = lineShape.PenDraw.CompoundArray;
                            sharpeObject.LineBold = lineShape.PenDraw.Width;
                        }
                        else if (typeShape == "REC" || typeShape == "SQU")
                        {
                            RectangleShape recShape = shape as RectangleShape;
                            sharpeObject.DashCap = recShape.PenDraw.DashCap.ToString();
                            sharpeObject.DashStyle = recShape.PenDraw.DashStyle.ToString();
                            sharpeObject.PenStyle = recShape.PenDraw.CompoundArray;
                            sharpeObject.LineBold = recShape.PenDraw.Width;
                            sharpeObject.BrushType = recShape.BrushType;
                            // HatchStyle is written only for hatch brushes ('H'); other brush
                            // types leave it unset.
                            if (recShape.BrushType == 'H')
                                sharpeObject.HatchStyle = recShape.HatchType.HatchStyle.ToString();
                        }
                        else if (typeShape == "ELL" || typeShape == "CIR")
                        {
                            EllipseShape ellShape = shape as EllipseShape;
                            sharpeObject.DashCap = ellShape.PenDraw.DashCap.ToString();
                            sharpeObject.DashStyle = ellShape.PenDraw.DashStyle.ToString();
                            sharpeObject.PenStyle = ellShape.PenDraw.CompoundArray;
                            sharpeObject.LineBold = ellShape.PenDraw.Width;
                            sharpeObject.BrushType = ellShape.BrushType;
                            if (ellShape.BrushType == 'H')
                                sharpeObject.HatchStyle = ellShape.HatchType.HatchStyle.ToString();

                        }
                        else if (typeShape == "IMA")
                        {
                            ImageShape iShape = shape as ImageShape;
                            sharpeObject.FilePath = iShape.FilePath;
                            sharpeObject.Threshold = iShape.Threshold;
                            sharpeObject.ImageVariable = iShape.VariableImage;
                            sharpeObject.IsScaleImage = iShape.IsScaleImage;
                        }
                        else if (typeShape == "STR")
                        {
                            StringShape strShape = shape as StringShape;
                            sharpeObject.FontFamilyName = strShape.TextFont.FontFamily.Name;
                            sharpeObject.FontSize = (int)strShape.TextFont.Size;
                            sharpeObject.TextData = strShape.Text;
                            sharpeObject.FontStyle = strShape.TextFont.Style.ToString();
                            sharpeObject.HoriAlignment = strShape.TextFormat.Alignment.ToString();
                            sharpeObject.VertAlignment = strShape.TextFormat.LineAlignment.ToString();
                            sharpeObject.IsBarcode = strShape.IsBarcode;
                            sharpeObject.Mask = strShape.Mask;
                            // Barcode settings are merged into the shape object only when the text
                            // is rendered as a barcode.
                            if (strShape.IsBarcode)
                                BaseSerializable.ConvertToXML(sharpeObject, strShape.AddBarcode, false);

                        }
                        else if (typeShape == "SER")
                        {
                            SerialShape serShape = shape as SerialShape;
                            sharpeObject.SerialNumber = serShape.Data.SerialNumber;
                            sharpeObject.SpaceMinimumLength = serShape.Data.MinimumSpace;
                            sharpeObject.Suffix = serShape.Data.Suffix;
                            sharpeObject.Prefix = serShape.Data.Prefix;
                            sharpeObject.NumberTypeSerial = serShape.Data.NumberType;
                            sharpeObject.LeadingAdd = serShape.Data.Leading;
                            sharpeObject.IsBarcode = serShape.IsBarcode;
                            sharpeObject.AddZero = serShape.Data.Zeros;

                            sharpeObject.TextData = serShape.Text;
                            sharpeObject.FontFamilyName = serShape.StringFont.FontFamily.Name;
                            sharpeObject.FontSize = (int)serShape.StringFont.Size;
                            sharpeObject.Repeat = serShape.Data.Repeat;
                            sharpeObject.Start = serShape.Data.Start;
                            sharpeObject.End = serShape.Data.End;
                            sharpeObject.Step = serShape.Data.Step;
                            if (serShape.IsBarcode)
                                BaseSerializable.ConvertToXML(sharpeObject, serShape.AddBarcode, false);

                        }
                        else if (shape.Name.Substring(0, 3).ToUpper() == "BAR")
                        {
                            BarcodeShape barShape = shape as BarcodeShape;
                            // The third argument is true here and false for the text, serial and
                            // field shapes, which pass their attached AddBarcode instead of a
                            // standalone Barcode.
                            BaseSerializable.ConvertToXML(sharpeObject, barShape.Barcode, true);
                            // Serial settings are copied only when the barcode carries a serial
                            // number, and in that case IsBarcode is forced to true.
                            if (barShape.Data.SerialNumber != null)
                            {
                                sharpeObject.SerialNumber = barShape.Data.SerialNumber;
                                sharpeObject.SpaceMinimumLength = barShape.Data.MinimumSpace;
                                sharpeObject.Suffix = barShape.Data.Suffix;
                                sharpeObject.Prefix = barShape.Data.Prefix;
                                sharpeObject.NumberTypeSerial = barShape.Data.NumberType;
                                sharpeObject.LeadingAdd = barShape.Data.Leading;
                                sharpeObject.IsBarcode = true;
                                sharpeObject.AddZero = barShape.Data.Zeros;
                            }
                        }
                        else if (shape.Name.Substring(0, 3).ToUpper() == "FIE")
                        {
                            FieldBlockShape fieldShape = shape as FieldBlockShape;
                            sharpeObject.IsBarcode = fieldShape.IsBarcode;
                            sharpeObject.TextData = fieldShape.Content;
                            sharpeObject.StartRow = fieldShape.StartRow;
                            sharpeObject.EndRow = fieldShape.EndRow;
                            sharpeObject.Loop = fieldShape.Loop;
                            sharpeObject.FontFamilyName = fieldShape.TextFont.FontFamily.Name;
                            sharpeObject.FontSize = (int)fieldShape.TextFont.Size;
                            sharpeObject.FontStyle = fieldShape.TextFont.Style.ToString();
                            // The quote-replacement setting comes from the shared program
                            // variables, so every field block saved in one pass gets the same
                            // value.
                            sharpeObject.ReplaceQuotesNull = Program.share_Varibale.Quotes;
                            sharpeObject.FieldList = new List<FieldStruct>();
                            for (int f = 0; f < fieldShape.OrderText.Count; f++)
                            {
                                // Line breaks inside field names are stored as "[br]", so a name
                                // "Lot\nNo" is written as "Lot[br]No".
                                sharpeObject.FieldList.Add(new FieldStruct(fieldShape.OrderText[f].NameField.Replace("\n", "[br]"), fieldShape.OrderText[f].TypeField, fieldShape.OrderText[f].OrderField, fieldShape.OrderText[f].Expired));
                            }
                            sharpeObject.HoriAlignment = fieldShape.TextFormat.Alignment.ToString();
                            sharpeObject.VertAlignment = fieldShape.TextFormat.LineAlignment.ToString();
                            if (fieldShape.IsBarcode)
                                BaseSerializable.ConvertToXML(sharpeObject, fieldShape.AddBarcode, false);
                        }
                        else if (typeShape == "SHI")
                        {
                            ShiftCodeShape shift = shape as ShiftCodeShape;
                            sharpeObject.FontFamilyName = shift.StringFont.FontFamily.Name;
                            sharpeObject.FontSize = (int)shift.StringFont.Size;
                            sharpeObject.ShiftCode = shift.Data.ShiftCode;
                            sharpeObject.Time = shift.Data.Time;
                            sharpeObject.FontStyle = shift.StringFont.Style.ToString();
                        }
                        else if (typeShape == "POD")
                        {
                            PODShape shape1 = shape as PODShape;
                            sharpeObject.FontFamilyName = shape1.TextFont.FontFamily.Name;
                            sharpeObject.FontSize = (int)shape1.TextFont.Size;
                            sharpeObject.Start = shape1.PODIndex;
                            sharpeObject.FontStyle = shape1.TextFont.Style.ToString();
                            sharpeObject.TextData = shape1.Text;
                            sharpeObject.IsBarcode = shape1.IsBarcode;
                            sharpeObject.ListPODData = shape1.GetJsonData();
                            // The POD shape writes its barcode settings straight into
                            // sharpeObject.TBarcodeObject through its own method, not through
                            // BaseSerializable.ConvertToXML.
                            shape1.AddBarcode.SaveTbarcodeToMLGFile(sharpeObject.TBarcodeObject);
                        }

                        // Machine settings are copied into every shape object, so three shapes
                        // carry three identical copies. Resolution, unit and direction are stored
                        // as combo-box indexes, not as the values those indexes display.
                        sharpeObject.Resolution_DPI = Convert.ToInt16(cbx_PPI.SelectedIndex);
                        sharpeObject.Density = Convert.ToInt16(nud_Drops.Value);
                        sharpeObject.Unit = Convert.ToInt16(cbx_Units.SelectedIndex);
                        sharpeObject.Direction = Convert.ToInt16(cbb_Direction.SelectedIndex);
                        sharpeObject.Encoder = rdo_Encoder.Checked;
                        sharpeObject.NoEncoder = rdo_NoEncoder.Checked;
                        sharpeObject.Speed = Convert.ToInt16(nud_Speed.Value);
                        sharpeObject.MaxSpeed = txt_MaxSpeed.Text;
                        sharpeObject.Real = rdo_Real.Checked;
                        sharpeObject.Fast = rdo_Fast.Checked;
                        sharpeObject.Slow = rdo_Slow.Checked;
                        sharpeObject.Autojet = chk_AutoJet.Checked;
                        sharpeObject.TimeAutojet = Convert.ToInt32(nud_TimeIMP.Value);
                        sharpeObject.Continue = rbt_FSpace.Checked;
                        sharpeObject.Sensor = rbt_Sensor.Checked;
                        // Fix-length values and delays are stored as strings of the NumericUpDown
                        // values, while speed, density and times go through integer conversions.
                        sharpeObject.Continue_FixLength = Convert.ToString(nud_FixLength.Value);
                        sharpeObject.Sensor_FixLength = Convert.ToString(num_repeatSensorLength.Value);
                        sharpeObject.RP_SensorTime = Convert.ToInt16(num_repeatSensorTimes.Value);
                        sharpeObject.Immediate = rdo_Immediate.Checked;
                        sharpeObject.Level = rdo_Level.Checked;
                        sharpeObject.External = rbt_External.Checked;
                        sharpeObject.Internal = rbt_Internal.Checked;
                        sharpeObject.DistanceToPrintHead = Convert.ToString(nud_Distance.Value);
                        sharpeObject.DelayBefore = Convert.ToString(nud_Before.Value);
                        sharpeObject.DelayAfter = Convert.ToString(nud_After.Value);
                        sharpeObject.Chanel_Odd = chk_ODD.Checked;
                        sharpeObject.Chanel_Even = chk_EVEN.Checked;
                        sharpeObject.AutoYes = rdo_SwitchNozzle_Yes.Checked;
                        sharpeObject.AutoNo = rdo_SwitchZozzle_No.Checked;
                        sharpeObject.Time_SwitchNozzle = Convert.ToInt32(nud_AutoSwitchNozzle.Value);


                        lstShapes.Add(sharpeObject);
                    }

                    // The data-source location, connection type, file name and sheet index come
                    // from application settings, not from the canvas.
                    createTemplate.PathCSV = Properties.Settings.Default.Path;
                    createTemplate.ConnectionType = Properties.Settings.Default.ConnectionType;
                    createTemplate.FileName = Properties.Settings.Default.FileName;
                    createTemplate.SheetIndex = Properties.Settings.Default.SheetIndex;
                    createTemplate.ShapeObject = lstShapes;
                    // The canvas size is divided by ScaleS the same way as the shape coordinates,
                    // so open can scale everything back with one factor.
                    createTemplate.TemplateHeight = picBox_Template.Height / ScaleS;
                    createTemplate.TemplateWidth = picBox_Template.Width / ScaleS;
                    // By this point the block above has already filled createrTemplate. So for an
                    // existing file the else branch runs: the creator keeps createrTemplate and
                    // the editor becomes the current login. A new file gets only a creator.
                    if (System.IO.File.Exists(saveFiledialog.FileName))
                    {
                        if (createrTemplate == null)
                            createTemplate.CreaterTemplate = btn_Login_.Text;
                        else
                        {
                            createTemplate.CreaterTemplate = createrTemplate;
                            createTemplate.EditerTemplate = btn_Login_.Text;
                        }
                    }
                    else
                    {
                        createTemplate.CreaterTemplate = btn_Login_.Text;
                    }
                    // Serialization and Save_Config both use the chosen file name. A failure in
                    // either returns before the success message and leaves Flag_Save unchanged.
                    try
                    {

                        BaseSerializable._Serialize(createTemplate, saveFiledialog.FileName); //saves the XML document in to FILE
                        Save_Config(saveFiledialog.FileName);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShareFunctions.WriteLogError("LogError.xml", "Save template failed", ShareValues.userLogin);
                        return;
                    }
                    MessageBox.Show(Program.interfaceLanguage.updateString("SaveFileSuccess"), Program.interfaceLanguage.updateString("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Flag_Save is cleared only after a successful write.
                    Flag_Save = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Save template failed", ShareValues.userLogin);
            }
        }
        #endregion
        #endregion
        #region [TOOLBAR]
        /// <summary>
        /// Starts a print run. The sender may be a string "POD&lt;n&gt;", which chooses start page
        /// n; any other sender comes from a click. Flag_GetStrConfigVer2 is set true before
        /// GetStrConfigVer2 runs, and the run stops if that call leaves the flag false. The run
        /// then sends the configuration, start and page-count commands, starts the image worker and
        /// timer, and locks the editing controls.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Flag_GetStrConfigVer2 = true;
            // This branch applies only to a multi-page job that stopped partway, with 0 <
            // _PrintedPageIndex < page. With page = 10 and _PrintedPageIndex = 4, "POD7" starts at
            // 7, "POD12" falls back to 4, and a click asks whether to continue at page 4.
            if (page > 1 && _PrintedPageIndex > 0 && _PrintedPageIndex < page)
            {
                if (sender is string && sender.ToString().StartsWith("POD"))
                {
                    string strPage = sender.ToString().Replace("POD", "");
                    int f = 0;
                    if (int.TryParse(strPage, out f) && f > 0 && f <= page)
                    {
                        num_startpage.Value = f;
                    }
                    else
                    {
                        num_startpage.Value = _PrintedPageIndex;
                    }
                }
                else
                {
                    string msg = string.Format(Program.interfaceLanguage.updateString("DoYouWantContinueAtPage"), _PrintedPageIndex);
                    DialogResult ret = MessageBox.Show(msg, Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ret == DialogResult.Yes)
                    {
                        num_startpage.Value = _PrintedPageIndex;
                    }
                }
            }
            else
            {
                // With no interrupted run, only a valid "POD<n>" page changes the start page;
                // otherwise the current start page stays.
                if (sender is string && sender.ToString().StartsWith("POD"))
                {
                    string strPage = sender.ToString().Replace("POD", "");
                    int f = 0;
                    if (int.TryParse(strPage, out f) && f > 0 && f <= page)
                    {
                        num_startpage.Value = f;
                    }
                }
            }
            try
            {
                // An empty canvas stops here, before any command is sent to the device.
                if (picBox_Template.Shapes.Count == 0)
                {
                    MessageBox.Show(Program.interfaceLanguage.updateString("EmptyMessage"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The first call is used only to check Flag_GetStrConfigVer2; a fresh string is
                // built again before it is sent.
                string strConfig = GetStrConfigVer2();
                if (!Flag_GetStrConfigVer2) return;
                // Printing continues only when both checks return false. When either returns true,
                // the else branch shows the printer or cartridge status instead, so true marks a
                // state that blocks printing.
                if (!PrinterInfo.IsValidPrinter() && !CartridgeInfo.IsValidCartridge())
                {
                    USB.SendAskInkLevel();
                    string config = GetStrConfigVer2();
                    // Commands are framed as "1" + payload + "\0", so a payload "ABC" is sent as
                    // "1ABC\0". The resume path in btn_Pause_Click uses the same framing.
                    config = "1" + config + "\0";
                    USB.SendCommand(config, CommandFlag.SET_START_STATION_INFO_V2);
                    // Handle task convoy image
                    if (!bw_ConvertImage.IsBusy)
                    {
                        //try getting status
                        USB.SendCommand("1Z\0", 0x00ff);
                        // Within this handler set, "1R1" on 0x0080 starts the run, "1R2" pauses
                        // it, "1R3" resumes it and "1R0" stops it.
                        USB.SendCommand("1R1\0", 0x0080);
                        System.Threading.Thread.Sleep(100);
                        ptb_ImagePrinting.Image = null;
                        ptb_ImagePrinting.BackColor = Color.DarkGray;
                        // Speed is recalculated with argument 2 both here and on resume, before
                        // the timer-driven counters run.
                        Caculate_Speed(2);
                        // Run thread handle
                        bw_ConvertImage.RunWorkerAsync();
                        // Control counter
                        initTimer();
                        USB._Continueu = true;
                        countPage = 0;
                        // countPage is reset before the total page count is sent, so the counter
                        // starts at zero for the new run.
                        USB.SendCommand("1" + Caculate_TotalPage(totalPage) + "\0", TOTAL_PAGE);
                        USB.Status = PrinterStatus.Printing;
                        lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());

                        btn_Print.Enabled = false;
                        btn_CheckNozzle.Enabled = false;
                        btn_Stop.Enabled = true;
                        // Pause stays disabled while POD mode is on, so a POD run can only be
                        // stopped.
                        if (Program.share_Varibale.FlagEnablePOD)
                        {

                            btn_Pause.Enabled = false;
                        }
                        else
                        {
                            btn_Pause.Enabled = true;
                        }
                        _BoolCal = false;
                        USB.InkUse = 0;
                        Tool_.Enabled = false;
                        btnUserManage_.Enabled = false;
                        num_startpage.Enabled = false;
                        flag_Print = true;
                        btn_POD_.Enabled = false;
                        btnConfigPOD.Enabled = false;
                        // The barcode box is enabled in both cases but gets focus only for WebAPI
                        // POD, ready for scanned input.
                        if (_PODConfig.Enale && _PODConfig.ConnectionType == PODConnectionType.WebAPI)
                        {
                            txtBarcodeValue.Enabled = true;
                            txtBarcodeValue.Focus();
                        }
                        else
                        {
                            txtBarcodeValue.Enabled = true;
                        }
                        cb_NoRepeatData.Enabled = false;
                        ShareValues.useLog = ShareValues.useLog + "- Start print software" + Environment.NewLine;
                        EnableTab(mtTabI_Control_, false);
                        groupBox1.Enabled = false;
                        num_startpage.Enabled = false;
                    }
                    else
                    {
                        // The ink-level request and station configuration above have already been
                        // sent when the worker turns out to be busy; only the start sequence is
                        // skipped.
                        MessageBox.Show(Program.interfaceLanguage.updateString("Waiting"), Program.interfaceLanguage.updateString("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (PrinterInfo.IsValidPrinter())
                    {
                        MessageBox.Show(Program.interfaceLanguage.updateString(USB.Status.ToString()), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                        MessageBox.Show(Program.interfaceLanguage.updateString(CartridgeInfo.Status.ToString()), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged but not shown, so the controls may stay in whatever
                // state they reached.
                ShareFunctions.WriteLogError("LogError.xml", "Start print faied", ShareValues.userLogin);
            }

        }
        /// <summary>
        /// Toggles between pause and resume by comparing the button text with the localized "Pause"
        /// and "Resume" strings, so the button text must stay set to those exact strings. The timer
        /// is always disabled first and is restarted only after a successful resume.
        /// </summary>
        private void btn_Pause_Click(object sender, EventArgs e)
        {
            try
            {
                disableTimer();
                // Pause and resume run only when the cartridge check returns false; otherwise the
                // cartridge status is shown.
                if (!CartridgeInfo.IsValidCartridge())
                {
                    string config;
                    if (btn_Pause.Text == Program.interfaceLanguage.updateString("Pause"))
                    {
                        // A powered-off printer gets no command, and the button keeps its text.
                        if (USB.Status != PrinterStatus.PowerOff)
                        {
                            btn_Pause.Text = btn_Pause.Text = Program.interfaceLanguage.updateString("Resume");
                            btn_Pause.Image = resumeImage;
                            USB.SendCommand("1R2\0", 0x0080);
                            USB.Status = PrinterStatus.Pause;
                            lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());
                            isPaused = true;
                            EnableTab(mtTabI_Control_, false);
                            groupBox1.Enabled = true;
                            num_startpage.Enabled = false;
                        }
                    }
                    else if (btn_Pause.Text == Program.interfaceLanguage.updateString("Resume"))
                    {
                        if (USB.Status != PrinterStatus.PowerOff)
                        {
                            config = GetStrConfigVer2();
                            config = "1" + config + "\0";
                            // Resume resends the station configuration and then "1R3". If either
                            // send fails, the state stays Pause with the timer off.
                            if (USB.SendCommand(config, CommandFlag.SET_START_STATION_INFO_V2))
                            {
                                if (USB.SendCommand("1R3\0", 0x0080))
                                {
                                    initTimer();
                                    Caculate_Speed(2);
                                    USB.Status = PrinterStatus.Printing;
                                    lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());
                                    isPaused = false;
                                    isChangeResolution = false;
                                    USB.Refresh = true;
                                    // FlagResume_POD lets the POD logic know that printing resumed
                                    // after a pause.
                                    Program.share_Varibale.FlagResume_POD = true;
                                    btn_Pause.Text = btn_Pause.Text = Program.interfaceLanguage.updateString("Pause");
                                    btn_Pause.Image = pauseImage;
                                    EnableTab(mtTabI_Control_, false);
                                    groupBox1.Enabled = false;
                                    num_startpage.Enabled = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Program.interfaceLanguage.updateString(CartridgeInfo.Status.ToString()), Program.interfaceLanguage.updateString("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Pause print failed", ShareValues.userLogin);
            }
        }
        /// <summary>
        /// Stops the run: it clears the POD flags, requests cancellation of the image worker,
        /// aborts the log thread and writes the history entry, then sends "1R0". The print controls
        /// are restored only if that command succeeds. The tail steps, including disabling the
        /// timer, reporting ink use and re-enabling the control tab, run even when the printer is
        /// powered off.
        /// </summary>
        private void btn_Stop_Click(object sender, EventArgs e)
        {

            try
            {
                if (USB.Status != PrinterStatus.PowerOff)
                {
                    IsWaitingPODData = false;
                    isRunningPOD = false;
                    _StopPrint = true;
                    // CancelAsync only requests cancellation; the worker has to notice
                    // CancellationPending itself.
                    bw_ConvertImage.CancelAsync();
                    // The history entry is written only when a log thread existed, with false as
                    // the last argument.
                    if (ThreadWriteLog != null)
                    {
                        ThreadWriteLog.Abort();
                        ThreadWriteLog = null;
                        WriteLogFile("HistoryPrintting.xml", templatename, createrTemplate, editerTemplate, USB.Page.ToString(), btn_Login_.Text, false);
                    }
                    // If the stop command fails, the print buttons stay locked, but the control
                    // tab and groupBox1 are still re-enabled below.
                    if (USB.SendCommand("1R0\0", 0x0080))
                    {
                        Tool_.Enabled = true;
                        btnUserManage_.Enabled = true;
                        btn_Print.Enabled = true;
                        btn_CheckNozzle.Enabled = true;
                        btn_Stop.Enabled = false;
                        btn_Pause.Enabled = false;
                        btn_Pause.Text = btn_Pause.Text = Program.interfaceLanguage.updateString("Pause");
                        btn_Pause.Image = pauseImage;
                        num_startpage.Enabled = true;
                        isPaused = false;
                        flag_Print = false;
                        groupPOD.Enabled = true;
                        btn_POD_.Enabled = true;
                        cb_NoRepeatData.Enabled = true;
                        btnConfigPOD.Enabled = true;
                        USB.Status = PrinterStatus.Ready;
                        lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());
                        Enable_POD();
                    }
                }
                System.Threading.Thread.Sleep(100);
                disableTimer();
                // Ink usage is sent after the timer is disabled, so no further timer work can
                // change it in between.
                SendInkConsumed();
                ShareValues.useLog = ShareValues.useLog + "- Stop print software" + Environment.NewLine;
                EnableTab(mtTabI_Control_, true);
                groupBox1.Enabled = true;
                num_startpage.Enabled = true;
            }
            catch (Exception ex)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Stop print failed", ShareValues.userLogin);
            }
        }

        #endregion
        #region [TOOLBAR_TOOLS]
        /// <summary>
        /// Two output names are built from one timestamp. path_Out ends in "_0.tif"
        /// and goes to the converter form, while path_Out1 ends in "_.tif" and goes to the
        /// processing form. The processing dialog is modal, so it finishes before conversion
        /// starts.
        /// </summary>
        private void btnI_Export_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select folder to RIP output Tiff file";
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // hh is the 12-hour clock and M has no zero padding, so the stamp's length and
                // order depend on the current time.
                string stamp = String.Format("{0:yyMddhhmmss}", DateTime.Now);
                string path_Out = fbd.SelectedPath + "\\" + stamp + "_0.tif";
                string path_Out1 = fbd.SelectedPath + "\\" + stamp + "_" + ".tif";
                f = new frm_Processing(this, path_Out1);
                f.ShowDialog(this);
                fbd.Dispose();
                // The converter gets the "_0.tif" path; it opens only after the processing dialog
                // has closed.
                frmConvert_New frm = new frmConvert_New(path_Out);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens an .mlg template chosen by the user and loads it through OpenTemplate. ScaleS is
        /// set to 2 first, the same factor the save path divides by.
        /// </summary>
        private void btnI_Open_Click(object sender, EventArgs e)
        {
            try
            {
                ScaleS = 2;
                OpenFileDialog openFiledialog = new OpenFileDialog();
                openFiledialog.Title = "Open Design Template File";
                openFiledialog.Filter = "Design Template files (*.mlg)|*.mlg";
                if (openFiledialog.ShowDialog() == DialogResult.OK)
                {
                    // Written first: a failed open points PathFile.dat at the empty template.
                    File.WriteAllText(Application.StartupPath + "\\PathFile.dat", openFiledialog.FileName);
                    OpenTemplate(openFiledialog.FileName);
                }
                // Dispose is skipped when OpenTemplate throws, since the catch does not dispose
                // the dialog.
                openFiledialog.Dispose();
                Flag_Save = false;
                // This handler never sets FlagLoadTemplate before the check. If the flag is still
                // false, the template at Path_FieName is loaded as well, after any file the user
                // chose.
                if (FlagLoadTemplate == false)
                {
                    ScaleS = 2;
                    OpenTemplate(Path_FieName);
                    FlagLoadTemplate = true;
                    Flag_Save = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Open file failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Open template failed", ShareValues.userLogin);
                // The cursor is reset here in case loading changed it before failing.
                Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
