/*
 * Turns a finished mouse drag on the template canvas into a shape, and wires up and initialises
 * the main form's controls. DrawingShapes reads the drag start (CurrentX/CurrentY) and end
 * (MouseX/MouseY) from the shared shape object and stores the scaled deltas in
 * WidthShapes/HeightShapes. It then dispatches on DrawIndex to a Draw* method, which picks the
 * box's origin from the drag direction and passes a new shape to AddShape. InitEvents subscribes
 * the form's handlers to controls, to the form itself and to static events on ShareValues and
 * DefaultLanguage. InitControl sets default control values and loads the configuration, the icon
 * and the saved page counter. The text and picture tool handlers keep the toolbox exclusive by
 * unchecking the other tool buttons, whose own CheckedChanged handlers then run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;
using System.Drawing.Drawing2D;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {

        #region Shaps
        //正方形
        private void DrawSquare()
        {
            // A compound array of { 0, 1 } is one band covering the whole pen width, so this draws
            // a plain 1-pixel black line; the other Draw* methods build the same pen.
            Pen p1 = new Pen(Color.Black, 1);
            p1.CompoundArray = new float[] { 0, 1 };
            // The side is the smaller of HeightShapes and WidthShapes, and a tie takes the
            // HeightShapes branch. The origin depends on which way the drag went from
            // CurrentX/CurrentY. When MouseX equals CurrentX or MouseY equals CurrentY, no branch
            // matches and nothing is added.
            if (shape.MouseX < shape.CurrentX)//horizontal
            {
                if (shape.MouseY < shape.CurrentY)//vertical
                {
                    // Example: CurrentX 100, MouseY 70, HeightShapes 30 and WidthShapes 60 give a
                    // side of 30 and an origin of (100 - 30, 70) = (70, 70).
                    if (shape.HeightShapes <= shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX - shape.HeightShapes, shape.MouseY), p1, null, 'N',
                        new System.Drawing.Size(shape.HeightShapes, shape.HeightShapes), true, 0));
                    }
                    else if (shape.HeightShapes > shape.WidthShapes)
                    {
                        // Here WidthShapes is the side, so the square is placed at MouseX and the
                        // width is taken off CurrentY.
                        AddShape(new RectangleShape(new Point(shape.MouseX, shape.CurrentY - shape.WidthShapes), p1, null, 'N',
                       new System.Drawing.Size(shape.WidthShapes, shape.WidthShapes), true, 0));
                    }
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    // The drag went left and down, so the top edge stays at CurrentY and only the
                    // X origin depends on which dimension is the side.
                    if (shape.HeightShapes <= shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX - shape.HeightShapes, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.HeightShapes, shape.HeightShapes), true, 0));
                    }
                    else if (shape.HeightShapes > shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.MouseX, shape.CurrentY), p1, null, 'N',
                       new System.Drawing.Size(shape.WidthShapes, shape.WidthShapes), true, 0));
                    }
                }

            }
            else if (shape.MouseX > shape.CurrentX)
            {
                // The drag went right, so the left edge stays at CurrentX; only the Y origin
                // changes with the chosen side.
                if (shape.MouseY < shape.CurrentY)
                {
                    if (shape.HeightShapes <= shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX, shape.MouseY), p1, null, 'N',
                        new System.Drawing.Size(shape.HeightShapes, shape.HeightShapes), true, 0));
                    }
                    else if (shape.HeightShapes > shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX, shape.CurrentY - shape.WidthShapes), p1, null, 'N',
                       new System.Drawing.Size(shape.WidthShapes, shape.WidthShapes), true, 0));
                    }
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    // A drag right and down keeps the start point as the origin in both sub-cases;
                    // only the side length differs.
                    if (shape.HeightShapes <= shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.HeightShapes, shape.HeightShapes), true, 0));
                    }
                    else if (shape.HeightShapes > shape.WidthShapes)
                    {
                        AddShape(new RectangleShape(new Point(shape.CurrentX, shape.CurrentY), p1, null, 'N',
                       new System.Drawing.Size(shape.WidthShapes, shape.WidthShapes), true, 0));
                    }
                }

            }
        }

        //矩形
        private void DrawRectangle()
        {
            // The origin is the upper-left corner of the dragged box: the smaller X and the
            // smaller Y of the two points. Equal X or equal Y matches no branch, so nothing is
            // added.
            Pen p1 = new Pen(Color.Black, 1);
            p1.CompoundArray = new float[] { 0, 1 };
            if (shape.MouseX < shape.CurrentX)//horizontal
            {
                if (shape.MouseY < shape.CurrentY)//vertical
                {
                    // Example: start (50, 40) and end (20, 20) give origin (20, 20). Start (50,
                    // 40) and end (20, 70) give origin (20, 40) through the next branch.
                    AddShape(new RectangleShape(new Point(shape.MouseX, shape.MouseY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    AddShape(new RectangleShape(new Point(shape.MouseX, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
            }
            else if (shape.MouseX > shape.CurrentX)//horizontal
            {
                if (shape.MouseY < shape.CurrentY)//vertical
                {
                    AddShape(new RectangleShape(new Point(shape.CurrentX, shape.MouseY), p1, null, 'N',
                         new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    AddShape(new RectangleShape(new Point(shape.CurrentX, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
            }
        }

        //椭圆
        private void DrawOval()
        {
            // Uses the same corner selection as DrawRectangle, but with an EllipseShape sized to
            // the dragged box.
            Pen p1 = new Pen(Color.Black, 1);
            p1.CompoundArray = new float[] { 0, 1 };
            // Each branch pairs the smaller X with the smaller Y. Without this, a drag up or left
            // would place the ellipse with a negative extent from the start point.
            if (shape.MouseX < shape.CurrentX)//horizontal
            {
                if (shape.MouseY < shape.CurrentY)//vertical
                {
                    AddShape(new EllipseShape(new Point(shape.MouseX, shape.MouseY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    AddShape(new EllipseShape(new Point(shape.MouseX, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
            }
            else if (shape.MouseX > shape.CurrentX)//horizontal
            {
                if (shape.MouseY < shape.CurrentY)//vertical
                {
                    AddShape(new EllipseShape(new Point(shape.CurrentX, shape.MouseY), p1, null, 'N',
                         new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
                else if (shape.MouseY > shape.CurrentY)
                {
                    AddShape(new EllipseShape(new Point(shape.CurrentX, shape.CurrentY), p1, null, 'N',
                        new System.Drawing.Size(shape.WidthShapes, shape.HeightShapes)));
                }
            }
        }

        //直线
        private void DrawLine()
        {
            // Straight vertical and horizontal drags are tested before the diagonal cases, so the
            // diagonal branches only see drags that move on both axes. A click with no movement
            // passes the first test and then neither inner test, so no line is added.
            Pen p = new Pen(Color.Black, 1);
            p.CompoundArray = new float[] { 0, 1 };
            if (shape.MouseX == shape.CurrentX)
            {
                if (shape.MouseY < shape.CurrentY)
                    AddShape(new LineShape(new Point(shape.CurrentX - 10, shape.MouseY), p, new Size(20, shape.HeightShapes), 3));
                else if (shape.MouseY > shape.CurrentY)
                    AddShape(new LineShape(new Point(shape.CurrentX - 10, shape.CurrentY), p, new Size(20, shape.HeightShapes), 3));
            }
            else if (shape.MouseY == shape.CurrentY)
            {
                if (shape.MouseX > shape.CurrentX)
                    AddShape(new LineShape(new Point(shape.CurrentX, shape.CurrentY - 10), p, new Size(shape.WidthShapes, 20), 0));
                else if (shape.MouseX < shape.CurrentX)
                    AddShape(new LineShape(new Point(shape.MouseX, shape.CurrentY - 10), p, new Size(shape.WidthShapes, 20), 0));
            }
            else if (shape.MouseX < shape.CurrentX)//x
            {
                // The final argument is 1 when X and Y move the same way (up-left or down-right)
                // and 2 when they move opposite ways. Example: start (10, 10) and end (50, 40)
                // give origin (10, 10) with 1. Start (10, 10) and end (50, 0) give origin (10, 0)
                // with 2.
                if (shape.MouseY < shape.CurrentY)//y
                    AddShape(new LineShape(new Point(shape.MouseX, shape.MouseY), p, new Size(shape.WidthShapes, shape.HeightShapes), 1));
                else if (shape.MouseY > shape.CurrentY)
                    AddShape(new LineShape(new Point(shape.MouseX, shape.CurrentY), p, new Size(shape.WidthShapes, shape.HeightShapes), 2));
            }
            else if (shape.MouseX > shape.CurrentX)//x
            {
                if (shape.MouseY < shape.CurrentY)//y
                    AddShape(new LineShape(new Point(shape.CurrentX, shape.MouseY), p, new Size(shape.WidthShapes, shape.HeightShapes), 2));
                else if (shape.MouseY > shape.CurrentY)
                    AddShape(new LineShape(new Point(shape.CurrentX, shape.CurrentY), p, new Size(shape.WidthShapes, shape.HeightShapes), 1));
            }
        }

        //默认画形状
        private void DrawingShapes()
        {
            // The drag deltas are divided by _Scale to undo the canvas zoom. Example: MouseX 120,
            // CurrentX 20 and _Scale 2 give (120 - 20) / 2 = 50. The deltas keep their sign here.
            shape.WidthShapes = (shape.MouseX - shape.CurrentX) / _Scale;
            shape.HeightShapes = (shape.MouseY - shape.CurrentY) / _Scale;
            // DragMode is cleared and the sizes are stored before Calculation sees the shape. The
            // Draw* methods below read whatever Calculation leaves in the shape's fields.
            shape.DragMode = false;
            drawShape.Calculation(shape);
            switch (shape.DrawIndex)
            {
                // Index 0 means no shape tool is active, so nothing is added and no button is
                // reset.
                case 0:
                    break;
                case 1:
                    //直线
                    DrawLine();
                    // Unchecking the tool after one shape makes each shape tool draw a single
                    // shape. Changing Checked raises the CheckedChanged handler that InitEvents
                    // wired to this button.
                    btnI_ShapesLine_.BackColor = Color.Transparent;
                    btnI_ShapesLine_.Checked = false;
                    break;
                case 2:
                    //圆
                    DrawCircle();
                    btnI_ShapesCycle_.BackColor = Color.Transparent;
                    btnI_ShapesCycle_.Checked = false;
                    break;
                case 3:
                    //正方形
                    DrawSquare();
                    btnI_ShapesSquare_.BackColor = Color.Transparent;
                    btnI_ShapesSquare_.Checked = false;
                    break;
                case 4:
                    //矩形
                    DrawRectangle();
                    btnI_ShapesRectangle_.BackColor = Color.Transparent;
                    btnI_ShapesRectangle_.Checked = false;
                    break;
                case 5:
                    //椭圆形
                    DrawOval();
                    btnI_ShapesOval_.BackColor = Color.Transparent;
                    btnI_ShapesOval_.Checked = false;
                    break;
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Each += adds another delegate, so this must run only once per form. A second call would
        /// make every handler fire twice. The form's Load handler only fires if this runs before
        /// the form loads.
        /// </summary>
        private void InitEvents()
        {
            // These are events on shared classes rather than on controls, so they reach this form
            // from elsewhere in the program.
            Printer.Controller.Common.ShareValues.UpdateCommand += new EventHandler(UpdateCommand);
            Printer.Controller.Common.ShareValues.SendResponseCommand += new EventHandler(ShareValues_SendResponseCommand);
            // Tool buttons are wired to CheckedChanged rather than Click. Their handlers therefore
            // also run when code unchecks them, which is how the tools stay exclusive.
            btnI_Text_.CheckedChanged += new EventHandler(btnI_Text_Click);
            btnI_Picture_.CheckedChanged += new EventHandler(btnI_Picture_Click);
            btnI_Barcode_.CheckedChanged += new EventHandler(btnI_Barcode_Click);
            btnI_Serial_.CheckedChanged += new EventHandler(btnI_Serial_Click);
            btnI_DataField_.CheckedChanged += new EventHandler(btnI_DataField_Click);
            // The toolbar Save button and btn_SaveSetting both go to btnI_SaveAs_Click.
            btnI_Save_.Click += new EventHandler(btnI_SaveAs_Click);
            btn_Print.Click += new EventHandler(btn_Print_Click);
            btn_Pause.Click += new EventHandler(btn_Pause_Click);
            btn_Stop.Click += new EventHandler(btn_Stop_Click);
            btnI_Export_.Click += new EventHandler(btnI_Export_Click);
            btnI_Open_.Click += new EventHandler(btnI_Open_Click);
            btnI_Delete_.Click += new EventHandler(btnI_Delete_Click);
            btnI_Cut_.Click += new EventHandler(btnI_Cut_Click);
            btnI_Copy_.Click += new EventHandler(btnI_Copy_Click);
            btnI_Paste_.Click += new EventHandler(btnI_Paste_Click);
            btn_About_.Click += new EventHandler(btn_About_Click);
            btn_CheckNozzle.Click += new EventHandler(btn_CheckNozzle_Click);
            nud_AutoSwitchNozzle.ValueChanged += new EventHandler(nud_AutoSwitchNozzle_ValueChanged);
            btnI_ShiftCode_.CheckedChanged += new EventHandler(btnI_ShiftCode_Click);
            btn_POD_.CheckedChanged += new EventHandler(btn_POD_Click);
            btnConfigPOD.Click += new EventHandler(btnConfigPOD_Click);
            btnI_Edit_.Click += new EventHandler(btnI_Edit_Click);
            btnI_New_.Click += new EventHandler(btnI_NewClick);
            btnI_ShapesLine_.CheckedChanged += new EventHandler(btnI_ShapesLine_Click);
            btnI_ShapesRectangle_.CheckedChanged += new EventHandler(btnI_ShapesRectangle_Click);
            btnI_ShapesSquare_.CheckedChanged += new EventHandler(btnI_ShapesSquare_Click);
            btnI_ShapesCycle_.CheckedChanged += new EventHandler(btnI_ShapesCycle_Click);
            btnI_ShapesOval_.CheckedChanged += new EventHandler(btnI_ShapesOval_Click);
            // btnUserManage_ is checked for null before use, so the form still works when that
            // button does not exist.
            if (btnUserManage_!=null)
            {
               btnUserManage_.Click += new EventHandler(btnUserManage_Click); 
            }
            btn_Login_.Click += new EventHandler(btn_Login_Click);
            chk_AutoJet.CheckedChanged += new EventHandler(chk_AutoJet_CheckedChanged);
            rdo_Encoder.CheckedChanged += new EventHandler(rdo_Encoder_CheckedChanged);
            rdo_NoEncoder.CheckedChanged += new EventHandler(rdo_NoEncoder_CheckedChanged);
            chk_ODD.CheckedChanged += new EventHandler(chk_ODD_CheckedChanged);
            chk_EVEN.CheckedChanged += new EventHandler(chk_EVEN_CheckedChanged);
            rbt_Sensor.CheckedChanged += new EventHandler(rbt_Sensor_CheckedChanged);
            rbt_External.CheckedChanged += new EventHandler(rbt_External_CheckedChanged);
            cbb_Direction.SelectedIndexChanged += new EventHandler(cbb_Direction_SelectedIndexChanged);
            rbt_Internal.CheckedChanged += new EventHandler(rbt_Internal_CheckedChanged);
            cbx_PPI.SelectedIndexChanged += new EventHandler(cbx_PPI_SelectedIndexChanged);
            nud_Before.ValueChanged += new EventHandler(nud_Before_ValueChanged);
            cbx_Units.SelectedIndexChanged += new EventHandler(cbx_Units_SelectedIndexChanged);
            nud_Drops.ValueChanged += new EventHandler(nud_Drops_ValueChanged);
            rbt_FSpace.CheckedChanged += new EventHandler(rbt_FSpace_CheckedChanged);
            cb_NoRepeatData.CheckedChanged += new EventHandler(cb_NoRepeatData_CheckedChanged);
            tabControl1.Click += new EventHandler(mtTabI_Control_Click);
            nud_FixLength.ValueChanged += new EventHandler(nud_FixLength_ValueChanged);
            nud_Distance.ValueChanged += new EventHandler(nud_Distance_ValueChanged);
            nud_After.ValueChanged += new EventHandler(nud_After_ValueChanged);
            nud_TimeIMP.ValueChanged += new EventHandler(nud_TimeIMP_ValueChanged);
            txt_MaxSpeed.TextChanged += new EventHandler(txt_MaxSpeed_TextChanged);
            nud_Speed.ValueChanged += new EventHandler(nud_Speed_ValueChanged);
            rdo_SwitchNozzle_Yes.CheckedChanged += new EventHandler(rdo_SwitchNozzle_Yes_CheckedChanged);
            rdo_SwitchZozzle_No.CheckedChanged += new EventHandler(rdo_SwitchZozzle_No_CheckedChanged);
            Printer.Controller.Common.DefaultLanguage.LanguageChanged += new EventHandler(DefaultLanguage_LanguageChanged);
            // The start and end page fields share one ValueChanged handler, one Click handler and
            // one KeyPress handler.
            num_endpage.ValueChanged += new EventHandler(num_startpage_ValueChanged);
            num_startpage.ValueChanged += new EventHandler(num_startpage_ValueChanged);

            txtS_A.KeyDown += new KeyEventHandler(txtS_A_KeyDown);
            txtS_W.KeyDown += new KeyEventHandler(txtS_W_KeyDown);
            txtS_H.KeyDown += new KeyEventHandler(txtS_H_KeyDown);
            txtS_X.KeyDown += new KeyEventHandler(txtS_X_KeyDown);
            txtS_Y.KeyDown += new KeyEventHandler(txtS_Y_KeyDown);
            nud_Speed.Click += new EventHandler(nud_Speed_Click);
            nud_TimeIMP.Click += new EventHandler(nud_TimeIMP_Click);
            nud_AutoSwitchNozzle.Click += new EventHandler(nud_AutoSwitchNozzle_Click);
            nud_Drops.Click += new EventHandler(nud_Drops_Click);
            num_repeatSensorLength.Click += new EventHandler(SensorLength_Click);
            num_repeatSensorTimes.Click += new EventHandler(num_Times_Click);
            nud_Distance.Click += new EventHandler(nud_Distance_Click);
            nud_Before.Click += new EventHandler(nud_Before_Click);
            nud_After.Click += new EventHandler(nud_After_Click);
            nud_FixLength.Click += new EventHandler(nud_FixLength_Click);
            num_endpage.Click += new EventHandler(num_startpage_Click);
            num_startpage.Click += new EventHandler(num_startpage_Click);
            num_repeatSensorTimes.ValueChanged += new EventHandler(num_repeatSensorTimes_ValueChanged);
            num_repeatSensorLength.ValueChanged += new EventHandler(num_repeatSensorLength_ValueChanged);
            num_startpage.KeyPress += new KeyPressEventHandler(num_endpage_KeyPress);
            num_endpage.KeyPress += new KeyPressEventHandler(num_endpage_KeyPress);
            this.FormClosing += new FormClosingEventHandler(Frm_Main_FormClosing);
            this.KeyPress += new KeyPressEventHandler(Frm_Main_KeyPress);
            this.KeyDown += new KeyEventHandler(Frm_Main_KeyDown);
            this.Load += new EventHandler(Frm_Main_Load);
            this.FormClosed += new FormClosedEventHandler(Frm_Main_FormClosed);
            btn_Close_Main.Click += new EventHandler(btn_Close_Main_Click);
            panelEX_Drawing.Scroll += new ScrollEventHandler(panelEX_Drawing_Scroll);
            rightMenu_Gridlines.CheckStateChanged += new EventHandler(rightMenu_Gridlines_CheckStateChanged);
            this.picBox_Template.DoubleClick += new EventHandler(picBox_Template_DoubleClick);
            // The wheel handler is on the form itself, not on the canvas or panel.
            this.MouseWheel += new MouseEventHandler(tableLayout_MouseWheel);
            this.picBox_Template.MouseUp += new MouseEventHandler(picBox_Template_MouseUp);
            this.picBox_Template.MouseDown += new MouseEventHandler(picBox_Template_MouseDown);
            this.picBox_Template.Paint += new PaintEventHandler(pixBox_ShowGrid);
            rdo_Immediate.CheckedChanged += new EventHandler(rdo_Immediate_CheckedChanged);
            rdo_Level.CheckedChanged += new EventHandler(rdo_Level_CheckedChanged);
            rdo_Real.CheckedChanged += new EventHandler(rdo_Real_CheckedChanged);
            rdo_Fast.CheckedChanged += new EventHandler(rdo_Fast_CheckedChanged);
            rdo_Slow.CheckedChanged += new EventHandler(rdo_Slow_CheckedChanged);
            // Mouse moves over the panel and over the template picture box go to separate
            // handlers.
            panelEX_Drawing.MouseMove += new MouseEventHandler(tableLayout_MouseMove);
            panelEX_Drawing.MouseLeave += new EventHandler(tableLayout_MouseLeave);
            this.picBox_Template.MouseMove += new MouseEventHandler(picBox_Template_MouseMove);
            ruler_Horizontal.ScaleModeChanged += new JalsaVex.Controls.RulerControl.ScaleModeChangedEvent(ruler_Horizontal_ScaleModeChanged);
            ruler_Vertical.ScaleModeChanged += new JalsaVex.Controls.RulerControl.ScaleModeChangedEvent(ruler_Vertical_ScaleModeChanged);
            btnDebugUSBDATA.Click += new EventHandler(btnDebugUSBDATA_Click);
            Printer.Controller.Common.ShareValues.OnReConnectAfterNoise += new EventHandler(ShareValues_OnReConnectAfterNoise);
            Tool_.Click += new EventHandler(Tool__Click);
            contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);
            btnI_New_.MouseHover += new EventHandler(btnI_New__MouseHover);
            btnI_Edit_.MouseHover += new EventHandler(btnI_Edit__MouseHover);
            btnI_Open_.MouseHover += new EventHandler(btnI_Open__MouseHover);
            btnI_Save_.MouseHover += new EventHandler(btnI_Save__MouseHover);
            btnI_Export_.MouseHover += new EventHandler(btnI_Export__MouseHover);
            btnI_Delete_.MouseHover += new EventHandler(btnI_Delete__MouseHover);
            btnI_Cut_.MouseHover += new EventHandler(btnI_Cut__MouseHover);
            btnI_Copy_.MouseHover += new EventHandler(btnI_Copy__MouseHover);
            btnI_Paste_.MouseHover += new EventHandler(btnI_Paste__MouseHover);

            btnI_ShapesLine_.MouseHover += new EventHandler(btnI_ShapesLine__MouseHover);
            btnI_ShapesRectangle_.MouseHover += new EventHandler(btnI_ShapesRectangle__MouseHover);
            btnI_ShapesSquare_.MouseHover += new EventHandler(btnI_ShapesSquare__MouseHover);
            btnI_ShapesCycle_.MouseHover += new EventHandler(btnI_ShapesCycle__MouseHover);
            btnI_ShapesOval_.MouseHover += new EventHandler(btnI_ShapesOval__MouseHover);

            btnI_Text_.MouseHover += new EventHandler(btnI_Text__MouseHover);
            btnI_Barcode_.MouseHover += new EventHandler(btnI_Barcode__MouseHover);
            btnI_DataField_.MouseHover += new EventHandler(btnI_DataField__MouseHover);
            btnI_Serial_.MouseHover += new EventHandler(btnI_Serial__MouseHover);
            btnI_ShiftCode_.MouseHover += new EventHandler(btnI_ShiftCode__MouseHover);
            btnI_Picture_.MouseHover += new EventHandler(btnI_Picture__MouseHover);
            btn_POD_.MouseHover += new EventHandler(btn_POD__MouseHover);
            btn_ZoomIn.Click += new EventHandler(btn_ZoomIn_Click);
            btn_ZoomOut.Click += new EventHandler(btn_ZoomOut_Click);
            btn_SaveSetting.Click += new EventHandler(btnI_SaveAs_Click);
            // Uses method-group syntax, which is the same as wrapping the handler in new
            // EventHandler.
            tabControl1.KeyDown += tabControl1_KeyDown;
        }
        /// <summary>
        /// If InitEvents has already run, each assignment below that changes a value raises its
        /// wired handler, such as cbx_PPI_SelectedIndexChanged or nud_Speed_ValueChanged.
        /// </summary>
        private void InitControl()
        {
            // Selects the fifth PPI entry and the first unit entry as the defaults.
            cbx_PPI.SelectedIndex = 4;
            cbx_Units.SelectedIndex = 0;
            rbt_Sensor.Checked = true;
            rbt_External.Checked = true;
            rbt_Internal.Checked = true;
            chk_ODD.Checked = true;
            // The dark background marks ODD as the selected option, matching its Checked state.
            chk_ODD.BackColor = Color.DimGray;
            cbb_Direction.SelectedIndex = 0;
            this.nud_FixLength.Value = 10;
            this.nud_Speed.Value = 10;
            this.nud_Before.Value = 10;
            this.nud_After.Value = 10;
            LoadMainControl();
            bool isInit = USB.Init();
            // The configuration is loaded before rdo_RadomJet takes its text from ActiveName and
            // before the language is applied.
            Load_Config("Config");
            rdo_RadomJet.Text = ActiveName;
            Change_language();

            // The POD settings come from podconfig.pod in the application folder and are kept in
            // _PODConfig.
            _PODConfig = PODProccess.Models.PODConfigModel.Load(Application.StartupPath + "\\podconfig.pod");

            //窗体的图标
            string IconPath = Application.StartupPath + "\\Label\\icon.ico";
            // The icon is optional; if the file is missing, the form keeps its default icon.
            if (System.IO.File.Exists(IconPath))
            {
                System.Drawing.Icon pnIcon = new System.Drawing.Icon(IconPath);
                this.Icon = pnIcon;
            }

            // When login is not enabled, the log-out button is hidden; anyone manages the users
            // then (as anyone edits templates), which is how the first accounts are made.
            if (Properties.Settings.Default.isLogin)
            {
                // With login enabled, the controls are shown for the current ShareValues.Group,
                // the template list is loaded and the login time is recorded as text.
                ShowControl(Printer.Controller.Common.ShareValues.Group);
                Printer.Controller.Common.DefaultTemplate.template.LoadTemplate();
                TimeLogin = DateTime.Now.ToString();
            }
            else
            {
                this.btn_Login_.Visible = false;
            }

            // This restores the printed-page counter from the previous run. If the file is
            // missing, _PrintedPageIndex keeps its current value.
            var fileSnoPath = Application.StartupPath+ "\\lastcounter.dat";
            if (System.IO.File.Exists(fileSnoPath))
            {
                // Int32.TryParse accepts surrounding whitespace, so "57" with a trailing newline
                // gives 57. "0" or "-3" are raised to 1. Text that cannot be parsed, such as
                // "abc", makes TryParse return false, and the else branch sets the counter to 1.
                if (Int32.TryParse(System.IO.File.ReadAllText(fileSnoPath), out _PrintedPageIndex))
                {
                    if (_PrintedPageIndex < 1)
                    {
                        _PrintedPageIndex = 1;
                    }
                }
                else
                {
                    _PrintedPageIndex = 1;
                }
            }
        }
        /// <summary>
        /// When checked, this sets the I-beam cursor and unchecks the other tools, whose handlers
        /// run as each one changes. It highlights only itself and clears the shape buttons'
        /// highlight.
        /// </summary>
        private void btnI_Text_Click(object sender, EventArgs e)
        {
            if (btnI_Text_.Checked)
            {
                picBox_Template.Cursor = Cursors.IBeam;
                btnI_Barcode_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_Picture_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_ShiftCode_.Checked = false;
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
                btnI_Text_.BackColor = Color.LightGray;
            }
            else if (btnI_DataField_.Checked || btnI_Serial_.Checked || btnI_ShiftCode_.Checked || btnI_Picture_.Checked|| btn_POD_.Checked ||
                btnI_ShapesLine_.Checked || btnI_ShapesRectangle_.Checked || btnI_ShapesSquare_.Checked || btnI_ShapesOval_.Checked || btnI_ShapesCycle_.Checked)
            {
                btnI_Text_.BackColor = Color.Transparent;
            }
            else
            {
                // No listed tool is active, so the canvas returns to the default cursor.
                picBox_Template.Cursor = Cursors.Default;
                btnI_Text_.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Mirrors btnI_Text_Click, but uses the form's imageCursor. The cursor is set before the
        /// other tools are unchecked, and their handlers see this button already checked, so they
        /// leave the cursor alone.
        /// </summary>
        private void btnI_Picture_Click(object sender, EventArgs e)
        {
            if (btnI_Picture_.Checked)
            {
                picBox_Template.Cursor = this.imageCursor;
                btnI_Barcode_.Checked = false;
                btnI_Serial_.Checked = false;
                btnI_Text_.Checked = false;
                btnI_DataField_.Checked = false;
                btnI_ShiftCode_.Checked = false;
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
                btnI_Picture_.BackColor = Color.LightGray;
            }
            else if (btnI_DataField_.Checked || btnI_Serial_.Checked || btnI_ShiftCode_.Checked || btnI_Text_.Checked || btn_POD_.Checked
                || btnI_ShapesLine_.Checked || btnI_ShapesRectangle_.Checked || btnI_ShapesSquare_.Checked || btnI_ShapesOval_.Checked || btnI_ShapesCycle_.Checked)
            {
                btnI_Picture_.BackColor = Color.Transparent;
            }
            else
            {
                // No tool in the list is checked, so the default cursor and an unhighlighted
                // button are restored.
                picBox_Template.Cursor = Cursors.Default;
                btnI_Picture_.BackColor = Color.Transparent;
            }
        }
        #endregion
    }

}
