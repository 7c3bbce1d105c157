/*
 * Estimates ink use and cost for a print run of the main form's template. The background worker
 * draws the template's shapes into the main form's bitmap, turns it into one-bit print data,
 * counts the set bits in that data and scales the count into a dot total. calculate_ink then turns
 * that dot total and the four numeric inputs into a drop total, a print count per cartridge and a
 * cost, and shows them in labels. Changes to the inputs and the calculate button rerun
 * calculate_ink on the stored dot total. Most rendering state (bitmap, graphics, page total, DPI
 * settings) belongs to the Frm_Main passed to the constructor.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Printer.Controller.Common;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Data;
using System.ComponentModel;
using System.Linq;


namespace Printer.Controller.Views
{
    public partial class frm_CaculateInk_v2 : Form
    {
        #region
        /// <summary>
        /// The designer code creates and places this label, but its field is declared here, so it
        /// is public while most designer controls are private.
        /// </summary>
        public Label label7;
        Frm_Main frm;
        /// <summary>
        /// Dot total for the rendered template; Caculate_dot sets it, and calculate_ink
        /// recalculates only while it is above zero.
        /// </summary>
        public int TotalDot = 0;
        /// <summary>
        /// The three results keep their last computed values, so they start at 0 and stay unchanged
        /// while TotalDot is 0.
        /// </summary>
        double TotalDrops = 0;
        double Minimum = 0;
        double Cost = 0;

        /// <summary>
        /// Strip added on top of the form; its mouse handlers drag the whole window.
        /// </summary>
        PictureBox title = new PictureBox();
        Label minimise = new Label();

        bool drag = false;
        Point startPoint = new Point(0, 0);
        #endregion
        public frm_CaculateInk_v2(Frm_Main f)
        {
            // InitializeComponent must run first, because initEvent attaches handlers to the
            // controls it creates. frm is set later, but it must be non-null before Caculate_dot
            // or the worker runs, since both read from it.
            InitializeComponent();
            initControl();
            initEvent();
            initLanuage();
            frm = f;
            Change_language();
        }

        #region Init
        void initEvent()
        {
            this.Load += new EventHandler(frm_CaculateInk_v2_Load);
            this.nud_CartridgeVol.ValueChanged += new EventHandler(nud_CartridgeVol_ValueChanged);
            this.nud_Cost.ValueChanged += new EventHandler(nud_Cost_ValueChanged);
            this.num_pages.ValueChanged += new EventHandler(num_pages_ValueChanged);
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            // The worker's work and completion handlers are attached here, but nothing in this
            // file starts the worker.
            this.bw_RipImage.DoWork += new DoWorkEventHandler(bw_RipImage_DoWork);
            this.bw_RipImage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RipImage_RunWorkerCompleted);
            this.btnCaculate.Click += new EventHandler(btnCaculate_Click);
            #region
            // The strip is as wide as the form and sits at its default location (0,0), so its
            // mouse coordinates match the form's client coordinates used in Title_MouseMove.
            title.Width = this.Width;
            this.Controls.Add(title);
            title.MouseDown += new MouseEventHandler(Title_MouseDown);
            title.MouseUp += new MouseEventHandler(Title_MouseUp);
            title.MouseMove += new MouseEventHandler(Title_MouseMove);
            #endregion
        }

        void initControl()
        {
            // ReportProgress in bw_RipImage_DoWork throws InvalidOperationException unless this
            // flag is set.
            this.bw_RipImage.WorkerReportsProgress = true;
        }

        void initLanuage()
        {
            // Replaces the designer's English texts with strings looked up by key from the
            // interface language; both Cost labels share one key.
            this.Text = Program.interfaceLanguage.updateString("Inkcost");
            label2.Text = Program.interfaceLanguage.updateString("TotalDropspl");
            lbl_TypeData.Text = Program.interfaceLanguage.updateString("CartridgeVolumeml");
            label4.Text = Program.interfaceLanguage.updateString("Pages");
            label1.Text = Program.interfaceLanguage.updateString("minimumPrints");
            label3.Text = Program.interfaceLanguage.updateString("Cost");
            label7.Text = Program.interfaceLanguage.updateString("Cost");
        }

        /// <summary>
        /// Example with the designer defaults: TotalDot 1,000,000 and drop size 30 give 30,000,000
        /// drops. Cartridge 42 gives 42e9 / 3e7 = 1400 prints, and cost 10 over 1000 pages gives 10
        /// / 1400 * 1000 ≈ 7.142857. The labels read pl for drops and ml for the cartridge, and 1
        /// ml is 1e9 pl, which is the factor used for Minimum.
        /// </summary>
        public void calculate_ink()
        {
            if (TotalDot > 0)
            {
                this.TotalDrops = this.TotalDot * Convert.ToDouble(numDropSize.Value);
                this.Minimum = (Convert.ToDouble(nud_CartridgeVol.Value) * 1000000000) / this.TotalDrops;
                this.Cost = (Convert.ToDouble(nud_Cost.Value) / this.Minimum) * Convert.ToDouble(num_pages.Value); 
            }
            this.lbTotalDrop.Text = TotalDrops.ToString();
            this.lbCost.Text = Cost.ToString("N15");
            // Convert.ToInt64 rounds to the nearest whole number, with halves going to the even
            // neighbour, so 1400.5 shows as 1400. Cost is shown with 15 decimal places and group
            // separators.
            this.lbMinimum.Text = Convert.ToInt64(this.Minimum).ToString();
        }

        /// <summary>
        /// Counts the set bits of every byte in the print data. The dot total is that count times
        /// the main form's nud_Drops value, then the results are recalculated at once.
        /// </summary>
        public void Caculate_dot(byte[] bytesu)
        {
            int dem = 0;
            for (int i = 0; i < bytesu.Count(); i++)
            {
                // Each byte is widened to a 16-bit value and split into bits; on a little-endian
                // machine bits 0–7 are the byte's own bits. For example, byte 7 adds 3 to the
                // count.
                BitArray a = new BitArray(BitConverter.GetBytes((Int16)bytesu[i]).ToArray());
                for (int j = 0; j < 8; j++)
                {
                    if (a.Get(j))
                    {
                        dem++;
                    }
                }
            }
          
                // Example: 500 set bits with nud_Drops at 2 give TotalDot 1000. This
                // multiplication is in int arithmetic.
                this.TotalDot = dem * (int)this.frm.nud_Drops.Value;
                Debug.WriteLine("Total Dot true "+TotalDot.ToString());
                this.calculate_ink();
  }     
        #endregion

        #region EventHandle
        void frm_CaculateInk_v2_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cartridge volume, cost and pages recalculate on change. The drop size control has no
        /// handler here, so a new drop size only takes effect on the next recalculation, such as
        /// the calculate button.
        /// </summary>
        void nud_CartridgeVol_ValueChanged(object sender, EventArgs e)
        {
            calculate_ink();
        }

        void nud_Cost_ValueChanged(object sender, EventArgs e)
        {
            calculate_ink();
        }

        void num_pages_ValueChanged(object sender, EventArgs e)
        {
            calculate_ink();
        }

        void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnCaculate_Click(object sender, EventArgs e)
        {
            calculate_ink();
        }
        /// <summary>
        /// Renders the template and feeds its print data to Caculate_dot. Static shapes are drawn
        /// once into a snapshot; shapes marked dynamic are redrawn on top of it for each pass,
        /// using the data row that matches step_count.
        /// </summary>
        public void bw_RipImage_DoWork(object sender, DoWorkEventArgs e)
        {
           
            int shape_is_dynamic = 1;
            List<int> shape_list = new List<int>();

            int step_count = 0;
            int prev_totalPage_variable_jump = 1;
                // Example: with control_dpi above 4, a template width of 960 and ScaleS 2, the
                // bitmap is (960 / 2 * 300) / 96 = 1500 pixels wide and 150 high at 300 dpi.
                // Otherwise the bitmap is built at 600 dpi with a height of 300. The division is
                // done last, so it drops only the final remainder.
                if (frm.control_dpi > 4)
                {
                    frm.bitmap = new Bitmap(((frm.picBox_Template.Width / frm.ScaleS) * 300) / 96, 150);
                    frm.bitmap.SetResolution(300, 300);
                }
                else
                {
                    frm.bitmap = new Bitmap(((frm.picBox_Template.Width / frm.ScaleS) * 600) / 96, 300);
                    frm.bitmap.SetResolution(600, 600);
                }
                frm.curGraphs = Graphics.FromImage(frm.bitmap);
                System.Drawing.Drawing2D.Matrix transform_normal = frm.curGraphs.Transform;

                // Converts template coordinates, which are at 96 dpi, into bitmap pixels; the
                // rotation centres below are scaled by these factors.
                float azDPI = frm.curGraphs.DpiX / 96.0F;
                float elDPI = frm.curGraphs.DpiY / 96.0F;

                DataTable tablu = new DataTable();
                bool dbConnect = false;
                #region part1
                // Both branches build the connection from the same settings and load the table
                // named by Settings.FileName; dbConnect records whether ConnectToDB succeeded. If
                // it fails, tablu stays empty and every pass uses a null row.
                if (System.IO.File.Exists(Printer.Controller.Properties.Settings.Default.Path))
                {
                    #region File Text
                    BaseConnectionAbstract connection = BaseConnectionAbstract.CreateObject(Printer.Controller.Properties.Settings.Default.Path, Printer.Controller.Properties.Settings.Default.ConnectionType);
                    if (connection != null)
                    {
                        if (connection.ConnectToDB() == true)
                        {
                            dbConnect = true;
                            string defaultPath = Printer.Controller.Properties.Settings.Default.Path;
                            string defaultType = Printer.Controller.Properties.Settings.Default.ConnectionType;
                            string strFileName = Path.GetFileName(Printer.Controller.Properties.Settings.Default.Path);
                            string strPath = Path.GetDirectoryName(Printer.Controller.Properties.Settings.Default.Path);
                            string strExt = Path.GetExtension(defaultPath).ToLower();

                            string currentTable = Printer.Controller.Properties.Settings.Default.FileName;

                            tablu = connection.GetDataTableItems(currentTable);
                            #endregion
                        }

                    }
                }
                else
                {
                    #region Query
                    BaseConnectionAbstract connection = BaseConnectionAbstract.CreateObject(Printer.Controller.Properties.Settings.Default.Path, Printer.Controller.Properties.Settings.Default.ConnectionType);
                    if (connection != null)
                    {
                        if (connection.ConnectToDB() == true)
                        {
                            dbConnect = true;
                            string defaultPath = Printer.Controller.Properties.Settings.Default.Path;
                            string defaultType = Printer.Controller.Properties.Settings.Default.ConnectionType;
                            string strFileName = Path.GetFileName(Printer.Controller.Properties.Settings.Default.Path);
                            string strPath = Path.GetDirectoryName(Printer.Controller.Properties.Settings.Default.Path);
                            string strExt = Path.GetExtension(defaultPath).ToLower();

                            string currentTable = Printer.Controller.Properties.Settings.Default.FileName;


                            tablu = connection.GetDataTableItems(currentTable);
                        }

                    }
                    #endregion
                }

                frm.curGraphs.Clear(frm.picBox_Template.BackColor);
                frm.curGraphs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                #endregion

                int total_shape = frm.picBox_Template.Shapes.Count;
                List<ShapesEditorDll.Shapes.Shape> POD_SHAPE = new List<ShapesEditorDll.Shapes.Shape>();
                for (int i = 0; i < total_shape; i++)
                {
                    ShapesEditorDll.Shapes.Shape shape = frm.picBox_Template.Shapes[i];
                    string shape_type = shape.GetShapeTypeName().Substring(0, 3).ToUpper();
                    // Bounds are divided by the shape's scale while it is drawn, then multiplied
                    // back below. Each shape is rotated by its Angle about its centre, and the
                    // transform is reset after each shape.
                    shape.Bounds = new Rectangle(shape.Bounds.X / shape.Scale, shape.Bounds.Y / shape.Scale, shape.Bounds.Width / shape.Scale, shape.Bounds.Height / shape.Scale);
                    System.Drawing.Drawing2D.Matrix mat = new System.Drawing.Drawing2D.Matrix();
                    mat.RotateAt(shape.Angle, new PointF(((shape.Bounds.Left + (shape.Bounds.Width / 2)) * azDPI), ((shape.Bounds.Top + (shape.Bounds.Height / 2)) * elDPI)));
                    frm.curGraphs.Transform = mat;
                    // Dynamic shapes that are not PODShape are only recorded here by index. Static
                    // shapes are drawn now with a null row and become part of the snapshot a.
                    if (shape.IsDynamicShape())
                    {
                        if (shape is ShapesEditorDll.Shapes.PODShape)
                        {
                            POD_SHAPE.Add(shape);
                        }
                        else
                        {
                            shape_list.Add(i);//Luu lai shape phai xu lý sau
                        }
                    }
                    else
                    {
                        shape.RIPImage(frm.curGraphs, null, step_count, azDPI, elDPI);
                    }
                    shape.Bounds = new Rectangle(shape.Bounds.X * shape.Scale, shape.Bounds.Y * shape.Scale, shape.Bounds.Width * shape.Scale, shape.Bounds.Height * shape.Scale);

                    frm.curGraphs.Transform = transform_normal;
                }
                // The snapshot holds the background and all static shapes; each pass clears the
                // graphics and redraws from it, so dynamic content never builds up between passes.
                Bitmap a = new Bitmap(frm.bitmap);
                a.SetResolution(frm.bitmap.HorizontalResolution, frm.bitmap.VerticalResolution);
                int UploadDirection = 1;
                Bitmap prevPrintImage = new Bitmap(a);
                byte[] prevdata = new byte[1];
                #region caculate
                DataRow row = null;
                do
                {
                    // CancelAsync on the worker is checked once per pass; e.Cancel marks the run
                    // as cancelled.
                    if (bw_RipImage.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    frm.curGraphs.Clear(frm.picBox_Template.BackColor);
                    frm.curGraphs.DrawImage(a, new Point(0, 0));
                    frm.curGraphs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // The row index is step_count; past the end of the table, or with no
                    // connection, shapes get a null row.
                    if ((dbConnect == true) && (step_count < tablu.Rows.Count))
                    {
                        row = tablu.Rows[step_count];
                    }
                    else
                    {
                        row = null;
                    }
                    foreach (int i in shape_list)
                    {
                        ShapesEditorDll.Shapes.Shape shape = frm.picBox_Template.Shapes[i];
                        string shape_type = shape.GetShapeTypeName().Substring(0, 3).ToUpper();
                        // The original bounds are kept in rect and restored as they were, rather
                        // than multiplied back as in the first loop.
                        Rectangle rect = shape.Bounds;
                        shape.Bounds = new Rectangle(shape.Bounds.X / shape.Scale, shape.Bounds.Y / shape.Scale, shape.Bounds.Width / shape.Scale, shape.Bounds.Height / shape.Scale);

                        System.Drawing.Drawing2D.Matrix mat = new System.Drawing.Drawing2D.Matrix();
                        mat.RotateAt(shape.Angle, new PointF(((shape.Bounds.Left + (shape.Bounds.Width / 2)) * azDPI), ((shape.Bounds.Top + (shape.Bounds.Height / 2)) * elDPI)));
                        frm.curGraphs.Transform = mat;
                        shape.RIPImage(frm.curGraphs, row, step_count, azDPI, elDPI);
                        shape.Bounds = rect;
                        frm.curGraphs.Transform = transform_normal;
                    }

                    int prev_totalPage_variable = prev_totalPage_variable_jump;

                    prev_totalPage_variable_jump = frm.CalculateTotalPage();
                    // frm.totalPage is set only on the first pass; later passes still refresh
                    // prev_totalPage_variable_jump.
                    if (shape_is_dynamic == 1)
                    {
                        frm.totalPage = frm.CalculateTotalPage();
                        shape_is_dynamic = 0;
                    }

                    //xu ly preview
                    if ((prev_totalPage_variable_jump != 0) && (step_count < prev_totalPage_variable_jump))
                    {
                        // Example: step 3 of 12 pages reports 3 * 100 / 12 = 25 percent. The step
                        // is passed as the user state.
                        bw_RipImage.ReportProgress((step_count * 100 / prev_totalPage_variable_jump), step_count);
                    }
                    else if ((prev_totalPage_variable_jump != 0) && (step_count >= prev_totalPage_variable_jump))
                    {
                        // Once the step reaches the page total it wraps to 0 and reports 100, and
                        // the loop condition then ends the run.
                        step_count = 0;
                        bw_RipImage.ReportProgress(100, step_count);
                    }
                    else
                    {
                        // No pages (a template with no shapes): done at once.
                        bw_RipImage.ReportProgress(100, step_count);
                    }

                    Bitmap nextPrintImage = new Bitmap(ConverterImage.ConvertToBitonal(frm.bitmap, 500));
                    nextPrintImage.RotateFlip(frm.directAndRotate);
                    byte[] data;
                    // Decoder choice: above 4 uses ConverterImage with control_dpi unchanged.
                    // Otherwise DBConverterImage is used with the direction; control_dpi 3 is
                    // passed as 4, 4 is passed as 6, and any other value is passed as is.
                    if (frm.control_dpi > 4)
                    {
                        data = ConverterImage.decode_ut(nextPrintImage, frm.control_dpi);
                    }
                    else
                    {
                        if (frm.control_dpi == 3)
                        {
                            data = DBConverterImage.decode_ut(nextPrintImage, (frm.control_dpi + 1), frm.control_direction);
                        }
                        else if (frm.control_dpi == 4)
                        {
                            data = DBConverterImage.decode_ut(nextPrintImage, (frm.control_dpi + 2), frm.control_direction);
                        }
                        else
                        {
                            data = DBConverterImage.decode_ut(nextPrintImage, frm.control_dpi, frm.control_direction);
                        }
                    }
                    // When USB.Refresh is false and a buffer longer than one byte is held from
                    // before, the previous image and data are used instead. Both USB flags are
                    // then cleared for the next pass.
                    if (USB.Refresh == false)
                    {
                        if (prevdata.Count() > 1)
                        {
                            nextPrintImage = prevPrintImage;
                            data = prevdata;
                        }
                    }
                    USB._Continueu = false;
                    USB.Refresh = false;

                    prevPrintImage = new Bitmap(a);
                    prevdata = new byte[1];
                    string convert;

                    // Builds a six-digit count string from the data length. Example: 440 bytes
                    // with control_dpi above 4 gives 440 / 22 = 20, so "1K000020\0". At 4 or below
                    // the count is halved, giving "1K000010\0". Fewer than 22 bytes gives
                    // "1K000000\0".
                    if (frm.control_dpi > 4)
                    {
                        if ((data.Count() < 22))
                        {
                            convert = "0";
                        }
                        else
                        {
                            convert = (data.Count() / 22).ToString();
                        }
                    }
                    else
                    {
                        if ((data.Count() < 22))
                        {
                            convert = "0";
                        }
                        else
                        {
                            convert = ((data.Count() / 22) / 2).ToString();
                        }
                    }
                    while (convert.Length < 6)
                    {
                        convert = "0" + convert;
                    }
                    convert = "1K" + convert + "\0";
                    Debug.WriteLine("so luong byte : " + data);
                    Debug.WriteLine("so luong column:" + convert);
                    // The dot count and the cost labels are updated from the data of this pass.
                    Caculate_dot(data);
                } while (step_count != 0);
                #endregion

            // The completion handler is called directly with null event args, so any code added to
            // it must handle a null e.
            bw_RipImage_RunWorkerCompleted(bw_RipImage, null);
        }
        void bw_RipImage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        void cbInkType_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculate_ink();
        }
        #endregion

        #region Form Move
        void Change_language()
        {
            // Every branch is empty, so the call leaves the form as it is for all languages.
            if (Common.DefaultLanguage.temp_DefaultLanguage.Language == "it")
            {
            }
            else if (Common.DefaultLanguage.temp_DefaultLanguage.Language == "es")
            {
            }
            else if (Common.DefaultLanguage.temp_DefaultLanguage.Language == "fr")
            {
            }
            else if (Common.DefaultLanguage.temp_DefaultLanguage.Language == "ru")
            {
            }
        }

        void Title_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;
        }

        void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where inside the strip the press happened; dragging keeps that offset under
            // the pointer.
            startPoint = e.Location;
            drag = true;
        }

        void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag == true)
            {
                Point p = new Point(e.X, e.Y);
                // Example: pressed at (10,5), with the pointer now at screen (300,200), the form
                // moves to (290,195).
                Point pClient = this.PointToScreen(p);
                Point newLocation = new Point(pClient.X - startPoint.X, pClient.Y - startPoint.Y);
                this.Location = newLocation;
            }
        }
        #endregion
    }
}
