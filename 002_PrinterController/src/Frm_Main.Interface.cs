/*
 * Builds a fixed-layout printer configuration string from the form's controls, relabels and
 * repositions controls for the chosen interface language, sets the unit factor, resolution and
 * maximum speed used by the speed display, and appends XML log entries to files under
 * Program.RootTempPath. GetStrConfigVer2 returns the string and also updates several control_*
 * fields as it goes, so those fields hold the values of the last build. Caculate_MaxSpeed has to
 * run before SetSpeedControl, because the over-speed check compares against the MaxSpeed it leaves
 * behind. The three static log writers share one rotation rule: a file larger than 1024000 bytes
 * is renamed with a timestamp and restarted with the new entry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Printer.Controller.Common;
using Printer.Controller.Controllers;
using static Printer.Controller.UnitConverter;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region StrConfig VER2


        /// <summary>
        /// Appends the fields one after another in a fixed order, and most numbers are left-padded
        /// with zeros to a fixed width so that each field starts at a known offset. Reordering the
        /// steps or changing a width moves every field that follows. The control_* fields written
        /// here keep their values after the call. Any exception is logged to LogError.xml with the
        /// current user, and the method returns null, so callers must test for null before using
        /// the result.
        /// </summary>
        public string GetStrConfigVer2()
        {
            try
            {
                var strConfig = "";

                // Only the Yes option sets the flag, and nothing here clears it. When Yes is not
                // checked, the field is appended with whatever value it already holds, for example
                // "M1" left over from an earlier call.
                if (rdo_SwitchNozzle_Yes.Checked)
                {
                    control_autoswitchnozzle = 1; //1 - activating
                }
                strConfig += "M" + control_autoswitchnozzle;

                //Nozzle odd/even
                if (chk_ODD.Checked)
                {
                    // ODD gives 1 and EVEN, tested next, gives 0. If neither box is checked, the
                    // nozzle field keeps its previous value.
                    nozzle = 1;
                }
                if (chk_EVEN.Checked)
                {
                    nozzle = 0;
                }
                // With both channels checked the nozzle becomes 2 and the text built so far is
                // replaced by "M0". The string then starts "M02" whatever the auto-switch flag
                // was.
                if (chk_EVEN.Checked && chk_ODD.Checked)
                {
                    nozzle = 2;
                    strConfig = "M0";
                }
                strConfig += nozzle;
                //

                string time = nud_AutoSwitchNozzle.Value.ToString();
                // Pads the auto-switch interval to five characters, so 30 becomes "00030". A
                // longer value is kept whole and pushes every later field to the right.
                for (; time.Length < 5;)
                {
                    time = "0" + time;
                }
                strConfig += time;
                //

                //28
                if (chk_AutoJet.Checked)
                {
                    // Like the nozzle-switch flag, the jet flag is only ever set to 1 here. When
                    // the box is unchecked, the field's existing value is appended.
                    control_IMP = 1;
                }
                strConfig += control_IMP;

                //29
                string timeIMP = nud_TimeIMP.Value.ToString();
                // Pads the jet time to four characters, so 250 becomes "0250".
                for (; timeIMP.Length < 4;)
                {
                    timeIMP = "0" + timeIMP;
                }
                // The density appended next gets no padding, so its width depends on how many
                // characters the value of nud_Drops has.
                strConfig += timeIMP;

                //33
                strConfig += nud_Drops.Value;

                //34
                switch (cbb_Direction.SelectedIndex)
                {
                    // Maps the four list entries, whose order is set in UpdateInterface, to codes
                    // 1 to 4. With no selection the index is -1, no case matches, and
                    // control_direction keeps its previous value.
                    case 0:
                        control_direction = 1;
                        break;
                    case 1:
                        control_direction = 2;
                        break;
                    case 2:
                        control_direction = 3;
                        break;
                    case 3:
                        control_direction = 4;
                        break;
                }
                strConfig += control_direction;

                //35
                control_dpi = cbx_PPI.SelectedIndex + 1;
                // The resolution code is the list index plus one: the first entry gives 1, and no
                // selection gives 0.
                strConfig += control_dpi;

                //36
                if (rbt_FSpace.Checked)
                {
                    // Continuous mode and sensor mode are separate radio buttons. If neither is
                    // checked, the mode field's previous value is appended.
                    control_print_mode = 1; //continuous print
                }
                if (rbt_Sensor.Checked)
                {
                    control_print_mode = 0; //stop and go
                }
                strConfig += control_print_mode;

                //37-41
                string before = "";
                // Index 0 is the metric unit. The millimetre margin is converted to inches
                // (×0.03937), rounded to two decimals and multiplied by 100: 10 mm gives 0.3937,
                // then 0.39, then 39. Any other index takes the value as inches, so 1.5 gives 150.
                // Either result is then padded to "00039" or "00150".
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        before = Convert.ToInt32((Math.Round(nud_Before.Value*0.03937m, 2))*100).ToString();

                        break;

                    default:
                        before = Convert.ToInt32((nud_Before.Value)*100).ToString();

                        break;
                }
                for (; before.Length < 5;)
                {
                    before = "0" + before;
                }
                strConfig += before;

                //44-48
                string after = "";
                // The after margin uses the same conversion, hundredths scaling and five-character
                // padding as the before margin.
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        after = Convert.ToInt32((Math.Round(nud_After.Value*0.03937m, 2))*100).ToString();

                        break;

                    default:
                        after = Convert.ToInt32((nud_After.Value)*100).ToString();

                        break;
                }
                for (; after.Length < 5;)
                {
                    after = "0" + after;
                }
                strConfig += after;

                //51-55
                string fixedLength = "";
                double lengthMax;
                double boost = 10;
                double count = 0.38;
                // Set in the fixed-length switch and reused unchanged by the repeat-sensor switch
                // below. Both comparisons therefore use the template width in the selected unit,
                // divided by ScaleS.
                double textLength;

                // The template's pixel width is converted to millimetres or inches, then compared
                // with the fixed length the user entered. When the template is at least that long,
                // a preset replaces the user's length: 39 in the metric branch (0.3937 rounds to
                // 0.39, times 100) and 1000 in the inch branch. Otherwise the length is converted
                // like the margins, so 150 mm gives 5.9055, then 5.91, then 591.
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        textLength = Convert.ToDouble(ShareFunctions.ConvertUOM(ConvertUnit.Pixels, ConvertUnit.Millimeters,
                                                                              picBox_Template.Width)/ScaleS);
                        lengthMax = Convert.ToDouble(nud_FixLength.Value);
                        // Both sides of this comparison are in millimetres, because the template
                        // width was converted to millimetres and lengthMax is the control's own
                        // value.
                        if (textLength >= lengthMax)
                        {

                            fixedLength = Convert.ToInt32((Math.Round(0.3937m, 2))*100).ToString();
                        }

                        else
                        {
                            fixedLength = Convert.ToInt32((Math.Round(nud_FixLength.Value*0.03937m, 2))*100).ToString();
                        }
                        break;

                    default:

                        textLength = Convert.ToDouble(ShareFunctions.ConvertUOM(ConvertUnit.Pixels, ConvertUnit.Inches,
                                                                              picBox_Template.Width)/ScaleS);
                        lengthMax = Convert.ToDouble(nud_FixLength.Value);
                        // Both sides of this comparison are in inches, because the template width
                        // was converted to inches on this branch.
                        if (textLength >= lengthMax)
                        {
                            fixedLength = Convert.ToInt32(1000).ToString();
                        }
                        else
                        {
                            fixedLength = Convert.ToInt32((nud_FixLength.Value)*100).ToString();
                        }
                        break;
                }
                // Pads the fixed length to five characters, so 591 becomes "00591" and the inch
                // preset 1000 becomes "01000".
                for (; fixedLength.Length < 5;)
                {
                    fixedLength = "0" + fixedLength;
                }
                strConfig += fixedLength;

                //56
                if (rdo_Encoder.Checked)
                {
                    // Unlike the earlier flags, the encoder flag is set in both branches, so it
                    // always matches rdo_Encoder.
                    control_Encoder = 1;
                }
                else
                {
                    control_Encoder = 0;
                }
                strConfig += control_Encoder;

                //57-63
                string speed = "";
                // Speed is sent in hundredths of inches per minute. Metres are multiplied by 39.37
                // and feet by 12, then the result is multiplied by 100 and padded to seven
                // characters. For example, 30 m/min gives 1181.1, then 118110, then "0118110"; 100
                // feet/min gives 1200, then 120000, then "0120000".
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        speed = Convert.ToInt32((Math.Round(nud_Speed.Value*39.37m, 2))*100).ToString();
                        break;

                    default:
                        speed = Convert.ToInt32((nud_Speed.Value*12)*100).ToString();

                        break;
                }
                for (; speed.Length < 7;)
                {
                    speed = "0" + speed;
                }
                strConfig += speed;

                //64
                if (rbt_External.Checked)
                {
                    // External sensor gives 1 and internal gives 0. If neither is checked, the
                    // previous value is appended.
                    control_sensor = 1;
                }
                if (rbt_Internal.Checked)
                {
                    control_sensor = 0;
                }
                strConfig += control_sensor;

                //65-69
                string distance = "";
                // Distance to the print head uses the same millimetre-to-inch conversion and
                // five-character padding as the margins. For example, 25 mm gives 0.98425, then
                // 0.98, then 98, then "00098".
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        distance = Convert.ToInt32((Math.Round(nud_Distance.Value*0.03937m, 2))*100).ToString();

                        break;

                    default:
                        distance = Convert.ToInt32((nud_Distance.Value)*100).ToString();

                        break;
                }
                for (; distance.Length < 5;)
                {
                    distance = "0" + distance;
                }
                strConfig += distance;

                //Repeat sensor 74-76 end repeat sensor
                string repeatSensor = "0";
                // The repeat count is formatted with "00", so 3 becomes "03". A count of three or
                // more digits keeps all of them and widens the string.
                strConfig += num_repeatSensorTimes.Value.ToString("00");

                // Repeat length follows the fixed-length rule against the same textLength. When
                // the template is at least as long as the repeat length, both unit branches send
                // 39, written "00039". Otherwise the length is converted like the margins and
                // formatted with "00000" to five characters.
                switch (cbx_Units.SelectedIndex)
                {
                    case 0:
                        lengthMax = Convert.ToDouble(num_repeatSensorLength.Value);
                        if (textLength >= lengthMax)
                        {
                            repeatSensor = Convert.ToInt32((Math.Round(0.3937m, 2))*100).ToString("00000");
                        }
                        else
                        {
                            repeatSensor = Convert.ToInt32((Math.Round(num_repeatSensorLength.Value*0.03937m, 2))*100).
                                                              ToString("00000");
                        }
                        break;

                    default:
                        lengthMax = Convert.ToDouble(num_repeatSensorLength.Value);
                        if (textLength >= lengthMax)
                        {

                            repeatSensor = Convert.ToInt32(39).ToString("00000");
                        }
                        else
                        {
                            repeatSensor = Convert.ToInt32((num_repeatSensorLength.Value)*100).ToString("00000");
                        }
                        break;
                }
                strConfig += repeatSensor;

                //77
                if (rdo_Real.Checked)
                    strConfig += "1";
                else if (rdo_Fast.Checked)
                    strConfig += "2";
                else if (rdo_Slow.Checked)
                    strConfig += "3";
                else strConfig += "0";

                // The print-quality option above adds one digit: real 1, fast 2, slow 3, otherwise
                // 0. The default option adds one more: immediate 0, level 1, anything else 2. The
                // else branches mean each of these always contributes exactly one character.
                if (rdo_Immediate.Checked)
                    strConfig += "0";
                else if (rdo_Level.Checked)
                    strConfig += "1";
                else strConfig += "2";


                // A successful build returns the whole concatenation with no separators between
                // fields.
                return strConfig;
            }
            catch (Exception)
            {
                // Any exception from the steps above ends up here. The failure is logged under the
                // current user, and null tells the caller that no configuration string was built.
                ShareFunctions.WriteLogError("LogError.xml", "Create settings file failed", ShareValues.userLogin);
                return null;
            }
        }

        #endregion

        #region "Language"

        /// <summary>
        /// Reapplies translated captions to the form's labels, buttons, options and direction list
        /// by looking up fixed keys through Program.interfaceLanguage.updateString. It changes text
        /// and list items only; layout changes are left to Change_language. Some controls are
        /// assigned in more than one region, each time with the same key.
        /// </summary>
        public void UpdateInterface()
        {
            #region"Form I_Home"

            mtTabI_Home_.Text = Program.interfaceLanguage.updateString("PrinterControl");
            mtTabI_Control_.Text = Program.interfaceLanguage.updateString("Designing");
            Tool_.Text = Program.interfaceLanguage.updateString("Tool");
            Purge = Program.interfaceLanguage.updateString("Purge");
            Ink_Cost = Program.interfaceLanguage.updateString("Inkcost");
            Event_Log = Program.interfaceLanguage.updateString("EventLog");
            Convert_Logo = Program.interfaceLanguage.updateString("Convertlogo");
            Language = Program.interfaceLanguage.updateString("Language");
            btn_About_.Text = Program.interfaceLanguage.updateString("Aboutus");
            gb_Files.Text = Program.interfaceLanguage.updateString("ImagePrinting");
            chk_ODD.Text = Program.interfaceLanguage.updateString("Odd");
            chk_EVEN.Text = Program.interfaceLanguage.updateString("Even");
            label2.Text = Program.interfaceLanguage.updateString("Auto");
            label3.Text = Program.interfaceLanguage.updateString("Times");
            lbl_TempOdd.Text = Program.interfaceLanguage.updateString("Time");
            lbl_Encode.Text = Program.interfaceLanguage.updateString("Encoder");
            lbl_Speed.Text = Program.interfaceLanguage.updateString("Speed");
            lbl_MaxSpeed.Text = Program.interfaceLanguage.updateString("MaxSpeed");
            lbl_Units.Text = Program.interfaceLanguage.updateString("Unit");
            lbl_Direction.Text = Program.interfaceLanguage.updateString("Direction");
            // Rebuilding the direction list keeps the selected entry (the first when none). The item
            // order must match the index-to-code mapping in GetStrConfigVer2.
            int direction = cbb_Direction.SelectedIndex;
            cbb_Direction.Items.Clear();
            cbb_Direction.Items.Add(Program.interfaceLanguage.updateString("LeftRight"));
            cbb_Direction.Items.Add(Program.interfaceLanguage.updateString("LeftRightreverse"));
            cbb_Direction.Items.Add(Program.interfaceLanguage.updateString("RightLeft"));
            cbb_Direction.Items.Add(Program.interfaceLanguage.updateString("RightLeftreverse"));
            cbb_Direction.SelectedIndex = direction < 0 ? 0 : direction;
            lbl_Drops.Text = Program.interfaceLanguage.updateString("Density");
            lbl_PPI.Text = Program.interfaceLanguage.updateString("ResolutionDPI");
            lbl_SpaceSensor.Text = Program.interfaceLanguage.updateString("PrintingMode");
            rbt_FSpace.Text = Program.interfaceLanguage.updateString("Continue");
            rbt_Sensor.Text = Program.interfaceLanguage.updateString("Sensor");
            lbl_FixLength.Text = Program.interfaceLanguage.updateString("FixedLength_New");
            lbl_Type.Text = Program.interfaceLanguage.updateString("Sensor");
            rbt_External.Text = Program.interfaceLanguage.updateString("External");
            rbt_Internal.Text = Program.interfaceLanguage.updateString("Internal");
            lbl_Distance.Text = Program.interfaceLanguage.updateString("DistancetoPrintHead");
            lbl_Before.Text = Program.interfaceLanguage.updateString("Before");
            lbl_After.Text = Program.interfaceLanguage.updateString("After");
            rdo_RadomJet.Text = Program.interfaceLanguage.updateString("PrinterStatus");
            lbl_Status.Text = Program.interfaceLanguage.updateString("PowerOff");
            lbl_Startpage.Text = Program.interfaceLanguage.updateString("Startpage");
            lbl_Endpage.Text = Program.interfaceLanguage.updateString("Endpage");
            gb_Controls.Text = Program.interfaceLanguage.updateString("PrinterController");
            btn_Print.Text = Program.interfaceLanguage.updateString("Print");
            btn_Pause.Text = Program.interfaceLanguage.updateString("Pause");
            btn_Stop.Text = Program.interfaceLanguage.updateString("Stop");

            #endregion

            #region"Frm_Designing"

            lbl_File.Text = Program.interfaceLanguage.updateString("File");
            lbl_Clipboard.Text = Program.interfaceLanguage.updateString("Clipboard");
            lbl_DrawingTools.Text = Program.interfaceLanguage.updateString("Drawingtools");
            // The width and height captions get a literal " (px)" suffix that is not taken from
            // the language table.
            lb_w.Text = Program.interfaceLanguage.updateString("Width") + " (px)";
            lb_h.Text = Program.interfaceLanguage.updateString("Height") + " (px)";
            label13.Text = Program.interfaceLanguage.updateString("Angle");
            lb_zoom.Text = Program.interfaceLanguage.updateString("Zoom");

            #region "repeat sensor"
            lb_repeatSensorFixedLength.Text = Program.interfaceLanguage.updateString("FixedLength_New");
            lb_RepeatSensorTimes.Text = Program.interfaceLanguage.updateString("RepeatSensorTimes");
            cb_NoRepeatData.Text = Program.interfaceLanguage.updateString("NoRepeatData");
            #endregion

            #endregion

            #region"Frm_Printer"

            // The speed caption is two lines with a metric unit. Caculate_Speed and
            // SetSpeedControl later overwrite it with the unit that matches cbx_Units.
            lbl_Speed_.Text = Program.interfaceLanguage.updateString("Speed") + "\r\nm/min";
            lbl_Page.Text = Program.interfaceLanguage.updateString("Page");
            lbl_Startpage.Text = Program.interfaceLanguage.updateString("Startpage");
            lb_InkLevel.Text = Program.interfaceLanguage.updateString("InkLevel");
            txtTextValue.Text = Program.interfaceLanguage.updateString("Textvalue");
            lbPODStatus.Text = Program.interfaceLanguage.updateString("Status");
            lbPODPage.Text = Program.interfaceLanguage.updateString("Page");
            lbPODInvalid.Text = Program.interfaceLanguage.updateString("Invalid");
            btn_Print.Text = Program.interfaceLanguage.updateString("Print");
            btn_Stop.Text = Program.interfaceLanguage.updateString("Stop");
            groupBox1.Text = Program.interfaceLanguage.updateString("Setting");
            lbl_Parameter.Text = Program.interfaceLanguage.updateString("PrintQuality");
            rdo_Encoder.Text = Program.interfaceLanguage.updateString("Encoder1");
            lbl_Encode.Text = Program.interfaceLanguage.updateString("Encoder");
            rdo_NoEncoder.Text = Program.interfaceLanguage.updateString("NoEncoder");
            lbl_Speed.Text = Program.interfaceLanguage.updateString("Speed");
            lbl_MaxSpeed.Text = Program.interfaceLanguage.updateString("MaxSpeed");
            rdo_Real.Text = Program.interfaceLanguage.updateString("Real");
            rdo_Fast.Text = Program.interfaceLanguage.updateString("Fast");
            rdo_Slow.Text = Program.interfaceLanguage.updateString("Slow");
            lbl_RandomJet.Text = Program.interfaceLanguage.updateString("RandomJet");
            chk_AutoJet.Text = Program.interfaceLanguage.updateString("AutoJet");

            lbl_SwitchNozzle.Text = Program.interfaceLanguage.updateString("SwitchNozzle");
            lbl_Chanel.Text = Program.interfaceLanguage.updateString("Chanel");
            chk_ODD.Text = Program.interfaceLanguage.updateString("Odd");
            chk_EVEN.Text = Program.interfaceLanguage.updateString("Even");

            //Default option
            rdo_Immediate.Text = Program.interfaceLanguage.updateString("Immediate");
            rdo_Level.Text = Program.interfaceLanguage.updateString("Level");

            /* debug */
            btnDebugUSBDATA.Text = Program.interfaceLanguage.updateString("USBDATA");
            #endregion

            #region "Ink"

            // The ink status is looked up by the name of the CartridgeInfo.Status value. It is
            // retranslated only when the label carries a Tag; otherwise the current text stays.
            if (lb_InkLevelValue.Tag != null && lb_InkLevelValue.Tag != "")
                lb_InkLevelValue.Text =
                    Program.interfaceLanguage.updateString(Controllers.CartridgeInfo.Status.ToString());

            #endregion

            #region "User manage button"
            // The user-management button is checked for null before its caption is set.
            if (btnUserManage_ != null)
            {
                btnUserManage_.Text = Program.interfaceLanguage.updateString("UserManage");
            }
            #endregion
        }


        /// <summary>
        /// Sets fonts, absolute pixel positions and sizes for the language code in
        /// DefaultLanguage.temp_DefaultLanguage.Language. Each named case gives the tab control and
        /// the three header buttons a bold Arial font, 20 points (24 for en-US), and places and
        /// sizes those buttons. Some named cases also move the settings labels and the direction
        /// list. The default case only moves those settings controls and leaves the fonts as they
        /// are. Any exception is shown in a message box instead of being passed to the caller.
        /// </summary>
        private void Change_language()
        {
            try
            {
                Font fontButton;
                switch (DefaultLanguage.temp_DefaultLanguage.Language)
                {
                    case "it":
                        lbl_MaxSpeed.Location = new Point(124, 30);
                        lbl_TempOdd.Location = new Point(180, 5);
                        // A new Font object is created on each call and shared by the four
                        // controls in this case.
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(541, 1);
                        btn_About_.Location = new Point(722, 1);
                        btnUserManage_.Location = new Point(921, 1);
                        btnUserManage_.Size = new Size(200, 38);
                        Tool_.Size = new Size(180, 38);
                        btn_About_.Size = new Size(198, 38);
                        lbl_Direction.Location = new Point(230, 5);
                        cbb_Direction.Location = new Point(324, 3);
                        cbb_Direction.Size = new Size(200, 27);
                        rbt_External.Location = new Point(76, -2);
                        break;
                    case "es":
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(451, 1);
                        btn_About_.Location = new Point(662, 1);
                        btnUserManage_.Location = new Point(798, 1);
                        btnUserManage_.Size = new Size(295, 38);
                        Tool_.Size = new Size(210, 38);
                        btn_About_.Size = new Size(135, 38);
                        lbl_MaxSpeed.Location = new Point(85, 30);
                        lbl_TempOdd.Location = new Point(170, 3);
                        lbl_Direction.Location = new Point(230, 5);
                        cbb_Direction.Location = new Point(324, 3);
                        cbb_Direction.Size = new Size(161, 27);
                        rbt_External.Location = new Point(76, -2);
                        break;
                    case "fr":
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(468, 1);
                        btn_About_.Location = new Point(589, 1);
                        btnUserManage_.Location = new Point(768,1);
                        btnUserManage_.Size = new Size(230,38);
                        Tool_.Size = new Size(120, 38);
                        btn_About_.Size = new Size(178, 38);
                        lbl_MaxSpeed.Location = new Point(135, 30);
                        lbl_TempOdd.Location = new Point(180, 5);
                        lbl_Direction.Location = new Point(230, 5);
                        cbb_Direction.Location = new Point(324, 3);
                        cbb_Direction.Size = new Size(161, 27);
                        rbt_External.Location = new Point(76, -2);
                        break;
                    case "ru":
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(526, 1);
                        btn_About_.Location = new Point(737, 1);
                        btnUserManage_.Location = new Point(868, 1);
                        btnUserManage_.Size = new Size(220, 38);
                        Tool_.Size = new Size(210, 38);
                        btn_About_.Size = new Size(130, 38);
                        lbl_MaxSpeed.Location = new Point(100, 30);
                        lbl_TempOdd.Location = new Point(170, 5);
                        lbl_Direction.Location = new Point(220, 5);
                        cbb_Direction.Location = new Point(333, 3);
                        cbb_Direction.Size = new Size(153, 27);
                        rbt_External.Location = new Point(70, -2);
                        break;
                    case "de":
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(391, 1);
                        btn_About_.Location = new Point(582, 1);
                        btnUserManage_.Location = new Point(766, 1);
                        btnUserManage_.Size = new Size(190, 38);
                        Tool_.Size = new Size(190, 38);
                        btn_About_.Size = new Size(183, 38);
                        lbl_MaxSpeed.Location = new Point(103, 30);
                        cbb_Direction.Location = new Point(320, 3);
                        cbb_Direction.Size = new Size(165, 27);
                        break;
                    // en-US uses the larger 24-point font, so its header buttons are 43 pixels
                    // high instead of the 38 used by the other languages.
                    case "en-US":
                        fontButton = new Font("Arial", 24, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(469, 1);
                        btn_About_.Location = new Point(590, 1);
                        btnUserManage_.Location = new Point(791, 1);
                        btnUserManage_.Size = new Size(270, 43);
                        Tool_.Size = new Size(120, 43);
                        btn_About_.Size = new Size(200, 43);
                        break;
                    case "zh-CN":
                        fontButton = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
                        tabControl1.Font = fontButton;
                        Tool_.Font = fontButton;
                        btn_About_.Font = fontButton;
                        btnUserManage_.Font = fontButton;
                        Tool_.Location = new Point(252, 1);
                        btn_About_.Location = new Point(373, 1);
                        btnUserManage_.Location = new Point(572, 1);
                        btnUserManage_.Size = new Size(200, 38);
                        Tool_.Size = new Size(120, 38);
                        btn_About_.Size = new Size(198, 38);
                        break;
                    // Any code not listed above, including an empty one, takes only these
                    // settings-area positions.
                    default:
                        lbl_MaxSpeed.Location = new Point(135, 30);
                        lbl_TempOdd.Location = new Point(180, 5);
                        lbl_Direction.Location = new Point(230, 5);
                        cbb_Direction.Location = new Point(324, 3);
                        cbb_Direction.Size = new Size(161, 27);
                        rbt_External.Location = new Point(76, -2);
                        break;
                }
            }
            catch (Exception e)
            {
                // The message is the exception text, with a translated "Error" caption.
                MessageBox.Show(e.Message, Program.interfaceLanguage.updateString("Error"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void updateTooltipDisplay()
        {
            // Only the gridlines context-menu item is retranslated here.
            rightMenu_Gridlines.Text = Program.interfaceLanguage.updateString("Showgridlines");
        }

        #endregion

        #region "Caculate_Speed"

        /// <summary>
        /// Picks the unit factor Uom and the speed caption from cbx_Units: index 0 is m/min and
        /// index 1 is feet/min. Any other index leaves Uom and the caption unchanged. Only when
        /// check is 2 does it also map cbx_PPI to Speed_Resolution.
        /// </summary>
        public void Caculate_Speed(int check)
        {
            switch (cbx_Units.SelectedIndex + 1)
            {
                case 1: //m/min
                    // 0.0254 is the number of metres in one inch.
                    Uom = 0.0254;
                    lbl_Speed_.Text = Program.interfaceLanguage.updateString("Speed") + "\r\nm/min";
                    break;

                case 2: //feet/min
                    // 0.083 is about one twelfth, the number of feet in one inch.
                    Uom = 0.083;
                    lbl_Speed_.Text = Program.interfaceLanguage.updateString("Speed") + "\r\nfeet/min";
                    break;
            }

            if (check == 2)
            {
                // Entries one to four give 600, 300, 150 and 100, and entries five to seven repeat
                // 300, 150 and 100. With no selection, none match and Speed_Resolution keeps its
                // value.
                switch (cbx_PPI.SelectedIndex + 1)
                {
                    case 1:
                        Speed_Resolution = 600;
                        break;
                    case 2:
                        Speed_Resolution = 300;
                        break;
                    case 3:
                        Speed_Resolution = 150;
                        break;
                    case 4:
                        Speed_Resolution = 100;
                        break;
                    case 5:
                        Speed_Resolution = 300;
                        break;
                    case 6:
                        Speed_Resolution = 150;
                        break;
                    case 7:
                        Speed_Resolution = 100;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets MaxSpeed in m/min from the resolution code and density, converts it to feet/min
        /// when unit is 2, and writes it to txt_MaxSpeed. The constants and density are ints, so
        /// the division truncates before the result is stored: code 1 with density 3 gives 38/3 =
        /// 12, not 12.67. A density of 0 throws DivideByZeroException. Codes outside 1 to 7 fall
        /// back to 76/density.
        /// </summary>
        public void Caculate_MaxSpeed(int resolution, int density, int unit)
        {
            switch (resolution)
            {
                //600*16
                case 1:
                    MaxSpeed = 38/density;
                    break;

                //600*8
                case 2:
                    MaxSpeed = 76/density;
                    break;

                //600*4
                case 3:
                    MaxSpeed = 152/density;
                    break;

                //600*2
                case 4:
                    MaxSpeed = 228/density;
                    break;

                //300*16
                case 5:
                    MaxSpeed = 76/density;
                    break;

                //300*8
                case 6:
                    MaxSpeed = 152/density;
                    break;

                //300*4
                case 7:
                    MaxSpeed = 228/density;
                    break;

                default:
                    MaxSpeed = 76/density;
                    break;
            }

            //convert to feet/minute
            if (unit == 2)
            {
                // 3.281 is the number of feet in one metre, so 12 m/min becomes 39.372 feet/min.
                MaxSpeed = MaxSpeed*3.281d;
            }

            //show max speed
            if (unit == 1)
            {
                // Unit 1 is captioned m/min, and every other unit value is captioned feet/min. The
                // double is printed in full, for example "39.372 feet/min".
                txt_MaxSpeed.Text = MaxSpeed + " m/min";
            }
            else
            {
                txt_MaxSpeed.Text = MaxSpeed + " feet/min";
            }
        }

        /// <summary>
        /// Rounds the speed to two decimals, shows it in lbl_SpeedValue, and checks it against the
        /// MaxSpeed left by the last Caculate_MaxSpeed call. The test is inclusive: with MaxSpeed
        /// 12, a value of 11.996 rounds to 12.00 and shows the red OverSpeed caption. Below the
        /// limit, the caption and Uom are reset exactly as in Caculate_Speed, and the background
        /// returns to transparent, which clears any earlier warning.
        /// </summary>
        public void SetSpeedControl(int index, double value)
        {
            value = Math.Round(value, 2);
            //value >= maxSpeed -> error 
            lbl_SpeedValue.Text = value.ToString();
            if (value >= MaxSpeed)
            {
                //Display warning label
                lbl_Speed_.Text = Program.interfaceLanguage.updateString("OverSpeed");
                lbl_Speed_.BackColor = Color.Red;
            }
            else
            {
                switch (cbx_Units.SelectedIndex + 1)
                {
                    case 1: //m/min
                        Uom = 0.0254;
                        lbl_Speed_.Text = Program.interfaceLanguage.updateString("Speed") + "\r\nm/min";
                        break;

                    case 2: //feet/min
                        Uom = 0.083;
                        lbl_Speed_.Text = Program.interfaceLanguage.updateString("Speed") + "\r\nfeet/min";
                        break;
                }
                lbl_Speed_.BackColor = Color.Transparent;
            }
        }

        #endregion

        #region "Generate Log File"

        //Log information, write errors to log file

        public static void WriteLogFile(string filename, string templatename, string creatertemplate,
                                        string editertemplate, string printedpage, string userlogin, bool isFisrt)
        {
            // Serializes one LogInfo element into a string: the current-culture time, template
            // name, creator, editor, printed page and user. No XML declaration is written, so the
            // file holds a run of sibling LogInfo fragments. The static data field keeps the last
            // appended entry between calls. A call with isFisrt true must come before later
            // updates, because the update path searches for that text.
            var output = new StringBuilder();
            using (var strWriter = new StringWriter(output))
            {
                using (var xmlWriter = new XmlTextWriter(strWriter))
                {
                    xmlWriter.WriteStartElement("LogInfo");
                    xmlWriter.WriteElementString("Time", DateTime.Now.ToString());
                    xmlWriter.WriteElementString("TemplateName", templatename);
                    xmlWriter.WriteElementString("CreaterTemplate", creatertemplate);
                    xmlWriter.WriteElementString("EditerTemplate", editertemplate);
                    xmlWriter.WriteElementString("PrintedPage", printedpage);
                    xmlWriter.WriteElementString("UserLogin", userlogin);
                    xmlWriter.WriteEndElement();
                }
            }

            //check exist file
            var filenameDir = Path.Combine(Program.RootTempPath, filename);
            // Creating an empty file first means FileInfo.Length below reads 0 instead of failing
            // on a missing file.
            if (!File.Exists(filenameDir))
            {
                var fileStream = File.Create(filenameDir);
                fileStream.Close();
            }

            //check file size
            var fi = new FileInfo(filenameDir);
            // Files over 1024000 bytes are renamed in RootTempPath with a yyMMddhhmmss timestamp
            // and the _EventLog.xml suffix. A new file is then started holding only this entry.
            // File.Move throws if a file with that name already exists. On this path the entry is
            // written with Write and no trailing newline, and data is left unchanged.
            if (fi.Length > 1024000)
            {
                //move file errors to directory temp
                File.Move(filenameDir, Program.RootTempPath + "\\" + $@"{DateTime.Now:yyMMddhhmmss}" + "_EventLog.xml");

                //create new file log
                if (!File.Exists(filenameDir))
                {
                    using (var sw = new StreamWriter(filenameDir))
                    {
                        sw.Write(output.ToString());
                        sw.Close();
                    }
                }
            }
            else
            {
                //write errors to log file
                if (isFisrt)
                {
                    // FileMode.Append adds the entry at the end of the file. FileShare.ReadWrite
                    // lets other handles keep the file open for reading or writing meanwhile.
                    using (var fs = new FileStream(filenameDir, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                    {
                        using (var streamWriter = new StreamWriter(fs, Encoding.UTF8))
                        {
                            streamWriter.WriteLine(output.ToString());
                            streamWriter.Close();
                            // Stores the exact text just written, so that the next call with
                            // isFisrt false can find and replace it.
                            data = output.ToString();
                        }
                    }
                }
                else
                {
                    // Updates the last entry in place: every occurrence of the previous entry's
                    // text in HistoryPrintting.xml is replaced by the new entry, whatever filename
                    // was passed in. For example, an entry whose PrintedPage was 3 becomes one
                    // carrying 4 and the current time. File.ReadAllText throws if that file is
                    // missing.
                    string line = File.ReadAllText(Path.Combine(Program.RootTempPath, "HistoryPrintting.xml"));
                    line = line.Replace(data, output.ToString());
                    File.WriteAllText(Path.Combine(Program.RootTempPath, "HistoryPrintting.xml"), line);
                    data = output.ToString();
                }
            }
        }

        /// <summary>
        /// Uses the same fragment building, file creation and 1024000-byte rotation as
        /// WriteLogFile, with login time, user name, action and logout time as the fields. Every
        /// call that does not rotate appends. The rotated file is named with the _LogUser.xml
        /// suffix.
        /// </summary>
        public static void WriteLogUser(string filename, string timelogin, string username, string use, string timelogout)
        {
            var output = new StringBuilder();
            using (var strWriter = new StringWriter(output))
            {
                using (var xmlWriter = new XmlTextWriter(strWriter))
                {
                    xmlWriter.WriteStartElement("LogInfo");
                    xmlWriter.WriteElementString("TimeLogin", timelogin);
                    xmlWriter.WriteElementString("UserName", username);
                    xmlWriter.WriteElementString("Action", use);
                    xmlWriter.WriteElementString("TimeLogout", timelogout);
                    xmlWriter.WriteEndElement();
                }
            }

            //check exist file
            var filenameDir = Path.Combine(Program.RootTempPath, filename);
            if (!File.Exists(filenameDir))
            {
                var fileStream = File.Create(filenameDir);
                fileStream.Close();
            }

            //check file size
            var fi = new FileInfo(filenameDir);
            // Above the size limit the file is renamed with a timestamp and restarted with only
            // this entry, written without a trailing newline.
            if (fi.Length > 1024000)
            {
                //move file errors to directory temp
                File.Move(filenameDir, Program.RootTempPath + "\\" + $@"{DateTime.Now:yyMMddhhmmss}" + "_LogUser.xml");

                //create new file log
                if (!File.Exists(filenameDir))
                {
                    using (var sw = new StreamWriter(filenameDir))
                    {
                        sw.Write(output.ToString());
                        sw.Close();
                    }
                }
            }
            else
            {
                //write errors to log file
                using (var fs = new FileStream(filenameDir, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    // Each entry is written as UTF-8 text followed by a line break, so successive
                    // fragments sit on separate lines.
                    using (var streamWriter = new StreamWriter(fs, Encoding.UTF8))
                    {
                        streamWriter.WriteLine(output.ToString());
                        streamWriter.Close();
                    }
                }
            }
        }

        //Log information, write errors to log file
        public static void WriteLogInformation(string filename, string info1, string info2)
        {
            // Writes a LogInfo fragment containing the current time and info1. Unlike the other
            // writers, it does not create the file first; FileMode.Append creates a missing file
            // on the append path. Rotated files use the _EventLog.xml suffix, the same pattern as
            // WriteLogFile in the same folder.
            var output = new StringBuilder();
            using (var strWriter = new StringWriter(output))
            {
                using (var xmlWriter = new XmlTextWriter(strWriter))
                {
                    xmlWriter.WriteStartElement("LogInfo");
                    xmlWriter.WriteElementString("Time", DateTime.Now.ToString());
                    xmlWriter.WriteElementString("Info1", info1);
                    xmlWriter.WriteEndElement();
                }
            }

            //check file size
            var filenameDir = Path.Combine(Program.RootTempPath, filename);
            var fi = new FileInfo(filenameDir);
            // FileInfo.Length throws for a file that does not exist, so Exists is tested first. A
            // missing file therefore goes straight to the append branch.
            if (fi.Exists && fi.Length > 1024000)
            {
                //move file errors to directory temp
                File.Move(filenameDir, Program.RootTempPath + "\\" + $@"{DateTime.Now:yyMMddhhmmss}" + "_EventLog.xml");

                //create new file log
                if (!File.Exists(filenameDir))
                {
                    using (var sw = new StreamWriter(filenameDir))
                    {
                        sw.Write(output.ToString());
                        sw.Close();
                    }
                }
            }
            else
            {
                //write errors to log file
                using (var fs = new FileStream(filenameDir, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    // UTF-8 with WriteLine puts each fragment on its own line, matching the other
                    // append paths.
                    using (var streamWriter = new StreamWriter(fs, Encoding.UTF8))
                    {
                        streamWriter.WriteLine(output.ToString());
                        streamWriter.Close();
                    }
                }
            }
        }

        #endregion
    }
}
