/*
 * Holds the state of a WinForms insert dialog. It has the designer controls for each insert tab
 * (static text, barcode, serial number, line, image, shift code and POD), one model slot and one
 * ready-made editor control per element kind, shape pens for line editing, and buffers for text,
 * date-time and shift entries. Field initializers run first, so the lists, editor controls and
 * arrays exist before the constructor body starts. The constructor then builds the designer
 * controls and only afterwards wires the event handlers. The model, pen and most designer fields
 * are left unset by their declarations, so they hold null until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using ShapesEditorDll.Shapes;
using Printer.Controller.Properties;
using System.Data.SqlClient;
using Printer.Controller.Views.UserControls;
using System.Timers;

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        #region Fields

        /// <summary>
        /// Static, so every frm_Insert instance shares this single reference and it outlives any
        /// one form; null means no keyboard thread is recorded.
        /// </summary>
        public static Thread ThreadKeyBoard = null;
        /// <summary>
        /// headerText and regexStr have no initializer, so both are null until a caller or handler
        /// assigns them.
        /// </summary>
        public string headerText;
        public string regexStr;
        /// <summary>
        /// The declaration does not set it, so code that reaches the main form through this field
        /// must expect null until it is assigned.
        /// </summary>
        public Frm_Main formMain;

        /// <summary>
        /// These three lists start empty rather than null, so code can call Add or read Count on
        /// them right after construction without a null check.
        /// </summary>
        public List<string> listStr = new List<string>();
        public List<string> listDateTime = new List<string>();
        public List<string> Counter_DataField = new List<string>();

        /// <summary>
        /// Also starts empty; it holds int entries, unlike the string lists above.
        /// </summary>
        public List<int> expired = new List<int>();

        //PictureModel
        public Image fieldbarcode24;

        //Model
        StaticText_Model staticText_Model;
        /// <summary>
        /// Like staticText_Model, none of these model slots is created here. Each stays null until
        /// assigned, so any code reading one must handle the unset case.
        /// </summary>
        Barcode_Model barcode_Model;
        SerialNumber_Model serial_Model;
        FieldBlock_Model datafield_Model;
        Image_Model image_Model;
        ShiftCode_Model shiftcode_Model;

        //Edit Pen
        LineShape editPenLine = null;
        /// <summary>
        /// Like editPenLine, these shape pens start null, meaning no line, rectangle or ellipse is
        /// being edited yet.
        /// </summary>
        RectangleShape editPenRect = null;
        EllipseShape editPenEllip = null;

        //Control
        StaticText_Ctrl staticText_Ctrl = new StaticText_Ctrl();
        /// <summary>
        /// Each editor control is built by its field initializer, before the constructor runs
        /// InitializeComponent and InitEvents. Every form therefore owns its own fresh set, not one
        /// shared with other forms.
        /// </summary>
        Barcode_Ctrl barcode_Ctrl = new Barcode_Ctrl();
        SerialNumber_Ctrl serial_Ctrl = new SerialNumber_Ctrl();
        FieldBlock_Ctrl dataField_Ctrl = new FieldBlock_Ctrl();
        Image_Ctrl image_Ctrl = new Image_Ctrl();
        ShiftCode_Ctrl shiftcode_Ctrl = new ShiftCode_Ctrl();

        // Array of TextBoxes
        private TextBox[] strShift = new TextBox[5];
        /// <summary>
        /// Each array has five slots, the same as the five txt_shift and five tpk_time designer
        /// fields. The slots hold null until elements are stored, so an index outside 0 to 4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private DateTimePicker[] dateTime = new DateTimePicker[5];

        //Designer
        public System.ComponentModel.ComponentResourceManager resources;
        /// <summary>
        /// Designer control fields: public ones can be read and changed from outside the form,
        /// private ones only inside this class. None has an initializer, so all are null until
        /// InitializeComponent assigns them.
        /// </summary>
        public GroupBox group_Advance;
        public ComboBox cbb_HorizontalAlign;
        public ComboBox cbb_VerticalAlign;
        private Label lbl_HorizontalAlign;
        private Label lbl_VerticalAlign;
        public RichTextBox rich_TextContent;
        public ToolStrip tool_Font;
        public ToolStripComboBox cbb_FontFamily;
        public ToolStripComboBox cbb_FontSize;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripButton btn_FontBold;
        public ToolStripButton btn_FontItalic;
        public ToolStripButton btn_FontUnderline;
        private ToolStripSeparator toolStripSeparator2;
        public Button btn_OKStaticText;
        public GroupBox gbx_Barcode;
        public CheckBox cbx_VariableBarcode;
        public GroupBox gb_Options;
        public NumericUpDown nud_BearerBarVer;
        public NumericUpDown nud_BearerBarHori;
        public Label lbl_BearerBarVer;
        public Label lbl_BearerBarHor;
        public CheckBox cbx_Truncate;
        public TextBox txt_ColumnCount;
        public TextBox txt_RowCount;
        public ComboBox cbb_FormatMode;
        public ComboBox cbb_QRVersion;
        public ComboBox cbb_ECL;
        public ComboBox cbb_DataMode;
        public Label lbl_ColumnCount;
        public Label lbl_RowCount;
        public Label lbl_QRVersion;
        public Label lbl_FormatMode;
        public Label lbl_ECL;
        public Label lbl_DataMode;
        public ComboBox cbb_Subsets;
        public CheckBox cbx_Extension;
        public CheckBox cbx_Subsets;
        public CheckBox cbx_SupplementData;
        public GroupBox gb_SupplementData;
        public TextBox txt_TwoDigits;
        public TextBox txt_FiveDigits;
        public RadioButton rbt_FiveDigits;
        public RadioButton rbt_TwoDigits;
        public CheckBox cbx_ShowStopStartText;
        public CheckBox cbx_ShowCheckSum;
        public CheckBox cbx_AddCheckSum;
        public NumericUpDown nud_ShortTallRatio;
        public NumericUpDown nud_BarRatio;
        public ComboBox cbb_StopChar;
        public ComboBox cbb_StartChar;
        public Label lbl_StartChar;
        public Label lbl_ShortTallRatio;
        public Label lbl_BarRatio;
        public Label lbl_StopChar;
        public ComboBox cbb_TypeBC;
        public Label lbl_Encode;
        public Label lb_encodedata;
        public Label lbl_Typebc;
        public GroupBox gb_Resolution;
        public Label lb_height;
        public NumericUpDown nud_BarHeight;
        public ComboBox cbb_UOM;
        public NumericUpDown nud_BarWidth;
        public Label lb_unit;
        public Label lb_width;
        public Label lb_resolution;
        public NumericUpDown nud_Resolution;
        public GroupBox gb_Margin;
        public NumericUpDown nud_BottomMargin;
        public Label lb_topmargin;
        public Label lb_leftmargin;
        public NumericUpDown nud_LeftMargin;
        public NumericUpDown nud_RightMargin;
        public NumericUpDown nud_TopMargin;
        public Label lb_bottommargin;
        public Label lb_rightmargin;
        public Button btn_OKBarcode;
        public CheckBox cbx_ShowText;
        public NumericUpDown nud_TextMargin;
        public Label lbl_TextMargin;
        public ErrorProvider ErrorProvider;
        public Button btn_OKSerial;
        public CheckBox cbx_BarcodeSerial;
        private ToolStripSeparator toolStripSeparator3;
        public ToolStripButton btn_AddDateTime;
        public CheckBox cbx_textBarcode;
        public Button btn_OKField;
        private GroupBox gb_Line;
        private Label lbl_DashStyle;
        private Label lbl_Bold;
        private Label lbl_DashCap;
        private GroupBox gb_LineCap;
        private Label lbl_StartCap;
        private GroupBox gb_CommonProperties;
        private Label lbl_EndCap;
        public Button btn_OKLine;
        private GroupBox gb_Fill;
        private Panel pnl_TopImage;
        private Panel pnl_LeftImage;
        private Panel pnl_StaticImage;
        private Label label12;
        private Panel pnl_VariableImage;
        public Button btn_BrownStatic;
        public TextBox txt_ImagePath;
        public CheckBox chx_VariableImage;
        private Label lbl_StaticImage;
        public ComboBox cbb_VariableImage;
        private Label lbl_LoadField;
        private Label label13;
        public Button btn_BrownFolder;
        public TextBox txt_FolderPath;
        private GroupBox gb_VariableImage;
        public ListView lsv_ImageList;
        public ColumnHeader clm_STT;
        public ColumnHeader clm_Name;
        public ColumnHeader clm_Resolution;
        public ColumnHeader clm_Width;
        public ColumnHeader clm_Height;
        private Label lbl_ThresHold;
        public NumericUpDown nud_Threshold;
        private GroupBox gb_ConvertedImage;
        public PictureBox pbx_ConvertedImage;
        private GroupBox gb_SourceImage;
        public PictureBox pbx_Source;
        public Button btn_OKImage;
        public Button btn_LoadImageField;
        private Button btn_PreviewImage;
        public GroupBox gb_VariableBarcode;
        public GroupBox gb_NumberFormat;
        public RadioButton rbt_TailingSpace;
        public RadioButton rbt_LeadSpace;
        public RadioButton rbt_LeadZeros;
        public NumericUpDown nud_NumberSpace;
        public GroupBox gb_NumberAlphaRange;
        public Label label14;
        public ComboBox cbb_FontSerial;
        public Label label2;
        public Label lbl_FontSize;
        public Label label1;
        public TextBox txt_Decrease;
        public TextBox txt_Increase;
        public RadioButton rbt_Decrease;
        public NumericUpDown nud_EndValue;
        public RadioButton rbt_Increase;
        public NumericUpDown nud_FontSize;
        public NumericUpDown nud_Step;
        public Label lbl_TypeData;
        public ComboBox cbb_TypeData;
        public GroupBox gb_Bar;
        public TextBox txt_Prefix;
        private Label label11;
        public TextBox txt_Suffix;
        private Label label4;
        public GroupBox gb_LoadData;
        public ComboBox cmbSheets;
        public TextBox txt_Page;
        public Label lbl_TotalPage;
        public Button btn_First;
        public Button btn_Previous;
        public Button btn_Next;
        public Button btn_Last;
        public Label lbl_Path;
        public Button btn_AddField;
        public DataGridView dgv_PreviewData;
        public ComboBox cbb_filechoose;
        public Label label15;
        public NumericUpDown nud_Repeat;
        public ToolStrip toolStrip1;
        public ToolStripComboBox cbbS_FontFamily;
        public ToolStripComboBox cbbS_FontSize;
        private ToolStripSeparator toolStripSeparator4;
        public ToolStripButton btnS_FontBold;
        public ToolStripButton btnS_FontItalic;
        public ToolStripButton btnS_FontUnderline;
        private ToolStripSeparator toolStripSeparator5;
        public ToolStripButton toolStripButton7;
        public Button bt_ShiftOK;
        public GroupBox groupBox1;
        private Label label19;
        private Label label18;
        public TextBox txt_shift5;
        private Label label22;
        public TextBox txt_shift4;
        private Label label21;
        public TextBox txt_shift3;
        private Label label20;
        public TextBox txt_shift2;
        private Label label17;
        public TextBox txt_shift1;
        private Label label16;
        public DateTimePicker tpk_time3;
        public DateTimePicker tpk_time2;
        public DateTimePicker tpk_time1;
        public DateTimePicker tpk_time5;
        public DateTimePicker tpk_time4;
        public ToolStripButton btn_AlignLeft;
        public ToolStripButton btn_AlignCenter;
        public ToolStripButton btn_AlignRight;
        private Label label23;
        public Label lb_ShiftCode;
        public Button button1;
        private Label label25;
        private Label label24;
        public TextBox txt_endrow;
        public TextBox txt_startrow;
        public CheckBox cb_loop;
        public uc_Barcode uc_Barcode1;
        private ucPOD ucPOD1;
        private GroupBox gb_OptionImage;
        public CheckBox chbScaleImage;
        private Panel pnl_StaticText;
        private Panel pnl_SerialNumber;
        private Label lbl_PenStyle;
        private Panel pnl_Line;
        private Panel pnl_Image;
        private Panel pnl_ShiftCode;
        private Button btn_CloseInsert;
        private Panel pnl_txtBarcode;
        private Panel pnl_Barcode;
        private TabPage Tab_SerialNumber;
        private TabPage Tab_Line;
        private TabPage Tab_Image;
        private TabPage Tab_ShiftCode;
        private TabPage Tab_POD;
        public TabControl TabControl_Insert;
        public TabPage TabPanel_Barcode;
        private ImageList imageList1;
        public TabPage Tab_StaticText;
        private ComboBox cbb_FillProperty;
        private CheckBox cb_Fill;
        private NumericUpDown num_Bold;
        private ComboBox cbb_PenStyle;
        private ComboBox cbb_DashCap;
        private ComboBox cbb_DashStyle;
        private ComboBox cbb_EndCap;
        private ComboBox cbb_StartCap;
        private ImageList imagelist_StartCap;
        private ImageList imagelist_EndCap;
        private ImageList imagelist_FillType;
        private ImageList imagelist_DashStyle;
        private ImageList imagelist_DashCap;
        private ImageList imagelist_PenStyle;
        public CheckBox cbx_NumberSpace;
        private CheckBox btn_Serial;
        // Text array style tabs that setTabVisibility (frm_Insert.TabVisibility.cs) shows and hides.
        private TabControl tabControl1;
        private TabPage pa_Landr1;
        private TabPage pa_Landr2;
        private TabControl tbc_TextArrayStyle;

        /// <summary>
        /// Designer component container; it starts null and is only non-null if InitializeComponent
        /// creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors
        /// <summary>
        /// Builds the form in two steps whose order matters: designer controls first, then event
        /// wiring.
        /// </summary>
        public frm_Insert()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer controls already exist when handlers
            // are attached; calling it first would leave them null.
            InitEvents();
        }

        #endregion Constructors

        #region Methods



        /// <summary>
        /// Hidden tab
        /// </summary>
        public List<TabPage> hiddenPages = new List<TabPage>();


        /// <summary>
        /// Short tab flag that starts at 0 for every new form.
        /// </summary>
        short Flag_Tab = 0;

        /// <summary>
        /// Define move Form
        /// </summary>
        PictureBox title = new PictureBox();
        /// <summary>
        /// The title PictureBox and minimise Label are built here by field initializers, apart from
        /// the designer controls. drag starts false, so no move is under way at creation.
        /// startPoint starts at (0, 0), so any read before a press sets it gives the origin.
        /// </summary>
        Label minimise = new Label();
        bool drag = false;
        Point startPoint = new Point(0, 0);



        #endregion Methods
    }
}
