using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Printer.Controller
{
    /// <summary>
    /// Comma-separated (.csv) or text (.txt) file read by the program itself. The file is one
    /// table named after the file; its first row gives the column names, as XLSConnection does
    /// with HDR=YES. Fields may be quoted with double quotes ("" inside quotes is one quote, and a
    /// quoted field may hold line breaks). A .txt file is tab-separated when its first line holds a
    /// tab, and comma-separated otherwise. Every value is read as text.
    /// </summary>
    public class CSVConnection : BaseConnectionAbstract
    {
        public CSVConnection(string Path, ConnectionType type)
        {
            ConnectionString = Path;
            Connectiontype = type;
        }

        public override string GetExtensionConnection()
        {
            return @"CSV File (*.csv)|*.csv|Text File (*.txt)|*.txt";
        }

        /// <summary>
        /// The file has a single table, so any table name (also one saved by an earlier version
        /// under another form of the file name) selects it.
        /// </summary>
        protected override DataTable FindTable(string tbName)
        {
            if (SourceData == null && !ConnectToDB())
            {
                return null;
            }
            return SourceData.Tables.Count > 0 ? SourceData.Tables[0] : null;
        }

        protected override DataSet ReadDataSet()
        {
            string text;
            // FileShare.ReadWrite lets the file be read while another program keeps it open.
            using (FileStream stream = new FileStream(ConnectionString, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true))
            {
                text = reader.ReadToEnd();
            }
            char separator = ',';
            if (Connectiontype == ConnectionType.TXTFile)
            {
                int endOfLine = text.IndexOfAny(new[] { '\r', '\n' });
                string firstLine = endOfLine < 0 ? text : text.Substring(0, endOfLine);
                if (firstLine.IndexOf('\t') >= 0)
                {
                    separator = '\t';
                }
            }
            List<List<string>> rows = ParseRows(text, separator);

            DataTable table = new DataTable(Path.GetFileName(ConnectionString));
            if (rows.Count > 0)
            {
                // Empty or repeated header names get a number, because column names must be
                // unique: "Name", "", "Name" gives Name, Column2, Name2.
                List<string> header = rows[0];
                for (int i = 0; i < header.Count; i++)
                {
                    string name = header[i].Trim();
                    if (name == "")
                    {
                        name = "Column" + (i + 1);
                    }
                    string unique = name;
                    int n = 2;
                    while (table.Columns.Contains(unique))
                    {
                        unique = name + n;
                        n++;
                    }
                    table.Columns.Add(unique, typeof(string));
                }
                for (int r = 1; r < rows.Count; r++)
                {
                    List<string> fields = rows[r];
                    DataRow row = table.NewRow();
                    // Missing trailing fields stay empty; fields beyond the header are dropped.
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        row[c] = c < fields.Count ? fields[c] : "";
                    }
                    table.Rows.Add(row);
                }
            }
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }

        /// <summary>
        /// Splits the text into rows of fields. Blank lines are skipped.
        /// </summary>
        private static List<List<string>> ParseRows(string text, char separator)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            bool fieldStarted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inQuotes)
                {
                    if (c == '"')
                    {
                        if (i + 1 < text.Length && text[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            inQuotes = false;
                        }
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"' && field.Length == 0)
                {
                    inQuotes = true;
                    fieldStarted = true;
                }
                else if (c == separator)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    fieldStarted = true;
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    if (fieldStarted || field.Length > 0)
                    {
                        fields.Add(field.ToString());
                        rows.Add(fields);
                    }
                    fields = new List<string>();
                    field.Clear();
                    fieldStarted = false;
                }
                else
                {
                    field.Append(c);
                    fieldStarted = true;
                }
            }
            if (fieldStarted || field.Length > 0)
            {
                fields.Add(field.ToString());
                rows.Add(fields);
            }
            return rows;
        }
    }
}
