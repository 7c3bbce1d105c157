/*
 * Shows three XML event logs (printing, errors and logins), each in the grid of its own tab, and
 * exports the log on screen to an Excel workbook. Opening the form or switching tabs calls
 * ReadLogfile, which binds that tab's grid and keeps the log's first DataTable in the shared table
 * field. btnExport_Click then sets captions on that table, asks for a file name and starts a
 * background thread that calls ExportDTToExcel. The export runs its work on the UI thread through
 * Invoke and picks the header and column layout from the tab selected at that moment. A log file
 * larger than 1,000,000 bytes is moved aside after it is read and replaced by an empty file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Printer.Controller.Common;
using Printer.Controller.Properties;

namespace Printer.Controller.Views
{
    public partial class frm_Log : Form
    {
        /// <summary>
        /// Set only by the constructor that takes a main form; with the parameterless constructor
        /// it stays null.
        /// </summary>
        private Frm_Main frm;
        /// <summary>
        /// Shared between the loaders and the export thread, whose delegate reads it when the
        /// thread runs.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Set by btnExport_Click from the selected tab; it is used in the suggested file name and
        /// again in the worksheet name that ExportDTToExcel builds.
        /// </summary>
        private string title;

        public frm_Log()
        {
            // InitializeComponent must come first: initEvents and initLanguages touch the controls
            // it creates, and initLanguages replaces the texts the designer set.
            this.InitializeComponent();
            this.initControls();
            this.initEvents();
            initLanguages();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus keeping the main form in frm.
        /// </summary>
        public frm_Log(Frm_Main main)
        {
            this.InitializeComponent();
            this.initControls();
            this.initEvents();
            this.frm = main;
            initLanguages();
        }

        private void initControls()
        {
        }

        private void initEvents()
        {
            btnLoad.Click += new EventHandler(btnLoad_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // Load shows the first tab's log, because SelectedIndexChanged does not fire for the
            // tab that is selected at start.
            Load += new EventHandler(frm_Log_Load);
            tbLog.SelectedIndexChanged += new EventHandler(tbLog_SelectedIndexChanged);
            // frm_Log_FormClosing takes plain EventArgs; it still fits FormClosingEventHandler
            // because delegate parameters are contravariant.
            FormClosing += new FormClosingEventHandler(frm_Log_FormClosing);
        }

        /// <summary>
        /// Each label is looked up by key through Program.interfaceLanguage, so the designer texts
        /// show only until this runs.
        /// </summary>
        private void initLanguages()
        {
            tabPage1.Text = Program.interfaceLanguage.updateString("PrintingHistory");
            tabPage2.Text = Program.interfaceLanguage.updateString("ErrorHistory");
            tabPage3.Text = Program.interfaceLanguage.updateString("LoginHistory");
            btnExport.Text = Program.interfaceLanguage.updateString("ExportExcel");
            btnLoad.Text = Program.interfaceLanguage.updateString("Load");

            this.Text = Program.interfaceLanguage.updateString("EventLog");
        }

        private void frm_Log_FormClosing(object sender, EventArgs e)
        {
            // Runs on every close, whichever way the form is closed, and adds one line to the
            // shared usage log.
            ShareValues.useLog += "- Access log event" + Environment.NewLine;
        }

        /// <summary>
        /// btnLoad starts hidden in the designer. This handler lets the user pick another XML log
        /// file and show it in the grid of the current tab instead of the default file.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            var openDialog = new OpenFileDialog();
            openDialog.Multiselect = false;
            openDialog.Title = "View Event Log";
            openDialog.Filter = "Event Log files (*.xml)|*.xml";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (var stream = new XmlLogfileStream(openDialog.FileName))
                    {
                        var dataset = new DataSet();
                        dataset.ReadXml(stream);
                        // The result goes to the selected tab's grid and becomes the table that
                        // export writes.
                        table = dataset.Tables[0];
                        // Index 1 picks the error grid, index 2 the login grid, and any other
                        // value the printing grid.
                        DataGridView grid = tbLog.SelectedIndex == 1 ? dtgError : tbLog.SelectedIndex == 2 ? dtgUserLogin : dtgHistoryPrinting;
                        grid.DataSource = dataset;
                        grid.DataMember = table.TableName;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            
            try
            {
                
                // Export needs a loaded table with at least one row. A null table (ReadLogfile
                // leaves it null after a failed read) or an empty one leads to the Data Is Empty
                // message.
                if (table != null && table.Rows.Count>0)
                {
                    // Captions are set by position, so the loaded table needs at least six, three
                    // or four columns for tab 0, 1 or 2. ExportDTToExcel later writes these
                    // captions as the header row.
                    if (tbLog.SelectedIndex == 0)
                    {  
                        table.Columns[0].Caption = "Time";
                        table.Columns[1].Caption = "Template Name";
                        table.Columns[2].Caption = "Created by";
                        table.Columns[3].Caption = "Edited by";
                        table.Columns[4].Caption = "Printed page";
                        table.Columns[5].Caption = "Login by";
                        title = "PrintingHistory";
                    }
                    else if(tbLog.SelectedIndex==1)
                    {
                        table.Columns[0].Caption = "Time";
                        // WriteLogError writes Time, Error, UserLogin in that order.
                        table.Columns[1].Caption = "Error";
                        table.Columns[2].Caption = "User login";
                        title = "LogError";
                    }
                    else
                    {
                        table.Columns[0].Caption = "Time login";
                        table.Columns[1].Caption = "User login";
                        table.Columns[2].Caption = "Action";
                        table.Columns[3].Caption = "Time logout";
                        title = "LogUser";
                    }

                    var saveFileDialog1 = new SaveFileDialog();
                    // Year, month and day are joined without separators or zero padding, followed
                    // by a space, a hyphen, a space and the title.
                    saveFileDialog1.FileName = string.Format("{0}{1}{2} - {3}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,title);
                    saveFileDialog1.Filter = "ExcelFiles(*.xls)|*.xls|ExcelFiles(*.xlsx)|*.xlsx";
                    saveFileDialog1.FilterIndex = 1;
                
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The lower-cased, trimmed extension decides below whether the typed name
                        // already ends in an Excel extension.
                        string FileType = Path.GetExtension(saveFileDialog1.FileName.ToLower().Trim());

                        string folderBrowser = saveFileDialog1.FileName;
                        // The delegate reads folderBrowser and table when the thread runs, not
                        // when the thread is created. The new path set in the default branch below
                        // therefore still reaches ExportDTToExcel, because that assignment happens
                        // before Start.
                        var th = new Thread((ThreadStart) delegate
                                                              {
                                                                  ExportDTToExcel(table, folderBrowser, FileType);
                                                              });
                        // Any existing file at the chosen name is removed before the export thread
                        // starts.
                        if (File.Exists(folderBrowser))
                        {
                            File.Delete(folderBrowser);
                        }

                        switch (FileType)
                        {
                            case ".xlsx":
                            case ".xls":
                                // A background thread does not keep the process alive if the
                                // application exits during the export.
                                th.IsBackground = true;
                                th.Start();
                                break;
                            default:

                                // With no recognised extension, the extension of the selected
                                // filter is appended: index 2 gives .xlsx and any other index
                                // gives .xls. For example, a typed name report saved with the
                                // second filter is exported as report.xlsx.
                                switch (saveFileDialog1.FilterIndex)
                                {
                                    case 1:
                                    default:
                                        folderBrowser = saveFileDialog1.FileName + ".xls";
                                        th.IsBackground = true;
                                        th.Start();
                                        break;
                                    case 2:
                                        folderBrowser = saveFileDialog1.FileName + ".xlsx";
                                        th.IsBackground = true;
                                        th.Start();
                                        break;

                                }
                                break;
                        }

                    }
                }
                else
                {
                    MessageBox.Show("Data Is Empty");
                }


               
               
            }
            catch (Exception ex)
            {
                // Errors raised on this thread before the export thread starts end up here, for
                // example from File.Delete or from a caption assignment on a table with too few
                // columns.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close then raises FormClosing, which runs frm_Log_FormClosing as well.
            ShareValues.useLog += "- Access log event" + Environment.NewLine;
            this.Close();
        }
        private void frm_Log_Load(object sender, EventArgs e)
        {
            this.ReadLogfile("HistoryPrintting.xml", this.dtgHistoryPrinting);
        }


        private void tbLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab index maps to its own file under Program.RootTempPath and its own grid.
            // Because ReadLogfile also replaces table, the export always follows the tab shown
            // last.
            switch (tbLog.SelectedIndex)
            {
                case 0:
                    this.ReadLogfile("HistoryPrintting.xml", this.dtgHistoryPrinting);
                    break;
                case 1:
                    this.ReadLogfile("LogError.xml", this.dtgError);
                    break;
                case 2:
                    this.ReadLogfile("LogUser.xml", this.dtgUserLogin);
                    break;
            }
        }

        private void ReadLogfile(string filename, DataGridView datagridview)
        {
            table = null;
            try
            {
                string path = Path.Combine(Program.RootTempPath + "\\", filename);
                using (var stream = new XmlLogfileStream(path))
                {
                    var dataset = new DataSet();
                    dataset.ReadXml(stream);
                    datagridview.DataSource = dataset;
                    // The export always works on this field, which holds the first table of
                    // the log loaded last. Switching tabs replaces it, and it stays null when
                    // that tab's log can't be read.
                    table = dataset.Tables[0];
                    datagridview.DataMember = dataset.Tables[0].TableName;
                    // Column index 2 is wrapped in every log, so each file needs at least three
                    // columns. With fewer, the exception ends the method with the grid already
                    // bound, and the empty catch absorbs it.
                    datagridview.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    
                }
                // The size check runs after the using block has closed the stream, so the file is
                // no longer held open when it is moved.
                var fileInfo = new FileInfo(path);
                if (fileInfo.Length > (1000000))
                {
                    // Files over 1,000,000 bytes are moved to the XML_File folder under the
                    // startup path, named yyMMdd_EventLog.xml from the current date whichever log
                    // they came from. If a file with that name already exists, File.Move throws
                    // and the empty catch leaves the log where it is.
                    System.IO.File.Move(path, Application.StartupPath + "\\XML_File\\" + string.Format("{0:yyMMdd}", DateTime.Now) + "_EventLog.xml");
                    if (!System.IO.File.Exists(path))
                    {
                        // Leaves a zero-length file at the original path, so this log starts again
                        // from an empty file.
                        System.IO.File.Create(path).Close();
                        System.IO.StreamWriter objectWriter = new System.IO.StreamWriter(path);
                        objectWriter.Close();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the thread that btnExport_Click starts. All export work is wrapped in a delegate
        /// and run through Invoke on the UI thread, which owns tbLog and can show the message box;
        /// the worker thread waits until the delegate finishes.
        /// </summary>
        public void ExportDTToExcel(DataTable dt, string path, string extention)
        {
           
                
            try
            {
                
                MethodInvoker ShowError = delegate
                {

                     
                   
                    using (OfficeOpenXml.ExcelPackage pck = new OfficeOpenXml.ExcelPackage())
                    {
                        //Create the worksheet
                        OfficeOpenXml.ExcelWorksheet ws = pck.Workbook.Worksheets.Add(string.Format("{0} - {1}", DateTime.Now.ToString(), title));

                        // Row 1 holds the header. Data row i of dt goes to sheet row i + 1; for
                        // example, a table of three rows fills sheet rows 2 to 4.
                        int start = 1;

                        // Header styling covers every column of dt, while the captions below fill
                        // six, three or four columns depending on the tab.
                        for (int col = 1; col <= dt.Columns.Count; col++)
                        {
                            ws.Cells[start, col].Style.Font.SetFromFont(new Font("Arial", 11));
                            ws.Cells[start, col].Style.Font.Bold = true;
                            ws.Cells[start, col].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            ws.Cells[start, col].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            ws.Cells[start, col].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            ws.Cells[start, col].Style.Fill.BackgroundColor.SetColor(Color.LightGreen);
                            ws.Cells[start, col].Style.Font.Bold = true;
                            ws.Cells[start, col].Style.Font.Name = "Arial";
                        }
                        // The tab is read again here, at export time, instead of being taken from
                        // btnExport_Click when it set the captions.
                        if(tbLog.SelectedIndex==0)
                        {
                            ws.Cells[start, 1].Value = dt.Columns[0].Caption;
                            ws.Cells[start, 2].Value = dt.Columns[1].Caption;
                            ws.Cells[start, 3].Value = dt.Columns[2].Caption;
                            ws.Cells[start, 4].Value = dt.Columns[3].Caption;
                            ws.Cells[start, 5].Value = dt.Columns[4].Caption;
                            ws.Cells[start, 6].Value = dt.Columns[5].Caption;
                        }
                        else if (tbLog.SelectedIndex == 1)
                        {
                            ws.Cells[start, 1].Value = dt.Columns[0].Caption;
                            ws.Cells[start, 2].Value = dt.Columns[1].Caption;
                            ws.Cells[start, 3].Value = dt.Columns[2].Caption;
                        }
                        else
                        {
                            ws.Cells[start, 1].Value = dt.Columns[0].Caption;
                            ws.Cells[start, 2].Value = dt.Columns[1].Caption;
                            ws.Cells[start, 3].Value = dt.Columns[2].Caption;
                            ws.Cells[start, 4].Value = dt.Columns[3].Caption;
                        }
                        // row counts from 1 to match the sheet, and dt.Rows[row - 1] maps it back
                        // to the table's zero-based index.
                        for(int row =1;row<=dt.Rows.Count; row++)
                        {
                            if (tbLog.SelectedIndex == 0)
                            {
                                ws.Cells[row+start,1].Value = dt.Rows[row-1][0];
                                ws.Cells[row + start, 2].Value = dt.Rows[row - 1][1];
                                ws.Cells[row + start, 3].Value = dt.Rows[row - 1][2];
                                ws.Cells[row + start, 4].Value = dt.Rows[row - 1][3];
                                ws.Cells[row + start, 5].Value = dt.Rows[row - 1][4];
                                ws.Cells[row + start, 6].Value = dt.Rows[row - 1][5];
                            }
                            else if (tbLog.SelectedIndex == 1)
                            {
                                ws.Cells[row + start, 1].Value = dt.Rows[row - 1][0];
                                ws.Cells[row + start, 2].Value = dt.Rows[row - 1][1];
                                ws.Cells[row + start, 3].Value = dt.Rows[row - 1][2];
                            }
                            else
                            {
                                ws.Cells[row + start, 1].Value = dt.Rows[row - 1][0];
                                ws.Cells[row + start, 2].Value = dt.Rows[row - 1][1];
                                ws.Cells[row + start, 3].Value = dt.Rows[row - 1][2];
                                ws.Cells[row + start, 4].Value = dt.Rows[row - 1][3];
                            }
                        }


                        
                        // AutoFit runs after all values are written, so the widths fit the data as
                        // well as the headers.
                        for (int col = 1; col <= dt.Columns.Count; col++)
                        {
                            ws.Column(col).AutoFit();
                            ws.Column(col).Style.Font.SetFromFont(new Font("Arial", 11));
                        }

                      
                        FileInfo xlFile = new FileInfo(path);

                        // Saving and the success message both happen inside the delegate, so both
                        // run on the UI thread.
                        pck.SaveAs(xlFile);
                        MessageBox.Show("Export succes");
                    } // dispose disposable objects
                };
                // Control.Invoke rethrows an exception raised in the delegate on this thread,
                // where the catch below shows it. The usage line is added only after the delegate
                // completes without an exception.
                Invoke(ShowError);
                ShareValues.useLog = ShareValues.useLog + "- Export log file" + Environment.NewLine;

                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export Excel Error: " + ex.Message);
            }
        }
    }
}
