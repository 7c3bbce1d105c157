/*
 * Keeps the user's interface language as a culture code, stores it in an XML file next to the
 * executable, and turns it into a ResourceManager plus culture for string lookups. GetString
 * lazily calls InitResource, which reloads the file into the static temp_DefaultLanguage and picks
 * resources from its Language. SaveLanguage writes the file and then re-runs InitResource, so
 * lookups follow the new choice. The culture and resource manager are static, so all instances
 * share one current language.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace Printer.Controller.Common
{
    [Serializable]
    public class DefaultLanguage
    {
        /// <summary>
        /// A shared instance that each successful LoadLanguage replaces. InitResource reads this
        /// instance's Language, not the calling instance's.
        /// </summary>
        public static DefaultLanguage temp_DefaultLanguage = new DefaultLanguage();
        /// <summary>
        /// Stays null until InitResource meets a known language code. GetString treats null here as
        /// the sign that resources still need loading.
        /// </summary>
        private static CultureInfo _MyCulture = null;
        private static ResourceManager _MyResourceManager = null;
        private string _language;
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        public static event EventHandler LanguageChanged;
        public static void RaiseLanguageChanged(object sender, EventArgs e)
        {
            if(LanguageChanged !=null)
            {
                LanguageChanged(sender, e);
            }
        }
        /// <summary>
        /// XmlSerializer writes only public members, so this path is not stored in the file; only
        /// Language is.
        /// </summary>
        private string _SavePath = Application.StartupPath + @"\Language.xml";
        public DefaultLanguage()
        {
            // A new instance defaults to "en-US" until a stored choice is loaded.
            _language = "en-US";
        }
        #region Language

        /// <summary>
        /// Returns the stored language, or this instance's current value when the file is missing
        /// or cannot be read or parsed. A successful read also replaces temp_DefaultLanguage and
        /// overwrites this instance's language.
        /// </summary>
        public string LoadLanguage()
        {
            FileStream stream = null;

            try
            { 
                if(!File.Exists(_SavePath))
                {
                     return _language;
                }

                stream = new FileStream(_SavePath, FileMode.Open, FileAccess.Read);
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(DefaultLanguage));
                temp_DefaultLanguage = (DefaultLanguage)xmlFormatter.Deserialize(stream);

                stream.Close();
                _language = temp_DefaultLanguage._language;
                return _language;
            }
            catch (Exception)
            {
               return _language;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }              
            }
        }

        /// <summary>
        /// Writes this instance to the XML file, creating the folder first when needed. A failed
        /// write is swallowed after the stream is closed, and resources are reloaded either way.
        /// </summary>
        public void SaveLanguage()
        {
            FileStream stream=null;

            try
            {
                if (_SavePath == null)
                {
                    return;
                }

                // If the directory doesn't exist, then create it.
                string directory = Path.GetDirectoryName(_SavePath);
                if(directory != null && directory.Trim().Length>0)
                {
                    if(!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }
                }

                // File.Create truncates any existing file, so the previous setting is fully
                // replaced.
                stream = System.IO.File.Create(_SavePath);
                
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DefaultLanguage));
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
            // Reloading here makes later GetString calls use the language just saved, since
            // InitResource reads it back from the file.
            InitResource();
        }
        /// <summary>
        /// Looks up the localized string for key in the current language, loading resources on
        /// first use.
        /// </summary>
        public string GetString(string key)
        {
            if (_MyCulture == null)
            {
                InitResource();
            }
            return _MyResourceManager.GetString(key, _MyCulture);
        }
        /// <summary>
        /// For each supported code, sets the current thread's culture, the lookup culture and the
        /// matching embedded resource set from the assembly that holds Frm_Main.
        /// CreateSpecificCulture turns a neutral code such as "fr" into a specific culture for
        /// lookups.
        /// </summary>
        private void InitResource()
        {
            LoadLanguage();
            switch (temp_DefaultLanguage.Language)
            {
                case "en-US":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.English", typeof(Frm_Main).Assembly);
                    } break;
                case "zh-CN":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.Chinese", typeof(Frm_Main).Assembly);
                    } break;
                case "it":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("it");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.Italian", typeof(Frm_Main).Assembly);
                    }break;
                case "es":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("es");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.Spanish", typeof(Frm_Main).Assembly);
                    }break;
                case "fr":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("fr");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.French", typeof(Frm_Main).Assembly);
                    }break;
                case "ru":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ru");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.Russian", typeof(Frm_Main).Assembly);
                    } 
                    break;
                case "de":
                    {
                        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de");
                        _MyCulture = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                        _MyResourceManager = new ResourceManager("Printer.Controller.Languages.German", typeof(Frm_Main).Assembly);
                    } 
                    break;
                // An unlisted code leaves the culture and resource manager as they were.
                default:break;
            }
            // The code asks for a few keys in two spellings of case (textmargin and Textmargin).
            if (_MyResourceManager != null)
                _MyResourceManager.IgnoreCase = true;
        }
        #endregion
    }
}
