using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Printer.Controller.Properties;

namespace Printer.Controller
{
    /// <summary>
    /// Connects a data field to a database server (Microsoft SQL Server or MySQL): server,
    /// port, database, user and password make a connection string ("server=...;..."), Test tries
    /// it, OK opens it and hands the open connection back in connectionObject (null when the
    /// dialog is cancelled). The last database connection (Settings.Default.Path) fills the
    /// fields at start.
    /// </summary>
    public class frm_ConnectDatabase : Form
    {
        private static readonly ConnectionType[] Types = { ConnectionType.SQL, ConnectionType.MySQL };
        private static readonly string[] TypeNames = { "Microsoft SQL Server", "MySQL" };

        /// <summary>
        /// The connection made by OK, with its table list loaded (ConnectToDB).
        /// </summary>
        public BaseConnectionAbstract connectionObject;

        private readonly frm_Insert insertForm;
        private ComboBox cbb_Type;
        private TextBox txt_Server;
        private NumericUpDown nud_Port;
        private TextBox txt_Database;
        private TextBox txt_User;
        private TextBox txt_Password;
        private Button btn_Test;
        private Button btn_OK;
        private Button btn_Cancel;

        public frm_ConnectDatabase(frm_Insert frmInsert)
        {
            insertForm = frmInsert;
            InitializeComponent();
            LoadLast();
        }

        private void AddRow(string caption, Control field, int row)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, 14 + row * 36), Size = new Size(110, 24), TextAlign = ContentAlignment.MiddleLeft });
            field.Location = new Point(130, 12 + row * 36);
            field.Size = new Size(240, 26);
            Controls.Add(field);
        }

        private void InitializeComponent()
        {
            cbb_Type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbb_Type.Items.AddRange(TypeNames);
            AddRow("Database", cbb_Type, 0);
            txt_Server = new TextBox { Text = "localhost" };
            AddRow("Server", txt_Server, 1);
            nud_Port = new NumericUpDown { Minimum = 0, Maximum = 65535 };
            AddRow("Port", nud_Port, 2);
            txt_Database = new TextBox();
            AddRow("Database name", txt_Database, 3);
            txt_User = new TextBox();
            AddRow("User", txt_User, 4);
            txt_Password = new TextBox { UseSystemPasswordChar = true };
            AddRow("Password", txt_Password, 5);
            btn_Test = new Button { Text = "Test", Location = new Point(12, 12 + 6 * 36), Size = new Size(90, 34) };
            btn_OK = new Button { Text = "OK", Location = new Point(186, 12 + 6 * 36), Size = new Size(90, 34) };
            btn_Cancel = new Button { Text = Program.interfaceLanguage.updateString("Cancel"), Location = new Point(280, 12 + 6 * 36), Size = new Size(90, 34), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { btn_Test, btn_OK, btn_Cancel });
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new Size(384, 12 + 7 * 36 + 12);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Connect database";
            cbb_Type.SelectedIndexChanged += (s, e) => { nud_Port.Value = Types[cbb_Type.SelectedIndex] == ConnectionType.MySQL ? 3306 : 1433; };
            cbb_Type.SelectedIndex = 0;
            btn_Test.Click += btn_Test_Click;
            btn_OK.Click += btn_OK_Click;
        }

        /// <summary>
        /// Fills the fields from the saved connection when it is a database one.
        /// </summary>
        private void LoadLast()
        {
            ConnectionType type;
            if (!Enum.TryParse(Settings.Default.ConnectionType, out type) || Array.IndexOf(Types, type) < 0 || string.IsNullOrEmpty(Settings.Default.Path))
                return;
            try
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = Settings.Default.Path };
                cbb_Type.SelectedIndex = Array.IndexOf(Types, type);
                object value;
                if (builder.TryGetValue("server", out value))
                {
                    string server = value.ToString();
                    // SQL Server writes the port after a comma.
                    int comma = server.IndexOf(',');
                    if (comma >= 0)
                    {
                        decimal port;
                        if (decimal.TryParse(server.Substring(comma + 1), out port) && port >= nud_Port.Minimum && port <= nud_Port.Maximum)
                            nud_Port.Value = port;
                        server = server.Substring(0, comma);
                    }
                    txt_Server.Text = server;
                }
                if (builder.TryGetValue("port", out value))
                {
                    decimal port;
                    if (decimal.TryParse(value.ToString(), out port) && port >= nud_Port.Minimum && port <= nud_Port.Maximum)
                        nud_Port.Value = port;
                }
                if (builder.TryGetValue("database", out value))
                    txt_Database.Text = value.ToString();
                if (builder.TryGetValue("user id", out value))
                    txt_User.Text = value.ToString();
            }
            catch (ArgumentException)
            {
            }
        }

        private ConnectionType SelectedType()
        {
            return Types[Math.Max(0, cbb_Type.SelectedIndex)];
        }

        /// <summary>
        /// The connection string of the fields; the builder quotes values that hold ';' or '='.
        /// </summary>
        private string BuildConnectionString()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            if (SelectedType() == ConnectionType.MySQL)
            {
                builder["server"] = txt_Server.Text.Trim();
                builder["port"] = ((int)nud_Port.Value).ToString();
            }
            else
            {
                builder["server"] = txt_Server.Text.Trim() + "," + (int)nud_Port.Value;
            }
            builder["database"] = txt_Database.Text.Trim();
            builder["user id"] = txt_User.Text;
            builder["password"] = txt_Password.Text;
            return builder.ConnectionString;
        }

        private BaseConnectionAbstract Connect()
        {
            BaseConnectionAbstract connection = BaseConnectionAbstract.CreateObject(BuildConnectionString(), SelectedType().ToString());
            try
            {
                if (connection != null && connection.ConnectToDB())
                    return connection;
            }
            catch (Exception)
            {
                // A provider that is missing or refuses the connection string fails the
                // connection like a wrong password.
            }
            return null;
        }

        private void btn_Test_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            BaseConnectionAbstract connection = Connect();
            Cursor = Cursors.Default;
            if (connection != null)
                MessageBox.Show(Program.interfaceLanguage.updateString("DatabaseConnected"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Connection failed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            BaseConnectionAbstract connection = Connect();
            Cursor = Cursors.Default;
            if (connection == null)
            {
                MessageBox.Show("Connection failed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            connectionObject = connection;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
