/*
 * Handles the main form's toolbar, tool-menu and print-settings controls. Edit buttons replay key
 * combinations through EditKey. The insert-tool toggles uncheck the other tools and set the editor
 * cursor or draw type. Printer actions and settings changes go to USB.SendCommand as strings that
 * start with "1" and end with a null character. Settings controls write the control_* fields,
 * which GetStrConfigVer2 and the speed routines then read. The resolution index decides how the
 * odd and even nozzle boxes behave: below 4 both stay checked, and from 4 up only one of them
 * stays checked.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using System.Linq;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;
using Printer.Controller.Common;
using Printer.Controller.Views;
using Printer.Controller.Properties;
using PODProccess;
using Rectangle = System.Drawing.Rectangle;
using System.Text;
using System.Configuration.Install;
using System.Resources;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region Toolbar
        /// <summary>
        /// Depcription: action for Button Check Nozzle
        /// </summary>
        private void btn_CheckNozzle_Click(object sender, System.EventArgs e)
        {


            // Nothing is sent while the printer reports PowerOff. The log entry is written only
            // when SendCommand returns true, so a failed send leaves no record.
            if (USB.Status != PrinterStatus.PowerOff)
            {
                // The command string goes out unchanged, with the CHECK_NOZZLE flag; its null
                // terminator is part of the literal.
                if (USB.SendCommand("1P1\0", CommandFlag.CHECK_NOZZLE))
                {
                    WriteLogInformation("EventLog.xml", "Purge printer", "");
                }
            }
        }
        /// <summary>
        /// Depcription: action for Button Delete Object
        /// </summary>
        private void btnI_Delete_Click(object sender, EventArgs e)
        {
            // Toolbar edits go through the same EditKey routine that takes a key value, so a
            // button click and the matching key press end in one code path.
            EditKey(Keys.Delete);
        }
        /// <summary>
        /// Depcription: action for Button Cut Object
        /// </summary>
        private void btnI_Cut_Click(object sender, EventArgs e)
        {
            // Modifier and key are combined with a bitwise OR into one Keys value, the same form a
            // Ctrl+X key press has.
            EditKey(Keys.Control | Keys.X);
        }
        /// <summary>
        /// Depcription: action for Button Copy Object
        /// </summary>
        private void btnI_Copy_Click(object sender, EventArgs e)
        {

            EditKey(Keys.Control | Keys.C);
        }
        /// <summary>
        /// Depcription: action for Button Paste Object
        /// </summary>
        private void btnI_Paste_Click(object sender, EventArgs e)
        {
            EditKey(Keys.Control | Keys.V);
        }
        /// <summary>
        /// Depcription: action for Button About Us
        /// </summary>
        private void btn_About_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main form is blocked until the About dialog closes.
            frm_AboutUs frm = new frm_AboutUs();
            frm.ShowDialog();
        }
        /// <summary>
        /// Depcription: Open Event Log
        /// </summary>
        public void Event_Click()
        {
            // The form gets a reference to this main form and also has it as owner, so it opens
            // modal over it.
            Views.frm_Log frm = new Views.frm_Log(this);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Depcription: Purge
        /// </summary>
        public void btn_Purge()
        {
            // Sends the same command as btn_CheckNozzle_Click but also moves the status to Purging
            // and updates the status label; it does nothing while the printer is powered off.
            if (USB.Status != PrinterStatus.PowerOff)
            {
                if (USB.SendCommand("1P1\0", CommandFlag.CHECK_NOZZLE))
                {
                    // The shared temp field keeps the status that was in effect before Purging
                    // overwrites it.
                    temp = USB.Status;
                    USB.Status = PrinterStatus.Purging;
                    WriteLogInformation("EventLog.xml", "Purge printer", "");
                    // The label shows the enum name of the new status, passed through the
                    // interface-language lookup for the current language.
                    lbl_Status.Text = Program.interfaceLanguage.updateString(USB.Status.ToString());
                }
            }
        }
        /// <summary>
        /// Depcription: view cpunter management control
        /// </summary>
        private void btnCounter_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current printed-page count; only an OK result resets it.
            frm_CounterManagement frm = new frm_CounterManagement(_PrintedPageIndex);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After OK the counter becomes 0 and is saved as plain text to lastcounter.dat in
                // the startup folder, so the file then holds "0". Cancel leaves both the field and
                // the file as they were.
                _PrintedPageIndex = 0;
                File.WriteAllText(Application.StartupPath + "\\lastcounter.dat", "" + _PrintedPageIndex + "");
            }
        }
        /// <summary>
        /// Depcription: export image
        /// </summary>
        private void btnExportUSB_Click(object sender, EventArgs e)
        {
            // A null or empty shape list ends the handler before the export dialog is built.
            if ((picBox_Template.Shapes == null) || (picBox_Template.Shapes.Count == 0))
                return;
            // The template width is divided by the zoom factor to get the unzoomed width; for
            // example 800 at ScaleS 2.0 passes 400.
            Printer.Controller.Views.frm_Export_For_Print frm = new Printer.Controller.Views.frm_Export_For_Print(picBox_Template.Shapes, picBox_Template.Width / ScaleS);
            frm.ShowDialog();

        }
        /// <summary>
        /// Depcription: Action for Button Shift Code
        /// </summary>
        private void btnI_ShiftCode_Click(object sender, EventArgs e)
        {

            // Reads the Checked state the button has when the handler runs. When it is checked,
            // the shift-code cursor is set and the other insert and shape tools are cleared, so
            // only one placement mode is highlighted.
            if (btnI_ShiftCode_.Checked == true)
            {
                picBox_Template.Cursor = shiftcodeCursor;

                btnI_Text_.Checked = false;
                btnI_Barcode_.Checked = false;
                btnI_Picture_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btn_POD_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_ShapesSquare_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesLine_.BackColor = Color.Transparent;
                btnI_ShapesRectangle_.BackColor = Color.Transparent;
                btnI_ShapesSquare_.BackColor = Color.Transparent;
                btnI_ShapesOval_.BackColor = Color.Transparent;
                btnI_ShapesCycle_.BackColor = Color.Transparent;

                // LightGray marks the active tool; every branch below puts it back to Transparent.
                btnI_ShiftCode_.BackColor = Color.LightGray;
            }
            else if ((btnI_Serial_.Checked == true) || (btnI_DataField_.Checked == true) || (btnI_Text_.Checked == true) || (btn_POD_.Checked == true) || (btnI_Picture_.Checked == true) || (btnI_ShapesLine_.Checked == true) || (btnI_ShapesRectangle_.Checked == true) || (btnI_ShapesSquare_.Checked == true) || (btnI_ShapesOval_.Checked == true) || (btnI_ShapesCycle_.Checked == true))
            {
                btnI_ShiftCode_.BackColor = Color.Transparent;
            }
            else
            {
                // With no tool checked, the template goes back to the default cursor.
                picBox_Template.Cursor = Cursors.Default;
                btnI_ShiftCode_.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Works like the shift-code handler but for POD placement: checking it sets PODCursor and
        /// clears the other tools, and unchecking restores the default cursor only when no other
        /// tool is checked.
        /// </summary>
        private void btn_POD_Click(object sender, EventArgs e)
        {
            if (btn_POD_.Checked == true)
            {
                picBox_Template.Cursor = PODCursor;
                btnI_Text_.Checked = false;
                btnI_Barcode_.Checked = false;
                btnI_Picture_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_ShapesSquare_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesLine_.BackColor = Color.Transparent;
                btnI_ShapesRectangle_.BackColor = Color.Transparent;
                btnI_ShapesSquare_.BackColor = Color.Transparent;
                btnI_ShapesOval_.BackColor = Color.Transparent;
                btnI_ShapesCycle_.BackColor = Color.Transparent;

                btn_POD_.BackColor = Color.LightGray;
            }
            else if ((btnI_Serial_.Checked == true) || (btnI_ShiftCode_.Checked == true) || (btnI_Text_.Checked == true) || (btnI_DataField_.Checked == true) || (btnI_Picture_.Checked == true) || (btnI_ShapesLine_.Checked == true) || (btnI_ShapesRectangle_.Checked == true) || (btnI_ShapesSquare_.Checked == true) || (btnI_ShapesOval_.Checked == true) || (btnI_ShapesCycle_.Checked == true))
            {
                btn_POD_.BackColor = Color.Transparent;
            }
            else
            {
                picBox_Template.Cursor = Cursors.Default;
                btn_POD_.BackColor = Color.Transparent;
            }
        }
        private void btnConfigPOD_Click(object sender, EventArgs e)
        {
            // The dialog gets the current POD configuration object.
            frmConfigPOD frm = new frmConfigPOD(_PODConfig);
            var dlr = frm.ShowDialog();
            // PODReceiveCount is set to 0 whatever the dialog returns.
            PODReceiveCount = 0;
            // When the shared Restart_ flag is set after the dialog closes, the main form closes.
            if (Program.share_Varibale.Restart_)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Depcription: Calculate Ink Cost
        /// </summary>
        public void InkCost_Click()
        {
            bool isPOD = false;
            // Scans the template and stops at the first PODShape; one POD field is enough to block
            // the ink calculation.
            foreach (ShapesEditorDll.Shapes.Shape shape_ in picBox_Template.Shapes)
            {
                if (shape_ is PODShape)
                {
                    isPOD = true;
                    break;
                }
            }

            if (!isPOD)
            {
                Views.frm_CaculateInk_v2 frm = new Views.frm_CaculateInk_v2(this);
                // bw_RipImage_DoWork is called directly here, with bw_ConvertImage as the sender,
                // on the calling thread before the form is shown, so that call finishes before
                // Show runs.
                frm.bw_RipImage_DoWork(bw_ConvertImage, null);
                // Shown non-modally, so the main form stays usable while the result is visible.
                frm.Show();

            }
            else
            {
                // Both the message and the caption are looked up by key in the interface language.
                MessageBox.Show(Program.interfaceLanguage.updateString("ThisFunctionCanNotBeUsed"),
                    Program.interfaceLanguage.updateString(
                        "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Depcription: Edit Template
        /// </summary>
        private void btnI_Edit_Click(object sender, EventArgs e)
        {
            // The "Edit" mode string selects editing of the current template. The dialog is
            // disposed right after it closes because ShowDialog does not dispose it.
            frm_NewTemplate frm = new frm_NewTemplate(this, "Edit");
            frm.ShowDialog(this);
            frm.Dispose();
            // The shared clear_ruler flag is checked after the dialog and reset, so the ruler is
            // cleared once for each time the flag is raised.
            if (ShareValues.clear_ruler == true)
            {
                Clear_Ruler();
                ShareValues.clear_ruler = false;
            }
        }
        /// <summary>
        /// Depcription: New Template
        /// </summary>
        private void btnI_NewClick(object sender, EventArgs e)
        {
            // Same flow as editing, but in "New" mode.
            frm_NewTemplate frm = new frm_NewTemplate(this, "New");
            frm.ShowDialog(this);
            frm.Dispose();
            if (ShareValues.clear_ruler == true)
            {
                Clear_Ruler();
                ShareValues.clear_ruler = false;
            }
            // Flag_Save is set to true after the dialog, whatever its result.
            Flag_Save = true;

        }
        /// <summary>
        /// Depcription: Draw Line
        /// </summary>
        private void btnI_ShapesLine_Click(object sender, EventArgs e)
        {
            if (btnI_ShapesLine_.Checked == true)
            {

                // Stores the chosen DrawType as an int on the shape field.
                shape.DrawIndex = (int)ShapesEditorDll.Shapes.Shape.DrawType.Shape_Line;

                btnI_ShapesLine_.BackColor = Color.LightGray;
                // Unchecks the other shape and insert tools so only one placement mode is active.
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_ShapesSquare_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_Picture_.Checked = false;
                btn_POD_.Checked = false;
            }
            else
            {
                // Unchecking only removes the highlight; the stored DrawIndex keeps its last
                // value.
                btnI_ShapesLine_.BackColor = Color.Transparent;
            }
            // Runs in both branches so the cursor follows the new checked state.
            ChangeCursor();
        }
        /// <summary>
        /// Depcription: Draw Rectangle
        /// </summary>
        private void btnI_ShapesRectangle_Click(object sender, EventArgs e)
        {
            if (btnI_ShapesRectangle_.Checked == true)
            {
                // Same pattern as the line handler, using Shape_Rectangle.
                shape.DrawIndex = (int)ShapesEditorDll.Shapes.Shape.DrawType.Shape_Rectangle;

                btnI_ShapesRectangle_.BackColor = Color.LightGray;
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesSquare_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_Picture_.Checked = false;
                btn_POD_.Checked = false;
            }
            else
            {
                btnI_ShapesRectangle_.BackColor = Color.Transparent;
            }
            ChangeCursor();
        }
        /// <summary>
        /// Depcription: Draw Square
        /// </summary>
        private void btnI_ShapesSquare_Click(object sender, EventArgs e)
        {
            if (btnI_ShapesSquare_.Checked == true)
            {
                // Same pattern as the line handler, using Shape_Square.
                shape.DrawIndex = (int)ShapesEditorDll.Shapes.Shape.DrawType.Shape_Square;

                btnI_ShapesSquare_.BackColor = Color.LightGray;
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_Picture_.Checked = false;
                btn_POD_.Checked = false;
            }
            else
            {
                btnI_ShapesSquare_.BackColor = Color.Transparent;
            }
            ChangeCursor();
        }
        /// <summary>
        /// Depcription: Draw Circle
        /// </summary>
        private void btnI_ShapesCycle_Click(object sender, EventArgs e)
        {
            if (btnI_ShapesCycle_.Checked == true)
            {
                // Same pattern as the line handler, using Shape_Cycle.
                shape.DrawIndex = (int)ShapesEditorDll.Shapes.Shape.DrawType.Shape_Cycle;

                btnI_ShapesCycle_.BackColor = Color.LightGray;
                btnI_ShapesSquare_.Checked = false;
                btnI_ShapesOval_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_Picture_.Checked = false;
                btn_POD_.Checked = false;
            }
            else
            {
                btnI_ShapesCycle_.BackColor = Color.Transparent;
            }
            ChangeCursor();
        }
        /// <summary>
        /// Depcription: Action for Button Shape Oval
        /// </summary>
        private void btnI_ShapesOval_Click(object sender, EventArgs e)
        {
            if (btnI_ShapesOval_.Checked == true)
            {
                // Same pattern as the line handler, using Shape_Oval.
                shape.DrawIndex = (int)ShapesEditorDll.Shapes.Shape.DrawType.Shape_Oval;

                btnI_ShapesOval_.BackColor = Color.LightGray;
                btnI_ShapesSquare_.Checked = false;
                btnI_ShapesCycle_.Checked = false;
                btnI_ShapesLine_.Checked = false;
                btnI_ShapesRectangle_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_ShiftCode_.Checked = false;
                btnI_Picture_.Checked = false;
                btn_POD_.Checked = false;
            }
            else
            {
                btnI_ShapesOval_.BackColor = Color.Transparent;
            }
            ChangeCursor();
        }
        /// <summary>
        /// Depcription: Action for Button User Management
        /// </summary>
        private void btnUserManage_Click(object sender, EventArgs e)
        {
            Views.frm_UserManage frm = new Views.frm_UserManage();
            // Opened with Show rather than ShowDialog, so the main form stays usable while user
            // management is open.
            frm.Show();
        }
        /// <summary>
        /// Depcription: show more fuction
        /// </summary>
        private void Tool__Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click: the old items are cleared and five new items are
            // created.
            contextMenuStrip1.Items.Clear();
            // The Arial 20 font is set first, and the next line sets its style to Regular.
            contextMenuStrip1.Font = new Font("Arial", 20);
            contextMenuStrip1.Font = new Font(contextMenuStrip1.Font, FontStyle.Regular);
            // Item captions come from the Purge, Ink_Cost, Event_Log, Convert_Logo and Language
            // strings; contextMenuStrip1_ItemClicked matches on these same strings.
            ToolStripMenuItem item = new ToolStripMenuItem(Purge);
            item.Margin = new Padding(3, 10, 3, 5);
            // Icons are read from the Image folder under the startup path; a missing file makes
            // File.OpenRead throw before the menu is shown.
            item.Image = Image.FromStream(File.OpenRead(Application.StartupPath + @"\Image\CheckNozzle64x64_tran.png"));
            ToolStripMenuItem item2 = new ToolStripMenuItem(Ink_Cost);
            item2.Image = Image.FromStream(File.OpenRead(Application.StartupPath + @"\Image\Calculator.png"));
            item2.Margin = new Padding(3, 5, 3, 5);
            ToolStripMenuItem item3 = new ToolStripMenuItem(Event_Log);
            item3.Image = Image.FromStream(File.OpenRead(Application.StartupPath + @"\Image\History.png"));
            item3.Margin = new Padding(3, 5, 3, 5);
            ToolStripMenuItem item4 = new ToolStripMenuItem(Convert_Logo);
            item4.Image = Image.FromStream(File.OpenRead(Application.StartupPath + @"\Image\ConvertLogo.png"));
            item4.Margin = new Padding(3, 5, 3, 5);
            ToolStripMenuItem item5 = new ToolStripMenuItem(Language);
            item5.Image = Image.FromStream(File.OpenRead(Application.StartupPath + @"\Image\Language.png"));
            item5.Margin = new Padding(3, 5, 3, 5);
            if (!contextMenuStrip1.Items.Contains(item))
                contextMenuStrip1.Items.Add(item);
            contextMenuStrip1.Items.Add(item2);
            contextMenuStrip1.Items.Add(item3);
            contextMenuStrip1.Items.Add(item4);
            contextMenuStrip1.Items.Add(item5);
            // The strip also becomes the form's own context menu, so it can appear on right-click
            // too.
            this.ContextMenuStrip = contextMenuStrip1;
            // Opens the menu right below the Tool_ control, at its left edge.
            contextMenuStrip1.Show(Tool_, new Point(0, Tool_.Height));
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each item is matched by its caption text against the label strings. The checks are
            // separate ifs, so two labels with the same text would run both actions.
            if (e.ClickedItem.Text == Purge)
            {
                btn_Purge();
            }
            if (e.ClickedItem.Text == Ink_Cost)
            {
                InkCost_Click();
            }
            if (e.ClickedItem.Text == Event_Log)
            {
                Event_Click();
            }
            if (e.ClickedItem.Text == Convert_Logo)
            {
                // The logo converter opens modally over the main form.
                frmConvert_New frm = new frmConvert_New();
                frm.ShowDialog(this);
            }
            if (e.ClickedItem.Text == Language)
            {
                // The language dialog opens modally over the main form.
                frm_Language frm = new frm_Language();
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// Depcription: Action for Button Log Out
        /// </summary>
        private void btn_Login_Click(object sender, EventArgs e)
        {
            DialogResult dlr;
            // The confirmation text is a fixed English string and is not passed through the
            // language lookup.
            dlr = MessageBox.Show("Are you sure log out?", "Confirm", MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk);
            if (dlr == DialogResult.Yes)
            {
                // The configuration is saved first, then the session is logged. WriteLogUser
                // receives ShareValues.useLog as an argument, so it has to run before the next
                // line clears that value.
                this.Save_Config("Config");
                WriteLogUser("LogUser.xml", TimeLogin, btn_Login_.Text, ShareValues.useLog, System.DateTime.Now.ToString());
                Printer.Controller.Common.ShareValues.useLog = "";
                // A new login form is shown and the main form is hidden, not closed, with isLogout
                // set to true just before.
                Printer.Controller.Views.frm_Login frm = new Views.frm_Login();
                frm.Show();
                isLogout = true;
                this.Hide();

            }




        }
        /// <summary>
        /// Depcription: Zoom In
        /// </summary>
        private void btn_ZoomIn_Click(object sender, EventArgs e)
        {
            // The label shows ScaleS as a percentage rounded to two places; for example ScaleS
            // 1.25 shows "125%" and 0.33333 shows "33.33%".
            ZoomIn();
            lb_zoomvalue.Text = (Math.Round(ScaleS * 100d, 2)) + "%";
        }
        /// <summary>
        /// Depcription: Zoom Out
        /// </summary>
        private void btn_ZoomOut_Click(object sender, EventArgs e)
        {
            // Same label update as zoom in, read after ZoomOut has changed ScaleS.
            ZoomOut();
            lb_zoomvalue.Text = (Math.Round(ScaleS * 100d, 2)) + "%";
        }
        /// <summary>
        /// Depcription: Autojet
        /// </summary>
        private void chk_AutoJet_CheckedChanged(object sender, EventArgs e)
        {
            // control_IMP is 1 with auto jet on and 0 with it off; the interval box is editable
            // only while it is on.
            if (chk_AutoJet.Checked)
            {
                control_IMP = 1;
                nud_TimeIMP.Enabled = true;
                chk_AutoJet.BackColor = Color.DimGray;

            }
            else
            {
                control_IMP = 0;
                nud_TimeIMP.Enabled = false;
                chk_AutoJet.BackColor = Color.Transparent;
            }

            // The station config is sent only when Settings.Default.Domino is false.
            if (!Settings.Default.Domino)
            {
                string str = GetStrConfigVer2();
                // Frames the config string with a leading "1" and a trailing null character before
                // sending.
                str = "1" + str + '\0';
                USB.SendCommand(str, CommandFlag.SET_START_STATION_INFO_V2);
            }
        }
        /// <summary>
        /// Depcription: Encoder
        /// </summary>
        private void rdo_Encoder_CheckedChanged(object sender, EventArgs e)
        {
            // With the encoder on, the manual speed box is disabled, Real is selected and Fast and
            // Slow become available.
            if (rdo_Encoder.Checked)
            {
                control_Encoder = 1;
                nud_Speed.Enabled = false;
                rdo_Encoder.BackColor = Color.DimGray;
                rdo_NoEncoder.BackColor = Color.Transparent;

                rdo_Real.Enabled = true;
                rdo_Real.Checked = true;
                rdo_Real.BackColor = Color.DimGray;
                rdo_Fast.Enabled = true;
                rdo_Slow.Enabled = true;
            }
            // At resolution indexes below 4, Fast and Slow are disabled again, so Real is the only
            // choice; for example index 2 leaves only Real.
            if (cbx_PPI.SelectedIndex < 4 && rdo_Encoder.Checked)
            {
                rdo_Real.Checked = true;
                rdo_Fast.Enabled = false;
                rdo_Slow.Enabled = false;
            }
            // This runs whether the radio was just checked or unchecked, so the config is also
            // sent when the encoder option is turned off.
            string str = GetStrConfigVer2();
            str = "1" + str + '\0';
            USB.SendCommand(str, CommandFlag.SET_START_STATION_INFO_V2);
        }
        /// <summary>
        /// Depcription: No Encoder
        /// </summary>
        private void rdo_NoEncoder_CheckedChanged(object sender, EventArgs e)
        {


            // Without an encoder, manual speed is enabled and applied right away with the current
            // box value, and the Real, Fast and Slow options are cleared and disabled.
            if (rdo_NoEncoder.Checked)
            {
                control_Encoder = 0;
                nud_Speed.Enabled = true;
                SetSpeedControl(0, (double)nud_Speed.Value);
                rdo_NoEncoder.BackColor = Color.DimGray;
                rdo_Encoder.BackColor = Color.Transparent;
                rdo_Real.Enabled = false;
                rdo_Real.Checked = false;
                rdo_Real.BackColor = Color.Transparent;
                rdo_Fast.Enabled = false;
                rdo_Fast.Checked = false;
                rdo_Fast.BackColor = Color.Transparent;
                rdo_Slow.Enabled = false;
                rdo_Slow.Checked = false;
                rdo_Slow.BackColor = Color.Transparent;

            }
            // The config is sent on every change of this radio, checked or unchecked.
            string str = GetStrConfigVer2();
            str = "1" + str + '\0';
            USB.SendCommand(str, CommandFlag.SET_START_STATION_INFO_V2);

        }
        /// <summary>
        /// Depcription: Enable nozzle odd
        /// </summary>
        private void chk_ODD_CheckedChanged(object sender, EventArgs e)
        {
            // nozzle_odd is 1 when checked and 0 when not. At indexes above 3, ODD and EVEN
            // exclude each other. At 3 or below, ODD is forced back on.
            if (chk_ODD.Checked == true)
            {
                nozzle_odd = 1;
                chk_ODD.BackColor = Color.DimGray;
                // Above index 3, checking ODD unchecks EVEN. That raises EVEN's handler, which
                // sets nozzle_even to 0 and, with index above 3, checks ODD again; ODD is already
                // checked, so the chain stops.
                if (cbx_PPI.SelectedIndex > 3)
                {
                    chk_EVEN.Checked = false;
                    chk_EVEN.BackColor = Color.Transparent;
                }
                else
                {
                    // Index 3 or below needs both nozzle rows; ODD stays checked here.
                    chk_ODD.Checked = true;
                    chk_ODD.BackColor = Color.DimGray;
                }
            }
            else
            {
                nozzle_odd = 0;
                chk_ODD.BackColor = Color.Transparent;
                // Above index 3, unchecking ODD checks EVEN, so one row is always selected.
                if (cbx_PPI.SelectedIndex > 3)
                {
                    chk_EVEN.Checked = true;
                    chk_EVEN.BackColor = Color.DimGray;
                }
                else
                {
                    // Setting Checked back to true raises this handler again, which then takes the
                    // checked branch and sets nozzle_odd to 1; for example unchecking ODD at index
                    // 2 ends with it checked and nozzle_odd 1.
                    chk_ODD.Checked = true;
                    chk_ODD.BackColor = Color.DimGray;
                }
            }
        }
        /// <summary>
        /// Depcription: Enable nozzle even
        /// </summary>
        private void chk_EVEN_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_EVEN.Checked == true)
            {
                // The even row uses the value 2 where the odd row uses 1, and 0 when off.
                nozzle_even = 2;
                chk_EVEN.BackColor = Color.DimGray;
                // Mirrors the ODD handler: above index 3 the two boxes exclude each other.
                if (cbx_PPI.SelectedIndex > 3)
                {
                    chk_ODD.Checked = false;
                    chk_ODD.BackColor = Color.Transparent;
                }
                else
                {
                    chk_EVEN.Checked = true;
                    chk_EVEN.BackColor = Color.DimGray;
                }
            }
            else
            {
                nozzle_even = 0;
                chk_EVEN.BackColor = Color.Transparent;
                // Unchecking EVEN above index 3 turns ODD on, so one row always stays active.
                if (cbx_PPI.SelectedIndex > 3)
                {
                    chk_ODD.Checked = true;
                    chk_ODD.BackColor = Color.DimGray;
                }
                else
                {
                    // Re-checking raises this handler again, which sets nozzle_even back to 2.
                    chk_EVEN.Checked = true;
                    chk_EVEN.BackColor = Color.DimGray;
                }

            }
        }
        /// <summary>
        /// Depcription: Sensor
        /// </summary>
        private void rbt_Sensor_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt_Sensor.Checked)
            {
                // Sensor mode sets control_print_mode to 0; leaving it writes nothing here.
                control_print_mode = 0;

            }
            // The repeat-length and repeat-count boxes follow the radio's checked state, but only
            // while the radio itself is enabled.
            if (rbt_Sensor.Enabled)
            {
                num_repeatSensorLength.Enabled = rbt_Sensor.Checked;
                num_repeatSensorTimes.Enabled = rbt_Sensor.Checked;
            }
            if (rbt_Sensor.Checked)
            {
                rbt_Sensor.BackColor = Color.DimGray;
                rbt_FSpace.BackColor = Color.Transparent;
                // Sensor mode clears and disables the Immediate and Level options and disables the
                // fixed-length box.
                rdo_Immediate.Enabled = false;
                rdo_Level.Enabled = false;
                rdo_Immediate.Checked = false;
                rdo_Level.Checked = false;
                rdo_Immediate.BackColor = Color.Transparent;
                rdo_Level.BackColor = Color.Transparent;
                nud_FixLength.Enabled = false;

            }

        }
        /// <summary>
        /// Depcription: External
        /// </summary>
        private void rbt_External_CheckedChanged(object sender, EventArgs e)
        {


            if (rbt_External.Checked)
            {
                // External sets control_sensor to 1; Internal sets it to 0 in its own handler.
                control_sensor = 1;

            }
            // The distance label and box follow the checked state only while this radio is
            // enabled.
            if (rbt_External.Enabled)
            {
                lbl_Distance.Enabled = rbt_External.Checked;
                nud_Distance.Enabled = rbt_External.Checked;
            }
            if (rbt_External.Checked)
            {
                rbt_External.BackColor = Color.DimGray;
                rbt_Internal.BackColor = Color.Transparent;
            }

        }
        /// <summary>
        /// Depcription: Internal
        /// </summary>
        private void rbt_Internal_CheckedChanged(object sender, EventArgs e)
        {


            if (rbt_Internal.Checked)
            {
                // Internal always disables the distance controls, even when the External radio is
                // disabled.
                lbl_Distance.Enabled = false;
                nud_Distance.Enabled = false;
                control_sensor = 0;
            }
            if (rbt_Internal.Checked)
            {
                rbt_Internal.BackColor = Color.DimGray;
                rbt_External.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Depcription: Change Resolution
        /// </summary>
        private void cbx_PPI_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Recalculates speed and the maximum speed first, because nud_Speed.Maximum is taken
            // from MaxSpeed at the end of this handler.
            Caculate_Speed(1);
            Caculate_MaxSpeed(cbx_PPI.SelectedIndex + 1, Convert.ToInt32(nud_Drops.Value), cbx_Units.SelectedIndex + 1);
            // control_dpi is the one-based index, so index 0 gives 1.
            control_dpi = cbx_PPI.SelectedIndex + 1;
            // Indexes below 4 force both nozzle rows on and set switch-nozzle to No. The nozzle
            // handlers keep both boxes checked at these indexes.
            if (cbx_PPI.SelectedIndex < 4)
            {
                chk_ODD.Checked = true;
                chk_ODD.BackColor = Color.DimGray;
                chk_EVEN.Checked = true;
                chk_EVEN.BackColor = Color.DimGray;
                rdo_SwitchNozzle_Yes.Checked = false;
                rdo_SwitchNozzle_Yes.BackColor = Color.Transparent;
                rdo_SwitchZozzle_No.Checked = true;
                rdo_SwitchZozzle_No.BackColor = Color.DimGray;
            }
            else
            {
                // At indexes 4 and above, when both rows are checked, ODD is kept and EVEN is
                // unchecked, which leaves a single row.
                if (chk_ODD.Checked && chk_EVEN.Checked)
                {
                    if (chk_ODD.Checked)
                    {
                        chk_EVEN.Checked = false;
                        chk_EVEN.BackColor = Color.Transparent;
                    }
                    else
                    {
                        chk_EVEN.Checked = true;
                        chk_EVEN.BackColor = Color.DimGray;
                    }
                }
            }
            // Below index 4 with an encoder, Real is forced and Fast and Slow are disabled, as in
            // the encoder handler.
            if (cbx_PPI.SelectedIndex < 4 && !rdo_NoEncoder.Checked)
            {
                rdo_Real.Checked = true;
                rdo_Fast.Enabled = false;
                rdo_Slow.Enabled = false;
            }
            // Without an encoder all three speed-mode options are cleared and disabled, whatever
            // the resolution.
            if (rdo_NoEncoder.Checked)
            {
                rdo_Real.Checked = false;
                rdo_Real.Enabled = false;
                rdo_Real.BackColor = Color.Transparent;
                rdo_Fast.Checked = false;
                rdo_Fast.Enabled = false;
                rdo_Fast.BackColor = Color.Transparent;
                rdo_Slow.Checked = false;
                rdo_Slow.Enabled = false;
                rdo_Slow.BackColor = Color.Transparent;

            }
            else if (rdo_Encoder.Checked && cbx_PPI.SelectedIndex > 3)
            {
                rdo_Real.Checked = true;
                rdo_Real.Enabled = true;
                rdo_Fast.Enabled = true;
                rdo_Slow.Enabled = true;
            }
            // Narrows or widens the speed box to the maximum just calculated for the new
            // resolution.
            nud_Speed.Maximum = (decimal)MaxSpeed;
            // A change made while paused is also recorded in isChangeResolution;
            // ResolutionExchange is set in every case.
            if (isPaused) isChangeResolution = true;
            ResolutionExchange = true;
            SetSpeedControl(0, (double)nud_Speed.Value);
        }
        /// <summary>
        /// Depcription: Change distance start
        /// </summary>
        private void nud_Before_ValueChanged(object sender, EventArgs e)
        {


            // Zero decimal places allows whole numbers up to 10000, and two decimals allows values
            // up to 393.7. The decimal places are only read here, not chosen.
            if (nud_Before.DecimalPlaces == 0)
            {
                nud_Before.DecimalPlaces = 0;
                nud_Before.Maximum = 10000;
                // Rounds half away from zero, for example 12.5 becomes 13. Setting Value inside
                // ValueChanged raises the event again only if the value changes, and the rounded
                // value then stays the same, so it runs at most twice.
                nud_Before.Value = decimal.Round(nud_Before.Value, nud_Before.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            else
            {
                nud_Before.DecimalPlaces = 2;
                nud_Before.Maximum = 393.7M;
                // Uses decimal.Round's default banker's rounding, so 1.125 becomes 1.12 while
                // 1.135 becomes 1.14.
                nud_Before.Value = decimal.Round(nud_Before.Value, 2);
            }
        }
        /// <summary>
        /// Depcription: Change Unit
        /// </summary>
        private void cbx_Units_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The one-based unit index is passed to the max-speed calculation and to Change_UOM,
            // and the speed is recalculated last.
            control_Unit = cbx_Units.SelectedIndex + 1;
            Caculate_MaxSpeed(cbx_PPI.SelectedIndex + 1, Convert.ToInt32(nud_Drops.Value), cbx_Units.SelectedIndex + 1);
            Change_UOM(cbx_Units.SelectedIndex + 1);
            Caculate_Speed(1);
        }
        /// <summary>
        /// Depcription: Change no drops
        /// </summary>
        private void nud_Drops_ValueChanged(object sender, EventArgs e)
        {
            // Rounds the drop count to the box's decimal places, with halves rounded away from
            // zero.
            nud_Drops.Value = decimal.Round(nud_Drops.Value, nud_Drops.DecimalPlaces, MidpointRounding.AwayFromZero);
            Caculate_MaxSpeed(cbx_PPI.SelectedIndex + 1, Convert.ToInt32(nud_Drops.Value), cbx_Units.SelectedIndex + 1);
            // Values above 5 are capped. Setting Value to 5 raises this handler again, so MaxSpeed
            // is recalculated with 5 before the outer call sets nud_Speed.Maximum; for example 7
            // ends as 5, with the maximum speed worked out for 5.
            if (nud_Drops.Value > 5)
            {
                nud_Drops.Value = 5;
            }
            nud_Speed.Maximum = (decimal)MaxSpeed;
            // DensityExchange is set and the current speed is applied again under the new limits.
            DensityExchange = true;
            SetSpeedControl(0, (double)nud_Speed.Value);
        }
        /// <summary>
        /// Depcription: Fix Space
        /// </summary>
        private void rbt_FSpace_CheckedChanged(object sender, EventArgs e)
        {


            // Fixed-space mode sets control_print_mode to 1 and always disables the repeat-sensor
            // boxes when checked.
            if (rbt_FSpace.Checked)
            {
                control_print_mode = 1;
                num_repeatSensorLength.Enabled = !rbt_FSpace.Checked;
                num_repeatSensorTimes.Enabled = !rbt_FSpace.Checked;
            }
            // While the radio is enabled, the repeat boxes are the inverse of its checked state,
            // so unchecking it makes them editable again.
            if (rbt_FSpace.Enabled)
            {
                num_repeatSensorLength.Enabled = !rbt_FSpace.Checked;
                num_repeatSensorTimes.Enabled = !rbt_FSpace.Checked;
            }
            if (rbt_FSpace.Checked)
            {
                // Enables the Immediate and Level options with Level selected, and enables the
                // fixed-length box.
                rbt_FSpace.BackColor = Color.DimGray;
                rbt_Sensor.BackColor = Color.Transparent;
                rdo_Immediate.Enabled = true;
                rdo_Level.Enabled = true;
                rdo_Level.Checked = true;
                nud_FixLength.Enabled = true;

            }

        }
        /// <summary>
        /// Depcription: Canpaint repeat sensor check
        /// </summary>
        private void cb_NoRepeatData_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox into _NoRepeatData on every change.
            _NoRepeatData = cb_NoRepeatData.Checked;
        }
        /// <summary>
        /// Depcription: Change Fix lenght
        /// </summary>
        private void nud_FixLength_ValueChanged(object sender, EventArgs e)
        {
            // Same two-range rule as nud_Before: whole numbers up to 10000, or two decimals up to
            // 393.7.
            if (nud_FixLength.DecimalPlaces == 0)
            {
                nud_FixLength.DecimalPlaces = 0;
                nud_FixLength.Maximum = 10000;
                nud_FixLength.Value = decimal.Round(nud_FixLength.Value, nud_FixLength.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            else
            {
                nud_FixLength.DecimalPlaces = 2;
                nud_FixLength.Maximum = 393.7M;
                nud_FixLength.Value = decimal.Round(nud_FixLength.Value, 2);
            }
        }
        /// <summary>
        /// Depcription: Change distance external
        /// </summary>
        private void nud_Distance_ValueChanged(object sender, EventArgs e)
        {

            // Same two-range rounding rule as nud_Before and nud_FixLength.
            if (nud_Distance.DecimalPlaces == 0)
            {
                nud_Distance.DecimalPlaces = 0;
                nud_Distance.Maximum = 10000;
                nud_Distance.Value = decimal.Round(nud_Distance.Value, nud_Distance.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            else
            {
                nud_Distance.DecimalPlaces = 2;
                nud_Distance.Maximum = 393.7M;
                nud_Distance.Value = decimal.Round(nud_Distance.Value, 2);
            }
        }







        /// <summary>
        /// Depcription: Change Rotate
        /// </summary>
        private void cbb_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index sets both a RotateFlipType and a control_direction from 1 to 4; for
            // example index 2 gives RotateNoneFlipX and direction 3. Any other index, such as -1,
            // leaves both unchanged.
            switch (cbb_Direction.SelectedIndex)
            {
                case 0:
                    directAndRotate = RotateFlipType.RotateNoneFlipNone;
                    control_direction = 1;
                    break;
                case 1:
                    directAndRotate = RotateFlipType.Rotate180FlipNone;
                    control_direction = 2;
                    break;
                case 2:
                    control_direction = 3;
                    directAndRotate = RotateFlipType.RotateNoneFlipX;
                    break;
                case 3:
                    directAndRotate = RotateFlipType.Rotate180FlipX;
                    control_direction = 4;
                    break;
            }
        }

        private void chx_RotateView_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mtShell_Title_Click(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
