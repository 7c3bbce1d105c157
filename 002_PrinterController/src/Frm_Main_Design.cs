/*
 * Hosts the main window's design surface: it shows a splash while building the form, loads
 * language, events, controls, colors and the last template, and places new shapes on the
 * picBox_Template canvas. Each Draw… helper builds one ShapesEditorDll shape at the canvas-client
 * point converted from a screen point and passes it to AddShape. AddShape sets the shape's Scale,
 * multiplies its size and minimum size by ScaleS, adds it to the canvas and redraws every shape.
 * DrawCircle instead reads the drag coordinates kept in the shape field and turns them into a
 * square ellipse. The many fields hold designer controls, printer settings and run state that the
 * rest of the partial class reads and writes.
 */
namespace Printer.Controller {
    using JalsaVex.Controls;
    using Printer.Controller.Common;
    using PODProccess;
    using PODProccess.Controllers;
    using ShapesEditorDll;
    using ShapesEditorDll.Shapes;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Linq;

    public partial class Frm_Main : Form {
        /// <summary>
        /// Win32 flag for SetThreadExecutionState: combined with the other ES_ flags, it keeps the
        /// requested state in force until the next call rather than only resetting the idle timer
        /// once.
        /// </summary>
        public const uint ES_CONTINUOUS = 0x80000000u;

        /// <summary>
        /// ES_SYSTEM_REQUIRED stops the system from sleeping while it is set.
        /// </summary>
        public const uint ES_SYSTEM_REQUIRED = 0x00000001u;

        /// <summary>
        /// ES_DISPLAY_REQUIRED keeps the display on.
        /// </summary>
        public const uint ES_DISPLAY_REQUIRED = 0x00000002u;

        /// <summary>
        /// Non-client left-button-down message; sent with HT_CAPTION as wParam, Windows treats the
        /// press as a press on the title bar and starts a window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;

        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Code of the frame that sends the job's total page count (Caculate_TotalPage).
        /// </summary>
        private const int TOTAL_PAGE = 0x84;

        /// <summary>
        /// Returns the previous execution state, or 0 if the call fails; SetLastError makes the
        /// Win32 error code readable through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState", SetLastError = true)]
        public static extern uint SetThreadExecutionState([In] uint esFlags);

        /// <summary>
        /// Declared with int parameters, so wParam and lParam are passed as 32-bit values.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        private Thread Thread_Shutdown;

        private PODProccess.Models.PODConfigModel _PODConfig;

        private System.Net.NetworkInformation.NetworkInterface netinterface;

        public Graphics curGraphs;

        private bool isCopy;

        private bool isPaused;

        private bool isChangeResolution;

        private Cursor hand1;

        private Cursor hand2;

        private Cursor barcodeCursor;

        private Cursor serialCursor;

        private Cursor fieldCursor;

        private Cursor imageCursor;

        private Cursor shiftcodeCursor;

        private Cursor PODCursor;

        private Image resumeImage;

        private Image pauseImage;

        private Image fileNotFound;

        private System.Data.Odbc.OdbcConnection connection;

        private System.Data.Odbc.OdbcDataAdapter odbcDataAdapter_Object;

        private frm_Processing f;

        public string nameTemplate;

        private double MaxSpeed;

        public int nozzle;

        public int nozzle_odd;

        public int nozzle_even;

        public int control_Encoder;

        public int control_IMP;

        public int control_Unit;

        public int control_direction;

        public int control_invert;

        public int control_dpi;

        public int control_print_mode;

        public int control_sensor;

        public int control_autoswitchnozzle;

        private bool L_SwOdd;

        private bool L_SwEven;

        private bool L_SwIMP;

        private bool L_Inverts;

        private bool L_Encoder;

        private bool L_AutoSW;

        private int L_TimeIMP;

        private int L_TimesAutoSW;

        private int L_MeasureUnit;

        private int L_Direction;

        private int L_Density;

        private int L_Resolution;

        private int L_Repeat;

        private decimal L_FixLength;

        private decimal L_DisToPH;

        private decimal L_MBefore;

        private decimal L_MAfter;

        private decimal L_LRepeat;

        private decimal L_Speed;

        private string L_PrintMode;

        private string L_SendsorMode;

        /// <summary>
        /// Static, so one value is shared by every Frm_Main instance in the process.
        /// </summary>
        public static PrinterStatus temp;

        public string newlineU;

        private string Voltage;

        private string SVoltage;

        public int field_count;

        public int counter_Datafied;

        public int variableImageCount;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread by default, so a handler that
        /// touches controls must marshal back to the UI thread.
        /// </summary>
        private System.Timers.Timer InkConsumeTimer;

        private int page;

        public PrinterStatus CurrentStatus;

        private Thread ThreadWriteLog;

        /// <summary>
        /// Static like temp: written through one form, it is seen by all instances.
        /// </summary>
        public static string data;

        private string createrTemplate;

        private string editerTemplate;

        private string templatename;

        private string TimeLogin;

        private Thread splashthread;

        private frm_Insert frmInsert;

        private bool Flag_GetStrConfigVer2 = false;

        /// <summary>
        /// Captured once when the instance is created, so a later change of the UI culture is not
        /// reflected here.
        /// </summary>
        private string sysFormat = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern;

        public RotateFlipType directAndRotate = RotateFlipType.Rotate270FlipNone;

        /// <summary>
        /// Holds the drag coordinates and sizes that DrawCircle reads, and is created before the
        /// constructor body runs.
        /// </summary>
        private Graphs.Shapes.Shapes shape = new Graphs.Shapes.Shapes();

        private Graphs.Shapes.ShapesDraw drawShape = new Graphs.Shapes.ShapesDraw();

        /// <summary>
        /// Stays null until some other code assigns a bitmap, so readers must allow for null.
        /// </summary>
        public Bitmap bitmap = null;

        /// <summary>
        /// This list and the next start empty rather than null, so callers can add to them without
        /// a null check.
        /// </summary>
        private List<Shape> copySelectedShapes = new List<Shape>();

        private List<Shape> deletedShapes = new List<Shape>();

        private bool _NoRepeatData = false;

        private bool _StopPrint = false;

        private bool inkOut = false;

        private bool isRunningPOD = false;

        /// <summary>
        /// Ends with "Dbq=", so the folder that holds the text or CSV file must be appended before
        /// the string opens an ODBC connection; only files with the listed extensions are seen as
        /// tables.
        /// </summary>
        private readonly string connectString = "Driver={Microsoft Access Text Driver (*.txt, *.csv)};Extensions=asc,csv,tab,txt;Persist Security Info=False;Dbq=";

        /// <summary>
        /// Any address and port 0 match any sender; passed by ref to UdpClient.Receive, it is
        /// overwritten with the sender of each datagram.
        /// </summary>
        private System.Net.IPEndPoint RemoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);

        private Thread listenerUDP = null;

        public string sunit = "";

        private double Speed = 0d;

        private double Speed_Resolution = 1d;

        private double Uom = 0.083;

        public Point point_copy = default(Point);

        private int countPage = 0;

        public int totalPage = 0;

        private bool _Running = true;

        private bool flag_Print = false;

        public double testmuc = 0d;

        public int solangui = 0;

        private int _Scale = 2;

        public int ZoomFactor = 2;

        /// <summary>
        /// UTF-8 unless other code replaces it.
        /// </summary>
        private Encoding _Encoding = Encoding.UTF8;

        public bool isLogout = false;

        private int _PrintedPageIndex = 0;

        /// <summary>
        /// Created by the field initializer, separately from the designer's ctextMenu_RightClick.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();

        private bool Flag_Save = false;

        private string Path_FieName = "";

        private string Purge = "Purge";

        private string Ink_Cost = "Ink Cost";

        private string Event_Log = "Event Log";

        private string Convert_Logo = "Convert Logo";

        private string Language = "Language";

        private int Trackbar_Temp = 2;

        private bool FlagLoadTemplate = true;

        private DisplayMode mode = new DisplayMode();

        private bool fag_position = true;

        private int Y_Position = 0;

        private int X_Position = 0;

        /// <summary>
        /// Null until a timer is created; the same thread-pool rule as InkConsumeTimer applies to
        /// its Elapsed handler.
        /// </summary>
        private System.Timers.Timer _TimerShowingError = null;

        private int _CounterShowAndHideError = 0;

        /// <summary>
        /// Each entry is one array of string values; the list starts empty and is never null at
        /// construction.
        /// </summary>
        private List<string[]> _ListPODData = new List<string[]>();

        private int PODReceiveCount = 0;

        private int PODInvalidMessageCount = 0;

        /// <summary>
        /// Null until a listener is created, so code that stops or reads it must check for null
        /// first.
        /// </summary>
        private PODListener _PODListener = null;

        private bool IsWaitingPODData = false;

        private System.ComponentModel.IContainer components = null;

        private Panel pnl_BodyDesign;

        private Label lbl_status1;

        private System.ComponentModel.BackgroundWorker bw_ConvertImage;

        private Button btnConfigPOD;

        private Label lbPODPage;

        private Label lbPODStatus;

        private Label lbPODInvalid;

        private Label txtTextValue;

        private TextBox txtBarcodeValue;

        private Button btn_Stop;

        private Button btn_Print;

        private Button btn_Pause;

        private JalsaVex.Controls.UOMNumericUpDown num_endpage;

        private JalsaVex.Controls.UOMNumericUpDown num_startpage;

        private Panel pnl_btnPrint;

        private Panel pnl_Left;

        private Label lb_repeatSensorFixedLength;

        private JalsaVex.Controls.UOMNumericUpDown num_repeatSensorTimes;

        private JalsaVex.Controls.UOMNumericUpDown num_repeatSensorLength;

        private Label lb_RepeatSensorTimes;

        private CheckBox cb_NoRepeatData;

        private JalsaVex.Controls.UOMNumericUpDown nud_AutoSwitchNozzle;

        private GroupBox groupPOD;

        private JalsaVex.Controls.UOMNumericUpDown nud_Speed;

        private JalsaVex.Controls.UOMNumericUpDown nud_TimeIMP;

        public GroupBox rdo_RadomJet;

        public JalsaVex.Controls.UOMNumericUpDown nud_Drops;

        private Label lbl_PPI;

        protected TextBox txt_MaxSpeed;

        private Label lbl_MaxSpeed;

        private Panel pnl_Bottom;

        private Label lbl_TempOdd;

        private Label label3;

        private Label label2;

        private Label lbl_Startpage;

        private Label lbl_Endpage;

        private Panel panel1;

        private NumericUpDown txtS_X;

        private NumericUpDown txtS_A;

        private NumericUpDown txtS_H;

        private NumericUpDown txtS_W;

        private NumericUpDown txtS_Y;

        private Label lb_zoom;

        private ComboBox cbb_Direction;

        private Label lb_zoomvalue;

        private Label lb_h;

        private Label label13;

        private Label lb_w;

        private Label lb_y;

        private Label lb_x;

        private Button btnDebugUSBDATA;

        private RulerControl ruler_Horizontal;

        private RulerControl ruler_Vertical;

        private GroupBox groupBox1;

        private Panel panel3;

        private TableLayoutPanel tableLayoutPanel1;

        private TableLayoutPanel tableLayoutPanel4;

        private Panel panel6;

        private TableLayoutPanel tableLayoutPanel2;

        private Panel panel7;

        private Label lbl_Encode;

        private Panel panel5;

        private Panel panel8;

        private TableLayoutPanel tableLayoutPanel3;

        private TableLayoutPanel tableLayoutPanel5;

        private Panel panel11;

        private TableLayoutPanel tableLayoutPanel7;

        private Panel panel12;

        private Label lbl_RandomJet;

        private Panel panel9;

        private Panel panel4;

        private Label lbl_Parameter;

        private TableLayoutPanel tableLayoutPanel6;

        private Panel panel10;

        private Label lbl_SwitchNozzle;

        private RadioButton rbt_FSpace;
        private RadioButton rdo_NoEncoder;

        private RadioButton rdo_Encoder;

        private Label lbl_Chanel;

        private CheckBox chk_EVEN;

        private CheckBox chk_ODD;

        private RadioButton rdo_SwitchZozzle_No;

        private RadioButton rdo_SwitchNozzle_Yes;

        private TableLayoutPanel tableLayoutPanel8;

        private TableLayoutPanel tableLayoutPanel9;

        private RadioButton rdo_Slow;

        private RadioButton rdo_Fast;

        private RadioButton rdo_Real;

        private RadioButton rdo_Level;

        private RadioButton rdo_Immediate;

        private PictureBox ptb_ImagePrinting;

        public ToolStripMenuItem rightMenu_Gridlines;

        private Button btn_Close_Main;

        private Panel pnl_Header;

        private Button btnI_New_;

        private Button btnI_Edit_;

        private Button btnI_Open_;

        private Button btnI_Save_;

        private Button btnI_Export_;

        private Button btnI_Delete_;

        private Button btnI_Cut_;

        private Button btnI_Copy_;

        private Button btnI_Paste_;

        private CheckBox btnI_Text_;

        private CheckBox btnI_Barcode_;

        private CheckBox btnI_DataField_;

        private CheckBox btnI_Serial_;

        private CheckBox btnI_ShiftCode_;

        private CheckBox btnI_Picture_;

        private CheckBox btn_POD_;
        private CheckBox btnI_ShapesLine_;

        private CheckBox btnI_ShapesRectangle_;

        private CheckBox btnI_ShapesSquare_;

        private CheckBox btnI_ShapesCycle_;

        private CheckBox btnI_ShapesOval_;

        private TableLayoutPanel table_Header;

        private TableLayoutPanel table_Drawing;

        private Panel pnl_File;

        private Label lbl_DrawingTools;

        private Panel pnl_Clipboard;

        private Label lbl_Clipboard;

        private Panel pnl_Drawing;

        private Label lbl_File;

        private Label lbl_Shape;

        private Panel panelEX_Drawing;

        private TabControl tabControl1;

        private TabPage mtTabI_Home_;

        private TabPage mtTabI_Control_;

        private Button Tool_;

        private Button btn_About_;

        private Button btn_Login_;

        private Button btnUserManage_;

        public Canvas picBox_Template;
        private ImageList imageList1;

        private Label lbl_Speed;

        private ContextMenuStrip ctextMenu_RightClick;

        private Label lbl_Page;

        private Label lbl_Speed_;

        private Label lbl_PageValue;

        private Label lbl_TotalPageValue;

        private Label lbl_SpeedValue;

        private Panel panel14;

        private Panel panel15;

        private Panel panel16;

        private Panel panel13;

        private Button button1;

        private Button btn_ZoomIn;

        private Button btn_ZoomOut;

        private Panel panel17;

        private Button btn_SaveSetting;

        private Panel pnl_Clean;

        private Button btn_CheckNozzle;

        /// <summary>
        /// Created by its field initializer, so it exists before InitializeComponent runs.
        /// </summary>
        private ToolTip ToolTip1 = new ToolTip();

        private CheckBox chk_AutoJet;

        private Button btn_MLG;

        private JalsaVex.Controls.UOMNumericUpDown nud_Distance;

        private JalsaVex.Controls.UOMNumericUpDown nud_After;

        private TableLayoutPanel tableLayoutPanel10;

        private TableLayoutPanel tableLayoutPanel11;

        private TableLayoutPanel tableLayoutPanel12;

        private ComboBox cbx_Units;

        private Label lbl_Units;

        private UOMNumericUpDown nud_FixLength;

        private Label lbl_FixLength;

        private Label lbl_Distance;

        private RadioButton rbt_External;

        private RadioButton rbt_Internal;

        private Label lbl_Type;

        private ComboBox cbx_PPI;

        private RadioButton rbt_Sensor;

        private Label lbl_SpaceSensor;

        private Label lbl_Drops;

        private UOMNumericUpDown nud_Before;

        private Label lbl_After;

        private Label lbl_Before;

        private Label lbl_Direction;

        private Panel panel2;

        private Label lblError;

        private GroupBox gb_Controls;

        private Label lbl_Status;

        private GroupBox gb_Files;

        private ListView lstView_Files;

        private Label lb_InkLevel;

        private Label lb_InkLevelValue;

        /// <summary>
        /// Builds the form behind a splash; the Domino setting decides which splash is shown and
        /// closed.
        /// </summary>
        public Frm_Main() {
            if (Properties.Settings.Default.Domino) {
                Printer.Controller.Views.SplashScreen_v2.ShowSplash();
            }
            else {
                // Runs the splash on its own thread so the form can keep building on this one.
                splashthread = new Thread(() => Loading.ShowSplashScreen());
                // A background thread does not keep the process alive if the splash is never
                // closed.
                splashthread.IsBackground = true;
                splashthread.Start();
            }
            this.Visible = false;

            // Centres the form in the primary screen's working area, which excludes the taskbar:
            // for a 1920-pixel-wide working area and a form 1280 wide, Left becomes (1920 - 1280)
            // / 2 = 320.
            var screen = Screen.PrimaryScreen;
            // Uses Width and Height as they are before InitializeComponent, so a size it sets
            // later is not reflected in this position.
            this.Left = (screen.WorkingArea.Width - this.Width) / 2;
            this.Top = (screen.WorkingArea.Height - this.Height) / 2;

            // Language loads before events and controls are set up, and LoadTemplate runs only
            // after colors are applied, so later steps see loaded controls and text.
            InitializeComponent();
            DefaultLanguage.temp_DefaultLanguage.LoadLanguage();
            InitEvents();
            InitControl();
            if (!Properties.Settings.Default.Domino) {
                // The short sleep gives the splash thread time to show the splash before it is
                // closed, which also ends its message loop and thread.
                Thread.Sleep(100);
                Loading.CloseSplashScreen();
            }
            // Only this constructor creates frmInsert; hideTagpage is called once, right after
            // creation.
            frmInsert = new frm_Insert();
            frmInsert.hideTagpage();
            ChangeColor();
            LoadTemplate();
            // The Domino splash stays up until the template has loaded, while the other splash is
            // already closed before frmInsert and the template.
            if (Properties.Settings.Default.Domino) {
                Printer.Controller.Views.SplashScreen_v2.CloseSplash();
            }
        }

        /// <summary>
        /// Compared with the parameterless constructor, shows no splash, does not recentre the form
        /// and does not create frmInsert, so that field stays null for instances built here.
        /// </summary>
        public Frm_Main(string username) {
            this.Visible = false;
            InitializeComponent();
            DefaultLanguage.temp_DefaultLanguage.LoadLanguage();
            InitEvents();
            InitControl();
            // The user name is written both to the login button and to the shared
            // ShareValues.userLogin, so other code reads the same user.
            this.btn_Login_.Text = username;
            ShareValues.userLogin = username;
            ChangeColor();
            LoadTemplate();
        }

        /// <summary>
        /// Sets Enabled only on the page's direct children; nested controls follow their parent,
        /// since WinForms controls inside a disabled parent take no input.
        /// </summary>
        public static void EnableTab(TabPage page, bool enable) {
            foreach (Control ctl in page.Controls)
                ctl.Enabled = enable;
        }

        /// <summary>
        /// Callers must pass sizes at scale 1, because Size and MinimumSize are multiplied here;
        /// passing the same shape twice would scale it twice. For example, with ScaleS 2, a 50×20
        /// shape becomes 100×40.
        /// </summary>
        void AddShape(Shape s) {
            // Scale is set before Move so the move happens under the new scale.
            s.Scale = ScaleS;
            s.Move(new Point(s.Location.X, s.Location.Y));
            s.Size = new Size(s.Size.Width * ScaleS, s.Size.Height * ScaleS);
            s.MinimumSize = new Size(s.MinimumSize.Width * ScaleS, s.MinimumSize.Height * ScaleS);
            picBox_Template.Shapes.Add(s);
            // Invalidates every shape on the canvas, not just the new one, so the whole set is
            // redrawn.
            this.picBox_Template.InvalidateShapes(( IEnumerable<Shape> )picBox_Template.Shapes);

        }

        /// <summary>
        /// localShape is in screen coordinates; PointToClient turns it into canvas coordinates, and
        /// fileNotFound and a rotation of 0 are passed with every image shape.
        /// </summary>
        public void DrawImage(Point localShape, String fileImageDraw, ShapesEditorDll.Shapes.ImageField varImage, int threshold, System.Drawing.Size imageSize) {
            ShapesEditorDll.Shapes.ImageShape imageS = new ShapesEditorDll.Shapes.ImageShape(picBox_Template.PointToClient(localShape), fileImageDraw, varImage, threshold, imageSize, fileNotFound, 0f);
            this.AddShape(imageS);
        }

        /// <summary>
        /// Same as the overload above, but IsScaleImage is set before AddShape so the flag is in
        /// place when the shape is sized and added.
        /// </summary>
        public void DrawImage(Point localShape, String fileImageDraw, ShapesEditorDll.Shapes.ImageField varImage, int threshold, System.Drawing.Size imageSize, bool isScale) {
            ShapesEditorDll.Shapes.ImageShape imageS = new ShapesEditorDll.Shapes.ImageShape(picBox_Template.PointToClient(localShape), fileImageDraw, varImage, threshold, imageSize, fileNotFound, 0f);
            imageS.IsScaleImage = isScale;
            this.AddShape(imageS);
        }

        /// <summary>
        /// startrow, endrow and loop go to the field block unchanged, with rotation 0.
        /// </summary>
        public void DrawFieldBlockShape(Point localShape, List<FieldStruct> fieldObject, string data, string path, string type, Font font, StringFormat format, Size recSize, int startrow, int endrow, bool loop) {
            ShapesEditorDll.Shapes.FieldBlockShape fbs = new ShapesEditorDll.Shapes.FieldBlockShape(picBox_Template.PointToClient(localShape), fieldObject, data, path, type, font, format, recSize, 0f, startrow, endrow, loop);
            this.AddShape(fbs);
        }

        /// <summary>
        /// Barcode variant of DrawFieldBlockShape; the literal true arguments and the mask are
        /// fixed into this constructor call.
        /// </summary>
        public void DrawFieldBlockShapeAddBarcode(Point localShape, List<FieldStruct> fieldObject, ShapesEditorDll.Shapes.Barcode_cls barcode_cls, string data, string path, string type, Font font, StringFormat format, Size recSize, int startrow, int endrow, bool loop, string mask) {
            ShapesEditorDll.Shapes.FieldBlockShape fieldBlockShape = new ShapesEditorDll.Shapes.FieldBlockShape(picBox_Template.PointToClient(localShape), fieldObject, barcode_cls, data, path, type, font, format, true, recSize, 0f, startrow, endrow, loop, true, mask);
            this.AddShape(fieldBlockShape);
        }

        /// <summary>
        /// Builds a serial-number shape from its settings object, placed at the client point of
        /// localShape.
        /// </summary>
        public void ShapeDrawn(Point localShape, Size recSize, Font textFont, ShapesEditorDll.Shapes.SerialNumber_cls objectRefference) {
            ShapesEditorDll.Shapes.SerialShape serialShape = new ShapesEditorDll.Shapes.SerialShape(picBox_Template.PointToClient(localShape), recSize, textFont, objectRefference);
            this.AddShape(serialShape);
        }

        /// <summary>
        /// Same pattern as ShapeDrawn, but with a ShiftCodeShape built from the shift-code
        /// settings.
        /// </summary>
        public void DrawShiftCode(Point localShape, Size recSize, Font textFont, ShapesEditorDll.Shapes.ShiftCode_cls objectRefference) {
            ShapesEditorDll.Shapes.ShiftCodeShape serialShape = new ShapesEditorDll.Shapes.ShiftCodeShape(picBox_Template.PointToClient(localShape), recSize, textFont, objectRefference);
            this.AddShape(serialShape);
        }

        /// <summary>
        /// Serial shape that also carries a barcode object, passed next to its serial settings.
        /// </summary>
        public void ShapeDrawnAddBarcode(Point localShape, Size recSize, Font textFont, ShapesEditorDll.Shapes.Barcode_cls objectBarcode, ShapesEditorDll.Shapes.SerialNumber_cls objectRefference) {

            ShapesEditorDll.Shapes.SerialShape serialShape = new ShapesEditorDll.Shapes.SerialShape(picBox_Template.PointToClient(localShape), recSize, textFont, objectBarcode, objectRefference);
            this.AddShape(serialShape);
        }

        /// <summary>
        /// locat is a screen point converted to canvas coordinates; mask goes to the StringShape
        /// unchanged.
        /// </summary>
        public void DrawText(Font textFont, StringFormat textAlignment, Point locat, string text, Size recSize, string mask) {
            
            ShapesEditorDll.Shapes.StringShape stringDraw = new ShapesEditorDll.Shapes.StringShape(picBox_Template.PointToClient(locat), text, textFont, textAlignment, recSize, mask);
            this.AddShape(stringDraw);
        }

        /// <summary>
        /// Text shape that also carries a barcode definition and mask.
        /// </summary>
        public void DrawTextAddBarcode(Font textFont, StringFormat textAlignment, Point locat, String text, Size recSize, ShapesEditorDll.Shapes.Barcode_cls addBarcode ,string mask) {
            ShapesEditorDll.Shapes.StringShape stringDraw = new ShapesEditorDll.Shapes.StringShape(picBox_Template.PointToClient(locat), text, textFont, textAlignment, recSize, addBarcode ,mask);
            this.AddShape(stringDraw);
        }

        /// <summary>
        /// The only helper that ignores null; the others always pass a newly built shape.
        /// </summary>
        public void AddNewShape(Shape shape) {
            if (shape != null)
                this.AddShape(shape);
        }

        /// <summary>
        /// Draws a circle from the last drag: the side is the smaller of HeightShapes and
        /// WidthShapes (height when they are equal), and the corner is chosen by where
        /// MouseX/MouseY lie relative to CurrentX/CurrentY.
        /// </summary>
        void DrawCircle() {
            // A black pen 1 wide; CompoundArray {0, 1} draws one solid band across the full pen
            // width.
            Pen pen = new Pen(Color.Black, 1.0f);
            pen.CompoundArray = new float[] { 0.0f, 1.0f };
            // If MouseX equals CurrentX, or MouseY equals CurrentY, no branch matches and no
            // circle is added.
            if (shape.MouseX < shape.CurrentX) {
                if (shape.MouseY < shape.CurrentY) {
                    // Example with Mouse (10,10), Current (110,60), WidthShapes 100 and
                    // HeightShapes 50: height ≤ width, so the circle is 50×50 at (110 - 50, 10) =
                    // (60, 10).
                    if (shape.HeightShapes <= shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX - shape.HeightShapes, shape.MouseY), pen, null, 'N', new Size(shape.HeightShapes, shape.HeightShapes), true, 0f));
                    else if (shape.HeightShapes > shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.MouseX, shape.CurrentY - shape.WidthShapes), pen, null, 'N', new Size(shape.WidthShapes, shape.WidthShapes), true, 0f));
                }
                else if (shape.MouseY > shape.CurrentY) {
                    // Mouse left of and below Current: the circle's top edge is at CurrentY, and
                    // its left edge is CurrentX minus the side when height is the smaller value,
                    // otherwise MouseX.
                    if (shape.HeightShapes <= shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX - shape.HeightShapes, shape.CurrentY), pen, null, 'N', new Size(shape.HeightShapes, shape.HeightShapes), true, 0f));
                    else if (shape.HeightShapes > shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.MouseX, shape.CurrentY), pen, null, 'N', new Size(shape.WidthShapes, shape.WidthShapes), true, 0f));
                }
            }
            else if (shape.MouseX > shape.CurrentX) {
                // Mouse right of and above Current: the left edge is CurrentX, and the top is
                // MouseY or CurrentY minus the side.
                if (shape.MouseY < shape.CurrentY) {
                    if (shape.HeightShapes <= shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX, shape.MouseY), pen, null, 'N', new Size(shape.HeightShapes, shape.HeightShapes), true, 0f));
                    else if (shape.HeightShapes > shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX, shape.CurrentY - shape.WidthShapes), pen, null, 'N', new Size(shape.WidthShapes, shape.WidthShapes), true, 0f));
                }
                else if (shape.MouseY > shape.CurrentY) {
                    // Mouse right of and below Current: both cases put the circle's corner at
                    // (CurrentX, CurrentY); only the side length differs, for example 40×40 when
                    // HeightShapes is 40 and WidthShapes 90.
                    if (shape.HeightShapes <= shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX, shape.CurrentY), pen, null, 'N', new Size(shape.HeightShapes, shape.HeightShapes), true, 0f));
                    else if (shape.HeightShapes > shape.WidthShapes)
                        AddShape(new ShapesEditorDll.Shapes.EllipseShape(new Point(shape.CurrentX, shape.CurrentY), pen, null, 'N', new Size(shape.WidthShapes, shape.WidthShapes), true, 0f));
                }
            }
        }
    }
}
