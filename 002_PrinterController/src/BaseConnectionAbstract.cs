using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Printer.Controller
{
    /// <summary>
    /// Common state and behaviour of the data sources behind data fields and variable images.
    /// A source is named by a path (or a connection string for a database) and a ConnectionType
    /// name, the two values saved in Settings.Default.Path / ConnectionType and in a template.
    /// The file sources read the whole source into a DataSet (ReadDataSet); each table of it is
    /// a sheet the user can choose.
    /// </summary>
    public abstract class BaseConnectionAbstract : BaseConnectionInterface
    {
        #region State
        /// <summary>
        /// Path of the source file, or the connection string of a database.
        /// </summary>
        protected string ConnectionString = "";
        protected ConnectionType Connectiontype;
        /// <summary>
        /// Broken when the source could not be opened; GetDataTableItems and GetData then return
        /// null.
        /// </summary>
        protected ConnectionState Connectionstate = ConnectionState.Closed;
        /// <summary>
        /// Names of the tables (sheets) of the source, filled by ConnectToDB.
        /// </summary>
        public List<string> ListDataTable = new List<string>();
        /// <summary>
        /// Column captions of the table loaded last.
        /// </summary>
        public List<string> ListColumn = new List<string>();
        /// <summary>
        /// The table loaded last by GetDataTableItems or GetData.
        /// </summary>
        public DataTable TableData;
        /// <summary>
        /// Name of the table chosen last; GetData pages through it.
        /// </summary>
        protected string TableName = "";
        /// <summary>
        /// Number of rows loaded by the last GetDataTableItems or GetData.
        /// </summary>
        protected int TotalPage;
        protected int CurrentPage;
        /// <summary>
        /// Rows per page of GetData.
        /// </summary>
        protected int PageNumber = 50;
        protected int Min;
        protected int Max;
        /// <summary>
        /// The whole source as read by ReadDataSet, kept after ConnectToDB.
        /// </summary>
        protected DataSet SourceData;
        #endregion

        #region Factory
        /// <summary>
        /// Builds the connection for a saved path and ConnectionType name. Returns null when the
        /// path or the type is empty or unknown, so callers treat null as "no data source".
        /// </summary>
        public static BaseConnectionAbstract CreateObject(string path, string connectionTypeName)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(connectionTypeName))
            {
                return null;
            }
            ConnectionType type;
            if (!Enum.TryParse(connectionTypeName.Trim(), out type) || !Enum.IsDefined(typeof(ConnectionType), type))
            {
                return null;
            }
            BaseConnectionAbstract connection;
            switch (type)
            {
                case ConnectionType.XLSFile:
                case ConnectionType.XLSXFile:
                    connection = new XLSConnection(path);
                    break;
                case ConnectionType.CSVFile:
                case ConnectionType.TXTFile:
                    connection = new CSVConnection(path, type);
                    break;
                case ConnectionType.AccessFile:
                    connection = new AccessConnection(path);
                    break;
                case ConnectionType.XML:
                    connection = new XMLConnection(path);
                    break;
                case ConnectionType.SQL:
                case ConnectionType.MySQL:
                    connection = new DatabaseConnection(path, type);
                    break;
                default:
                    return null;
            }
            return connection;
        }
        #endregion

        #region Connection
        public virtual string GetConnectionString()
        {
            return ConnectionString;
        }

        public virtual ConnectionType GetConnectionType()
        {
            return Connectiontype;
        }

        public virtual void SetDataSource(string source)
        {
            ConnectionString = source;
        }

        public virtual void SetDataConnectionType(ConnectionType type)
        {
            Connectiontype = type;
        }

        public abstract string GetExtensionConnection();

        /// <summary>
        /// The text saved as Settings.Default.Path and in templates, from which CreateObject
        /// builds the same connection again.
        /// </summary>
        public virtual string GenerateStringInfo()
        {
            return ConnectionString;
        }

        /// <summary>
        /// Reads the whole source. By default the file is read as XML (DataSet.ReadXml).
        /// </summary>
        protected virtual DataSet ReadDataSet()
        {
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(ConnectionString);
            return dataSet;
        }

        public virtual bool TestConnection()
        {
            return File.Exists(ConnectionString);
        }

        /// <summary>
        /// Reads the source and lists its tables in ListDataTable. A missing file marks the
        /// connection Broken and returns false.
        /// </summary>
        public virtual bool ConnectToDB()
        {
            if (!File.Exists(ConnectionString))
            {
                Connectionstate = ConnectionState.Broken;
                return false;
            }
            SourceData = ReadDataSet();
            ListDataTable = new List<string>();
            foreach (DataTable table in SourceData.Tables)
            {
                ListDataTable.Add(table.TableName);
            }
            Connectionstate = ConnectionState.Open;
            return true;
        }

        /// <summary>
        /// Finds a table of the read source by name; an empty name means the first table.
        /// </summary>
        protected virtual DataTable FindTable(string tbName)
        {
            if (SourceData == null)
            {
                if (!ConnectToDB())
                {
                    return null;
                }
            }
            if (string.IsNullOrEmpty(tbName))
            {
                return SourceData.Tables.Count > 0 ? SourceData.Tables[0] : null;
            }
            return SourceData.Tables.Contains(tbName) ? SourceData.Tables[tbName] : null;
        }

        /// <summary>
        /// Most rows GetDataTableItems loads. The file sources are read whole; the sources read
        /// a query at a time (Access, database servers) set 200,000.
        /// </summary>
        protected int RowLimit = int.MaxValue;

        /// <summary>
        /// Rows start to start + count - 1 of a table (those there are), in a table of its
        /// columns; null when there is no such table. The file sources take them from the read
        /// source; Access and the database servers query them.
        /// </summary>
        protected virtual DataTable Rows(string tbName, int start, int count)
        {
            DataTable table = FindTable(tbName);
            if (table == null)
            {
                return null;
            }
            DataTable rows = table.Clone();
            for (int i = start; i - start < count && i < table.Rows.Count; i++)
            {
                rows.ImportRow(table.Rows[i]);
            }
            return rows;
        }

        /// <summary>
        /// Loads one table (up to RowLimit rows) into TableData and its captions into ListColumn.
        /// </summary>
        public virtual DataTable GetDataTableItems(string tbName = "")
        {
            TableName = tbName;
            if (Connectionstate == ConnectionState.Broken)
            {
                return null;
            }
            DataTable table = Rows(tbName, 0, RowLimit);
            return table == null ? null : Loaded(table);
        }

        /// <summary>
        /// Loads page 'page' (PageNumber rows from row page * PageNumber) of the table chosen by
        /// GetDataTableItems.
        /// </summary>
        public virtual DataTable GetData(int page = 0)
        {
            if (Connectionstate == ConnectionState.Broken)
            {
                return null;
            }
            CurrentPage = page;
            Min = CurrentPage * PageNumber;
            Max = Min + PageNumber;
            DataTable table = Rows(TableName, Min, PageNumber);
            return table == null ? null : Loaded(table);
        }

        /// <summary>
        /// Makes table the one loaded last: TableData, its row count and its column captions.
        /// </summary>
        protected DataTable Loaded(DataTable table)
        {
            TableData = table;
            TotalPage = TableData.Rows.Count;
            ListColumn.Clear();
            foreach (DataColumn column in TableData.Columns)
            {
                ListColumn.Add(column.Caption);
            }
            return TableData;
        }

        /// <summary>
        /// The first row of the table chosen last, as a table of one row (no rows when it is
        /// empty).
        /// </summary>
        public virtual DataTable GetFirstRecord()
        {
            if (Connectionstate == ConnectionState.Broken)
            {
                return null;
            }
            return Rows(TableName, 0, 1);
        }

        public virtual long GetRowCount()
        {
            return TableData == null ? 0 : TableData.Rows.Count;
        }

        /// <summary>
        /// False when a table of the source has more than 200,000 rows, the most GetDataTableItems
        /// of a spreadsheet loads.
        /// </summary>
        public virtual bool Get_RowCount(string tbName = "")
        {
            if (SourceData == null && !ConnectToDB())
            {
                return false;
            }
            foreach (DataTable table in SourceData.Tables)
            {
                if (table.Rows.Count > 200000)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
