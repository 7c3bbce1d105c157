using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;
using Printer.Controller.Common;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Dots the current print image fires (set bits times drops per dot), see Caculate_dot.
        /// </summary>
        public int TotalDot = 0;

        /// <summary>
        /// True once the dots of the current print image are counted; cleared when a job starts or
        /// a new image is made, so the ink use follows the image being printed.
        /// </summary>
        private bool _BoolCal = false;

        /// <summary>
        /// Set when the resolution or the drop count changes; the print loop then renders the page
        /// again (resolution) or counts its dots again (density) before sending the next one.
        /// </summary>
        private bool ResolutionExchange = false;

        private bool DensityExchange = false;

        #region Pages

        /// <summary>
        /// Pages the open template prints: the longest run among its variable parts (data rows of
        /// a field block between its start and end row, counters, serial numbers, image fields,
        /// one per data row); 1 for a template of fixed content; 0 with no shapes.
        /// </summary>
        public int CalculateTotalPage()
        {
            int total = 0;
            foreach (Shape item in picBox_Template.Shapes)
            {
                int pages = 1;
                if (item is FieldBlockShape)
                {
                    FieldBlockShape block = (FieldBlockShape)item;
                    foreach (FieldStruct field in block.OrderText)
                    {
                        if ((field.TypeField == 'F' || field.TypeField == 'G') && field_count > 0)
                        {
                            int end = (block.EndRow == -1 || block.EndRow > field_count) ? field_count : block.EndRow;
                            pages = Math.Max(pages, end - Math.Max(block.StartRow, 1) + 1);
                        }
                        else if (field.TypeField == 'C' && field.NameField.Length > 2)
                        {
                            // "C_start_end_step_repeat_..." (see frm_AddCounter); a malformed name
                            // counts as one page.
                            string[] counters = field.NameField.Substring(2, field.NameField.Length - 2).Split('_');
                            int start, end, step, repeat;
                            if (counters.Length > 3 && int.TryParse(counters[0], out start) && int.TryParse(counters[1], out end)
                                && int.TryParse(counters[2], out step) && int.TryParse(counters[3], out repeat))
                                pages = Math.Max(pages, CalculateLength(start, end, step, repeat));
                        }
                    }
                }
                else if (item is SerialShape)
                {
                    pages = SerialPages(((SerialShape)item).Data);
                }
                else if (item is BarcodeShape)
                {
                    SerialNumber_cls data = ((BarcodeShape)item).Data;
                    if (data != null && data.SerialNumber != null)
                        pages = SerialPages(data);
                }
                else if (item is ImageShape && ((ImageShape)item).VariableImage != null)
                {
                    pages = Math.Max(field_count, 1);
                }
                total = Math.Max(total, pages);
            }
            return total;
        }

        private static int SerialPages(SerialNumber_cls data)
        {
            if (data == null)
                return 1;
            if (data.SerialNumber != null)
                return Math.Max(data.SerialNumber.Length, 1);
            return CalculateLength(data.Start, data.End, data.Step, data.Repeat);
        }

        /// <summary>
        /// Prints a counter runs through: its values from start to end (either way) by step, each
        /// printed repeat times. Example: 1 to 10 by 3, twice each, gives 4 values, 8 prints.
        /// </summary>
        public static int CalculateLength(int start, int end, int step, int repeat)
        {
            if (step <= 0)
                step = 1;
            if (repeat <= 0)
                repeat = 1;
            long values = Math.Abs((long)end - start) / step + 1;
            long length = values * repeat;
            return length > int.MaxValue ? int.MaxValue : (int)length;
        }

        /// <summary>
        /// Sets the start and end page boxes for a template of total pages: the range 1..total
        /// (at least 1), end at the last page, start at start; the total is shown and sent with
        /// the next print.
        /// </summary>
        private void SetPageControl(int start, int total)
        {
            int max = Math.Max(total, 1);
            totalPage = total;
            num_endpage.Minimum = 1;
            num_endpage.Maximum = max;
            num_endpage.Value = max;
            num_startpage.Minimum = 1;
            num_startpage.Maximum = max;
            num_startpage.Value = Math.Min(Math.Max(start, 1), max);
            lbl_TotalPageValue.Text = total.ToString();
        }

        /// <summary>
        /// The text of the total-page frame: a placeholder letter that USB.SendCommand overwrites
        /// with the command code, then the count in ten digits (any int fits).
        /// </summary>
        private string Caculate_TotalPage(int total)
        {
            return "P" + Math.Max(total, 0).ToString("0000000000");
        }

        /// <summary>
        /// The whole-number part of the first number in a text, e.g. "62.339 feet/min" gives "62";
        /// "0" when the text has no digit.
        /// </summary>
        private string TachSo(string text)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (char.IsDigit(c))
                    digits.Append(c);
                else if (digits.Length > 0)
                    break;
            }
            return digits.Length > 0 ? digits.ToString() : "0";
        }

        #endregion

        #region Print job

        /// <summary>
        /// A page sent by the print loop, for the preview.
        /// </summary>
        private class PrintedPage
        {
            public int Number;
            public Bitmap Preview;
        }

        /// <summary>
        /// The print job, on the worker thread. Pages num_startpage..num_endpage are rendered
        /// (fixed shapes once, variable ones per page with the page's data row, POD shapes with the
        /// POD data received) at the printer's resolution, turned into printer data and sent one
        /// at a time, each after the printer has acknowledged the last. The job ends when the
        /// printer has acknowledged the end page; a POD template runs the range again until Stop.
        /// A page whose content cannot have changed (fixed template, repeated POD data) is sent
        /// again without rendering unless USB.Refresh asks for a new one.
        /// </summary>
        private void bw_ConvertImage_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            int startPage = 1, endPage = 1;
            bool podTemplate = false;
            List<int> dynamicShapes = new List<int>();
            List<Shape> podShapes = new List<Shape>();
            Bitmap fixedLayer = null;
            DataTable table = null;
            _StopPrint = false;
            ResolutionExchange = false;
            DensityExchange = false;

            Invoke((MethodInvoker)delegate
            {
                startPage = (int)num_startpage.Value;
                endPage = (int)num_endpage.Value;
                podTemplate = Program.share_Varibale.FlagEnablePOD;
                table = PrintDataTable();
                fixedLayer = RenderFixedLayer(dynamicShapes, podShapes);
            });
            if (endPage < startPage)
                endPage = startPage;
            isRunningPOD = podTemplate;

            int pageIndex = startPage - 1;
            byte[] data = null;
            string[] podData = null;
            while (!worker.CancellationPending && !_StopPrint)
            {
                // The printer acknowledges each page (L) before the next is sent; it can also ask
                // to hold (V1), and a pause holds the job.
                while (!worker.CancellationPending && !_StopPrint && (!USB._Continueu || USB.PauseSend || isPaused))
                    Thread.Sleep(10);
                if (worker.CancellationPending || _StopPrint)
                    break;

                // Shapes that change per page (data, counters, serials) need every page drawn.
                bool newContent = data == null || USB.Refresh || ResolutionExchange || dynamicShapes.Count > 0;
                if (podTemplate)
                {
                    // POD: take the next data received; without new data the last one is printed
                    // again, unless No repeat data is set, which waits for new data.
                    string[] next = null;
                    IsWaitingPODData = true;
                    while (!worker.CancellationPending && !_StopPrint && IsWaitingPODData)
                    {
                        lock (_ListPODData)
                        {
                            if (_ListPODData.Count > 0)
                            {
                                next = _ListPODData[0];
                                _ListPODData.RemoveAt(0);
                            }
                        }
                        if (next != null || (podData != null && !_NoRepeatData))
                            break;
                        Thread.Sleep(10);
                    }
                    IsWaitingPODData = false;
                    if (worker.CancellationPending || _StopPrint)
                        break;
                    if (next != null)
                    {
                        podData = next;
                        newContent = true;
                    }
                }

                if (ResolutionExchange)
                {
                    // The page size follows the resolution, so the fixed shapes are drawn again.
                    ResolutionExchange = false;
                    dynamicShapes.Clear();
                    podShapes.Clear();
                    Invoke((MethodInvoker)delegate { fixedLayer = RenderFixedLayer(dynamicShapes, podShapes); });
                }

                Bitmap preview = null;
                if (newContent)
                {
                    DataRow row = (table != null && pageIndex < table.Rows.Count) ? table.Rows[pageIndex] : null;
                    Bitmap page = null;
                    Invoke((MethodInvoker)delegate { page = RenderPage(fixedLayer, dynamicShapes, podShapes, row, pageIndex, podData); });
                    Bitmap bitonal = ConverterImage.ConvertToBitonal(page, 500);
                    Bitmap printImage = new Bitmap(bitonal);
                    if (!ReferenceEquals(bitonal, page))
                        bitonal.Dispose();
                    printImage.RotateFlip(directAndRotate);
                    if (control_dpi > 4)
                        data = ConverterImage.decode_ut(printImage, control_dpi);
                    else if (control_dpi == 3)
                        data = DBConverterImage.decode_ut(printImage, control_dpi + 1, control_direction);
                    else if (control_dpi == 4)
                        data = DBConverterImage.decode_ut(printImage, control_dpi + 2, control_direction);
                    else
                        data = DBConverterImage.decode_ut(printImage, control_dpi, control_direction);
                    preview = printImage;
                    page.Dispose();
                    _BoolCal = false;
                }
                USB.Refresh = false;
                if (!_BoolCal || DensityExchange)
                {
                    // The ink use per page follows the dots of the image being printed.
                    Caculate_dot(data);
                    _BoolCal = true;
                    DensityExchange = false;
                }

                // The acknowledgement of this page counts it (USB.Page) and answers POD.
                USB._Continueu = false;
                ShareValues.isrunning = true;
                USB.SendCommandByte(data);

                int done = pageIndex - (startPage - 1) + 1;
                worker.ReportProgress(done * 100 / (endPage - startPage + 1), new PrintedPage { Number = pageIndex + 1, Preview = preview });
                pageIndex++;
                if (pageIndex >= endPage)
                {
                    if (!podTemplate)
                    {
                        while (!worker.CancellationPending && !_StopPrint && !USB._Continueu)
                            Thread.Sleep(10);
                        break;
                    }
                    pageIndex = startPage - 1;
                }
            }
            e.Cancel = worker.CancellationPending || _StopPrint;
        }

        /// <summary>
        /// The data source the template reads (Settings Path, ConnectionType and FileName), or
        /// null when there is none or it cannot be opened.
        /// </summary>
        internal DataTable PrintDataTable()
        {
            BaseConnectionAbstract connection = BaseConnectionAbstract.CreateObject(Properties.Settings.Default.Path, Properties.Settings.Default.ConnectionType);
            if (connection == null || !connection.ConnectToDB())
                return null;
            return connection.GetDataTableItems(Properties.Settings.Default.FileName);
        }

        /// <summary>
        /// Makes the page bitmap for the printer resolution (a 300 dpi code prints 150 dots high,
        /// the others 600 dpi and 300 dots) and draws the shapes that do not change from page to
        /// page; the indexes of the changing shapes and the POD shapes are listed for RenderPage.
        /// </summary>
        private Bitmap RenderFixedLayer(List<int> dynamicShapes, List<Shape> podShapes)
        {
            if (control_dpi > 4)
            {
                bitmap = new Bitmap(((picBox_Template.Width / ScaleS) * 300) / 96, 150);
                bitmap.SetResolution(300, 300);
            }
            else
            {
                bitmap = new Bitmap(((picBox_Template.Width / ScaleS) * 600) / 96, 300);
                bitmap.SetResolution(600, 600);
            }
            curGraphs = Graphics.FromImage(bitmap);
            curGraphs.Clear(picBox_Template.BackColor);
            curGraphs.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < picBox_Template.Shapes.Count; i++)
            {
                Shape shape = picBox_Template.Shapes[i];
                if (shape.IsDynamicShape())
                {
                    if (shape is PODShape)
                        podShapes.Add(shape);
                    else
                        dynamicShapes.Add(i);
                }
                else
                {
                    TemplateRaster.DrawShape(curGraphs, shape, null, 0);
                }
            }
            Bitmap layer = new Bitmap(bitmap);
            layer.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            return layer;
        }

        /// <summary>
        /// One page: the fixed layer, then the changing shapes with the page's data row and index,
        /// then the POD shapes with the POD data.
        /// </summary>
        private Bitmap RenderPage(Bitmap fixedLayer, List<int> dynamicShapes, List<Shape> podShapes, DataRow row, int pageIndex, string[] podData)
        {
            curGraphs.Clear(picBox_Template.BackColor);
            curGraphs.DrawImage(fixedLayer, new Point(0, 0));
            curGraphs.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (int i in dynamicShapes)
            {
                if (i < picBox_Template.Shapes.Count)
                    TemplateRaster.DrawShape(curGraphs, picBox_Template.Shapes[i], row, pageIndex);
            }
            foreach (Shape shape in podShapes)
            {
                shape.TempleData = podData;
                TemplateRaster.DrawShape(curGraphs, shape, row, pageIndex);
            }
            Bitmap page = new Bitmap(bitmap);
            page.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            return page;
        }

        /// <summary>
        /// After each page is sent: the preview shows it, and its number is kept (lastcounter.dat)
        /// so a stopped job can continue there.
        /// </summary>
        private void bw_ConvertImage_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PrintedPage sent = e.UserState as PrintedPage;
            if (sent == null)
                return;
            countPage++;
            _PrintedPageIndex = sent.Number;
            try
            {
                File.WriteAllText(Application.StartupPath + "\\lastcounter.dat", "" + _PrintedPageIndex + "");
            }
            catch (Exception)
            {
            }
            if (sent.Preview != null)
            {
                Image old = ptb_ImagePrinting.Image;
                ptb_ImagePrinting.SizeMode = PictureBoxSizeMode.Zoom;
                ptb_ImagePrinting.Image = sent.Preview;
                if (old != null)
                    old.Dispose();
            }
        }

        /// <summary>
        /// The job ended: by Stop, or with its last page printed or by a failure (logged and
        /// shown), which end it as Stop does.
        /// </summary>
        private void bw_ConvertImage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsWaitingPODData = false;
            ShareValues.isrunning = false;
            if (e.Error != null)
            {
                ShareFunctions.WriteLogError("LogError.xml", "Print image failed", ShareValues.userLogin);
                MessageBox.Show(e.Error.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!e.Cancelled && flag_Print)
                btn_Stop_Click(btn_Stop, EventArgs.Empty);
        }

        #endregion
    }
}
