using Microsoft.Win32;
using System.Windows.Forms;
/// <summary>
/// This class is used for change display between explore and application.
/// </summary>
namespace Printer.Controller
{
    class DisplayMode
    {
        RegistryKey key;
        Frm_Main frm;

        public DisplayMode()
        {
            // Opened writable so SetValue can change Shell; key stays null if the Winlogon subkey
            // is absent, and then every method does nothing.
            key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", true);
        }

        public void ChangeDisplayMode(bool flag)
        {
            if (key != null)
            {
                if (key.GetValue("Shell") == null)
                { key.CreateSubKey("Shell"); key.SetValue("Shell", "explorer.exe"); }

                // Reached only once Shell has a value, since a missing value was just set to
                // explorer.exe above, so ToString is not called on null here.
                string shell = key.GetValue("Shell").ToString();

                // True restores the standard desktop shell and false makes this executable the
                // login shell; each branch writes only when the stored value differs.
                if (flag)
                {
                    if (shell != "explorer.exe")
                    { key.SetValue("Shell", "explorer.exe"); }
                }
                else
                {
                    if (shell != Application.ExecutablePath.ToString())
                    { key.SetValue("Shell", Application.ExecutablePath.ToString()); }
                }
            }
        }

        public void ChangeTouchMode()
        {
            if (key != null)
                key.SetValue("Shell", Application.ExecutablePath.ToString());
        }
    }
}
