/*
 * Holds paths, relative to the application folder, of the label, about, icon and logo files.
 * UpdateSetting loads label.xml from there and sets Mode to the inner XML of the last Printer
 * element; with no Printer element, Mode keeps its value.
 */
using System.Windows.Forms;
using System.Xml;
using Printer.Controller;

namespace Printer.Controller
{
    class PrivateLabel
    {
        public static string LabelName = "\\Label\\label.xml";
        public static string AboutName = "\\Label\\about.txt";
        public static string IconName = "\\Label\\icon.ico";
        public static string LogoName = "\\Label\\logo.png";
        public static string Mode = null;

        public static void UpdateSetting()
        {
            string tartget = (Application.StartupPath + LabelName);
            XmlDocument xmlDoc1 = new XmlDocument();
            xmlDoc1.Load(tartget);

            XmlNodeList Printer = xmlDoc1.GetElementsByTagName("Printer");
            for (int i = 0; i < Printer.Count; i++)
            {
                Mode = Printer[i].InnerXml;
            }

            
        }
    }
}
