using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace Printer.Controller
{
    /// <summary>
    /// Access database file (.accdb / .mdb) read through the ACE OLE DB provider, like
    /// XLSConnection reads spreadsheets. Its user tables are the sheets the user can choose.
    /// </summary>
    public class AccessConnection : BaseConnectionAbstract
    {
        public AccessConnection(string Path)
        {
            ConnectionString = Path;
            Connectiontype = ConnectionType.AccessFile;
            RowLimit = 200000;
        }

        private string OleDbString()
        {
            return string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False;", ConnectionString);
        }

        public override ConnectionType GetConnectionType()
        {
            return ConnectionType.AccessFile;
        }

        public override string GetExtensionConnection()
        {
            return @"Microsoft Access File (*.accdb)|*.accdb|Microsoft Access 2000-2003 File (*.mdb)|*.mdb";
        }

        public override bool ConnectToDB()
        {
            if (!File.Exists(ConnectionString))
            {
                Connectionstate = ConnectionState.Broken;
                return false;
            }
            using (OleDbConnection connection = new OleDbConnection(OleDbString()))
            {
                connection.Open();
                // Column 2 of the Tables schema rowset is TABLE_NAME; only rows of TABLE_TYPE
                // "TABLE" (user tables) are kept.
                DataTable schema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                ListDataTable = new List<string>();
                for (int i = 0; i < schema.Rows.Count; i++)
                {
                    ListDataTable.Add(schema.Rows[i][2].ToString());
                }
                connection.Close();
            }
            Connectionstate = ConnectionState.Open;
            return true;
        }

        /// <summary>
        /// Rows start to start + count - 1 of a table. A table name cannot be a parameter;
        /// removing ']' keeps it inside the brackets.
        /// </summary>
        protected override DataTable Rows(string tbName, int start, int count)
        {
            DataTable table = new DataTable();
            using (OleDbConnection connection = new OleDbConnection(OleDbString()))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(string.Format("Select * From [{0}]", (tbName ?? "").Replace("]", string.Empty)), connection))
            {
                adapter.Fill(start, count, table);
            }
            return table;
        }

        public override bool Get_RowCount(string tbName = "")
        {
            if (!ConnectToDB())
            {
                return false;
            }
            using (OleDbConnection connection = new OleDbConnection(OleDbString()))
            {
                connection.Open();
                foreach (string table in ListDataTable)
                {
                    using (OleDbCommand command = new OleDbCommand(string.Format("Select count(*) From [{0}]", table.Replace("]", string.Empty)), connection))
                    {
                        if (System.Convert.ToInt64(command.ExecuteScalar()) > 200000)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
