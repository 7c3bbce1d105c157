/*
 * Tracks the splash form in a static field. ShowSplashScreen creates and shows a new Frm_Loading
 * on each call, UpdateStatusText forwards text only while the field is set, and CloseSplashScreen
 * closes the form and clears the field.
 */
using System.Windows.Forms;
using Printer.Controller.Views;

namespace Printer.Controller
{
    public class Loading
    {
        static Frm_Loading sf = null;

        public static void ShowSplashScreen()
        {
            sf = null;
            if (sf == null)
            {
                sf = new Frm_Loading();
                sf.ShowSplashScreen();
            }
        }
        public static void CloseSplashScreen()
        {
            if (sf != null)
            {
                sf.CloseSplashScreen();
                sf = null;
            }
        }
        public static void UpdateStatusText(string Text)
        {
            if (sf != null)
                sf.UpdateStatusText(Text);
        }
    }
}
