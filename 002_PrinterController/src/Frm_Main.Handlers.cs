/*
 * Handles the main form's events for the template designer, the printer link and the display.
 * Double-clicking a shape on the canvas opens the insert form for that shape's kind. Leaving for
 * the first tab can save the template, as one .mlg XML file holding every shape plus the current
 * print settings, and then recalculates the page range. A printer response can answer the POD
 * listener and write the print history, either directly or on a background thread. Other handlers
 * keep the rulers in step with scrolling, zoom on the mouse wheel, blink a reconnect notice on a
 * timer, and save or open configuration dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;
using System.Threading;
using Printer.Controller.Views;
using System.Security.Cryptography;
using System.IO;
using Printer.Controller.Properties;
using JalsaVex.Controls;
using Printer.Controller.Common;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using PODProccess.Controllers;

namespace Printer.Controller
{
    public partial class Frm_Main
    {
        /// <summary>
        /// Acts only while the canvas cursor is SizeAll. It maps the selected shape's runtime class
        /// name to the mode string that Call_InsertFrm expects, such as "STRINGSHAPE" to "static
        /// text". Classes not in the chain, including subclasses whose own name differs, fall
        /// through and nothing happens. If no shape is selected, calling GetType on null throws,
        /// and the catch only writes a log entry.
        /// </summary>
        private void picBox_Template_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                Shape shape = picBox_Template.SelectedShape;
                // Matching is on the exact class name in upper case, so a StringShape gives
                // "STRINGSHAPE".
                string kind = shape.GetType().Name.ToUpper();
                if (picBox_Template.Cursor == Cursors.SizeAll && kind == "STRINGSHAPE")
                {
                    // PointToScreen turns the shape's canvas-relative location into screen
                    // coordinates, so the insert form can be placed at the shape on screen.
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "static text");

                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "BARCODESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "barcode");

                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "SERIALSHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "serial");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "FIELDBLOCKSHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "field");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "LINESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "lineshape");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "ELLIPSESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "ellipseshape");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "RECTANGLESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "rectshape");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "IMAGESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "image");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "SHIFTCODESHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "shift");
                }
                else if (picBox_Template.Cursor == Cursors.SizeAll && kind == "PODSHAPE")
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(shape.Location), true, shape, "pod");
                }
            }
            catch (Exception ert)
            {
               ShareFunctions.WriteLogError("LogError.xml", "Failed in the process design template", ShareValues.userLogin);
            }

        }

        /// <summary>
        /// Re-applies the translated texts, rebuilds the interface and tooltips, asks the printer
        /// over USB for its ink level, and finally repaints the form so every new string shows.
        /// </summary>
        private void DefaultLanguage_LanguageChanged(object sender, EventArgs e)
        {
            Change_language();
            UpdateInterface();
            this.updateTooltipDisplay();
            USB.SendAskInkLevel();
            this.Refresh();
        }

        /// <summary>
        /// Runs when the printer sends back a response. The POD reply happens only when POD is
        /// running, printing is active, POD is enabled in its config and a listener exists. It
        /// sends NEWPODSENDFILE and then "RSFP", in that order. The history log depends only on
        /// printing being active: a one-page job is logged right away, and longer jobs hand the
        /// logging to ReceiveMessages on a thread.
        /// </summary>
        private void ShareValues_SendResponseCommand(object sender, EventArgs e)
        {
            if (isRunningPOD && flag_Print)
            { 
                if (_PODConfig.Enale)
                {
                    if (_PODListener != null)
                    {
                        _PODListener.SendResponse(PODCommand.NEWPODSENDFILE);
                        Console.WriteLine("Da tra loi respon");
                        _PODListener.SendResponse("RSFP");
                    }
                    
                }
            }
            if (flag_Print)
            {
                if (USB.Page == 1)
                {
                    // Logs the template name, its creator and editor, the page count and the
                    // logged-in user text to HistoryPrintting.xml.
                    WriteLogFile("HistoryPrintting.xml", templatename, createrTemplate, editerTemplate, USB.Page.ToString(), btn_Login_.Text, true);
                    Console.WriteLine("nhan phan ho de lu log");
                }
                else
                {
                    // A thread is created only while the field is null, so later responses don't
                    // start a second ReceiveMessages while the field still holds the first thread.
                    if(ThreadWriteLog == null)
                    {
                        ThreadWriteLog = new Thread(new ThreadStart(this.ReceiveMessages));
                        // A background thread does not keep the process alive once the form
                        // closes.
                        ThreadWriteLog.IsBackground = true;
                        ThreadWriteLog.Start();
                    } 
                }                
            }     
        }

        /// <summary>
        /// Does anything only when the first tab is selected. If Flag_Save is set, it offers to
        /// save the template first. Yes, a chosen file and a successful write clear Flag_Save. No,
        /// Cancel in the file dialog, or a failed write leave it set. Whatever the answer, the page
        /// count, the page controls and the POD state are refreshed afterwards.
        /// </summary>
        private void mtTabI_Control_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                if (Flag_Save)
                {
                    DialogResult result1 = MessageBox.Show(Program.interfaceLanguage.updateString("Doyouwanttosavethistemplate"), Program.interfaceLanguage.updateString("SaveTemplate1"),
                                                          MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.Yes)
                    {
                        try
                        {
                            XMLTemplateObject xmlTemplateObj = new XMLTemplateObject();
                            List<XMLShapeObject> list = new List<XMLShapeObject>();
                            SaveFileDialog file = new SaveFileDialog();
                            file.Filter = "Design Template files (*.mlg)|*.mlg";
                            // The dialog starts with nameTemplate as its suggested file name and
                            // lists only .mlg files.
                            file.FileName = nameTemplate;

                            if (file.ShowDialog() == DialogResult.OK)
                            {
                                // The first save by anyone records the current login text as
                                // creator. Later saves keep the creator and record the login as
                                // editor.
                                if(createrTemplate == null)
                                {
                                    createrTemplate = btn_Login_.Text;
                                }
                                else
                                {
                                    editerTemplate = btn_Login_.Text;
                                }
                                templatename = file.FileName;
                                // The chosen path is written to PathFile.dat in the startup folder
                                // before the template is serialized, so it is written even if
                                // serialization later fails.
                                File.WriteAllText(Application.StartupPath + "\\PathFile.dat", file.FileName);
                                // Ghi dữ liệu  
                                for (int i = 0; i < picBox_Template.Shapes.Count; i++)
                                {
                                    Shape item = picBox_Template.Shapes[i];

                                    XMLShapeObject shapetem = new XMLShapeObject();
                                    // The kind is the first three letters of GetShapeTypeName in
                                    // upper case, so a name beginning "Rectangle" gives "REC". A
                                    // name shorter than three characters makes Substring throw,
                                    // and the outer catch then reports the save as failed.
                                    string kind = item.GetShapeTypeName().Substring(0, 3).ToUpper();
                                    // Four prefixes mark line shapes. Their pen cap and dash
                                    // settings are stored as enum names through ToString, together
                                    // with the compound array and the pen width.
                                    if (kind == "TOP" || kind == "BOT" || kind == "HOR" || kind == "VER")
                                    {
                                        LineShape b = (LineShape)item;
                                        shapetem.LineType = b.TypeLine;
                                        shapetem.DashCap = b.PenDraw.DashCap.ToString();
                                        shapetem.DashStyle = b.PenDraw.DashStyle.ToString();
                                        shapetem.LineCapStart = b.PenDraw.StartCap.ToString();
                                        shapetem.LineCapEnd = b.PenDraw.EndCap.ToString();
                                        shapetem.PenStyle = b.PenDraw.CompoundArray;
                                        shapetem.LineBold = b.PenDraw.Width;
                                    }
                                    else if (kind == "REC" || kind == "SQU")
                                    {
                                        RectangleShape b = (RectangleShape)item;
                                        shapetem.DashCap = b.PenDraw.DashCap.ToString();
                                        shapetem.DashStyle = b.PenDraw.DashStyle.ToString();
                                        shapetem.PenStyle = b.PenDraw.CompoundArray;
                                        shapetem.LineBold = b.PenDraw.Width;
                                        shapetem.BrushType = b.BrushType;
                                        // The hatch style is stored only for brush type 'H',
                                        // because a shape with any other brush type carries no
                                        // hatch style to save.
                                        if (b.BrushType == 'H')
                                        {
                                            shapetem.HatchStyle = b.HatchType.HatchStyle.ToString();
                                        }
                                    }
                                    else if (kind == "ELL" || kind == "CIR")
                                    {
                                        EllipseShape b = (EllipseShape)item;
                                        shapetem.DashCap = b.PenDraw.DashCap.ToString();
                                        shapetem.DashStyle = b.PenDraw.DashStyle.ToString();
                                        shapetem.PenStyle = b.PenDraw.CompoundArray;
                                        shapetem.LineBold = b.PenDraw.Width;
                                        shapetem.BrushType = b.BrushType;
                                        if (b.BrushType == 'H')
                                        {
                                            shapetem.HatchStyle = b.HatchType.HatchStyle.ToString();
                                        }
                                    }
                                    else if (kind == "IMA")
                                    {
                                        ImageShape b = (ImageShape)item;
                                        shapetem.FilePath = b.FilePath;
                                        shapetem.Threshold = b.Threshold;
                                        shapetem.ImageVariable = b.VariableImage;
                                        shapetem.IsScaleImage = b.IsScaleImage;
                                    }
                                    else if (kind == "STR")
                                    {
                                        StringShape b = (StringShape)item;
                                        shapetem.FontFamilyName = b.TextFont.FontFamily.Name;
                                        shapetem.FontSize = (int)b.TextFont.Size;
                                        shapetem.TextData = b.Text;
                                        shapetem.FontStyle = b.TextFont.Style.ToString();
                                        shapetem.HoriAlignment = b.TextFormat.Alignment.ToString();
                                        shapetem.VertAlignment = b.TextFormat.LineAlignment.ToString();
                                        shapetem.IsBarcode = b.IsBarcode;
                                        shapetem.Mask = b.Mask;

                                        // Barcode settings are merged into the same record only
                                        // when the text shape is flagged as a barcode. The false
                                        // argument differs from the true passed for BarcodeShape
                                        // below.
                                        if (b.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(shapetem, b.AddBarcode, false);
                                        }
                                    }
                                    else if (kind == "SER")
                                    {
                                        SerialShape b = (SerialShape)item;
                                        shapetem.SerialNumber = b.Data.SerialNumber;
                                        shapetem.SpaceMinimumLength = b.Data.MinimumSpace;
                                        shapetem.Suffix = b.Data.Suffix;
                                        shapetem.Prefix = b.Data.Prefix;
                                        shapetem.NumberTypeSerial = b.Data.NumberType;
                                        shapetem.LeadingAdd = b.Data.Leading;
                                        shapetem.IsBarcode = b.IsBarcode;
                                        shapetem.AddZero = b.Data.Zeros;
                                        shapetem.TextData = b.Text;
                                        shapetem.FontFamilyName = b.StringFont.FontFamily.Name;
                                        shapetem.FontSize = (int)b.StringFont.Size;
                                        shapetem.Repeat = b.Data.Repeat;
                                        shapetem.Start = b.Data.Start;
                                        shapetem.End = b.Data.End;
                                        shapetem.Step = b.Data.Step;
                                        if (b.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(shapetem, b.AddBarcode, false);
                                        }
                                    }
                                    else if (item.Name.Substring(0, 3).ToUpper() == "BAR")
                                    {
                                        BarcodeShape b = (BarcodeShape)item;
                                        BaseSerializable.ConvertToXML(shapetem, b.Barcode, true);
                                        // Serial details are copied only when the barcode carries
                                        // a serial number, and such a record is then marked
                                        // IsBarcode true whatever the shape says.
                                        if (b.Data.SerialNumber != null)
                                        {
                                            shapetem.SerialNumber = b.Data.SerialNumber;
                                            shapetem.SpaceMinimumLength = b.Data.MinimumSpace;
                                            shapetem.Suffix = b.Data.Suffix;
                                            shapetem.Prefix = b.Data.Prefix;
                                            shapetem.NumberTypeSerial = b.Data.NumberType;
                                            shapetem.LeadingAdd = b.Data.Leading;
                                            shapetem.IsBarcode = true;
                                            shapetem.AddZero = b.Data.Zeros;
                                        }
                                    }
                                    else if (item.Name.Substring(0, 3).ToUpper() == "FIE")
                                    {
                                        FieldBlockShape b = (FieldBlockShape)item;
                                        shapetem.IsBarcode = b.IsBarcode;
                                        shapetem.TextData = b.Content;
                                        shapetem.StartRow = b.StartRow;
                                        shapetem.EndRow = b.EndRow;
                                        shapetem.Loop = b.Loop;
                                        shapetem.FontFamilyName = b.TextFont.FontFamily.Name;
                                        shapetem.FontSize = (int)b.TextFont.Size;
                                        shapetem.FontStyle = b.TextFont.Style.ToString();
                                        shapetem.ReplaceQuotesNull = Program.share_Varibale.Quotes;
                                        shapetem.FieldList = new List<FieldStruct>();
                                        for (int j = 0; j < b.OrderText.Count; j++)
                                        {
                                            // Each field is stored with its newlines replaced by
                                            // the "[br]" marker, so "Lot\nNo" is saved as
                                            // "Lot[br]No". Type, order and expiry are copied as
                                            // they are.
                                            shapetem.FieldList.Add(new FieldStruct(b.OrderText[j].NameField.Replace("\n", "[br]"), b.OrderText[j].TypeField, b.OrderText[j].OrderField, b.OrderText[j].Expired));
                                        }
                                        shapetem.HoriAlignment = b.TextFormat.Alignment.ToString();
                                        shapetem.VertAlignment = b.TextFormat.LineAlignment.ToString();

                                        if (b.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(shapetem, b.AddBarcode, false);
                                        }
                                    }
                                    else if (kind == "SHI")
                                    {
                                        ShiftCodeShape b = (ShiftCodeShape)item;
                                        shapetem.FontFamilyName = b.StringFont.FontFamily.Name;
                                        shapetem.FontSize = (int)b.StringFont.Size;
                                        shapetem.ShiftCode = b.Data.ShiftCode;
                                        shapetem.Time = b.Data.Time;
                                        shapetem.FontStyle = b.StringFont.Style.ToString();
                                    }
                                    else if (kind == "POD")
                                    {
                                        PODShape b = (PODShape)item;
                                        shapetem.FontFamilyName = b.TextFont.FontFamily.Name;
                                        shapetem.FontSize = (int)b.TextFont.Size;
                                        shapetem.Start = b.PODIndex;
                                        shapetem.FontStyle = b.TextFont.Style.ToString();
                                        shapetem.TextData = b.Text;
                                        shapetem.IsBarcode = b.IsBarcode;
                                        shapetem.ListPODData = b.GetJsonData();
                                        // Unlike the other barcode-capable branches, this one
                                        // writes the barcode into TBarcodeObject whatever the
                                        // value of IsBarcode.
                                        b.AddBarcode.SaveTbarcodeToMLGFile(shapetem.TBarcodeObject);
                                    }

                                    // Geometry is divided by ScaleS so the stored values are on
                                    // the base scale, not the on-screen one. With ScaleS at 2, a
                                    // shape drawn at X 200 is stored as 100.
                                    shapetem.LocationX = item.Location.X / ScaleS;
                                    shapetem.LocationY = item.Location.Y / ScaleS;
                                    shapetem.MinimumHeight = item.MinimumSize.Height / ScaleS;
                                    shapetem.MinimumWidth = item.MinimumSize.Width / ScaleS;
                                    shapetem.BoundHeight = item.Bounds.Height / ScaleS;
                                    shapetem.BoundWidth = item.Bounds.Width / ScaleS;
                                    shapetem.TypeShape = item.GetShapeTypeName();
                                    shapetem.Lock = item.Locked;
                                    shapetem.IsSameSize = item.IsSameSize;
                                    shapetem.Angle = item.Angle;

                                    // The print settings are copied into every shape record, so
                                    // each record in the file carries the same snapshot of the
                                    // form's settings. Combo boxes are stored by SelectedIndex,
                                    // not by their text, so an empty selection is saved as -1.
                                    shapetem.Resolution_DPI = Convert.ToInt16(cbx_PPI.SelectedIndex);
                                    shapetem.Density = Convert.ToInt16(nud_Drops.Value);
                                    shapetem.Unit = Convert.ToInt16(cbx_Units.SelectedIndex);
                                    shapetem.Direction = Convert.ToInt16(cbb_Direction.SelectedIndex);
                                    shapetem.Encoder = rdo_Encoder.Checked;
                                    shapetem.NoEncoder = rdo_NoEncoder.Checked;
                                    shapetem.Speed = Convert.ToInt16(nud_Speed.Value);
                                    shapetem.MaxSpeed = txt_MaxSpeed.Text;
                                    shapetem.Real = rdo_Real.Checked;
                                    shapetem.Fast = rdo_Fast.Checked;
                                    shapetem.Slow = rdo_Slow.Checked;
                                    shapetem.Autojet = chk_AutoJet.Checked;
                                    shapetem.TimeAutojet = Convert.ToInt32(nud_TimeIMP.Value);
                                    shapetem.Continue = rbt_FSpace.Checked;
                                    shapetem.Sensor = rbt_Sensor.Checked;
                                    shapetem.Continue_FixLength = Convert.ToString(nud_FixLength.Value);
                                    shapetem.Sensor_FixLength = Convert.ToString(num_repeatSensorLength.Value);
                                    shapetem.RP_SensorTime = Convert.ToInt16(num_repeatSensorTimes.Value);
                                    shapetem.Immediate = rdo_Immediate.Checked;
                                    shapetem.Level = rdo_Level.Checked;
                                    shapetem.External = rbt_External.Checked;
                                    shapetem.Internal = rbt_Internal.Checked;
                                    shapetem.DistanceToPrintHead = Convert.ToString(nud_Distance.Value);
                                    shapetem.DelayBefore = Convert.ToString(nud_Before.Value);
                                    shapetem.DelayAfter = Convert.ToString(nud_After.Value);
                                    shapetem.Chanel_Odd = chk_ODD.Checked;
                                    shapetem.Chanel_Even = chk_EVEN.Checked;
                                    shapetem.AutoYes = rdo_SwitchNozzle_Yes.Checked;
                                    shapetem.AutoNo = rdo_SwitchZozzle_No.Checked;
                                    shapetem.Time_SwitchNozzle = Convert.ToInt32(nud_AutoSwitchNozzle.Value);
                                    list.Add(shapetem);
                                }

                                // The data-source fields come from the application Settings. The
                                // canvas size is divided by ScaleS in the same way as each shape's
                                // geometry.
                                xmlTemplateObj.PathCSV = Settings.Default.Path;
                                xmlTemplateObj.ConnectionType = Settings.Default.ConnectionType;
                                xmlTemplateObj.FileName = Settings.Default.FileName;
                                xmlTemplateObj.SheetIndex = Settings.Default.SheetIndex;
                                xmlTemplateObj.ShapeObject = list;
                                xmlTemplateObj.TemplateHeight = picBox_Template.Height / ScaleS;
                                xmlTemplateObj.TemplateWidth = picBox_Template.Width / ScaleS;
                                // If the chosen file already exists, the creator stays as recorded
                                // and the current login becomes the editor. A new file records
                                // only the login as creator.
                                if(File.Exists(file.FileName))
                                {
                                    if(createrTemplate == null)
                                    {
                                        xmlTemplateObj.CreaterTemplate = btn_Login_.Text;
                                    }
                                    else
                                    {
                                        xmlTemplateObj.CreaterTemplate = createrTemplate;
                                        xmlTemplateObj.EditerTemplate = btn_Login_.Text;
                                    }
                                }
                                else
                                {
                                    xmlTemplateObj.CreaterTemplate = btn_Login_.Text;
                                }
                              
                                // If serializing or saving the config fails, the user sees the
                                // message, the error is logged, and the handler returns at once.
                                // Flag_Save then stays set, and the page recalculation below is
                                // skipped.
                                try
                                {
                                    BaseSerializable._Serialize(xmlTemplateObj, file.FileName);
                                    // Save_Config is given the template path here, while other
                                    // handlers pass "Config".
                                    Save_Config(file.FileName);

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    ShareFunctions.WriteLogError("LogError.xml", "Save template failed", ShareValues.userLogin);
                                    return;

                                }
                                MessageBox.Show(Program.interfaceLanguage.updateString("SaveFileSuccess"), Program.interfaceLanguage.updateString("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                                Flag_Save = false;
                            }



                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ShareFunctions.WriteLogError("LogError.xml", "Save template failed", ShareValues.userLogin);
                        }

                    }
                    else if (result1 == DialogResult.No)
                    {

                    }
                }    
                // SetPageControl gets the raw count, which can be 0. Only afterwards is the count
                // raised to at least 1, for the end-page box.
                page = CalculateTotalPage();
                SetPageControl(1, page);
                if (page == 0) page = 1;
                num_endpage.Value = page;

                Enable_POD();
            }

        }

        /// <summary>
        /// Clicking the home tab saves the configuration under the name "Config".
        /// </summary>
        private void metroTabI_Home_Click(object sender, EventArgs e)
        {
            Save_Config("Config");
        }

        /// <summary>
        /// Ink estimation is refused when the template has any PODShape. Otherwise the estimator's
        /// image work is called directly, on this thread, with bw_ConvertImage as sender and null
        /// arguments, and only after that does its window open.
        /// </summary>
        private void CalculateInk_Click(object sender, EventArgs e)
        {
            bool CheckPOD = false;
            for (int i = 0; i < picBox_Template.Shapes.Count; i++)
            {
                Shape item = picBox_Template.Shapes[i];
                if (item is PODShape)
                {
                    CheckPOD = true;
                    break;
                }
            }
            if (!CheckPOD)
            {
                frm_CaculateInk_v2 frm_CalculateInk2 = new frm_CaculateInk_v2(this);
                frm_CalculateInk2.bw_RipImage_DoWork(bw_ConvertImage, null);
                frm_CalculateInk2.Show();
            }
            else
            {
                MessageBox.Show(Program.interfaceLanguage.updateString("ThisFunctionCanNotBeUsed"), Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Enter applies the angle only when it lies between 0 and 360 inclusive. The text is then
        /// selected, so the next value typed replaces it. Out-of-range values are left in the box
        /// without being applied.
        /// </summary>
        private void txtS_A_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtS_A.Value >= 0 && txtS_A.Value <= 360)
                {
                    UpdateShape();
                    ((NumericUpDown)sender).Select(0, txtS_A.Text.Length);
                }
            }
        }

        /// <summary>
        /// Width is applied only when it is zero or more.
        /// </summary>
        private void txtS_W_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtS_W.Value >= 0)
                {
                    UpdateShape();
                    ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
                }
            }
        }

        /// <summary>
        /// Height is applied only when it is zero or more.
        /// </summary>
        private void txtS_H_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtS_H.Value >= 0)
                {
                    UpdateShape();
                    ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
                }
            }
        }

        /// <summary>
        /// X has no range check: any value confirmed with Enter is applied.
        /// </summary>
        private void txtS_X_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdateShape();
                ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
            }
        }

        /// <summary>
        /// Y has no range check, in the same way as X.
        /// </summary>
        private void txtS_Y_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdateShape();
                ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
            }
        }

        /// <summary>
        /// Swallowing the Left and Right keys keeps the arrow keys from switching tabs.
        /// </summary>
        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects up to 1000 characters, which covers the whole text of any realistic value. The
        /// sender must be a UOMNumericUpDown or the cast throws.
        /// </summary>
        private void setClick(object sender)
        {
            UOMNumericUpDown updown = (UOMNumericUpDown)sender;
            updown.Select(0, 1000);
        }

        /// <summary>
        /// Selects the whole text of the page box on click, so typing replaces the old number.
        /// </summary>
        private void num_startpage_Click(object sender, EventArgs e)
        {
            NumericUpDown num_startpage = (NumericUpDown)sender;
            num_startpage.Select(0, 10000000);
        }

        /// <summary>
        /// Elapsed handler for a System.Timers timer. Each tick reports the ink consumed by calling
        /// SendInkConsumed.
        /// </summary>
        private void InkConsume(Object source, System.Timers.ElapsedEventArgs e)
        {
            SendInkConsumed();
            
        }

        /// <summary>
        /// Turns the scroll offset into each ruler's starting value. Dividing by ScaleS gives
        /// base-scale pixels, and dividing by 96 gives inches, which are then converted to the
        /// ruler's unit. For a scroll of 192 at ScaleS 1 the start is 2 in, 5.08 cm, 50.8 mm or 144
        /// pt. The guard compares raw pixels with the converted value, so it skips the update only
        /// when the two happen to be equal.
        /// </summary>
        private void panelEX_Drawing_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (ruler_Vertical.StartValue != panelEX_Drawing.VerticalScroll.Value)
                {
                    switch (ruler_Vertical.ScaleMode)
                    {
                        case (enumScaleMode.cm):
                            ruler_Vertical.StartValue = (double)panelEX_Drawing.VerticalScroll.Value / ScaleS / 96 * 2.54;
                            break;
                        case (enumScaleMode.mil):
                            // The mil mode uses base-scale pixels as they are, with no unit
                            // conversion.
                            ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value / ScaleS;
                            break;
                        case (enumScaleMode.inches):
                            ruler_Vertical.StartValue = (double)panelEX_Drawing.VerticalScroll.Value / ScaleS / 96;
                            break;
                        case (enumScaleMode.mm):
                            ruler_Vertical.StartValue = (double)panelEX_Drawing.VerticalScroll.Value / ScaleS / 96 * 2.54 * 10;
                            break;
                        case (enumScaleMode.pt):
                            ruler_Vertical.StartValue = (double)panelEX_Drawing.VerticalScroll.Value / ScaleS / 96 * 72;
                            break;
                    }
                }
                if (ruler_Horizontal.StartValue != panelEX_Drawing.HorizontalScroll.Value)
                {
                    switch (ruler_Horizontal.ScaleMode)
                    {
                        case (enumScaleMode.cm):
                            ruler_Horizontal.StartValue = (double)panelEX_Drawing.HorizontalScroll.Value / ScaleS / 96 * 2.54;
                            break;
                        case (enumScaleMode.mil):
                            ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value / ScaleS;
                            break;
                        case (enumScaleMode.inches):
                            ruler_Horizontal.StartValue = ((double)panelEX_Drawing.HorizontalScroll.Value / ScaleS) / 96;
                            break;
                        case (enumScaleMode.mm):
                            ruler_Horizontal.StartValue = (double)panelEX_Drawing.HorizontalScroll.Value / ScaleS / 96 * 2.54 * 10;
                            break;
                        case (enumScaleMode.pt):
                            ruler_Horizontal.StartValue = (double)panelEX_Drawing.HorizontalScroll.Value / ScaleS / 96 * 72;
                            break;
                    }
                }
                // Each ruler start value is updated before UpdatePanel runs.
                UpdatePanel();
            }
            catch (Exception ert)
            {
               ShareFunctions.WriteLogError("LogError.xml", "Failed in the process design template", ShareValues.userLogin);
            }
           




        }

        /// <summary>
        /// Repaints the canvas so the gridlines appear or disappear as soon as the menu item
        /// changes.
        /// </summary>
        private void rightMenu_Gridlines_CheckStateChanged(object sender, EventArgs e)
        {
            picBox_Template.Invalidate();
        }

        /// <summary>
        /// Closes the main form.
        /// </summary>
        private void btn_Power_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A positive wheel delta zooms in. Zero or any negative delta zooms out.
        /// </summary>
        private void tableLayout_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                ZoomIn();
            else
                ZoomOut();
        }

        /// <summary>
        /// Accepts digits and control keys such as Backspace. This filters typed keys only, not
        /// pasted text.
        /// </summary>
        private void num_endpage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// Shows the noise-reconnect notice and starts a new one-second blink timer. Any earlier
        /// timer is disabled first, so only one timer advances the shared counter, which is reset
        /// here. The label is changed through Invoke when the call arrives off the UI thread.
        /// </summary>
        private void ShareValues_OnReConnectAfterNoise(object sender, EventArgs e)
        {
            if (_TimerShowingError != null)
            {
                _TimerShowingError.Enabled = false;
            }

            _TimerShowingError = new System.Timers.Timer();
            _TimerShowingError.Interval = 1000;
            _TimerShowingError.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerHideError);
            _CounterShowAndHideError = 0;
            
            if (this.InvokeRequired)
            {
                this.Invoke((System.Action)(() =>
                {
                    lblError.Text = Program.interfaceLanguage.updateString("NoisePrinterReconnected");
                    lblError.Visible = true;
                }));
            }
            else
            {
                lblError.Text = Program.interfaceLanguage.updateString("NoisePrinterReconnected");
                lblError.Visible = true;
            }
            
            _TimerShowingError.Start();
        }

        /// <summary>
        /// Each tick toggles the label. The next interval is 1000 ms while it is shown and 500 ms
        /// while it is hidden. When the counter reaches 25, the 26th tick hides the label, stops
        /// and disposes the timer, and resets the counter. The last tick comes about 19.5 s after
        /// the start: 1000 ms before the first tick, then 13 hidden gaps of 500 ms and 12 shown
        /// gaps of 1000 ms.
        /// </summary>
        private void TimerHideError(object sender, EventArgs e)
        {
            if (_CounterShowAndHideError == 25)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((System.Action)(() =>
                    {
                        lblError.Visible = false;
                    }));
                }
                else
                {
                    lblError.Visible = false;
                }
                
                (sender as System.Timers.Timer).Enabled = false;
                (sender as System.Timers.Timer).Dispose();

                _CounterShowAndHideError = 0;
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((System.Action)(() =>
                    {
                        lblError.Visible = !lblError.Visible;
                        (sender as System.Timers.Timer).Interval = lblError.Visible ? 1000 : 500;
                    }));
                }
                else
                {
                    lblError.Visible = !lblError.Visible;
                    (sender as System.Timers.Timer).Interval = lblError.Visible ? 1000 : 500;
                }

                // The count goes up only on toggle ticks, so it marks how many toggles have
                // happened.
                _CounterShowAndHideError++;
            }

        }

        /// <summary>
        /// Opens the USB debug window without blocking, owned by this form.
        /// </summary>
        private void btnDebugUSBDATA_Click(object sender, EventArgs e)
        {
            frmDebugUSB dataUsb = new frmDebugUSB();
            dataUsb.Show(this);
        }

        private void btn_Clean_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btn_Clean_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Confirming the printer settings saves them under "Config".
        /// </summary>
        private void btnX_PrinterOK_Click(object sender, EventArgs e)
        {
            Save_Config("Config");
        }

        /// <summary>
        /// Confirming the head settings saves them under "Config", as the printer OK button does.
        /// </summary>
        private void btn_HeadOK_Click(object sender, EventArgs e)
        {
            Save_Config("Config");
        }

        private void nud_DelayRepeat_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nud_TimeRepeat_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the cartridge profile dialog modally. It is given this form both to work with and
        /// as its owner.
        /// </summary>
        private void bt_CartridgeProfile_Click(object sender, EventArgs e)
        {
            frm_CartridgeProfile frm_CartridgeProfile = new frm_CartridgeProfile(this);
            frm_CartridgeProfile.ShowDialog(this);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
           
        }
    }
}
