namespace Printer.Controller
{
    partial class Frm_Main
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.pnl_File = new System.Windows.Forms.Panel();
            this.lbl_DrawingTools = new System.Windows.Forms.Label();
            this.pnl_Clipboard = new System.Windows.Forms.Panel();
            this.lbl_Clipboard = new System.Windows.Forms.Label();
            this.pnl_Drawing = new System.Windows.Forms.Panel();
            this.lbl_File = new System.Windows.Forms.Label();
            this.table_Header = new System.Windows.Forms.TableLayoutPanel();
            this.btn_POD_ = new System.Windows.Forms.CheckBox();
            this.btnI_New_ = new System.Windows.Forms.Button();
            this.btnI_Picture_ = new System.Windows.Forms.CheckBox();
            this.btnI_Edit_ = new System.Windows.Forms.Button();
            this.btnI_ShiftCode_ = new System.Windows.Forms.CheckBox();
            this.btnI_Open_ = new System.Windows.Forms.Button();
            this.btnI_Serial_ = new System.Windows.Forms.CheckBox();
            this.btnI_Save_ = new System.Windows.Forms.Button();
            this.btnI_DataField_ = new System.Windows.Forms.CheckBox();
            this.btnI_Export_ = new System.Windows.Forms.Button();
            this.btnI_Delete_ = new System.Windows.Forms.Button();
            this.btnI_Cut_ = new System.Windows.Forms.Button();
            this.btnI_Copy_ = new System.Windows.Forms.Button();
            this.btnI_Text_ = new System.Windows.Forms.CheckBox();
            this.btnI_Paste_ = new System.Windows.Forms.Button();
            this.table_Drawing = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Shape = new System.Windows.Forms.Label();
            this.btnI_ShapesLine_ = new System.Windows.Forms.CheckBox();
            this.btnI_ShapesOval_ = new System.Windows.Forms.CheckBox();
            this.btnI_ShapesRectangle_ = new System.Windows.Forms.CheckBox();
            this.btnI_ShapesSquare_ = new System.Windows.Forms.CheckBox();
            this.btnI_ShapesCycle_ = new System.Windows.Forms.CheckBox();
            this.btnI_Barcode_ = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lb_zoom = new System.Windows.Forms.Label();
            this.btn_ZoomOut = new System.Windows.Forms.Button();
            this.btn_ZoomIn = new System.Windows.Forms.Button();
            this.lb_zoomvalue = new System.Windows.Forms.Label();
            this.lb_x = new System.Windows.Forms.Label();
            this.txtS_X = new System.Windows.Forms.NumericUpDown();
            this.txtS_A = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_y = new System.Windows.Forms.Label();
            this.txtS_Y = new System.Windows.Forms.NumericUpDown();
            this.lb_h = new System.Windows.Forms.Label();
            this.txtS_H = new System.Windows.Forms.NumericUpDown();
            this.lb_w = new System.Windows.Forms.Label();
            this.txtS_W = new System.Windows.Forms.NumericUpDown();
            this.pnl_BodyDesign = new System.Windows.Forms.Panel();
            this.ruler_Vertical = new JalsaVex.Controls.RulerControl();
            this.ruler_Horizontal = new JalsaVex.Controls.RulerControl();
            this.panelEX_Drawing = new System.Windows.Forms.Panel();
            this.picBox_Template = new ShapesEditorDll.Canvas();
            this.ctextMenu_RightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rightMenu_Gridlines = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Left = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gb_Controls = new System.Windows.Forms.GroupBox();
            this.pnl_btnPrint = new System.Windows.Forms.Panel();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Pause = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupPOD = new System.Windows.Forms.GroupBox();
            this.btnDebugUSBDATA = new System.Windows.Forms.Button();
            this.txtTextValue = new System.Windows.Forms.Label();
            this.txtBarcodeValue = new System.Windows.Forms.TextBox();
            this.lbPODInvalid = new System.Windows.Forms.Label();
            this.lbPODPage = new System.Windows.Forms.Label();
            this.lbPODStatus = new System.Windows.Forms.Label();
            this.btnConfigPOD = new System.Windows.Forms.Button();
            this.pnl_Clean = new System.Windows.Forms.Panel();
            this.cb_NoRepeatData = new System.Windows.Forms.CheckBox();
            this.btn_CheckNozzle = new System.Windows.Forms.Button();
            this.rdo_RadomJet = new System.Windows.Forms.GroupBox();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.lb_InkLevelValue = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lbl_TotalPageValue = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lbl_PageValue = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lbl_SpeedValue = new System.Windows.Forms.Label();
            this.lbl_Speed_ = new System.Windows.Forms.Label();
            this.lbl_Page = new System.Windows.Forms.Label();
            this.lb_InkLevel = new System.Windows.Forms.Label();
            this.num_endpage = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_Startpage = new System.Windows.Forms.Label();
            this.num_startpage = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_Endpage = new System.Windows.Forms.Label();
            this.gb_Files = new System.Windows.Forms.GroupBox();
            this.ptb_ImagePrinting = new System.Windows.Forms.PictureBox();
            this.lstView_Files = new System.Windows.Forms.ListView();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.chk_AutoJet = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.nud_TimeIMP = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_TempOdd = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lbl_RandomJet = new System.Windows.Forms.Label();
            this.lbl_Distance = new System.Windows.Forms.Label();
            this.btn_SaveSetting = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Chanel = new System.Windows.Forms.Label();
            this.chk_ODD = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdo_SwitchNozzle_Yes = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.nud_AutoSwitchNozzle = new JalsaVex.Controls.UOMNumericUpDown();
            this.chk_EVEN = new System.Windows.Forms.CheckBox();
            this.rdo_SwitchZozzle_No = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lbl_SwitchNozzle = new System.Windows.Forms.Label();
            this.nud_Distance = new JalsaVex.Controls.UOMNumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rbt_Sensor = new System.Windows.Forms.RadioButton();
            this.rbt_FSpace = new System.Windows.Forms.RadioButton();
            this.lbl_SpaceSensor = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.rdo_Slow = new System.Windows.Forms.RadioButton();
            this.rdo_Fast = new System.Windows.Forms.RadioButton();
            this.rdo_Real = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_MaxSpeed = new System.Windows.Forms.TextBox();
            this.lbl_MaxSpeed = new System.Windows.Forms.Label();
            this.nud_Speed = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_Speed = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdo_NoEncoder = new System.Windows.Forms.RadioButton();
            this.lbl_Encode = new System.Windows.Forms.Label();
            this.rdo_Encoder = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rdo_Level = new System.Windows.Forms.RadioButton();
            this.rdo_Immediate = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Before = new System.Windows.Forms.Label();
            this.nud_Before = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_After = new System.Windows.Forms.Label();
            this.nud_After = new JalsaVex.Controls.UOMNumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.rbt_External = new System.Windows.Forms.RadioButton();
            this.rbt_Internal = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_RepeatSensorTimes = new System.Windows.Forms.Label();
            this.num_repeatSensorTimes = new JalsaVex.Controls.UOMNumericUpDown();
            this.nud_FixLength = new JalsaVex.Controls.UOMNumericUpDown();
            this.lb_repeatSensorFixedLength = new System.Windows.Forms.Label();
            this.num_repeatSensorLength = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_FixLength = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Direction = new System.Windows.Forms.Label();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.cbb_Direction = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nud_Drops = new JalsaVex.Controls.UOMNumericUpDown();
            this.lbl_PPI = new System.Windows.Forms.Label();
            this.cbx_PPI = new System.Windows.Forms.ComboBox();
            this.cbx_Units = new System.Windows.Forms.ComboBox();
            this.lbl_Drops = new System.Windows.Forms.Label();
            this.lbl_Units = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_Parameter = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.lbl_status1 = new System.Windows.Forms.Label();
            this.bw_ConvertImage = new System.ComponentModel.BackgroundWorker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mtTabI_Home_ = new System.Windows.Forms.TabPage();
            this.mtTabI_Control_ = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Login_ = new System.Windows.Forms.Button();
            this.btn_Close_Main = new System.Windows.Forms.Button();
            this.btnUserManage_ = new System.Windows.Forms.Button();
            this.btn_About_ = new System.Windows.Forms.Button();
            this.Tool_ = new System.Windows.Forms.Button();
            this.btn_MLG = new System.Windows.Forms.Button();
            this.pnl_Header.SuspendLayout();
            this.pnl_File.SuspendLayout();
            this.pnl_Clipboard.SuspendLayout();
            this.pnl_Drawing.SuspendLayout();
            this.table_Header.SuspendLayout();
            this.table_Drawing.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_W)).BeginInit();
            this.pnl_BodyDesign.SuspendLayout();
            this.panelEX_Drawing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Template)).BeginInit();
            this.ctextMenu_RightClick.SuspendLayout();
            this.pnl_Left.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gb_Controls.SuspendLayout();
            this.pnl_btnPrint.SuspendLayout();
            this.groupPOD.SuspendLayout();
            this.pnl_Clean.SuspendLayout();
            this.rdo_RadomJet.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_endpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_startpage)).BeginInit();
            this.gb_Files.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptb_ImagePrinting)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TimeIMP)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AutoSwitchNozzle)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Distance)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Speed)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Before)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_After)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatSensorTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FixLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatSensorLength)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Drops)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.mtTabI_Home_.SuspendLayout();
            this.mtTabI_Control_.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.pnl_Header.Controls.Add(this.pnl_File);
            this.pnl_Header.Controls.Add(this.pnl_Clipboard);
            this.pnl_Header.Controls.Add(this.pnl_Drawing);
            this.pnl_Header.Controls.Add(this.table_Header);
            this.pnl_Header.ForeColor = System.Drawing.Color.Black;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1273, 114);
            this.pnl_Header.TabIndex = 23;
            // 
            // pnl_File
            // 
            this.pnl_File.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.pnl_File.Controls.Add(this.lbl_DrawingTools);
            this.pnl_File.ForeColor = System.Drawing.Color.Black;
            this.pnl_File.Location = new System.Drawing.Point(596, 89);
            this.pnl_File.Name = "pnl_File";
            this.pnl_File.Size = new System.Drawing.Size(677, 22);
            this.pnl_File.TabIndex = 3;
            // 
            // lbl_DrawingTools
            // 
            this.lbl_DrawingTools.AutoSize = true;
            this.lbl_DrawingTools.BackColor = System.Drawing.Color.White;
            this.lbl_DrawingTools.Font = new System.Drawing.Font("Arial", 14F);
            this.lbl_DrawingTools.ForeColor = System.Drawing.Color.Black;
            this.lbl_DrawingTools.Location = new System.Drawing.Point(3, 0);
            this.lbl_DrawingTools.Name = "lbl_DrawingTools";
            this.lbl_DrawingTools.Size = new System.Drawing.Size(124, 22);
            this.lbl_DrawingTools.TabIndex = 0;
            this.lbl_DrawingTools.Text = "DrawingTools";
            // 
            // pnl_Clipboard
            // 
            this.pnl_Clipboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.pnl_Clipboard.Controls.Add(this.lbl_Clipboard);
            this.pnl_Clipboard.ForeColor = System.Drawing.Color.Black;
            this.pnl_Clipboard.Location = new System.Drawing.Point(332, 89);
            this.pnl_Clipboard.Name = "pnl_Clipboard";
            this.pnl_Clipboard.Size = new System.Drawing.Size(262, 22);
            this.pnl_Clipboard.TabIndex = 2;
            // 
            // lbl_Clipboard
            // 
            this.lbl_Clipboard.AutoSize = true;
            this.lbl_Clipboard.BackColor = System.Drawing.Color.White;
            this.lbl_Clipboard.Font = new System.Drawing.Font("Arial", 14F);
            this.lbl_Clipboard.ForeColor = System.Drawing.Color.Black;
            this.lbl_Clipboard.Location = new System.Drawing.Point(3, 0);
            this.lbl_Clipboard.Name = "lbl_Clipboard";
            this.lbl_Clipboard.Size = new System.Drawing.Size(92, 22);
            this.lbl_Clipboard.TabIndex = 0;
            this.lbl_Clipboard.Text = "Clipboard";
            // 
            // pnl_Drawing
            // 
            this.pnl_Drawing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.pnl_Drawing.Controls.Add(this.lbl_File);
            this.pnl_Drawing.ForeColor = System.Drawing.Color.Black;
            this.pnl_Drawing.Location = new System.Drawing.Point(0, 89);
            this.pnl_Drawing.Name = "pnl_Drawing";
            this.pnl_Drawing.Size = new System.Drawing.Size(330, 22);
            this.pnl_Drawing.TabIndex = 1;
            // 
            // lbl_File
            // 
            this.lbl_File.AutoSize = true;
            this.lbl_File.BackColor = System.Drawing.Color.White;
            this.lbl_File.Font = new System.Drawing.Font("Arial", 14F);
            this.lbl_File.ForeColor = System.Drawing.Color.Black;
            this.lbl_File.Location = new System.Drawing.Point(3, 0);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Size = new System.Drawing.Size(41, 22);
            this.lbl_File.TabIndex = 0;
            this.lbl_File.Text = "File";
            // 
            // table_Header
            // 
            this.table_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.table_Header.ColumnCount = 17;
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_Header.Controls.Add(this.btn_POD_, 16, 0);
            this.table_Header.Controls.Add(this.btnI_New_, 0, 0);
            this.table_Header.Controls.Add(this.btnI_Picture_, 15, 0);
            this.table_Header.Controls.Add(this.btnI_Edit_, 1, 0);
            this.table_Header.Controls.Add(this.btnI_ShiftCode_, 14, 0);
            this.table_Header.Controls.Add(this.btnI_Open_, 2, 0);
            this.table_Header.Controls.Add(this.btnI_Serial_, 13, 0);
            this.table_Header.Controls.Add(this.btnI_Save_, 3, 0);
            this.table_Header.Controls.Add(this.btnI_DataField_, 12, 0);
            this.table_Header.Controls.Add(this.btnI_Export_, 4, 0);
            this.table_Header.Controls.Add(this.btnI_Delete_, 5, 0);
            this.table_Header.Controls.Add(this.btnI_Cut_, 6, 0);
            this.table_Header.Controls.Add(this.btnI_Copy_, 7, 0);
            this.table_Header.Controls.Add(this.btnI_Text_, 10, 0);
            this.table_Header.Controls.Add(this.btnI_Paste_, 8, 0);
            this.table_Header.Controls.Add(this.table_Drawing, 9, 0);
            this.table_Header.Controls.Add(this.btnI_Barcode_, 11, 0);
            this.table_Header.ForeColor = System.Drawing.Color.Black;
            this.table_Header.Location = new System.Drawing.Point(0, 0);
            this.table_Header.Name = "table_Header";
            this.table_Header.RowCount = 1;
            this.table_Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_Header.Size = new System.Drawing.Size(1268, 87);
            this.table_Header.TabIndex = 0;
            // 
            // btn_POD_
            // 
            this.btn_POD_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_POD_.BackColor = System.Drawing.Color.White;
            this.btn_POD_.FlatAppearance.BorderSize = 0;
            this.btn_POD_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_POD_.ForeColor = System.Drawing.Color.Black;
            this.btn_POD_.Image = ((System.Drawing.Image)(resources.GetObject("btn_POD_.Image")));
            this.btn_POD_.Location = new System.Drawing.Point(1176, 3);
            this.btn_POD_.Name = "btn_POD_";
            this.btn_POD_.Size = new System.Drawing.Size(60, 80);
            this.btn_POD_.TabIndex = 24;
            this.btn_POD_.UseVisualStyleBackColor = false;
            // 
            // btnI_New_
            // 
            this.btnI_New_.BackColor = System.Drawing.Color.White;
            this.btnI_New_.FlatAppearance.BorderSize = 0;
            this.btnI_New_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_New_.ForeColor = System.Drawing.Color.Black;
            this.btnI_New_.Image = global::Printer.Controller.Properties.Resources.new_2;
            this.btnI_New_.Location = new System.Drawing.Point(3, 3);
            this.btnI_New_.Name = "btnI_New_";
            this.btnI_New_.Size = new System.Drawing.Size(60, 80);
            this.btnI_New_.TabIndex = 8;
            this.btnI_New_.UseVisualStyleBackColor = false;
            // 
            // btnI_Picture_
            // 
            this.btnI_Picture_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_Picture_.BackColor = System.Drawing.Color.White;
            this.btnI_Picture_.FlatAppearance.BorderSize = 0;
            this.btnI_Picture_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Picture_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Picture_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Picture_.Image")));
            this.btnI_Picture_.Location = new System.Drawing.Point(1101, 3);
            this.btnI_Picture_.Name = "btnI_Picture_";
            this.btnI_Picture_.Size = new System.Drawing.Size(69, 80);
            this.btnI_Picture_.TabIndex = 23;
            this.btnI_Picture_.UseVisualStyleBackColor = false;
            // 
            // btnI_Edit_
            // 
            this.btnI_Edit_.BackColor = System.Drawing.Color.White;
            this.btnI_Edit_.FlatAppearance.BorderSize = 0;
            this.btnI_Edit_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Edit_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Edit_.Image = global::Printer.Controller.Properties.Resources.edit_2;
            this.btnI_Edit_.Location = new System.Drawing.Point(69, 3);
            this.btnI_Edit_.Name = "btnI_Edit_";
            this.btnI_Edit_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Edit_.TabIndex = 9;
            this.btnI_Edit_.UseVisualStyleBackColor = false;
            // 
            // btnI_ShiftCode_
            // 
            this.btnI_ShiftCode_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShiftCode_.BackColor = System.Drawing.Color.White;
            this.btnI_ShiftCode_.FlatAppearance.BorderSize = 0;
            this.btnI_ShiftCode_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShiftCode_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShiftCode_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_ShiftCode_.Image")));
            this.btnI_ShiftCode_.Location = new System.Drawing.Point(1035, 3);
            this.btnI_ShiftCode_.Name = "btnI_ShiftCode_";
            this.btnI_ShiftCode_.Size = new System.Drawing.Size(60, 80);
            this.btnI_ShiftCode_.TabIndex = 22;
            this.btnI_ShiftCode_.UseVisualStyleBackColor = false;
            // 
            // btnI_Open_
            // 
            this.btnI_Open_.BackColor = System.Drawing.Color.White;
            this.btnI_Open_.FlatAppearance.BorderSize = 0;
            this.btnI_Open_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Open_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Open_.Image = global::Printer.Controller.Properties.Resources.Open64x64;
            this.btnI_Open_.Location = new System.Drawing.Point(135, 3);
            this.btnI_Open_.Name = "btnI_Open_";
            this.btnI_Open_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Open_.TabIndex = 10;
            this.btnI_Open_.UseVisualStyleBackColor = false;
            // 
            // btnI_Serial_
            // 
            this.btnI_Serial_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_Serial_.BackColor = System.Drawing.Color.White;
            this.btnI_Serial_.FlatAppearance.BorderSize = 0;
            this.btnI_Serial_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Serial_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Serial_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Serial_.Image")));
            this.btnI_Serial_.Location = new System.Drawing.Point(950, 3);
            this.btnI_Serial_.Name = "btnI_Serial_";
            this.btnI_Serial_.Size = new System.Drawing.Size(79, 80);
            this.btnI_Serial_.TabIndex = 21;
            this.btnI_Serial_.UseVisualStyleBackColor = false;
            // 
            // btnI_Save_
            // 
            this.btnI_Save_.BackColor = System.Drawing.Color.White;
            this.btnI_Save_.FlatAppearance.BorderSize = 0;
            this.btnI_Save_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Save_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Save_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Save_.Image")));
            this.btnI_Save_.Location = new System.Drawing.Point(201, 3);
            this.btnI_Save_.Name = "btnI_Save_";
            this.btnI_Save_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Save_.TabIndex = 11;
            this.btnI_Save_.UseVisualStyleBackColor = false;
            // 
            // btnI_DataField_
            // 
            this.btnI_DataField_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_DataField_.BackColor = System.Drawing.Color.White;
            this.btnI_DataField_.FlatAppearance.BorderSize = 0;
            this.btnI_DataField_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_DataField_.ForeColor = System.Drawing.Color.Black;
            this.btnI_DataField_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_DataField_.Image")));
            this.btnI_DataField_.Location = new System.Drawing.Point(884, 3);
            this.btnI_DataField_.Name = "btnI_DataField_";
            this.btnI_DataField_.Size = new System.Drawing.Size(60, 80);
            this.btnI_DataField_.TabIndex = 20;
            this.btnI_DataField_.UseVisualStyleBackColor = false;
            // 
            // btnI_Export_
            // 
            this.btnI_Export_.BackColor = System.Drawing.Color.White;
            this.btnI_Export_.FlatAppearance.BorderSize = 0;
            this.btnI_Export_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Export_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Export_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Export_.Image")));
            this.btnI_Export_.Location = new System.Drawing.Point(267, 3);
            this.btnI_Export_.Name = "btnI_Export_";
            this.btnI_Export_.Size = new System.Drawing.Size(69, 80);
            this.btnI_Export_.TabIndex = 12;
            this.btnI_Export_.UseVisualStyleBackColor = false;
            // 
            // btnI_Delete_
            // 
            this.btnI_Delete_.BackColor = System.Drawing.Color.White;
            this.btnI_Delete_.FlatAppearance.BorderSize = 0;
            this.btnI_Delete_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Delete_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Delete_.Image = global::Printer.Controller.Properties.Resources.delete32x32;
            this.btnI_Delete_.Location = new System.Drawing.Point(342, 3);
            this.btnI_Delete_.Name = "btnI_Delete_";
            this.btnI_Delete_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Delete_.TabIndex = 13;
            this.btnI_Delete_.UseVisualStyleBackColor = false;
            // 
            // btnI_Cut_
            // 
            this.btnI_Cut_.BackColor = System.Drawing.Color.White;
            this.btnI_Cut_.FlatAppearance.BorderSize = 0;
            this.btnI_Cut_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Cut_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Cut_.Image = global::Printer.Controller.Properties.Resources.cut32x32;
            this.btnI_Cut_.Location = new System.Drawing.Point(408, 3);
            this.btnI_Cut_.Name = "btnI_Cut_";
            this.btnI_Cut_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Cut_.TabIndex = 14;
            this.btnI_Cut_.UseVisualStyleBackColor = false;
            // 
            // btnI_Copy_
            // 
            this.btnI_Copy_.BackColor = System.Drawing.Color.White;
            this.btnI_Copy_.FlatAppearance.BorderSize = 0;
            this.btnI_Copy_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Copy_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Copy_.Image = global::Printer.Controller.Properties.Resources.copy32x32;
            this.btnI_Copy_.Location = new System.Drawing.Point(474, 3);
            this.btnI_Copy_.Name = "btnI_Copy_";
            this.btnI_Copy_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Copy_.TabIndex = 15;
            this.btnI_Copy_.UseVisualStyleBackColor = false;
            // 
            // btnI_Text_
            // 
            this.btnI_Text_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_Text_.BackColor = System.Drawing.Color.White;
            this.btnI_Text_.FlatAppearance.BorderSize = 0;
            this.btnI_Text_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Text_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Text_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Text_.Image")));
            this.btnI_Text_.Location = new System.Drawing.Point(752, 3);
            this.btnI_Text_.Name = "btnI_Text_";
            this.btnI_Text_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Text_.TabIndex = 18;
            this.btnI_Text_.UseVisualStyleBackColor = false;
            // 
            // btnI_Paste_
            // 
            this.btnI_Paste_.BackColor = System.Drawing.Color.White;
            this.btnI_Paste_.FlatAppearance.BorderSize = 0;
            this.btnI_Paste_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Paste_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Paste_.Image = global::Printer.Controller.Properties.Resources.paste32x32;
            this.btnI_Paste_.Location = new System.Drawing.Point(540, 3);
            this.btnI_Paste_.Name = "btnI_Paste_";
            this.btnI_Paste_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Paste_.TabIndex = 16;
            this.btnI_Paste_.UseVisualStyleBackColor = false;
            // 
            // table_Drawing
            // 
            this.table_Drawing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.table_Drawing.ColumnCount = 3;
            this.table_Drawing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Drawing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Drawing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table_Drawing.Controls.Add(this.lbl_Shape, 1, 1);
            this.table_Drawing.Controls.Add(this.btnI_ShapesLine_, 0, 0);
            this.table_Drawing.Controls.Add(this.btnI_ShapesOval_, 2, 1);
            this.table_Drawing.Controls.Add(this.btnI_ShapesRectangle_, 1, 0);
            this.table_Drawing.Controls.Add(this.btnI_ShapesSquare_, 2, 0);
            this.table_Drawing.Controls.Add(this.btnI_ShapesCycle_, 0, 1);
            this.table_Drawing.ForeColor = System.Drawing.Color.Black;
            this.table_Drawing.Location = new System.Drawing.Point(606, 3);
            this.table_Drawing.Name = "table_Drawing";
            this.table_Drawing.RowCount = 2;
            this.table_Drawing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_Drawing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_Drawing.Size = new System.Drawing.Size(140, 80);
            this.table_Drawing.TabIndex = 17;
            // 
            // lbl_Shape
            // 
            this.lbl_Shape.AutoSize = true;
            this.lbl_Shape.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Shape.Font = new System.Drawing.Font("Arial", 8F);
            this.lbl_Shape.ForeColor = System.Drawing.Color.Black;
            this.lbl_Shape.Location = new System.Drawing.Point(50, 40);
            this.lbl_Shape.Name = "lbl_Shape";
            this.lbl_Shape.Size = new System.Drawing.Size(38, 14);
            this.lbl_Shape.TabIndex = 1;
            this.lbl_Shape.Text = "Shape";
            // 
            // btnI_ShapesLine_
            // 
            this.btnI_ShapesLine_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShapesLine_.BackColor = System.Drawing.Color.White;
            this.btnI_ShapesLine_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShapesLine_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShapesLine_.Image = global::Printer.Controller.Properties.Resources.if_button_shape_line_352900;
            this.btnI_ShapesLine_.Location = new System.Drawing.Point(3, 3);
            this.btnI_ShapesLine_.Name = "btnI_ShapesLine_";
            this.btnI_ShapesLine_.Size = new System.Drawing.Size(41, 34);
            this.btnI_ShapesLine_.TabIndex = 19;
            this.btnI_ShapesLine_.UseVisualStyleBackColor = false;
            // 
            // btnI_ShapesOval_
            // 
            this.btnI_ShapesOval_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShapesOval_.BackColor = System.Drawing.Color.White;
            this.btnI_ShapesOval_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShapesOval_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShapesOval_.Image = global::Printer.Controller.Properties.Resources.Oval;
            this.btnI_ShapesOval_.Location = new System.Drawing.Point(97, 43);
            this.btnI_ShapesOval_.Name = "btnI_ShapesOval_";
            this.btnI_ShapesOval_.Size = new System.Drawing.Size(41, 34);
            this.btnI_ShapesOval_.TabIndex = 23;
            this.btnI_ShapesOval_.UseVisualStyleBackColor = false;
            // 
            // btnI_ShapesRectangle_
            // 
            this.btnI_ShapesRectangle_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShapesRectangle_.BackColor = System.Drawing.Color.White;
            this.btnI_ShapesRectangle_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShapesRectangle_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShapesRectangle_.Image = global::Printer.Controller.Properties.Resources.Rec1;
            this.btnI_ShapesRectangle_.Location = new System.Drawing.Point(50, 3);
            this.btnI_ShapesRectangle_.Name = "btnI_ShapesRectangle_";
            this.btnI_ShapesRectangle_.Size = new System.Drawing.Size(41, 34);
            this.btnI_ShapesRectangle_.TabIndex = 20;
            this.btnI_ShapesRectangle_.UseVisualStyleBackColor = false;
            // 
            // btnI_ShapesSquare_
            // 
            this.btnI_ShapesSquare_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShapesSquare_.BackColor = System.Drawing.Color.White;
            this.btnI_ShapesSquare_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShapesSquare_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShapesSquare_.Image = global::Printer.Controller.Properties.Resources.Rec;
            this.btnI_ShapesSquare_.Location = new System.Drawing.Point(97, 3);
            this.btnI_ShapesSquare_.Name = "btnI_ShapesSquare_";
            this.btnI_ShapesSquare_.Size = new System.Drawing.Size(41, 34);
            this.btnI_ShapesSquare_.TabIndex = 21;
            this.btnI_ShapesSquare_.UseVisualStyleBackColor = false;
            // 
            // btnI_ShapesCycle_
            // 
            this.btnI_ShapesCycle_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_ShapesCycle_.BackColor = System.Drawing.Color.White;
            this.btnI_ShapesCycle_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_ShapesCycle_.ForeColor = System.Drawing.Color.Black;
            this.btnI_ShapesCycle_.Image = global::Printer.Controller.Properties.Resources.Cycle;
            this.btnI_ShapesCycle_.Location = new System.Drawing.Point(3, 43);
            this.btnI_ShapesCycle_.Name = "btnI_ShapesCycle_";
            this.btnI_ShapesCycle_.Size = new System.Drawing.Size(41, 34);
            this.btnI_ShapesCycle_.TabIndex = 22;
            this.btnI_ShapesCycle_.UseVisualStyleBackColor = false;
            // 
            // btnI_Barcode_
            // 
            this.btnI_Barcode_.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnI_Barcode_.BackColor = System.Drawing.Color.White;
            this.btnI_Barcode_.FlatAppearance.BorderSize = 0;
            this.btnI_Barcode_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnI_Barcode_.ForeColor = System.Drawing.Color.Black;
            this.btnI_Barcode_.Image = ((System.Drawing.Image)(resources.GetObject("btnI_Barcode_.Image")));
            this.btnI_Barcode_.Location = new System.Drawing.Point(818, 3);
            this.btnI_Barcode_.Name = "btnI_Barcode_";
            this.btnI_Barcode_.Size = new System.Drawing.Size(60, 80);
            this.btnI_Barcode_.TabIndex = 19;
            this.btnI_Barcode_.UseVisualStyleBackColor = false;
            this.btnI_Barcode_.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel1.Controls.Add(this.panel17);
            this.panel1.Controls.Add(this.lb_x);
            this.panel1.Controls.Add(this.txtS_X);
            this.panel1.Controls.Add(this.txtS_A);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lb_y);
            this.panel1.Controls.Add(this.txtS_Y);
            this.panel1.Controls.Add(this.lb_h);
            this.panel1.Controls.Add(this.txtS_H);
            this.panel1.Controls.Add(this.lb_w);
            this.panel1.Controls.Add(this.txtS_W);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(3, 629);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1266, 87);
            this.panel1.TabIndex = 22;
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel17.Controls.Add(this.lb_zoom);
            this.panel17.Controls.Add(this.btn_ZoomOut);
            this.panel17.Controls.Add(this.btn_ZoomIn);
            this.panel17.Controls.Add(this.lb_zoomvalue);
            this.panel17.Location = new System.Drawing.Point(1054, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(211, 81);
            this.panel17.TabIndex = 26;
            // 
            // lb_zoom
            // 
            this.lb_zoom.BackColor = System.Drawing.Color.Transparent;
            this.lb_zoom.Font = new System.Drawing.Font("Arial", 14F);
            this.lb_zoom.ForeColor = System.Drawing.Color.Black;
            this.lb_zoom.Location = new System.Drawing.Point(79, 14);
            this.lb_zoom.Name = "lb_zoom";
            this.lb_zoom.Size = new System.Drawing.Size(111, 22);
            this.lb_zoom.TabIndex = 23;
            this.lb_zoom.Text = "Zoom";
            // 
            // btn_ZoomOut
            // 
            this.btn_ZoomOut.FlatAppearance.BorderSize = 0;
            this.btn_ZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btn_ZoomOut.Image")));
            this.btn_ZoomOut.Location = new System.Drawing.Point(152, 44);
            this.btn_ZoomOut.Name = "btn_ZoomOut";
            this.btn_ZoomOut.Size = new System.Drawing.Size(33, 28);
            this.btn_ZoomOut.TabIndex = 25;
            this.btn_ZoomOut.UseVisualStyleBackColor = true;
            // 
            // btn_ZoomIn
            // 
            this.btn_ZoomIn.FlatAppearance.BorderSize = 0;
            this.btn_ZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btn_ZoomIn.Image")));
            this.btn_ZoomIn.Location = new System.Drawing.Point(33, 44);
            this.btn_ZoomIn.Name = "btn_ZoomIn";
            this.btn_ZoomIn.Size = new System.Drawing.Size(33, 28);
            this.btn_ZoomIn.TabIndex = 24;
            this.btn_ZoomIn.UseVisualStyleBackColor = true;
            // 
            // lb_zoomvalue
            // 
            this.lb_zoomvalue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lb_zoomvalue.AutoSize = true;
            this.lb_zoomvalue.BackColor = System.Drawing.Color.White;
            this.lb_zoomvalue.Font = new System.Drawing.Font("Arial", 14F);
            this.lb_zoomvalue.ForeColor = System.Drawing.Color.Black;
            this.lb_zoomvalue.Location = new System.Drawing.Point(79, 47);
            this.lb_zoomvalue.Name = "lb_zoomvalue";
            this.lb_zoomvalue.Size = new System.Drawing.Size(60, 22);
            this.lb_zoomvalue.TabIndex = 23;
            this.lb_zoomvalue.Text = "400%";
            // 
            // lb_x
            // 
            this.lb_x.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_x.BackColor = System.Drawing.Color.Transparent;
            this.lb_x.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_x.ForeColor = System.Drawing.Color.Black;
            this.lb_x.Location = new System.Drawing.Point(44, 22);
            this.lb_x.Name = "lb_x";
            this.lb_x.Size = new System.Drawing.Size(87, 23);
            this.lb_x.TabIndex = 14;
            this.lb_x.Text = "X(px):";
            // 
            // txtS_X
            // 
            this.txtS_X.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtS_X.BackColor = System.Drawing.Color.White;
            this.txtS_X.DecimalPlaces = 2;
            this.txtS_X.Enabled = false;
            this.txtS_X.Font = new System.Drawing.Font("Arial", 14F);
            this.txtS_X.ForeColor = System.Drawing.Color.Black;
            this.txtS_X.Location = new System.Drawing.Point(48, 48);
            this.txtS_X.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtS_X.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.txtS_X.Name = "txtS_X";
            this.txtS_X.Size = new System.Drawing.Size(119, 29);
            this.txtS_X.TabIndex = 22;
            // 
            // txtS_A
            // 
            this.txtS_A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtS_A.BackColor = System.Drawing.Color.White;
            this.txtS_A.Enabled = false;
            this.txtS_A.Font = new System.Drawing.Font("Arial", 14F);
            this.txtS_A.ForeColor = System.Drawing.Color.Black;
            this.txtS_A.Location = new System.Drawing.Point(881, 48);
            this.txtS_A.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtS_A.Name = "txtS_A";
            this.txtS_A.Size = new System.Drawing.Size(119, 29);
            this.txtS_A.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(877, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 23);
            this.label13.TabIndex = 20;
            this.label13.Text = "Angle(degree):";
            // 
            // lb_y
            // 
            this.lb_y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_y.BackColor = System.Drawing.Color.Transparent;
            this.lb_y.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_y.ForeColor = System.Drawing.Color.Black;
            this.lb_y.Location = new System.Drawing.Point(246, 22);
            this.lb_y.Name = "lb_y";
            this.lb_y.Size = new System.Drawing.Size(87, 23);
            this.lb_y.TabIndex = 16;
            this.lb_y.Text = "Y(px):";
            // 
            // txtS_Y
            // 
            this.txtS_Y.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtS_Y.BackColor = System.Drawing.Color.White;
            this.txtS_Y.DecimalPlaces = 2;
            this.txtS_Y.Enabled = false;
            this.txtS_Y.Font = new System.Drawing.Font("Arial", 14F);
            this.txtS_Y.ForeColor = System.Drawing.Color.Black;
            this.txtS_Y.Location = new System.Drawing.Point(250, 50);
            this.txtS_Y.Maximum = new decimal(new int[] { 10000, 0, 0, 0});
            this.txtS_Y.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.txtS_Y.Name = "txtS_Y";
            this.txtS_Y.Size = new System.Drawing.Size(119, 29);
            this.txtS_Y.TabIndex = 22;
            // 
            // lb_h
            // 
            this.lb_h.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_h.BackColor = System.Drawing.Color.Transparent;
            this.lb_h.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_h.ForeColor = System.Drawing.Color.Black;
            this.lb_h.Location = new System.Drawing.Point(665, 22);
            this.lb_h.Name = "lb_h";
            this.lb_h.Size = new System.Drawing.Size(117, 23);
            this.lb_h.TabIndex = 12;
            this.lb_h.Text = "Height(px):";
            // 
            // txtS_H
            // 
            this.txtS_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtS_H.BackColor = System.Drawing.Color.White;
            this.txtS_H.DecimalPlaces = 2;
            this.txtS_H.Enabled = false;
            this.txtS_H.Font = new System.Drawing.Font("Arial", 14F);
            this.txtS_H.ForeColor = System.Drawing.Color.Black;
            this.txtS_H.Location = new System.Drawing.Point(669, 50);
            this.txtS_H.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtS_H.Name = "txtS_H";
            this.txtS_H.Size = new System.Drawing.Size(119, 29);
            this.txtS_H.TabIndex = 22;
            // 
            // lb_w
            // 
            this.lb_w.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_w.BackColor = System.Drawing.Color.Transparent;
            this.lb_w.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_w.ForeColor = System.Drawing.Color.Black;
            this.lb_w.Location = new System.Drawing.Point(454, 22);
            this.lb_w.Name = "lb_w";
            this.lb_w.Size = new System.Drawing.Size(118, 23);
            this.lb_w.TabIndex = 18;
            this.lb_w.Text = "Width(px):";
            // 
            // txtS_W
            // 
            this.txtS_W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtS_W.BackColor = System.Drawing.Color.White;
            this.txtS_W.DecimalPlaces = 2;
            this.txtS_W.Enabled = false;
            this.txtS_W.Font = new System.Drawing.Font("Arial", 14F);
            this.txtS_W.ForeColor = System.Drawing.Color.Black;
            this.txtS_W.Location = new System.Drawing.Point(458, 50);
            this.txtS_W.Maximum = new decimal(new int[] { 10000, 0, 0, 0});
            this.txtS_W.Name = "txtS_W";
            this.txtS_W.Size = new System.Drawing.Size(119, 29);
            this.txtS_W.TabIndex = 22;
            // 
            // pnl_BodyDesign
            // 
            this.pnl_BodyDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_BodyDesign.AutoScroll = true;
            this.pnl_BodyDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.pnl_BodyDesign.Controls.Add(this.ruler_Vertical);
            this.pnl_BodyDesign.Controls.Add(this.ruler_Horizontal);
            this.pnl_BodyDesign.Controls.Add(this.panelEX_Drawing);
            this.pnl_BodyDesign.ForeColor = System.Drawing.Color.Black;
            this.pnl_BodyDesign.Location = new System.Drawing.Point(0, 0);
            this.pnl_BodyDesign.Name = "pnl_BodyDesign";
            this.pnl_BodyDesign.Size = new System.Drawing.Size(1277, 765);
            this.pnl_BodyDesign.TabIndex = 10;
            // 
            // ruler_Vertical
            // 
            this.ruler_Vertical.ActualSize = true;
            this.ruler_Vertical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ruler_Vertical.DivisionMarkFactor = 5;
            this.ruler_Vertical.Divisions = 10;
            this.ruler_Vertical.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ruler_Vertical.ForeColor = System.Drawing.Color.Black;
            this.ruler_Vertical.Location = new System.Drawing.Point(2, 138);
            this.ruler_Vertical.MajorInterval = 1;
            this.ruler_Vertical.MiddleMarkFactor = 3;
            this.ruler_Vertical.MouseTrackingOn = false;
            this.ruler_Vertical.Name = "ruler_Vertical";
            this.ruler_Vertical.Orientation = JalsaVex.Controls.enumOrientation.Vertical;
            this.ruler_Vertical.RulerAlignment = JalsaVex.Controls.enumRulerAlignment.Far;
            this.ruler_Vertical.ScaleMode = JalsaVex.Controls.enumScaleMode.mm;
            this.ruler_Vertical.Size = new System.Drawing.Size(30, 530);
            this.ruler_Vertical.StartValue = 0D;
            this.ruler_Vertical.TabIndex = 11;
            this.ruler_Vertical.Text = "ruler_Vertical";
            this.ruler_Vertical.VerticalNumbers = false;
            this.ruler_Vertical.ZoomFactor = 1D;
            // 
            // ruler_Horizontal
            // 
            this.ruler_Horizontal.ActualSize = true;
            this.ruler_Horizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ruler_Horizontal.DivisionMarkFactor = 5;
            this.ruler_Horizontal.Divisions = 10;
            this.ruler_Horizontal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ruler_Horizontal.ForeColor = System.Drawing.Color.Black;
            this.ruler_Horizontal.Location = new System.Drawing.Point(33, 115);
            this.ruler_Horizontal.MajorInterval = 1;
            this.ruler_Horizontal.MiddleMarkFactor = 3;
            this.ruler_Horizontal.MouseTrackingOn = false;
            this.ruler_Horizontal.Name = "ruler_Horizontal";
            this.ruler_Horizontal.Orientation = JalsaVex.Controls.enumOrientation.Horizontal;
            this.ruler_Horizontal.RulerAlignment = JalsaVex.Controls.enumRulerAlignment.Far;
            this.ruler_Horizontal.ScaleMode = JalsaVex.Controls.enumScaleMode.mm;
            this.ruler_Horizontal.Size = new System.Drawing.Size(1244, 23);
            this.ruler_Horizontal.StartValue = 0D;
            this.ruler_Horizontal.TabIndex = 10;
            this.ruler_Horizontal.Text = "ruler_Horizontal";
            this.ruler_Horizontal.VerticalNumbers = false;
            this.ruler_Horizontal.ZoomFactor = 1D;
            // 
            // panelEX_Drawing
            // 
            this.panelEX_Drawing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEX_Drawing.AutoScroll = true;
            this.panelEX_Drawing.Controls.Add(this.picBox_Template);
            this.panelEX_Drawing.Location = new System.Drawing.Point(28, 138);
            this.panelEX_Drawing.Name = "panelEX_Drawing";
            this.panelEX_Drawing.Size = new System.Drawing.Size(1241, 450);
            this.panelEX_Drawing.TabIndex = 9;
            // 
            // picBox_Template
            // 
            this.picBox_Template.BackColor = System.Drawing.Color.White;
            this.picBox_Template.BorderSnapDistance = 0;
            this.picBox_Template.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_Template.ContextMenuStrip = this.ctextMenu_RightClick;
            this.picBox_Template.ForeColor = System.Drawing.Color.Black;
            this.picBox_Template.Location = new System.Drawing.Point(1, 0);
            this.picBox_Template.Name = "picBox_Template";
            this.picBox_Template.ShapeAlignDistance = 1;
            this.picBox_Template.ShapeSnapDistance = 1;
            this.picBox_Template.Size = new System.Drawing.Size(323, 202);
            this.picBox_Template.SnapMode = ShapesEditorDll.Canvas.SnapModes.AlignBorders;
            this.picBox_Template.TabIndex = 7;
            this.picBox_Template.TabStop = false;
            this.picBox_Template.Visible = false;
            this.picBox_Template.MouseLeave += new System.EventHandler(this.tableLayout_MouseLeave);
            // 
            // ctextMenu_RightClick
            // 
            this.ctextMenu_RightClick.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ctextMenu_RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rightMenu_Gridlines});
            this.ctextMenu_RightClick.Name = "ctextMenu_RightClick";
            this.ctextMenu_RightClick.Size = new System.Drawing.Size(153, 26);
            // 
            // rightMenu_Gridlines
            // 
            this.rightMenu_Gridlines.Checked = true;
            this.rightMenu_Gridlines.CheckOnClick = true;
            this.rightMenu_Gridlines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rightMenu_Gridlines.Name = "rightMenu_Gridlines";
            this.rightMenu_Gridlines.Size = new System.Drawing.Size(152, 22);
            this.rightMenu_Gridlines.Text = "Show Gridlines";
            // 
            // pnl_Left
            // 
            this.pnl_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Left.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Left.Controls.Add(this.panel2);
            this.pnl_Left.Controls.Add(this.gb_Files);
            this.pnl_Left.Controls.Add(this.pnl_Bottom);
            this.pnl_Left.ForeColor = System.Drawing.Color.Black;
            this.pnl_Left.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Size = new System.Drawing.Size(1277, 719);
            this.pnl_Left.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.gb_Controls);
            this.panel2.Controls.Add(this.rdo_RadomJet);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(946, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(328, 712);
            this.panel2.TabIndex = 8;
            // 
            // gb_Controls
            // 
            this.gb_Controls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Controls.Controls.Add(this.pnl_btnPrint);
            this.gb_Controls.Controls.Add(this.groupPOD);
            this.gb_Controls.Controls.Add(this.pnl_Clean);
            this.gb_Controls.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.gb_Controls.ForeColor = System.Drawing.Color.Black;
            this.gb_Controls.Location = new System.Drawing.Point(7, 395);
            this.gb_Controls.MinimumSize = new System.Drawing.Size(0, 287);
            this.gb_Controls.Name = "gb_Controls";
            this.gb_Controls.Size = new System.Drawing.Size(317, 311);
            this.gb_Controls.TabIndex = 6;
            this.gb_Controls.TabStop = false;
            this.gb_Controls.Text = "Printer Controller";
            // 
            // pnl_btnPrint
            // 
            this.pnl_btnPrint.Controls.Add(this.btn_Stop);
            this.pnl_btnPrint.Controls.Add(this.btn_Pause);
            this.pnl_btnPrint.Controls.Add(this.btn_Print);
            this.pnl_btnPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_btnPrint.ForeColor = System.Drawing.Color.Black;
            this.pnl_btnPrint.Location = new System.Drawing.Point(3, 23);
            this.pnl_btnPrint.Name = "pnl_btnPrint";
            this.pnl_btnPrint.Size = new System.Drawing.Size(311, 92);
            this.pnl_btnPrint.TabIndex = 11;
            // 
            // btn_Stop
            // 
            this.btn_Stop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Stop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Stop.Enabled = false;
            this.btn_Stop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
            this.btn_Stop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Stop.Location = new System.Drawing.Point(211, 0);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(99, 92);
            this.btn_Stop.TabIndex = 3;
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btn_Pause
            // 
            this.btn_Pause.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Pause.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Pause.Enabled = false;
            this.btn_Pause.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Pause.Image = ((System.Drawing.Image)(resources.GetObject("btn_Pause.Image")));
            this.btn_Pause.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Pause.Location = new System.Drawing.Point(105, 0);
            this.btn_Pause.Name = "btn_Pause";
            this.btn_Pause.Size = new System.Drawing.Size(99, 92);
            this.btn_Pause.TabIndex = 2;
            this.btn_Pause.Text = "Pause";
            this.btn_Pause.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("btn_Print.Image")));
            this.btn_Print.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Print.Location = new System.Drawing.Point(0, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(97, 92);
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "Print";
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Print.UseVisualStyleBackColor = false;
            // 
            // groupPOD
            // 
            this.groupPOD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPOD.Controls.Add(this.btnDebugUSBDATA);
            this.groupPOD.Controls.Add(this.txtTextValue);
            this.groupPOD.Controls.Add(this.txtBarcodeValue);
            this.groupPOD.Controls.Add(this.lbPODInvalid);
            this.groupPOD.Controls.Add(this.lbPODPage);
            this.groupPOD.Controls.Add(this.lbPODStatus);
            this.groupPOD.Controls.Add(this.btnConfigPOD);
            this.groupPOD.ForeColor = System.Drawing.Color.Black;
            this.groupPOD.Location = new System.Drawing.Point(5, 150);
            this.groupPOD.Name = "groupPOD";
            this.groupPOD.Size = new System.Drawing.Size(308, 155);
            this.groupPOD.TabIndex = 2;
            this.groupPOD.TabStop = false;
            this.groupPOD.Text = "POD";
            // 
            // btnDebugUSBDATA
            // 
            this.btnDebugUSBDATA.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDebugUSBDATA.ForeColor = System.Drawing.Color.Black;
            this.btnDebugUSBDATA.Location = new System.Drawing.Point(142, 36);
            this.btnDebugUSBDATA.Name = "btnDebugUSBDATA";
            this.btnDebugUSBDATA.Size = new System.Drawing.Size(105, 28);
            this.btnDebugUSBDATA.TabIndex = 6;
            this.btnDebugUSBDATA.Text = "USB DATA";
            this.btnDebugUSBDATA.UseVisualStyleBackColor = true;
            this.btnDebugUSBDATA.Visible = false;
            // 
            // txtTextValue
            // 
            this.txtTextValue.AutoSize = true;
            this.txtTextValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextValue.ForeColor = System.Drawing.Color.Black;
            this.txtTextValue.Location = new System.Drawing.Point(2, 122);
            this.txtTextValue.Name = "txtTextValue";
            this.txtTextValue.Size = new System.Drawing.Size(75, 18);
            this.txtTextValue.TabIndex = 6;
            this.txtTextValue.Text = "Text value";
            // 
            // txtBarcodeValue
            // 
            this.txtBarcodeValue.BackColor = System.Drawing.Color.White;
            this.txtBarcodeValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcodeValue.ForeColor = System.Drawing.Color.Black;
            this.txtBarcodeValue.Location = new System.Drawing.Point(165, 120);
            this.txtBarcodeValue.Name = "txtBarcodeValue";
            this.txtBarcodeValue.Size = new System.Drawing.Size(140, 26);
            this.txtBarcodeValue.TabIndex = 5;
            // 
            // lbPODInvalid
            // 
            this.lbPODInvalid.AutoSize = true;
            this.lbPODInvalid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPODInvalid.ForeColor = System.Drawing.Color.Black;
            this.lbPODInvalid.Location = new System.Drawing.Point(162, 80);
            this.lbPODInvalid.Name = "lbPODInvalid";
            this.lbPODInvalid.Size = new System.Drawing.Size(51, 18);
            this.lbPODInvalid.TabIndex = 4;
            this.lbPODInvalid.Text = "Invalid";
            // 
            // lbPODPage
            // 
            this.lbPODPage.AutoSize = true;
            this.lbPODPage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPODPage.ForeColor = System.Drawing.Color.Black;
            this.lbPODPage.Location = new System.Drawing.Point(3, 80);
            this.lbPODPage.Name = "lbPODPage";
            this.lbPODPage.Size = new System.Drawing.Size(46, 18);
            this.lbPODPage.TabIndex = 4;
            this.lbPODPage.Text = "Page";
            // 
            // lbPODStatus
            // 
            this.lbPODStatus.AutoSize = true;
            this.lbPODStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPODStatus.ForeColor = System.Drawing.Color.Black;
            this.lbPODStatus.Location = new System.Drawing.Point(3, 43);
            this.lbPODStatus.Name = "lbPODStatus";
            this.lbPODStatus.Size = new System.Drawing.Size(52, 18);
            this.lbPODStatus.TabIndex = 4;
            this.lbPODStatus.Text = "Status";
            // 
            // btnConfigPOD
            // 
            this.btnConfigPOD.ForeColor = System.Drawing.Color.Black;
            this.btnConfigPOD.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigPOD.Image")));
            this.btnConfigPOD.Location = new System.Drawing.Point(253, 31);
            this.btnConfigPOD.Name = "btnConfigPOD";
            this.btnConfigPOD.Size = new System.Drawing.Size(42, 39);
            this.btnConfigPOD.TabIndex = 3;
            this.btnConfigPOD.UseVisualStyleBackColor = true;
            // 
            // pnl_Clean
            // 
            this.pnl_Clean.Controls.Add(this.cb_NoRepeatData);
            this.pnl_Clean.Controls.Add(this.btn_CheckNozzle);
            this.pnl_Clean.ForeColor = System.Drawing.Color.Black;
            this.pnl_Clean.Location = new System.Drawing.Point(3, 119);
            this.pnl_Clean.Name = "pnl_Clean";
            this.pnl_Clean.Size = new System.Drawing.Size(311, 29);
            this.pnl_Clean.TabIndex = 1;
            // 
            // cb_NoRepeatData
            // 
            this.cb_NoRepeatData.AutoSize = true;
            this.cb_NoRepeatData.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_NoRepeatData.ForeColor = System.Drawing.Color.Black;
            this.cb_NoRepeatData.Location = new System.Drawing.Point(9, 5);
            this.cb_NoRepeatData.Name = "cb_NoRepeatData";
            this.cb_NoRepeatData.Size = new System.Drawing.Size(68, 23);
            this.cb_NoRepeatData.TabIndex = 2;
            this.cb_NoRepeatData.Text = "Loop";
            this.cb_NoRepeatData.UseVisualStyleBackColor = true;
            // 
            // btn_CheckNozzle
            // 
            this.btn_CheckNozzle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CheckNozzle.Image = ((System.Drawing.Image)(resources.GetObject("btn_CheckNozzle.Image")));
            this.btn_CheckNozzle.Location = new System.Drawing.Point(196, 2);
            this.btn_CheckNozzle.Name = "btn_CheckNozzle";
            this.btn_CheckNozzle.Size = new System.Drawing.Size(102, 25);
            this.btn_CheckNozzle.TabIndex = 4;
            this.btn_CheckNozzle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_CheckNozzle.Visible = false;
            // 
            // rdo_RadomJet
            // 
            this.rdo_RadomJet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_RadomJet.Controls.Add(this.lbl_Status);
            this.rdo_RadomJet.Controls.Add(this.lb_InkLevelValue);
            this.rdo_RadomJet.Controls.Add(this.panel15);
            this.rdo_RadomJet.Controls.Add(this.lb_InkLevel);
            this.rdo_RadomJet.Controls.Add(this.num_endpage);
            this.rdo_RadomJet.Controls.Add(this.lbl_Startpage);
            this.rdo_RadomJet.Controls.Add(this.num_startpage);
            this.rdo_RadomJet.Controls.Add(this.lbl_Endpage);
            this.rdo_RadomJet.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.rdo_RadomJet.ForeColor = System.Drawing.Color.Black;
            this.rdo_RadomJet.Location = new System.Drawing.Point(8, 1);
            this.rdo_RadomJet.Name = "rdo_RadomJet";
            this.rdo_RadomJet.Size = new System.Drawing.Size(316, 390);
            this.rdo_RadomJet.TabIndex = 6;
            this.rdo_RadomJet.TabStop = false;
            // 
            // lbl_Status
            // 
            this.lbl_Status.BackColor = System.Drawing.Color.LightGray;
            this.lbl_Status.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Status.ForeColor = System.Drawing.Color.Black;
            this.lbl_Status.Location = new System.Drawing.Point(0, 9);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(318, 45);
            this.lbl_Status.TabIndex = 4;
            this.lbl_Status.Text = "Power Off";
            // 
            // lb_InkLevelValue
            // 
            this.lb_InkLevelValue.AutoSize = true;
            this.lb_InkLevelValue.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_InkLevelValue.ForeColor = System.Drawing.Color.Black;
            this.lb_InkLevelValue.Location = new System.Drawing.Point(149, 360);
            this.lb_InkLevelValue.Name = "lb_InkLevelValue";
            this.lb_InkLevelValue.Size = new System.Drawing.Size(61, 19);
            this.lb_InkLevelValue.TabIndex = 11;
            this.lb_InkLevelValue.Text = "0     ml";
            // 
            // panel15
            // 
            this.panel15.BackgroundImage = global::Printer.Controller.Properties.Resources.Panel_DotNetBar;
            this.panel15.Controls.Add(this.button1);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.panel13);
            this.panel15.Controls.Add(this.panel14);
            this.panel15.Controls.Add(this.lbl_Speed_);
            this.panel15.Controls.Add(this.lbl_Page);
            this.panel15.Location = new System.Drawing.Point(2, 72);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(312, 212);
            this.panel15.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(147, 153);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 43);
            this.button1.TabIndex = 10;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Controls.Add(this.lbl_TotalPageValue);
            this.panel16.Location = new System.Drawing.Point(168, 146);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(130, 56);
            this.panel16.TabIndex = 9;
            // 
            // lbl_TotalPageValue
            // 
            this.lbl_TotalPageValue.AutoSize = true;
            this.lbl_TotalPageValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TotalPageValue.Font = new System.Drawing.Font("Agency FB", 35.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TotalPageValue.ForeColor = System.Drawing.Color.Red;
            this.lbl_TotalPageValue.Location = new System.Drawing.Point(-2, 1);
            this.lbl_TotalPageValue.Name = "lbl_TotalPageValue";
            this.lbl_TotalPageValue.Size = new System.Drawing.Size(44, 55);
            this.lbl_TotalPageValue.TabIndex = 8;
            this.lbl_TotalPageValue.Text = "0";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Black;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.lbl_PageValue);
            this.panel13.Location = new System.Drawing.Point(17, 146);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 56);
            this.panel13.TabIndex = 8;
            // 
            // lbl_PageValue
            // 
            this.lbl_PageValue.AutoSize = true;
            this.lbl_PageValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PageValue.Font = new System.Drawing.Font("Agency FB", 35.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PageValue.ForeColor = System.Drawing.Color.Red;
            this.lbl_PageValue.Location = new System.Drawing.Point(-2, 1);
            this.lbl_PageValue.Name = "lbl_PageValue";
            this.lbl_PageValue.Size = new System.Drawing.Size(44, 55);
            this.lbl_PageValue.TabIndex = 9;
            this.lbl_PageValue.Text = "0";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Controls.Add(this.lbl_SpeedValue);
            this.panel14.Location = new System.Drawing.Point(189, 16);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(108, 75);
            this.panel14.TabIndex = 0;
            // 
            // lbl_SpeedValue
            // 
            this.lbl_SpeedValue.AutoSize = true;
            this.lbl_SpeedValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpeedValue.Font = new System.Drawing.Font("Agency FB", 35.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpeedValue.ForeColor = System.Drawing.Color.Red;
            this.lbl_SpeedValue.Location = new System.Drawing.Point(-3, 13);
            this.lbl_SpeedValue.Name = "lbl_SpeedValue";
            this.lbl_SpeedValue.Size = new System.Drawing.Size(44, 55);
            this.lbl_SpeedValue.TabIndex = 7;
            this.lbl_SpeedValue.Text = "0";
            // 
            // lbl_Speed_
            // 
            this.lbl_Speed_.AutoSize = true;
            this.lbl_Speed_.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Speed_.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Speed_.ForeColor = System.Drawing.Color.Black;
            this.lbl_Speed_.Location = new System.Drawing.Point(12, 16);
            this.lbl_Speed_.Name = "lbl_Speed_";
            this.lbl_Speed_.Size = new System.Drawing.Size(102, 34);
            this.lbl_Speed_.TabIndex = 4;
            this.lbl_Speed_.Text = "Speed";
            // 
            // lbl_Page
            // 
            this.lbl_Page.AutoSize = true;
            this.lbl_Page.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Page.Location = new System.Drawing.Point(10, 111);
            this.lbl_Page.Name = "lbl_Page";
            this.lbl_Page.Size = new System.Drawing.Size(102, 34);
            this.lbl_Page.TabIndex = 6;
            this.lbl_Page.Text = "Page: ";
            // 
            // lb_InkLevel
            // 
            this.lb_InkLevel.AutoSize = true;
            this.lb_InkLevel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_InkLevel.ForeColor = System.Drawing.Color.Black;
            this.lb_InkLevel.Location = new System.Drawing.Point(10, 360);
            this.lb_InkLevel.Name = "lb_InkLevel";
            this.lb_InkLevel.Size = new System.Drawing.Size(78, 19);
            this.lb_InkLevel.TabIndex = 12;
            this.lb_InkLevel.Text = "Ink level:";
            // 
            // num_endpage
            // 
            this.num_endpage.BackColor = System.Drawing.Color.White;
            this.num_endpage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_endpage.ForeColor = System.Drawing.Color.Black;
            this.num_endpage.Location = new System.Drawing.Point(192, 325);
            this.num_endpage.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.num_endpage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_endpage.Name = "num_endpage";
            this.num_endpage.Size = new System.Drawing.Size(121, 26);
            this.num_endpage.TabIndex = 14;
            this.num_endpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_endpage.UOM = null;
            this.num_endpage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Startpage
            // 
            this.lbl_Startpage.AutoSize = true;
            this.lbl_Startpage.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Startpage.ForeColor = System.Drawing.Color.Black;
            this.lbl_Startpage.Location = new System.Drawing.Point(7, 292);
            this.lbl_Startpage.Name = "lbl_Startpage";
            this.lbl_Startpage.Size = new System.Drawing.Size(97, 19);
            this.lbl_Startpage.TabIndex = 9;
            this.lbl_Startpage.Text = "Start page:";
            // 
            // num_startpage
            // 
            this.num_startpage.BackColor = System.Drawing.Color.White;
            this.num_startpage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_startpage.ForeColor = System.Drawing.Color.Black;
            this.num_startpage.Location = new System.Drawing.Point(191, 290);
            this.num_startpage.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.num_startpage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_startpage.Name = "num_startpage";
            this.num_startpage.Size = new System.Drawing.Size(121, 26);
            this.num_startpage.TabIndex = 13;
            this.num_startpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_startpage.UOM = null;
            this.num_startpage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Endpage
            // 
            this.lbl_Endpage.AutoSize = true;
            this.lbl_Endpage.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Endpage.ForeColor = System.Drawing.Color.Black;
            this.lbl_Endpage.Location = new System.Drawing.Point(10, 326);
            this.lbl_Endpage.Name = "lbl_Endpage";
            this.lbl_Endpage.Size = new System.Drawing.Size(89, 19);
            this.lbl_Endpage.TabIndex = 9;
            this.lbl_Endpage.Text = "End page:";
            // 
            // gb_Files
            // 
            this.gb_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Files.BackColor = System.Drawing.Color.White;
            this.gb_Files.Controls.Add(this.ptb_ImagePrinting);
            this.gb_Files.Controls.Add(this.lstView_Files);
            this.gb_Files.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gb_Files.ForeColor = System.Drawing.Color.Black;
            this.gb_Files.Location = new System.Drawing.Point(3, 3);
            this.gb_Files.Name = "gb_Files";
            this.gb_Files.Size = new System.Drawing.Size(905, 171);
            this.gb_Files.TabIndex = 7;
            this.gb_Files.TabStop = false;
            this.gb_Files.Text = "Image Printing";
            // 
            // ptb_ImagePrinting
            // 
            this.ptb_ImagePrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptb_ImagePrinting.BackColor = System.Drawing.Color.White;
            this.ptb_ImagePrinting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptb_ImagePrinting.ForeColor = System.Drawing.Color.Black;
            this.ptb_ImagePrinting.Location = new System.Drawing.Point(16, 38);
            this.ptb_ImagePrinting.Name = "ptb_ImagePrinting";
            this.ptb_ImagePrinting.Size = new System.Drawing.Size(872, 113);
            this.ptb_ImagePrinting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptb_ImagePrinting.TabIndex = 7;
            this.ptb_ImagePrinting.TabStop = false;
            // 
            // lstView_Files
            // 
            this.lstView_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstView_Files.BackColor = System.Drawing.Color.White;
            this.lstView_Files.ForeColor = System.Drawing.Color.Black;
            this.lstView_Files.Location = new System.Drawing.Point(3, 27);
            this.lstView_Files.Name = "lstView_Files";
            this.lstView_Files.Size = new System.Drawing.Size(898, 136);
            this.lstView_Files.TabIndex = 6;
            this.lstView_Files.UseCompatibleStateImageBehavior = false;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Bottom.AutoScroll = true;
            this.pnl_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Bottom.Controls.Add(this.groupBox1);
            this.pnl_Bottom.ForeColor = System.Drawing.Color.Black;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 180);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(918, 537);
            this.pnl_Bottom.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.panel11);
            this.groupBox1.Controls.Add(this.lbl_Distance);
            this.groupBox1.Controls.Add(this.btn_SaveSetting);
            this.groupBox1.Controls.Add(this.panel9);
            this.groupBox1.Controls.Add(this.nud_Distance);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(901, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.tableLayoutPanel10);
            this.panel11.Controls.Add(this.tableLayoutPanel7);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.ForeColor = System.Drawing.Color.Black;
            this.panel11.Location = new System.Drawing.Point(5, 391);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(382, 128);
            this.panel11.TabIndex = 4;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Controls.Add(this.chk_AutoJet, 0, 0);
            this.tableLayoutPanel10.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(376, 36);
            this.tableLayoutPanel10.TabIndex = 3;
            // 
            // chk_AutoJet
            // 
            this.chk_AutoJet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AutoJet.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_AutoJet.AutoSize = true;
            this.chk_AutoJet.BackColor = System.Drawing.Color.White;
            this.chk_AutoJet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_AutoJet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.chk_AutoJet.Location = new System.Drawing.Point(3, 3);
            this.chk_AutoJet.Name = "chk_AutoJet";
            this.chk_AutoJet.Size = new System.Drawing.Size(370, 29);
            this.chk_AutoJet.TabIndex = 3;
            this.chk_AutoJet.Text = "Auto Jet";
            this.chk_AutoJet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_AutoJet.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tableLayoutPanel7.Controls.Add(this.nud_TimeIMP, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lbl_TempOdd, 0, 0);
            this.tableLayoutPanel7.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 73);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(376, 32);
            this.tableLayoutPanel7.TabIndex = 2;
            // 
            // nud_TimeIMP
            // 
            this.nud_TimeIMP.BackColor = System.Drawing.Color.White;
            this.nud_TimeIMP.DecimalPlaces = 1;
            this.nud_TimeIMP.Enabled = false;
            this.nud_TimeIMP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_TimeIMP.ForeColor = System.Drawing.Color.Black;
            this.nud_TimeIMP.Location = new System.Drawing.Point(217, 3);
            this.nud_TimeIMP.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nud_TimeIMP.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_TimeIMP.Name = "nud_TimeIMP";
            this.nud_TimeIMP.Size = new System.Drawing.Size(156, 26);
            this.nud_TimeIMP.TabIndex = 2;
            this.nud_TimeIMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_TimeIMP.UOM = "s";
            this.nud_TimeIMP.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lbl_TempOdd
            // 
            this.lbl_TempOdd.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TempOdd.ForeColor = System.Drawing.Color.Black;
            this.lbl_TempOdd.Location = new System.Drawing.Point(3, 5);
            this.lbl_TempOdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_TempOdd.Name = "lbl_TempOdd";
            this.lbl_TempOdd.Size = new System.Drawing.Size(190, 19);
            this.lbl_TempOdd.TabIndex = 0;
            this.lbl_TempOdd.Text = "Time";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel12.Controls.Add(this.lbl_RandomJet);
            this.panel12.ForeColor = System.Drawing.Color.Black;
            this.panel12.Location = new System.Drawing.Point(0, -1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(380, 30);
            this.panel12.TabIndex = 1;
            // 
            // lbl_RandomJet
            // 
            this.lbl_RandomJet.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RandomJet.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RandomJet.ForeColor = System.Drawing.Color.Black;
            this.lbl_RandomJet.Location = new System.Drawing.Point(3, 4);
            this.lbl_RandomJet.Name = "lbl_RandomJet";
            this.lbl_RandomJet.Size = new System.Drawing.Size(337, 22);
            this.lbl_RandomJet.TabIndex = 0;
            this.lbl_RandomJet.Text = "Random Jet";
            // 
            // lbl_Distance
            // 
            this.lbl_Distance.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Distance.ForeColor = System.Drawing.Color.Black;
            this.lbl_Distance.Location = new System.Drawing.Point(12, 497);
            this.lbl_Distance.Name = "lbl_Distance";
            this.lbl_Distance.Size = new System.Drawing.Size(259, 17);
            this.lbl_Distance.TabIndex = 2;
            this.lbl_Distance.Text = "Distance to Print-Head";
            this.lbl_Distance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Distance.Visible = false;
            // 
            // btn_SaveSetting
            // 
            this.btn_SaveSetting.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btn_SaveSetting.Location = new System.Drawing.Point(391, 495);
            this.btn_SaveSetting.Name = "btn_SaveSetting";
            this.btn_SaveSetting.Size = new System.Drawing.Size(504, 27);
            this.btn_SaveSetting.TabIndex = 3;
            this.btn_SaveSetting.Text = "Save Setting to Template";
            this.btn_SaveSetting.UseVisualStyleBackColor = true;
            this.btn_SaveSetting.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.tableLayoutPanel6);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.ForeColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(391, 336);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(504, 183);
            this.panel9.TabIndex = 3;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.01392F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.99603F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.79125F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Controls.Add(this.lbl_Chanel, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chk_ODD, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.rdo_SwitchNozzle_Yes, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.nud_AutoSwitchNozzle, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.chk_EVEN, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdo_SwitchZozzle_No, 2, 1);
            this.tableLayoutPanel6.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(503, 97);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // lbl_Chanel
            // 
            this.lbl_Chanel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Chanel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Chanel.ForeColor = System.Drawing.Color.Black;
            this.lbl_Chanel.Location = new System.Drawing.Point(3, 5);
            this.lbl_Chanel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Chanel.Name = "lbl_Chanel";
            this.lbl_Chanel.Size = new System.Drawing.Size(137, 19);
            this.lbl_Chanel.TabIndex = 5;
            this.lbl_Chanel.Text = "Channel";
            // 
            // chk_ODD
            // 
            this.chk_ODD.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_ODD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_ODD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ODD.ForeColor = System.Drawing.Color.Black;
            this.chk_ODD.Location = new System.Drawing.Point(159, 3);
            this.chk_ODD.Name = "chk_ODD";
            this.chk_ODD.Size = new System.Drawing.Size(165, 25);
            this.chk_ODD.TabIndex = 6;
            this.chk_ODD.Text = "ODD";
            this.chk_ODD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_ODD.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "Auto";
            // 
            // rdo_SwitchNozzle_Yes
            // 
            this.rdo_SwitchNozzle_Yes.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_SwitchNozzle_Yes.BackColor = System.Drawing.Color.White;
            this.rdo_SwitchNozzle_Yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_SwitchNozzle_Yes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_SwitchNozzle_Yes.ForeColor = System.Drawing.Color.Black;
            this.rdo_SwitchNozzle_Yes.Location = new System.Drawing.Point(159, 35);
            this.rdo_SwitchNozzle_Yes.Name = "rdo_SwitchNozzle_Yes";
            this.rdo_SwitchNozzle_Yes.Size = new System.Drawing.Size(165, 25);
            this.rdo_SwitchNozzle_Yes.TabIndex = 7;
            this.rdo_SwitchNozzle_Yes.TabStop = true;
            this.rdo_SwitchNozzle_Yes.Text = "Yes";
            this.rdo_SwitchNozzle_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_SwitchNozzle_Yes.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 69);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Times";
            // 
            // nud_AutoSwitchNozzle
            // 
            this.nud_AutoSwitchNozzle.BackColor = System.Drawing.Color.White;
            this.nud_AutoSwitchNozzle.DecimalPlaces = 1;
            this.nud_AutoSwitchNozzle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_AutoSwitchNozzle.ForeColor = System.Drawing.Color.Black;
            this.nud_AutoSwitchNozzle.Location = new System.Drawing.Point(159, 67);
            this.nud_AutoSwitchNozzle.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nud_AutoSwitchNozzle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_AutoSwitchNozzle.Name = "nud_AutoSwitchNozzle";
            this.nud_AutoSwitchNozzle.Size = new System.Drawing.Size(165, 26);
            this.nud_AutoSwitchNozzle.TabIndex = 2;
            this.nud_AutoSwitchNozzle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_AutoSwitchNozzle.UOM = null;
            this.nud_AutoSwitchNozzle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chk_EVEN
            // 
            this.chk_EVEN.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_EVEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_EVEN.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_EVEN.ForeColor = System.Drawing.Color.Black;
            this.chk_EVEN.Location = new System.Drawing.Point(330, 3);
            this.chk_EVEN.Name = "chk_EVEN";
            this.chk_EVEN.Size = new System.Drawing.Size(169, 25);
            this.chk_EVEN.TabIndex = 7;
            this.chk_EVEN.Text = "EVEN";
            this.chk_EVEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_EVEN.UseVisualStyleBackColor = true;
            // 
            // rdo_SwitchZozzle_No
            // 
            this.rdo_SwitchZozzle_No.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_SwitchZozzle_No.BackColor = System.Drawing.Color.White;
            this.rdo_SwitchZozzle_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_SwitchZozzle_No.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_SwitchZozzle_No.ForeColor = System.Drawing.Color.Black;
            this.rdo_SwitchZozzle_No.Location = new System.Drawing.Point(330, 35);
            this.rdo_SwitchZozzle_No.Name = "rdo_SwitchZozzle_No";
            this.rdo_SwitchZozzle_No.Size = new System.Drawing.Size(169, 25);
            this.rdo_SwitchZozzle_No.TabIndex = 8;
            this.rdo_SwitchZozzle_No.TabStop = true;
            this.rdo_SwitchZozzle_No.Text = "No";
            this.rdo_SwitchZozzle_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_SwitchZozzle_No.UseVisualStyleBackColor = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel10.Controls.Add(this.lbl_SwitchNozzle);
            this.panel10.ForeColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(-1, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(503, 30);
            this.panel10.TabIndex = 1;
            // 
            // lbl_SwitchNozzle
            // 
            this.lbl_SwitchNozzle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SwitchNozzle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SwitchNozzle.ForeColor = System.Drawing.Color.Black;
            this.lbl_SwitchNozzle.Location = new System.Drawing.Point(3, 4);
            this.lbl_SwitchNozzle.Name = "lbl_SwitchNozzle";
            this.lbl_SwitchNozzle.Size = new System.Drawing.Size(431, 22);
            this.lbl_SwitchNozzle.TabIndex = 0;
            this.lbl_SwitchNozzle.Text = "Switch Nozzle";
            // 
            // nud_Distance
            // 
            this.nud_Distance.BackColor = System.Drawing.Color.White;
            this.nud_Distance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Distance.ForeColor = System.Drawing.Color.Black;
            this.nud_Distance.Location = new System.Drawing.Point(199, 497);
            this.nud_Distance.Maximum = new decimal(new int[] {
            1409065408,
            2,
            0,
            0});
            this.nud_Distance.Name = "nud_Distance";
            this.nud_Distance.Size = new System.Drawing.Size(171, 26);
            this.nud_Distance.TabIndex = 3;
            this.nud_Distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Distance.UOM = null;
            this.nud_Distance.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel8.Controls.Add(this.rbt_Sensor);
            this.panel8.Controls.Add(this.rbt_FSpace);
            this.panel8.Controls.Add(this.lbl_SpaceSensor);
            this.panel8.ForeColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(392, 40);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(502, 30);
            this.panel8.TabIndex = 1;
            // 
            // rbt_Sensor
            // 
            this.rbt_Sensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbt_Sensor.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbt_Sensor.BackColor = System.Drawing.Color.White;
            this.rbt_Sensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbt_Sensor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbt_Sensor.ForeColor = System.Drawing.Color.Black;
            this.rbt_Sensor.Location = new System.Drawing.Point(328, 1);
            this.rbt_Sensor.Name = "rbt_Sensor";
            this.rbt_Sensor.Size = new System.Drawing.Size(171, 27);
            this.rbt_Sensor.TabIndex = 2;
            this.rbt_Sensor.Text = "Sensor";
            this.rbt_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbt_Sensor.UseVisualStyleBackColor = false;
            // 
            // rbt_FSpace
            // 
            this.rbt_FSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbt_FSpace.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbt_FSpace.BackColor = System.Drawing.Color.White;
            this.rbt_FSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbt_FSpace.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbt_FSpace.ForeColor = System.Drawing.Color.Black;
            this.rbt_FSpace.Location = new System.Drawing.Point(151, 1);
            this.rbt_FSpace.Name = "rbt_FSpace";
            this.rbt_FSpace.Size = new System.Drawing.Size(171, 27);
            this.rbt_FSpace.TabIndex = 2;
            this.rbt_FSpace.Text = "Continous";
            this.rbt_FSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbt_FSpace.UseVisualStyleBackColor = false;
            // 
            // lbl_SpaceSensor
            // 
            this.lbl_SpaceSensor.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpaceSensor.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SpaceSensor.ForeColor = System.Drawing.Color.Black;
            this.lbl_SpaceSensor.Location = new System.Drawing.Point(4, 4);
            this.lbl_SpaceSensor.Name = "lbl_SpaceSensor";
            this.lbl_SpaceSensor.Size = new System.Drawing.Size(142, 22);
            this.lbl_SpaceSensor.TabIndex = 0;
            this.lbl_SpaceSensor.Text = "Print Mode:";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.tableLayoutPanel9);
            this.panel6.Controls.Add(this.tableLayoutPanel2);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.ForeColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(5, 254);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(382, 131);
            this.panel6.TabIndex = 2;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel9.Controls.Add(this.rdo_Slow, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.rdo_Fast, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.rdo_Real, 0, 0);
            this.tableLayoutPanel9.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 93);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(376, 31);
            this.tableLayoutPanel9.TabIndex = 6;
            // 
            // rdo_Slow
            // 
            this.rdo_Slow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_Slow.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Slow.BackColor = System.Drawing.Color.White;
            this.rdo_Slow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Slow.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Slow.ForeColor = System.Drawing.Color.Black;
            this.rdo_Slow.Location = new System.Drawing.Point(251, 3);
            this.rdo_Slow.Name = "rdo_Slow";
            this.rdo_Slow.Size = new System.Drawing.Size(122, 25);
            this.rdo_Slow.TabIndex = 8;
            this.rdo_Slow.TabStop = true;
            this.rdo_Slow.Text = "Slow";
            this.rdo_Slow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Slow.UseVisualStyleBackColor = false;
            // 
            // rdo_Fast
            // 
            this.rdo_Fast.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdo_Fast.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Fast.BackColor = System.Drawing.Color.White;
            this.rdo_Fast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Fast.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Fast.ForeColor = System.Drawing.Color.Black;
            this.rdo_Fast.Location = new System.Drawing.Point(127, 3);
            this.rdo_Fast.Name = "rdo_Fast";
            this.rdo_Fast.Size = new System.Drawing.Size(118, 25);
            this.rdo_Fast.TabIndex = 7;
            this.rdo_Fast.TabStop = true;
            this.rdo_Fast.Text = "Fast";
            this.rdo_Fast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Fast.UseVisualStyleBackColor = false;
            // 
            // rdo_Real
            // 
            this.rdo_Real.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Real.BackColor = System.Drawing.Color.White;
            this.rdo_Real.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Real.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Real.ForeColor = System.Drawing.Color.Black;
            this.rdo_Real.Location = new System.Drawing.Point(3, 3);
            this.rdo_Real.Name = "rdo_Real";
            this.rdo_Real.Size = new System.Drawing.Size(118, 25);
            this.rdo_Real.TabIndex = 6;
            this.rdo_Real.TabStop = true;
            this.rdo_Real.Text = "Real";
            this.rdo_Real.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Real.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tableLayoutPanel2.Controls.Add(this.txt_MaxSpeed, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbl_MaxSpeed, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nud_Speed, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Speed, 0, 0);
            this.tableLayoutPanel2.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.92503F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.07496F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(376, 62);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // txt_MaxSpeed
            // 
            this.txt_MaxSpeed.BackColor = System.Drawing.Color.White;
            this.txt_MaxSpeed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MaxSpeed.ForeColor = System.Drawing.Color.Black;
            this.txt_MaxSpeed.Location = new System.Drawing.Point(217, 33);
            this.txt_MaxSpeed.Name = "txt_MaxSpeed";
            this.txt_MaxSpeed.ReadOnly = true;
            this.txt_MaxSpeed.Size = new System.Drawing.Size(156, 26);
            this.txt_MaxSpeed.TabIndex = 5;
            this.txt_MaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_MaxSpeed
            // 
            this.lbl_MaxSpeed.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MaxSpeed.ForeColor = System.Drawing.Color.Black;
            this.lbl_MaxSpeed.Location = new System.Drawing.Point(3, 35);
            this.lbl_MaxSpeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_MaxSpeed.Name = "lbl_MaxSpeed";
            this.lbl_MaxSpeed.Size = new System.Drawing.Size(190, 19);
            this.lbl_MaxSpeed.TabIndex = 4;
            this.lbl_MaxSpeed.Text = "Max Speed";
            // 
            // nud_Speed
            // 
            this.nud_Speed.BackColor = System.Drawing.Color.White;
            this.nud_Speed.DecimalPlaces = 1;
            this.nud_Speed.Enabled = false;
            this.nud_Speed.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Speed.ForeColor = System.Drawing.Color.Black;
            this.nud_Speed.Location = new System.Drawing.Point(217, 3);
            this.nud_Speed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_Speed.Name = "nud_Speed";
            this.nud_Speed.Size = new System.Drawing.Size(156, 26);
            this.nud_Speed.TabIndex = 2;
            this.nud_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Speed.UOM = null;
            this.nud_Speed.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl_Speed
            // 
            this.lbl_Speed.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Speed.ForeColor = System.Drawing.Color.Black;
            this.lbl_Speed.Location = new System.Drawing.Point(3, 5);
            this.lbl_Speed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Speed.Name = "lbl_Speed";
            this.lbl_Speed.Size = new System.Drawing.Size(190, 19);
            this.lbl_Speed.TabIndex = 0;
            this.lbl_Speed.Text = "Speed";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel7.Controls.Add(this.rdo_NoEncoder);
            this.panel7.Controls.Add(this.lbl_Encode);
            this.panel7.Controls.Add(this.rdo_Encoder);
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, -1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(381, 30);
            this.panel7.TabIndex = 1;
            // 
            // rdo_NoEncoder
            // 
            this.rdo_NoEncoder.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_NoEncoder.BackColor = System.Drawing.Color.White;
            this.rdo_NoEncoder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_NoEncoder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_NoEncoder.ForeColor = System.Drawing.Color.Black;
            this.rdo_NoEncoder.Location = new System.Drawing.Point(248, 2);
            this.rdo_NoEncoder.Name = "rdo_NoEncoder";
            this.rdo_NoEncoder.Size = new System.Drawing.Size(131, 25);
            this.rdo_NoEncoder.TabIndex = 6;
            this.rdo_NoEncoder.TabStop = true;
            this.rdo_NoEncoder.Text = "Internal";
            this.rdo_NoEncoder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_NoEncoder.UseVisualStyleBackColor = false;
            // 
            // lbl_Encode
            // 
            this.lbl_Encode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Encode.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Encode.ForeColor = System.Drawing.Color.Black;
            this.lbl_Encode.Location = new System.Drawing.Point(3, 4);
            this.lbl_Encode.Name = "lbl_Encode";
            this.lbl_Encode.Size = new System.Drawing.Size(110, 22);
            this.lbl_Encode.TabIndex = 0;
            this.lbl_Encode.Text = "Encoder";
            // 
            // rdo_Encoder
            // 
            this.rdo_Encoder.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Encoder.BackColor = System.Drawing.Color.White;
            this.rdo_Encoder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Encoder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Encoder.ForeColor = System.Drawing.Color.Black;
            this.rdo_Encoder.Location = new System.Drawing.Point(122, 2);
            this.rdo_Encoder.Name = "rdo_Encoder";
            this.rdo_Encoder.Size = new System.Drawing.Size(120, 25);
            this.rdo_Encoder.TabIndex = 5;
            this.rdo_Encoder.TabStop = true;
            this.rdo_Encoder.Text = "External";
            this.rdo_Encoder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Encoder.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tableLayoutPanel8);
            this.panel5.Controls.Add(this.tableLayoutPanel5);
            this.panel5.Controls.Add(this.tableLayoutPanel4);
            this.panel5.Controls.Add(this.tableLayoutPanel3);
            this.panel5.ForeColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(391, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(504, 291);
            this.panel5.TabIndex = 1;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.rdo_Level, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.rdo_Immediate, 0, 0);
            this.tableLayoutPanel8.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(148, 138);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(354, 32);
            this.tableLayoutPanel8.TabIndex = 3;
            // 
            // rdo_Level
            // 
            this.rdo_Level.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Level.BackColor = System.Drawing.Color.White;
            this.rdo_Level.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Level.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Level.ForeColor = System.Drawing.Color.Black;
            this.rdo_Level.Location = new System.Drawing.Point(180, 3);
            this.rdo_Level.Name = "rdo_Level";
            this.rdo_Level.Size = new System.Drawing.Size(171, 25);
            this.rdo_Level.TabIndex = 8;
            this.rdo_Level.TabStop = true;
            this.rdo_Level.Text = "Level";
            this.rdo_Level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Level.UseVisualStyleBackColor = false;
            // 
            // rdo_Immediate
            // 
            this.rdo_Immediate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_Immediate.BackColor = System.Drawing.Color.White;
            this.rdo_Immediate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdo_Immediate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Immediate.ForeColor = System.Drawing.Color.Black;
            this.rdo_Immediate.Location = new System.Drawing.Point(3, 3);
            this.rdo_Immediate.Name = "rdo_Immediate";
            this.rdo_Immediate.Size = new System.Drawing.Size(171, 25);
            this.rdo_Immediate.TabIndex = 7;
            this.rdo_Immediate.TabStop = true;
            this.rdo_Immediate.Text = "Immediate";
            this.rdo_Immediate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_Immediate.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.52906F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.47094F));
            this.tableLayoutPanel5.Controls.Add(this.lbl_Before, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.nud_Before, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbl_After, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.nud_After, 1, 1);
            this.tableLayoutPanel5.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 211);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(499, 70);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // lbl_Before
            // 
            this.lbl_Before.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Before.ForeColor = System.Drawing.Color.Black;
            this.lbl_Before.Location = new System.Drawing.Point(3, 5);
            this.lbl_Before.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Before.Name = "lbl_Before";
            this.lbl_Before.Size = new System.Drawing.Size(259, 19);
            this.lbl_Before.TabIndex = 0;
            this.lbl_Before.Text = "Delay Before";
            // 
            // nud_Before
            // 
            this.nud_Before.BackColor = System.Drawing.Color.White;
            this.nud_Before.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Before.ForeColor = System.Drawing.Color.Black;
            this.nud_Before.Location = new System.Drawing.Point(325, 3);
            this.nud_Before.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_Before.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Before.Name = "nud_Before";
            this.nud_Before.Size = new System.Drawing.Size(171, 26);
            this.nud_Before.TabIndex = 4;
            this.nud_Before.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Before.UOM = null;
            this.nud_Before.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_After
            // 
            this.lbl_After.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_After.ForeColor = System.Drawing.Color.Black;
            this.lbl_After.Location = new System.Drawing.Point(3, 40);
            this.lbl_After.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_After.Name = "lbl_After";
            this.lbl_After.Size = new System.Drawing.Size(259, 19);
            this.lbl_After.TabIndex = 1;
            this.lbl_After.Text = "Delay After";
            // 
            // nud_After
            // 
            this.nud_After.BackColor = System.Drawing.Color.White;
            this.nud_After.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_After.ForeColor = System.Drawing.Color.Black;
            this.nud_After.Location = new System.Drawing.Point(325, 38);
            this.nud_After.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_After.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_After.Name = "nud_After";
            this.nud_After.Size = new System.Drawing.Size(171, 26);
            this.nud_After.TabIndex = 5;
            this.nud_After.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_After.UOM = null;
            this.nud_After.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.05812F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.47094F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.27054F));
            this.tableLayoutPanel4.Controls.Add(this.lbl_Type, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rbt_External, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.rbt_Internal, 2, 0);
            this.tableLayoutPanel4.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 171);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(499, 38);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lbl_Type
            // 
            this.lbl_Type.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Type.ForeColor = System.Drawing.Color.Black;
            this.lbl_Type.Location = new System.Drawing.Point(3, 5);
            this.lbl_Type.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(139, 27);
            this.lbl_Type.TabIndex = 0;
            this.lbl_Type.Text = "Sensor ";
            // 
            // rbt_External
            // 
            this.rbt_External.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbt_External.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbt_External.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbt_External.ForeColor = System.Drawing.Color.Black;
            this.rbt_External.Location = new System.Drawing.Point(148, 5);
            this.rbt_External.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.rbt_External.Name = "rbt_External";
            this.rbt_External.Size = new System.Drawing.Size(171, 27);
            this.rbt_External.TabIndex = 1;
            this.rbt_External.TabStop = true;
            this.rbt_External.Text = "External";
            this.rbt_External.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbt_External.UseVisualStyleBackColor = true;
            // 
            // rbt_Internal
            // 
            this.rbt_Internal.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbt_Internal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbt_Internal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbt_Internal.ForeColor = System.Drawing.Color.Black;
            this.rbt_Internal.Location = new System.Drawing.Point(325, 5);
            this.rbt_Internal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.rbt_Internal.Name = "rbt_Internal";
            this.rbt_Internal.Size = new System.Drawing.Size(171, 27);
            this.rbt_Internal.TabIndex = 1;
            this.rbt_Internal.TabStop = true;
            this.rbt_Internal.Text = "Internal";
            this.rbt_Internal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbt_Internal.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.67066F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.32934F));
            this.tableLayoutPanel3.Controls.Add(this.lb_RepeatSensorTimes, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.num_repeatSensorTimes, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.nud_FixLength, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lb_repeatSensorFixedLength, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.num_repeatSensorLength, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_FixLength, 0, 0);
            this.tableLayoutPanel3.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 33);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(501, 104);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lb_RepeatSensorTimes
            // 
            this.lb_RepeatSensorTimes.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_RepeatSensorTimes.ForeColor = System.Drawing.Color.Black;
            this.lb_RepeatSensorTimes.Location = new System.Drawing.Point(3, 73);
            this.lb_RepeatSensorTimes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lb_RepeatSensorTimes.Name = "lb_RepeatSensorTimes";
            this.lb_RepeatSensorTimes.Size = new System.Drawing.Size(260, 19);
            this.lb_RepeatSensorTimes.TabIndex = 13;
            this.lb_RepeatSensorTimes.Text = "RP Sensor times";
            this.lb_RepeatSensorTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_repeatSensorTimes
            // 
            this.num_repeatSensorTimes.BackColor = System.Drawing.Color.White;
            this.num_repeatSensorTimes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_repeatSensorTimes.ForeColor = System.Drawing.Color.Black;
            this.num_repeatSensorTimes.Location = new System.Drawing.Point(327, 71);
            this.num_repeatSensorTimes.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.num_repeatSensorTimes.Name = "num_repeatSensorTimes";
            this.num_repeatSensorTimes.Size = new System.Drawing.Size(171, 26);
            this.num_repeatSensorTimes.TabIndex = 11;
            this.num_repeatSensorTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_repeatSensorTimes.UOM = null;
            // 
            // nud_FixLength
            // 
            this.nud_FixLength.BackColor = System.Drawing.Color.White;
            this.nud_FixLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_FixLength.ForeColor = System.Drawing.Color.Black;
            this.nud_FixLength.Location = new System.Drawing.Point(327, 3);
            this.nud_FixLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_FixLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_FixLength.Name = "nud_FixLength";
            this.nud_FixLength.Size = new System.Drawing.Size(171, 26);
            this.nud_FixLength.TabIndex = 3;
            this.nud_FixLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_FixLength.UOM = null;
            this.nud_FixLength.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // lb_repeatSensorFixedLength
            // 
            this.lb_repeatSensorFixedLength.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_repeatSensorFixedLength.ForeColor = System.Drawing.Color.Black;
            this.lb_repeatSensorFixedLength.Location = new System.Drawing.Point(3, 39);
            this.lb_repeatSensorFixedLength.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lb_repeatSensorFixedLength.Name = "lb_repeatSensorFixedLength";
            this.lb_repeatSensorFixedLength.Size = new System.Drawing.Size(260, 23);
            this.lb_repeatSensorFixedLength.TabIndex = 13;
            this.lb_repeatSensorFixedLength.Text = "Sensor Fixed length";
            this.lb_repeatSensorFixedLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_repeatSensorLength
            // 
            this.num_repeatSensorLength.BackColor = System.Drawing.Color.White;
            this.num_repeatSensorLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_repeatSensorLength.ForeColor = System.Drawing.Color.Black;
            this.num_repeatSensorLength.Location = new System.Drawing.Point(327, 37);
            this.num_repeatSensorLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_repeatSensorLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_repeatSensorLength.Name = "num_repeatSensorLength";
            this.num_repeatSensorLength.Size = new System.Drawing.Size(171, 26);
            this.num_repeatSensorLength.TabIndex = 11;
            this.num_repeatSensorLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_repeatSensorLength.UOM = null;
            this.num_repeatSensorLength.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbl_FixLength
            // 
            this.lbl_FixLength.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FixLength.ForeColor = System.Drawing.Color.Black;
            this.lbl_FixLength.Location = new System.Drawing.Point(3, 5);
            this.lbl_FixLength.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_FixLength.Name = "lbl_FixLength";
            this.lbl_FixLength.Size = new System.Drawing.Size(260, 23);
            this.lbl_FixLength.TabIndex = 2;
            this.lbl_FixLength.Text = "Continue Fixed Length";
            this.lbl_FixLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tableLayoutPanel11);
            this.panel3.Controls.Add(this.tableLayoutPanel12);
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(5, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(382, 209);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.585106F));
            this.tableLayoutPanel11.Controls.Add(this.lbl_Direction, 0, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(4, 132);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(376, 28);
            this.tableLayoutPanel11.TabIndex = 2;
            // 
            // lbl_Direction
            // 
            this.lbl_Direction.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Direction.ForeColor = System.Drawing.Color.Black;
            this.lbl_Direction.Location = new System.Drawing.Point(3, 5);
            this.lbl_Direction.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Direction.Name = "lbl_Direction";
            this.lbl_Direction.Size = new System.Drawing.Size(115, 19);
            this.lbl_Direction.TabIndex = 8;
            this.lbl_Direction.Text = "Direction";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.585106F));
            this.tableLayoutPanel12.Controls.Add(this.cbb_Direction, 0, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(10, 159);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(370, 30);
            this.tableLayoutPanel12.TabIndex = 3;
            // 
            // cbb_Direction
            // 
            this.cbb_Direction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbb_Direction.BackColor = System.Drawing.Color.White;
            this.cbb_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Direction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbb_Direction.ForeColor = System.Drawing.Color.Black;
            this.cbb_Direction.FormattingEnabled = true;
            this.cbb_Direction.Items.AddRange(new object[] {
            "Left to right (L2R)",
            "Left to right reverse (L2RR)",
            "Right to left (R2L)",
            "Right to left reverse (R2LR)"});
            this.cbb_Direction.Location = new System.Drawing.Point(3, 3);
            this.cbb_Direction.Name = "cbb_Direction";
            this.cbb_Direction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbb_Direction.Size = new System.Drawing.Size(364, 26);
            this.cbb_Direction.TabIndex = 9;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tableLayoutPanel1.Controls.Add(this.nud_Drops, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_PPI, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbx_PPI, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbx_Units, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Drops, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Units, 0, 2);
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(376, 99);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // nud_Drops
            // 
            this.nud_Drops.BackColor = System.Drawing.Color.White;
            this.nud_Drops.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_Drops.ForeColor = System.Drawing.Color.Black;
            this.nud_Drops.Location = new System.Drawing.Point(217, 36);
            this.nud_Drops.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nud_Drops.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Drops.Name = "nud_Drops";
            this.nud_Drops.Size = new System.Drawing.Size(156, 26);
            this.nud_Drops.TabIndex = 10;
            this.nud_Drops.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Drops.UOM = null;
            this.nud_Drops.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_PPI
            // 
            this.lbl_PPI.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PPI.ForeColor = System.Drawing.Color.Black;
            this.lbl_PPI.Location = new System.Drawing.Point(3, 5);
            this.lbl_PPI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_PPI.Name = "lbl_PPI";
            this.lbl_PPI.Size = new System.Drawing.Size(190, 19);
            this.lbl_PPI.TabIndex = 0;
            this.lbl_PPI.Text = "Resolution";
            // 
            // cbx_PPI
            // 
            this.cbx_PPI.BackColor = System.Drawing.Color.White;
            this.cbx_PPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PPI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx_PPI.ForeColor = System.Drawing.Color.Black;
            this.cbx_PPI.FormattingEnabled = true;
            this.cbx_PPI.Items.AddRange(new object[] {
            "H600xW600",
            "H600xW300",
            "H600xW150",
            "H600xW100",
            "H300xW300",
            "H300xW150",
            "H300xW100"});
            this.cbx_PPI.Location = new System.Drawing.Point(217, 3);
            this.cbx_PPI.Name = "cbx_PPI";
            this.cbx_PPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbx_PPI.Size = new System.Drawing.Size(156, 26);
            this.cbx_PPI.TabIndex = 3;
            // 
            // cbx_Units
            // 
            this.cbx_Units.BackColor = System.Drawing.Color.White;
            this.cbx_Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Units.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx_Units.ForeColor = System.Drawing.Color.Black;
            this.cbx_Units.FormattingEnabled = true;
            this.cbx_Units.Items.AddRange(new object[] {
            "Millimeter",
            "Inch"});
            this.cbx_Units.Location = new System.Drawing.Point(217, 69);
            this.cbx_Units.Name = "cbx_Units";
            this.cbx_Units.Size = new System.Drawing.Size(156, 26);
            this.cbx_Units.TabIndex = 5;
            // 
            // lbl_Drops
            // 
            this.lbl_Drops.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Drops.ForeColor = System.Drawing.Color.Black;
            this.lbl_Drops.Location = new System.Drawing.Point(3, 38);
            this.lbl_Drops.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Drops.Name = "lbl_Drops";
            this.lbl_Drops.Size = new System.Drawing.Size(190, 19);
            this.lbl_Drops.TabIndex = 0;
            this.lbl_Drops.Text = "Density ";
            // 
            // lbl_Units
            // 
            this.lbl_Units.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Units.ForeColor = System.Drawing.Color.Black;
            this.lbl_Units.Location = new System.Drawing.Point(3, 71);
            this.lbl_Units.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Units.Name = "lbl_Units";
            this.lbl_Units.Size = new System.Drawing.Size(190, 19);
            this.lbl_Units.TabIndex = 4;
            this.lbl_Units.Text = "Unit ";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panel4.Controls.Add(this.lbl_Parameter);
            this.panel4.ForeColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(381, 30);
            this.panel4.TabIndex = 0;
            // 
            // lbl_Parameter
            // 
            this.lbl_Parameter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Parameter.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Parameter.ForeColor = System.Drawing.Color.Black;
            this.lbl_Parameter.Location = new System.Drawing.Point(3, 4);
            this.lbl_Parameter.Name = "lbl_Parameter";
            this.lbl_Parameter.Size = new System.Drawing.Size(337, 22);
            this.lbl_Parameter.TabIndex = 0;
            this.lbl_Parameter.Text = "Parameter";
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.IndianRed;
            this.lblError.Location = new System.Drawing.Point(0, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(100, 23);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "Status";
            this.lblError.Visible = false;
            // 
            // lbl_status1
            // 
            this.lbl_status1.Location = new System.Drawing.Point(0, 0);
            this.lbl_status1.Name = "lbl_status1";
            this.lbl_status1.Size = new System.Drawing.Size(100, 23);
            this.lbl_status1.TabIndex = 0;
            this.lbl_status1.Text = "|";
            // 
            // bw_ConvertImage
            // 
            this.bw_ConvertImage.WorkerReportsProgress = true;
            this.bw_ConvertImage.WorkerSupportsCancellation = true;
            this.bw_ConvertImage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_ConvertImage_DoWork);
            this.bw_ConvertImage.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ConvertImage_ProgressChanged);
            this.bw_ConvertImage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_ConvertImage_RunWorkerCompleted);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.mtTabI_Home_);
            this.tabControl1.Controls.Add(this.mtTabI_Control_);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1280, 764);
            this.tabControl1.TabIndex = 4;
            // 
            // mtTabI_Home_
            // 
            this.mtTabI_Home_.Controls.Add(this.pnl_Left);
            this.mtTabI_Home_.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtTabI_Home_.ImageIndex = 0;
            this.mtTabI_Home_.Location = new System.Drawing.Point(4, 41);
            this.mtTabI_Home_.Name = "mtTabI_Home_";
            this.mtTabI_Home_.Padding = new System.Windows.Forms.Padding(3);
            this.mtTabI_Home_.Size = new System.Drawing.Size(1272, 719);
            this.mtTabI_Home_.TabIndex = 0;
            this.mtTabI_Home_.Text = "Printer Control";
            this.mtTabI_Home_.UseVisualStyleBackColor = true;
            // 
            // mtTabI_Control_
            // 
            this.mtTabI_Control_.Controls.Add(this.pnl_Header);
            this.mtTabI_Control_.Controls.Add(this.panel1);
            this.mtTabI_Control_.Controls.Add(this.pnl_BodyDesign);
            this.mtTabI_Control_.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtTabI_Control_.ImageIndex = 1;
            this.mtTabI_Control_.Location = new System.Drawing.Point(4, 41);
            this.mtTabI_Control_.Name = "mtTabI_Control_";
            this.mtTabI_Control_.Padding = new System.Windows.Forms.Padding(3);
            this.mtTabI_Control_.Size = new System.Drawing.Size(1272, 719);
            this.mtTabI_Control_.TabIndex = 1;
            this.mtTabI_Control_.Text = "Designing";
            this.mtTabI_Control_.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Printer.png");
            this.imageList1.Images.SetKeyName(1, "Design64x64.png");
            // 
            // btn_Login_
            // 
            this.btn_Login_.AutoSize = true;
            this.btn_Login_.BackColor = System.Drawing.Color.Transparent;
            this.btn_Login_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Login_.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Login_.FlatAppearance.BorderSize = 0;
            this.btn_Login_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Login_.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.btn_Login_.ForeColor = System.Drawing.Color.Black;
            this.btn_Login_.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Login_.Location = new System.Drawing.Point(1091, 2);
            this.btn_Login_.Name = "btn_Login_";
            this.btn_Login_.Size = new System.Drawing.Size(144, 35);
            this.btn_Login_.TabIndex = 9;
            this.btn_Login_.Text = "Logout";
            this.btn_Login_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btn_Login_.UseVisualStyleBackColor = false;
            // 
            // btn_Close_Main
            // 
            this.btn_Close_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Close_Main.ForeColor = System.Drawing.Color.Black;
            this.btn_Close_Main.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close_Main.Image")));
            this.btn_Close_Main.Location = new System.Drawing.Point(1236, -1);
            this.btn_Close_Main.Name = "btn_Close_Main";
            this.btn_Close_Main.Size = new System.Drawing.Size(43, 40);
            this.btn_Close_Main.TabIndex = 7;
            this.btn_Close_Main.UseVisualStyleBackColor = false;
            // 
            // btnUserManage_
            // 
            this.btnUserManage_.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btnUserManage_.Image = global::Printer.Controller.Properties.Resources.Manager28x28;
            this.btnUserManage_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserManage_.Location = new System.Drawing.Point(703, 1);
            this.btnUserManage_.Name = "btnUserManage_";
            this.btnUserManage_.Size = new System.Drawing.Size(232, 40);
            this.btnUserManage_.TabIndex = 10;
            this.btnUserManage_.Text = "User Manager";
            this.btnUserManage_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUserManage_.UseVisualStyleBackColor = true;
            // 
            // btn_About_
            // 
            this.btn_About_.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.btn_About_.Image = ((System.Drawing.Image)(resources.GetObject("btn_About_.Image")));
            this.btn_About_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_About_.Location = new System.Drawing.Point(529, 1);
            this.btn_About_.Name = "btn_About_";
            this.btn_About_.Size = new System.Drawing.Size(173, 40);
            this.btn_About_.TabIndex = 8;
            this.btn_About_.Text = "About Us";
            this.btn_About_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_About_.UseVisualStyleBackColor = true;
            // 
            // Tool_
            // 
            this.Tool_.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.Tool_.Image = ((System.Drawing.Image)(resources.GetObject("Tool_.Image")));
            this.Tool_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tool_.Location = new System.Drawing.Point(408, 1);
            this.Tool_.Name = "Tool_";
            this.Tool_.Size = new System.Drawing.Size(120, 40);
            this.Tool_.TabIndex = 0;
            this.Tool_.Text = "Tool";
            this.Tool_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Tool_.UseVisualStyleBackColor = true;
            // 
            // btn_MLG
            // 
            this.btn_MLG.Image = ((System.Drawing.Image)(resources.GetObject("btn_MLG.Image")));
            this.btn_MLG.Location = new System.Drawing.Point(0, 0);
            this.btn_MLG.Name = "btn_MLG";
            this.btn_MLG.Size = new System.Drawing.Size(75, 23);
            this.btn_MLG.TabIndex = 0;
            this.btn_MLG.Text = "GalteVan Group";
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1280, 764);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Close_Main);
            this.Controls.Add(this.btnUserManage_);
            this.Controls.Add(this.btn_Login_);
            this.Controls.Add(this.btn_About_);
            this.Controls.Add(this.Tool_);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1280, 726);
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnl_Header.ResumeLayout(false);
            this.pnl_File.ResumeLayout(false);
            this.pnl_File.PerformLayout();
            this.pnl_Clipboard.ResumeLayout(false);
            this.pnl_Clipboard.PerformLayout();
            this.pnl_Drawing.ResumeLayout(false);
            this.pnl_Drawing.PerformLayout();
            this.table_Header.ResumeLayout(false);
            this.table_Drawing.ResumeLayout(false);
            this.table_Drawing.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtS_W)).EndInit();
            this.pnl_BodyDesign.ResumeLayout(false);
            this.panelEX_Drawing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Template)).EndInit();
            this.ctextMenu_RightClick.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gb_Controls.ResumeLayout(false);
            this.pnl_btnPrint.ResumeLayout(false);
            this.groupPOD.ResumeLayout(false);
            this.groupPOD.PerformLayout();
            this.pnl_Clean.ResumeLayout(false);
            this.pnl_Clean.PerformLayout();
            this.rdo_RadomJet.ResumeLayout(false);
            this.rdo_RadomJet.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_endpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_startpage)).EndInit();
            this.gb_Files.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptb_ImagePrinting)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_TimeIMP)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_AutoSwitchNozzle)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Distance)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Speed)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Before)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_After)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatSensorTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FixLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatSensorLength)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Drops)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.mtTabI_Home_.ResumeLayout(false);
            this.mtTabI_Control_.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
