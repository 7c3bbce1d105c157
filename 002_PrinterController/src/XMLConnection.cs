/*
 * Holds an XML source path and marks the connection type as XML, answering the base connection's
 * getters and setters for source and type. GetExtensionConnection returns an empty string, so
 * unlike the Excel connection it supplies no file filter.
 */
namespace Printer.Controller
{
    public class XMLConnection : BaseConnectionAbstract
    {
        public XMLConnection(string Path)
        {
            ConnectionString = Path;
            Connectiontype = ConnectionType.XML;
        }

        public override string GetConnectionString()
        {
            return ConnectionString;
        }

        public override ConnectionType GetConnectionType()
        {
            return ConnectionType.XML;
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
            return "";
        }
    }
}
