/*
 * Event handlers for an insert dialog that builds template items: line and shape pens, static or
 * variable images, barcodes, serial numbers, shift codes and database fields. Most handlers read a
 * control and pass the matching model to a controller object (image_Ctrl, barcode_Ctrl,
 * serial_Ctrl, dataField_Ctrl, shiftcode_Ctrl). The OK buttons save through the controller before
 * calling Close, so a thrown exception is shown, logged and leaves the dialog open. The Leave
 * handlers for the serial and row boxes pull start, end, step and repeat back into range. The
 * image list, preview boxes, ShareValues.error and headerText are state shared between handlers.
 */
#region Using directives
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Printer.Controller.Properties;
using Printer.Controller.Common;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

#endregion

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        #region Dockable window

        /// <summary>
        /// Applies pen and fill settings to the shape being edited. editPenLine is checked first,
        /// then editPenRect, then editPenEllip, so only the first non-null one gets its width from
        /// num_Bold. A line takes start and end caps from changeStartCap and changeEndCap, while a
        /// rectangle or ellipse takes a BrushType char.
        /// </summary>
        private void btn_OKLine_Click(object sender, EventArgs e)
        {
            bool flag = true;

            try
            {
                LineCap lineCap;
                if (editPenLine != null)
                {
                    lineCap = changeStartCap();
                    editPenLine.PenDraw.StartCap = lineCap;

                    lineCap = changeEndCap();
                    editPenLine.PenDraw.EndCap = lineCap;

                    editPenLine.PenDraw.Width = (float)num_Bold.Value;
                }
                else if (editPenRect != null)
                {
                    // With fill off, the brush type is 'N' and the fill combo is disabled. The
                    // null checks also update an ellipse that is being edited at the same time.
                    if (cb_Fill.Checked == false)
                    {
                        cbb_FillProperty.Enabled = false;
                        if (editPenRect != null) editPenRect.BrushType = 'N';
                        if (editPenEllip != null) editPenEllip.BrushType = 'N';
                    }
                    else
                    {
                        if (flag == true)
                        {
                            // Example: with fill checked and the second fill entry (index 1)
                            // selected, the type is 'H'. Index 0 gives 'S' and re-enables the
                            // combo, keeping index 0 selected.
                            if (cbb_FillProperty.SelectedIndex != 0)
                            {
                                editPenRect.BrushType = 'H';
                            }
                            else
                            {
                                cbb_FillProperty.Enabled = true;
                                cbb_FillProperty.SelectedIndex = 0;

                                if (editPenRect != null) editPenRect.BrushType = 'S';
                                if (editPenEllip != null) editPenEllip.BrushType = 'S';
                            }                            
                        }
                    }
                    
                    editPenRect.PenDraw.Width = (float)num_Bold.Value;
                }
                else if (editPenEllip != null)
                {
                    // Same fill rules as the rectangle branch, applied to the ellipse.
                    if (cb_Fill.Checked == false)
                    {
                        cbb_FillProperty.Enabled = false;
                        if (editPenRect != null) editPenRect.BrushType = 'N';
                        if (editPenEllip != null) editPenEllip.BrushType = 'N';
                    }
                    else
                    {
                        if (flag == true)
                        {
                            if (cbb_FillProperty.SelectedIndex != 0)
                            {
                                editPenEllip.BrushType = 'H';
                            }
                            else
                            {
                                cbb_FillProperty.Enabled = true;
                                cbb_FillProperty.SelectedIndex = 0;

                                if (editPenRect != null) editPenRect.BrushType = 'S';
                                if (editPenEllip != null) editPenEllip.BrushType = 'S';
                            }
                            
                        }
                    }
                    editPenEllip.PenDraw.Width = (float)num_Bold.Value;
                }

                // Close is the last step, so an exception from any setting above skips it and the
                // dialog stays open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create shape failed", ShareValues.userLogin);
            }
        }


        /// <summary>
        /// Loads the CSV through image_Ctrl with image_Model. When Settings.Default.Path already
        /// holds a path, the user must confirm first. Answering No returns before anything is
        /// loaded.
        /// </summary>
        private void btn_LoadImageField_Click(object sender, EventArgs e)
        {
            if (Settings.Default.Path != "")
            {
                if (MessageBox.Show(Program.interfaceLanguage.updateString("ConnectionWarning"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                    == DialogResult.No)
                {
                    return;
                }
            }

            image_Ctrl.LoadCSVFile(image_Model);
        }

        /// <summary>
        /// Fills lsv_ImageList with images from the chosen folder. Directory.GetFiles is called
        /// without a search option, so only the top level is read. The list is cleared only after a
        /// folder is confirmed, so Cancel keeps the previous list. Rows are numbered from 1 in the
        /// order they are added.
        /// </summary>
        private void btn_BrownFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                lsv_ImageList.Items.Clear();
                txt_FolderPath.Text = folderBrowserDialog.SelectedPath;

                string[] filesFolderPath = Directory.GetFiles(folderBrowserDialog.SelectedPath);
                int intCount = 1;
                bool flag = false;

                foreach (string item in filesFolderPath)
                {
                    // Path.GetExtension keeps the dot and the result is upper-cased before the
                    // lookup. For example, "photo.png" is matched as ".PNG" against
                    // ImageExtensions.
                    if (image_Ctrl.ImageExtensions.Contains(Path.GetExtension(item).ToUpperInvariant()))
                    {
                        // Files longer than 1000000 bytes are left out of the list. flag only
                        // records that at least one was skipped, so a single warning appears after
                        // the loop instead of one per file.
                        if (new FileInfo(item).Length > 1000000)
                            flag = true;
                        else
                        {
                            string strFilePath = Path.GetFileName(item);
                            // Each image is opened only to read its resolution and size, and it is
                            // disposed before the row is added. The columns are: number, file
                            // name, horizontal x vertical resolution rounded to whole numbers
                            // (96.0 and 96.0 give "96x96"), width, height.
                            System.Drawing.Image imgSource = System.Drawing.Image.FromFile(item);
                            ListViewItem itemResult = new ListViewItem(intCount.ToString());
                            // Sub-item 1 is the bare file name. btn_PreviewImage_Click joins it
                            // with txt_FolderPath to reopen the file, so this column order must
                            // stay in step with that handler.
                            itemResult.SubItems.Add(strFilePath);
                            itemResult.SubItems.Add(Math.Round(imgSource.HorizontalResolution, 0) + "x" + Math.Round(imgSource.VerticalResolution, 0));
                            itemResult.SubItems.Add(imgSource.Width.ToString());
                            itemResult.SubItems.Add(imgSource.Height.ToString());
                            imgSource.Dispose();

                            lsv_ImageList.Items.Add(itemResult);
                            intCount++;
                        }
                    }
                }

                if (flag)
                    MessageBox.Show(Program.interfaceLanguage.updateString("File1MB"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picks one static image and shows it in pbx_Source, with its bitonal conversion at the
        /// nud_Threshold value in pbx_ConvertedImage. The path is stored in txt_ImagePath, which
        /// btn_OKImage_Click and btn_PreviewImage_Click read.
        /// </summary>
        private void btn_BrownStatic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Load Image File";
            dialog.Filter = "BMP, JPG, GIF, JPE, PNG File (*.bmp,*.jpg,*.jpe,*.png,*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif";

            if (dialog.ShowDialog()==DialogResult.OK)
            {
                string strFilePath = dialog.FileName;
                long lengthImageFile = new FileInfo(strFilePath).Length;
                // Here the file must be strictly under 1000000 bytes, so a file of exactly 1000000
                // bytes is refused. A refused file only raises the warning and leaves the previous
                // image and path in place.
                if (lengthImageFile < 1000000)
                {
                    pbx_Source.Image = System.Drawing.Image.FromFile(strFilePath);

                    // The cast relies on Image.FromFile returning a Bitmap, which it does for the
                    // raster formats allowed by the filter.
                    pbx_ConvertedImage.Image = ConverterImage.ConvertToBitonal((Bitmap)pbx_Source.Image, (int)nud_Threshold.Value);

                    txt_ImagePath.Text = dialog.FileName;
                }
                else
                {
                    MessageBox.Show(Program.interfaceLanguage.updateString("File1MB"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The dialog is disposed whichever button closed it.
            dialog.Dispose();
        }

        /// <summary>
        /// Checks the image choice before creating it. Variable mode needs a folder path and a
        /// chosen variable column; static mode needs an image path. A missing value moves focus to
        /// the empty control and returns without saving or closing. Only a missing variable column
        /// also shows a warning.
        /// </summary>
        private void btn_OKImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (chx_VariableImage.Checked)
                {
                    if (txt_FolderPath.Text == "")
                    {
                        txt_FolderPath.Focus();
                        return;
                    }
                    else
                    {
                        if (cbb_VariableImage.Text == "")
                        {
                            MessageBox.Show(Program.interfaceLanguage.updateString("Choose"), Program.interfaceLanguage.updateString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cbb_VariableImage.Focus();
                            return;
                        }
                    }
                }
                else if (!chx_VariableImage.Checked)
                {
                    if (txt_ImagePath.Text == "")
                    {
                        txt_ImagePath.Focus();
                        return;
                    }
                }

                // Saving comes before Close, so an exception from CreateAndSaveImage keeps the
                // dialog open and is logged.
                image_Ctrl.CreateAndSaveImage(image_Model);

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create image failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// Saves the shift code built from shiftcode_Model, strShift and dateTime. It then
        /// invalidates picBox_Template on the main form so the template repaints before this dialog
        /// closes.
        /// </summary>
        private void bt_ShiftOK_Click(object sender, EventArgs e)
        {
            try
            {
                shiftcode_Ctrl.CreateAndSaveShiftCode(shiftcode_Model, strShift, dateTime);

                formMain.picBox_Template.Invalidate();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create siftcode failed", ShareValues.userLogin);
            }
        }
        #endregion

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three font buttons pass lb_ShiftCode as the preview label, together with one
        /// FontStyle flag and the model, to the same controller method.
        /// </summary>
        private void btnS_FontBold_Click(object sender, EventArgs e)
        {
            shiftcode_Ctrl.Font_Style_BoldItalicUnderline(lb_ShiftCode, FontStyle.Bold, shiftcode_Model);
        }

        private void btnS_FontItalic_Click(object sender, EventArgs e)
        {
            shiftcode_Ctrl.Font_Style_BoldItalicUnderline(lb_ShiftCode ,FontStyle.Italic, shiftcode_Model);
        }

        private void btnS_FontUnderline_Click(object sender, EventArgs e)
        {
            shiftcode_Ctrl.Font_Style_BoldItalicUnderline(lb_ShiftCode, FontStyle.Underline, shiftcode_Model);
        }
        #region INSERT DATA FIELD
        /// <summary>
        /// Opens the connection dialog and, on OK, loads the connected source into the data-field
        /// preview. Cancel does nothing. OK with a null connection object resets the path label,
        /// the sheet list, Settings.Default.Path and the preview grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposed after use: an undisposed dialog's finalizer can bring mono down.
                using (frm_ConnectDatabase connectDatabaseForm = new frm_ConnectDatabase(this))
                if (connectDatabaseForm.ShowDialog() == DialogResult.OK)
                {
                    // The connection object is read while still inside the using block. The
                    // reference stays valid after the dialog is disposed at the end of it.
                    BaseConnectionAbstract connObject = connectDatabaseForm.connectionObject;
                    if (connObject != null)
                    {
                        lbl_Path.Text = Program.interfaceLanguage.updateString("DatabaseConnected");

                        string connStr = connObject.GetConnectionString();


                        connStr = connObject.GenerateStringInfo();


                        //Datafield
                        dataField_Ctrl.ProcessShowData(connObject.GenerateStringInfo(), datafield_Model, connObject.GetConnectionType());

                        loadRegex();

                        // If ShareValues.error was raised while loading, the grid is emptied and
                        // the flag reset, so the next check starts clear.
                        // cmbSheets_SelectedIndexChanged follows the same pattern.
                        if (ShareValues.error)
                        {
                            dgv_PreviewData.DataSource = null;
                            ShareValues.error = false;
                        }

                    }
                    else
                    {
                        lbl_Path.Text = Program.interfaceLanguage.updateString("NoData");
                        cmbSheets.Items.Clear();
                        // With the saved path cleared, btn_LoadImageField_Click no longer asks for
                        // confirmation before loading.
                        Settings.Default.Path = "";
                        dgv_PreviewData.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Connect database failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// dang dong ket noi va dong form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CloseInsert_Click(object sender, EventArgs e)
        {
            // The data connection is closed before the form so it is not left open after the
            // dialog goes away.
            dataField_Ctrl.CloseConnection();
            Close();
        }

        /// <summary>
        /// Chooses what to preview in this order: exactly one selected row in lsv_ImageList, then
        /// the static path when variable mode is off, and otherwise both picture boxes are cleared.
        /// For example, two selected rows with variable mode on clear the preview.
        /// </summary>
        private void btn_PreviewImage_Click(object sender, EventArgs e)
        {
            try
            {               
                if (lsv_ImageList.SelectedItems.Count == 1)
                {
                    // The file name comes from sub-item 1, written by btn_BrownFolder_Click, and
                    // is joined to the folder path. For example, "C:\imgs" and "a.png" give
                    // "C:\imgs\a.png".
                    pbx_Source.Image = System.Drawing.Image.FromFile(Path.Combine(txt_FolderPath.Text, lsv_ImageList.SelectedItems[0].SubItems[1].Text));

                    pbx_ConvertedImage.Image = ConverterImage.ConvertToBitonal((Bitmap)pbx_Source.Image, (int)nud_Threshold.Value);
                }
                else if(!chx_VariableImage.Checked && txt_ImagePath.Text != "")
                {
                    pbx_Source.Image = System.Drawing.Image.FromFile(txt_ImagePath.Text);

                    pbx_ConvertedImage.Image = ConverterImage.ConvertToBitonal((Bitmap)pbx_Source.Image, (int)nud_Threshold.Value);
                }
                else
                {
                    pbx_Source.Image = null;
                    pbx_ConvertedImage.Image = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Preview image failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// These LostFocus handlers hand the model to a controller when the box loses focus, not on
        /// every keystroke.
        /// </summary>
        private void TextboxPage_LostFocus(object sender, EventArgs e)
        {
            dataField_Ctrl.LostFocus_Textbox(datafield_Model);
        }

        private void Textbox_LostFocus(object sender, EventArgs e)
        {
            barcode_Ctrl.LostFocus_RowColumnCount(barcode_Model);
        }
        private void Textbox_SupplementData_LostFocus(object sender, EventArgs e)
        {
            barcode_Ctrl.LostFocus_SupplementData(barcode_Model);
        }
        #endregion

        
        #region INSERT SERIAL NUMBER

        private void cbx_NumberSpace_CheckedChanged(object sender, EventArgs e)
        {
            // serial_Ctrl updates the model from the checkbox first. Focus then moves to
            // nud_NumberSpace only when spacing was turned on.
            serial_Ctrl.CheckboxNumberSpace(serial_Model);
            if (cbx_NumberSpace.Checked)
            {
                nud_NumberSpace.Focus();
            }
        }

        #endregion

        private void cbx_VariableBarcode_CheckedChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.Change_Static_Variable_Data(barcode_Model);
        }

        /// <summary>
        /// Switches the text item into or out of barcode mode. staticText_Model is checked before
        /// datafield_Model, so when both are set only the static text model changes. The barcode
        /// type combo is reset to its first entry on every toggle.
        /// </summary>
        private void cbx_textBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (staticText_Model != null)
            {
                staticText_Ctrl.Change_Text_Barcode(staticText_Model);
                barcode_Ctrl.ChangeBarcodeType(staticText_Model.InsertForm, cbx_textBarcode.Checked);
            }
            else if (datafield_Model != null)
            {
                dataField_Ctrl.Change_Text_Barcode(datafield_Model);
                barcode_Ctrl.ChangeBarcodeType(datafield_Model.InsertForm, cbx_textBarcode.Checked);
            }

            #region EDIT BARCODE

            cbb_TypeBC.SelectedIndex = 0;

            // Checking re-enables every disabled tab, jumps to the barcode tab and darkens the
            // checkbox to show the mode is on.
            if (cbx_textBarcode.Checked)
            {               
                foreach (TabPage page in TabControl_Insert.TabPages)
                {
                    if (!page.Enabled)
                        page.Enabled = !page.Enabled;
                }
                TabControl_Insert.SelectedTab = TabPanel_Barcode;
                cbx_textBarcode.BackColor = Color.DarkGray;
            }
            else
            {
                // tabPage_EnabledChanged is attached to every page before the tab at index 1 is
                // disabled, so disabling that page raises the event into the handler.
                foreach (TabPage page in TabControl_Insert.TabPages)
                {
                    page.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                }
                TabControl_Insert.TabPages[1].Enabled = false;
                cbx_textBarcode.BackColor = Color.White;
            }

            #endregion
        }

        private void cbx_Subsets_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps cbb_Subsets in step with cbx_Subsets. The combo is disabled whenever the checkbox
        /// is disabled, and re-enabled only if the checkbox is enabled and checked. Enabling an
        /// unchecked checkbox leaves the combo as it was.
        /// </summary>
        private void cbx_Subsets_EnabledChanged(object sender, EventArgs e)
        {
            if (cbx_Subsets.Enabled == false) cbb_Subsets.Enabled = false;
            else
            {
                if (cbx_Subsets.Checked) cbb_Subsets.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as for cbb_Subsets, applied to gb_SupplementData and its checkbox.
        /// </summary>
        private void cbx_SupplementData_EnabledChanged(object sender, EventArgs e)
        {
            if (cbx_SupplementData.Enabled == false)
            {
                gb_SupplementData.Enabled = false;
            }
            else
            {
                if (cbx_SupplementData.Checked) gb_SupplementData.Enabled = true;
            }
        }

        private void cbx_SupplementData_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_ShowCheckSum_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_AddCheckSum_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_Extension_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_ShowStopStartText_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_Truncate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbx_ShowText_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region SERIAL
        /// <summary>
        /// check barcode serial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_BarcodeSerial_CheckedChanged(object sender, EventArgs e)
        {
            // Same tab switching as cbx_textBarcode_CheckedChanged, but for the serial item. The
            // barcode type combo is not reset here, and the on colour is DimGray.
            barcode_Ctrl.ChangeBarcodeType(serial_Model.InsertForm, cbx_BarcodeSerial.Checked);

            if (cbx_BarcodeSerial.Checked)
            {               
                foreach (TabPage page in TabControl_Insert.TabPages)
                {
                    if (!page.Enabled)
                        page.Enabled = !page.Enabled;
                }
                TabControl_Insert.SelectedTab = TabPanel_Barcode;
                cbx_BarcodeSerial.BackColor = Color.DimGray;
            }
            else
            {
                foreach (TabPage page in TabControl_Insert.TabPages)
                {
                    page.EnabledChanged += new EventHandler(tabPage_EnabledChanged);
                }
                TabControl_Insert.TabPages[1].Enabled = false;
                cbx_BarcodeSerial.BackColor = Color.White;
            }
        }

        #endregion

        private void chb_Fill_CheckedChanged(object sender, EventArgs e)
        {
            // The fill combo is enabled exactly when fill is checked; btn_OKLine_Click also
            // changes its Enabled state.
            if (cb_Fill.Checked) cbb_FillProperty.Enabled = true; else cbb_FillProperty.Enabled = false;
        }

        #region INSERT IMAGE

        private void chx_VariableImage_CheckedChanged(object sender, EventArgs e)
        {
            // The variable and static image panels are mutually exclusive: exactly one is enabled
            // at a time.
            gb_VariableImage.Enabled = chx_VariableImage.Checked;
            pnl_StaticImage.Enabled = !chx_VariableImage.Checked;
        }

        #endregion

        private void chbScale_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region INSERT SEQUENTIAL NUMBER

        private void rbt_FiveDigits_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbt_Increase_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both checking and unchecking, so choosing either radio
            // button runs both of these handlers.
            serial_Ctrl.RadioButtonIncrease(serial_Model);
        }

        private void rbt_Decrease_CheckedChanged(object sender, EventArgs e)
        {
            serial_Ctrl.RadioButtonDecrease(serial_Model);
        }

        /// <summary>
        /// Filters keys typed into the increase and decrease boxes by data type. Index 0 allows
        /// digits only. Index 1 allows character codes 65 to 122, which is 'A' to 'z'. Any other
        /// index allows every key. Control keys such as Backspace always pass, and setting Handled
        /// to true drops the key.
        /// </summary>
        private void txt_increase_decrease_Keypress(object sender, KeyPressEventArgs e)
        {
            if (cbb_TypeData.SelectedIndex == 0)
            {
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
            }
            else if (cbb_TypeData.SelectedIndex == 1)
                e.Handled = ((e.KeyChar < (char)65) || (e.KeyChar > (char)122))
                    && !Char.IsControl(e.KeyChar);
        }

        #endregion

        private void txt_RowCount_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt_ColumnCount_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt_Digit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box. Pasted text is not filtered here.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// adding text in prefix to model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Prefix_TextChanged(object sender, EventArgs e)
        {
            // The prefix is copied to the model on every change of the box; the suffix handler
            // below does the same.
            serial_Model.Data.Prefix = txt_Prefix.Text;
        }

        /// <summary>
        /// adding text in suffix to model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Suffix_TextChanged(object sender, EventArgs e)
        {
            serial_Model.Data.Suffix = txt_Suffix.Text;
        }

        #region INSERT SHIFT CODE

        private void txt_Page_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        #endregion

        /// <summary>
        /// Limits the shift box to two characters and mirrors txt_shift1 into lb_ShiftCode.
        /// Assigning Text raises TextChanged again, but the second pass finds a length of 2 and
        /// changes nothing, so typing "ABC" leaves "AB". The box to trim comes from sender, while
        /// the label always shows txt_shift1.
        /// </summary>
        private void txt_shift1_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text.Length >= 2)
                txt.Text = txt.Text.Substring(0, 2);
            txt.SelectionStart = txt.Text.Length;// set the current caret position at the end
            lb_ShiftCode.Text = txt_shift1.Text;
        }

        /// <summary>
        /// Clamps the end row into the range from start to RowCount, treating a RowCount of 0 as 1.
        /// Example: with RowCount 10 and start 3, an end of 15 becomes "10" and an end of 2 becomes
        /// "3". The RowCount check runs first, so start 12 and end 15 give end 10;
        /// txt_startrow_Leave lowers the start when that box loses focus.
        /// </summary>
        private void txt_endrow_Leave(object sender, EventArgs e)
        {
            int RowCount = dataField_Ctrl.RowCount > 0 ? dataField_Ctrl.RowCount : 1;
            // txt_Page_KeyPress only blocks typed non-digits, so an empty or pasted box that is not
            // a whole number is left as it is here and reported when the shape is saved.
            if (!int.TryParse(txt_startrow.Text, out int StartRow_PrinterRowIndex) || !int.TryParse(txt_endrow.Text, out int EndRow_PrinterRowIndex))
                return;

            if (EndRow_PrinterRowIndex > RowCount)
            {
                txt_endrow.Text = RowCount + "";
            }
            else if (EndRow_PrinterRowIndex < StartRow_PrinterRowIndex)
            {
                txt_endrow.Text = StartRow_PrinterRowIndex + "";
            }
        }

        /// <summary>
        /// Clamps the start row into the range from 1 to end. For example, a start of 0 becomes
        /// "1", and a start of 8 with an end of 5 becomes "5". Only the start box is rewritten.
        /// </summary>
        private void txt_startrow_Leave(object sender, EventArgs e)
        {
            int RowCount = dataField_Ctrl.RowCount;
            if (!int.TryParse(txt_startrow.Text, out int StartRow_PrinterRowIndex) || !int.TryParse(txt_endrow.Text, out int EndRow_PrinterRowIndex))
                return;

            if (StartRow_PrinterRowIndex < 1)
            {
                txt_startrow.Text = "1";
            }
            else if (StartRow_PrinterRowIndex > EndRow_PrinterRowIndex)
            {
                txt_startrow.Text = EndRow_PrinterRowIndex + "";
            }
        }

        /// <summary>
        /// On leaving the increase box, a numeric value raises nud_EndValue to at least that value,
        /// capped at 2000000000; anything else empties the box. Example: increase 50 with end 20
        /// sets end to 50, and increase 10 with end 20 keeps 20. A value of 3000000000 is rewritten
        /// as "2000000000" and copied to the end value.
        /// </summary>
        private void txt_Increase_Leave(object sender, EventArgs e)
        {
            if (txt_Increase.Text != "" && ShareFunctions.IsNumber(txt_Increase.Text))
            {
                long txtIncrease = Convert.ToInt64(txt_Increase.Text);
                // Despite its name, numUpdownStep holds the current end value, not nud_Step.
                int numUpdownStep = Convert.ToInt32(nud_EndValue.Value);

                if (Convert.ToInt64(txt_Increase.Text) > 2000000000)
                {
                    txt_Increase.Text = "2000000000";
                    nud_EndValue.Value = Convert.ToInt32(txt_Increase.Text);
                }
                else
                {
                    nud_EndValue.Value = (txtIncrease > numUpdownStep) ? txtIncrease : numUpdownStep;
                }
            }
            else
            {
                txt_Increase.Text = "";
            }
        }

        /// <summary>
        /// On leaving the decrease box, a numeric value over 2000000000 is rewritten to that cap,
        /// and 0 becomes "1". Otherwise end, repeat and step are lowered to at most the decrease
        /// value: decrease 5 with end 10, repeat 3 and step 7 gives end 5, repeat 3, step 5. When
        /// the cap is applied, end, repeat and step are left as they are.
        /// </summary>
        private void txt_Decrease_Leave(object sender, EventArgs e)
        {
            if (txt_Decrease.Text != "" && ShareFunctions.IsNumber(txt_Decrease.Text))
            {
                if (Convert.ToInt64(txt_Decrease.Text) > 2000000000)
                {
                    txt_Decrease.Text = "2000000000";
                }
                else
                {
                    if (Convert.ToInt64(txt_Decrease.Text) == 0) txt_Decrease.Text = "1";
                    int txtDecrease = Convert.ToInt32(txt_Decrease.Text);
                    int numUpdownEnd = Convert.ToInt32(nud_EndValue.Value);
                    int numUpdownStep = Convert.ToInt32(nud_Step.Value);
                    int numUpdownRepeat = Convert.ToInt32(nud_Repeat.Value);

                    nud_EndValue.Value = (numUpdownEnd > txtDecrease) ? txtDecrease : numUpdownEnd;
                    nud_Repeat.Value = (numUpdownRepeat > txtDecrease) ? txtDecrease : numUpdownRepeat;
                    nud_Step.Value = (numUpdownStep > txtDecrease) ? txtDecrease : numUpdownStep;
                }
            }
            else
            {
                txt_Decrease.Text = "";
            }
        }

        #region EDIT BARCODE

        private void cbb_TypeBC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when there is a selection and SelectedValue is not null. barcode_Ctrl
            // updates the model first, then uc_Barcode1 enables the property controls for the
            // chosen value's string.
            if (cbb_TypeBC.SelectedIndex >= 0)
            {
                if (cbb_TypeBC.SelectedValue != null)
                {
                    barcode_Ctrl.SetBarcodeType(barcode_Model);
                    uc_Barcode1.EnableBarcodeProperties(cbb_TypeBC.SelectedValue.ToString());
                }
            }
        }

        private void cbb_TypeData_SelectedIndexChanged(object sender, EventArgs e)
        {
            serial_Ctrl.ComboboxTypeData(serial_Model);
        }

        private void cbb_StartChar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbb_StopChar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cbb_Subsets_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbb_ECL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler and the UOM, bar width, margin and resolution handlers each pass
            // barcode_Model to the barcode_Ctrl method named for that setting.
            barcode_Ctrl.SetECL_2D(barcode_Model);
        }

        private void cbb_DataMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.SetDataMode_2D(barcode_Model);
        }

        private void cbb_FormatMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbb_QRVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbb_UOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.SetUOM_Barcode(barcode_Model);
        }

        #endregion

        #region CBB_DATABASE_TABLE

        /// <summary>
        /// Call when select differrent sheet name but can't generate data << Fix INC#1401 >>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // rich_TextContent is emptied before the controller handles the new sheet, so the text
            // box starts empty for the newly chosen sheet.
            rich_TextContent.Text = string.Empty;

            dataField_Ctrl.cmbChangeEvent();

            loadRegex();
            // Same error-flag handling as button1_Click: empty the grid, then reset
            // ShareValues.error.
            if (ShareValues.error)
            {
                dgv_PreviewData.DataSource = null;
                ShareValues.error = false;
            }
        }

        #endregion

        private void cbb_filechoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same clearing of rich_TextContent as for a sheet change, then image_Ctrl handles the
            // new file choice.
            rich_TextContent.Text = string.Empty;

            image_Ctrl.cmbChangeEvent();
        }

        private void cbbS_FontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The KeyPressEventArgs is passed through, so whatever the controller sets on it
            // decides whether the key reaches the combo.
            shiftcode_Ctrl.FontSize_KeyPress(shiftcode_Model, e);
        }

        private void cbbS_FontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            shiftcode_Ctrl.FontName_Changed(lb_ShiftCode, cbbS_FontFamily.Text, shiftcode_Model);
        }

        private void cbbS_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            shiftcode_Ctrl.FontSize_Selected(shiftcode_Model);
        }

        private void nud_ShortTallRatio_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nud_BearerBarHori_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nud_BearerBarVer_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nud_TextMargin_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nud_BarWidth_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_Barwidth(barcode_Model);
        }

        private void nud_BarHeight_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nud_LeftMargin_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_LeftMargin(barcode_Model);
        }

        private void nud_RightMargin_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_RightMargin(barcode_Model);
        }

        private void nud_TopMargin_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_TopMargin(barcode_Model);
        }

        private void nud_BottomMargin_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_BottomMargin(barcode_Model);
        }

        private void nud_Resolution_ValueChanged(object sender, EventArgs e)
        {
            barcode_Ctrl.NumUpDown_Resolution(barcode_Model);
        }

        private void nud_NumberSpace_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to int, which truncates toward zero, and stored in
            // serial_Model.Data; nud_Repeat_ValueChanged does the same for Repeat.
            serial_Model.Data.MinimumSpace = (int)nud_NumberSpace.Value;
        }

        private void nud_BarRatio_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// for changing event of repeat numupdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_Repeat_ValueChanged(object sender, EventArgs e)
        {
            serial_Model.Data.Repeat = (int)nud_Repeat.Value;    
        }

        /// <summary>
        /// for insert step model event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_Step_Leave(object sender, EventArgs e)
        {
            try
            {
                // Increase mode caps the step at the end value, for example step 15 with end 10
                // becomes 10. Decrease mode caps it at the decrease box, but only when that box is
                // not empty. A decrease text that is not a number makes Convert.ToDecimal throw,
                // and the catch shows and logs it.
                if (rbt_Increase.Checked)
                {
                    nud_Step.Value = (nud_Step.Value > nud_EndValue.Value) ? nud_EndValue.Value : nud_Step.Value;
                }
                else if (rbt_Decrease.Checked)
                {
                    if (txt_Decrease.Text != "")
                    {
                        nud_Step.Value = (nud_Step.Value > Convert.ToDecimal(txt_Decrease.Text)) ? Convert.ToDecimal(txt_Decrease.Text) : nud_Step.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", ShareValues.userLogin);
            }
        }

         /// <summary>
        /// for repeat model leave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_Repeat_Leave(object sender, EventArgs e)
        {
            try
            {
                // Repeat is capped the same way: at the end value when increasing, and at the
                // decrease value when decreasing. For example, decreasing from 4 with repeat 6
                // gives repeat 4.
                decimal repeat = nud_Repeat.Value;
                decimal ened = nud_EndValue.Value;
                if (rbt_Increase.Checked)
                {
                    nud_Repeat.Value = (repeat > ened) ? ened : repeat;
                }
                else if (rbt_Decrease.Checked)
                {
                    if (txt_Decrease.Text != "")
                    {
                        decimal txtDeCrease = Convert.ToDecimal(txt_Decrease.Text);
                        nud_Repeat.Value = (repeat > txtDeCrease) ? txtDeCrease : repeat;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// for end model leave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_EndValue_Leave(object sender, EventArgs e)
        {
            try
            {
                // Increase mode caps repeat and step at the end value read on entry, then raises
                // the end to at least the increase box. Example: increase 50, end 20, step 30
                // gives step 20 and end 50. An empty increase box makes Convert.ToDecimal throw
                // into the catch after repeat and step are already set. Decrease mode caps repeat,
                // step and end at the decrease value.
                decimal repeat = nud_Repeat.Value;
                decimal ened = nud_EndValue.Value;
                decimal step = nud_Step.Value;
                if (rbt_Increase.Checked)
                {
                    nud_Repeat.Value = (repeat > ened) ? ened : repeat;
                    nud_Step.Value = (step > ened) ? ened : step;
                    nud_EndValue.Value = (ened > Convert.ToDecimal(txt_Increase.Text)) ? ened : Convert.ToDecimal(txt_Increase.Text);
                }
                else if (rbt_Decrease.Checked)
                {
                    if (txt_Decrease.Text != "")
                    {
                        decimal txtDecrease = Convert.ToDecimal(txt_Decrease.Text);
                        nud_Repeat.Value = (repeat > txtDecrease) ? txtDecrease : repeat;
                        nud_Step.Value = (step > txtDecrease) ? txtDecrease : step;
                        nud_EndValue.Value = (ened > txtDecrease) ? txtDecrease : ened;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", ShareValues.userLogin);
            }
        }

        /// <summary>
        /// Sorting information for column in datafield mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_PreviewData_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Every added column is made not sortable because a header click switches the grid to
            // ColumnHeaderSelect, which DataGridView refuses while any column uses automatic
            // sorting.
            dgv_PreviewData.Columns[e.Column.Index].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// A header click picks that column as the field to add, unless its text contains "+", "-",
        /// "*" or "$". Example: "Name" is stored in headerText and enables btn_AddField, while
        /// "Price*Qty" is refused with a message.
        /// </summary>
        private void dgv_PreviewData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string[] elementEquation = new string[] { "+", "-", "*", "$" };

            bool isContainEquation = false;

            for (int i = 0; i < elementEquation.Length; i++)
            {
                if (dgv_PreviewData.Columns[e.ColumnIndex].HeaderText.Contains(elementEquation[i]))
                {
                    isContainEquation = true;
                    break;
                }
            }

            if (!isContainEquation)
            {
                headerText = dgv_PreviewData.Columns[e.ColumnIndex].HeaderText;

                dgv_PreviewData.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

                btn_AddField.Enabled = true;
            }
            else
            {
                MessageBox.Show(Program.interfaceLanguage.updateString("HeaderNotContain"));
            }


        }

        private void dgv_PreviewData_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a row header returns the grid to row selection, undoing the column mode set
            // by a header click.
            dgv_PreviewData.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }
    }
}
