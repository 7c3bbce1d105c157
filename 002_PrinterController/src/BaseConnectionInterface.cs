using System;
using System.Data;

namespace Printer.Controller
{
    /// <summary>
    /// Common contract for file and database data sources chosen by ConnectionType.
    /// </summary>
    public interface BaseConnectionInterface
    {
        #region Connection
        /// <summary>
        /// Get Connection String
        /// </summary>
        /// <returns>Connection String</returns>
        string GetConnectionString();

        /// <summary>
        /// Test Connection
        /// </summary>
        /// <returns>true if Connection is Success</returns>
        bool TestConnection();

        /// <summary>
        /// Connecting
        /// </summary>
        /// <returns>true if Connecting is Success</returns>
        bool ConnectToDB();

        /// <summary>
        /// Query and load Data from DB to DataTable
        /// </summary>
        /// <param name="tbName">Table Name in DB</param>
        /// <returns>DataTable</returns>
        DataTable GetDataTableItems(string tbName = "");

        /// <summary>
        /// Get first record of data
        /// </summary>
        /// <returns>DataTable</returns>
        DataTable GetFirstRecord();

        /// <summary>
        /// Get type Connection of Data
        /// </summary>
        /// <returns>ConnectionType</returns>
        ConnectionType GetConnectionType();

        /// <summary>
        /// Get Count of Record in DataTable
        /// </summary>
        /// <returns>Count as long</returns>
        long GetRowCount();
        #endregion

        #region properties
        /// <summary>
        /// Set Source for Connection
        /// </summary>
        /// <param name="source">Source</param>
        void SetDataSource(string source);

        /// <summary>
        /// Set type Connection of Data
        /// </summary>
        /// <param name="type">ConnectionType</param>
        void SetDataConnectionType(ConnectionType type);

        /// <summary>
        /// Get Extension of File if is File System
        /// </summary>
        /// <returns>string</returns>
        string GetExtensionConnection();
        #endregion
    }
}
