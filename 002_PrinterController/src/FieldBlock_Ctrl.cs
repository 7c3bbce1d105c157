/*
 * Drives the insert form for data fields. It loads a text, CSV, Excel, Access or XML source into a
 * paged preview grid, colours the <<...>> tags in the rich text box, and on confirm turns the
 * typed text into a list of field entries plus a preview string built from the first data row. A
 * load runs LoadCSVFile, then ProcessShowData, which opens the connection and lists its tables in
 * cmbSheets. cmbChangeEvent then reads the chosen table into currentData and shows page 1. The
 * fields frm, connection and currentData are shared across these calls, so ProcessShowData must
 * have run before paging or saving can use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ShapesEditorDll.Shapes;
using System.Text.RegularExpressions;
using System.Globalization;
using System.IO;
using System.Data;
using System.Threading;
using LibUsbDotNet.Main;
using System.Data.OleDb;

namespace Printer.Controller
{
    /// <summary>
    /// Holds the state of one insert-form session. The form, the open connection and the loaded
    /// table stay in fields between the form's event calls.
    /// </summary>
    class FieldBlock_Ctrl
    {
        /// <summary>
        /// Form being edited. It is set by ProcessShowData and SaveShape and read by the paging
        /// methods, which do not take the form as a parameter.
        /// </summary>
        private frm_Insert frm;
        /// <summary>
        /// Source opened by the last ProcessShowData call. It is null until a file has been chosen.
        /// </summary>
        private BaseConnectionAbstract connection;
        /// <summary>
        /// Full table of the selected sheet. It is refilled on each sheet change, paged in slices
        /// of pageSize, used for the first-row preview in SaveShape and disposed there.
        /// </summary>
        private DataTable currentData;
        private string pathOnly;
        private string fileName;
        private string Extension;
        /// <summary>
        /// Ratios of the edited shape's bounds to its minimum size, set in Load_Form_Edit.
        /// </summary>
        private float widthf;
        private float heightf;

        private readonly string connectString = "Driver={Microsoft Access Text Driver (*.txt, *.csv)};"
                                    + "Extensions=asc,csv,tab,txt;Persist Security Info=False;" 
                                    + "Dbq=";

        private string sysFormat = CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern;

        /// <summary>
        /// Number of rows shown per preview page.
        /// </summary>
        private int pageSize = 7;

        public int PageSize
        {
            get { return pageSize; }
        }
        /// <summary>
        /// Page numbers are 1-based; CalculateTotalPages resets this to 1 whenever a sheet is
        /// loaded.
        /// </summary>
        private int currentPageIndex = 1;
        
        public int CurrentPageIndex {
            get { return currentPageIndex; }
        }
        private int totalPages = 0;
        public int TotalPages
        {
            get { return totalPages; }
        }
        private int rowCount = 0;
        public int RowCount
        {
            get { return rowCount; }
        }


        /// <summary>
        /// Prepares the form for data-field entry: it fills the font list, shows the current font,
        /// switches the data-source group and OK button into view, then calls Load_Form for the
        /// default or edit setup.
        /// </summary>
        public void LoadControls(FieldBlock_Model field_model, Image fieldImage, Barcode_Model barcode_Model)
        {
            //the Font Familys Name & size 
            field_model.FontText.AddSystemFont(field_model.InsertForm.cbb_FontFamily);
            //Load current font-size, font-family on Textbox
            field_model.InsertForm.cbb_FontFamily.Text = field_model.InsertForm.rich_TextContent.Font.FontFamily.Name;

            // A new field takes its size from the text box font. An edited field takes it from the
            // shape being edited, so the box shows the size the shape already uses.
            if (!field_model.Edition)
            {
                field_model.InsertForm.cbb_FontSize.Text = field_model.InsertForm.rich_TextContent.Font.Size.ToString() + " pt";
            }
            if (field_model.Edition)
            {
                field_model.InsertForm.cbb_FontSize.Text = field_model.ShapeDrawn.TextFont.Size.ToString() + "pt ";
            }
            field_model.InsertForm.rich_TextContent.Height = 150;
            field_model.InsertForm.gb_LoadData.Visible = true;
            field_model.InsertForm.group_Advance.Visible = false;
            field_model.InsertForm.btn_AddDateTime.Visible = true;
            field_model.InsertForm.Text = Program.interfaceLanguage.updateString("Datafields");
            field_model.InsertForm.btn_OKStaticText.Visible = false;
            field_model.InsertForm.btn_OKField.Visible = true;
            // The data-field OK button takes the place of the hidden static-text OK button.
            field_model.InsertForm.btn_OKField.Location = field_model.InsertForm.btn_OKStaticText.Location;

            Load_Form(field_model, barcode_Model);

        }
        /// <summary>
        /// Reads the selected sheet into currentData and works out the page count by ceiling
        /// division. For example, 15 rows with 7 per page gives 15/7 = 2 with a remainder of 1, so
        /// 3 pages; 14 rows give exactly 2. With no sheet selected, or a null table, it returns
        /// early and the earlier counts stay as they were.
        /// </summary>
        private void CalculateTotalPages()
        {
            if (frm.cmbSheets.SelectedIndex == -1) return;
            string workbooksheet = frm.cmbSheets.Items[frm.cmbSheets.SelectedIndex].ToString();

            currentData = connection.GetDataTableItems(workbooksheet);
            if (currentData == null)
            {
                return;
            }
            rowCount = currentData.Rows.Count;
            totalPages = rowCount / pageSize;
            if (rowCount % pageSize > 0)
            {
                totalPages++;
            }

            // A new sheet starts at page 1, and the row range defaults to every row, from 1 to
            // rowCount.
            currentPageIndex = 1;
            frm.txt_startrow.Text = "1";
            frm.txt_endrow.Text = ((int)rowCount).ToString();
        }
        //Go to Page user want to see
        private void GotoPage(int pageIndex, DataGridView dgv)
        {
            if (frm.cmbSheets.SelectedIndex == -1) return;
            if (currentData == null) return;
            string workbooksheet = frm.cmbSheets.Items[frm.cmbSheets.SelectedIndex].ToString(); ;

            var dtRows = currentData.AsEnumerable().Skip((pageIndex - 1) * pageSize).Take(pageSize).Select(x => x);
            // CopyToDataTable throws on a sequence with no rows, so an empty page clears the grid
            // instead.
            if (dtRows.Count() > 0)
            {
                dgv.DataSource = dtRows.CopyToDataTable();
            }
            else dgv.DataSource = null;
        }

        /// <summary>
        /// Lets the user pick a data file and opens it. The extension chooses the connection type;
        /// .xls, .xlsx and any other extension fall to the XLSFile default.
        /// </summary>
        public void LoadCSVFile(FieldBlock_Model field_model)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Load File";
            openFileDialog.Filter = "Text, Excel, Access or XML File ( xls, xlsx, csv, txt, accdb, xml)|*.txt;*.csv;*.xls;*.xlsx;*.accdb;*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The label briefly shows the chosen path; ProcessShowData then replaces it with a
                // connected or "No data" status.
                field_model.InsertForm.lbl_Path.Text = openFileDialog.FileName;
                field_model.InsertForm.Cursor = Cursors.WaitCursor;
                var extension = Path.GetExtension(field_model.InsertForm.lbl_Path.Text).ToLower();
                ConnectionType type = ConnectionType.XLSFile;
                switch (extension)
                {
                    case ".txt":
                        type = ConnectionType.TXTFile;
                        break;
                    case ".csv":
                        type = ConnectionType.CSVFile;
                        break;
                    case ".accdb":
                        type = ConnectionType.AccessFile;
                        break;
                    case ".xml":
                        type = ConnectionType.XML;
                        break;
                    default:
                        break;
                }
                ProcessShowData(openFileDialog.FileName, field_model, type);
                field_model.InsertForm.Cursor = Cursors.Default;
            }
            openFileDialog.Dispose();
        }
        /// <summary>
        /// Disposes the loaded table and the connection's table, but only when the connection holds
        /// table data.
        /// </summary>
        public void CloseConnection() {
            if (connection != null) {
                if (connection.TableData != null)
                {
                    currentData.Dispose();
                    connection.TableData.Dispose();

                }
            }
        }
        /// <summary>
        /// Creates a connection of the given type for the file and, if it connects, lists its
        /// tables in cmbSheets and selects the first one. A failed connect clears the sheet list
        /// and the preview. When CreateObject returns null, the form is left unchanged.
        /// </summary>
        public void ProcessShowData(string pathFile, FieldBlock_Model field_model, ConnectionType type)
        {
            // Stores the form so that the paging methods, which take no form argument, can reach
            // it.
            frm = field_model.InsertForm;
            connection = BaseConnectionAbstract.CreateObject(pathFile, type.ToString());
            if (connection != null) {
                if (connection.ConnectToDB())
                {
                    field_model.InsertForm.lbl_Path.Text = Program.interfaceLanguage.updateString("DataConnected");
                    field_model.InsertForm.cmbSheets.Items.Clear();
                    foreach (string data in connection.ListDataTable)
                    {
                        field_model.InsertForm.cmbSheets.Items.Add(data);
                    }
                    if (field_model.InsertForm.cmbSheets.Items.Count != 0)
                    {
                        field_model.InsertForm.cmbSheets.SelectedIndex = 0;
                    }
                }
                else
                {
                    field_model.InsertForm.lbl_Path.Text = "No data";
                    field_model.InsertForm.cmbSheets.Items.Clear();
                    field_model.InsertForm.dgv_PreviewData.DataSource = null;
                }
            }
        }
        
        //Change workbook
        public void cmbChangeEvent()
        {
                frm.dgv_PreviewData.ReadOnly = true;
                // The grid sits in row-header selection while its data source is replaced, and
                // goes back to column-header selection afterwards.
                frm.dgv_PreviewData.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                CalculateTotalPages();
                GotoPage(currentPageIndex, frm.dgv_PreviewData);
                frm.dgv_PreviewData.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                frm.txt_Page.Text = currentPageIndex.ToString();
                frm.lbl_TotalPage.Text = "/" + totalPages;
                frm.btn_Last.Enabled = true;
                frm.btn_Next.Enabled = true;
                frm.btn_Previous.Enabled = true;
                frm.btn_First.Enabled = true;
                frm.txt_Page.Enabled = true;
        }

        /// <summary>
        /// Moves to the given page without checking it. LostFocus_Textbox clamps the value before
        /// it calls this.
        /// </summary>
        public void ReachedPage(int pageNumber, FieldBlock_Model field_model)
        {
            currentPageIndex = pageNumber;
            GotoPage(currentPageIndex, field_model.InsertForm.dgv_PreviewData);
            field_model.InsertForm.txt_Page.Text = currentPageIndex.ToString();
        }

        public void LostFocus_Textbox(FieldBlock_Model field_model)
        {
            // Non-numeric text keeps the current page. With no data loaded, TotalPages is 0,
            // so a too-large entry moves to page 0 and the grid empties.
            int page;
            if (!int.TryParse(field_model.InsertForm.txt_Page.Text, out page)) page = currentPageIndex;
            if (page > TotalPages)
            {
                field_model.InsertForm.txt_Page.Text = TotalPages.ToString();
                currentPageIndex = TotalPages;
            }
            else if (page < 1)
            {
                field_model.InsertForm.txt_Page.Text = "1";
                currentPageIndex = 1;
            }
            else currentPageIndex = page;
            ReachedPage(currentPageIndex, field_model);
        }
        //Processing richtextbox's text 

        private void Parse(RichTextBox rtb, String regexStr, List<string> listStr)
        {
            if (regexStr == null) return;
            String AllText = rtb.Text;

            rtb.Clear();
            //Split RichTextBox's text by regex
            Regex r = new Regex(regexStr);
            String[] splitLines = r.Split(AllText);

            foreach (String line in splitLines)
            {
                ParseLine(line, listStr, rtb);
            }
        }
        //Check whether the String matches with List<string> or not
        private bool CompareString(string para1, List<string> list)
        {
            foreach (string str in list)
            {
                if (para1.Equals(str))
                {
                    return true;
                }
            }
            return false;
        }

        //Process each Line
        private void ParseLine(String line, List<string> listStr, RichTextBox rtb)
        {
            String[] splitWords;
            // A piece beginning with "<" is split by the empty pattern into single characters. Any
            // other piece is split on spaces, and the capturing group keeps each space in the
            // result, so the text joins back unchanged.
            if (line.StartsWith("<<") || line.StartsWith("<"))
            {
                Regex rr = new Regex(@"");
                splitWords = rr.Split(line);
            }
            else
            {
                Regex r = new Regex(@"([ ])");
                splitWords = r.Split(line);
            }

            foreach (String word in splitWords)
            {
                rtb.SelectionColor = Color.Black;

                // This tests the whole piece, not the current word, so the decision is made on the
                // first word and the loop ends there.
                if (CompareString(line, listStr))
                {
                    string word2;
                    if (word.EndsWith(">>")) word2 = word;
                    else
                    {
                        // The span runs from the first "<<" to the first ">>" inclusive. For
                        // example, "<<Name>>" gives first 0 and second 6, so Substring(0, 8) is
                        // the whole tag. If either marker is missing, nothing is written.
                        int first = line.IndexOf("<<");
                        int second = line.IndexOf(">>");
                        if (second == -1 || first == -1) word2 = ""; else word2 = line.Substring(first, second - first + 2);
                    }
                    rtb.SelectionBackColor = Color.LightBlue;
                    rtb.SelectedText = word2;
                    // The background is reset so that text typed afterwards is not highlighted.
                    rtb.SelectionBackColor = Color.White;
                    break;
                }
                rtb.SelectedText = word;
            }
        }
        //Process each Line after RichText's Text changed
        public void rtb_TextChanged(RichTextBox sender, string regexStr, List<string> listStr)
        {
            // Rewriting the text moves the caret to the end, so its position is saved first and
            // restored after Parse.
            int k = sender.SelectionStart;
            Parse(sender, regexStr, listStr);
            sender.SelectionStart = k;
        }

        //Process SelectionChanged event
        public void rtb_Selection(RichTextBox sender, string regexStr)
        {
            if (regexStr == null) return;
            Regex r = new Regex(regexStr);
            if (sender.SelectionStart == -1) return;
            foreach (Match m in r.Matches(sender.Text))
            {
                if (sender.SelectionStart < m.Index + m.Length && sender.SelectionStart > m.Index)
                {
                    sender.Select(m.Index, m.Length);
                }
            }
        }
        
        //Get changeable string for Excel data/Counter/Datetime
        private void SaveFieldList(string regexStr, List<FieldStruct> listFieldStruct,
                                string allText, DataGridView dgv, Label path)
        {
            if (regexStr == null) return;
            Regex regex = new Regex(regexStr);
            String[] splitLines = regex.Split(allText);

            foreach (String line in splitLines)
            {
                if (line.StartsWith("<<") && line.EndsWith(">>"))
                {
                    string lineFix, lineFix2, lineFix3;
                    int lineFix1;
                    string wordFix;
                    FieldStruct filedstruct;
                    lineFix = line.Substring(2, line.Length - 4);
                    // A date tag is DATETIME_ or EXP-DATE_, then a format, then a 4-digit number.
                    // For example, "DATETIME_dd/MM/yyyy0030" gives lineFix3 "0030", so lineFix1 is
                    // 30, and the format is "dd/MM/yyyy" (23 - 13 = 10 characters). Fewer than
                    // four characters after the prefix, or a non-numeric end, makes Substring or
                    // Convert throw.
                    if (lineFix.Length > 9
                        && (lineFix.Substring(0,9).ToUpper() == "DATETIME_" || lineFix.Substring(0, 9).ToUpper() == "EXP-DATE_"))
                    {
                        lineFix2 = lineFix.Substring(9, lineFix.Length - 9);
                        lineFix3 = lineFix2.Substring(lineFix2.Length - 4, 4);
                        lineFix1 = Convert.ToInt32(lineFix3);
                        wordFix = lineFix.Substring(9, lineFix.Length - 13); // cut string 
                        filedstruct = new FieldStruct(wordFix, 'D', 0,lineFix1);
                        listFieldStruct.Add(filedstruct);
                    }
                    else if (lineFix.Length > 9
                        && lineFix.Substring(0, 9).ToUpper() == "COUNTERR_")
                    {
                        // The counter entry keeps everything after the "COUNTERR_" prefix.
                        // SaveShape later splits this text into its numeric parts.
                        lineFix2 = lineFix.Substring(9, lineFix.Length - 9);
                        filedstruct = new FieldStruct(lineFix2, 'C', 0, 0);
                        listFieldStruct.Add(filedstruct);
                    }
                    else if (path.Text != "")
                    {
                        string[] splitString = { "<<", ">>", "_" };
                        // Underscores are turned into "+" before the split and back afterwards, so
                        // a column header that contains "_" survives as one word. Only when the
                        // whole token matches no column is it split on "_" into column and format.
                        string replaceStrTmp = line.Replace("_", "+");
                        string[] lineWords = replaceStrTmp.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
                        string lineWords1 = lineWords[0].Replace("+", "_");
                        string[] splitWords = line.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
                        // Example with a column "Date": "<<Date_dd/MM>>" first gives "Date_dd/MM",
                        // which matches no column, so it falls back to "Date" and "dd/MM". The
                        // loop below then stores it as 'G' with the name "Date_dd/MM". A tag
                        // "<<Lot_No>>" with a column "Lot_No" stays whole and becomes 'F'.
                        if (splitWords.Length > 1 && !dgv.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText == lineWords1))
                        {
                            lineWords = splitWords;
                            lineWords1 = lineWords[0];
                        }
                        bool flag = false;
                        foreach (DataGridViewColumn col in dgv.Columns)
                        {
                            if (lineWords1 == col.HeaderText)
                            {
                                char type = 'F';
                                if(lineWords.Count() > 1)
                                {
                                    type = 'G';
                                    lineWords1 = lineWords1 + "_" + lineWords[1];
                                }                                
                                filedstruct = new FieldStruct(lineWords1, type, 0, 0);
                                listFieldStruct.Add(filedstruct);
                                flag = true;
                                break;
                            }
                        }

                        // A tag that matches no column header is kept as literal text, brackets
                        // included.
                        if (!flag)
                        {
                            filedstruct = new FieldStruct(line, 'S', 0, 0);
                            listFieldStruct.Add(filedstruct);
                        }
                    }
                }
                else
                {
                    string wordFix = line;
                    FieldStruct filedstruct = new FieldStruct(wordFix, 'S', 0, 0);
                    listFieldStruct.Add(filedstruct);
                }
            }
        }

        //Get the Alignment format on x
        private StringAlignment HoriAlign(RichTextBox rtb)
        {
            StringAlignment strAlign;
            switch (rtb.SelectionAlignment)
            {
                case HorizontalAlignment.Left:
                    strAlign = StringAlignment.Near;
                    break;
                case HorizontalAlignment.Center:
                    strAlign = StringAlignment.Center;
                    break;
                case HorizontalAlignment.Right:
                    strAlign = StringAlignment.Far;
                    break;
                default:
                    strAlign = StringAlignment.Near;
                    break;
            }
            return strAlign;
        }
        //Get barcode
        private void GetBarcode(FieldBlock_Model field_model, Barcode_Model barcode_Model, string data, bool newFlag)
        {
            TBarcodeType type = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), barcode_Model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
            field_model.AddBarcode.TypeOfCode = type;
            field_model.AddBarcode.BarcodeData = data;
            field_model.AddBarcode.FontHeight = (int)field_model.InsertForm.rich_TextContent.Font.Size;
            field_model.AddBarcode.FontName = field_model.InsertForm.rich_TextContent.Font.Name;
            if (newFlag)
            {
                field_model.RecSize = field_model.AddBarcode.DrawBitmapDefault().Size;
            } else
            {
                field_model.RecSize = field_model.AddBarcode.BoundingRectangle.Size;
            }
            
        }
        //Change field-list, textformat, recsize
        public void SaveShape(FieldBlock_Model field_model, Barcode_Model barcode_model)
        {
            string data = "";
            frm = field_model.InsertForm;
            field_model.TextAlign.Trimming = StringTrimming.Word;
            field_model.TextAlign.Alignment = HoriAlign(field_model.InsertForm.rich_TextContent);
            // FieldList is cleared and refilled each time, so the field entries always match the
            // current text.
            field_model.FieldList.Clear();
            SaveFieldList(field_model.InsertForm.regexStr, field_model.FieldList, field_model.InsertForm.rich_TextContent.Text,
                            field_model.InsertForm.dgv_PreviewData, field_model.InsertForm.lbl_Path);
            string workbooksheet = "";
            if (frm.cmbSheets.SelectedIndex != -1)
            {
                workbooksheet = frm.cmbSheets.Items[frm.cmbSheets.SelectedIndex].ToString();
            }
            // A source label that is not empty means a data source is in play, so column fields
            // are resolved against currentData. Without one, only date, counter and literal
            // entries add to the preview.
            if (field_model.InsertForm.lbl_Path.Text != "")
            {
                foreach (FieldStruct field in field_model.FieldList)
                {
                    if (field.TypeField == 'G')
                    {
                        string[] splitString = { "<<", ">>", "_" };
                        string[] words = field.NameField.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
                        // The column name is the part before the first "_", and the date format is
                        // the part after it. The first row's value is parsed against every en-US
                        // pattern, then every en-AU pattern. A value that fits neither is shown as
                        // it is.
                        if (currentData.Columns.Contains(words[0]) && currentData.Rows.Count > 0)
                        {
                            var cultures = CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetAllDateTimePatterns();
                            var cultures1 = CultureInfo.GetCultureInfo("en-AU").DateTimeFormat.GetAllDateTimePatterns();
                            DateTime dtime;
                            if (DateTime.TryParseExact(currentData.Rows[0][words[0]].ToString(), cultures,
                                                       CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out dtime))
                            {
                                data += Frm_Main.ProcessDateString(field.NameField.Split('_')[1], dtime);
                            }
                            else if (DateTime.TryParseExact(currentData.Rows[0][words[0]].ToString(), cultures1,
                                                      CultureInfo.InvariantCulture, DateTimeStyles.None, out dtime))
                            {
                                data += Frm_Main.ProcessDateString(field.NameField.Split('_')[1], dtime);
                            }
                            // not recognize date format
                            else
                            {
                                data = data + currentData.Rows[0][words[0]];
                            }
                        }
                    }
                    else if (field.TypeField == 'F' && currentData.Columns.Contains(field.NameField) && currentData.Rows.Count > 0)
                        data = data + currentData.Rows[0][field.NameField];
                    else if (field.TypeField == 'D')
                    {
                        // The thread culture is switched to en-US before the date is built and
                        // stays switched after this method.
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                        // The date is today plus the Expired number of days.
                        var date = DateTime.Now.AddDays(Convert.ToDouble(field.Expired));
                        data += Frm_Main.ProcessDateString(field.NameField, date);
                    }
                    else if (field.TypeField == 'C')
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                        // The first two characters are dropped and the rest is split on "_". The
                        // first four parts must be integers, because they are passed to
                        // CalculateLength; fewer parts, or non-numeric ones, throw.
                        string counterstr = field.NameField.Substring(2, field.NameField.Length - 2);
                        string[] counters = counterstr.Split('_');
                        data += Frm_Main.ProcessCounter(counters, field.NameField, 1);                        
                        field_model.InsertForm.formMain.counter_Datafied = Frm_Main.CalculateLength(Convert.ToInt32(counters[0]),
                                                                            Convert.ToInt32(counters[1]),
                                                                                Convert.ToInt32(counters[2]),
                                                                                    Convert.ToInt32(counters[3]));
                    }   
                    else if (field.TypeField == 'S' || (field.TypeField == 'F' && !currentData.Columns.Contains(field.NameField)))
                        data = data + field.NameField;
                }
                if (currentData != null)
                {
                    // The main form receives the row count before the table is disposed.
                    field_model.InsertForm.formMain.field_count = currentData.Rows.Count;
                    currentData.Dispose();
                }
                if (connection != null)
                {
                    // The source path, connection type and sheet are saved to the application
                    // settings. A sheet index of -1 stores an empty sheet name.
                    Properties.Settings.Default.Path = connection.GenerateStringInfo();
                    Properties.Settings.Default.ConnectionType = connection.GetConnectionType().ToString();
                }
                if (field_model.InsertForm.cmbSheets.SelectedIndex == -1)
                    Properties.Settings.Default.FileName = "";
                else
                    Properties.Settings.Default.FileName = field_model.InsertForm.cmbSheets.Items[field_model.InsertForm.cmbSheets.SelectedIndex].ToString();
                Properties.Settings.Default.SheetIndex = field_model.InsertForm.cmbSheets.SelectedIndex;
            }
            else
            {
                foreach (FieldStruct field in field_model.FieldList)
                {
                    if (field.TypeField == 'D')
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                        var date = DateTime.Now.AddDays(Convert.ToDouble(field.Expired));
                        data += Frm_Main.ProcessDateString(field.NameField, date);
                    }
                    else if (field.TypeField == 'C')
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                        string counterstr = field.NameField.Substring(2, field.NameField.Length - 2);
                        string[] counters = counterstr.Split('_');                        
                        data += Frm_Main.ProcessCounter(counters, field.NameField, 1);
                        field_model.InsertForm.formMain.counter_Datafied = Frm_Main.CalculateLength(Convert.ToInt32(counters[0]),
                                                                            Convert.ToInt32(counters[1]),
                                                                                Convert.ToInt32(counters[2]),
                                                                                    Convert.ToInt32(counters[3]));
                    }
                    else if (field.TypeField == 'S')
                        data = data + field.NameField;
                }
            }
            // Both row bounds must be numeric, or Convert.ToInt32 throws.
            int startrow = Convert.ToInt32(field_model.InsertForm.txt_startrow.Text);
            int endrow = Convert.ToInt32(field_model.InsertForm.txt_endrow.Text);
            bool loop = field_model.InsertForm.cb_loop.Checked;
            // The button text chooses the action. "OK" creates a new shape; the translated "Save",
            // which Load_Form_Edit sets, updates the edited shape. Any other text does nothing.
            if (field_model.InsertForm.btn_OKField.Text.ToUpper() == "OK")
            {
                Save_NewShape(field_model, barcode_model, data, startrow, endrow, loop);
            }
            else if (field_model.InsertForm.btn_OKField.Text.ToUpper() == (Program.interfaceLanguage.updateString("Save").ToUpper()))
            {
                Save_EditShape(field_model, barcode_model, data, startrow, endrow, loop);
            }
        }

        /// <summary>
        /// Adds a new field shape to the main form, as a barcode or as text. The connection path
        /// and type are recorded only when at least one plain column field ('F') is present; 'G'
        /// fields alone leave them empty.
        /// </summary>
        public void Save_NewShape(FieldBlock_Model field_model, Barcode_Model barcode_model, string data, int startrow, int endrow, bool loop)
        {
            string path = "";
            string connectionType = "";
            foreach (FieldStruct field in field_model.FieldList)
            {
                if (field.TypeField == 'F')
                {
                    path = connection.GenerateStringInfo();
                    connectionType = connection.GetConnectionType().ToString();
                    break;
                }
            }
            if (field_model.InsertForm.cbx_textBarcode.Checked)
            {
                TBarcodeType type = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), barcode_model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
                field_model.AddBarcode.TypeOfCode = type;
                field_model.InsertForm.uc_Barcode1.Save(field_model.AddBarcode);
                string data1;
                // GS1 DataMatrix and other GS1 types pass the data through their own check before
                // encoding. The raw text and the checked barcode data are both handed to the main
                // form.
                if (BarcodeShape.isGs1DataMatrix(type, field_model.AddBarcode))
                {
                    data1 = BarcodeShape.CheckBarcodeGS1Datamatrix(data);
                }
                else if(BarcodeShape.isGs1Barcode(type, field_model.AddBarcode))
                {
                    data1 = BarcodeShape.CheckBarcodeGS1(data);
                }
                else
                {
                    data1 = data;
                }
                GetBarcode(field_model, barcode_model, data1, true);
                field_model.InsertForm.formMain.DrawFieldBlockShapeAddBarcode(field_model.LocalShape, field_model.FieldList,
                        field_model.AddBarcode, data, path, connectionType, field_model.InsertForm.rich_TextContent.Font,
                        field_model.TextAlign, field_model.RecSize, startrow, endrow, loop, data1);
            }
            else if (!field_model.InsertForm.cbx_textBarcode.Checked)
            {
                // The text is measured with no size limit, so the new shape's size fits the full
                // preview text on one measure.
                var textSize = TextRenderer.MeasureText(data, field_model.InsertForm.rich_TextContent.Font,
                                                        new Size(Int32.MaxValue, Int32.MaxValue));
                field_model.InsertForm.formMain.DrawFieldBlockShape(field_model.LocalShape, field_model.FieldList, data,
                                                path, connectionType, field_model.InsertForm.rich_TextContent.Font,
                                                field_model.TextAlign, new Size(textSize.Width, textSize.Height),
                                                startrow, endrow, loop);
            }
        }

        /// <summary>
        /// Updates the shape being edited with the new content, row range, fields, font and
        /// alignment, then resizes it. How it resizes depends on whether the shape was a barcode
        /// before and is one now.
        /// </summary>
        public void Save_EditShape(FieldBlock_Model field_model, Barcode_Model barcode_model, string data, int startrow, int endrow, bool loop)
        {

            // The old font is recorded before TextFont is overwritten, so that a font change can
            // be detected further down.
            float fontSizeOld = field_model.ShapeDrawn.TextFont.Size;
            string fontNameOld = field_model.ShapeDrawn.TextFont.FontFamily.Name;
            FontStyle fontStyleOld = field_model.ShapeDrawn.TextFont.Style;
            field_model.ShapeDrawn.Content = data;
            field_model.ShapeDrawn.StartRow = startrow;
            field_model.ShapeDrawn.EndRow = endrow;
            field_model.ShapeDrawn.Loop = loop;
            bool flagexcel = false;
            // Only a plain column field ties the shape to a data file. Without one, the file path
            // is cleared and the error flag reset.
            foreach (FieldStruct field in field_model.FieldList)
            {
                if (field.TypeField == 'F')
                {
                    field_model.ShapeDrawn.PathFile = connection.GenerateStringInfo();
                    field_model.ShapeDrawn.ConnectionType = connection.GetConnectionType().ToString();
                    field_model.ShapeDrawn.WarningStr = "File \r\n"
                                        + Path.GetFileName(field_model.ShapeDrawn.PathFile)
                                        + "\r\nis not found!";
                    flagexcel = true;
                    break;
                }
            }
            if (!flagexcel)
            {
                field_model.ShapeDrawn.PathFile = "";
                field_model.ShapeDrawn.IsError = false;
            }
            field_model.ShapeDrawn.OrderText.Clear();
            // OrderText gets its own copy of the list, so that SaveShape's next FieldList.Clear
            // does not empty the shape's fields.
            field_model.ShapeDrawn.OrderText = new List<FieldStruct>(field_model.FieldList);
            field_model.ShapeDrawn.TextFont = (Font)field_model.InsertForm.rich_TextContent.Font;
            field_model.ShapeDrawn.TextFormat = (StringFormat)field_model.TextAlign;
            int s = field_model.InsertForm.formMain.ScaleS;
            if (field_model.InsertForm.cbx_textBarcode.Checked)
            {
                // An existing barcode keeps its current bounding size when its data changes.
                if (field_model.ShapeDrawn.IsBarcode) // old is barcode edit data
                {
                    TBarcodeType type = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), barcode_model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
                    field_model.AddBarcode.TypeOfCode = type;
                    field_model.InsertForm.uc_Barcode1.Save(field_model.AddBarcode);
                    string data1;
                    if (BarcodeShape.isGs1DataMatrix(type, field_model.AddBarcode))
                    {
                        data1 = BarcodeShape.CheckBarcodeGS1Datamatrix(data);
                    }
                    else if (BarcodeShape.isGs1Barcode(type, field_model.AddBarcode))
                    {
                        data1 = BarcodeShape.CheckBarcodeGS1(data);
                    }
                    else
                    {
                        data1 = data;
                    }
                    GetBarcode(field_model, barcode_model, data1, false);
                    field_model.ShapeDrawn.AddBarcode = field_model.AddBarcode;
                    field_model.ShapeDrawn.Bounds = new Rectangle(field_model.ShapeDrawn.Location, field_model.RecSize);
                    field_model.ShapeDrawn.TextFormat = (StringFormat)field_model.TextAlign;
                    field_model.ShapeDrawn.IsBarcode = true;
                }
                else // old ist not barcode
                {
                    TBarcodeType type = (TBarcodeType)Enum.Parse(typeof(TBarcodeType), barcode_model.InsertForm.cbb_TypeBC.SelectedValue.ToString());
                    field_model.AddBarcode.TypeOfCode = type;
                    field_model.InsertForm.uc_Barcode1.Save(field_model.AddBarcode);
                    string data1;
                    if (BarcodeShape.isGs1DataMatrix(type, field_model.AddBarcode))
                    {
                        data1 = BarcodeShape.CheckBarcodeGS1Datamatrix(data);
                    }
                    else if (BarcodeShape.isGs1Barcode(type, field_model.AddBarcode))
                    {
                        data1 = BarcodeShape.CheckBarcodeGS1(data);
                    }
                    else
                    {
                        data1 = data;
                    }
                    // Text that turns into a barcode takes the default bitmap size, multiplied by
                    // the shape's scale. For example, a 100x40 bitmap at scale 2 becomes 200x80.
                    // Each dimension is cast to int before the multiply.
                    GetBarcode(field_model, barcode_model, data1, true);
                    field_model.ShapeDrawn.AddBarcode = field_model.AddBarcode;
                    field_model.ShapeDrawn.Bounds = new Rectangle(field_model.ShapeDrawn.Location, field_model.RecSize);
                    field_model.ShapeDrawn.TextFormat = (StringFormat)field_model.TextAlign;
                    field_model.ShapeDrawn.IsBarcode = true;
                    SizeF size = (SizeF)field_model.RecSize;
                    int scale = field_model.ShapeDrawn.Scale;
                    field_model.ShapeDrawn.Size = new Size((int)size.Width * scale, (int)size.Height * scale);
                }
            }
            else // not use textbarcode
            { 
                // A barcode turned back into text is resized to the measured text times the scale.
                // For example, 120x20 at scale 2 becomes 240x40.
                if (field_model.ShapeDrawn.IsBarcode) //old is barcode
                {
                    var NewField = TextRenderer.MeasureText(data, field_model.InsertForm.rich_TextContent.Font,
                                                        new Size(Int32.MaxValue, Int32.MaxValue));
                    int scale = field_model.ShapeDrawn.Scale;
                    field_model.ShapeDrawn.Size = new Size(NewField.Width * scale, NewField.Height * scale);
                }
                field_model.ShapeDrawn.IsBarcode = false;
                field_model.ShapeDrawn.AddBarcode = new Barcode_cls(); //remove Barcode after changing back Datafield
                // A text shape is measured again only when the font size, family or style has
                // changed, so a content edit alone keeps its size.
                if (field_model.ShapeDrawn.TextFont.Size != fontSizeOld 
                    || field_model.ShapeDrawn.TextFont.FontFamily.Name != fontNameOld 
                    || field_model.ShapeDrawn.TextFont.Style != fontStyleOld)
                {
                    SizeF size = TextRenderer.MeasureText(field_model.ShapeDrawn.Content, field_model.ShapeDrawn.TextFont);
                    int scale = field_model.ShapeDrawn.Scale;
                    field_model.ShapeDrawn.Size = new Size((int)size.Width * scale, (int)size.Height * scale);
                }
            }
        }
        
        //Change barcode control's when field_block edit-state
        private void Load_Barcode_Default(FieldBlock_Model field_Model, Barcode_Model barcode_Model)
        {
            // Puts the barcode controls in their default state; Load_Form calls this before any
            // edit-specific loading.
            barcode_Model.BC_Ctrl.Load_Default(field_Model.InsertForm);
        }
        private void Load_Barcode_Edit(FieldBlock_Model field_Model, Barcode_Model barcode_Model)
        {
            // Fills the barcode controls from the edited field's barcode and stores the result of
            // ShallowClone in the barcode model.
            barcode_Model.BC_Ctrl.Load_Edit(field_Model.InsertForm, field_Model.AddBarcode, field_Model.InsertForm.cbx_textBarcode);
            barcode_Model.AddBarcode = field_Model.AddBarcode.ShallowClone();
        }
        //Change Form when default & edit state
        private void Load_Form_Default(FieldBlock_Model field_Model, Barcode_Model barcode_Model)
        {
            // The serial font list is filled and its first entry selected, so the list is never
            // left with nothing selected.
            field_Model.FontText.AddSystemFontCb(field_Model.InsertForm.cbb_FontSerial);
            field_Model.InsertForm.cbb_FontSerial.SelectedIndex = 0;
        }

        /// <summary>
        /// The button text set here is what SaveShape compares against to choose the edit path. The
        /// ratios compare the shape's current bounds with its minimum size.
        /// </summary>
        private void Load_Form_Edit(FieldBlock_Model field_Model, Barcode_Model barcode_Model)
        {
            field_Model.InsertForm.btn_OKField.Text = Program.interfaceLanguage.updateString("Save");
            field_Model.InsertForm.btn_OKBarcode.Text = Program.interfaceLanguage.updateString("Save");
            widthf = (float)field_Model.ShapeDrawn.Bounds.Width / field_Model.ShapeDrawn.MinimumSize.Width;
            heightf = (float)field_Model.ShapeDrawn.Bounds.Height / field_Model.ShapeDrawn.MinimumSize.Height;
        }
        /// <summary>
        /// The defaults run first and the edit setup overrides them afterwards, so this order
        /// matters. Barcode edit data is loaded only for a shape that is already a barcode.
        /// </summary>
        public void Load_Form(FieldBlock_Model field_Model, Barcode_Model barcode_Model)
        {
            Load_Form_Default(field_Model, barcode_Model);
            Load_Barcode_Default(field_Model, barcode_Model);
            if (field_Model.Edition)
            {
                Load_Form_Edit(field_Model, barcode_Model);
                if (field_Model.ShapeDrawn.IsBarcode)
                {
                    Load_Barcode_Edit(field_Model, barcode_Model);
                }
            }            
        }
        /// <summary>
        /// Alignment buttons and the advanced group are disabled while the field is shown as a
        /// barcode, and enabled again when it is shown as text.
        /// </summary>
        public void Change_Text_Barcode(FieldBlock_Model datafield_Model)
        {
            if (datafield_Model.InsertForm.cbx_textBarcode.Checked)
            {
                datafield_Model.InsertForm.btn_AlignRight.Enabled = false;
                datafield_Model.InsertForm.btn_AlignLeft.Enabled = false;
                datafield_Model.InsertForm.btn_AlignCenter.Enabled = false;
                datafield_Model.InsertForm.group_Advance.Enabled = false;
            }
            else if (!datafield_Model.InsertForm.cbx_textBarcode.Checked)
            {
                datafield_Model.InsertForm.btn_AlignRight.Enabled = true;
                datafield_Model.InsertForm.btn_AlignLeft.Enabled = true;
                datafield_Model.InsertForm.btn_AlignCenter.Enabled = true;
                datafield_Model.InsertForm.group_Advance.Enabled = true;
            }
        }
    }
}
