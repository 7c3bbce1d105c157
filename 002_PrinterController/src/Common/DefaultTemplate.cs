/*
 * Remembers a template name by saving this object as XML in an XML_File folder beside the
 * executable, and reads it back into the shared static template instance. Saving creates the
 * folder if needed and overwrites the file. Loading replaces the static instance only when the
 * file exists and parses, and both methods swallow errors.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;

namespace Printer.Controller.Common
{
    public class DefaultTemplate
    {
        /// <summary>
        /// A shared instance. LoadTemplate swaps in a newly deserialized object rather than
        /// updating the one it is called on, so references to the old instance keep the old name.
        /// </summary>
        public static DefaultTemplate template = new DefaultTemplate();
        private string _SavePath = Application.StartupPath + @"\XML_File\Template.xml";
        private string _templateName="";
        public string TemplateName
        {
            get
            {
                return _templateName;
            }
            set
            {
                _templateName = value;
            }
        }

        #region Template
        public DefaultTemplate()
        {
        }
        /// <summary>
        /// Serializes only the public TemplateName. File.Create truncates any earlier file, and a
        /// failed write produces no error beyond closing the stream.
        /// </summary>
        public void SaveTemplate()
        {
            FileStream stream = null;

            try
            {
                if (_SavePath == null)
                {
                    return;
                }

                // If the directory doesn't exist, then create it.
                string directory = Path.GetDirectoryName(_SavePath);
                if (directory != null && directory.Trim().Length > 0)
                {
                    if (!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }
                }

                stream = System.IO.File.Create(_SavePath);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DefaultTemplate));
                xmlSerializer.Serialize(stream, this);
                stream.Flush();
                stream.Close();
            }
            catch (Exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
        /// <summary>
        /// A missing, unreadable or malformed file leaves the static template unchanged.
        /// </summary>
        public void LoadTemplate()
        {
            FileStream stream = null;

            try
            { 
                if(!File.Exists(_SavePath))
                {
                     return;
                }

                stream = new FileStream(_SavePath, FileMode.Open, FileAccess.Read);
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(DefaultTemplate));
                template = (DefaultTemplate)xmlFormatter.Deserialize(stream);

                stream.Close();
                return;
            }
            catch (Exception)
            {
               return;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }              
            }
        }
        #endregion
    }
}
