/*
 * Handles shutdown and the design surface of the main window. Closing the form saves config and
 * the user log, and sends a command to the printer unless it reports power-off. Then, depending on
 * Program.share_Varibale.Restart_, it either kills every Printer.Controller process, or offers to
 * save the design as an .mlg template and relaunches the executable. The close button runs the
 * same shutdown steps without the save-or-restart choice. The picture box mouse handlers use the
 * current cursor as the mode: cross draws, insert cursors open the insert form, hand pans, default
 * selects. MouseDown, MouseMove, MouseUp and the Paint handler share the `shape` drag state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Printer.Controller.Common;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region Events

        #region set Size
        #endregion
        #region Drag drop
        #endregion
        #region Button Click
        // Đóng Frm
        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Config and the user's session record (login time, name, logging flag, time now) are
            // written first. This way they are stored even when a later step kills the process.
            Save_Config("Config");//G1
            WriteLogUser("LogUser.xml", TimeLogin, btn_Login_.Text, ShareValues.useLog, DateTime.Now.ToString());
            // _Running is cleared before the background image worker is disposed, so any code that
            // tests this form field sees the shutdown before the worker goes away.
            _Running = false;
            bw_ConvertImage.Dispose();
            // The printer is only addressed when USB.Status is anything other than PowerOff, so a
            // device reported as switched off gets no command during shutdown.
            if (USB.Status != Printer.Controller.PrinterStatus.PowerOff)
            {
                if (USB.SendCommand("1R0\0", 128) == true) { //G1
                }
            }
            // Any exception from killing processes, showing the save prompt or relaunching ends in
            // an error box instead of escaping the FormClosed handler.
            try
            {
                // Restart_ false ends the application by killing processes by name. Restart_ true
                // offers to save the current design, then starts a new copy of the executable and
                // kills this one.
                if (Program.share_Varibale.Restart_ == false)
                {
                    // Processes named Printer.Controller.vshost are killed first, then every
                    // Printer.Controller process. The second list includes the current process, so
                    // this process is terminated once it is reached in the loop.
                    System.Diagnostics.Process[] processVShost = System.Diagnostics.Process.GetProcessesByName("Printer.Controller.vshost");
                    foreach (System.Diagnostics.Process m in processVShost)
                    {
                        m.Kill();
                    }
                    processVShost = System.Diagnostics.Process.GetProcessesByName("Printer.Controller");
                    foreach (System.Diagnostics.Process i in processVShost)
                    {
                        i.Kill();
                    }
                }
                else
                {
                    // Yes builds and serializes the template below. No skips straight to the
                    // relaunch at the end of this branch.
                    DialogResult dialogResult = MessageBox.Show(Program.interfaceLanguage.updateString("Doyouwanttosavethistemplate"), Program.interfaceLanguage.updateString("SaveTemplate1"), MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            // myTemplate holds template-wide data. listShape receives one
                            // XMLShapeObject per shape on picBox_Template, in the order of the
                            // Shapes collection.
                            XMLTemplateObject myTemplate = new XMLTemplateObject();
                            List<XMLShapeObject> listShape = new List<XMLShapeObject>();
                            // The dialog only offers .mlg files and proposes nameTemplate as the
                            // file name. Cancelling skips the whole save, but the relaunch below
                            // still runs.
                            SaveFileDialog saveToTemplate = new SaveFileDialog();
                            saveToTemplate.Filter = "Design Template files (*.mlg)|*.mlg";
                            saveToTemplate.FileName = nameTemplate;
                            if (saveToTemplate.ShowDialog() == DialogResult.OK)
                            {
                                // The first save by a user with no creator set makes the logged-in
                                // name the creator. Otherwise the logged-in name becomes the
                                // editor. These form fields are read again when the template's
                                // creator and editor are filled in below.
                                if (createrTemplate == null)
                                {
                                    createrTemplate = btn_Login_.Text;
                                }
                                else
                                {
                                    editerTemplate = btn_Login_.Text;
                                }
                                templatename = saveToTemplate.FileName;
                                // PathFile.dat in the startup folder is overwritten with the
                                // chosen path before serialization. It therefore holds the new
                                // path even if writing the template fails.
                                System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\PathFile.dat", saveToTemplate.FileName);
                                for (int i = 0; i < picBox_Template.Shapes.Count; i++)
                                {
                                    // Each shape becomes one XMLShapeObject. Common geometry is
                                    // filled first, then a branch picked by the shape kind adds
                                    // its specific properties, and finally the printer settings
                                    // are added.
                                    ShapesEditorDll.Shapes.Shape element = picBox_Template.Shapes[i];
                                    XMLShapeObject tmpObject = new XMLShapeObject();
                                    // The branch key is the first three letters of the type name
                                    // in upper case; for example a name starting with "Ellipse"
                                    // gives "ELL". A type name shorter than three characters makes
                                    // Substring throw, which the catch further down reports as a
                                    // failed save.
                                    string typeShape = element.GetShapeTypeName().Substring(0, 3).ToUpper();
                                    tmpObject.TypeShape = element.GetShapeTypeName();
                                    // Positions and sizes are divided by ScaleS so the file does
                                    // not depend on the current zoom. For example, with ScaleS 2
                                    // an on-screen X of 200 is stored as 100.
                                    tmpObject.LocationX = element.Location.X / ScaleS;
                                    tmpObject.LocationY = element.Location.Y / ScaleS;
                                    tmpObject.MinimumHeight = element.MinimumSize.Height / ScaleS;
                                    tmpObject.MinimumWidth = element.MinimumSize.Width / ScaleS;
                                    tmpObject.BoundHeight = element.Bounds.Height / ScaleS;
                                    tmpObject.BoundWidth = element.Bounds.Width / ScaleS;
                                    tmpObject.Lock = element.Locked;
                                    tmpObject.IsSameSize = element.IsSameSize;
                                    tmpObject.Angle = element.Angle;

                                    // Four prefixes are all treated as LineShape. Pen settings are
                                    // stored as enum names, plus the compound array and width.
                                    if (typeShape == "TOP" || typeShape == "BOT" || typeShape == "HOR" || typeShape == "VER")
                                    {
                                        ShapesEditorDll.Shapes.LineShape line = element as ShapesEditorDll.Shapes.LineShape;
                                        tmpObject.LineType = line.TypeLine;
                                        tmpObject.DashCap = line.PenDraw.DashCap.ToString();
                                        tmpObject.DashStyle = line.PenDraw.DashStyle.ToString();
                                        tmpObject.LineCapStart = line.PenDraw.StartCap.ToString();
                                        tmpObject.LineCapEnd = line.PenDraw.EndCap.ToString();
                                        tmpObject.PenStyle = line.PenDraw.CompoundArray;
                                        tmpObject.LineBold = line.PenDraw.Width;
                                    }
                                    else if (typeShape == "REC" || typeShape == "SQU")
                                    {
                                        // Rectangles and squares share one branch. The hatch style
                                        // is only read when BrushType is 'H', so other brush types
                                        // leave HatchStyle unset.
                                        ShapesEditorDll.Shapes.RectangleShape tmpRec = element as ShapesEditorDll.Shapes.RectangleShape;
                                        tmpObject.DashCap = tmpRec.PenDraw.DashCap.ToString();
                                        tmpObject.DashStyle = tmpRec.PenDraw.DashStyle.ToString();
                                        tmpObject.PenStyle = tmpRec.PenDraw.CompoundArray;
                                        tmpObject.LineBold = tmpRec.PenDraw.Width;
                                        tmpObject.BrushType = tmpRec.BrushType;
                                        if (tmpRec.BrushType == 'H')
                                        {
                                            tmpObject.HatchStyle = tmpRec.HatchType.HatchStyle.ToString();
                                        }
                                    }
                                    else if (typeShape == "ELL" || typeShape == "CIR")
                                    {
                                        // Ellipses and circles store the same pen and brush fields
                                        // as rectangles, with the same 'H' rule for the hatch
                                        // style.
                                        ShapesEditorDll.Shapes.EllipseShape tmpEll = element as ShapesEditorDll.Shapes.EllipseShape;
                                        tmpObject.DashCap = tmpEll.PenDraw.DashCap.ToString();
                                        tmpObject.DashStyle = tmpEll.PenDraw.DashStyle.ToString();
                                        tmpObject.PenStyle = tmpEll.PenDraw.CompoundArray;
                                        tmpObject.LineBold = tmpEll.PenDraw.Width;
                                        tmpObject.BrushType = tmpEll.BrushType;
                                        if (tmpEll.BrushType == 'H')
                                        {
                                            tmpObject.HatchStyle = tmpEll.HatchType.HatchStyle.ToString();
                                        }
                                    }
                                    else if (typeShape == "IMA")
                                    {
                                        // Only the image's FilePath, threshold and flags are
                                        // stored, not its pixels, so the template refers to the
                                        // picture by path.
                                        ShapesEditorDll.Shapes.ImageShape img = element as ShapesEditorDll.Shapes.ImageShape;
                                        tmpObject.FilePath = img.FilePath;
                                        tmpObject.Threshold = img.Threshold;
                                        tmpObject.ImageVariable = img.VariableImage;
                                        tmpObject.IsScaleImage = img.IsScaleImage;
                                    }
                                    else if (typeShape == "STR")
                                    {
                                        // The font size is cast to int, which truncates; 10.5 is
                                        // stored as 10. For a barcode string, the barcode settings
                                        // are written into the same tmpObject through
                                        // ConvertToXML.
                                        ShapesEditorDll.Shapes.StringShape str = element as ShapesEditorDll.Shapes.StringShape;
                                        tmpObject.FontFamilyName = str.TextFont.FontFamily.Name;
                                        tmpObject.FontSize = (int)str.TextFont.Size;
                                        tmpObject.TextData = str.Text;
                                        tmpObject.FontStyle = str.TextFont.Style.ToString();
                                        tmpObject.HoriAlignment = str.TextFormat.Alignment.ToString();
                                        tmpObject.VertAlignment = str.TextFormat.LineAlignment.ToString();
                                        tmpObject.IsBarcode = str.IsBarcode;
                                        tmpObject.Mask = str.Mask;
                                        if (str.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(tmpObject, str.AddBarcode, false);
                                        }
                                    }
                                    else if (typeShape == "SER")
                                    {
                                        // The whole serial counter state is copied (start, end,
                                        // step, repeat, padding, prefix and suffix), so a reloaded
                                        // template can continue the same numbering rules.
                                        ShapesEditorDll.Shapes.SerialShape ser = element as ShapesEditorDll.Shapes.SerialShape;
                                        tmpObject.SerialNumber = ser.Data.SerialNumber;
                                        tmpObject.SpaceMinimumLength = ser.Data.MinimumSpace;
                                        tmpObject.Suffix = ser.Data.Suffix;
                                        tmpObject.Prefix = ser.Data.Prefix;
                                        tmpObject.NumberTypeSerial = ser.Data.NumberType;
                                        tmpObject.LeadingAdd = ser.Data.Leading;
                                        tmpObject.IsBarcode = ser.IsBarcode;
                                        tmpObject.AddZero = ser.Data.Zeros;
                                        tmpObject.TextData = ser.Text;
                                        tmpObject.FontFamilyName = ser.StringFont.FontFamily.Name;
                                        tmpObject.FontSize = (int)ser.StringFont.Size;
                                        tmpObject.Repeat = ser.Data.Repeat;
                                        tmpObject.Start = ser.Data.Start;
                                        tmpObject.End = ser.Data.End;
                                        tmpObject.Step = ser.Data.Step;
                                        if (ser.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(tmpObject, ser.AddBarcode, false);
                                        }
                                    }
                                    else if (element.Name.Substring(0, 3).ToUpper() == "BAR")
                                    {
                                        ShapesEditorDll.Shapes.BarcodeShape barcode = element as ShapesEditorDll.Shapes.BarcodeShape;

                                        BaseSerializable.ConvertToXML(tmpObject, barcode.Barcode, true);

                                        if (barcode.Data.SerialNumber != null)
                                        {
                                            tmpObject.SerialNumber = barcode.Data.SerialNumber;
                                            tmpObject.SpaceMinimumLength = barcode.Data.MinimumSpace;
                                            tmpObject.Suffix = barcode.Data.Suffix;
                                            tmpObject.Prefix = barcode.Data.Prefix;
                                            tmpObject.NumberTypeSerial = barcode.Data.NumberType;
                                            tmpObject.LeadingAdd = barcode.Data.Leading;
                                            tmpObject.IsBarcode = true;
                                            tmpObject.AddZero = barcode.Data.Zeros;
                                        }
                                    }
                                    else if (element.Name.Substring(0, 3).ToUpper() == "FIE")
                                    {
                                        // The field block stores its content, row range, loop flag
                                        // and font. ReplaceQuotesNull comes from the global
                                        // share_Varibale.Quotes, not from the shape.
                                        ShapesEditorDll.Shapes.FieldBlockShape field = element as ShapesEditorDll.Shapes.FieldBlockShape;
                                        tmpObject.IsBarcode = field.IsBarcode;
                                        tmpObject.TextData = field.Content;
                                        tmpObject.StartRow = field.StartRow;
                                        tmpObject.EndRow = field.EndRow;
                                        tmpObject.Loop = field.Loop;
                                        tmpObject.FontFamilyName = field.TextFont.FontFamily.Name;
                                        tmpObject.FontSize = (int)field.TextFont.Size;
                                        tmpObject.FontStyle = field.TextFont.Style.ToString();
                                        tmpObject.ReplaceQuotesNull = Program.share_Varibale.Quotes;

                                        tmpObject.FieldList = new List<ShapesEditorDll.Shapes.FieldStruct>();
                                        for (int j = 0; j < field.OrderText.Count; j++)
                                        {
                                            // A line break inside a field name is stored as the
                                            // literal token "[br]"; for example "Lot\nNo" becomes
                                            // "Lot[br]No".
                                            tmpObject.FieldList.Add(new ShapesEditorDll.Shapes.FieldStruct(
                                                field.OrderText[j].NameField.Replace("\n", "[br]"),
                                                field.OrderText[j].TypeField,
                                                field.OrderText[j].OrderField,
                                                field.OrderText[j].Expired));
                                        }

                                        tmpObject.HoriAlignment = field.TextFormat.Alignment.ToString();
                                        tmpObject.VertAlignment = field.TextFormat.LineAlignment.ToString();

                                        if (field.IsBarcode)
                                        {
                                            BaseSerializable.ConvertToXML(tmpObject, field.AddBarcode, false);
                                        }
                                    }
                                    else if (typeShape == "SHI")
                                    {
                                        // Shift code shapes store only the font, the shift code
                                        // and the time data, with no barcode settings.
                                        ShapesEditorDll.Shapes.ShiftCodeShape shiftcode = element as ShapesEditorDll.Shapes.ShiftCodeShape;
                                        tmpObject.FontFamilyName = shiftcode.StringFont.FontFamily.Name;
                                        tmpObject.FontSize = (int)shiftcode.StringFont.Size;
                                        tmpObject.ShiftCode = shiftcode.Data.ShiftCode;
                                        tmpObject.Time = shiftcode.Data.Time;
                                        tmpObject.FontStyle = shiftcode.StringFont.Style.ToString();
                                    }
                                    else if (typeShape == "POD")
                                    {
                                        // PODIndex is stored in the Start property. The barcode is
                                        // written into tmpObject.TBarcodeObject through
                                        // SaveTbarcodeToMLGFile instead of ConvertToXML.
                                        ShapesEditorDll.Shapes.PODShape pod = element as ShapesEditorDll.Shapes.PODShape;
                                        tmpObject.FontFamilyName = pod.TextFont.FontFamily.Name;
                                        tmpObject.FontSize = (int)pod.TextFont.Size;
                                        tmpObject.Start = pod.PODIndex;
                                        tmpObject.FontStyle = pod.TextFont.Style.ToString();
                                        tmpObject.TextData = pod.Text;
                                        tmpObject.IsBarcode = pod.IsBarcode;

                                        tmpObject.ListPODData = pod.GetJsonData();

                                        pod.AddBarcode.SaveTbarcodeToMLGFile(tmpObject.TBarcodeObject);
                                    }

                                    // Every shape object gets a full copy of the current printer
                                    // settings from the form controls. Combo boxes are stored as
                                    // selected indices, not texts. Convert.ToInt16 on a decimal
                                    // rounds half to even (2.5 becomes 2) and throws
                                    // OverflowException above 32767.
                                    tmpObject.Resolution_DPI = System.Convert.ToInt16(cbx_PPI.SelectedIndex);
                                    tmpObject.Density = System.Convert.ToInt16(nud_Drops.Value);
                                    tmpObject.Unit = System.Convert.ToInt16(cbx_Units.SelectedIndex);
                                    tmpObject.Direction = System.Convert.ToInt16(cbb_Direction.SelectedIndex);
                                    tmpObject.Encoder = rdo_Encoder.Checked;
                                    tmpObject.NoEncoder = rdo_NoEncoder.Checked;
                                    tmpObject.Speed = System.Convert.ToInt16(nud_Speed.Value);
                                    tmpObject.MaxSpeed = txt_MaxSpeed.Text;
                                    tmpObject.Real = rdo_Real.Checked;
                                    tmpObject.Fast = rdo_Fast.Checked;
                                    tmpObject.Slow = rdo_Slow.Checked;
                                    tmpObject.Autojet = chk_AutoJet.Checked;
                                    tmpObject.TimeAutojet = System.Convert.ToInt32(nud_TimeIMP.Value);
                                    tmpObject.Continue = rbt_FSpace.Checked;
                                    tmpObject.Sensor = rbt_Sensor.Checked;
                                    // Fixed lengths, distance and delays are stored as strings of
                                    // the NumericUpDown decimal values, not as numbers.
                                    tmpObject.Continue_FixLength = System.Convert.ToString(nud_FixLength.Value);
                                    tmpObject.Sensor_FixLength = System.Convert.ToString(num_repeatSensorLength.Value);
                                    tmpObject.RP_SensorTime = System.Convert.ToInt16(num_repeatSensorTimes.Value);
                                    tmpObject.Immediate = rdo_Immediate.Checked;
                                    tmpObject.Level = rdo_Level.Checked;
                                    tmpObject.External = rbt_External.Checked;
                                    tmpObject.Internal = rbt_Internal.Checked;
                                    tmpObject.DistanceToPrintHead = System.Convert.ToString(nud_Distance.Value);
                                    tmpObject.DelayBefore = System.Convert.ToString(nud_Before.Value);
                                    tmpObject.DelayAfter = System.Convert.ToString(nud_After.Value);
                                    tmpObject.Chanel_Odd = chk_ODD.Checked;
                                    tmpObject.Chanel_Even = chk_EVEN.Checked;
                                    tmpObject.AutoYes = rdo_SwitchNozzle_Yes.Checked;
                                    tmpObject.AutoNo = rdo_SwitchZozzle_No.Checked;
                                    tmpObject.Time_SwitchNozzle = System.Convert.ToInt32(nud_AutoSwitchNozzle.Value);
                                    listShape.Add(tmpObject);
                                }
                                // The data source for the template comes from application
                                // settings, not from the shapes.
                                myTemplate.PathCSV = Printer.Controller.Properties.Settings.Default.Path;
                                myTemplate.ConnectionType = Printer.Controller.Properties.Settings.Default.ConnectionType;
                                myTemplate.FileName = Printer.Controller.Properties.Settings.Default.FileName;
                                myTemplate.SheetIndex = Printer.Controller.Properties.Settings.Default.SheetIndex;
                                myTemplate.ShapeObject = listShape;
                                // Template dimensions are scaled by ScaleS the same way as the
                                // shape coordinates.
                                myTemplate.TemplateHeight = picBox_Template.Height / ScaleS;
                                myTemplate.TemplateWidth = picBox_Template.Width / ScaleS;
                                // Because createrTemplate was already filled in above, saving over
                                // an existing file keeps that creator and records the logged-in
                                // user as editor. A new file makes the logged-in user its creator.
                                if (System.IO.File.Exists(saveToTemplate.FileName) == true)
                                {
                                    if (createrTemplate == null)
                                    {
                                        myTemplate.CreaterTemplate = btn_Login_.Text;
                                    }
                                    else
                                    {
                                        myTemplate.CreaterTemplate = createrTemplate;
                                        myTemplate.EditerTemplate = btn_Login_.Text;
                                    }
                                }
                                else
                                {
                                    myTemplate.CreaterTemplate = btn_Login_.Text;
                                }
                                // The config is saved under the template file name only after
                                // serialization succeeds. On failure the return leaves the whole
                                // handler, so the relaunch at the end is not reached.
                                try
                                {
                                    BaseSerializable._Serialize(myTemplate, saveToTemplate.FileName);
                                    Save_Config(saveToTemplate.FileName);//G1
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Common.ShareFunctions.WriteLogError("LogError.xml", "Save template failed", Common.ShareValues.userLogin);
                                    return;
                                }
                                MessageBox.Show(Program.interfaceLanguage.updateString("SaveFileSuccess"), Program.interfaceLanguage.updateString("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Clearing Flag_Save marks the design as having no unsaved
                                // changes.
                                Flag_Save = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Save template failed", Common.ShareValues.userLogin);
                        }
                    }
                    // The new instance is started from the directory of the running assembly
                    // before the current process kills itself. This runs after declining,
                    // cancelling, a successful save, or a failure caught just above.
                    System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string filePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(executingAssembly.Location), "Printer.Controller.exe");
                    System.Diagnostics.Process.Start(filePath);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Button close Main
        private void btn_Close_Main_Click(object sender, EventArgs e)
        {
            // These are the same shutdown steps as in FormClosed, but with no save prompt or
            // restart: every matching process is killed.
            Save_Config("Config");//G1
            WriteLogUser("LogUser.xml", TimeLogin, btn_Login_.Text, ShareValues.useLog, DateTime.Now.ToString()); //lưu file xml log user
            _Running = false;
            bw_ConvertImage.Dispose();
            if (USB.Status != Printer.Controller.PrinterStatus.PowerOff)
            {
                if (USB.SendCommand("1R0\0", 128) == true) { //G1
                }
            }
            // Calling SetThreadExecutionState with ES_CONTINUOUS alone clears any earlier request
            // to keep the system or display awake.
            try { SetThreadExecutionState(ES_CONTINUOUS); }
            catch (Exception) { } // kernel32 exists only on Windows
            try
            {
                // The current process is also named Printer.Controller, so this loop ends the
                // application.
                System.Diagnostics.Process[] processVShost = System.Diagnostics.Process.GetProcessesByName("Printer.Controller.vshost");
                foreach (System.Diagnostics.Process m in processVShost)
                {
                    m.Kill();
                }
                processVShost = System.Diagnostics.Process.GetProcessesByName("Printer.Controller");
                foreach (System.Diagnostics.Process i in processVShost)
                {
                    i.Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
        #region Control Mouse Event
        #region tableLayout
        #endregion
        /// <summary>
        /// The rulers follow the pointer while it is over the layout. The rulers stop following it
        /// when it leaves.
        /// </summary>
        private void tableLayout_MouseMove(object sender, MouseEventArgs e)
        {
            ruler_Horizontal.MouseTrackingOn = true;
            ruler_Vertical.MouseTrackingOn = true;
        }
        private void tableLayout_MouseLeave(object sender, EventArgs e)
        {
            ruler_Horizontal.MouseTrackingOn = false;
            ruler_Vertical.MouseTrackingOn = false;
        }
        // Drawing Mouse Events
        private void picBox_Template_MouseMove(object sender, MouseEventArgs e)
        {
            // The current cursor decides what a move means: drawing or selecting with Cross or
            // Default, and panning with hand2.
            try
            {
                ruler_Horizontal.MouseTrackingOn = true;
                ruler_Vertical.MouseTrackingOn = true;
                UpdateCoor();
                // The size is the current point minus the MouseDown point and can be negative. For
                // example, dragging from (50,40) to (30,60) gives width -20 and height 20. The
                // redraw only happens while DragMode is set, and the Paint handler then draws the
                // outline.
                if (e.Button == System.Windows.Forms.MouseButtons.Left && (picBox_Template.Cursor == System.Windows.Forms.Cursors.Cross || picBox_Template.Cursor == System.Windows.Forms.Cursors.Default))
                {
                    shape.MouseX = e.X;
                    shape.MouseY = e.Y;
                    shape.WidthShapes = e.X - shape.CurrentX;
                    shape.HeightShapes = e.Y - shape.CurrentY;
                    if (shape.DragMode)
                        picBox_Template.Refresh();
                }
                else if (e.Button == MouseButtons.Left && picBox_Template.Cursor == hand2)
                {
                    // The pan distance is measured from the point saved in MouseDown.
                    shape.WidthShapes = e.X - shape.CurrentX;
                    shape.HeightShapes = e.Y - shape.CurrentY;
                    // AutoScrollPosition reads back negative offsets but is set with positive
                    // ones, hence the negation. For example, a reading of (-100,-50) with a drag
                    // of 20 to the right gives a new position of (80,50), so the content follows
                    // the mouse.
                    panelEX_Drawing.AutoScrollPosition = new System.Drawing.Point(-panelEX_Drawing.AutoScrollPosition.X - shape.WidthShapes, -panelEX_Drawing.AutoScrollPosition.Y - shape.HeightShapes);
                    // The ruler start is only reassigned when it differs from the scroll value, so
                    // the rulers keep showing the visible part of the template.
                    if (ruler_Vertical.StartValue != panelEX_Drawing.VerticalScroll.Value)
                    {
                        switch (ruler_Vertical.ScaleMode)
                        {
                            case JalsaVex.Controls.enumScaleMode.Pixel: ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value; break;
                            // Conversions assume 96 pixels per inch. A scroll of 192 gives 2
                            // inches, 5.08 cm, 50.8 mm or 144 points.
                            case JalsaVex.Controls.enumScaleMode.Inch: ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value / 96d; break;
                            case JalsaVex.Controls.enumScaleMode.Centimeter: ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value / 96d * 2.54; break;
                            case JalsaVex.Controls.enumScaleMode.Milimeter: ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value / 96d * 2.54 * 10; break;
                            case JalsaVex.Controls.enumScaleMode.Point: ruler_Vertical.StartValue = panelEX_Drawing.VerticalScroll.Value / 96d * 72; break;
                        }
                    }
                    if (ruler_Horizontal.StartValue != panelEX_Drawing.HorizontalScroll.Value)
                    {
                        switch (ruler_Horizontal.ScaleMode)
                        {
                            case JalsaVex.Controls.enumScaleMode.Pixel: ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value; break;
                            case JalsaVex.Controls.enumScaleMode.Inch: ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value / 96d; break;
                            case JalsaVex.Controls.enumScaleMode.Centimeter: ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value / 96d * 2.54; break;
                            case JalsaVex.Controls.enumScaleMode.Milimeter: ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value / 96d * 2.54 * 10; break;
                            case JalsaVex.Controls.enumScaleMode.Point: ruler_Horizontal.StartValue = panelEX_Drawing.HorizontalScroll.Value / 96d * 72; break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void picBox_Template_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The release point is stored in point_copy whatever the mode.
                point_copy = new System.Drawing.Point(e.X, e.Y);
                // The Cross branch finishes the shape for any mouse button. After that the cursor
                // returns to Default, so the next click selects.
                if (picBox_Template.Cursor == System.Windows.Forms.Cursors.Cross)
                {
                    DrawingShapes();
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == System.Windows.Forms.Cursors.IBeam && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // The release point is converted to screen coordinates for the insert form,
                    // and the string picks the kind of object. Unchecking the toolbar button and
                    // resetting the cursor end the insert mode after one placement.
                    Call_InsertFrm(picBox_Template.PointToScreen(new System.Drawing.Point(e.X, e.Y)), false, null, "static text");
                    btnI_Text_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == barcodeCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "barcode");
                    btnI_Barcode_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == serialCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "serial");
                    btnI_Serial_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == fieldCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "field");
                    btnI_DataField_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == imageCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "image");
                    btnI_Picture_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == shiftcodeCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "shift");
                    btnI_ShiftCode_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == PODCursor && e.Button == MouseButtons.Left)
                {
                    Call_InsertFrm(picBox_Template.PointToScreen(new Point(e.X, e.Y)), false, null, "pod");
                    btn_POD_.Checked = false;
                    picBox_Template.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else if (picBox_Template.Cursor == hand2)
                {
                    picBox_Template.Cursor = hand1;
                }
                else if (shape.DragMode == true && picBox_Template.Cursor == System.Windows.Forms.Cursors.Default)
                {
                    shape.DragMode = false;
                }

                // UpdatePanel runs after every branch, including releases that changed nothing.
                UpdatePanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void picBox_Template_MouseDown(object sender, MouseEventArgs e)
        {
            // With the Cross cursor, the start corner is recorded and the size reset, so MouseMove
            // measures from this point.
            if (e.Button == MouseButtons.Left && picBox_Template.Cursor == System.Windows.Forms.Cursors.Cross)
            {
                shape.CurrentX = e.X;
                shape.CurrentY = e.Y;
                shape.HeightShapes = 0;
                shape.WidthShapes = 0;
                shape.DragMode = true;
            }
            else if (e.Button == MouseButtons.Left && picBox_Template.Cursor == hand1)
            {
                // Pressing with the open hand switches to the grabbing cursor. MouseMove then uses
                // that cursor to pan from the recorded point.
                picBox_Template.Cursor = hand2;
                shape.CurrentX = e.X;
                shape.CurrentY = e.Y;
            }
            else if (e.Button == MouseButtons.Left && picBox_Template.Cursor == System.Windows.Forms.Cursors.Default)
            {
                // With the Default cursor, a press starts a selection drag. DrawIndex is set to 4
                // before the start point is recorded.
                shape.DrawIndex = 4;
                shape.CurrentX = e.X;
                shape.CurrentY = e.Y;
                shape.HeightShapes = 0;
                shape.WidthShapes = 0;
                shape.DragMode = true;
            }
        }
        #endregion
        #region Paint, DoubleClick
        // Paint Gridlines
        private void pixBox_ShowGrid(object sender, PaintEventArgs e)
        {
            // The grid is only drawn when the Gridlines menu item is checked.
            if (rightMenu_Gridlines.Checked)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                pen.Width = 1;
                // Lines are drawn every 10 pixels starting at 0. For example, a width of 95 gives
                // vertical lines at 0, 10, …, 90.
                for (int i = 0; i < picBox_Template.Width; i += 10)
                {
                    e.Graphics.DrawLine(pen, i, 0, i, picBox_Template.Height);
                }
                for (int i = 0; i < picBox_Template.Height; i += 10)
                {
                    e.Graphics.DrawLine(pen, 0, i, picBox_Template.Width, i);
                }
                pen.Dispose();
            }

            //window (frame)
            System.Drawing.Graphics graphic = e.Graphics;
            // While a drag is active, the outline is drawn solid black for a new shape (Cross) and
            // dashed for a selection (Default).
            if (shape.DragMode && picBox_Template.Cursor == System.Windows.Forms.Cursors.Cross)
                drawShape.DragDraw(System.Drawing.Pens.Black, graphic, shape);
            else if (shape.DragMode == true && picBox_Template.Cursor == System.Windows.Forms.Cursors.Default)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                drawShape.DragDraw(pen, graphic, shape);
            }
        }
        #endregion
        #endregion
    }
}
