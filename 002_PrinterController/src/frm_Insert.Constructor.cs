/*
 * Sets up the insert/edit dialog for one kind of label element, chosen by a case-insensitive type
 * string. After the image-backed comboboxes are filled, add mode creates fresh models for every
 * element kind at the clicked point. Edit mode instead builds only the models the chosen kind
 * needs, from the selected shape. Each branch sets Flag_Tab, calls a DisplayTag_ method to show
 * the matching tabs, and passes its models to a controller (staticText_Ctrl, barcode_Ctrl,
 * serial_Ctrl, dataField_Ctrl, image_Ctrl, shiftcode_Ctrl) that fills the form. For data fields,
 * listStr collects "<<...>>" placeholder tokens, which are joined into the alternation pattern
 * regexStr and handed to the rich text box logic.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ShapesEditorDll.Shapes;
using Printer.Controller.Properties;

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        /// <summary>
        /// Constructor for frm_Insert.
        /// </summary>
        /// <param name="frmMain">The main form that opens this dialog.</param>
        /// <param name="localMouse">The point where the shapes will be drawn in the drawing panel.</param>
        /// <param name="edit">True to edit an existing shape, false to add a new shape in the drawing panel.</param>
        /// <param name="selectedShape">The shape if we edit a shape</param>
        /// <param name="type">Field type or etc.</param>
        public frm_Insert(Frm_Main frmMain, Point localMouse, bool edit, Shape selectedShape, string type)
        {
            // InitializeComponent has to run first because every control touched below is created
            // there; InitEvents then attaches the form's general handlers.
            InitializeComponent();
            InitEvents();

            // Each call fills a combobox from the image list beside it. This has to happen before
            // the edit branches set SelectedIndex on these same comboboxes, since an index past
            // the item count throws.
            LoadImageStartCap(cbb_StartCap, imagelist_StartCap);
            LoadImageStartCap(cbb_EndCap, imagelist_EndCap);
            LoadImageStartCap(cbb_FillProperty, imagelist_FillType);
            LoadImageStartCap(cbb_DashStyle, imagelist_DashStyle);
            LoadImageStartCap(cbb_DashCap, imagelist_DashCap);
            LoadImageStartCap(cbb_PenStyle, imagelist_PenStyle);
            // With a minimum of 1, a repeat count of zero cannot be entered.
            nud_Repeat.Minimum = 1;
            lbl_Path.AutoSize = true;
            btn_AddField.Enabled = true;

            // The main form is kept for later use; the POD branches also read its picBox_Template
            // here.
            formMain = frmMain;
            // In add mode all six models are built at localMouse whatever the type is, so each one
            // exists no matter which branch runs. Only the branch matching type loads one into the
            // form.
            if (!edit)
            {
                this.staticText_Model = new StaticText_Model(localMouse, false, this);
                barcode_Model = new Barcode_Model(localMouse, false, this);
                serial_Model = new SerialNumber_Model(this, localMouse);
                datafield_Model = new FieldBlock_Model(localMouse, false, this);
                image_Model = new Image_Model(localMouse, false, this);
                shiftcode_Model = new ShiftCode_Model(localMouse, false, this);

                // Static Text
                if (type.ToLower() == "static text")
                {
                    // Flag_Tab values set in this constructor: 0 static text, 1 data field, 2
                    // serial, 3 line or ellipse, 4 rectangle or image, 5 shift code, 6 POD.
                    Flag_Tab = 0;
                    DisplayTag_StaticText_Barcode();
                    btn_Serial.Visible = false;
                    // The EnabledChanged handler is attached to every page before page 1 is
                    // disabled, so tabPage_EnabledChanged runs for that change.
                    foreach (TabPage tabpage in TabControl_Insert.TabPages)
                    {
                        tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                    }
                    TabControl_Insert.TabPages[1].Enabled = false;
                    // The tab caption and the alignment entries below go through updateString, so
                    // the user sees localized text.
                    Tab_StaticText.Text = Program.interfaceLanguage.updateString("Statictext");
                    // The entries are added in the order Left, Center, Right, so indexes 0 to 2
                    // follow that order; vertical uses Top, Center, Bottom the same way.
                    string[] alignHori =
                    {
                        Program.interfaceLanguage.updateString("Left"),
                        Program.interfaceLanguage.updateString("Center"),
                        Program.interfaceLanguage.updateString("Right")
                    };
                    staticText_Ctrl.Load_Collection_Combobox(alignHori, staticText_Model.InsertForm.cbb_HorizontalAlign);
                    string[] alignVerti =
                    {
                        Program.interfaceLanguage.updateString("Top"),
                        Program.interfaceLanguage.updateString("Center"),
                        Program.interfaceLanguage.updateString("Bottom")
                    };
                    staticText_Ctrl.Load_Collection_Combobox(alignVerti, staticText_Model.InsertForm.cbb_VerticalAlign);

                    // The text controller gets the barcode model as well as the text model,
                    // because this form can also show text as a barcode.
                    staticText_Ctrl.Load_Form(staticText_Model, barcode_Model);
                }
                else if (type.ToLower() == "barcode")
                {
                    // The barcode controller also gets the serial model and serial controller.
                    // This branch sets no Flag_Tab and leaves the tab setup to LoadForm_Barcode.
                    barcode_Ctrl.LoadForm_Barcode(barcode_Model, serial_Model, serial_Ctrl);
                }
                else if (type.ToLower() == "serial")
                {
                    // Serial numbers use the same tab disabling pattern as static text, with
                    // DisplayTag_Serial_Barcode choosing the visible tabs.
                    Flag_Tab = 2;
                    DisplayTag_Serial_Barcode();
                    foreach (TabPage tabpage in TabControl_Insert.TabPages)
                    {
                        tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                    }
                    TabControl_Insert.TabPages[1].Enabled = false;
                    // The serial form is loaded with the serial model and the add-mode barcode
                    // model.
                    serial_Ctrl.Load_Form(serial_Model, barcode_Model);
                }
                // Datafield
                else if (type.ToLower() == "field")
                {
                    // Data fields reuse the static text tab layout, but they show the serial
                    // button and rename the tab to "Datafields".
                    Flag_Tab = 1;
                    DisplayTag_StaticText_Barcode();
                    btn_Serial.Visible = true;
                    foreach (TabPage tabpage in TabControl_Insert.TabPages)
                    {
                        tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                    }
                    TabControl_Insert.TabPages[1].Enabled = false;
                    Tab_StaticText.Text = Program.interfaceLanguage.updateString("Datafields");

                    // LoadControls receives the field model, fieldbarcode24 and the barcode model.
                    dataField_Ctrl.LoadControls(datafield_Model, fieldbarcode24, barcode_Model);
                    // These rich text and page box handlers are attached only in the two data
                    // field branches, so other element kinds never get them.
                    txt_Page.LostFocus += new EventHandler(TextboxPage_LostFocus);
                    rich_TextContent.KeyPress += new KeyPressEventHandler(rich_TextContent_KeyPress);

                    // Handling select Font on RichTextbox
                    rich_TextContent.SelectionChanged += new EventHandler(rich_TextContent_SelectionChanged);
                    rich_TextContent.MouseClick += new MouseEventHandler(rich_TextContent_MouseClick);

                    // A data source is loaded only when a path is stored in settings. The saved
                    // ConnectionType name is parsed into the enum, and Enum.Parse throws
                    // ArgumentException if the name matches no member.
                    if (Settings.Default.Path != "")
                    {
                        dataField_Ctrl.ProcessShowData(Settings.Default.Path, datafield_Model, (ConnectionType)Enum.Parse(typeof(ConnectionType), Settings.Default.ConnectionType));
                        // Tokens are collected only when the preview grid ended up with columns
                        // after ProcessShowData.
                        if (dgv_PreviewData.Columns.Count != 0)
                        {
                            // listStr is rebuilt in a fixed order: date-time tokens, then counter
                            // tokens, then one token per grid column. A column headed "Name" gives
                            // "<<Name>>", and a counter "C1" gives "<<COUNTERR_C1>>".
                            listStr.Clear();
                            foreach (string datetime in listDateTime)
                            {
                                listStr.Add("<<DATETIME_" + datetime + ">>");
                            }
                            foreach (string counter in Counter_DataField)
                            {
                                listStr.Add("<<COUNTERR_" + counter + ">>");
                            }
                            foreach (DataGridViewColumn coulmn in dgv_PreviewData.Columns)
                            {
                                listStr.Add("<<" + coulmn.HeaderText + ">>");
                            }
                        }
                    }
                    // The tokens are joined into one alternation group. For example, listStr
                    // ["<<A>>", "<<B>>"] gives "(<<A>>|<<B>>)".
                    regexStr = "(" + String.Join("|", listStr.ToArray()) + ")";
                }
                // Image
                else if (type.ToLower() == "image")
                {
                    // Images share Flag_Tab 4 with rectangles. The title is set from the localized
                    // "Image" string.
                    Flag_Tab = 4;
                    DisplayTag_Image();
                    Display_CheckImage();
                    this.Text = Program.interfaceLanguage.updateString("Image");
                    // When a source path exists, the image controller gets the raw ConnectionType
                    // string from settings (the data field branch parses it into an enum). The
                    // path is also stored on the model's variable image.
                    if (Settings.Default.Path != "")
                    {
                        image_Ctrl.ProcessShowData(Settings.Default.Path, image_Model, Settings.Default.ConnectionType);
                        image_Model.VariableImage.CSVPath = Settings.Default.Path;
                    }
                }
                // Shift code
                else if (type.ToLower() == "shift")
                {
                    // The shift branch fills the form from a ShiftCode_Model created above at the
                    // clicked point.
                    Flag_Tab = 5;
                    DisplayTag_Shift();
                    Display_CheckShiftcode();

                    // Slot i of strShift and dateTime holds shift text box i+1 and time picker
                    // i+1, for five shifts in all.
                    strShift[0] = txt_shift1; strShift[1] = txt_shift2; strShift[2] = txt_shift3; strShift[3] = txt_shift4; strShift[4] = txt_shift5;
                    dateTime[0] = tpk_time1; dateTime[1] = tpk_time2; dateTime[2] = tpk_time3; dateTime[3] = tpk_time4; dateTime[4] = tpk_time5;
                    lb_ShiftCode.Visible = true;
                    this.Text = Program.interfaceLanguage.updateString("ShiftCode");
                    shiftcode_Ctrl.Load_Form_ShiftCode(shiftcode_Model);
                }
                else if (type.ToLower() == "pod")
                {
                    // POD elements get the usual tab 1 disabling, a fixed title "POD", and a new
                    // PODShape placed at the click.
                    Flag_Tab = 6;
                    DisplayTag_POD_Barcode();
                    foreach (TabPage tabpage in TabControl_Insert.TabPages)
                    {
                        tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                    }
                    TabControl_Insert.TabPages[1].Enabled = false;
                    this.Text = "POD";
                    // formParent is set before the shape is assigned and SetControl runs, so the
                    // user control can reach this form during those calls.
                    ucPOD1.formParent = this;
                    // A new POD element starts at the clicked point with these defaults: the name
                    // "POD 1", Arial 10 and a 15x15 size.
                    ucPOD1.SelectedPODShape = new PODShape(frmMain.picBox_Template.PointToClient(localMouse), "POD 1", new Font("Arial", 10f), new StringFormat(), new Size(15, 15));
                    // The POD control gets the barcode controller and the add-mode barcode model;
                    // Load_Default then applies barcode defaults to this form.
                    ucPOD1.SetControl(barcode_Ctrl, barcode_Model);
                    barcode_Ctrl.Load_Default(this);
                }
            }
            else
            {
                // Edit mode builds each model from selectedShape cast with "as". The cast yields
                // null when the shape is of another type, so type has to name the selected shape's
                // real kind.
                if (edit == true)
                {
                    // Static Text
                    if (type.ToLower() == "static text")
                    {
                        // Static text edit follows the add flow. Tab 1 is disabled only when
                        // cbx_textBarcode is unchecked, that is, when the text is not shown as a
                        // barcode.
                        Flag_Tab = 0;
                        DisplayTag_StaticText_Barcode();
                        btn_Serial.Visible = false;
                        if (!cbx_textBarcode.Checked)
                        {
                            foreach (TabPage tabpage in TabControl_Insert.TabPages)
                            {
                                tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                            }
                            TabControl_Insert.TabPages[1].Enabled = false;
                        }
                        Tab_StaticText.Text = Program.interfaceLanguage.updateString("Statictext");
                        // The text model is created from the selected StringShape; the barcode
                        // model is a fresh one at Point.Empty.
                        staticText_Model = new StaticText_Model(Point.Empty, edit, this, selectedShape as StringShape);
                        barcode_Model = new Barcode_Model(Point.Empty, false, this);
                        // The font size box shows the shape's size with a unit, so 12f becomes "12
                        // pt".
                        cbb_FontSize.Text = staticText_Model.ShapeDrawn.TextFont.Size + " pt";
                        string[] alignHori =
                        {
                            Program.interfaceLanguage.updateString("Left"),
                            Program.interfaceLanguage.updateString("Center"),
                            Program.interfaceLanguage.updateString("Right")
                        };
                        staticText_Ctrl.Load_Collection_Combobox(alignHori, staticText_Model.InsertForm.cbb_HorizontalAlign);
                        string[] alignVerti =
                        {
                            Program.interfaceLanguage.updateString("Top"),
                            Program.interfaceLanguage.updateString("Center"),
                            Program.interfaceLanguage.updateString("Bottom")
                        };
                        staticText_Ctrl.Load_Collection_Combobox(alignVerti, staticText_Model.InsertForm.cbb_VerticalAlign);

                        staticText_Ctrl.Load_Form(staticText_Model, barcode_Model);
                    }

                    else if (type.ToLower() == "rectshape")
                    {
                        // Rectangles use the line property tabs. The rectangle's pen and brush are
                        // copied into the line, fill and pen-style controls.
                        Flag_Tab = 4;
                        DisplayTag_Line();
                        Display_CheckLine();
                        editPenRect = selectedShape as RectangleShape;
                        gb_LineCap.Enabled = false;
                        // The pen width goes to num_Bold through a decimal cast, so a width of
                        // 2.5f shows as 2.5.
                        num_Bold.Value = (decimal)editPenRect.PenDraw.Width;
                        // IsSameSize picks the title, so a square and a rectangle get different
                        // localized captions.
                        if (editPenRect.IsSameSize == true)
                        {
                            this.Text = Program.interfaceLanguage.updateString("SquareProperties");
                        }
                        else this.Text = Program.interfaceLanguage.updateString("RectangleProperties");
                        // BrushType is a character code: 'N' turns fill off, 'S' turns fill on
                        // with the first fill entry, and 'H' turns fill on and selects the hatch
                        // style's entry. Any other code leaves both controls as they were.
                        if (editPenRect.BrushType == 'N')
                        {
                            cb_Fill.Checked = false;
                            cbb_FillProperty.SelectedIndex = 0;
                        }
                        else
                        {
                            if (editPenRect.BrushType == 'S')
                            {
                                cb_Fill.Checked = true;
                                cbb_FillProperty.SelectedIndex = 0;
                            }
                            else
                            {
                                if (editPenRect.BrushType == 'H')
                                {
                                    cb_Fill.Checked = true;
                                    // The hatch style is converted through its name into
                                    // HatchStyle, then indexFillProperty maps it to a combobox
                                    // position.
                                    var type1 = (HatchStyle)Enum.Parse(typeof(HatchStyle), editPenRect.HatchType.HatchStyle.ToString());
                                    cbb_FillProperty.SelectedIndex = indexFillProperty(type1);
                                }
                            }
                        }
                        // Dash style and dash cap take the same name round trip before their index
                        // lookups. The pen's CompoundArray goes straight to indexPenStyle.
                        var type2 = (DashStyle)Enum.Parse(typeof(DashStyle),
                            ((DashStyle)editPenRect.PenDraw.DashStyle).ToString());
                        cbb_DashStyle.SelectedIndex = indexDashStyle(type2);

                        var type3 = (DashCap)Enum.Parse(typeof(DashCap),
                            editPenRect.PenDraw.DashCap.ToString());
                        cbb_DashCap.SelectedIndex = indexDashCap(type3);

                        var type4 = editPenRect.PenDraw.CompoundArray;
                        cbb_PenStyle.SelectedIndex = indexPenStyle(type4);

                        // Shapes with an area disable the line cap group and enable fill and
                        // common properties. The fill combobox is enabled only while the fill box
                        // is checked.
                        gb_LineCap.Enabled = false;
                        gb_Fill.Enabled = true;
                        gb_CommonProperties.Enabled = true;
                        if (cb_Fill.Checked)
                            cbb_FillProperty.Enabled = true; else cbb_FillProperty.Enabled = false;
                    }

                    else if (type.ToLower() == "ellipseshape")
                    {
                        // Ellipses are set up like rectangles, with the same brush codes and pen
                        // lookups, but they use Flag_Tab 3 and circle/ellipse titles.
                        Flag_Tab = 3;
                        DisplayTag_Line();
                        Display_CheckLine();
                        editPenEllip = selectedShape as EllipseShape;
                        if (editPenEllip.IsSameSize == true)
                        {
                            this.Text = Program.interfaceLanguage.updateString("CircleProperties");
                        }
                        else this.Text = Program.interfaceLanguage.updateString("EllipseProperties");
                        gb_LineCap.Enabled = false;
                        num_Bold.Value = (decimal)editPenEllip.PenDraw.Width;
                        if (editPenEllip.BrushType == 'N')
                        {
                            cb_Fill.Checked = false;
                            cbb_FillProperty.SelectedIndex = 0;
                        }
                        else
                        {
                            if (editPenEllip.BrushType == 'S')
                            {
                                cb_Fill.Checked = true;
                                cbb_FillProperty.SelectedIndex = 0;
                            }
                            else
                            {
                                if (editPenEllip.BrushType == 'H')
                                {
                                    cb_Fill.Checked = true;
                                    var type1 = (System.Drawing.Drawing2D.HatchStyle)Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), editPenEllip.HatchType.HatchStyle.ToString());
                                    cbb_FillProperty.SelectedIndex = indexFillProperty(type1);
                                }
                            }
                        }
                        var type2 = (System.Drawing.Drawing2D.DashStyle)Enum.Parse(typeof(System.Drawing.Drawing2D.DashStyle), editPenEllip.PenDraw.DashStyle.ToString());
                        cbb_DashStyle.SelectedIndex = indexDashStyle(type2);

                        var type3 = (System.Drawing.Drawing2D.DashCap)Enum.Parse(typeof(System.Drawing.Drawing2D.DashCap),
                            editPenEllip.PenDraw.DashCap.ToString());
                        cbb_DashCap.SelectedIndex = indexDashCap(type3);

                        var type4 = editPenEllip.PenDraw.CompoundArray;
                        cbb_PenStyle.SelectedIndex = indexPenStyle(type4);

                        gb_LineCap.Enabled = false;
                        gb_Fill.Enabled = true;
                        gb_CommonProperties.Enabled = true;
                        if (cb_Fill.Checked)
                            cbb_FillProperty.Enabled = true; else cbb_FillProperty.Enabled = false;
                    }

                    else if (type.ToLower() == "lineshape")
                    {
                        // Lines have no fill, so the fill group is turned off. Both StartCap and
                        // EndCap are mapped with startCapIndex, because the two cap comboboxes are
                        // loaded in the same way.
                        Flag_Tab = 3;
                        DisplayTag_Line();
                        Display_CheckLine();
                        this.Text = Program.interfaceLanguage.updateString("LineProperties");
                        editPenLine = selectedShape as LineShape;
                        gb_Fill.Enabled = false;
                        num_Bold.Value = (decimal)editPenLine.PenDraw.Width;
                        var type0 = (LineCap)Enum.Parse(typeof(LineCap), editPenLine.PenDraw.StartCap.ToString());
                        cbb_StartCap.SelectedIndex = startCapIndex(type0);

                        var type1 = (LineCap)Enum.Parse(typeof(LineCap), editPenLine.PenDraw.EndCap.ToString());
                        cbb_EndCap.SelectedIndex = startCapIndex(type1);

                        var type2 = (DashStyle)Enum.Parse(typeof(DashStyle), editPenLine.PenDraw.DashStyle.ToString());
                        cbb_DashStyle.SelectedIndex = indexDashStyle(type2);

                        var type3 = (System.Drawing.Drawing2D.DashCap)Enum.Parse(typeof(System.Drawing.Drawing2D.DashCap), editPenLine.PenDraw.DashCap.ToString());
                        cbb_DashCap.SelectedIndex = indexDashCap(type3);
                        var type4 = editPenLine.PenDraw.CompoundArray;
                        cbb_PenStyle.SelectedIndex = indexPenStyle(type4);

                        // Line caps apply only to lines, so this is the one edit branch that
                        // enables gb_LineCap.
                        gb_LineCap.Enabled = true;
                        gb_Fill.Enabled = false;
                        gb_CommonProperties.Enabled = true;

                        if (cb_Fill.Checked)
                            cbb_FillProperty.Enabled = true; else cbb_FillProperty.Enabled = false;
                    }

                    else if (type.ToLower() == "barcode")
                    {
                        // When a barcode is edited, the barcode model comes from the shape. The
                        // text model is placed at the barcode's location, and the serial model is
                        // built from the barcode's Data.
                        this.Text = Program.interfaceLanguage.updateString("Barcode");
                        barcode_Model = new Barcode_Model(Point.Empty, true, this, selectedShape as BarcodeShape);
                        staticText_Model = new StaticText_Model(barcode_Model.BarcodeShape.Location, false, this);
                        serial_Model = new SerialNumber_Model(this, barcode_Model.BarcodeShape.Data);
                        barcode_Ctrl.LoadForm_Barcode(barcode_Model, serial_Model, serial_Ctrl);
                    }
                    else if (type.ToLower() == "serial")
                    {
                        // Serial edit disables tab 1 only when cbx_BarcodeSerial is unchecked. It
                        // loads the serial model from the selected SerialShape together with a
                        // fresh barcode model.
                        Flag_Tab = 2;
                        DisplayTag_Serial_Barcode();
                        if (!cbx_BarcodeSerial.Checked)
                        {
                            foreach (TabPage tabpage in TabControl_Insert.TabPages)
                            {
                                tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                            }

                            TabControl_Insert.TabPages[1].Enabled = false;
                        }

                        this.Text = Program.interfaceLanguage.updateString("Serialnumber");
                        serial_Model = new SerialNumber_Model(edit, this, selectedShape as SerialShape);
                        barcode_Model = new Barcode_Model(Point.Empty, false, this);
                        serial_Ctrl.Load_Form(serial_Model, barcode_Model);
                    }
                    // Image
                    else if (type.ToLower() == "image")
                    {
                        // Image edit builds the model from the ImageShape and renames the OK
                        // button to the localized "Save".
                        Flag_Tab = 4;
                        DisplayTag_Image();
                        Display_CheckImage();
                        image_Model = new Image_Model(Point.Empty, edit, this, selectedShape as ImageShape);
                        btn_OKImage.Text = Program.interfaceLanguage.updateString("Save");

                        if (Settings.Default.Path != "")
                        {
                            image_Ctrl.ProcessShowData(Settings.Default.Path, image_Model, Settings.Default.ConnectionType);
                        }
                        else
                        {
                            if (Settings.Default.Path != "")
                                MessageBox.Show(Settings.Default.Path + " " + Program.interfaceLanguage.updateString("notfound"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Threshold and scale settings are copied from the shape before the image
                        // source is restored.
                        nud_Threshold.Value = (Decimal)image_Model.ShapeDrawn.Threshold;
                        chbScaleImage.Checked = image_Model.ShapeDrawn.IsScaleImage;
                        // A shape without a variable image is a fixed file. Its path is shown and
                        // the file is loaded into the source box. Clicking the preview button runs
                        // its handler, as if the user had pressed it.
                        if (image_Model.ShapeDrawn.VariableImage == null)
                        {
                            txt_ImagePath.Text = image_Model.ShapeDrawn.FilePath;
                            pbx_Source.Image = Image.FromFile(txt_ImagePath.Text);
                            btn_PreviewImage.PerformClick();
                        }
                        else if (image_Model.ShapeDrawn.VariableImage != null)
                        {
                            // A variable image restores the field name and the folder. It then
                            // lists every file in the folder whose upper-cased extension is in
                            // image_Ctrl.ImageExtensions.
                            chx_VariableImage.Checked = true;
                            cbb_VariableImage.Text = image_Model.VariableImage.FieldName;
                            txt_FolderPath.Text = image_Model.VariableImage.ImageFolder;
                            string[] dirs = Directory.GetFiles(txt_FolderPath.Text);
                            // stt counts only the files that were listed, so the rows are numbered
                            // 1, 2, 3 with no gaps even when other files are skipped.
                            int stt = 1;
                            foreach (string dir in dirs)
                            {
                                if (image_Ctrl.ImageExtensions.Contains(Path.GetExtension(dir).ToUpperInvariant()))
                                {
                                    string name = Path.GetFileName(dir);
                                    Image imageSource = Image.FromFile(dir);
                                    var item = new ListViewItem(stt.ToString());
                                    item.SubItems.Add(name);
                                    // The resolution column rounds both DPI values, so 96.0 by
                                    // 96.0 shows as "96x96"; the width and height columns follow
                                    // in pixels.
                                    item.SubItems.Add(Math.Round(imageSource.HorizontalResolution) + "x" + Math.Round(imageSource.VerticalResolution));
                                    item.SubItems.Add(imageSource.Width.ToString());
                                    item.SubItems.Add(imageSource.Height.ToString());

                                    lsv_ImageList.Items.Add(item);
                                    stt++;
                                }
                            }
                        }
                    }
                    // Datafield
                    else if (type.ToLower() == "field")
                    {
                        // Data field edit sets up the same tabs as the add flow. The field model
                        // comes from the selected FieldBlockShape, with fresh text and barcode
                        // models beside it.
                        Flag_Tab = 1;
                        DisplayTag_StaticText_Barcode();
                        btn_Serial.Visible = true;
                        if (!cbx_textBarcode.Checked)
                        {
                            foreach (TabPage tabpage in TabControl_Insert.TabPages)
                            {
                                tabpage.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                            }

                            TabControl_Insert.TabPages[1].Enabled = false;
                        }
                        Tab_StaticText.Text = Program.interfaceLanguage.updateString("Datafields");

                        staticText_Model = new StaticText_Model(localMouse, false, this);
                        datafield_Model = new FieldBlock_Model(Point.Empty, edit, this, selectedShape as FieldBlockShape);
                        barcode_Model = new Barcode_Model(Point.Empty, false, this);

                        dataField_Ctrl.LoadControls(datafield_Model, fieldbarcode24, barcode_Model);
                        // These are the same rich text and page box handlers as in the add flow.
                        txt_Page.LostFocus += new EventHandler(TextboxPage_LostFocus);
                        rich_TextContent.KeyPress += new KeyPressEventHandler(rich_TextContent_KeyPress);


                        // Handling select Font on RichTextbox
                        rich_TextContent.SelectionChanged += new EventHandler(rich_TextContent_SelectionChanged);
                        rich_TextContent.MouseClick += new MouseEventHandler(rich_TextContent_MouseClick);

                        // A path starting with "server" shows the localized "DataConnected" label
                        // instead of the path itself.
                        if (Settings.Default.Path.StartsWith("server"))
                            lbl_Path.Text = Program.interfaceLanguage.updateString("DataConnected");
                        else
                            lbl_Path.Text = Settings.Default.Path;
                        // The font family, size, style toggles and rich text font are taken from
                        // the shape's TextFont, so the editor starts with the saved look.
                        cbb_FontFamily.Text = datafield_Model.ShapeDrawn.TextFont.FontFamily.Name;
                        cbb_FontSize.Text = datafield_Model.ShapeDrawn.TextFont.Size + " pt";
                        btn_FontBold.Checked = datafield_Model.ShapeDrawn.TextFont.Bold;
                        btn_FontItalic.Checked = datafield_Model.ShapeDrawn.TextFont.Italic;
                        btn_FontUnderline.Checked = datafield_Model.ShapeDrawn.TextFont.Underline;
                        rich_TextContent.Font = datafield_Model.ShapeDrawn.TextFont;

                        // Clicking the alignment buttons runs their handlers, which apply the
                        // saved alignment: Near maps to left, Center to center and Far to right.
                        switch (datafield_Model.TextAlign.Alignment)
                        {
                            case StringAlignment.Center: btn_AlignCenter.PerformClick(); break;
                            case StringAlignment.Far: btn_AlignRight.PerformClick(); break;
                            case StringAlignment.Near: btn_AlignLeft.PerformClick(); break;
                        }

                        // The data source is reloaded only when the path label has text; otherwise
                        // a warning is shown when a path is configured.
                        if (lbl_Path.Text != "")
                        {
                            dataField_Ctrl.ProcessShowData(Settings.Default.Path, datafield_Model, (ConnectionType)Enum.Parse(typeof(ConnectionType), Settings.Default.ConnectionType));
                            // The row range and loop flag are copied from the shape after
                            // ProcessShowData has loaded the source.
                            txt_endrow.Text = datafield_Model.ShapeDrawn.EndRow + "";
                            txt_startrow.Text = datafield_Model.ShapeDrawn.StartRow + "";
                            cb_loop.Checked = datafield_Model.ShapeDrawn.Loop;
                            if (dgv_PreviewData.Columns.Count != 0)
                            {
                                listStr.Clear();
                                foreach (string datetime in listDateTime)
                                {
                                    listStr.Add("<<DATETIME_" + datetime + ">>");
                                }
                                foreach (string counter in Counter_DataField)
                                {
                                    listStr.Add("<<COUNTERR_" + counter + ">>");
                                }
                                foreach (DataGridViewColumn coulmn in dgv_PreviewData.Columns)
                                {
                                    listStr.Add("<<" + coulmn.HeaderText + ">>");
                                }
                            }
                            // The sheet selection comes from the saved SheetIndex in settings.
                            cmbSheets.SelectedIndex = Settings.Default.SheetIndex;
                        }
                        else
                        {
                            if (Settings.Default.Path != "")
                                MessageBox.Show(lbl_Path.Text + Program.interfaceLanguage.updateString("notfound"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The pattern is built from the tokens collected so far and passed to
                        // rtb_TextChanged. The rich text is then cleared so that the text rebuilt
                        // below starts from nothing.
                        regexStr = "(" + String.Join("|", listStr.ToArray()) + ")";
                        dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
                        rich_TextContent.Text = string.Empty;

                        // Check becomes true when one of the scanned field entries is a date
                        // ('D'), a data field ('F') or a counter ('C'). In that case the content
                        // is rebuilt from FieldList rather than taken from TextContent.
                        bool Check = false;
                        for (int countfieldlist = 0; countfieldlist < datafield_Model.FieldList.Count - 1; countfieldlist++)
                        {
                            if (datafield_Model.FieldList[countfieldlist].TypeField == 'D' || datafield_Model.FieldList[countfieldlist].TypeField == 'F' || datafield_Model.FieldList[countfieldlist].TypeField == 'C')
                            {
                                Check = true;
                            }
                        }
                        if (Check)
                        {

                            // Each entry adds its own piece in FieldList order. 'G' and 'F' add
                            // "<<Name>>", 'S' adds the literal text, and 'G', 'D' and 'C' also
                            // register their token in listStr.
                            foreach (FieldStruct field in datafield_Model.FieldList)
                            {
                                if (field.TypeField == 'G')
                                {
                                    rich_TextContent.Text += "<<" + field.NameField + ">>";
                                    listStr.Add("<<" + field.NameField + ">>");
                                }
                                else if (field.TypeField == 'D')
                                {
                                    // The token name depends on Expired, and Expired is padded to
                                    // four digits. NameField "Mfg" with Expired 30 gives
                                    // "<<EXP-DATE_Mfg0030>>", and with Expired 0 it gives
                                    // "<<DATETIME_Mfg0000>>".
                                    string pid = "DATETIME";
                                    if (field.Expired != 0) pid = "EXP-DATE";
                                    rich_TextContent.Text = rich_TextContent.Text + "<<" + pid + "_" + field.NameField + field.Expired.ToString("0000") + ">>";
                                    listDateTime.Add(field.NameField + field.Expired.ToString("0000"));
                                    listStr.Add("<<" + pid + "_" + field.NameField + field.Expired.ToString("0000") + ">>");
                                }
                                else if (field.TypeField == 'C')
                                {
                                    // Counters add "<<COUNTERR_Name>>", the same prefix used for
                                    // Counter_DataField tokens in the add flow.
                                    string pc = "COUNTERR";
                                    rich_TextContent.Text = rich_TextContent.Text + "<<" + pc + "_" + field.NameField + ">>";
                                    listDateTime.Add(field.NameField);
                                    listStr.Add("<<" + pc + "_" + field.NameField + ">>");
                                }
                                else if (field.TypeField == 'F')
                                {
                                    rich_TextContent.Text += "<<" + field.NameField + ">>";
                                }
                                else if (field.TypeField == 'S')
                                {
                                    rich_TextContent.Text += field.NameField;
                                }
                                // regexStr is rebuilt after every entry, so it always covers the
                                // tokens added so far.
                                regexStr = "(" + String.Join("|", listStr.ToArray()) + ")";
                                rich_TextContent.Update();
                            }
                        }
                        else
                        {
                            // Content without date, field or counter entries is restored as the
                            // model's plain TextContent.
                            rich_TextContent.Text += datafield_Model.TextContent;
                        }
                    }

                    // Shift code
                    else if (type.ToLower() == "shift")
                    {
                        // Shift code edit wires up the same five slots as the add flow. It renames
                        // the OK button to "Save" and loads the model built from the selected
                        // ShiftCodeShape.
                        Flag_Tab = 5;
                        DisplayTag_Shift();
                        Display_CheckShiftcode();

                        strShift[0] = txt_shift1; strShift[1] = txt_shift2; strShift[2] = txt_shift3; strShift[3] = txt_shift4; strShift[4] = txt_shift5;
                        dateTime[0] = tpk_time1; dateTime[1] = tpk_time2; dateTime[2] = tpk_time3; dateTime[3] = tpk_time4; dateTime[4] = tpk_time5;
                        lb_ShiftCode.Visible = true;
                        bt_ShiftOK.Text = Program.interfaceLanguage.updateString("Save");
                        shiftcode_Model = new ShiftCode_Model(Point.Empty, edit, this, selectedShape as ShiftCodeShape);
                        shiftcode_Ctrl.Load_Form_ShiftCode(shiftcode_Model);
                    }
                    else if (type.ToLower() == "pod")
                    {
                        // POD edit passes the selected shape to the control as it is. It builds a
                        // barcode model at localMouse and sets _IsEdit after SetControl has run.
                        Flag_Tab = 6;
                        DisplayTag_POD_Barcode();
                        this.Text = "POD";
                        ucPOD1.formParent = this;
                        ucPOD1.SelectedPODShape = selectedShape;
                        barcode_Model = new Barcode_Model(localMouse, false, this);
                        ucPOD1.SetControl(barcode_Ctrl, barcode_Model);
                        ucPOD1._IsEdit = true;
                        barcode_Ctrl.Load_Default(this);
                    }
                }
            }
        }
    }
}
