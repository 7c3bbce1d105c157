using System;
using System.Drawing;
using System.Windows.Forms;
using Printer.Controller.Common;
using Printer.Controller.Controllers;

namespace Printer.Controller.Views
{
    /// <summary>
    /// Login window, shown at start when Settings.Default.isLogin is on and after a log out. The
    /// name and password are checked against the accounts of UserManage (XML_File\User.xml). On
    /// success the account's role becomes ShareValues.Group, its name ShareValues.userLogin, the
    /// session's action log (ShareValues.useLog) starts empty, and the main window opens for that
    /// user (Frm_Main(string) records the login time and shows the controls of the role). This
    /// window then hides; closing the main window (other than by logging out) ends the program.
    /// </summary>
    public class frm_Login : Form
    {
        private Label lbl_User;
        private TextBox txt_User;
        private Label lbl_Password;
        private TextBox txt_Password;
        private Label lbl_Message;
        private Button btn_Login;
        private Button btn_Exit;
        private bool loggedIn = false;

        public frm_Login()
        {
            InitializeComponent();
            UserManage.UserManager.LoadUserManage();
        }

        private void InitializeComponent()
        {
            Font = new Font("Arial", 12F);
            lbl_User = new Label { Text = "User name", Location = new Point(20, 24), Size = new Size(110, 26), TextAlign = ContentAlignment.MiddleLeft };
            txt_User = new TextBox { Location = new Point(140, 22), Size = new Size(220, 26) };
            lbl_Password = new Label { Text = "Password", Location = new Point(20, 64), Size = new Size(110, 26), TextAlign = ContentAlignment.MiddleLeft };
            txt_Password = new TextBox { Location = new Point(140, 62), Size = new Size(220, 26), UseSystemPasswordChar = true };
            lbl_Message = new Label { Location = new Point(20, 100), Size = new Size(340, 24), ForeColor = Color.Red };
            btn_Login = new Button { Text = "Login", Location = new Point(174, 132), Size = new Size(90, 36) };
            btn_Exit = new Button { Text = "Exit", Location = new Point(270, 132), Size = new Size(90, 36) };
            Controls.AddRange(new Control[] { lbl_User, txt_User, lbl_Password, txt_Password, lbl_Message, btn_Login, btn_Exit });
            AcceptButton = btn_Login;
            CancelButton = btn_Exit;
            ClientSize = new Size(384, 184);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            string icon = Application.StartupPath + PrivateLabel.IconName;
            if (System.IO.File.Exists(icon))
                Icon = new Icon(icon);
            btn_Login.Click += btn_Login_Click;
            btn_Exit.Click += (s, e) => Close();
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            string name = txt_User.Text.Trim();
            if (UserManage.UserManager.ListUser.Count == 0)
            {
                lbl_Message.Text = "No user accounts (XML_File\\User.xml).";
                return;
            }
            User account = UserManage.UserManager.ListUser.Find(u => u.UserName == name && u.Password == txt_Password.Text);
            if (account == null)
            {
                lbl_Message.Text = "Wrong user name or password.";
                txt_Password.Clear();
                txt_Password.Focus();
                ShareFunctions.WriteLogError("LogError.xml", "Login failed", name);
                return;
            }
            ShareValues.Group = account.GetAuthority();
            ShareValues.userLogin = account.UserName;
            ShareValues.useLog = "";
            loggedIn = true;
            lbl_Message.Text = "";
            txt_Password.Clear();
            Hide();
            Frm_Main main = new Frm_Main(account.UserName);
            main.FormClosed += (s, args) =>
            {
                if (!main.isLogout)
                    Application.Exit();
            };
            main.Show();
        }

        /// <summary>
        /// Closing the login window without logging in ends the program, also when it was opened
        /// by a log out and the first one is hidden.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!loggedIn)
                Application.Exit();
        }
    }
}
