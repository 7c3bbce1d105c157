/*
 * Static helpers shared across the program: unit conversion dispatch, turning image bytes into a
 * Bitmap, a decimal-number check on text, and appending error entries to an XML log file in the
 * program's temp folder, with size-based rollover.
 */
using System;
using System.Linq;
using System.Text;

using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;


using System.Data.OleDb;

using Microsoft.Win32;

namespace Printer.Controller.Common
{
    public class ShareFunctions
    {
        /// <summary>
        /// Dispatches on the source unit to the UnitConverter helper for that unit, which converts
        /// to the destination. A source outside the four handled units returns value unchanged.
        /// </summary>
        public static double ConvertUOM(UnitConverter.ConvertUnit source, UnitConverter.ConvertUnit destination,double value)
        {
            double result = value;
            switch (source)
            {
                case UnitConverter.ConvertUnit.Centimeters:
                    {
                        result = UnitConverter.CentimeterTo(destination, value);
                        break;
                    }
                case UnitConverter.ConvertUnit.Millimeters:
                    {
                        result = UnitConverter.MillimeterTo(destination, value);
                        break;
                    }
                case UnitConverter.ConvertUnit.Inches:
                    {
                        result = UnitConverter.InchTo(destination, value);
                        break;
                    }
                case UnitConverter.ConvertUnit.Pixels:
                    {
                        result = UnitConverter.PixelTo(destination, value);
                        break;
                    }
            }
            return result;
        }
        public static Bitmap BytesToBitmap(byte[] imagesSource)
        {
            ImageConverter converter = new ImageConverter();
            Image img = (Image)converter.ConvertFrom(imagesSource);
            // Wrapping the decoded image in a new Bitmap gives callers a Bitmap even when the
            // converter produced another Image type.
            return new Bitmap(img);
        }

        public static bool IsNumber(string pText)
        {
            System.Text.RegularExpressions.Regex regex = null;
            try
            {

                // Accepts an optional sign, optional integer digits, then an optional point
                // followed by at least one digit. So "-3.5", "+.5" and "42" match, while "5.",
                // "1e3" and "" do not.
                regex = new System.Text.RegularExpressions.Regex("^[-+]?[0-9]*\\.?[0-9]+$");
                return regex.IsMatch(pText);
            }
            catch (Exception)
            {
                return regex.IsMatch(pText);
            }
        }

        /// <summary>
        /// Builds one LogInfo element holding the current time, the error text and the user, then
        /// appends it to filename in Program.RootTempPath, creating the file first if needed.
        /// </summary>
        public static void WriteLogError(string filename, string error, string userlogin)
        {
            StringBuilder logBuilder = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(logBuilder))
            {
                using (XmlTextWriter xmlWrite = new XmlTextWriter(stringWriter))
                {
                    xmlWrite.WriteStartElement("LogInfo");
                    xmlWrite.WriteElementString("Time", DateTime.Now.ToString());
                    xmlWrite.WriteElementString("Error", error);
                    xmlWrite.WriteElementString("UserLogin", userlogin);
                    xmlWrite.WriteEndElement();
                }
            }

            string fileName = Path.Combine(Program.RootTempPath, filename);

            if (File.Exists(fileName) == false)
            {
                FileStream fs = File.Create(fileName);
                fs.Close();
            }

            FileInfo file = new FileInfo(fileName);

            // Rollover happens above 1,024,000 bytes. A file of, say, 1,100,000 bytes is renamed
            // with a yyMMddhhmmss timestamp and an _LogError.xml suffix, and a new file is started
            // that holds only this entry.
            if (file.Length > 1024000)
            {
                File.Move(fileName, Program.RootTempPath + "\\" + string.Format("{0:yyMMddhhmmss}", DateTime.Now) + "_LogError.xml");	// renames the file
                if (File.Exists(fileName) == false)
                {
                    using (StreamWriter sw = new StreamWriter(fileName))
                    {
                        sw.Write(logBuilder.ToString());
                        sw.Close();
                    }
                }
            }
            else
            {
                // Below the limit, the entry is appended on its own line; FileShare.ReadWrite lets
                // other handles keep the file open while it is written.
                using (var stream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.UTF8))
                    {
                        sw.WriteLine(logBuilder.ToString());
                        sw.Close();
                    }
                }
            }
        }
    }
}
