/*
 * Reads Excel workbooks through OLE DB. ConnectToDB checks that the file exists and collects its
 * sheet names. GetDataTableItems loads up to 200000 rows of a named sheet and remembers that name,
 * and GetData then reloads the same sheet one page at a time. Each read opens and closes its own
 * connection, so state carried between calls lives only in inherited fields such as
 * ConnectionString, Connectionstate, TableName, TableData and ListColumn. Get_RowCount separately
 * opens a workbook path and reports whether every sheet it checks stays within the same 200000-row
 * limit.
 */
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System;
using System.Data;

namespace Printer.Controller
{
    public class XLSConnection : BaseConnectionAbstract
    {
        /// <summary>
        /// Set by Get_RowCount when a sheet exceeds 200000 rows, and reset at the start of each
        /// call.
        /// </summary>
        bool iserror = false;
        private string ExcelsDriverString = @"Driver={Microsoft Excel Driver (*.xls, *.xlsx, *.xlsm, *.xlsb)};DBQ=";
        private string connectString;

        public XLSConnection(string Path)
        {
            ConnectionString = Path;
            Connectiontype = ConnectionType.XLSFile;
        }

        public XLSConnection()
        {
        }

        public override string GetConnectionString()
        {
            return ConnectionString;
        }

        public override bool ConnectToDB()
        {
            // A missing file marks the connection Broken, which makes GetDataTableItems and
            // GetData return null instead of opening it.
            if (!File.Exists(ConnectionString))
            {
                Connectionstate = ConnectionState.Broken;
                return false;
            }
            // HDR=YES makes the first sheet row supply the column names rather than data.
            string connectionString =
            string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 xml;HDR=YES;\"", ConnectionString);
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // The restriction array keeps only schema entries of type TABLE, and column 2 of
                // each row holds the table name, which is the sheet name as OLE DB reports it.
                var dataTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                ListDataTable = new List<string>();
                for (var i = 0; i < dataTable.Rows.Count; i++)
                {
                    ListDataTable.Add(dataTable.Rows[i][2].ToString());
                }
                connection.Close();
            }
            Connectionstate = ConnectionState.Connecting;
            return true;
        }

        public override ConnectionType GetConnectionType()
        {
            return ConnectionType.XLSFile;
        }

        public override System.Data.DataTable GetDataTableItems(string tbName = "")
        {
            // The name is stored before the Broken check, so a later GetData call reads the same
            // sheet.
            TableName = tbName;
            if (Connectionstate == ConnectionState.Broken)
            {
                return null;
            }
            string connectionString =
                string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 xml;HDR=YES;\"", ConnectionString);
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                string strSql = string.Format("Select * From [{0}] ", EscapeTableName(tbName));
                connection.Open();
                using (var command = new OleDbDataAdapter(strSql, connection))
                {
                    TableData = new DataTable();
                    // Loads at most 200000 records starting at record 0, the same limit
                    // Get_RowCount checks against.
                    command.Fill(0, 200000, TableData);
                }
                connection.Close();
            }
            TotalPage = TableData.Rows.Count;
            // ListColumn is rebuilt from the header captions on every load, so it matches the
            // latest table.
            ListColumn.Clear();
            foreach (DataColumn column in TableData.Columns)
            {
                ListColumn.Add(column.Caption);
            }
            return TableData;
        }

        public override void SetDataSource(string source)
        {
            ConnectionString = source;
        }

        public override void SetDataConnectionType(ConnectionType type)
        {
            Connectiontype = type;
        }
        /// <summary>
        /// lay duoi connection file
        /// </summary>
        public override string GetExtensionConnection()
        {
            return @"Microsoft Excel 97-2003 File (*.xls)|*.xls|Microsoft Excel File (*.xlsx)|*.xlsx";
        }

        public override System.Data.DataTable GetData(int page = 0)
        {
            if (Connectionstate == ConnectionState.Broken)
            {
                return null;
            }
            string connectionString =
            string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 xml;HDR=YES;\"", ConnectionString);
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                string strSql = string.Format("Select * From [{0}] ", EscapeTableName(TableName));
                connection.Open();
                CurrentPage = page;
                // Pages are zero-based: with PageNumber 50 and page 2, Min is 100, and Fill reads
                // records 100 through 149.
                Min = CurrentPage * PageNumber;
                Max = Min + PageNumber;

                using (var command = new OleDbDataAdapter(strSql, connection))
                {
                    TableData = new DataTable();
                    // Fill's second argument is a maximum record count, not an end row, so the
                    // page size is passed rather than Max.
                    command.Fill(Min, PageNumber, TableData);
                }
                connection.Close();
            }
            // TotalPage receives the number of rows in the loaded page, not the row count of the
            // whole sheet.
            TotalPage = TableData.Rows.Count;
            ListColumn.Clear();
            foreach (DataColumn column in TableData.Columns)
            {
                ListColumn.Add(column.Caption);
            }
            return TableData;
        }

        public override bool Get_RowCount(string tbName= "")
        {
            iserror = false;
            // Here tbName is the workbook path, and its extension picks the provider: .xls uses
            // Jet with Excel 8.0, and .xlsx uses ACE with Excel 12.0.
            string extension = Path.GetExtension(tbName.ToLower().Trim());
            if(extension== ".xls")
                connectString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Extended Properties=Excel 8.0;Data Source="+ tbName;

            if (extension == ".xlsx")
                connectString = "Provider=Microsoft.ACE.OLEDB.12.0;" +
                    "Extended Properties=Excel 12.0;Data Source=" + tbName;
            OleDbConnection cn = new OleDbConnection(connectString);

            cn.Open();

            DataTable dtSheet = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

            
            for (int i = 0; i <dtSheet.Rows.Count; i++)
            {
                // Every schema entry is counted, but the loop stops at the first one over 200000
                // rows, so later sheets are not checked.
                string tableName = "[" + dtSheet.Rows[i]["TABLE_NAME"].ToString() +"]";
                string strSql = string.Format("Select count(*) From   " + tableName, cn);
                OleDbCommand myCommand = new OleDbCommand(strSql, cn);

                int count = (int)myCommand.ExecuteScalar();
                if (count >200000)
                {
                    iserror = true;
                    break;
                }
                       
            }
           
            cn.Close();

            if (iserror)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strips closing brackets so the name cannot end the [ ] quoting in the SELECT early; a
        /// null name is returned unchanged.
        /// </summary>
        private static string EscapeTableName(string name)
        {
            if (name == null)
            {
                return null;
            }
            return name.Replace("]", string.Empty);
        }
    }
}
