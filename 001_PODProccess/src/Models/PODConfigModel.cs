/*
 * Holds the listener settings and stores them as XML. Save serializes the public read-write
 * properties with XmlSerializer, and Load reads them back. Load returns a default model when the
 * file is missing or unreadable. The separator is kept as a SplitCharacter whose value is the
 * character code. The encoding is kept as a code page number that GetEncoding turns into an
 * Encoding.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Windows.Forms;
namespace PODProccess.Models
{
    public enum PODConnectionType
    {
        TCP_IP,
        UDP,
        BarcodeReader,
        /// <summary>
        /// Data posted by a web service; no listener in this library serves it.
        /// </summary>
        WebAPI,
        // Names the printer program uses for the same connections: TCP is the TCP listener,
        // TEXTFIELD the text box a barcode reader types into.
        TCP = TCP_IP,
        /// <summary>
        /// An alias has the same value as its target, so TEXTFIELD == BarcodeReader is true, and a
        /// switch cannot list both as cases.
        /// </summary>
        TEXTFIELD = BarcodeReader
    }

    public enum PODMode
    {
        PrintAll,
        PrintLast,
        PrintLastRepeat,
        // Names the printer program uses: Mixed queues every message (print all), Replace keeps
        // only the newest and refreshes the page at once (print last), OnlyOne keeps only the
        // newest and lets the current page repeat until it is refreshed (print last, repeat).
        Mixed = PrintAll,
        /// <summary>
        /// As with the connection aliases, Replace and PrintLast are one value, and ToString on it
        /// may return either name.
        /// </summary>
        Replace = PrintLast,
        OnlyOne = PrintLastRepeat
    }

    /// <summary>
    /// Each value is the ASCII code of its separator, so (char)SplitCharacter.SemiColon is ';' and
    /// (char)SplitCharacter.Tab is '\t'. US is the unit separator control character.
    /// </summary>
    public enum SplitCharacter
    {
        Tab = 0x09,
        Space = 0x20,
        Dot = 0x2E,
        Comma = 0x2C,
        SemiColon = 0x3B,
        Star = 0x2A,
        Colon = 0x3A,
        Hash = 0x23,
        AT = 0x40,
        Mod = 0x25,
        And = 0x26,
        Question = 0x3F,
        US = 0x1F

    }

    [Serializable]
    public class PODConfigModel
    {
        private bool _Enale;
        private byte _StartPackage = 0x02;
        private byte _EndPackage = 0x03;
        private SplitCharacter _SplitChar;
        private PODMode _PrintMode;
        private PODConnectionType _ConnectionType;
        private string _IP;
        private int _Port;
        /// <summary>
        /// Stored as a code page number rather than an Encoding; ASCII's code page is 20127, and
        /// GetEncoding maps the number back.
        /// </summary>
        private int _PODEncoding =  Encoding.ASCII.CodePage;
        private bool _CheckHeaderData = true;
        public bool Enale
        {
            get
            {
                return _Enale;
            }
            set
            {
                _Enale = value;
            }
        }

        public byte StartPackage
        {
            get
            {
                return _StartPackage;
            }
            set
            {
                _StartPackage = value;
            }
        }

        public byte EndPackage
        {
            get
            {
                return _EndPackage;
            }
            set
            {
                _EndPackage = value;
            }
        }

        public SplitCharacter SplitChar
        {
            get
            {
                return _SplitChar;
            }
            set
            {
                _SplitChar = value;
            }
        }

        public PODMode PrintMode
        {
            get
            {
                return _PrintMode;
            }
            set
            {
                _PrintMode = value;
            }
        }

        public PODConnectionType ConnectionType
        {
            get
            {
                return _ConnectionType;
            }
            set
            {
                _ConnectionType = value;
            }
        }

        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }

        public int Port
        {
            get
            {
                return _Port;
            }
            set
            {
                _Port = value;
            }
        }

        public int PODEncoding
        {
            get
            {
                return _PODEncoding;
            }
            set
            {
                _PODEncoding = value;
            }
        }

        /// <summary>
        /// Throws when the stored number names no code page available on the platform, for example
        /// one edited by hand into the saved file.
        /// </summary>
        public Encoding GetEncoding()
        {
          return  Encoding.GetEncoding(_PODEncoding);
        }

        public bool CheckHeaderData
        {
            get
            {
                return _CheckHeaderData;
            }
            set
            {
                _CheckHeaderData = value;
            }
        }


        /// <summary>
        /// Overwrites the file. XmlSerializer writes every public read-write property,
        /// CheckHeaderData and PODEncoding included, but not GetEncoding, which is a method.
        /// </summary>
        public void Save(string FileName)
        {
            using (StreamWriter wr = new StreamWriter(FileName))
            {
                XmlSerializer ser = new XmlSerializer(this.GetType());
                ser.Serialize(wr, this);
                wr.Flush();
            }
        }
        public static PODConfigModel Load(string FileName)
        {
            try
            {
                using (FileStream fs = System.IO.File.OpenRead(FileName))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // A document containing a DTD is refused and no external reference is
                    // resolved. Such a file throws and falls through to the defaults below.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(fs, settings))
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(PODConfigModel));
                        return ser.Deserialize(reader) as PODConfigModel;
                    }
                }
            }
            catch
            {
                PODConfigModel newModel = new PODConfigModel();
                newModel._ConnectionType = PODConnectionType.TCP_IP;
                newModel._Enale = false;
                newModel._IP = "127.0.0.1";
                newModel._Port = 123;
                newModel._PrintMode = PODMode.PrintAll;
                newModel._SplitChar = SplitCharacter.SemiColon;
                newModel._StartPackage = 0x02;
                newModel._EndPackage = 0x03;
                newModel._PODEncoding = Encoding.ASCII.CodePage;
                newModel._CheckHeaderData = true;
                return newModel;
            }
        }
    }
}
