/*
 * Settings-panel behaviour for the main form: numeric fields are rounded and range-limited as they
 * change, paired radio buttons keep their highlight colours in step, and toolbar buttons show
 * tooltips in the current interface language. Some handlers write shared form state that other
 * code reads, namely control_autoswitchnozzle and the saved window position X_Position/Y_Position,
 * and others read page and MaxSpeed. A left press anywhere on the form is handed to Windows as a
 * title-bar drag, and a double click toggles between maximized and normal. On load the form
 * refreshes its interface, loads cartridge profiles, asks the USB device for its ink level and
 * starts the POD receive thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalsaVex.Controls;
using LibUsbDotNet.Info;
using LibUsbDotNet;
using Printer.Controller.Common;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region Settings

        /// <summary>
        /// DecimalPlaces doubles as the unit mode: 0 keeps whole numbers up to 10000, any other
        /// value is forced to two decimals with a maximum of 393.7. This handler never switches
        /// modes itself, so something else must change DecimalPlaces first. Writing Value back
        /// raises ValueChanged again, but the rounded value rounds to itself, so the second pass
        /// changes nothing and the recursion stops.
        /// </summary>
        private void nud_After_ValueChanged(object sender, EventArgs e)
        {
            if (nud_After.DecimalPlaces == 0)
            {
                nud_After.DecimalPlaces = 0;
                nud_After.Maximum = 10000;
                // Whole-number mode rounds half away from zero, so 12.5 becomes 13.
                nud_After.Value = decimal.Round(nud_After.Value, nud_After.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            else
            {
                nud_After.DecimalPlaces = 2;
                // The decimal constructor with scale 1 divides 3937 by 10, giving 393.7.
                nud_After.Maximum = new decimal(3937, 0, 0, false, 1);
                // decimal.Round without a mode rounds half to even, so 1.005 gives 1.00 and 1.015
                // gives 1.02, unlike the whole-number branch.
                nud_After.Value = decimal.Round(nud_After.Value, 2);
            }
        }
        /// <summary>
        /// Only whole values are kept, and they are rounded half to even: 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        private void nud_TimeIMP_ValueChanged(object sender, EventArgs e)
        {
            nud_TimeIMP.DecimalPlaces = 0;
            nud_TimeIMP.Value = decimal.Round(nud_TimeIMP.Value, 0);
        }
        private void txt_MaxSpeed_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The limit is reloaded from MaxSpeed on every change, so a new MaxSpeed takes effect at
        /// the next edit. The value is rounded away from zero and then capped: with MaxSpeed 60, an
        /// entry of 60.5 rounds to 61, which exceeds 60, so 60 is stored.
        /// </summary>
        private void nud_Speed_ValueChanged(object sender, EventArgs e)
        {
            nud_Speed.Maximum = (decimal)MaxSpeed;
            nud_Speed.DecimalPlaces = 0;
            nud_Speed.Value = Math.Round(nud_Speed.Value, nud_Speed.DecimalPlaces, MidpointRounding.AwayFromZero) > nud_Speed.Maximum ? nud_Speed.Maximum : Math.Round(nud_Speed.Value, nud_Speed.DecimalPlaces, MidpointRounding.AwayFromZero);

            // The rounded and capped value is passed to SetSpeedControl with 0 as its first
            // argument.
            SetSpeedControl(0, (double)nud_Speed.Value);
        }
        /// <summary>
        /// When cbx_PPI is at one of its first four entries, Yes cannot stay chosen: both buttons
        /// are forced back to No before the check below runs. The second branch then sees Yes
        /// unchecked and clears the flag. Setting Checked here also raises the other button's
        /// CheckedChanged handler.
        /// </summary>
        private void rdo_SwitchNozzle_Yes_CheckedChanged(object sender, EventArgs e)
        {
            if (cbx_PPI.SelectedIndex < 4)
            {
                rdo_SwitchNozzle_Yes.Checked = false;
                rdo_SwitchZozzle_No.Checked = true;
                rdo_SwitchNozzle_Yes.BackColor = Color.Transparent;
                rdo_SwitchZozzle_No.BackColor = Color.DimGray;
            }
            if (rdo_SwitchNozzle_Yes.Checked)
            {
                // control_autoswitchnozzle is the form-wide flag that records the choice; 1 also
                // enables the count field.
                control_autoswitchnozzle = 1;
                nud_AutoSwitchNozzle.Enabled = true;
                rdo_SwitchNozzle_Yes.BackColor = Color.DimGray;
                rdo_SwitchZozzle_No.BackColor = Color.Transparent;
            }
            else
            {
                control_autoswitchnozzle = 0;
                nud_AutoSwitchNozzle.Enabled = false;
                // No's highlight is not set here; its own handler paints it when No becomes
                // checked.
                rdo_SwitchNozzle_Yes.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// This repeats the PPI guard so that choosing No always passes the same check. It acts
        /// only when No ends up checked, because the Yes handler handles the unchecked case.
        /// </summary>
        private void rdo_SwitchZozzle_No_CheckedChanged(object sender, EventArgs e)
        {
            if (cbx_PPI.SelectedIndex < 4)
            {
                rdo_SwitchNozzle_Yes.Checked = false;
                rdo_SwitchZozzle_No.Checked = true;
                rdo_SwitchNozzle_Yes.BackColor = Color.Transparent;
                rdo_SwitchZozzle_No.BackColor = Color.DimGray;
            }
            if (rdo_SwitchZozzle_No.Checked)
            {
                control_autoswitchnozzle = 0;
                nud_AutoSwitchNozzle.Enabled = false;
                rdo_SwitchZozzle_No.BackColor = Color.DimGray;
                rdo_SwitchNozzle_Yes.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// The value is rounded to a whole number, and every change appends a line to the shared
        /// ShareValues.useLog text.
        /// </summary>
        private void nud_AutoSwitchNozzle_ValueChanged(object sender, EventArgs e)
        {
            nud_AutoSwitchNozzle.DecimalPlaces = 0;
            nud_AutoSwitchNozzle.Value = decimal.Round(nud_AutoSwitchNozzle.Value, 0);
            ShareValues.useLog += "- Set auto switch nozzle to " + nud_AutoSwitchNozzle.Value.ToString() + Environment.NewLine;
        }
        /// <summary>
        /// A page value of 0 skips the upper bounds. With page 5, start 7 and end 9, start becomes
        /// 5, then end becomes 5, and start then equals end.
        /// </summary>
        private void num_startpage_ValueChanged(object sender, EventArgs e)
        {
            if (page > 0)
            {
                if (num_startpage.Value > page) num_startpage.Value = page;
                if (num_endpage.Value > page) num_endpage.Value = page;
            }
            // This runs after the end page is clamped, so start is compared with the final end
            // value.
            if (num_startpage.Value > num_endpage.Value) num_startpage.Value = num_endpage.Value;
        }
        /// <summary>
        /// Each of these handlers acts only when its own button becomes checked. The newly checked
        /// button paints itself DimGray and its siblings Transparent, so the button being unchecked
        /// needs no handling.
        /// </summary>
        private void rdo_Immediate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_Immediate.Checked)
            {
                rdo_Immediate.BackColor = Color.DimGray;
                rdo_Level.BackColor = Color.Transparent;
            }
        }
        private void rdo_Level_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_Level.Checked)
            {
                rdo_Level.BackColor = Color.DimGray;
                rdo_Immediate.BackColor = Color.Transparent;
            }
        }
        private void rdo_Real_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_Real.Checked)
            {
                rdo_Real.BackColor = Color.DimGray;
                rdo_Fast.BackColor = Color.Transparent;
                rdo_Slow.BackColor = Color.Transparent;
            }
        }
        private void rdo_Fast_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_Fast.Checked)
            {
                rdo_Fast.BackColor = Color.DimGray;
                rdo_Real.BackColor = Color.Transparent;
                rdo_Slow.BackColor = Color.Transparent;
            }
        }
        private void rdo_Slow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_Slow.Checked)
            {
                rdo_Slow.BackColor = Color.DimGray;
                rdo_Real.BackColor = Color.Transparent;
                rdo_Fast.BackColor = Color.Transparent;
            }
        }
        #endregion

        #region setClick
        /// <summary>
        /// Each numeric field's click handler passes its sender to setClick, so all of them share
        /// one behaviour.
        /// </summary>
        private void nud_Speed_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_TimeIMP_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_AutoSwitchNozzle_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_Drops_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void SensorLength_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void num_Times_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_Distance_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_Before_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_After_Click(object sender, EventArgs e)
        { setClick(sender); }
        private void nud_FixLength_Click(object sender, EventArgs e)
        { setClick(sender); }
        #endregion

        #region Advance
        /// <summary>
        /// The value is rounded to whatever DecimalPlaces the control has at that moment, half away
        /// from zero.
        /// </summary>
        private void num_repeatSensorTimes_ValueChanged(object sender, EventArgs e)
        {
            num_repeatSensorTimes.Value = decimal.Round(num_repeatSensorTimes.Value, num_repeatSensorTimes.DecimalPlaces, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// This uses the same scheme as nud_After: DecimalPlaces 0 means whole values up to 10000,
        /// otherwise two decimals up to 393.7 with half-to-even rounding.
        /// </summary>
        private void num_repeatSensorLength_ValueChanged(object sender, EventArgs e)
        {
            if (num_repeatSensorLength.DecimalPlaces == 0)
            {
                num_repeatSensorLength.DecimalPlaces = 0;
                num_repeatSensorLength.Maximum = 10000;
                num_repeatSensorLength.Value = decimal.Round(num_repeatSensorLength.Value, num_repeatSensorLength.DecimalPlaces, MidpointRounding.AwayFromZero);
            }
            else
            {
                num_repeatSensorLength.DecimalPlaces = 2;
                num_repeatSensorLength.Maximum = new decimal(3937, 0, 0, false, 1);
                num_repeatSensorLength.Value = decimal.Round(num_repeatSensorLength.Value, 2);
            }
        }
        #endregion

        #region Toolstrip mouse control
        /// <summary>
        /// Tooltip text is looked up through Program.interfaceLanguage on every hover, so it
        /// follows a language change without rebuilding the tooltips. ShowAlways lets the tip
        /// appear even when the form is not the active window.
        /// </summary>
        private void btnI_New__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_New_, Program.interfaceLanguage.updateString("New"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Edit__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Edit_, Program.interfaceLanguage.updateString("Edit"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Open__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Open_, Program.interfaceLanguage.updateString("Open"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Save__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Save_, Program.interfaceLanguage.updateString("Save"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Export__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Export_, Program.interfaceLanguage.updateString("ExporttoTIFFfiles"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Delete__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Delete_, Program.interfaceLanguage.updateString("Delete"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Cut__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Cut_, Program.interfaceLanguage.updateString("Cut"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Copy__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Copy_, Program.interfaceLanguage.updateString("Copy"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Paste__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Paste_, Program.interfaceLanguage.updateString("Paste"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShapesLine__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShapesLine_, Program.interfaceLanguage.updateString("Line"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShapesRectangle__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShapesRectangle_, Program.interfaceLanguage.updateString("Rectangle"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShapesSquare__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShapesSquare_, Program.interfaceLanguage.updateString("Square"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShapesCycle__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShapesCycle_, Program.interfaceLanguage.updateString("Circle"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShapesOval__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShapesOval_, Program.interfaceLanguage.updateString("Oval"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Text__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Text_, Program.interfaceLanguage.updateString("Text"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Barcode__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Barcode_, Program.interfaceLanguage.updateString("Barcode"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_DataField__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_DataField_, Program.interfaceLanguage.updateString("Datafields"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Serial__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Serial_, Program.interfaceLanguage.updateString("Serialnumber"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_ShiftCode__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_ShiftCode_, Program.interfaceLanguage.updateString("ShiftCode"));
            ToolTip1.ShowAlways = true;
        }
        private void btnI_Picture__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btnI_Picture_, Program.interfaceLanguage.updateString("Image"));
            ToolTip1.ShowAlways = true;
        }
        private void btn_POD__MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(btn_POD_, Program.interfaceLanguage.updateString("PODMode"));
            ToolTip1.ShowAlways = true;
        }
        #endregion

        #region Move Form

        /// <summary>
        /// A single left press releases mouse capture and posts WM_NCLBUTTONDOWN with the caption
        /// hit-test code 2, so Windows runs its own title-bar drag for this borderless area.
        /// Capture must be released first, or the form would keep the mouse and the drag would not
        /// start.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Clicks == 1)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    this.Capture = false;
                    try { SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0); }
                    catch (Exception) { } // user32 exists only on Windows; elsewhere the form is not dragged
                    // A form left at the very top edge (Y 0) is maximized. Otherwise its position
                    // is saved in X_Position/Y_Position so a later double click can restore it.
                    if (this.Location.Y == 0)
                    { this.WindowState = FormWindowState.Maximized; }
                    else
                    { this.WindowState = FormWindowState.Normal; this.Y_Position = this.Location.Y; this.X_Position = this.Location.X; }
                }
            }
            else if (e.Clicks == 2)
            {
                // When the form sits at the top edge, it is moved back to the saved position
                // before the toggle, so restoring it does not leave it at Y 0.
                if (this.Location.Y == 0)
                { this.Location = new Point(this.X_Position, this.Y_Position); }
                // This toggles the window state. Going back to normal saves the current location
                // again, so the next restore returns here.
                if (this.WindowState == FormWindowState.Normal)
                { this.WindowState = FormWindowState.Maximized; }
                else
                { this.WindowState = FormWindowState.Normal; this.Y_Position = this.Location.Y; this.X_Position = this.Location.X; }           
            }
            // The base call still raises the MouseDown event for any subscribers after the window
            // handling.
            base.OnMouseDown(e);
        }
        #endregion
        /// <summary>
        /// The interface and tooltips are refreshed before cartridge profiles load. The ink-level
        /// request is sent before the POD receive thread starts, and the display keep-awake request
        /// is made last. ES_CONTINUOUS keeps that request in force until it is changed, rather than
        /// resetting the idle timer only once.
        /// </summary>
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            this.UpdateInterface();
            this.updateTooltipDisplay();
            frm_CartridgeProfile.Load_Cartridge();
            // KeyPreview lets Frm_Main_KeyDown see F12 even while a child control has focus.
            this.KeyPreview = true;
            panel1.BackColor = Color.White;

            USB.SendAskInkLevel();
            InitThreadReciveDataPOD();

            //disable lock screen of computer
            try { SetThreadExecutionState(ES_CONTINUOUS | ES_DISPLAY_REQUIRED); }
            catch (Exception) { } // kernel32 exists only on Windows; elsewhere the system's own sleep setting stays
        }
        private void Frm_Main_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// F12 opens a new cartridge profile dialog each time, owned by this form and modal, so the
        /// main form waits until it closes.
        /// </summary>
        private void Frm_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                frm_CartridgeProfile f = new frm_CartridgeProfile(this);
                f.ShowDialog(this);
            }
        }

        private void Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
