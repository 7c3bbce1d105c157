namespace Printer.Controller.Controllers
{
    using System;

    /// <summary>
    /// One account of UserManage.ListUser. The three values are strings because UserManage
    /// stores each of them encrypted in XML_File\User.xml; in memory (after LoadUserManage) they
    /// are plain text. Group holds the name of an Authorities value ("Admin", "Supervisor",
    /// "User").
    /// </summary>
    [Serializable]
    public class User
    {
        private string _UserName = "";
        private string _Password = "";
        private string _Group = "";

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        public User()
        {
        }

        public User(string userName, string password, Authorities group)
        {
            UserName = userName;
            Password = password;
            Group = group.ToString();
        }

        /// <summary>
        /// The Authorities value named by Group; an empty or unknown name gives the least
        /// authority, User.
        /// </summary>
        public Authorities GetAuthority()
        {
            Authorities authority;
            if (Enum.TryParse(Group, out authority) && Enum.IsDefined(typeof(Authorities), authority))
            {
                return authority;
            }
            return Authorities.User;
        }
    }
}
