using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace Printer.Controller
{
    /// <summary>
    /// Database server source (Microsoft SQL Server or MySQL) chosen in frm_ConnectDatabase. The
    /// connection string is what GenerateStringInfo saves as Settings.Default.Path, so
    /// CreateObject(path, "SQL" / "MySQL") opens the same database again. Its tables are the
    /// sheets the user can choose.
    /// </summary>
    public class DatabaseConnection : BaseConnectionAbstract
    {
        public DatabaseConnection(string connectionString, ConnectionType type)
        {
            ConnectionString = connectionString;
            Connectiontype = type;
            RowLimit = 200000;
        }

        private DbProviderFactory Factory()
        {
            if (Connectiontype == ConnectionType.MySQL)
            {
                return MySqlClientFactory.Instance;
            }
            return SqlClientFactory.Instance;
        }

        private DbConnection Open()
        {
            DbConnection connection = Factory().CreateConnection();
            connection.ConnectionString = ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// A table name cannot be a parameter, so it is quoted as an identifier: `name` for MySQL,
        /// [name] for SQL Server, with the closing quote doubled.
        /// </summary>
        private string QuoteTable(string name)
        {
            name = name ?? "";
            if (Connectiontype == ConnectionType.MySQL)
            {
                return "`" + name.Replace("`", "``") + "`";
            }
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// A server has no file filter.
        /// </summary>
        public override string GetExtensionConnection()
        {
            return "";
        }

        public override bool TestConnection()
        {
            try
            {
                using (DbConnection connection = Open())
                {
                    return connection.State == ConnectionState.Open;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the database and lists its base tables. A connection that cannot be opened
        /// marks the source Broken and returns false.
        /// </summary>
        public override bool ConnectToDB()
        {
            try
            {
                using (DbConnection connection = Open())
                {
                    // MySQL lists the tables of every database it may see; its second restriction
                    // keeps those of the chosen one.
                    string[] restrictions = Connectiontype == ConnectionType.MySQL && connection.Database != "" ? new[] { null, connection.Database, null, null } : null;
                    DataTable schema = connection.GetSchema("Tables", restrictions);
                    ListDataTable = new List<string>();
                    foreach (DataRow row in schema.Rows)
                    {
                        // SQL Server and MySQL both name the kind TABLE_TYPE; views are left out.
                        if (schema.Columns.Contains("TABLE_TYPE"))
                        {
                            string kind = row["TABLE_TYPE"].ToString().ToUpperInvariant();
                            if (kind != "BASE TABLE" && kind != "TABLE")
                            {
                                continue;
                            }
                        }
                        ListDataTable.Add(row["TABLE_NAME"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                Connectionstate = ConnectionState.Broken;
                return false;
            }
            Connectionstate = ConnectionState.Open;
            return true;
        }

        protected override DataTable Rows(string tbName, int start, int count)
        {
            DataTable table = new DataTable(tbName);
            using (DbConnection connection = Open())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM " + QuoteTable(tbName);
                using (DbDataAdapter adapter = Factory().CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    adapter.Fill(start, count, table);
                }
            }
            return table;
        }

        public override bool Get_RowCount(string tbName = "")
        {
            if (!ConnectToDB())
            {
                return false;
            }
            using (DbConnection connection = Open())
            {
                foreach (string table in ListDataTable)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT COUNT(*) FROM " + QuoteTable(table);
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
