namespace Printer.Controller
{
    /// <summary>
    /// Use for connect up to the right Connector
    /// </summary>
    public enum ConnectionType
    {
        #region FileSystem
        /// <summary>
        /// FileSystem: CSV file
        /// </summary>
        CSVFile,
        /// <summary>
        /// FileSystem: XLS file
        /// </summary>
        XLSFile,
        /// <summary>
        /// FileSystem: XLSX file
        /// </summary>
        XLSXFile, 
        /// <summary>
        /// FileSystem: Access file (.mdb)
        /// </summary>
        AccessFile,
        /// <summary>
        /// FileSystem: Text file
        /// </summary>
        TXTFile,
        #endregion

        #region Database
        /// <summary>
        /// Server: Microsoft SQL Server
        /// </summary>
        SQL,
        /// <summary>
        /// Server: MySQL
        /// </summary>
        MySQL,
        /// <summary>
        /// Server: Oracle
        /// </summary>
        Oracle,
        #endregion

        #region Others
        /// <summary>
        /// FileSystem: XML file
        /// </summary>
        XML, 
        /// <summary>
        /// File System: SQLite file
        /// </summary>
        SQLite
        #endregion
    }
}
