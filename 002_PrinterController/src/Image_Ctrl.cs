/*
 * Lets the user pick a CSV, Excel or other tabular file and opens it through a
 * BaseConnectionAbstract. It lists the file's tables, then the columns of the chosen table, on the
 * insert form, and finally draws or updates an image shape. The image path is either the fixed
 * text in txt_ImagePath or, for a variable image, the image folder joined with the chosen column's
 * value in the first data row. ProcessShowData must run first, since it stores the form, the model
 * and the connection; cmbChangeEvent then loads dataTable, which CreateAndSaveImage reads in
 * variable mode. Connection details are then copied into the application settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Printer.Controller.Controllers;
using Printer.Controller.Common;
using Printer.Controller.Properties;

namespace Printer.Controller
{
#region Class HandleData
    //class contain all functions in frm_Insert
    class Image_Ctrl
    {
         /// <summary>
         /// Set for each chosen file by ProcessShowData; cmbChangeEvent reads it to load a table
         /// and CreateAndSaveImage reads it to describe the source in the settings.
         /// </summary>
         BaseConnectionAbstract connection;
         /// <summary>
         /// Rows of the table picked in cbb_filechoose; null until cmbChangeEvent has run.
         /// </summary>
         DataTable dataTable;
        string pathOnly;
        string fileName;
        string Extension;
        DataSet dataSet_Object;
        string excelString;
        OleDbConnection excelConnection;
        OdbcConnection csvConnection;
        /// <summary>
        /// Form and model stored by ProcessShowData; cmbChangeEvent and parts of CreateAndSaveImage
        /// go through these fields rather than through their own parameters.
        /// </summary>
        frm_Insert frm;
        Image_Model image_model;
        OleDbDataAdapter oledbDataAdapter_Object;
        string pathFile;

        #region List_Extension
        /// <summary>
        /// Entries are upper-case with the leading dot, so an extension must be upper-cased before
        /// it is compared with them.
        /// </summary>
        public readonly List<string> ImageExtensions = new List<string>
    {        ".JPG", ".JPE", ".BMP", ".GIF", ".PNG"    };
        #endregion

        #region connectString
        /// <summary>
        /// ODBC string for the Access text driver; it ends at an empty Dbq= so the folder holding
        /// the file has to be appended.
        /// </summary>
        private readonly string connectString =
        "Driver={Microsoft Access Text Driver (*.txt, *.csv)};" +
        "Extensions=asc,csv,tab,txt;" + 
        "Persist Security Info=False;" +
        "Dbq=";
        #endregion

        #region Load CSV File
        public void LoadCSVFile(Image_Model image_model)
        {
            OpenFileDialog openFileDialog_one = new OpenFileDialog();
            openFileDialog_one.Title = "Load CSV File";
            openFileDialog_one.Filter = @"CSV File (*.csv)/ Excel file (*.xls, *.xlsx)|*.csv;*.xls;*.xlsx";

            if (openFileDialog_one.ShowDialog() == DialogResult.OK)
            {
                image_model.VariableImage.CSVPath = openFileDialog_one.FileName;
                image_model.InsertForm.Cursor = Cursors.WaitCursor;
                // Lower-cased so .CSV and .csv take the same case; any extension not listed, such
                // as .xls or .xlsx, keeps the XLSFile default set on the next line.
                string xtype = Path.GetExtension(openFileDialog_one.FileName).ToLower();
                string type = ConnectionType.XLSFile.ToString();
                switch (xtype)
                {
                    case ".txt":
                        type = ConnectionType.TXTFile.ToString();
                        break;
                    case ".csv":
                        type = ConnectionType.CSVFile.ToString();
                        break;
                    case ".accdb":
                        type = ConnectionType.AccessFile.ToString();
                        break;
                }
                
                // ProcessShowData builds its own connection from the same path and type, replacing
                // this one.
                connection = BaseConnectionAbstract.CreateObject(openFileDialog_one.FileName, type);
                ProcessShowData(openFileDialog_one.FileName, image_model, type);

                // ProcessShowData catches its own exceptions, so the cursor is reset even when
                // loading fails.
                image_model.InsertForm.Cursor = Cursors.Default;
            }
            // The dialog is disposed whether or not a file was chosen.
            openFileDialog_one.Dispose();
        }
        #endregion

        #region Process Show data
        /// <summary>
        /// Process Show data in dataGreidView
        /// </summary>
        /// <param name="pathFile">Path file of access or excel</param>
        /// <param name="image_model">image model</param>
        /// <param name="type">type file</param>
        public void ProcessShowData(string pathFile, Image_Model image_model, string type)
        {
            // Any exception in this block, for example from selecting index 0 in an empty list, is
            // shown in an error box whose title is looked up through the interface language
            // strings.
            try
            {
                frm = image_model.InsertForm;
                this.image_model = image_model;

                // Both lists are cleared before connecting so no names from a previous file
                // remain.
                image_model.InsertForm.cmbSheets.Items.Clear();
                image_model.InsertForm.cbb_filechoose.Items.Clear();

                this.pathFile = pathFile;
                connection = BaseConnectionAbstract.CreateObject(pathFile, type);
                if (connection != null)
                {
                    // On success each table or sheet name from the connection is listed and the
                    // first one is selected.
                    if (connection.ConnectToDB()) //ket noi data
                    {
                        image_model.InsertForm.cbb_filechoose.Items.Clear();
                        foreach (string item in connection.ListDataTable)
                        {
                            image_model.InsertForm.cbb_filechoose.Items.Add(item);
                        }
                        image_model.InsertForm.cbb_filechoose.SelectedIndex = 0;
                    }
                    else
                    {
                        // On failure the path label reads "No data" and the preview grid is
                        // unbound.
                        image_model.InsertForm.lbl_Path.Text = "No data";
                        image_model.InsertForm.cbb_filechoose.Items.Clear();
                        image_model.InsertForm.dgv_PreviewData.DataSource = null;
                    }

                    frm.cbb_filechoose.SelectedIndex = 0;
                }

            }
            catch (Exception ee)
            { MessageBox.Show(ee.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion

        #region Other functions
        public void cmbChangeEvent()
        {
            // Requires ProcessShowData to have set frm and connection and a table to be selected;
            // an index of -1 throws when indexing Items.
            string tablename = frm.cbb_filechoose.Items[frm.cbb_filechoose.SelectedIndex].ToString();
            dataTable = connection.GetDataTableItems(tablename);//Load data into memomery
            image_model.InsertForm.cbb_VariableImage.Items.Clear();
            // The variable-image field list is refilled with this table's column names in column
            // order.
            foreach (DataColumn cl in dataTable.Columns)
            {
                image_model.InsertForm.cbb_VariableImage.Items.Add(cl.ColumnName);
            }
        }
        #endregion

        #region Close connection
        public void CloseConnection()
        {
            if (connection != null)
            {
                // Only dataTable is disposed; if no table was ever loaded, dataTable is still null
                // here and there is nothing to dispose.
                dataTable?.Dispose();
            }
        }
        #endregion

        #region Create and save image
        /// <summary>
        /// Create and save image
        /// </summary>
        /// <param name="image_Model">Image_model</param>
        public void CreateAndSaveImage(Image_Model image_Model)
        {
            // Edition false means a new image is drawn on the main form; true means the existing
            // ShapeDrawn is updated in place and nothing is drawn here.
            if (!image_Model.Edition)
            {
                // Variable mode needs dataTable, filled by cmbChangeEvent, before this call.
                if (image_Model.InsertForm.chx_VariableImage.Checked)//variable image is TRUE
                {
                    image_Model.VariableImage.ImageFolder = image_Model.InsertForm.txt_FolderPath.Text;

                    image_Model.VariableImage.FieldName = image_Model.InsertForm.cbb_VariableImage.Text;

                        // The preview uses the first data row only: the folder joined with that
                        // row's value in the chosen column, e.g. "C:\img" and "a.png" give
                        // "C:\img\a.png" (an absolute value stands alone). With an empty table,
                        // Rows[0] throws.
                        string fullpath = Path.Combine(image_Model.VariableImage.ImageFolder, dataTable.Rows[0][image_Model.VariableImage.FieldName].ToString());
                        // When the preview file exists it is drawn with the scale option;
                        // otherwise the call omits the scale flag. Both calls draw at 48x48 with
                        // the threshold from nud_Threshold.
                        if (File.Exists (fullpath))
                        {
                            image_Model.InsertForm.formMain.DrawImage(image_Model.LocalShape, fullpath, image_Model.VariableImage
                            , (int)image_Model.InsertForm.nud_Threshold.Value, new Size(48, 48), image_Model.InsertForm.chbScaleImage.Checked);
                        }
                        else
                        {
                            image_Model.InsertForm.formMain.DrawImage(image_Model.LocalShape, fullpath, image_Model.VariableImage
                            , (int)image_Model.InsertForm.nud_Threshold.Value, new Size(48, 48));
                        }

                            // Row count of the source table, e.g. 120 rows give field_count 120;
                            // this goes through the image_model field set by ProcessShowData, not
                            // through the parameter.
                            image_model.InsertForm.formMain.field_count = dataTable.Rows.Count;
                }
                else
                {
                    if (image_Model.InsertForm.chx_VariableImage.Checked == false)
                    {//variable image is false. get in txtImagePath
                        // Fixed image: the path comes straight from txt_ImagePath and no
                        // variable-image data is passed.
                        image_Model.InsertForm.formMain.DrawImage(image_Model.LocalShape, image_Model.InsertForm.txt_ImagePath.Text, null
                            , (int)image_Model.InsertForm.nud_Threshold.Value, new Size(48, 48), image_Model.InsertForm.chbScaleImage.Checked);
                    }
                }
                
            }
            else
            {
                if (true == image_Model.Edition)
                {//is edit
                    if (image_Model.InsertForm.chx_VariableImage.Checked)
                    {//variable image is true
                        image_Model.VariableImage.ImageFolder = image_Model.InsertForm.txt_FolderPath.Text;

                        image_Model.VariableImage.FieldName = image_Model.InsertForm.cbb_VariableImage.Text;
                        // In edit mode the shape only takes the new settings; its FilePath follows
                        // the same first-row rule as the preview above.
                        image_Model.ShapeDrawn.VariableImage = image_Model.VariableImage;
                        image_Model.ShapeDrawn.Threshold = (int)image_Model.InsertForm.nud_Threshold.Value;
                        image_Model.ShapeDrawn.FilePath = Path.Combine(image_Model.VariableImage.ImageFolder, dataTable.Rows[0][image_Model.VariableImage.FieldName].ToString());
                        image_model.InsertForm.formMain.field_count = dataTable.Rows.Count;
                    }
                    else
                    {//variable image is false
                        if (image_Model.InsertForm.chx_VariableImage.Checked == false)
                        {
                            // Clearing VariableImage turns the shape back into a fixed image read
                            // from txt_ImagePath.
                            image_Model.ShapeDrawn.VariableImage = null;
                            image_Model.ShapeDrawn.Threshold = (int)image_Model.InsertForm.nud_Threshold.Value;
                            image_Model.ShapeDrawn.FilePath = image_Model.InsertForm.txt_ImagePath.Text;
                        }
                    }
                    // The scale choice is copied in both edit branches.
                    image_Model.ShapeDrawn.IsScaleImage = image_Model.InsertForm.chbScaleImage.Checked;
                }
            }

            //save if only connection != null
            if (connection != null && image_Model.InsertForm.chx_VariableImage.Checked)
            {
                //get information of connection
                Settings.Default.Path = connection.GenerateStringInfo();
                // Settings are written only for a variable image with a connection: Path holds the
                // connection's descriptive string and ConnectionType its type name.
                Settings.Default.ConnectionType = connection.GetConnectionType().ToString();

                // With no table selected, FileName is empty and SheetIndex is stored as -1.
                if (image_model.InsertForm.cbb_filechoose.SelectedIndex != -1)
                    Settings.Default.FileName = image_model.InsertForm.cbb_filechoose.Items[image_model.InsertForm.cbb_filechoose.SelectedIndex].ToString();
                else
                    Settings.Default.FileName = "";
                Settings.Default.SheetIndex = image_model.InsertForm.cbb_filechoose.SelectedIndex;
            }
        }
        #endregion
    }
#endregion
}
