/*
 * Looks up interface text by key: updateString returns whatever
 * DefaultLanguage.temp_DefaultLanguage.GetString gives for that key.
 */
using System.Text;
using System.Resources;

using Printer.Controller.Common;

namespace Printer.Controller
{
    public class InterfaceLanguage
    {
        public InterfaceLanguage()
        {
        }

        public string updateString(string input)
        {
            return DefaultLanguage.temp_DefaultLanguage.GetString(input);
        }
    }
}
