using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Printer.Controller;
using Printer.Controller.Controllers;
using Printer.Controller.Views;
using Xunit;

namespace Tests.PrinterController
{
    // Accounts saved by UserManage, frm_Login, and the rights ShowControl/SetControls give each role.
    public class LoginTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A file of the tests' own, so the program's accounts are never touched.
        /// </summary>
        static readonly string UserFile = Path.Combine(Path.GetTempPath(), "LoginTests", "User.xml");
        static readonly Type Share = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Common.ShareValues");
        static readonly object Settings = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// When o is a Type the field is read as a static one.
        /// </summary>
        static T Get<T>(object o, string name) => (T)(o as Type ?? o.GetType()).GetField(name, Any).GetValue(o is Type ? null : o);

        // UserManage keeps its file beside the program; the tests point it at their own.
        static void Users(params User[] users)
        {
            UserManage.UserManager = new UserManage();
            // The save path is private and is pointed at the tests' file.
            typeof(UserManage).GetField("_SavePath", Any).SetValue(UserManage.UserManager, UserFile);
            UserManage.UserManager.ListUser.AddRange(users);
        }

        // Sets up what Program.Main does, with no template to open; a shown main window reads
        // XML_File\Cartridge.xml beside the running program (the test runner), so it is seeded
        // there and the seed returned for removal.
        static string Program()
        {
            ProgramStart.Init();
            // Deleting these stored paths leaves no template for the main window to open.
            File.Delete(Application.StartupPath + "\\PathFile.dat");
            File.Delete(Application.StartupPath + "\\XML_File\\Template.xml");
            string seed = Path.Combine(Application.StartupPath, "XML_File", "Cartridge.xml");
            // A Cartridge.xml already there belongs to the runner and is left in place; null tells
            // Restore not to delete it.
            if (File.Exists(seed)) return null;
            Directory.CreateDirectory(Path.GetDirectoryName(seed));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Frm_Main).Assembly.Location), "XML_File", "Cartridge.xml"), seed);
            return seed;
        }

        static string LogIn(frm_Login login, string name, string password)
        {
            Get<TextBox>(login, "txt_User").Text = name;
            Get<TextBox>(login, "txt_Password").Text = password;
            // The handler is called directly, with no sender.
            login.GetType().GetMethod("btn_Login_Click", Any).Invoke(login, new object[] { null, EventArgs.Empty });
            // An empty message means the login succeeded.
            return Get<Label>(login, "lbl_Message").Text;
        }

        static Frm_Main[] Mains() => Application.OpenForms.OfType<Frm_Main>().ToArray();

        // What a role may do: manage users, start a template, edit one (tools, boxes, canvas).
        static bool[] Rights(Frm_Main main) => new[] { Get<Button>(main, "btnUserManage_").Visible, Get<Button>(main, "btnI_New_").Enabled,
            Get<Control>(main, "btnI_Text_").Enabled, Get<Control>(main, "txtS_X").Enabled, main.picBox_Template.Enabled };

        /// <summary>
        /// Puts back the program-wide login state so the next test starts logged out, with an empty
        /// user list and no user file.
        /// </summary>
        static void Restore(string seed)
        {
            if (seed != null) File.Delete(seed);
            Settings.GetType().GetProperty("isLogin").SetValue(Settings, false);
            Share.GetField("Group").SetValue(null, Authorities.User);
            Share.GetField("userLogin").SetValue(null, "");
            UserManage.UserManager = new UserManage();
            File.Delete(UserFile);
        }

        [Fact]
        public void SavedUserLoadsBackAndLogsInWithTheRightsOfTheRole()
        {
            string seed = Program();
            Frm_Main main = null;
            try
            {
                // Saved twice: a second save must not encrypt the accounts again.
                Users(new User("boss", "pw1", Authorities.Admin), new User("ann", "pw 2", Authorities.User));
                UserManage.UserManager.SaveUserManage();
                // Encrypting the saved accounts is checked by the user name not appearing in the
                // file.
                UserManage.UserManager.SaveUserManage();
                Assert.Equal("ann", UserManage.UserManager.ListUser[1].UserName);
                Assert.DoesNotContain("ann", File.ReadAllText(UserFile));

                // A fresh, empty manager on the same file; the login form has to load the accounts
                // back from it.
                Users();
                // With login on, the login form is what opens the main window.
                Settings.GetType().GetProperty("isLogin").SetValue(Settings, true);
                using (frm_Login login = new frm_Login())
                {
                    Assert.Equal(new[] { "boss/pw1/Admin", "ann/pw 2/User" }, UserManage.UserManager.ListUser.Select(u => u.UserName + "/" + u.Password + "/" + u.Group));
                    Frm_Main[] before = Mains();
                    Assert.Equal("", LogIn(login, "ann", "pw 2"));
                    // A successful login opens exactly one new main window.
                    main = Mains().Except(before).Single();
                    Assert.Equal(Authorities.User, Share.GetField("Group").GetValue(null));
                    Assert.Equal("ann", Share.GetField("userLogin").GetValue(null));
                    Assert.Equal("ann", Get<Button>(main, "btn_Login_").Text);
                    Assert.NotNull(Get<string>(main, "TimeLogin"));
                    // A User gets none of the five rights.
                    Assert.Equal(new[] { false, false, false, false, false }, Rights(main));
                }
            }
            finally
            {
                if (main != null) { main.isLogout = true; main.Dispose(); }
                Restore(seed);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheLoginStays()
        {
            string seed = Program();
            try
            {
                Users(new User("ann", "pw 2", Authorities.Admin));
                UserManage.UserManager.SaveUserManage();
                using (frm_Login login = new frm_Login())
                {
                    Frm_Main[] before = Mains();
                    // Only the case of the password differs, and that is enough to refuse it.
                    Assert.NotEqual("", LogIn(login, "ann", "PW 2"));
                    Assert.Equal(before, Mains());
                    Assert.Equal("", Share.GetField("userLogin").GetValue(null));
                    Assert.False(Get<bool>(login, "loggedIn"));
                }
            }
            finally { Restore(seed); }
        }

        // With login off anyone manages users (so the first accounts can be made); with login on
        // only an Admin manages users and edits templates.
        [Fact]
        public void EachRoleGetsItsRights()
        {
            string seed = Program();
            try
            {
                using (Frm_Main main = new Frm_Main())
                {
                    main.Show();
                    Assert.True(Get<Button>(main, "btnUserManage_").Visible);
                    Assert.False(Get<Button>(main, "btn_Login_").Visible);
                    foreach (Authorities role in Enum.GetValues(typeof(Authorities)))
                    {
                        // For each role, only Admin gets all five rights, and the login button
                        // shows.
                        main.ShowControl(role);
                        bool admin = role == Authorities.Admin;
                        Assert.True(Get<Button>(main, "btn_Login_").Visible);
                        Assert.Equal(new[] { admin, admin, admin, admin, admin }, Rights(main));
                    }
                    main.isLogout = true;
                }
            }
            finally { Restore(seed); }
        }
    }
}
