/*
 * Tests the data-field path of the printer editor: text, XML and MySQL sources opened through
 * BaseConnectionAbstract.CreateObject, and fields placed on a fresh Frm_Main through frm_Insert,
 * with its modal dialogs answered by a timer. Input files go to a shared temp folder that Csv
 * creates on demand and that tests reuse without clearing. PlaceField swaps the Path and
 * ConnectionType settings and the thread culture for the duration of the call, and puts them back
 * in its finally block, so later tests start from the same settings. The MariaDB test runs only
 * when MySqlFact finds the server variable.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Printer.Controller;
using ShapesEditorDll.Shapes;
using Xunit;

namespace Tests.PrinterController
{
    // Runs only where a MariaDB/MySQL server is given as PRINTER_TEST_MYSQL=host:port (.ci/run starts one),
    // with PRINTER_TEST_MYSQL_USER / PRINTER_TEST_MYSQL_PASSWORD.
    public sealed class MySqlFactAttribute : FactAttribute
    {
        /// <summary>
        /// The check runs when xUnit builds the attribute, so when the variable is unset or empty,
        /// a test marked with it is reported as skipped rather than failed.
        /// </summary>
        public MySqlFactAttribute()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PRINTER_TEST_MYSQL")))
                Skip = "no MariaDB server (PRINTER_TEST_MYSQL)";
        }
    }

    // Data fields: their sources (BaseConnectionAbstract.CreateObject), the date and counter tokens, and a
    // field placed through the data tab of frm_Insert.
    public class DataFieldTests
    {
        /// <summary>
        /// Every member regardless of visibility, so the form's private click handlers and methods
        /// can be found and invoked through reflection.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "DataFieldTests");
        /// <summary>
        /// The generated Settings singleton, read by reflection from the controller's assembly;
        /// Setting reads and writes its properties by name.
        /// </summary>
        static readonly object Settings = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Writes text to name in the shared folder, overwriting any earlier file of that name, and
        /// returns the full path for CreateObject or the file dialog.
        /// </summary>
        static string Csv(string name, string text)
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Flattens a table into comma-joined cells, with rows separated by '|', so a whole table
        /// compares as one string; a table without rows gives the empty string.
        /// </summary>
        static string Rows(DataTable t) => string.Join("|", t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

        [Fact]
        public void Csv_source_gives_columns_and_rows_and_reopens_from_its_saved_string()
        {
            string path = Csv("items.csv", "Name,Code\r\nAlpha,A-100\r\nBravo,B-200\r\nCharlie,C-300\r\n");
            BaseConnectionAbstract c = BaseConnectionAbstract.CreateObject(path, "CSVFile");
            Assert.True(c.ConnectToDB());
            DataTable t = c.GetDataTableItems(c.ListDataTable[0]);
            Assert.Equal(new[] { "Name", "Code" }, c.ListColumn);
            Assert.Equal("Alpha,A-100|Bravo,B-200|Charlie,C-300", Rows(t));

            // A connection rebuilt from its own GenerateStringInfo and connection type name must
            // read the same rows, the way a saved template would reopen its source.
            BaseConnectionAbstract again = BaseConnectionAbstract.CreateObject(c.GenerateStringInfo(), c.GetConnectionType().ToString());
            Assert.True(again.ConnectToDB());
            Assert.Equal(Rows(t), Rows(again.GetDataTableItems(c.ListDataTable[0])));
            // GetFirstRecord gives a table holding only the first data row.
            Assert.Equal("Alpha,A-100", Rows(again.GetFirstRecord()));
        }

        [Theory]
        // quotes hold separators, doubled quotes and line breaks; blank lines are skipped
        [InlineData("a.csv", "CSVFile", "A,B\n\"x,1\",\"say \"\"hi\"\"\"\n\n\"two\nlines\",z", "A B", "x,1,say \"hi\"|two\nlines,z")]
        // a .txt whose first line has a tab is tab-separated; missing fields are empty, extra ones dropped
        [InlineData("b.txt", "TXTFile", "A\tB\n1,5\n2\t3\t4", "A B", "1,5,|2,3")]
        // empty and repeated header names are numbered
        [InlineData("c.csv", "CSVFile", "N,,N\n1,2,3", "N Column2 N2", "1,2,3")]
        // a header without rows is a table without rows
        [InlineData("d.csv", "CSVFile", "N,M\r\n", "N M", "")]
        public void Csv_reading_rules(string name, string type, string text, string columns, string rows)
        {
            // No ConnectToDB and no table name come before the read here, so each case also
            // expects reading to work straight after CreateObject.
            BaseConnectionAbstract c = BaseConnectionAbstract.CreateObject(Csv(name, text), type);
            DataTable t = c.GetDataTableItems();
            Assert.Equal(columns, string.Join(" ", c.ListColumn));
            Assert.Equal(rows, Rows(t));
        }

        [Fact]
        public void Unknown_sources_give_no_connection_and_a_missing_file_none_that_opens()
        {
            // An empty path and an unknown type name both give null; a missing file still gives an
            // object, but its connect returns false and its read returns null.
            Assert.Null(BaseConnectionAbstract.CreateObject("", "CSVFile"));
            Assert.Null(BaseConnectionAbstract.CreateObject("x.csv", "Paper"));
            BaseConnectionAbstract c = BaseConnectionAbstract.CreateObject(Path.Combine(Dir, "missing.csv"), "CSVFile");
            Assert.False(c.ConnectToDB());
            Assert.Null(c.GetDataTableItems());
        }

        /// <summary>
        /// Init runs before the form is built; the template is cleared so shape counts in the tests
        /// start from zero.
        /// </summary>
        static Frm_Main NewMain()
        {
            ProgramStart.Init();
            var main = new Frm_Main();
            main.picBox_Template.Shapes.Clear();
            return main;
        }

        /// <summary>
        /// Returns the old value and writes the new one only when value is not null, so
        /// Setting(name) alone just reads, and a setting can't be set back to null this way.
        /// </summary>
        static object Setting(string name, object value = null)
        {
            PropertyInfo p = Settings.GetType().GetProperty(name);
            object old = p.GetValue(Settings);
            if (value != null) p.SetValue(Settings, value);
            return old;
        }

        // Places a data field as the data tab does: "File" (btn_LoadData) opens the file dialog, which is given
        // the CSV file; the text holds the tokens (added to the tab's known tokens as its dialogs do); OK places it.
        static FieldBlockShape PlaceField(Frm_Main main, string csv, string text)
        {
            // Both settings are blanked so the load dialog starts with no remembered source; the
            // old values are written back in finally.
            object path = Setting("Path", ""), type = Setting("ConnectionType", "");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;   // SaveShape sets en-US
            var insert = new frm_Insert(main, new Point(20, 20), false, null, "field");
            // The dialog that btn_LoadData_Click opens is modal and blocks this thread, so this
            // WinForms timer ticks inside the dialog's message loop. It finds the visible modal
            // form that has an accept button, types the path into its editable combo box, and
            // accepts. Ticks that run before the dialog shows do nothing.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f.AcceptButton != null);
                ComboBox name = dialog?.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return;
                name.Text = csv;
                dialog.AcceptButton.PerformClick();
            };
            try
            {
                insert.Show();
                timer.Start();
                // Returns only after the dialog has closed; the timer is stopped next so it can't
                // answer a later dialog.
                typeof(frm_Insert).GetMethod("btn_LoadData_Click", Any).Invoke(insert, new object[] { insert, EventArgs.Empty });
                timer.Stop();
                // Each token is rebuilt from the pieces split on '>': for "Item <<Name>>", the
                // piece "Item <<Name" gives "<<Name>>". New tokens join listStr, and regexStr is
                // rebuilt as their alternation.
                foreach (string token in text.Split('>').Where(t => t.Contains("<<")).Select(t => t.Substring(t.IndexOf("<<")) + ">>"))
                    if (!insert.listStr.Contains(token)) insert.listStr.Add(token);
                insert.regexStr = "(" + string.Join("|", insert.listStr) + ")";
                insert.rich_TextContent.Text = text;
                int count = main.picBox_Template.Shapes.Count;
                // OK must add exactly one shape, so the new field is the last in the list.
                typeof(frm_Insert).GetMethod("btn_OKField_Click", Any).Invoke(insert, new object[] { insert, EventArgs.Empty });
                Assert.Equal(count + 1, main.picBox_Template.Shapes.Count);
                return (FieldBlockShape)main.picBox_Template.Shapes.Last();
            }
            finally
            {
                timer.Dispose();
                insert.Dispose();
                Setting("Path", path);
                Setting("ConnectionType", type);
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("field.csv", "Name,Code\nAlpha,A-100\nBravo,B-200\nCharlie,C-300\n", "CSVFile")]
        // an XML file: a root with repeated row elements
        [InlineData("field.xml", "<Items><Item><Name>Alpha</Name><Code>A-100</Code></Item><Item><Name>Bravo</Name><Code>B-200</Code></Item><Item><Name>Charlie</Name><Code>C-300</Code></Item></Items>", "XML")]
        public void Data_field_placed_through_the_data_tab_shows_the_first_row(string name, string text, string type)
        {
            string csv = Csv(name, text);
            using (Frm_Main main = NewMain())
            {
                // The first data row fills the token, so "<<Name>>" becomes "Alpha"; both sources
                // have three rows, and field_count is expected to match.
                FieldBlockShape field = PlaceField(main, csv, "Item <<Name>>");
                Assert.Equal("Item Alpha", field.Content);
                Assert.Equal(csv, field.PathFile);
                Assert.Equal(type, field.ConnectionType);
                Assert.Equal(3, main.field_count);
            }
        }

        // Leaving a row box that is empty keeps the text as it is; the save reports it.
        [Fact]
        public void Row_boxes_left_empty_are_kept()
        {
            using (Frm_Main main = NewMain())
            using (var insert = new frm_Insert(main, new Point(20, 20), false, null, "field"))
            {
                // Leaving is raised through Control.OnLeave, end row first, then start row, the
                // way the form's Leave handlers see it.
                insert.txt_startrow.Text = "3";
                insert.txt_endrow.Text = "";
                foreach (TextBox box in new[] { insert.txt_endrow, insert.txt_startrow })
                    typeof(Control).GetMethod("OnLeave", Any).Invoke(box, new object[] { EventArgs.Empty });
                Assert.Equal("3/", insert.txt_startrow.Text + "/" + insert.txt_endrow.Text);
            }
        }

        [Fact]
        public void Date_and_counter_tokens_give_the_first_print()
        {
            string csv = Csv("tokens.csv", "Name\nAlpha\n");
            DateTime today = DateTime.Now;
            using (Frm_Main main = NewMain())
            {
                FieldBlockShape field = PlaceField(main, csv,
                    "<<DATETIME_yyyy-MM-dd0000>> <<EXP-DATE_yyyy-MM-dd0030>> <<COUNTERR_C_5_9_2_1_3_Z_I>>");
                // The two date tokens are expected to give today and today plus 30 days; the
                // counter's first print is expected as the three-digit text 005.
                Assert.Equal(today.ToString("yyyy-MM-dd") + " " + today.AddDays(30).ToString("yyyy-MM-dd") + " 005", field.Content);
                Assert.Equal(3, main.counter_Datafied);   // 5, 7, 9

                // A date column with its format after "_", its US dates read under any culture.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Under de-DE, the column text "March 4, 2020" must still read as a US date and
                // come out in the token's yyyy-MM-dd format.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try { Assert.Equal("2020-03-04", PlaceField(main, Csv("made.csv", "Made\n\"March 4, 2020\"\n"), "<<Made_yyyy-MM-dd>>").Content); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            }
            // Frm_Main's callers count prints from 1; the run wraps after CalculateLength prints.
            string[] info = "5_9_2_2_3_Z_I".Split('_');
            // CalculateLength(5, 9, 2, 2) is 6 here: 5, 7 and 9 each print twice. Prints 1 to 7
            // are asked for, so the seventh wraps back to 005. The token passed to ProcessCounter
            // carries a leading C, but info does not.
            int length = Frm_Main.CalculateLength(5, 9, 2, 2);
            Assert.Equal("005,005,007,007,009,009,005", string.Join(",", Enumerable.Range(1, length + 1).Select(n => Frm_Main.ProcessCounter(info, "C_5_9_2_2_3_Z_I", n))));
            // With null info, the value comes from the token string alone; the first print here is
            // the unpadded 9.
            Assert.Equal("9", Frm_Main.ProcessCounter(null, "C_9_5_2_1_0__D", 1));
        }

        [MySqlFact]
        public void MariaDB_source_lists_its_tables_and_rows()
        {
            // The variable is split at ':', so server[1] must be a number or uint.Parse throws.
            string[] server = Environment.GetEnvironmentVariable("PRINTER_TEST_MYSQL").Split(':');
            var b = new MySqlConnectionStringBuilder
            {
                Server = server[0], Port = uint.Parse(server[1]), SslMode = MySqlSslMode.None,
                UserID = Environment.GetEnvironmentVariable("PRINTER_TEST_MYSQL_USER") ?? "root",
                Password = Environment.GetEnvironmentVariable("PRINTER_TEST_MYSQL_PASSWORD") ?? ""
            };
            using (var admin = new MySqlConnection(b.ConnectionString))
            {
                admin.Open();
                // The database is dropped and rebuilt so each run starts with exactly the two
                // tables and no old rows.
                foreach (string sql in new[] { "DROP DATABASE IF EXISTS printer_test", "CREATE DATABASE printer_test",
                                               "CREATE TABLE printer_test.products (Name VARCHAR(20), Code VARCHAR(10))",
                                               "CREATE TABLE printer_test.lots (Lot VARCHAR(10))" })
                    new MySqlCommand(sql, admin).ExecuteNonQuery();
                foreach (var row in new[] { new[] { "Widget", "W-1" }, new[] { "Gadget", "G-2" }, new[] { "Gizmo", "Z-3" } })
                {
                    // Values go in as parameters, and rows are inserted in a fixed order that the
                    // assertions below rely on.
                    var insert = new MySqlCommand("INSERT INTO printer_test.products VALUES (@name, @code)", admin);
                    insert.Parameters.AddWithValue("@name", row[0]);
                    insert.Parameters.AddWithValue("@code", row[1]);
                    insert.ExecuteNonQuery();
                }
            }
            b.Database = "printer_test";
            BaseConnectionAbstract c = BaseConnectionAbstract.CreateObject(b.ConnectionString, "MySQL");
            Assert.True(c.ConnectToDB());
            // The order in which tables are listed isn't relied on, so the names are sorted before
            // comparing.
            Assert.Equal(new[] { "lots", "products" }, c.ListDataTable.OrderBy(t => t));
            Assert.Equal("Widget,W-1|Gadget,G-2|Gizmo,Z-3", Rows(c.GetDataTableItems("products")));
            Assert.Equal("Widget,W-1", Rows(c.GetFirstRecord()));
            BaseConnectionAbstract again = BaseConnectionAbstract.CreateObject(c.GenerateStringInfo(), "MySQL");
            Assert.True(again.ConnectToDB());
            Assert.Equal(3, again.GetDataTableItems("products").Rows.Count);

            // A wrong password must make ConnectToDB return false rather than throw.
            b.Password += "wrong";
            Assert.False(BaseConnectionAbstract.CreateObject(b.ConnectionString, "MySQL").ConnectToDB());
        }
    }
}
