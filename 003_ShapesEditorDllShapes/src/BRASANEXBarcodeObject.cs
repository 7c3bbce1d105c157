/*
 * Holds every setting of one barcode as a flat bag of fields, each reached only through a get/set
 * property that stores or returns the value with no checks, conversion or side effects. Settings
 * shared by all symbologies sit in the GENERAL region, and each later region groups the fields for
 * one symbology, so one object carries the options of every symbology at once, whatever
 * TBarcodeType holds. Many choices are kept as plain int values in fields whose names end in _E,
 * so any int, negatives included, is accepted and reading code decides what each means. The type
 * has no constructor or methods, so a new instance starts with zero numbers, false flags, null
 * strings and '\0' chars until callers set them.
 */
using System;


namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Runtime serialization records the private fields by name, not the properties, so renaming or
    /// retyping a field such as _TBarcodeType_E changes the stored shape and can stop earlier
    /// serialized objects from loading, while renaming only a property does not. Every field here
    /// is a primitive type or string, so the whole object serializes with no extra attributes.
    /// </summary>
    [Serializable]
    public class BRASANEXBarcodeObject
    {
        /// <summary>
        /// CompositeData is stored apart from BarcodeData and nothing in this class links the two,
        /// so setting one never changes the other, and both start null.
        /// </summary>
        string _CompositeData;
        public string CompositeData
        {
            get { return _CompositeData; }
            set { _CompositeData = value; }
        }


        #region GENERAL

        /// <summary>
        /// ModuleWidth is a double while the other GENERAL widths and heights below are float, so
        /// code copying between them needs an explicit cast from double to float, which can lose
        /// precision.
        /// </summary>
        double _ModuleWidth;
        public double ModuleWidth
        {
            get { return _ModuleWidth; }
            set { _ModuleWidth = value; }
        }


        /// <summary>
        /// The property drops the _E suffix but the field keeps it, so serialized data is keyed by
        /// _TBarcodeType_E. Nothing here checks the int or clears the settings in other regions
        /// when it changes, so values for symbologies not in use stay on the object.
        /// </summary>
        int _TBarcodeType_E;      // Symbology
        public int TBarcodeType
        {
            get { return _TBarcodeType_E; }
            set { _TBarcodeType_E = value; }
        }

  
        /// <summary>
        /// Float width with no lower bound, so zero or negative values pass through unchanged; the
        /// kind of bar is held apart in BearerBarType.
        /// </summary>
        float _BearerBarWidth;     
        public float BearerBarWidth
        {
            get { return _BearerBarWidth; }
            set { _BearerBarWidth = value; }
        }


        /// <summary>
        /// Plain int choice in the _E style; readers see 0 until a caller sets it.
        /// </summary>
        int _BearerBarType_E;
        public int BearerBarType
        {
            get { return _BearerBarType_E; }
            set { _BearerBarType_E = value; }
        }


        /// <summary>
        /// Null until set, and the property passes null through, so readers of BarcodeData must
        /// handle it themselves.
        /// </summary>
        string _BarcodeData;     // Data
        public string BarcodeData
        {
            get { return _BarcodeData; }
            set { _BarcodeData = value; }
        }


        /// <summary>
        /// Starts false, like every bool flag in this class, so optimization stays off unless a
        /// caller turns it on.
        /// </summary>
        bool _IsOptimization;      //  Optimize
        public bool IsOptimization
        {
            get { return _IsOptimization; }
            set { _IsOptimization = value; }
        }


        /// <summary>
        /// Independent of IsOptimization; both can be true at once, because no setter looks at any
        /// other field.
        /// </summary>
        bool _IsFit;      //  FitToData
        public bool IsFit
        {
            get { return _IsFit; }
            set { _IsFit = value; }
        }


        /// <summary>
        /// The field is spelled _ReadableTEXT but the property is ReadableText, and serialization
        /// follows the field spelling. The text is stored apart from BarcodeData, so nothing here
        /// derives it from the data.
        /// </summary>
        string _ReadableTEXT;       //  Readable text
        public string ReadableText
        {
            get { return _ReadableTEXT; }
            set { _ReadableTEXT = value; }
        }


        /// <summary>
        /// Starting false, the readable text is hidden at first, yet IsTextAbove, TextAlignment and
        /// TextMargin keep their values whatever this flag holds.
        /// </summary>
        bool _IsTextVisible;
        public bool IsTextVisible
        {
            get { return _IsTextVisible; }
            set { _IsTextVisible = value; }
        }


        bool _IsTextAbove;
        public bool IsTextAbove
        {
            get { return _IsTextAbove; }
            set { _IsTextAbove = value; }
        }


        /// <summary>
        /// Float height held in the general region rather than in a symbology region, so every
        /// barcode object carries it.
        /// </summary>
        float _SynchronizationBarsHeight;
        public float SynchronizationBarsHeight
        {
            get { return _SynchronizationBarsHeight; }
            set { _SynchronizationBarsHeight = value; }
        }


        /// <summary>
        /// Alignment is an int choice that starts at 0.
        /// </summary>
        int _TextAlignment_E;
        public int TextAlignment
        {
            get { return _TextAlignment_E; }
            set { _TextAlignment_E = value; }
        }


        /// <summary>
        /// Float margin with no range check, so negative values are stored as given.
        /// </summary>
        float _TextMargin;
        public float TextMargin
        {
            get { return _TextMargin; }
            set { _TextMargin = value; }
        }


        /// <summary>
        /// The unit is one int shared by the four quiet zone sizes below. The sizes are plain
        /// doubles, so changing the unit does not rescale them: a left size of 2.0 stays 2.0 when
        /// QuietZonesUnit goes from 0 to 1.
        /// </summary>
        int _QuietZonesUnit_E;
        public int QuietZonesUnit
        {
            get { return _QuietZonesUnit_E; }
            set { _QuietZonesUnit_E = value; }
        }


        /// <summary>
        /// Each side has its own double, so unequal margins are allowed; all four start at 0.0.
        /// </summary>
        double _QuietZoneLeftSize;
        public double QuietZoneLeftSize
        {
            get { return _QuietZoneLeftSize; }
            set { _QuietZoneLeftSize = value; }
        }


        double _QuietZoneRightSize;
        public double QuietZoneRightSize
        {
            get { return _QuietZoneRightSize; }
            set { _QuietZoneRightSize = value; }
        }


        double _QuietZoneTopSize;
        public double QuietZoneTopSize
        {
            get { return _QuietZoneTopSize; }
            set { _QuietZoneTopSize = value; }
        }


        double _QuietZoneBottomSize;
        public double QuietZoneBottomSize
        {
            get { return _QuietZoneBottomSize; }
            set { _QuietZoneBottomSize = value; }
        }


        /// <summary>
        /// Double with no bounds, stored exactly as given.
        /// </summary>
        double _InkCompensation;
        public double InkCompensation
        {
            get { return _InkCompensation; }
            set { _InkCompensation = value; }
        }

        #endregion

        #region CODABLOCK F
        /// <summary>
        /// The CODABLOCK F fields are read only by other code; setting them changes nothing in the
        /// general settings above.
        /// </summary>
        int _CODABLOCKF_FORMAT_E;
        public int CODABLOCKF_FORMAT
        {
            get { return _CODABLOCKF_FORMAT_E; }
            set { _CODABLOCKF_FORMAT_E = value; }
        }


        /// <summary>
        /// Columns and rows are separate ints. Nothing checks that either one is positive or that
        /// the two fit together, and both start at 0.
        /// </summary>
        int _CODABLOCKF_NumberOfColumns;
        public int CODABLOCKF_NumberOfColumns
        {
            get { return _CODABLOCKF_NumberOfColumns; }
            set { _CODABLOCKF_NumberOfColumns = value; }
        }


        int _CODABLOCKF_NumberOfRows;
        public int CODABLOCKF_NumberOfRows
        {
            get { return _CODABLOCKF_NumberOfRows; }
            set { _CODABLOCKF_NumberOfRows = value; }
        }


        /// <summary>
        /// Row height and separator height are floats, kept apart from the PDF417 row height
        /// further down even though the type is the same.
        /// </summary>
        float _CODABLOCKF_RowHeight;
        public float CODABLOCKF_RowHeight
        {
            get { return _CODABLOCKF_RowHeight; }
            set { _CODABLOCKF_RowHeight = value; }
        }

        
        float _CODABLOCKF_RowSeparatorHeight;
        public float CODABLOCKF_RowSeparatorHeight
        {
            get { return _CODABLOCKF_RowSeparatorHeight; }
            set { _CODABLOCKF_RowSeparatorHeight = value; }
        }
        #endregion

        #region AZTEC
        /// <summary>
        /// Aztec error correction is an int without the _E suffix, unlike the other Aztec choices,
        /// so the suffix alone does not show which fields hold choices.
        /// </summary>
        int _Aztec_ErrCorrection;
        public int Aztec_ErrCorrection
        {
            get { return _Aztec_ErrCorrection; }
            set { _Aztec_ErrCorrection = value; }
        }


        int _Aztec_FORMAT_E;
        public int Aztec_FORMAT
        {
            get { return _Aztec_FORMAT_E; }
            set { _Aztec_FORMAT_E = value; }
        }


        /// <summary>
        /// The string specifier is null until set and is stored separately from the int
        /// Aztec_FORMAT.
        /// </summary>
        string _Aztec_FormatSpecifier;
        public string Aztec_FormatSpecifier
        {
            get { return _Aztec_FormatSpecifier; }
            set { _Aztec_FormatSpecifier = value; }
        }


        int _Aztec_SymbolSize_E;
        public int Aztec_SymbolSize
        {
            get { return _Aztec_SymbolSize_E; }
            set { _Aztec_SymbolSize_E = value; }
        }


        /// <summary>
        /// Each symbology region keeps its own binary-encoding flag, so setting
        /// Aztec_IsBinaryEncoding leaves the DataMatrix, DOTCODE and HANXIN flags untouched.
        /// </summary>
        bool _Aztec_IsBinaryEncoding;
        public bool Aztec_IsBinaryEncoding
        {
            get { return _Aztec_IsBinaryEncoding; }
            set { _Aztec_IsBinaryEncoding = value; }
        }


        bool _Aztec_IsRuneMode;
        public bool Aztec_IsRuneMode
        {
            get { return _Aztec_IsRuneMode; }
            set { _Aztec_IsRuneMode = value; }
        }


        /// <summary>
        /// The active flag does not gate the index, total or message ID below; those keep their
        /// values whether it is true or false.
        /// </summary>
        bool _Aztec_IsStructuredAppendActive;
        public bool Aztec_IsStructuredAppendActive
        {
            get { return _Aztec_IsStructuredAppendActive; }
            set { _Aztec_IsStructuredAppendActive = value; }
        }


        /// <summary>
        /// Index and total are char here, while the other symbologies' structured append numbers
        /// are int. They start as '\0', and copying an int into them needs an explicit cast; 65536
        /// or more does not fit.
        /// </summary>
        char _Aztec_StructuredAppendIndex;
        public char Aztec_StructuredAppendIndex
        {
            get { return _Aztec_StructuredAppendIndex; }
            set { _Aztec_StructuredAppendIndex = value; }
        }

        char _Aztec_StructuredAppendTotal;
        public char Aztec_StructuredAppendTotal
        {
            get { return _Aztec_StructuredAppendTotal; }
            set { _Aztec_StructuredAppendTotal = value; }
        }


        /// <summary>
        /// Message ID is a string and stays null until set.
        /// </summary>
        string _Aztec_StructuredAppendMsgID;
        public string Aztec_StructuredAppendMsgID
        {
            get { return _Aztec_StructuredAppendMsgID; }
            set { _Aztec_StructuredAppendMsgID = value; }
        }
        #endregion

        #region DATAMATRIX
        /// <summary>
        /// The property DataMatrix_Format differs in case from its field _DataMatrix_FORMAT_E;
        /// serialization uses the field spelling.
        /// </summary>
        int _DataMatrix_FORMAT_E;
        public int DataMatrix_Format
        {
            get { return _DataMatrix_FORMAT_E; }
            set { _DataMatrix_FORMAT_E = value; }
        }


        int _DataMatrix_SIZE_E;
        public int DataMatrix_SIZE
        {
            get { return _DataMatrix_SIZE_E; }
            set { _DataMatrix_SIZE_E = value; }
        }


        bool _DataMatrix_IsBinaryEncoding;
        public bool DataMatrix_IsBinaryEncoding
        {
            get { return _DataMatrix_IsBinaryEncoding; }
            set { _DataMatrix_IsBinaryEncoding = value; }
        }


        bool _DataMatrix_IsRectangular;
        public bool DataMatrix_IsRectangular
        {
            get { return _DataMatrix_IsRectangular; }
            set { _DataMatrix_IsRectangular = value; }
        }


        /// <summary>
        /// Index, SUM and FileID are separate ints, and no code here keeps the index within SUM.
        /// </summary>
        int _DataMatrix_StructuredAppendIndex;
        public int DataMatrix_StructuredAppendIndex
        {
            get { return _DataMatrix_StructuredAppendIndex; }
            set { _DataMatrix_StructuredAppendIndex = value; }
        }


        int _DataMatrix_StructuredAppendSUM;
        public int DataMatrix_StructuredAppendSUM
        {
            get { return _DataMatrix_StructuredAppendSUM; }
            set { _DataMatrix_StructuredAppendSUM = value; }
        }


        int _DataMatrix_StructuredAppendFileID;
        public int DataMatrix_StructuredAppendFileID
        {
            get { return _DataMatrix_StructuredAppendFileID; }
            set { _DataMatrix_StructuredAppendFileID = value; }
        }

        #endregion

        #region DOT CODE
        /// <summary>
        /// DOTCODE groups format, extension string, options and size in that order, as its trailing
        /// comments mark.
        /// </summary>
        int _DOTCODE_FORMAT_E;
        public int DOTCODE_FORMAT
        {
            get { return _DOTCODE_FORMAT_E; }
            set { _DOTCODE_FORMAT_E = value; }
        }


        /// <summary>
        /// Free text, unlike the int DOTCODE_FORMAT, and null until set.
        /// </summary>
        string _DOTCODE_FormatSpecifier;       // extensions
        public string DOTCODE_FormatSpecifier
        {
            get { return _DOTCODE_FormatSpecifier; }
            set { _DOTCODE_FormatSpecifier = value; }
        }


        bool _DOTCODE_IsStructuredAppendActive;
        public bool DOTCODE_IsStructuredAppendActive
        {
            get { return _DOTCODE_IsStructuredAppendActive; }
            set { _DOTCODE_IsStructuredAppendActive = value; }
        }


        /// <summary>
        /// Mask and direction are int choices that start at 0.
        /// </summary>
        int _DOTCODE_MASK_E;   // options
        public int DOTCODE_MASK
        {
            get { return _DOTCODE_MASK_E; }
            set { _DOTCODE_MASK_E = value; }
        }


        int _DOTCODE_DIRECTION_E;
        public int DOTCODE_DIRECTION
        {
            get { return _DOTCODE_DIRECTION_E; }
            set { _DOTCODE_DIRECTION_E = value; }
        }


        bool _DOTCODE_IsBinaryEncoding;
        public bool DOTCODE_IsBinaryEncoding
        {
            get { return _DOTCODE_IsBinaryEncoding; }
            set { _DOTCODE_IsBinaryEncoding = value; }
        }


        /// <summary>
        /// The aspect ratio is kept as a string, not a number, so any parsing into width and height
        /// happens outside this class; it is null until set.
        /// </summary>
        string _DOTCODE_AspectRatio;
        public string DOTCODE_AspectRatio
        {
            get { return _DOTCODE_AspectRatio; }
            set { _DOTCODE_AspectRatio = value; }
        }


        int _DOTCODE_SIZEMODE_E;       // size
        public int DOTCODE_SIZEMODE
        {
            get { return _DOTCODE_SIZEMODE_E; }
            set { _DOTCODE_SIZEMODE_E = value; }
        }


        /// <summary>
        /// Index and total are int here, while the matching Aztec fields are char.
        /// </summary>
        int _DOTCODE_StructuredAppendIndex;
        public int DOTCODE_StructuredAppendIndex
        {
            get { return _DOTCODE_StructuredAppendIndex; }
            set { _DOTCODE_StructuredAppendIndex = value; }
        }


        int _DOTCODE_StructuredAppendTotal;
        public int DOTCODE_StructuredAppendTotal
        {
            get { return _DOTCODE_StructuredAppendTotal; }
            set { _DOTCODE_StructuredAppendTotal = value; }
        }
        #endregion

        #region HAN XIN
        /// <summary>
        /// The four HANXIN settings are independent values; the version int is not checked against
        /// the ECL or mask.
        /// </summary>
        int _HANXIN_ECL_E;
        public int HANXIN_ECL
        {
            get { return _HANXIN_ECL_E; }
            set { _HANXIN_ECL_E = value; }
        }


        int _HANXIN_MASK_E;
        public int HANXIN_MASK
        {
            get { return _HANXIN_MASK_E; }
            set { _HANXIN_MASK_E = value; }
        }


        bool _HANXIN_IsBinaryEncoding;
        public bool HANXIN_IsBinaryEncoding
        {
            get { return _HANXIN_IsBinaryEncoding; }
            set { _HANXIN_IsBinaryEncoding = value; }
        }


        int _HANXIN_VERSION_E;
        public int HANXIN_VERSION
        {
            get { return _HANXIN_VERSION_E; }
            set { _HANXIN_VERSION_E = value; }
        }
        #endregion

        #region MAXICODE
        /// <summary>
        /// Mode is an int choice, and the preamble and structured carrier fields below are kept
        /// whatever the mode holds.
        /// </summary>
        int _MAXICODE_MODE_E;
        public int MAXICODE_MODE
        {
            get { return _MAXICODE_MODE_E; }
            set { _MAXICODE_MODE_E = value; }
        }


        bool _MAXICODE_IsUsePreamble;
        public bool MAXICODE_IsUsePreamble
        {
            get { return _MAXICODE_IsUsePreamble; }
            set { _MAXICODE_IsUsePreamble = value; }
        }


        /// <summary>
        /// The preamble date is a string, so no date parsing or format check happens here, and it
        /// is kept even when MAXICODE_IsUsePreamble is false.
        /// </summary>
        string _MAXICODE_PreambleDate;
        public string MAXICODE_PreambleDate
        {
            get { return _MAXICODE_PreambleDate; }
            set { _MAXICODE_PreambleDate = value; }
        }


        int _MAXICODE_StructuredAppendIndex;
        public int MAXICODE_StructuredAppendIndex
        {
            get { return _MAXICODE_StructuredAppendIndex; }
            set { _MAXICODE_StructuredAppendIndex = value; }
        }


        /// <summary>
        /// Field and property spell Structure without the d used by the index above, and
        /// serialization uses this exact field name.
        /// </summary>
        int _MAXICODE_StructureAppendSUM;
        public int MAXICODE_StructureAppendSUM
        {
            get { return _MAXICODE_StructureAppendSUM; }
            set { _MAXICODE_StructureAppendSUM = value; }
        }


        /// <summary>
        /// Country code, service class and postal code are strings, so leading zeros in them are
        /// kept, and each is null until set.
        /// </summary>
        string _MAXICODE_StructuredCMCountryCode;
        public string MAXICODE_StructuredCMCountryCode
        {
            get { return _MAXICODE_StructuredCMCountryCode; }
            set { _MAXICODE_StructuredCMCountryCode = value; }
        }


        string _MAXICODE_StructuredCMServiceClass;
        public string MAXICODE_StructuredCMServiceClass
        {
            get { return _MAXICODE_StructuredCMServiceClass; }
            set { _MAXICODE_StructuredCMServiceClass = value; }
        }


        string _MAXICODE_StructureCMPostalCode;
        public string MAXICODE_StructureCMPostalCode
        {
            get { return _MAXICODE_StructureCMPostalCode; }
            set { _MAXICODE_StructureCMPostalCode = value; }
        }
        

        /// <summary>
        /// Int with no _E suffix and no range check.
        /// </summary>
        int _MAXICODE_UnderCut;
        public int MAXICODE_UnderCut
        {
            get { return _MAXICODE_UnderCut; }
            set { _MAXICODE_UnderCut = value; }
        }
        #endregion

        #region PDF417
        /// <summary>
        /// PDF417 keeps encoding mode, ECL, grid size and row height first, then the extension
        /// fields marked by the trailing comment further down.
        /// </summary>
        int _PDF_ENCODINGMODE_E;
        public int PDF_ENCODINGMODE
        {
            get { return _PDF_ENCODINGMODE_E; }
            set { _PDF_ENCODINGMODE_E = value; }
        }


        int _PDF_ECL;
        public int PDF_ECL
        {
            get { return _PDF_ECL; }
            set { _PDF_ECL = value; }
        }


        /// <summary>
        /// Columns and rows are separate ints with no check that they are positive or agree with
        /// each other.
        /// </summary>
        int _PDF_NumberOfColumns;
        public int PDF_NumberOfColumns
        {
            get { return _PDF_NumberOfColumns; }
            set { _PDF_NumberOfColumns = value; }
        }


        int _PDF_NumberOfRows;
        public int PDF_NumberOfRows
        {
            get { return _PDF_NumberOfRows; }
            set { _PDF_NumberOfRows = value; }
        }


        float _PDF_RowHeight;
        public float PDF_RowHeight
        {
            get { return _PDF_RowHeight; }
            set { _PDF_RowHeight = value; }
        }


        string _PDF_Adressee;                       // extensions
        public string PDF_Adressee
        {
            get { return _PDF_Adressee; }
            set { _PDF_Adressee = value; }
        }


        /// <summary>
        /// Nothing here computes a checksum from the other fields, so this int holds whatever value
        /// a caller last stored.
        /// </summary>
        int _PDF_CheckSumCCITT16;
        public int PDF_CheckSumCCITT16
        {
            get { return _PDF_CheckSumCCITT16; }
            set { _PDF_CheckSumCCITT16 = value; }
        }


        string _PDF_FileID;
        public string PDF_FileID
        {
            get { return _PDF_FileID; }
            set { _PDF_FileID = value; }
        }


        string _PDF_FileName;
        public string PDF_FileName
        {
            get { return _PDF_FileName; }
            set { _PDF_FileName = value; }
        }


        /// <summary>
        /// File size is an int, so it cannot exceed int.MaxValue, 2147483647.
        /// </summary>
        int _PDF_FileSize;
        public int PDF_FileSize
        {
            get { return _PDF_FileSize; }
            set { _PDF_FileSize = value; }
        }


        /// <summary>
        /// IsLastSegment is not derived from PDF_SegmentIndex and PDF_SegmentCount: index 3 with
        /// count 3 still leaves it false unless a caller sets it.
        /// </summary>
        bool _PDF_IsLastSegment;
        public bool PDF_IsLastSegment
        {
            get { return _PDF_IsLastSegment; }
            set { _PDF_IsLastSegment = value; }
        }


        int _PDF_SegmentCount;
        public int PDF_SegmentCount
        {
            get { return _PDF_SegmentCount; }
            set { _PDF_SegmentCount = value; }
        }


        int _PDF_SegmentIndex;
        public int PDF_SegmentIndex
        {
            get { return _PDF_SegmentIndex; }
            set { _PDF_SegmentIndex = value; }
        }


        string _PDF_Sender;
        public string PDF_Sender
        {
            get { return _PDF_Sender; }
            set { _PDF_Sender = value; }
        }


        /// <summary>
        /// TimeStamp is an int rather than a DateTime, so any conversion to a time value is left to
        /// callers.
        /// </summary>
        int _PDF_TimeStamp;
        public int PDF_TimeStamp
        {
            get { return _PDF_TimeStamp; }
            set { _PDF_TimeStamp = value; }
        }
        #endregion

        #region MICROPDF417

        /// <summary>
        /// MicroPDF417 has only an encoding mode and a version; it does not share the row, column
        /// or ECL settings of the PDF417 region.
        /// </summary>
        int _MPDF_ENCODINGMODE_E;
        public int MPDF_ENCODINGMODE
        {
            get { return _MPDF_ENCODINGMODE_E; }
            set { _MPDF_ENCODINGMODE_E = value; }
        }


        int _MPDF_VERSION_E;
        public int MPDF_Version
        {
            get { return _MPDF_VERSION_E; }
            set { _MPDF_VERSION_E = value; }
        }
        #endregion

        #region QRCODE
        /// <summary>
        /// QR Code settings are separate from the MicroQR ones below, so changing QRCode_MASK or
        /// QRCode_VERSION leaves MQRCode_MASK and MQRCode_VERSION as they were.
        /// </summary>
        int _QRCode_ECL_E;
        public int QRCode_ECL
        {
            get { return _QRCode_ECL_E; }
            set { _QRCode_ECL_E = value; }
        }


        int _QRCode_FORMAT_E;
        public int QRCode_FORMAT
        {
            get { return _QRCode_FORMAT_E; }
            set { _QRCode_FORMAT_E = value; }
        }


        /// <summary>
        /// The application indicator is a string and stays null until set.
        /// </summary>
        string _QRCode_FormatApplicationIndicator;   // extension
        public string QRCode_FormatApplicationIndicator
        {
            get { return _QRCode_FormatApplicationIndicator; }
            set { _QRCode_FormatApplicationIndicator = value; }
        }


        int _QRCode_COMPACTION_E;    // options
        public int QRCode_COMPACTION
        {
            get { return _QRCode_COMPACTION_E; }
            set { _QRCode_COMPACTION_E = value; }
        }


        int _QRCode_MASK_E;
        public int QRCode_MASK
        {
            get { return _QRCode_MASK_E; }
            set { _QRCode_MASK_E = value; }
        }


        int _QRCode_VERSION_E;
        public int QRCode_VERSION
        {
            get { return _QRCode_VERSION_E; }
            set { _QRCode_VERSION_E = value; }
        }


        int _QRCode_StructuredAppendIndex;
        public int QRCode_StructuredAppendIndex
        {
            get { return _QRCode_StructuredAppendIndex; }
            set { _QRCode_StructuredAppendIndex = value; }
        }


        int _QRCode_StructuredAppendSUM;
        public int QRCode_StructuredAppendSUM
        {
            get { return _QRCode_StructuredAppendSUM; }
            set { _QRCode_StructuredAppendSUM = value; }
        }


        /// <summary>
        /// Parity is a byte, so it holds 0 to 255. A wider int must be cast down, and in an
        /// unchecked context the cast keeps only the low 8 bits.
        /// </summary>
        byte _QRCode_StructuredAppendParity;
        public byte QRCode_StructuredAppendParity
        {
            get { return _QRCode_StructuredAppendParity; }
            set { _QRCode_StructuredAppendParity = value; }
        }
        #endregion

        #region MICROQRCODE

        int _MQRCode_MASK_E;
        public int MQRCode_MASK
        {
            get { return _MQRCode_MASK_E; }
            set { _MQRCode_MASK_E = value; }
        }


        int _MQRCode_VERSION_E;
        public int MQRCode_VERSION
        {
            get { return _MQRCode_VERSION_E; }
            set { _MQRCode_VERSION_E = value; }
        }
        #endregion



        #region GS1 DATABAR
        /// <summary>
        /// The composite component type is an int choice; CompositeData at the top holds text, but
        /// nothing here ties the two together.
        /// </summary>
        int _CompositeComponentType_E;
        public int CompositeComponentType
        {
            get { return _CompositeComponentType_E; }
            set { _CompositeComponentType_E = value; }
        }


        /// <summary>
        /// Segments per row is an int stored without checks, so 0 or negative counts are kept as
        /// given.
        /// </summary>
        int _RSS_NumberOfSegmentPerRow;
        public int RSS_NumberOfSegmentPerRow
        {
            get { return _RSS_NumberOfSegmentPerRow; }
            set { _RSS_NumberOfSegmentPerRow = value; }
        }
        #endregion
    }
}
