using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using JalsaVex.Controls;
using ShapesEditorDll.Shapes;
using Printer.Controller.Common;
using Printer.Controller.Controllers;
using PODProccess.Models;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region Fields

        /// <summary>
        /// Key-down window messages ProcessCmdKey acts on (plain and with Alt).
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;

        private const int WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// The printer chosen in SelectPrinter: its name (shown on the status box) and serial.
        /// Empty until a printer row is clicked.
        /// </summary>
        public static string ActiveName = "";

        public static string ActiveSerial = "";

        /// <summary>
        /// Ink left on a smart-card cartridge, in percent (SendInkConsumed sets it).
        /// </summary>
        private Gauge Gaugeink = new Gauge();

        #endregion

        #region Start up

        /// <summary>
        /// Sets the cursors of the insert tools and the images swapped in at run time. Each tool
        /// cursor is made from its tool button's picture, so the picture box can tell the tools
        /// apart by cursor (picBox_Template_MouseUp compares them).
        /// </summary>
        private void LoadMainControl()
        {
            barcodeCursor = CreateToolCursor(btnI_Barcode_.Image);
            serialCursor = CreateToolCursor(btnI_Serial_.Image);
            fieldCursor = CreateToolCursor(btnI_DataField_.Image);
            imageCursor = CreateToolCursor(btnI_Picture_.Image);
            shiftcodeCursor = CreateToolCursor(btnI_ShiftCode_.Image);
            PODCursor = CreateToolCursor(btn_POD_.Image);
            // Panning: hand1 waits for the press, hand2 is held while dragging. There is no
            // separate grab picture, so both are the system hand.
            hand1 = Cursors.Hand;
            hand2 = Cursors.Hand;
            resumeImage = Properties.Resources.Resume64x64;
            pauseImage = Properties.Resources.Pause64x64;
            fileNotFound = Properties.Resources.filenotfound;
        }

        /// <summary>
        /// A 32x32 two-colour cursor (.cur data): a small cross at the hot spot (4, 4) with the
        /// tool picture beside it. Dark pixels draw black, light ones white, clear ones show the
        /// screen.
        /// </summary>
        private static Cursor CreateToolCursor(Image toolImage)
        {
            const int size = 32, hotX = 4, hotY = 4;
            using (Bitmap bmp = new Bitmap(size, size))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Transparent);
                    g.DrawLine(Pens.Black, 0, hotY, 8, hotY);
                    g.DrawLine(Pens.Black, hotX, 0, hotX, 8);
                    if (toolImage != null)
                        g.DrawImage(toolImage, new Rectangle(12, 12, 18, 18));
                }
                byte[] xor = new byte[size * size / 8];
                byte[] and = new byte[size * size / 8];
                for (int y = 0; y < size; y++)
                {
                    for (int x = 0; x < size; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        // Rows are stored bottom up, 4 bytes each.
                        int i = (size - 1 - y) * (size / 8) + x / 8;
                        byte bit = (byte)(0x80 >> (x % 8));
                        if (c.A < 128)
                            and[i] |= bit;
                        else if (c.GetBrightness() >= 0.5f)
                            xor[i] |= bit;
                    }
                }
                MemoryStream stream = new MemoryStream();
                BinaryWriter w = new BinaryWriter(stream);
                // ICONDIR: reserved, type 2 (cursor), one image.
                w.Write((short)0);
                w.Write((short)2);
                w.Write((short)1);
                // ICONDIRENTRY: size, 2 colours, hot spot, data length and offset.
                w.Write((byte)size);
                w.Write((byte)size);
                w.Write((byte)2);
                w.Write((byte)0);
                w.Write((short)hotX);
                w.Write((short)hotY);
                w.Write(40 + 8 + xor.Length + and.Length);
                w.Write(22);
                // BITMAPINFOHEADER: the height counts the colour and the mask bitmaps.
                w.Write(40);
                w.Write(size);
                w.Write(size * 2);
                w.Write((short)1);
                w.Write((short)1);
                w.Write(0);
                w.Write(xor.Length + and.Length);
                w.Write(0);
                w.Write(0);
                w.Write(0);
                w.Write(0);
                // Palette: black, white.
                w.Write(0x00000000);
                w.Write(0x00FFFFFF);
                w.Write(xor);
                w.Write(and);
                w.Flush();
                stream.Position = 0;
                return new Cursor(stream);
            }
        }

        /// <summary>
        /// Opens the template used last: the path in PathFile.dat beside the program (every open
        /// and save writes it), else the default template in XML_File\Template.xml. A missing
        /// file leaves the canvas empty. The page range is then set from the template.
        /// </summary>
        private void LoadTemplate()
        {
            // Positions are stored unscaled and drawn at ScaleS 2, as btnI_Open_Click does; this
            // also brings the rulers to the same zoom.
            ScaleS = 2;
            lb_zoomvalue.Text = (Math.Round(ScaleS * 100d, 2)) + "%";
            string path = "";
            string pathFile = Application.StartupPath + "\\PathFile.dat";
            if (File.Exists(pathFile))
                path = File.ReadAllText(pathFile).Trim();
            if (path == "" || !File.Exists(path))
            {
                DefaultTemplate.template.LoadTemplate();
                path = DefaultTemplate.template.TemplateName ?? "";
            }
            Path_FieName = path;
            if (path != "" && File.Exists(path))
            {
                OpenTemplate(path);
            }
            Flag_Save = false;
            page = CalculateTotalPage();
            SetPageControl(1, page);
            Enable_POD();
        }

        /// <summary>
        /// Shows every setting button in its selected look (dark grey when checked, clear when
        /// not), after the settings have been loaded.
        /// </summary>
        private void ChangeColor()
        {
            RadioButton[] radios = { rdo_Encoder, rdo_NoEncoder, rdo_Real, rdo_Fast, rdo_Slow, rdo_SwitchNozzle_Yes, rdo_SwitchZozzle_No,
                                     rbt_FSpace, rbt_Sensor, rbt_External, rbt_Internal, rdo_Immediate, rdo_Level };
            foreach (RadioButton radio in radios)
                radio.BackColor = radio.Checked ? Color.DimGray : Color.Transparent;
            CheckBox[] checks = { chk_AutoJet, chk_ODD, chk_EVEN };
            foreach (CheckBox check in checks)
                check.BackColor = check.Checked ? Color.DimGray : Color.Transparent;
        }

        #endregion

        #region Users

        /// <summary>
        /// Applies the logged-in user's group: only an administrator manages users and designs
        /// templates; the other groups open and print.
        /// </summary>
        public void ShowControl(Authorities group)
        {
            bool admin = group == Authorities.Admin;
            btn_Login_.Visible = true;
            btnUserManage_.Visible = admin;
            btnI_New_.Enabled = admin;
            SetControls(admin);
        }

        /// <summary>
        /// Enables or disables the template editing tools, the position boxes and the canvas (whose
        /// mouse and keys select, move, edit and delete shapes).
        /// </summary>
        public void SetControls(bool enable)
        {
            Control[] controls = { btnI_Edit_, btnI_Save_, btnI_Export_, btnI_Delete_, btnI_Cut_, btnI_Copy_, btnI_Paste_,
                                   btnI_Text_, btnI_Barcode_, btnI_DataField_, btnI_Serial_, btnI_ShiftCode_, btnI_Picture_, btn_POD_,
                                   btnI_ShapesLine_, btnI_ShapesRectangle_, btnI_ShapesSquare_, btnI_ShapesCycle_, btnI_ShapesOval_,
                                   btn_ZoomIn, btn_ZoomOut, txtS_X, txtS_Y, txtS_W, txtS_H, txtS_A, picBox_Template };
            foreach (Control control in controls)
                control.Enabled = enable;
        }

        #endregion

        #region Settings file

        /// <summary>
        /// The settings file for a name: "Config" is the program's own (Config.xml, which
        /// Program seeds in the working folder); a template path gives one named after the
        /// template file, e.g. label.mlg.xml. Both are kept in Program.RootTempPath.
        /// </summary>
        private static string ConfigFilePath(string name)
        {
            return Path.Combine(Program.RootTempPath, Path.GetFileName(name) + ".xml");
        }

        /// <summary>
        /// Writes the home tab's printer settings to the settings file of name. A failure is
        /// logged and leaves the file as it was.
        /// </summary>
        public void Save_Config(string name)
        {
            try
            {
                L_SwOdd = chk_ODD.Checked;
                L_SwEven = chk_EVEN.Checked;
                L_SwIMP = chk_AutoJet.Checked;
                L_Inverts = control_invert == 1;
                L_Encoder = rdo_Encoder.Checked;
                L_AutoSW = rdo_SwitchNozzle_Yes.Checked;
                L_TimeIMP = Convert.ToInt32(nud_TimeIMP.Value);
                L_TimesAutoSW = Convert.ToInt32(nud_AutoSwitchNozzle.Value);
                L_MeasureUnit = cbx_Units.SelectedIndex;
                L_Direction = cbb_Direction.SelectedIndex;
                L_Density = Convert.ToInt32(nud_Drops.Value);
                L_Resolution = cbx_PPI.SelectedIndex;
                L_Repeat = Convert.ToInt32(num_repeatSensorTimes.Value);
                L_FixLength = nud_FixLength.Value;
                L_DisToPH = nud_Distance.Value;
                L_MBefore = nud_Before.Value;
                L_MAfter = nud_After.Value;
                L_LRepeat = num_repeatSensorLength.Value;
                L_Speed = nud_Speed.Value;
                L_PrintMode = rbt_FSpace.Checked ? "Continue" : "Sensor";
                L_SendsorMode = rbt_External.Checked ? "External" : "Internal";

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(ConfigFilePath(name), settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Config");
                    writer.WriteElementString("SwOdd", L_SwOdd.ToString());
                    writer.WriteElementString("SwEven", L_SwEven.ToString());
                    writer.WriteElementString("SwIMP", L_SwIMP.ToString());
                    writer.WriteElementString("Inverts", L_Inverts.ToString());
                    writer.WriteElementString("Encoder", L_Encoder.ToString());
                    writer.WriteElementString("AutoSW", L_AutoSW.ToString());
                    writer.WriteElementString("TimeIMP", L_TimeIMP.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("TimesAutoSW", L_TimesAutoSW.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("MeasureUnit", L_MeasureUnit.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Direction", L_Direction.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Density", L_Density.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Resolution", L_Resolution.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Repeat", L_Repeat.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("FixLength", L_FixLength.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("DisToPH", L_DisToPH.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("MBefore", L_MBefore.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("MAfter", L_MAfter.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("LRepeat", L_LRepeat.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Speed", L_Speed.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("PrintMode", L_PrintMode);
                    writer.WriteElementString("SendsorMode", L_SendsorMode);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
            }
            catch (Exception)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Save settings failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// Reads the settings file of name onto the home tab. A missing or empty file (the seeded
        /// Config.xml holds only the XML declaration) keeps the defaults InitControl set; a value
        /// that is missing or unreadable keeps that control as it is.
        /// </summary>
        public void Load_Config(string name)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                string path = ConfigFilePath(name);
                if (!File.Exists(path))
                    return;
                doc.Load(path);
            }
            catch (Exception)
            {
                return;
            }
            XmlElement root = doc.DocumentElement;
            if (root == null)
                return;
            try
            {
                // The unit goes first: changing it converts the lengths and sets their ranges, so
                // the stored lengths, already in this unit, are written after it.
                L_MeasureUnit = ReadInt(root, "MeasureUnit", cbx_Units.SelectedIndex);
                if (L_MeasureUnit >= 0 && L_MeasureUnit < cbx_Units.Items.Count)
                    cbx_Units.SelectedIndex = L_MeasureUnit;
                // Resolution and density set the speed limit, so they go before the speed.
                L_Resolution = ReadInt(root, "Resolution", cbx_PPI.SelectedIndex);
                if (L_Resolution >= 0 && L_Resolution < cbx_PPI.Items.Count)
                    cbx_PPI.SelectedIndex = L_Resolution;
                L_Density = ReadInt(root, "Density", Convert.ToInt32(nud_Drops.Value));
                SetNumericValue(nud_Drops, L_Density);
                L_Direction = ReadInt(root, "Direction", cbb_Direction.SelectedIndex);
                if (L_Direction >= 0 && L_Direction < cbb_Direction.Items.Count)
                    cbb_Direction.SelectedIndex = L_Direction;

                L_SwOdd = ReadBool(root, "SwOdd", chk_ODD.Checked);
                L_SwEven = ReadBool(root, "SwEven", chk_EVEN.Checked);
                chk_ODD.Checked = L_SwOdd;
                chk_EVEN.Checked = L_SwEven;

                L_SwIMP = ReadBool(root, "SwIMP", chk_AutoJet.Checked);
                chk_AutoJet.Checked = L_SwIMP;
                L_TimeIMP = ReadInt(root, "TimeIMP", Convert.ToInt32(nud_TimeIMP.Value));
                SetNumericValue(nud_TimeIMP, L_TimeIMP);

                L_AutoSW = ReadBool(root, "AutoSW", rdo_SwitchNozzle_Yes.Checked);
                if (L_AutoSW)
                    rdo_SwitchNozzle_Yes.Checked = true;
                else
                    rdo_SwitchZozzle_No.Checked = true;
                L_TimesAutoSW = ReadInt(root, "TimesAutoSW", Convert.ToInt32(nud_AutoSwitchNozzle.Value));
                SetNumericValue(nud_AutoSwitchNozzle, L_TimesAutoSW);

                L_Inverts = ReadBool(root, "Inverts", control_invert == 1);
                control_invert = L_Inverts ? 1 : 0;

                L_Encoder = ReadBool(root, "Encoder", rdo_Encoder.Checked);
                if (L_Encoder)
                    rdo_Encoder.Checked = true;
                else
                    rdo_NoEncoder.Checked = true;

                L_PrintMode = ReadText(root, "PrintMode", rbt_FSpace.Checked ? "Continue" : "Sensor");
                if (L_PrintMode == "Continue")
                    rbt_FSpace.Checked = true;
                else
                    rbt_Sensor.Checked = true;
                L_SendsorMode = ReadText(root, "SendsorMode", rbt_External.Checked ? "External" : "Internal");
                if (L_SendsorMode == "External")
                    rbt_External.Checked = true;
                else
                    rbt_Internal.Checked = true;

                L_Repeat = ReadInt(root, "Repeat", Convert.ToInt32(num_repeatSensorTimes.Value));
                SetNumericValue(num_repeatSensorTimes, L_Repeat);
                L_FixLength = ReadDecimal(root, "FixLength", nud_FixLength.Value);
                SetNumericValue(nud_FixLength, L_FixLength);
                L_DisToPH = ReadDecimal(root, "DisToPH", nud_Distance.Value);
                SetNumericValue(nud_Distance, L_DisToPH);
                L_MBefore = ReadDecimal(root, "MBefore", nud_Before.Value);
                SetNumericValue(nud_Before, L_MBefore);
                L_MAfter = ReadDecimal(root, "MAfter", nud_After.Value);
                SetNumericValue(nud_After, L_MAfter);
                L_LRepeat = ReadDecimal(root, "LRepeat", num_repeatSensorLength.Value);
                SetNumericValue(num_repeatSensorLength, L_LRepeat);
                L_Speed = ReadDecimal(root, "Speed", nud_Speed.Value);
                SetNumericValue(nud_Speed, L_Speed);
            }
            catch (Exception)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Load settings failed", ShareValues.userLogin);
            }
        }

        private static string ReadText(XmlElement root, string name, string fallback)
        {
            XmlNode node = root[name];
            return node == null ? fallback : node.InnerText;
        }

        private static int ReadInt(XmlElement root, string name, int fallback)
        {
            int value;
            return int.TryParse(ReadText(root, name, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        private static decimal ReadDecimal(XmlElement root, string name, decimal fallback)
        {
            decimal value;
            return decimal.TryParse(ReadText(root, name, ""), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        private static bool ReadBool(XmlElement root, string name, bool fallback)
        {
            bool value;
            return bool.TryParse(ReadText(root, name, ""), out value) ? value : fallback;
        }

        /// <summary>
        /// Sets a number box, kept inside its current range.
        /// </summary>
        private static void SetNumericValue(NumericUpDown box, decimal value)
        {
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, value));
        }

        /// <summary>
        /// Styles a read-only list grid (the printer list of SelectPrinter): whole-row selection
        /// in the form's selected grey, alternate rows shaded, no editing or added rows.
        /// </summary>
        public static void InitializeStyleDataGridViewV2(DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.ReadOnly = true;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = Color.White;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(216, 216, 216);
            grid.DefaultCellStyle.SelectionBackColor = Color.DimGray;
            grid.DefaultCellStyle.SelectionForeColor = Color.White;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        #endregion

        #region Printer status

        /// <summary>
        /// Raised after each printer message and on plug and unplug, from the USB thread. Shows
        /// the printer status, the ink left (or the cartridge problem), the encoder speed and the
        /// printed pages.
        /// </summary>
        private void UpdateCommand(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                // Posted rather than waited for, so the USB thread is never held by the screen.
                BeginInvoke(new EventHandler(UpdateCommand), sender, e);
                return;
            }
            // A purge ends when the printer answers again; the status from before it comes back.
            if (USB.Status == PrinterStatus.Purging)
                USB.Status = temp;
            lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());

            if (PrinterInfo.IsValidPrinter() || CartridgeInfo.Status == CartridgeInfo.CartridgeStatus.Null)
            {
                // Powered off, or no cartridge answer yet: nothing to show.
                lb_InkLevelValue.Tag = null;
                lb_InkLevelValue.Text = "";
            }
            else if (CartridgeInfo.IsValidCartridge())
            {
                // The tag marks a status text, which UpdateInterface translates again.
                lb_InkLevelValue.Tag = CartridgeInfo.Status.ToString();
                lb_InkLevelValue.Text = Program.interfaceLanguage.updateString(CartridgeInfo.Status.ToString());
            }
            else
            {
                lb_InkLevelValue.Tag = "";
                lb_InkLevelValue.Text = Math.Round(USB.InkLevel, 2).ToString("0.00") + " ml";
            }

            // With an encoder the speed is measured by the printer: columns printed over the time
            // taken (in 1/2000 s), at Speed_Resolution columns per inch, in the chosen unit.
            if (rdo_Encoder.Checked && USB.TimeSpeed != 0)
            {
                Speed = ((USB.Speed * 60.0) / Speed_Resolution) / (USB.TimeSpeed / 2000.0) * Uom;
                SetSpeedControl(0, Speed);
            }

            lbl_PageValue.Text = USB.Page.ToString();
        }

        #endregion

        #region Design panel

        /// <summary>
        /// Ruler units per unscaled pixel (96 per inch), as UpdateCoor converts.
        /// </summary>
        private decimal RulerUnitsPerPixel()
        {
            switch (ruler_Horizontal.ScaleMode)
            {
                case enumScaleMode.Centimeter:
                    return 1m / 96 * 2.54m;
                case enumScaleMode.Inch:
                    return 1m / 96;
                case enumScaleMode.Millimeter:
                    return 1m / 96 * 25.4m;
                case enumScaleMode.Point:
                    return 1m / 96 * 72;
                default:
                    return 1m;
            }
        }

        /// <summary>
        /// Refreshes the position panel: the captions name the ruler unit and the boxes show
        /// the selected shape; the rulers are redrawn.
        /// </summary>
        private void UpdatePanel()
        {
            string unit;
            switch (ruler_Horizontal.ScaleMode)
            {
                case enumScaleMode.Centimeter: unit = "cm"; break;
                case enumScaleMode.Inch: unit = "inch"; break;
                case enumScaleMode.Millimeter: unit = "mm"; break;
                case enumScaleMode.Point: unit = "pt"; break;
                default: unit = "px"; break;
            }
            lb_w.Text = Program.interfaceLanguage.updateString("Width") + " (" + unit + ")";
            lb_h.Text = Program.interfaceLanguage.updateString("Height") + " (" + unit + ")";
            lb_x.Text = "X (" + unit + "):";
            lb_y.Text = "Y (" + unit + "):";
            UpdateCoor();
            ruler_Horizontal.Invalidate();
            ruler_Vertical.Invalidate();
        }

        /// <summary>
        /// Applies the position panel (X, Y, width, height in the ruler unit, angle in degrees) to
        /// the selected shape. A locked shape keeps its place and size.
        /// </summary>
        private void UpdateShape()
        {
            Shape t = picBox_Template.SelectedShape;
            if (t == null)
                return;
            try
            {
                if (!t.Locked)
                {
                    decimal k = RulerUnitsPerPixel();
                    int x = (int)Math.Round(txtS_X.Value / k) * ScaleS;
                    int y = (int)Math.Round(txtS_Y.Value / k) * ScaleS;
                    int w = (int)Math.Round(txtS_W.Value / k) * ScaleS;
                    int h = (int)Math.Round(txtS_H.Value / k) * ScaleS;
                    t.Move(new Point(x, y));
                    t.Size = new Size(Math.Max(w, t.MinimumSize.Width), Math.Max(h, t.MinimumSize.Height));
                    t.Angle = (float)txtS_A.Value;
                    Flag_Save = true;
                }
                picBox_Template.Invalidate();
                UpdateCoor();
            }
            catch (Exception)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Failed in the process design template", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// A shape tool draws with the cross cursor; with none checked the cursor goes back to the
        /// default unless an insert tool has set its own.
        /// </summary>
        private void ChangeCursor()
        {
            if (btnI_ShapesLine_.Checked || btnI_ShapesRectangle_.Checked || btnI_ShapesSquare_.Checked
                || btnI_ShapesCycle_.Checked || btnI_ShapesOval_.Checked)
            {
                picBox_Template.Cursor = Cursors.Cross;
            }
            else if (!(btnI_Text_.Checked || btnI_Barcode_.Checked || btnI_DataField_.Checked || btnI_Serial_.Checked
                || btnI_ShiftCode_.Checked || btnI_Picture_.Checked || btn_POD_.Checked))
            {
                picBox_Template.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the insert dialog at location (screen coordinates): kind picks the page (static
        /// text, barcode, serial, field, image, shift, pod, lineshape, rectshape, ellipseshape);
        /// with edit, the dialog edits shape. The dialog adds or changes the shape through this
        /// form.
        /// </summary>
        public void Call_InsertFrm(Point location, bool edit, Shape shape, string kind)
        {
            int count = picBox_Template.Shapes.Count;
            if (frmInsert != null && !frmInsert.IsDisposed)
                frmInsert.Dispose();
            frmInsert = new frm_Insert(this, location, edit, shape, kind);
            frmInsert.ShowDialog(this);
            // An edit, or a shape added, changes the template.
            if (edit || picBox_Template.Shapes.Count != count)
                Flag_Save = true;
            picBox_Template.Invalidate();
            UpdatePanel();
        }

        #endregion

        #region Pages

        public static string ProcessDateString(string format, DateTime date)
        {
            return ShapesEditorDll.Controller.ShareUtils.ProcessDateString(format, date);
        }

        /// <summary>
        /// The counter's text at print number count, counted from 1 as the callers do (the
        /// previews pass 1 for the first value); ShareUtils counts from 0.
        /// </summary>
        public static string ProcessCounter(string[] counters, string nameField, int count)
        {
            return ShapesEditorDll.Controller.ShareUtils.ProcessCounter(counters, nameField, count, -1);
        }

        #endregion

        #region POD

        /// <summary>
        /// The POD inputs (the data box and its repeat option) are open only when the template
        /// holds a POD shape and POD is switched on in its settings.
        /// </summary>
        public void Enable_POD()
        {
            bool enable = Program.share_Varibale.FlagEnablePOD && _PODConfig != null && _PODConfig.Enale;
            txtBarcodeValue.Enabled = enable;
            txtTextValue.Enabled = enable;
            cb_NoRepeatData.Enabled = enable && !flag_Print;
            lbPODStatus.Enabled = enable;
            lbPODPage.Enabled = enable;
            lbPODInvalid.Enabled = enable;
        }

        #endregion
    }
}
