/*
 * Holds a static printer category shared by every caller, plus two static USB helpers: one sends a
 * category query and one checks the status.
 */
namespace Printer.Controller
{
    public class PrinterInfo
    {
        public static Categories Category;
        public PrinterInfo()
        {
            // Every construction resets the static Category for all users of the class.
            Category = Categories.GaltevanNoneSmartCard;
        }

        public static bool AskCategogy()
        {
            bool receive;
            receive = USB.SendCommand("128M0", 143); //Ask the category
            return receive;
        }

        public static bool IsValidPrinter()
        {
            bool result = false;
            PrinterStatus code = USB.Status;
            switch (code)
            {
                // Only PowerOff gives true; any other status gives false.
                case PrinterStatus.PowerOff:
                    result = true;
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
