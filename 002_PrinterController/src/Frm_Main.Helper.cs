/*
 * Template-editor and printer helpers for the main form. Change_UOM converts the numeric inputs
 * between mm and inch. ProcessCmdKey does cut, copy, paste, undo, arrow nudging and delete on the
 * shapes of picBox_Template. A timer drives ink-consumption reporting to the printer over USB.
 * Zoom and the rulers are kept in step, and the selected shape's coordinates are shown in ruler
 * units. Several fields are shared state: copySelectedShapes and isCopy pass a copy or cut to the
 * next paste, deletedShapes passes deleted shapes to Ctrl+Z, sunit remembers the current unit, and
 * ScaleS is read by paste, undo and UpdateCoor.
 */
using JalsaVex.Controls;
using ShapesEditorDll.Shapes;
using System;
using System.Linq;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Data;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Security;
using Printer.Controller.Common;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Reads an XML log file, resolved under Program.RootTempPath, into a local DataSet. The
        /// using block disposes the stream once ReadXml returns or throws.
        /// </summary>
        private void ReadLogfile(string filename)
        {
            using (XmlLogfileStream xmlInput = new XmlLogfileStream(Path.Combine(Program.RootTempPath, filename)))
            {
                DataSet ds = new DataSet();
                // ReadXml parses the whole stream. Malformed XML or a missing file throws out of
                // this method, since nothing here catches it.
                ds.ReadXml(xmlInput);
            }
        }

        /// <summary>
        /// Counts the set bits in all bytes, multiplies by the drop count in nud_Drops, and stores
        /// the result in TotalDot and USB.TotalDot. Example: bytes {0x03, 0xFF} give 2 + 8 = 10
        /// bits, and with nud_Drops = 3 TotalDot becomes 30. An empty array gives 0.
        /// </summary>
        public void Caculate_dot(byte[] bytesu)
        {
            int _dot = 0;
            TotalDot = 0;
            for (int i = 0; i < bytesu.Count(); i++)
            {
                // The byte is widened to short and split into two bytes, and the loop below reads
                // only bits 0–7, the first of those two bytes. On a little-endian machine that
                // byte holds the original value, because a value from 0 to 255 leaves the high
                // byte zero.
                BitArray MyBit = new BitArray(BitConverter.GetBytes((short)bytesu[i]).ToArray());
                for (int ibit = 0; ibit < 8; ibit++)
                {
                    if (MyBit[ibit] == true)
                    { _dot++; }                 
                }             
            }
            // Convert.ToInt32 on the decimal spinner value rounds to the nearest integer, with
            // halves going to the even number.
            TotalDot = _dot * Convert.ToInt32(nud_Drops.Value);
            USB.TotalDot = TotalDot;            
        }

        /// <summary>
        /// change_UOM(int unit): convert UOM between mm and Inch
        /// </summary>
        /// <param name="unit"></param>
        public void Change_UOM(int unit)
        {
            try
            {
                // The current values are captured before any Minimum, Maximum or DecimalPlaces
                // change. Every converted value below is computed from these snapshots, not from
                // the live controls.
                decimal repeatS = num_repeatSensorLength.Value;
                decimal beforePrint = nud_Before.Value;
                decimal afterPrint = nud_After.Value;
                decimal flp = nud_FixLength.Value;
                decimal distance = nud_Distance.Value;
                decimal i;
                // A unit of 1 selects metric (mm and m/min). Any other value selects imperial
                // (inch and feet/min).
                if (unit == 1)
                {
                    nud_Speed.UOM = "m/min";
                    nud_Distance.Maximum = 10;
                    nud_FixLength.Minimum = 10;
                    nud_Before.Minimum = 1;
                    nud_After.Minimum = 1;
                    num_repeatSensorLength.Minimum = 10;
                    nud_FixLength.Maximum = 10000;
                    nud_Distance.Maximum = 10000;
                    nud_Before.Maximum = 10000;
                    nud_After.Maximum = 10000;
                    num_repeatSensorLength.Maximum = 10000;
                    nud_FixLength.DecimalPlaces = 0;
                    nud_Distance.DecimalPlaces = 0;
                    nud_Before.DecimalPlaces = 0;
                    nud_After.DecimalPlaces = 0;
                    num_repeatSensorLength.DecimalPlaces = 0;
                    // When sunit is already "mm", nothing is converted; the values are only
                    // rounded to the new precision of whole millimetres for lengths and 2 places
                    // for speed.
                    if (sunit == "mm")
                    {
                        nud_Speed.Value = decimal.Round(nud_Speed.Value, 2);
                        nud_FixLength.Value = decimal.Round(flp, 0);
                        nud_Distance.Value = decimal.Round(distance, 0);
                        nud_Before.Value = decimal.Round(beforePrint, 0);
                        nud_After.Value = decimal.Round(afterPrint, 0);
                        num_repeatSensorLength.Value = decimal.Round(repeatS, 0);
        
                    }
                    else  //inch to mm
                    {
                        // Feet to metres uses 0.3048 per foot, so 100 feet/min becomes 30.48
                        // m/min. Lengths use 25.4 mm per inch and are rounded to whole mm, so 1.5
                        // in gives 38.1, which becomes 38.
                        nud_Speed.Value = decimal.Round(nud_Speed.Value * (decimal)0.3048, 2);
                        i = decimal.Round(flp * (decimal)25.4, 0);
                        nud_FixLength.Value = decimal.Round(flp * (decimal)25.4, 0);
                        nud_FixLength.Minimum = 10;
                        nud_Distance.Value = decimal.Round(distance * (decimal)25.4, 0);
                        nud_Before.Value = decimal.Round(beforePrint * (decimal)25.4, 0);
                        nud_After.Value = decimal.Round(afterPrint * (decimal)25.4, 0);
                        num_repeatSensorLength.Value = decimal.Round(repeatS * (decimal)25.4, 0);
                    }
                    // The speed maximum is applied only after the converted speed has been
                    // written.
                    nud_Speed.Maximum = (decimal)MaxSpeed;
                    // Recording the unit means a repeated call with the same unit takes the
                    // rounding-only branch instead of converting a second time.
                    sunit = "mm";
                }
                else
                {
                    Uom = 0.083;
                    // Fixed length from mm to inch at 2 places. Example: 254 mm × 0.03937 =
                    // 9.99998, which rounds to 10.00.
                    i = decimal.Round(flp * (decimal)0.03937, 2);
                    nud_Speed.UOM = "feet/min";
                    nud_FixLength.DecimalPlaces = 2;
                    nud_Before.DecimalPlaces = 2;
                    nud_Distance.DecimalPlaces = 2;
                    nud_After.DecimalPlaces = 2;
                    num_repeatSensorLength.DecimalPlaces = 2;
                    nud_Speed.Maximum = (decimal)MaxSpeed;
                    // When sunit is already "inch", the values are only rounded: speed to 3 places
                    // and lengths to 2.
                    if (sunit == "inch")
                    {
                        nud_Speed.Value = decimal.Round(nud_Speed.Value, 3);
                        nud_FixLength.Value = decimal.Round(flp, 2);
                        nud_Distance.Value = decimal.Round(distance, 2);
                        nud_Before.Value = decimal.Round(beforePrint, 2);
                        nud_After.Value = decimal.Round(afterPrint, 2);
                        num_repeatSensorLength.Value = decimal.Round(repeatS, 2);
                    }
                    else  //mm to inch
                    {
                        // m/min to feet/min uses a factor of 3.281 at 3 places, so 30 m/min
                        // becomes 98.430.
                        nud_Speed.Value = decimal.Round(nud_Speed.Value * (decimal)3.281, 3);
                        nud_FixLength.Minimum = (decimal)0.38;
                        nud_Before.Minimum = (decimal)0.38;
                        nud_After.Minimum = (decimal)0.38;
                        num_repeatSensorLength.Minimum = (decimal)0.38;
                        nud_FixLength.Value = i;
                        // The imperial maximum of 393.7 equals the metric maximum of 10000 mm ×
                        // 0.03937.
                        nud_FixLength.Maximum = (decimal)393.7;
                        nud_Distance.Maximum = (decimal)393.7;
                        nud_Before.Maximum = (decimal)393.7;
                        nud_After.Maximum = (decimal)393.7;
                        num_repeatSensorLength.Maximum = (decimal)393.7;

                        // mm to inch at 2 places. Example: 100 mm × 0.03937 = 3.937, which rounds
                        // to 3.94.
                        nud_Distance.Value = decimal.Round(distance * (decimal)0.03937, 2);
                        nud_Before.Value = decimal.Round(beforePrint * (decimal)0.03937, 2);
                        nud_After.Value = decimal.Round(afterPrint * (decimal)0.03937, 2);
                        num_repeatSensorLength.Value = decimal.Round(repeatS * (decimal)0.03937, 2);
                        nud_FixLength.Value = decimal.Round(flp * (decimal)0.03937, 2);
                    }
                    // Reached only when every assignment above succeeded; an exception leaves
                    // sunit at the old unit.
                    sunit = "inch";
                }
            }
            catch (Exception)
            {
                // Any exception, for example a value outside a control's range, is only logged to
                // LogError.xml with the logged-in user. Controls assigned before the failure keep
                // their new settings.
                ShareFunctions.WriteLogError("LogError.xml", "Change unit failed ", ShareValues.userLogin);
            }
        }
        /// <summary>
        /// The Delete, Cut, Copy and Paste buttons run their shortcut here directly (SendKeys
        /// does not reach ProcessCmdKey under mono).
        /// </summary>
        private void EditKey(Keys keyData)
        {
            // Builds a WM_KEYDOWN message for this form's handle with empty wParam and lParam.
            // This passes the message check in ProcessCmdKey, so keyData alone chooses the action.
            // The bool result is discarded.
            Message msg = Message.Create(Handle, WM_KEYDOWN, IntPtr.Zero, IntPtr.Zero);
            ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// HOT KEY
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Only key-down and system-key-down messages trigger editor actions. Every message
                // still reaches base.ProcessCmdKey below unless an exception occurs.
                if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
                {
                    Shape copyShape, newCopyShape;
                    switch (keyData)
                    {
                        // Cut keeps the selected shapes in copySelectedShapes and removes them
                        // from the canvas. Setting isCopy to false makes the next paste re-insert
                        // those same objects instead of clones.
                        case Keys.Control | Keys.X:     //ctrl-X cut
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    copySelectedShapes.Clear();
                                    copySelectedShapes = picBox_Template.SelectedShapes;
                                    isCopy = false;
                                    // A cut shape leaves the canvas until it is pasted.
                                    foreach (Shape cut in copySelectedShapes)
                                        picBox_Template.DeleteShape(cut);
                                    picBox_Template.Invalidate();
                                }
                                break;
                            }
                        // Copy only records the selection and sets isCopy. The canvas is unchanged
                        // until Ctrl+V.
                        case Keys.Control | Keys.C:     //ctrl C copy
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    copySelectedShapes.Clear();
                                    copySelectedShapes = picBox_Template.SelectedShapes;
                                    isCopy = true;
                                }
                                break;
                            }
                        case Keys.Control | Keys.V:     //ctrl V paste
                            {
                                // Pasting with an empty copySelectedShapes list does nothing. The
                                // list is not cleared after pasting, so Ctrl+V can be repeated.
                                if (copySelectedShapes.Count != 0)
                                {
                                    // In copy mode each recorded shape is cloned and the clone is
                                    // moved to point_copy. All clones of one paste get that same
                                    // location.
                                    if (isCopy == true)
                                    {
                                        foreach (Shape temp in copySelectedShapes)
                                        {
                                            copyShape = temp;
                                            // Bounds is rebuilt from the current Location and Size
                                            // before Clone, so the clone starts from up-to-date
                                            // bounds.
                                            copyShape.Bounds = new Rectangle(copyShape.Location.X, copyShape.Location.Y,
                                                                              copyShape.Size.Width, copyShape.Size.Height);
                                            newCopyShape = copyShape.Clone();
                                            Point addLocation = point_copy;
                                            addLocation = new Point(Convert.ToInt32(addLocation.X),
                                                                    Convert.ToInt32(addLocation.Y));

                                            newCopyShape.Location = addLocation;
                                            // The clone takes the form's current zoom, ScaleS, so
                                            // it matches the other shapes at the present zoom
                                            // level.
                                            newCopyShape.Scale = this.ScaleS;
                                            newCopyShape.Move(addLocation);
                                            newCopyShape.Size = new Size(copyShape.Size.Width, copyShape.Size.Height);
                                            newCopyShape.MinimumSize = new Size(copyShape.MinimumSize.Width, copyShape.MinimumSize.Height);
                                            // The clone is added straight to the canvas Shapes
                                            // collection. The whole collection is invalidated once
                                            // per pasted shape.
                                            picBox_Template.Shapes.Add(newCopyShape);
                                            copyShape.Bounds = new Rectangle(copyShape.Location.X, copyShape.Location.Y,
                                                                                copyShape.Size.Width, copyShape.Size.Height);
                                            picBox_Template.InvalidateShapes(picBox_Template.Shapes);
                                        }
                                    }
                                    else
                                    {
                                        // In cut mode the original shape objects are handed back
                                        // to the canvas through PastedCuttedShape, not copies.
                                        if (isCopy == false)
                                        {
                                            foreach (Shape temp in copySelectedShapes)
                                            {
                                                copyShape = temp;

                                                picBox_Template.PastedCuttedShape(copyShape);

                                            }
                                        }
                                    }
                                    picBox_Template.Invalidate();
                                }
                                break;
                            }
                        // Undo restores only shapes removed with the Delete key. It takes the
                        // newest entry in deletedShapes, so repeated Ctrl+Z restores shapes in
                        // reverse order of deletion.
                        case Keys.Control | Keys.Z:
                            {

                                if (deletedShapes.Count > 0)
                                {
                                    copyShape = deletedShapes[deletedShapes.Count - 1];
                                    // Width and height are divided by ScaleS with integer
                                    // division. At ScaleS 4 a 200-pixel width becomes 50, and at
                                    // ScaleS 3 a width of 100 becomes 33.
                                    copyShape.Bounds = new Rectangle(copyShape.Location.X, copyShape.Location.Y,
                                                                     copyShape.Size.Width / ScaleS, copyShape.Size.Height / ScaleS);
                                    // Switching on the runtime type name calls the AddShape
                                    // overload for each concrete type. A type whose name is not
                                    // listed is not restored.
                                    switch (copyShape.GetType().Name)
                                    {
                                        case "LineShape":
                                            LineShape newLineShape = copyShape as LineShape;
                                            AddShape(newLineShape);
                                            break;
                                        case "EllipseShape":
                                            EllipseShape newEllipsShape = copyShape as EllipseShape;
                                            AddShape(newEllipsShape);
                                            break;
                                        case "RectangleShape":
                                            RectangleShape newRectangleShape = copyShape as RectangleShape;
                                            AddShape(newRectangleShape);
                                            break;
                                        case "ImageShape":
                                            ImageShape newimage = copyShape as ImageShape;
                                            AddShape(newimage);
                                            break;
                                        case "BarcodeShape":
                                            BarcodeShape newBarcode = copyShape as BarcodeShape;
                                            AddShape(newBarcode);
                                            break;
                                        case "SerialShape":
                                            SerialShape newSerial = copyShape as SerialShape;
                                            AddShape(newSerial);
                                            break;
                                        case "FieldBlockShape":
                                            FieldBlockShape newFieldBlock = copyShape as FieldBlockShape;
                                            AddShape(newFieldBlock);
                                            break;
                                        case "StringShape":
                                            StringShape newstid = copyShape as StringShape;
                                            AddShape(newstid);
                                            break;
                                        case "ShiftCodeShape":
                                            ShiftCodeShape newShiftCode = copyShape as ShiftCodeShape;
                                            AddShape(newShiftCode);
                                            break;
                                    }
                                    // The entry is removed whether or not a case matched, so each
                                    // Ctrl+Z uses up exactly one entry.
                                    deletedShapes.Remove(copyShape);
                                }
                                break;
                            }
                        // Each arrow key moves every selected shape by 2 canvas pixels in that
                        // direction. Without a selection the key goes only to base processing.
                        case Keys.Left:
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    foreach (Shape temp in picBox_Template.SelectedShapes)
                                    {
                                        copyShape = temp;
                                        copyShape.Move(new Point(copyShape.Location.X - 2, copyShape.Location.Y));
                                    }
                                }
                                break;
                            }
                        case Keys.Up:
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    foreach (Shape temp in picBox_Template.SelectedShapes)
                                    {
                                        copyShape = temp;
                                        copyShape.Move(new Point(copyShape.Location.X, copyShape.Location.Y - 2));
                                    }
                                }
                                break;
                            }
                        case Keys.Right:
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    foreach (Shape temp in picBox_Template.SelectedShapes)
                                    {
                                        copyShape = temp;
                                        copyShape.Move(new Point(copyShape.Location.X + 2, copyShape.Location.Y));
                                    }
                                }
                                break;
                            }
                        case Keys.Down:
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    foreach (Shape temp in picBox_Template.SelectedShapes)
                                    {
                                        copyShape = temp;
                                        copyShape.Move(new Point(copyShape.Location.X, copyShape.Location.Y + 2));
                                    }
                                }
                                break;
                            }
                        // Before deleting a shape, a separate copy of it is pushed onto
                        // deletedShapes for Ctrl+Z. Most types are copied by calling their
                        // constructor with the current properties, FieldBlockShape by its copy
                        // constructor, and ShiftCodeShape by Clone.
                        case Keys.Delete:
                            {
                                if (picBox_Template.SelectedShape != null)
                                {
                                    foreach (Shape temp in picBox_Template.SelectedShapes)
                                    {
                                        copyShape = temp;
                                        switch (copyShape.GetType().Name)
                                        {
                                            case "LineShape":
                                                LineShape newLineShape = copyShape as LineShape;
                                                // The snapshot keeps the shape's current Location
                                                // and Size at the current zoom. Ctrl+Z later divides
                                                // the size by ScaleS.
                                                deletedShapes.Add(new LineShape(new Point(newLineShape.Location.X, newLineShape.Location.Y), newLineShape.PenDraw, newLineShape.Size, newLineShape.TypeLine, newLineShape.Angle));
                                                break;
                                            case "EllipseShape":
                                                EllipseShape newEllipsShape = copyShape as EllipseShape;
                                                deletedShapes.Add(new EllipseShape(new Point(newEllipsShape.Location.X, newEllipsShape.Location.Y), newEllipsShape.PenDraw, newEllipsShape.HatchType, newEllipsShape.BrushType, newEllipsShape.Size, newEllipsShape.IsSameSize, newEllipsShape.Angle));
                                                break;
                                            case "RectangleShape":
                                                RectangleShape newRectangleShape = copyShape as RectangleShape;
                                                deletedShapes.Add(new RectangleShape(new Point(newRectangleShape.Location.X, newRectangleShape.Location.Y), newRectangleShape.PenDraw, newRectangleShape.HatchType, newRectangleShape.BrushType, newRectangleShape.Size, newRectangleShape.IsSameSize, newRectangleShape.Angle));
                                                break;
                                            case "ImageShape":
                                                ImageShape newimage = copyShape as ImageShape;
                                                deletedShapes.Add(new ImageShape(
                                                    new Point(newimage.Location.X, newimage.Location.Y),
                                                    newimage.FilePath, newimage.VariableImage, newimage.Threshold,
                                                    newimage.Size, newimage.FileNotFound, newimage.Angle));
                                                break;
                                            case "BarcodeShape":
                                                BarcodeShape newBarcode = copyShape as BarcodeShape;
                                                deletedShapes.Add(new BarcodeShape(new Point(newBarcode.Location.X, newBarcode.Location.Y), newBarcode.Barcode, newBarcode.Size, newBarcode.TypeName,
                                                                           newBarcode.Data, newBarcode.Angle));
                                                break;
                                            case "SerialShape":
                                                SerialShape newSerial = copyShape as SerialShape;
                                                deletedShapes.Add(new SerialShape(new Point(newSerial.Location.X, newSerial.Location.Y), newSerial.Size, newSerial.StringFont, newSerial.AddBarcode, newSerial.Data, newSerial.IsBarcode, newSerial.Angle, newSerial.IsInvalidBarcode));
                                                break;
                                            case "FieldBlockShape":
                                                FieldBlockShape newFieldBlock = copyShape as FieldBlockShape;
                                                deletedShapes.Add(new FieldBlockShape(newFieldBlock));
                                                break;
                                            case "StringShape":
                                                StringShape newstid = copyShape as StringShape;
                                                deletedShapes.Add(new StringShape(new Point(newstid.Location.X, newstid.Location.Y), newstid.Text, newstid.TextFont, newstid.TextFormat, newstid.Size, newstid.AddBarcode, newstid.IsBarcode, newstid.Angle, newstid.InvalidBarcode, newstid.Mask));
                                                break;
                                            case "ShiftCodeShape":
                                                deletedShapes.Add(copyShape.Clone());
                                                break;
                                        }
                                        // DeleteShape runs for every selected shape. A type not
                                        // listed in the switch is deleted without an undo entry.
                                        picBox_Template.DeleteShape(copyShape);
                                    }
                                }
                                break;
                            }
                    }
                }
                // Passing the key to the base class keeps standard shortcut and dialog-key
                // handling after the editor action.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // Any exception in an editor action is logged, and false is returned, so the key
                // is treated as not handled.
                ShareFunctions.WriteLogError("LogError.xml", "Failed in the process design template", ShareValues.userLogin);
                return false;
            }
        }
        /// <summary>
        /// Ink-consumption timing runs only for the DominoSmartCard and GalteVanSmartCard
        /// categories. Without a SynchronizingObject, System.Timers.Timer raises Elapsed on a
        /// thread-pool thread, so UI access from InkConsume must be marshalled, as SendInkConsumed
        /// does with Invoke.
        /// </summary>
        private void initTimer()
        {
            if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
            {
                if (InkConsumeTimer != null)
                {
                    // The previous timer is stopped before the field is replaced, so the old
                    // instance no longer raises InkConsume alongside the new one.
                    InkConsumeTimer.Enabled = false;
                }
                InkConsumeTimer = new System.Timers.Timer();
                // The timer fires every 5000 ms, and AutoReset makes it repeat until disabled.
                InkConsumeTimer.Interval = 5000;
                InkConsumeTimer.Elapsed += new ElapsedEventHandler(InkConsume);
                InkConsumeTimer.AutoReset = true;
                InkConsumeTimer.Enabled = true;
            }
        }
        /// <summary>
        /// Stops the ink timer and zeroes the counters solangui and testmuc. This happens only for
        /// the two smart-card categories and only if the timer was created.
        /// </summary>
        public void disableTimer()
        {
            if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
            {
                if (InkConsumeTimer != null)
                {
                    InkConsumeTimer.Enabled = false;
                    solangui = 0;
                    testmuc = 0;
                }
            }
        }
        /// <summary>
        /// Converts USB.InkUse to an integer and sends it to the printer as "1R", nine zero-padded
        /// digits and a NUL, with command byte 0x8C. Smart-card categories scale by 1e9 and reset
        /// InkUse after reading it. Other categories scale by 1e6 and leave InkUse as it is.
        /// </summary>
        public void SendInkConsumed()
        {
            int inklevel = 0;
            string spacedString;
            if (PrinterInfo.Category == Categories.DominoSmartCard || PrinterInfo.Category == Categories.GalteVanSmartCard)
            {
                // When nothing has been consumed, inklevel stays 0. The command is still sent with
                // "000000000".
                if (USB.InkUse > 0)
                {
                    // The cast truncates toward zero. Example: an InkUse of 0.000000012 gives 12,
                    // the gauge shows 88, and the command carries "000000012".
                    inklevel = (int)(USB.InkUse * 1e9);
                    // Invoke runs the gauge update on the UI thread and blocks until it finishes,
                    // which is needed when the caller is the timer's thread-pool thread.
                    this.Invoke(new MethodInvoker(delegate
                  {
                      this.Gaugeink.Value = ((100 - inklevel));
                  }));
                    // solangui counts each report that consumed ink. disableTimer resets it to 0.
                    solangui++;
                    USB.InkUse = 0;
                }
            }
            else
            {
                // Example: an InkUse of 0.0000025 × 1e6 = 2.5, which truncates to 2.
                inklevel = (int)(USB.InkUse * 1e6);
            }
            // The custom format of nine zeros pads to at least nine digits, so 12 becomes
            // "000000012". Longer values keep all their digits, and negative values get a leading
            // minus sign.
            spacedString = inklevel.ToString(new String('0', 9));
            USB.SendCommand("1R" + spacedString + "\0", (byte)0x8C);
        }

        /// <summary>
        /// clear_Ruler - Reset value of Ruler to 0
        /// </summary>
        private void Clear_Ruler()
        {
            // Both rulers restart at 0. Refresh forces an immediate repaint rather than waiting
            // for the next invalidation.
            ruler_Horizontal.StartValue = 0;
            ruler_Vertical.StartValue = 0;
            ruler_Vertical.Refresh();
            ruler_Horizontal.Refresh();
        }

        /// <summary>
        /// The integer zoom level of the canvas. Assigning it also sets the ZoomFactor of both
        /// rulers, so the rulers always follow the canvas scale.
        /// </summary>
        public int ScaleS
        {
            get { return _Scale; }
            set
            {
                _Scale = value;
                ruler_Horizontal.ZoomFactor = (double)_Scale;
                ruler_Vertical.ZoomFactor = (double)_Scale;
            }
        }
        /// <summary>
        /// Zooms in only while ScaleS is below 8. The picture box size and ScaleS are both
        /// multiplied by ZoomFactor before picBox_Template.ZoomIn runs. If ZoomFactor were 2, the
        /// scale would step 1, 2, 4, 8.
        /// </summary>
        private void ZoomIn()
        {
            if (ScaleS < 8)
            {
                this.picBox_Template.Width = Convert.ToInt32(this.picBox_Template.Width * ZoomFactor);
                this.picBox_Template.Height = Convert.ToInt32(this.picBox_Template.Height * ZoomFactor);
                ScaleS = ScaleS * ZoomFactor;
                picBox_Template.ZoomIn();
            }
        }
        /// <summary>
        /// Zooms out only while ScaleS is above 1. Division is integer, so the picture box size and
        /// ScaleS round down. Example: a 301-pixel width with a factor of 2 becomes 150.
        /// </summary>
        private void ZoomOut()
        {
            if (ScaleS > 1)
            {
                this.picBox_Template.Width = Convert.ToInt32(this.picBox_Template.Width / ZoomFactor);
                this.picBox_Template.Height = Convert.ToInt32(this.picBox_Template.Height / ZoomFactor);
                ScaleS = ScaleS / ZoomFactor;
                ruler_Horizontal.ZoomFactor = (double)_Scale;
                ruler_Vertical.ZoomFactor = (double)_Scale;
                picBox_Template.ZoomOut();               
            }
        }
        #region Ruler

        /// <summary>
        /// Keeps the vertical ruler on the same unit as the horizontal one, then sets both start
        /// values from the panel's scroll offsets. Pixels are converted at 96 per inch. Example: a
        /// scroll of 192 px gives 2 in, 5.08 cm, 50.8 mm or 144 pt.
        /// </summary>
        private void ruler_Horizontal_ScaleModeChanged(object sender, RulerControl.ScaleModeChangedEventArgs e)
        {
            // Assigning only when the two modes differ ends the exchange. If the assignment raises
            // the vertical ruler's handler, that handler finds both modes equal and does not
            // assign back.
            if (ruler_Vertical.ScaleMode != ruler_Horizontal.ScaleMode)
                ruler_Vertical.ScaleMode = ruler_Horizontal.ScaleMode;


            switch (ruler_Vertical.ScaleMode)
            {
                case enumScaleMode.Pixel:
                    this.ruler_Vertical.StartValue = (double)this.panelEX_Drawing.VerticalScroll.Value;
                    this.ruler_Horizontal.StartValue = (double)this.panelEX_Drawing.HorizontalScroll.Value;
                    break;
                case enumScaleMode.Centimeter:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 2.54);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 2.54);
                    break;
                case enumScaleMode.Inch:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0);
                    break;
                case enumScaleMode.Millimeter:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 2.54 * 10.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 2.54 * 10.0);
                    break;
                case enumScaleMode.Point:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 72.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 72.0);
                    break;

            }
            // UpdatePanel runs after both rulers have their new unit and start values.
            UpdatePanel();
        }

        /// <summary>
        /// Mirrors the horizontal handler: the horizontal ruler is brought to the vertical ruler's
        /// unit, and the start values use the same 96-per-inch conversions.
        /// </summary>
        private void ruler_Vertical_ScaleModeChanged(object sender, RulerControl.ScaleModeChangedEventArgs e)
        {
            if (ruler_Horizontal.ScaleMode != ruler_Vertical.ScaleMode)
                ruler_Horizontal.ScaleMode = ruler_Vertical.ScaleMode;

            switch (ruler_Vertical.ScaleMode)
            {
                case enumScaleMode.Pixel:
                    this.ruler_Vertical.StartValue = (double)this.panelEX_Drawing.VerticalScroll.Value;
                    this.ruler_Horizontal.StartValue = (double)this.panelEX_Drawing.HorizontalScroll.Value;
                    break;
                case enumScaleMode.Centimeter:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 2.54);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 2.54);
                    break;
                case enumScaleMode.Inch:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0);
                    break;
                case enumScaleMode.Millimeter:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 2.54 * 10.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 2.54 * 10.0);
                    break;
                case enumScaleMode.Point:
                    this.ruler_Vertical.StartValue = (double)((double)this.panelEX_Drawing.VerticalScroll.Value / 96.0 * 72.0);
                    this.ruler_Horizontal.StartValue = (double)((double)this.panelEX_Drawing.HorizontalScroll.Value / 96.0 * 72.0);
                    break;

            }
            UpdatePanel();
        }


        /// <summary>
        /// Shows the selected shape's X, Y, width, height and angle in the horizontal ruler's unit.
        /// ScaleK converts unzoomed pixels to that unit at 96 pixels per inch; Pixel mode leaves it
        /// at 1.
        /// </summary>
        public void UpdateCoor()
        {
            decimal ScaleK = 1;
            //Update Ruler Scalemode
            switch (ruler_Horizontal.ScaleMode)
            {
                case enumScaleMode.Pixel:

                    break;
                case enumScaleMode.Centimeter:
                    ScaleK = ScaleK / 96 * (decimal)2.54;
                    break;
                case enumScaleMode.Inch:
                    ScaleK = ScaleK / 96;
                    break;
                case enumScaleMode.Millimeter:
                    ScaleK = ScaleK / 96 * (decimal)25.4;
                    break;
                case enumScaleMode.Point:
                    ScaleK = ScaleK / 96 * (decimal)72;
                    break;
            }

            //Find shape selected and update Cooridinate
            Shape t = this.picBox_Template.SelectedShape;
            // With no shape selected, the coordinate fields keep their previous values.
            if (t != null)
            {
                try
                {
                    // The pixel value is divided by ScaleS with integer division before the
                    // decimal cast, so fractions are lost. Example: X = 481 at ScaleS 2 gives 240
                    // px, which in millimetres is 240 / 96 × 25.4 = 63.5.
                    txtS_X.Value = ((decimal)(t.Location.X   / ScaleS)) * ScaleK;
                    txtS_Y.Value = ((decimal)(t.Location.Y   / ScaleS)) * ScaleK;
                    txtS_W.Value = ((decimal)(t.Size.Width   / ScaleS)) * ScaleK;
                    txtS_H.Value = ((decimal)(t.Size.Height  / ScaleS)) * ScaleK;
                    // Convert.ToInt32 rounds the angle to the nearest whole degree, with halves
                    // going to the even number. Any exception, such as a value outside a field's
                    // range, is ignored, and the fields already set keep their values.
                    txtS_A.Value = (decimal)Convert.ToInt32(t.Angle);
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion
    }
}
