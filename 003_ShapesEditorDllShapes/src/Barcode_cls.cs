namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using ZXing;
    using ZXing.Common;
    using ZXing.Datamatrix.Encoder;
    using ZXing.PDF417.Internal;
    using ZXing.QrCode.Internal;

    /// <summary>
    /// The settings of one barcode and its renderer. BRASANEXBarcodeObject is the saved twin:
    /// the constructor from it and SaveTbarcodeToMLGFile copy every field both ways. The
    /// symbology is drawn by ZXing.Net where it has an encoder; any other symbology, and data
    /// that a symbology refuses, makes DrawBitmap throw with a message the shapes paint in place
    /// of the code.
    /// </summary>
    /// <remarks>
    /// Units: ModuleWidth is in 1/1000 mm (0 or less: the code is fitted to the bitmap);
    /// TextDistance and BearerBarWidths are in mm (0 or less: the default); quiet zones are in
    /// QuietZonesUnit; millimetres, inches, mils and points are turned into pixels at Resolution
    /// dots per inch. FontHeight is in points at the 96 dpi screen base, so callers that scale a
    /// drawing scale FontHeight and Resolution together. BarwidthReduction is a percentage of the
    /// module width taken off every dark bar. PDFRowHeight is in module widths.
    /// </remarks>
    public class Barcode_cls
    {
        #region GENERAL
        public TBarcodeType TypeOfCode { get; set; }
        public string BarcodeData { get; set; }
        /// <summary>
        /// The text under (or above) a linear code; null draws BarcodeData. The linear page puts
        /// the grouped data here, and null means no grouping.
        /// </summary>
        public string HumanReadableText { get; set; }
        public string FontName { get; set; }
        public int FontHeight { get; set; }
        /// <summary>
        /// Dots per inch of the drawing; 96 on screen, 96 times the ratio when printing.
        /// </summary>
        public double Resolution { get; set; }
        public double ModuleWidth { get; set; }
        public double BarwidthReduction { get; set; }
        public TBarcodeQuietZoneUnit QuietZonesUnit { get; set; }
        public double QuietZoneLeftSize { get; set; }
        public double QuietZoneRightSize { get; set; }
        public double QuietZoneTopSize { get; set; }
        public double QuietZoneBottomSize { get; set; }
        public bool AdjustWidthBarcodeToPixelRaster { get; set; }
        public bool MustFit { get; set; }
        /// <summary>
        /// Turns \F (FNC1), \n, \r, \t, \\ and \xhh in the data into their characters. Not in the
        /// saved twin, so it is not kept in the design file.
        /// </summary>
        public bool TranslateEscapeSequences { get; set; }
        public TBarcodeCompositeComponentTypes CompositeComponentType { get; set; }
        public string CompositeData { get; set; }
        public int RSSNumberOfSegmentPerRow { get; set; }
        #endregion

        #region LINEAR
        public bool IsTextVisible { get; set; }
        public bool IsTextAbove { get; set; }
        public TBarcodeTextAlignment TextAlignment { get; set; }
        public float TextDistance { get; set; }
        public float NotchHeight { get; set; }
        public TBarcodeBearerBarType BearerBarType { get; set; }
        public float BearerBarWidths { get; set; }
        #endregion

        #region CODABLOCK F
        public CODABLOCKFFORMAT CODABLOCKFFormat { get; set; }
        public int CODABLOCKFNumberOfColumns { get; set; }
        public int CODABLOCKFNumberOfRows { get; set; }
        public float CODABLOCKFRowHeight { get; set; }
        public float CODABLOCKFRowSeparatorHeight { get; set; }
        #endregion

        #region AZTEC
        public int AztecErrCorrection { get; set; }
        public AztecCodeFormat AztecFormat { get; set; }
        public string AztecFormatSpecifier { get; set; }
        public AztecCodeSize AztecSymbolSize { get; set; }
        public bool AztecShallEnforceBinaryEncoding { get; set; }
        public bool AztecIsInRuneMode { get; set; }
        public bool AztecIsStructuredAppendActive { get; set; }
        public char AztecStructuredAppendIndex { get; set; }
        public char AztecStructuredAppendTotal { get; set; }
        public string AztecStructuredAppendMsgID { get; set; }
        #endregion

        #region DATAMATRIX
        public TBarcodeDataMatrixFormat DataMatrixFormat { get; set; }
        public TBarcodeDataMatrixSize DataMatrixSize { get; set; }
        public bool DataMatrixShallEnforceBinaryEncoding { get; set; }
        public bool DataMatrixIsRectangular { get; set; }
        public int DataMatrixStructuredAppendIndex { get; set; }
        public int DataMatrixStructuredAppendSUM { get; set; }
        public int DataMatrixStructuredAppendFileID { get; set; }
        #endregion

        #region DOT CODE
        public DOTCODEFormat DOTCODEFormat { get; set; }
        public string DOTCODEFormatSpecifier { get; set; }
        public bool DOTCODEIsStructuredAppendActive { get; set; }
        public DOTCODEMask DOTCODEMask { get; set; }
        public DOTCODEPrintDirection DOTCODEPrintDirection { get; set; }
        public bool DOTCODEShallEnforceBinaryEncoding { get; set; }
        /// <summary>
        /// "width:height" for a ratio, or the fixed row or column count, as the DotCode page
        /// writes it.
        /// </summary>
        public string DOTCODESize { get; set; }
        public DOTCODESizeMode DOTCODESizeMode { get; set; }
        public int DOTCODEStructuredAppendIndex { get; set; }
        public int DOTCODEStructuredAppendTotal { get; set; }
        #endregion

        #region HAN XIN
        public HANXINErrorCorrectionLevel HanXinECL { get; set; }
        public HANXINMask HANXINMask { get; set; }
        public bool HANXINShallEnforceBinaryEncoding { get; set; }
        public HANXINVersion HANXINVersion { get; set; }
        #endregion

        #region MAXICODE
        public MAXICODEMode MAXICODEMode { get; set; }
        public bool MAXICODEUsePreamble { get; set; }
        public int MAXICODEPreambleDate { get; set; }
        public int MAXICODEStructuredAppendIndex { get; set; }
        public int MAXICODEStructureAppendSUM { get; set; }
        public int MAXICODEStructuredCarrierMessageCountryCode { get; set; }
        public int MAXICODEStructuredCarrierMessageServiceClass { get; set; }
        public string MAXICODEStructureCarrierMessagePostalCode { get; set; }
        public int MAXICODEUnderCut { get; set; }
        #endregion

        #region PDF417 / MICROPDF417
        public PDF417EncodingMode PDFEncodingMode { get; set; }
        public int PDFECL { get; set; }
        public int PDFNumberOfColumns { get; set; }
        public int PDFNumberOfRows { get; set; }
        public float PDFRowHeight { get; set; }
        public string MaPDF417Adressee { get; set; }
        public int MaPDF417CheckSumCCITT16 { get; set; }
        public string MaPDF417FileID { get; set; }
        public string MaPDF417FileName { get; set; }
        public int MaPDF417FileSize { get; set; }
        public bool MaPDF417IsLastSegment { get; set; }
        public int MaPDF417SegmentCount { get; set; }
        public int MaPDF417SegmentIndex { get; set; }
        public string MaPDF417Sender { get; set; }
        public int MaPDF417TimeStamp { get; set; }
        public TBarcodeMicroPDF417EncodingMode MPDF417EncodingMode { get; set; }
        public TBarcodeMicroPDF417Version MPDF417Version { get; set; }
        #endregion

        #region QRCODE / MICROQRCODE
        public QRCODEErrorCorrectionLevel QRCodeECL { get; set; }
        public QRCODEFormat QRCodeFormat { get; set; }
        public string QRCodeFormatApplicationIndicator { get; set; }
        public QRCODEMultiByteCompaction QRCodeKanjiChineseCompaction { get; set; }
        public QRCODEMask QRCodeMask { get; set; }
        public QRCODEVersion QRCodeVersion { get; set; }
        public int QRCodeStructuredAppendIndex { get; set; }
        public int QRCodeStructuredAppendSUM { get; set; }
        public byte QRCodeStructuredAppendParity { get; set; }
        public MicroQRCODEMask MQRCodeMask { get; set; }
        public MicroQRCODEVersion MQRCodeVersion { get; set; }
        #endregion

        /// <summary>
        /// Empty until the first drawing; only DrawBitmap and DrawBitmapDefault set it.
        /// </summary>
        private Rectangle _BoundingRectangle;
        /// <summary>
        /// The rectangle of the last drawing (DrawBitmap's size, or DrawBitmapDefault's).
        /// </summary>
        public Rectangle BoundingRectangle
        {
            get { return _BoundingRectangle; }
        }

        #region Constructors
        /// <summary>
        /// A new barcode with the values the barcode pages start from: sizes and masks on
        /// their default (-1 or 0), human-readable text shown below, Code 128.
        /// </summary>
        public Barcode_cls()
        {
            TypeOfCode = TBarcodeType.CODE_128;
            BarcodeData = "";
            FontName = "Arial";
            FontHeight = 8;
            Resolution = 96;
            ModuleWidth = -1;
            QuietZonesUnit = TBarcodeQuietZoneUnit.No_quite_zone;
            CompositeData = "";
            RSSNumberOfSegmentPerRow = 3;
            IsTextVisible = true;
            TextDistance = -1;
            NotchHeight = -1;
            BearerBarWidths = -1;
            CODABLOCKFNumberOfColumns = -1;
            CODABLOCKFNumberOfRows = -1;
            CODABLOCKFRowHeight = -1;
            CODABLOCKFRowSeparatorHeight = -1;
            AztecErrCorrection = -1;
            AztecFormatSpecifier = "";
            AztecStructuredAppendIndex = '1';
            AztecStructuredAppendTotal = '1';
            AztecStructuredAppendMsgID = "";
            DOTCODEFormatSpecifier = "";
            DOTCODEMask = DOTCODEMask.Default;
            DOTCODESize = "4:3";
            DOTCODESizeMode = DOTCODESizeMode.Default;
            DOTCODEStructuredAppendIndex = 1;
            DOTCODEStructuredAppendTotal = 2;
            HANXINMask = HANXINMask.Default;
            MAXICODEMode = MAXICODEMode.Standard_Symbol;
            MAXICODEStructuredAppendIndex = -1;
            MAXICODEStructureAppendSUM = -1;
            MAXICODEStructureCarrierMessagePostalCode = "";
            MAXICODEUnderCut = -1;
            PDFECL = -1;
            PDFNumberOfColumns = -1;
            PDFNumberOfRows = -1;
            PDFRowHeight = -1;
            MaPDF417Adressee = "";
            MaPDF417FileID = "";
            MaPDF417FileName = "";
            MaPDF417SegmentCount = -1;
            MaPDF417SegmentIndex = -1;
            MaPDF417Sender = "";
            QRCodeFormatApplicationIndicator = "";
            QRCodeKanjiChineseCompaction = QRCODEMultiByteCompaction.Default_multi_byte_compaction;
            QRCodeMask = QRCODEMask.Default;
            QRCodeStructuredAppendIndex = 1;
            QRCodeStructuredAppendSUM = -1;
            MQRCodeMask = MicroQRCODEMask.Default;
        }

        /// <summary>
        /// Rebuilds the barcode saved in a design; the font comes from the shape. The Maxi Code
        /// carrier message numbers and preamble date are saved as text and read back as numbers
        /// (0 when the text is not a number).
        /// </summary>
        public Barcode_cls(BRASANEXBarcodeObject obj, string fontName, float fontSize) : this()
        {
            FontName = fontName;
            // The size is truncated, so 8.5 points gives 8.
            FontHeight = (int)fontSize;

            CompositeData = obj.CompositeData;
            ModuleWidth = obj.ModuleWidth;
            TypeOfCode = (TBarcodeType)obj.TBarcodeType;
            BearerBarWidths = obj.BearerBarWidth;
            BearerBarType = (TBarcodeBearerBarType)obj.BearerBarType;
            BarcodeData = obj.BarcodeData;
            AdjustWidthBarcodeToPixelRaster = obj.IsOptimization;
            MustFit = obj.IsFit;
            HumanReadableText = obj.ReadableText;
            IsTextVisible = obj.IsTextVisible;
            IsTextAbove = obj.IsTextAbove;
            NotchHeight = obj.SynchronizationBarsHeight;
            TextAlignment = (TBarcodeTextAlignment)obj.TextAlignment;
            TextDistance = obj.TextMargin;
            QuietZonesUnit = (TBarcodeQuietZoneUnit)obj.QuietZonesUnit;
            QuietZoneLeftSize = obj.QuietZoneLeftSize;
            QuietZoneRightSize = obj.QuietZoneRightSize;
            QuietZoneTopSize = obj.QuietZoneTopSize;
            QuietZoneBottomSize = obj.QuietZoneBottomSize;
            BarwidthReduction = obj.InkCompensation;

            CODABLOCKFFormat = (CODABLOCKFFORMAT)obj.CODABLOCKF_FORMAT;
            CODABLOCKFNumberOfColumns = obj.CODABLOCKF_NumberOfColumns;
            CODABLOCKFNumberOfRows = obj.CODABLOCKF_NumberOfRows;
            CODABLOCKFRowHeight = obj.CODABLOCKF_RowHeight;
            CODABLOCKFRowSeparatorHeight = obj.CODABLOCKF_RowSeparatorHeight;

            AztecErrCorrection = obj.Aztec_ErrCorrection;
            AztecFormat = (AztecCodeFormat)obj.Aztec_FORMAT;
            AztecFormatSpecifier = obj.Aztec_FormatSpecifier;
            AztecSymbolSize = (AztecCodeSize)obj.Aztec_SymbolSize;
            AztecShallEnforceBinaryEncoding = obj.Aztec_IsBinaryEncoding;
            AztecIsInRuneMode = obj.Aztec_IsRuneMode;
            AztecIsStructuredAppendActive = obj.Aztec_IsStructuredAppendActive;
            AztecStructuredAppendIndex = obj.Aztec_StructuredAppendIndex;
            AztecStructuredAppendTotal = obj.Aztec_StructuredAppendTotal;
            AztecStructuredAppendMsgID = obj.Aztec_StructuredAppendMsgID;

            DataMatrixFormat = (TBarcodeDataMatrixFormat)obj.DataMatrix_Format;
            DataMatrixSize = (TBarcodeDataMatrixSize)obj.DataMatrix_SIZE;
            DataMatrixShallEnforceBinaryEncoding = obj.DataMatrix_IsBinaryEncoding;
            DataMatrixIsRectangular = obj.DataMatrix_IsRectangular;
            DataMatrixStructuredAppendIndex = obj.DataMatrix_StructuredAppendIndex;
            DataMatrixStructuredAppendSUM = obj.DataMatrix_StructuredAppendSUM;
            DataMatrixStructuredAppendFileID = obj.DataMatrix_StructuredAppendFileID;

            DOTCODEFormat = (DOTCODEFormat)obj.DOTCODE_FORMAT;
            DOTCODEFormatSpecifier = obj.DOTCODE_FormatSpecifier;
            DOTCODEIsStructuredAppendActive = obj.DOTCODE_IsStructuredAppendActive;
            DOTCODEMask = (DOTCODEMask)obj.DOTCODE_MASK;
            DOTCODEPrintDirection = (DOTCODEPrintDirection)obj.DOTCODE_DIRECTION;
            DOTCODEShallEnforceBinaryEncoding = obj.DOTCODE_IsBinaryEncoding;
            DOTCODESize = obj.DOTCODE_AspectRatio;
            DOTCODESizeMode = (DOTCODESizeMode)obj.DOTCODE_SIZEMODE;
            DOTCODEStructuredAppendIndex = obj.DOTCODE_StructuredAppendIndex;
            DOTCODEStructuredAppendTotal = obj.DOTCODE_StructuredAppendTotal;

            HanXinECL = (HANXINErrorCorrectionLevel)obj.HANXIN_ECL;
            HANXINMask = (HANXINMask)obj.HANXIN_MASK;
            HANXINShallEnforceBinaryEncoding = obj.HANXIN_IsBinaryEncoding;
            HANXINVersion = (HANXINVersion)obj.HANXIN_VERSION;

            MAXICODEMode = (MAXICODEMode)obj.MAXICODE_MODE;
            MAXICODEUsePreamble = obj.MAXICODE_IsUsePreamble;
            // The preamble date and carrier message numbers are text in the twin; ToInt turns
            // anything that is not a number into 0.
            MAXICODEPreambleDate = ToInt(obj.MAXICODE_PreambleDate);
            MAXICODEStructuredAppendIndex = obj.MAXICODE_StructuredAppendIndex;
            MAXICODEStructureAppendSUM = obj.MAXICODE_StructureAppendSUM;
            MAXICODEStructuredCarrierMessageCountryCode = ToInt(obj.MAXICODE_StructuredCMCountryCode);
            MAXICODEStructuredCarrierMessageServiceClass = ToInt(obj.MAXICODE_StructuredCMServiceClass);
            MAXICODEStructureCarrierMessagePostalCode = obj.MAXICODE_StructureCMPostalCode;
            MAXICODEUnderCut = obj.MAXICODE_UnderCut;

            PDFEncodingMode = (PDF417EncodingMode)obj.PDF_ENCODINGMODE;
            PDFECL = obj.PDF_ECL;
            PDFNumberOfColumns = obj.PDF_NumberOfColumns;
            PDFNumberOfRows = obj.PDF_NumberOfRows;
            PDFRowHeight = obj.PDF_RowHeight;
            MaPDF417Adressee = obj.PDF_Adressee;
            MaPDF417CheckSumCCITT16 = obj.PDF_CheckSumCCITT16;
            MaPDF417FileID = obj.PDF_FileID;
            MaPDF417FileName = obj.PDF_FileName;
            MaPDF417FileSize = obj.PDF_FileSize;
            MaPDF417IsLastSegment = obj.PDF_IsLastSegment;
            MaPDF417SegmentCount = obj.PDF_SegmentCount;
            MaPDF417SegmentIndex = obj.PDF_SegmentIndex;
            MaPDF417Sender = obj.PDF_Sender;
            MaPDF417TimeStamp = obj.PDF_TimeStamp;
            MPDF417EncodingMode = (TBarcodeMicroPDF417EncodingMode)obj.MPDF_ENCODINGMODE;
            MPDF417Version = (TBarcodeMicroPDF417Version)obj.MPDF_Version;

            QRCodeECL = (QRCODEErrorCorrectionLevel)obj.QRCode_ECL;
            QRCodeFormat = (QRCODEFormat)obj.QRCode_FORMAT;
            QRCodeFormatApplicationIndicator = obj.QRCode_FormatApplicationIndicator;
            QRCodeKanjiChineseCompaction = (QRCODEMultiByteCompaction)obj.QRCode_COMPACTION;
            QRCodeMask = (QRCODEMask)obj.QRCode_MASK;
            QRCodeVersion = (QRCODEVersion)obj.QRCode_VERSION;
            QRCodeStructuredAppendIndex = obj.QRCode_StructuredAppendIndex;
            QRCodeStructuredAppendSUM = obj.QRCode_StructuredAppendSUM;
            QRCodeStructuredAppendParity = obj.QRCode_StructuredAppendParity;
            MQRCodeMask = (MicroQRCODEMask)obj.MQRCode_MASK;
            MQRCodeVersion = (MicroQRCODEVersion)obj.MQRCode_VERSION;

            CompositeComponentType = (TBarcodeCompositeComponentTypes)obj.CompositeComponentType;
            RSSNumberOfSegmentPerRow = obj.RSS_NumberOfSegmentPerRow;
        }
        #endregion

        /// <summary>
        /// Writes every setting into the saved twin (the font is saved with the shape).
        /// </summary>
        public void SaveTbarcodeToMLGFile(BRASANEXBarcodeObject obj)
        {
            obj.CompositeData = CompositeData;
            obj.ModuleWidth = ModuleWidth;
            obj.TBarcodeType = (int)TypeOfCode;
            obj.BearerBarWidth = BearerBarWidths;
            obj.BearerBarType = (int)BearerBarType;
            obj.BarcodeData = BarcodeData;
            obj.IsOptimization = AdjustWidthBarcodeToPixelRaster;
            obj.IsFit = MustFit;
            obj.ReadableText = HumanReadableText;
            obj.IsTextVisible = IsTextVisible;
            obj.IsTextAbove = IsTextAbove;
            obj.SynchronizationBarsHeight = NotchHeight;
            obj.TextAlignment = (int)TextAlignment;
            obj.TextMargin = TextDistance;
            obj.QuietZonesUnit = (int)QuietZonesUnit;
            obj.QuietZoneLeftSize = QuietZoneLeftSize;
            obj.QuietZoneRightSize = QuietZoneRightSize;
            obj.QuietZoneTopSize = QuietZoneTopSize;
            obj.QuietZoneBottomSize = QuietZoneBottomSize;
            obj.InkCompensation = BarwidthReduction;

            obj.CODABLOCKF_FORMAT = (int)CODABLOCKFFormat;
            obj.CODABLOCKF_NumberOfColumns = CODABLOCKFNumberOfColumns;
            obj.CODABLOCKF_NumberOfRows = CODABLOCKFNumberOfRows;
            obj.CODABLOCKF_RowHeight = CODABLOCKFRowHeight;
            obj.CODABLOCKF_RowSeparatorHeight = CODABLOCKFRowSeparatorHeight;

            obj.Aztec_ErrCorrection = AztecErrCorrection;
            obj.Aztec_FORMAT = (int)AztecFormat;
            obj.Aztec_FormatSpecifier = AztecFormatSpecifier;
            obj.Aztec_SymbolSize = (int)AztecSymbolSize;
            obj.Aztec_IsBinaryEncoding = AztecShallEnforceBinaryEncoding;
            obj.Aztec_IsRuneMode = AztecIsInRuneMode;
            obj.Aztec_IsStructuredAppendActive = AztecIsStructuredAppendActive;
            obj.Aztec_StructuredAppendIndex = AztecStructuredAppendIndex;
            obj.Aztec_StructuredAppendTotal = AztecStructuredAppendTotal;
            obj.Aztec_StructuredAppendMsgID = AztecStructuredAppendMsgID;

            obj.DataMatrix_Format = (int)DataMatrixFormat;
            obj.DataMatrix_SIZE = (int)DataMatrixSize;
            obj.DataMatrix_IsBinaryEncoding = DataMatrixShallEnforceBinaryEncoding;
            obj.DataMatrix_IsRectangular = DataMatrixIsRectangular;
            obj.DataMatrix_StructuredAppendIndex = DataMatrixStructuredAppendIndex;
            obj.DataMatrix_StructuredAppendSUM = DataMatrixStructuredAppendSUM;
            obj.DataMatrix_StructuredAppendFileID = DataMatrixStructuredAppendFileID;

            obj.DOTCODE_FORMAT = (int)DOTCODEFormat;
            obj.DOTCODE_FormatSpecifier = DOTCODEFormatSpecifier;
            obj.DOTCODE_IsStructuredAppendActive = DOTCODEIsStructuredAppendActive;
            obj.DOTCODE_MASK = (int)DOTCODEMask;
            obj.DOTCODE_DIRECTION = (int)DOTCODEPrintDirection;
            obj.DOTCODE_IsBinaryEncoding = DOTCODEShallEnforceBinaryEncoding;
            obj.DOTCODE_AspectRatio = DOTCODESize;
            obj.DOTCODE_SIZEMODE = (int)DOTCODESizeMode;
            obj.DOTCODE_StructuredAppendIndex = DOTCODEStructuredAppendIndex;
            obj.DOTCODE_StructuredAppendTotal = DOTCODEStructuredAppendTotal;

            obj.HANXIN_ECL = (int)HanXinECL;
            obj.HANXIN_MASK = (int)HANXINMask;
            obj.HANXIN_IsBinaryEncoding = HANXINShallEnforceBinaryEncoding;
            obj.HANXIN_VERSION = (int)HANXINVersion;

            obj.MAXICODE_MODE = (int)MAXICODEMode;
            obj.MAXICODE_IsUsePreamble = MAXICODEUsePreamble;
            // Written as text so ToInt can read it back when the design is loaded.
            obj.MAXICODE_PreambleDate = MAXICODEPreambleDate.ToString();
            obj.MAXICODE_StructuredAppendIndex = MAXICODEStructuredAppendIndex;
            obj.MAXICODE_StructureAppendSUM = MAXICODEStructureAppendSUM;
            obj.MAXICODE_StructuredCMCountryCode = MAXICODEStructuredCarrierMessageCountryCode.ToString();
            obj.MAXICODE_StructuredCMServiceClass = MAXICODEStructuredCarrierMessageServiceClass.ToString();
            obj.MAXICODE_StructureCMPostalCode = MAXICODEStructureCarrierMessagePostalCode;
            obj.MAXICODE_UnderCut = MAXICODEUnderCut;

            obj.PDF_ENCODINGMODE = (int)PDFEncodingMode;
            obj.PDF_ECL = PDFECL;
            obj.PDF_NumberOfColumns = PDFNumberOfColumns;
            obj.PDF_NumberOfRows = PDFNumberOfRows;
            obj.PDF_RowHeight = PDFRowHeight;
            obj.PDF_Adressee = MaPDF417Adressee;
            obj.PDF_CheckSumCCITT16 = MaPDF417CheckSumCCITT16;
            obj.PDF_FileID = MaPDF417FileID;
            obj.PDF_FileName = MaPDF417FileName;
            obj.PDF_FileSize = MaPDF417FileSize;
            obj.PDF_IsLastSegment = MaPDF417IsLastSegment;
            obj.PDF_SegmentCount = MaPDF417SegmentCount;
            obj.PDF_SegmentIndex = MaPDF417SegmentIndex;
            obj.PDF_Sender = MaPDF417Sender;
            obj.PDF_TimeStamp = MaPDF417TimeStamp;
            obj.MPDF_ENCODINGMODE = (int)MPDF417EncodingMode;
            obj.MPDF_Version = (int)MPDF417Version;

            obj.QRCode_ECL = (int)QRCodeECL;
            obj.QRCode_FORMAT = (int)QRCodeFormat;
            obj.QRCode_FormatApplicationIndicator = QRCodeFormatApplicationIndicator;
            obj.QRCode_COMPACTION = (int)QRCodeKanjiChineseCompaction;
            obj.QRCode_MASK = (int)QRCodeMask;
            obj.QRCode_VERSION = (int)QRCodeVersion;
            obj.QRCode_StructuredAppendIndex = QRCodeStructuredAppendIndex;
            obj.QRCode_StructuredAppendSUM = QRCodeStructuredAppendSUM;
            obj.QRCode_StructuredAppendParity = QRCodeStructuredAppendParity;
            obj.MQRCode_MASK = (int)MQRCodeMask;
            obj.MQRCode_VERSION = (int)MQRCodeVersion;

            obj.CompositeComponentType = (int)CompositeComponentType;
            obj.RSS_NumberOfSegmentPerRow = RSSNumberOfSegmentPerRow;
        }

        /// <summary>
        /// A copy of every setting; strings are shared, which is safe as they do not change.
        /// </summary>
        public Barcode_cls ShallowClone()
        {
            // _BoundingRectangle is copied too, so the clone reports the original's last drawing
            // until it draws itself.
            return (Barcode_cls)this.MemberwiseClone();
        }

        private static int ToInt(string text)
        {
            int value;
            // Null, empty or non-numeric text gives 0.
            return int.TryParse(text, out value) ? value : 0;
        }

        #region Drawing
        /// <summary>
        /// Draws the code fitted into a width x height bitmap (with a fixed ModuleWidth, at that
        /// width from the left edge). Throws when the symbology has no encoder, when the data
        /// does not suit it, or when the code does not fit and MustFit is set.
        /// </summary>
        public Bitmap DrawBitmap(int width, int height)
        {
            // Rejected here with a readable message before a bitmap of that size is made.
            if (width <= 0 || height <= 0)
                throw new ArgumentException("The barcode rectangle is empty (" + width + " x " + height + ").");
            // Encode runs before the rectangle is stored, so a throw keeps the previous
            // BoundingRectangle.
            Bitmap bitmap = Render(Encode(), width, height);
            _BoundingRectangle = new Rectangle(0, 0, width, height);
            return bitmap;
        }

        /// <summary>
        /// Draws the code at its own size: ModuleWidth when set, otherwise 2 pixels a module
        /// (4 for matrix codes), with linear bars 60 pixels high, plus quiet zones and text.
        /// Data the symbology refuses gives the size of its message (Arial 10, as the shapes paint
        /// it in place of the code), so the element is still placed and shows why.
        /// </summary>
        public Bitmap DrawBitmapDefault()
        {
            Symbol symbol;
            // Every encode failure becomes the message bitmap, the NotSupportedException for an
            // unsupported symbology included; failures inside Render are not caught here.
            try { symbol = Encode(); }
            catch (Exception ex)
            {
                Size size;
                // A 1 x 1 bitmap supplies a Graphics to measure with before the message bitmap's
                // size is known.
                using (Bitmap one = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(one))
                using (Font font = new Font("Arial", 10))
                    size = Size.Ceiling(g.MeasureString(ex.Message, font));
                Bitmap message = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(message))
                using (Font font = new Font("Arial", 10))
                {
                    g.Clear(Color.White);
                    g.DrawString(ex.Message, font, Brushes.Red, 0, 0);
                }
                _BoundingRectangle = new Rectangle(Point.Empty, size);
                return message;
            }
            // Matrix codes get 4 pixels a module; linear codes and PDF417 (RowHeight above 1) get
            // 2. Example: the 95 modules of an EAN-13 at 2 pixels give 190 pixels plus quiet
            // zones.
            double module = ModuleWidth > 0 ? ModulePixels() : (symbol.IsLinear || symbol.RowHeight > 1 ? 2 : 4);
            double left = QuietPixels(QuietZoneLeftSize, module), right = QuietPixels(QuietZoneRightSize, module);
            double top = QuietPixels(QuietZoneTopSize, module), bottom = QuietPixels(QuietZoneBottomSize, module);
            double width = left + right + symbol.Modules.Width * module;
            double height = top + bottom;
            if (symbol.IsLinear)
            {
                // TextBlockHeight(null) makes and disposes its own font; the bars take 60 pixels
                // of the height.
                height += 60 + TextBlockHeight(null);
                int bearer = BearerPixels(module);
                // The rectangle adds a bearer bar at the top and bottom, and on both sides in
                // width.
                if (BearerBarType == TBarcodeBearerBarType.Top_And_Bottom || BearerBarType == TBarcodeBearerBarType.Rectangle_1requires_quite_zone2) height += 2 * bearer;
                else if (BearerBarType == TBarcodeBearerBarType.Top || BearerBarType == TBarcodeBearerBarType.Bottom) height += bearer;
                if (BearerBarType == TBarcodeBearerBarType.Rectangle_1requires_quite_zone2) width += 2 * bearer;
            }
            else
            {
                // Example: a PDF417 of 10 rows with RowHeight 4 and a 2-pixel module is 80 pixels
                // high.
                height += symbol.Modules.Height * symbol.RowHeight * module;
            }
            // Rounding up means that, with no fixed ModuleWidth, the module Render fits is not
            // below the one chosen here.
            Bitmap bitmap = Render(symbol, (int)Math.Ceiling(width), (int)Math.Ceiling(height));
            _BoundingRectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }

        /// <summary>
        /// The encoded symbol: one row of modules for a linear code, the module grid otherwise.
        /// RowHeight is the height of a grid row in module widths (PDF417 rows are taller).
        /// </summary>
        private class Symbol
        {
            /// <summary>
            /// True is a dark module, indexed [x, y].
            /// </summary>
            public BitMatrix Modules;
            public bool IsLinear;
            public double RowHeight = 1;
        }

        private string SymbologyName()
        {
            // Used in messages, with underscores shown as spaces.
            return EnumListing.GetName(TypeOfCode).Replace('_', ' ').Trim();
        }

        private Symbol Encode()
        {
            string data = BarcodeData;
            // Null or empty data fails before any encoder runs, for every symbology.
            if (string.IsNullOrEmpty(data))
                throw new ArgumentException(SymbologyName() + ": there is no data to encode.");
            if (TranslateEscapeSequences)
                data = Translate(data);

            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            // ZXing adds no margin; quiet zones come only from the QuietZone settings when Render
            // draws.
            hints[EncodeHintType.MARGIN] = 0;
            BarcodeFormat format;
            bool gs1 = false;
            switch (TypeOfCode)
            {
                case TBarcodeType.QRCode:
                case TBarcodeType.QRCode_2005:
                    format = BarcodeFormat.QR_CODE;
                    // Any level other than these three gives L.
                    hints[EncodeHintType.ERROR_CORRECTION] = QRCodeECL == QRCODEErrorCorrectionLevel.HIGH ? ErrorCorrectionLevel.H
                        : QRCodeECL == QRCODEErrorCorrectionLevel.QUARTIL ? ErrorCorrectionLevel.Q
                        : QRCodeECL == QRCODEErrorCorrectionLevel.MEDIUM ? ErrorCorrectionLevel.M : ErrorCorrectionLevel.L;
                    // The enum's value is passed as the version number; Default leaves the encoder
                    // to pick the version.
                    if (QRCodeVersion != QRCODEVersion.Default) hints[EncodeHintType.QR_VERSION] = (int)QRCodeVersion;
                    if (QRCodeMask != QRCODEMask.Default) hints[EncodeHintType.QR_MASK_PATTERN] = (int)QRCodeMask;
                    gs1 = QRCodeFormat == QRCODEFormat.GS1_UCC_EAN;
                    break;
                case TBarcodeType.DataMatrix:
                case TBarcodeType._DataMatrix_Rectangular:
                case TBarcodeType._DataMatrix_Rectangular_Extended:
                    format = BarcodeFormat.DATA_MATRIX;
                    // The two rectangular types force a rectangle whatever DataMatrixIsRectangular
                    // says.
                    SetDataMatrixSize(hints, TypeOfCode != TBarcodeType.DataMatrix || DataMatrixIsRectangular);
                    if (DataMatrixShallEnforceBinaryEncoding) hints[EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION] = Encodation.BASE256;
                    gs1 = DataMatrixFormat == TBarcodeDataMatrixFormat.GS1LUCCLEAN;
                    break;
                case TBarcodeType.PDF417:
                case TBarcodeType.PDF417_Truncated:
                    format = BarcodeFormat.PDF_417;
                    hints[EncodeHintType.PDF417_COMPACT] = TypeOfCode == TBarcodeType.PDF417_Truncated;
                    // A level above 8 is sent as 8; a negative one leaves the choice to the
                    // encoder.
                    if (PDFECL >= 0) hints[EncodeHintType.ERROR_CORRECTION] = Math.Min(PDFECL, 8);
                    // A count fixed on one side leaves the other side free: columns 1-30, rows
                    // 3-90. Example: 5 columns and no rows give Dimensions(5, 5, 3, 90).
                    if (PDFNumberOfColumns > 0 || PDFNumberOfRows > 0)
                        hints[EncodeHintType.PDF417_DIMENSIONS] = new Dimensions(PDFNumberOfColumns > 0 ? PDFNumberOfColumns : 1, PDFNumberOfColumns > 0 ? PDFNumberOfColumns : 30,
                            PDFNumberOfRows > 0 ? PDFNumberOfRows : 3, PDFNumberOfRows > 0 ? PDFNumberOfRows : 90);
                    if (PDFEncodingMode == PDF417EncodingMode.Binary_Compaction) hints[EncodeHintType.PDF417_COMPACTION] = Compaction.BYTE;
                    break;
                case TBarcodeType.Aztec:
                    format = BarcodeFormat.AZTEC;
                    // 0 or less leaves the error correction to the encoder.
                    if (AztecErrCorrection > 0) hints[EncodeHintType.ERROR_CORRECTION] = AztecErrCorrection;
                    // Example: size 3 gives -3 (compact, 3 layers), size 10 gives 9 layers and
                    // size 35 gives 2. Sizes outside 1-36 leave the layer count to the encoder.
                    int size = (int)AztecSymbolSize;
                    // 1-4 are the compact sizes 15-27, 5-33 the full-range sizes 31-151, and the
                    // Reader sizes 34-36 the full-range 19, 23 and 27.
                    if (size >= 1 && size <= 4) hints[EncodeHintType.AZTEC_LAYERS] = -size;
                    else if (size >= 5 && size <= 33) hints[EncodeHintType.AZTEC_LAYERS] = size - 1;
                    else if (size >= 34 && size <= 36) hints[EncodeHintType.AZTEC_LAYERS] = size - 33;
                    break;
                case TBarcodeType.CODE_128:
                case TBarcodeType._Code128auto:
                case TBarcodeType.CODE_128_Subset_A:
                case TBarcodeType.CODE_128_Subset_B:
                case TBarcodeType.CODE_128_Subset_C:
                    format = BarcodeFormat.CODE_128;
                    // The auto type and plain CODE_128 leave the code set to the encoder.
                    if (TypeOfCode == TBarcodeType.CODE_128_Subset_A) hints[EncodeHintType.FORCE_CODE_SET] = "A";
                    if (TypeOfCode == TBarcodeType.CODE_128_Subset_B) hints[EncodeHintType.FORCE_CODE_SET] = "B";
                    if (TypeOfCode == TBarcodeType.CODE_128_Subset_C) hints[EncodeHintType.FORCE_CODE_SET] = "C";
                    break;
                case TBarcodeType.GS1_128:
                case TBarcodeType.EAN_UCC_128:
                case TBarcodeType.UCC_128:
                case TBarcodeType.btEAN128A:
                case TBarcodeType.btEAN128B:
                case TBarcodeType.btEAN128C:
                    format = BarcodeFormat.CODE_128;
                    gs1 = true;
                    if (TypeOfCode == TBarcodeType.btEAN128A) hints[EncodeHintType.FORCE_CODE_SET] = "A";
                    if (TypeOfCode == TBarcodeType.btEAN128B) hints[EncodeHintType.FORCE_CODE_SET] = "B";
                    if (TypeOfCode == TBarcodeType.btEAN128C) hints[EncodeHintType.FORCE_CODE_SET] = "C";
                    break;
                case TBarcodeType.SSCC_18:
                case TBarcodeType.NVE18:
                case TBarcodeType.EAN_14_GTIN14:
                    // GS1-128 with the application identifier 00 (18 digits) or 01 (14 digits);
                    // the check digit is added when left out.
                    format = BarcodeFormat.CODE_128;
                    gs1 = true;
                    bool sscc = TypeOfCode != TBarcodeType.EAN_14_GTIN14;
                    // The data holds only the digits after the identifier; brackets and spaces are
                    // dropped. Data that repeats the "00" or "01" is two digits too long and is
                    // refused.
                    data = (sscc ? "00" : "01") + WithCheckDigit(data.Replace("(", "").Replace(")", "").Replace(" ", ""), sscc ? 18 : 14);
                    break;
                case TBarcodeType.CODE_39:
                case TBarcodeType.Logmars:
                    format = BarcodeFormat.CODE_39;
                    // Logmars takes the same character set as Code 39.
                    RequireCharacters(data, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%", "0-9, A-Z, space and - . $ / + %");
                    break;
                case TBarcodeType.CODE_39_Full_ASCII:
                    format = BarcodeFormat.CODE_39;
                    RequireAscii(data);
                    break;
                case TBarcodeType.CODE_93:
                    format = BarcodeFormat.CODE_93;
                    RequireCharacters(data, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%", "0-9, A-Z, space and - . $ / + %");
                    break;
                case TBarcodeType.CODE_93_Full_ASCII:
                    format = BarcodeFormat.CODE_93;
                    RequireAscii(data);
                    break;
                case TBarcodeType.EAN_8:
                    format = BarcodeFormat.EAN_8;
                    break;
                case TBarcodeType.EAN_13:
                case TBarcodeType.ISBN_13:
                    format = BarcodeFormat.EAN_13;
                    // The hyphens and spaces of an ISBN are dropped before encoding.
                    data = data.Replace("-", "").Replace(" ", "");
                    break;
                case TBarcodeType.UPC_A:
                case TBarcodeType.UPC_12:
                case TBarcodeType._UPCA_CHK:
                    format = BarcodeFormat.UPC_A;
                    break;
                case TBarcodeType.UPC_E:
                case TBarcodeType._UPCE_CHK:
                    format = BarcodeFormat.UPC_E;
                    break;
                case TBarcodeType.CODE_2_OF_5_Interleaved:
                    format = BarcodeFormat.ITF;
                    break;
                case TBarcodeType.ITF14:
                    format = BarcodeFormat.ITF;
                    // Spaces are dropped; 13 digits get the check digit added, and 14 must already
                    // end in the right one.
                    data = WithCheckDigit(data.Replace(" ", ""), 14);
                    break;
                case TBarcodeType.CODABAR_2_Widths:
                    format = BarcodeFormat.CODABAR;
                    break;
                case TBarcodeType.MSI:
                    format = BarcodeFormat.MSI;
                    break;
                case TBarcodeType.Plessey:
                    format = BarcodeFormat.PLESSEY;
                    break;
                default:
                    // DrawBitmapDefault paints this message in place of the code.
                    throw new NotSupportedException(SymbologyName() + ": this symbology cannot be drawn here (no encoder for it).");
            }
            if (gs1)
            {
                // The data comes with the application identifiers in brackets or bare; the
                // encoder adds the leading FNC1.
                data = data.Replace("(", "").Replace(")", "");
                // Brackets around application identifiers are dropped here for every GS1 type,
                // including SSCC and GTIN whose data is already bare.
                hints[EncodeHintType.GS1_FORMAT] = true;
            }
            // Only these three get a character set, and only when a character is above 127; ASCII
            // data keeps the encoder's default.
            if ((format == BarcodeFormat.QR_CODE || format == BarcodeFormat.PDF_417 || format == BarcodeFormat.AZTEC) && !IsAscii(data))
                hints[EncodeHintType.CHARACTER_SET] = "UTF-8";

            Symbol symbol = new Symbol();
            try
            {
                // A size of 0 asks for the bare module grid; PDF417 is asked for width 1, and
                // PDF417Rows may encode again with height 1.
                symbol.Modules = new MultiFormatWriter().encode(data, format, format == BarcodeFormat.PDF_417 ? 1 : 0, 0, hints);
            }
            catch (Exception ex)
            {
                // Encoder errors are wrapped with the symbology name, and the original stays as
                // InnerException.
                throw new ArgumentException(SymbologyName() + ": " + ex.Message, ex);
            }
            // PDF417 never counts as linear, even with a single row.
            symbol.IsLinear = symbol.Modules.Height == 1 && format != BarcodeFormat.PDF_417;
            if (format == BarcodeFormat.PDF_417)
                symbol = PDF417Rows(symbol.Modules, data, hints);
            return symbol;
        }

        /// <summary>
        /// The PDF417 encoder draws each row four modules high and turns a symbol that is
        /// taller than wide on its side. This takes one line a row, upright, and gives the rows
        /// PDFRowHeight (else 4) module widths.
        /// </summary>
        private Symbol PDF417Rows(BitMatrix matrix, string data, Dictionary<EncodeHintType, object> hints)
        {
            // A symbol turned on its side does not begin with the start pattern in its top line,
            // so it is encoded again with the other size request.
            if (!StartsWithPDF417StartPattern(matrix))
                matrix = new MultiFormatWriter().encode(data, BarcodeFormat.PDF_417, 0, 1, hints);
            const int aspect = 4;
            // Only every fourth line is read, and integer division drops a remainder. Example: 40
            // lines give 10 rows.
            BitMatrix rows = new BitMatrix(matrix.Width, matrix.Height / aspect);
            for (int y = 0; y < rows.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, y * aspect]) rows[x, y] = true;
            return new Symbol { Modules = rows, IsLinear = false, RowHeight = PDFRowHeight > 0 ? PDFRowHeight : aspect };
        }

        private static bool StartsWithPDF417StartPattern(BitMatrix matrix)
        {
            // The 17-module PDF417 start pattern, compared with the first 17 modules of the top
            // line.
            const string start = "11111111010101000";
            if (matrix.Width < start.Length) return false;
            for (int x = 0; x < start.Length; x++)
                if (matrix[x, 0] != (start[x] == '1')) return false;
            return true;
        }

        private void SetDataMatrixSize(Dictionary<EncodeHintType, object> hints, bool rectangular)
        {
            if (DataMatrixSize == TBarcodeDataMatrixSize.AutoSize)
            {
                // With AutoSize only the shape is forced; the encoder picks the smallest size that
                // holds the data.
                hints[EncodeHintType.DATA_MATRIX_SHAPE] = rectangular ? SymbolShapeHint.FORCE_RECTANGLE : SymbolShapeHint.FORCE_SQUARE;
                return;
            }
            // The member names hold the two sides, e.g. _12_x_26; the longer is the width.
            string[] sides = DataMatrixSize.ToString().Trim('_').Split(new string[] { "_x_" }, StringSplitOptions.None);
            // A member name not of this form throws FormatException here; DrawBitmapDefault
            // catches it, DrawBitmap does not.
            int a = int.Parse(sides[0]), b = int.Parse(sides[1]);
            Dimension dimension = new Dimension(Math.Max(a, b), Math.Min(a, b));
            // Min and max are the same, so only that one size is allowed. Example: _12_x_26 gives
            // 26 by 12 and a forced rectangle; _16_x_16 forces a square.
            hints[EncodeHintType.DATA_MATRIX_SHAPE] = a == b ? SymbolShapeHint.FORCE_SQUARE : SymbolShapeHint.FORCE_RECTANGLE;
            hints[EncodeHintType.MIN_SIZE] = dimension;
            hints[EncodeHintType.MAX_SIZE] = dimension;
        }

        private string WithCheckDigit(string digits, int length)
        {
            foreach (char c in digits)
                if (c < '0' || c > '9')
                    throw new ArgumentException(SymbologyName() + ": only the digits 0-9 are allowed.");
            // length - 1 digits get the check digit added; length digits must already end in the
            // right one.
            if (digits.Length != length - 1 && digits.Length != length)
                throw new ArgumentException(SymbologyName() + ": " + (length - 1) + " or " + length + " digits are needed, not " + digits.Length + ".");
            // GS1 modulo 10: weights 3 and 1 from the right, starting with 3.
            int sum = 0;
            // Example for length 14: "1234567890123" gives a sum of 109 and check digit 1, so
            // "12345678901231".
            for (int i = 0; i < length - 1; i++)
                sum += (digits[length - 2 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            // The outer % 10 turns a sum ending in 0 into check digit 0, not 10.
            char check = (char)('0' + (10 - sum % 10) % 10);
            if (digits.Length == length && digits[length - 1] != check)
                throw new ArgumentException(SymbologyName() + ": the check digit should be " + check + ".");
            return digits.Substring(0, length - 1) + check;
        }

        private void RequireCharacters(string data, string allowed, string description)
        {
            foreach (char c in data)
                if (allowed.IndexOf(c) < 0)
                    throw new ArgumentException(SymbologyName() + ": '" + c + "' cannot be encoded; allowed are " + description + ".");
        }

        private void RequireAscii(string data)
        {
            if (!IsAscii(data))
                throw new ArgumentException(SymbologyName() + ": only ASCII characters can be encoded.");
        }

        private static bool IsAscii(string data)
        {
            foreach (char c in data)
                if (c > 127) return false;
            return true;
        }

        private string Translate(string data)
        {
            // Only these four types get Code 128's FNC1 character; every other type, the subset
            // types included, gets the GS character (29) for \F.
            bool code128 = TypeOfCode == TBarcodeType.CODE_128 || TypeOfCode == TBarcodeType.GS1_128 || TypeOfCode == TBarcodeType.EAN_UCC_128 || TypeOfCode == TBarcodeType.UCC_128;
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                char c = data[i];
                // A backslash at the very end is kept as it is.
                if (c != '\\' || i + 1 >= data.Length)
                {
                    result.Append(c);
                    continue;
                }
                char next = data[++i];
                // Escapes not listed here keep the backslash and the letter as typed.
                if (next == 'F') result.Append(code128 ? '\u00f1' : (char)29);
                else if (next == 'n') result.Append('\n');
                else if (next == 'r') result.Append('\r');
                else if (next == 't') result.Append('\t');
                else if (next == '\\') result.Append('\\');
                else if (next == 'x' && i + 2 < data.Length && Uri.IsHexDigit(data[i + 1]) && Uri.IsHexDigit(data[i + 2]))
                {
                    // Exactly two hex digits are read: "\x41" gives 'A', and "\x4" is kept as
                    // typed.
                    result.Append((char)Convert.ToInt32(data.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else result.Append('\\').Append(next);
            }
            return result.ToString();
        }

        private double ModulePixels()
        {
            // Example: 330 (0.33 mm) at 96 dpi is 1.247 pixels; at 600 dpi it is 7.8.
            double pixels = ModuleWidth / 1000.0 / 25.4 * Resolution;
            // Rounding to the pixel raster never goes below 1 pixel.
            return AdjustWidthBarcodeToPixelRaster ? Math.Max(1, Math.Round(pixels)) : pixels;
        }

        private double QuietPixels(double size, double module)
        {
            // A size of 0 or less is no zone, whatever the unit.
            if (size <= 0) return 0;
            switch (QuietZonesUnit)
            {
                case TBarcodeQuietZoneUnit.Pixel: return size;
                case TBarcodeQuietZoneUnit.Millimeter: return size / 25.4 * Resolution;
                case TBarcodeQuietZoneUnit.Inch: return size * Resolution;
                // Mils are thousandths of an inch.
                case TBarcodeQuietZoneUnit.Mils: return size / 1000 * Resolution;
                // Render calls this with module 0 while fitting, so it counts module-unit zones
                // separately there.
                case TBarcodeQuietZoneUnit.quModuleWidth: return size * module;
                case TBarcodeQuietZoneUnit.quPoint: return size / 72 * Resolution;
                // No_quite_zone, and any other unit, draw no quiet zone whatever the sizes say.
                default: return 0;
            }
        }

        private int BearerPixels(double module)
        {
            if (BearerBarType == TBarcodeBearerBarType.NONE) return 0;
            // At least 1 pixel. Example: 0.5 mm at 96 dpi is 1.89, so 2 pixels; unset, the bar is
            // two modules wide.
            return (int)Math.Max(1, Math.Round(BearerBarWidths > 0 ? BearerBarWidths / 25.4 * Resolution : 2 * module));
        }

        /// <summary>
        /// Example: FontHeight 8 gives a font 10.67 pixels high; scaling FontHeight with Resolution
        /// keeps printed text the size it has on screen.
        /// </summary>
        private Font TextFont()
        {
            // FontHeight is in points at the 96 dpi base.
            return new Font(string.IsNullOrEmpty(FontName) ? "Arial" : FontName, (FontHeight > 0 ? FontHeight : 8) * 96f / 72f, GraphicsUnit.Pixel);
        }

        private string ReadableText()
        {
            // Only null falls back to BarcodeData; an empty HumanReadableText shows no text.
            string text = HumanReadableText != null ? HumanReadableText : BarcodeData;
            // Line breaks become spaces because the text is drawn as one unwrapped line.
            return text == null ? "" : text.Replace("\r", " ").Replace("\n", " ");
        }

        /// <summary>
        /// Height taken by the human-readable line and its distance from the bars; 0 when the
        /// text is hidden.
        /// </summary>
        private int TextBlockHeight(Font font)
        {
            if (!IsTextVisible) return 0;
            Font f = font ?? TextFont();
            // The font is in pixels, so the line spacing at 96 dpi is its pixel height.
            int height = (int)Math.Ceiling(f.GetHeight(96));
            // Only a font made here is disposed; a font passed in belongs to the caller.
            if (font == null) f.Dispose();
            // TextDistance is in mm, otherwise a 2-pixel gap. Example: 1 mm at 96 dpi is 3.78, so
            // 4 pixels.
            return height + (TextDistance > 0 ? (int)Math.Round(TextDistance / 25.4 * Resolution) : 2);
        }

        private Bitmap Render(Symbol symbol, int width, int height)
        {
            BitMatrix m = symbol.Modules;
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = TextFont())
            {
                g.Clear(Color.White);
                bool linear = symbol.IsLinear;
                // Matrix codes never get human-readable text.
                int textBlock = linear ? TextBlockHeight(font) : 0;

                // Module width: fixed, or what fits; quiet zones in module widths are part of
                // the fitted width.
                double module;
                bool moduleUnits = QuietZonesUnit == TBarcodeQuietZoneUnit.quModuleWidth;
                if (ModuleWidth > 0)
                    module = ModulePixels();
                else
                {
                    // Example: 95 modules with 10-module quiet zones on both sides in a 230-pixel
                    // width give 230 / 115 = 2 pixels a module.
                    double modulesAcross = m.Width + (moduleUnits ? Math.Max(0, QuietZoneLeftSize) + Math.Max(0, QuietZoneRightSize) : 0);
                    // Quiet zones in pixels, mm, inches, mils or points do not depend on the
                    // module, so 0 is passed.
                    double fixedAcross = moduleUnits ? 0 : QuietPixels(QuietZoneLeftSize, 0) + QuietPixels(QuietZoneRightSize, 0);
                    module = (width - fixedAcross) / modulesAcross;
                    if (linear && BearerBarType == TBarcodeBearerBarType.Rectangle_1requires_quite_zone2)
                        module = (width - fixedAcross - 2 * BearerPixels(module)) / modulesAcross;
                    if (!linear)
                    {
                        double modulesDown = m.Height * symbol.RowHeight + (moduleUnits ? Math.Max(0, QuietZoneTopSize) + Math.Max(0, QuietZoneBottomSize) : 0);
                        double fixedDown = moduleUnits ? 0 : QuietPixels(QuietZoneTopSize, 0) + QuietPixels(QuietZoneBottomSize, 0);
                        // The smaller of the two fits both ways; PDF417 rows count RowHeight
                        // modules each.
                        module = Math.Min(module, (height - fixedDown) / modulesDown);
                    }
                    // Flooring can leave 0, which is rejected just below.
                    if (AdjustWidthBarcodeToPixelRaster) module = Math.Floor(module);
                }
                // 0 or less (or NaN) means the quiet zones and the frame leave no room for the
                // code.
                if (module <= 0 || double.IsNaN(module))
                    throw new ArgumentException(SymbologyName() + ": the rectangle is too small for the barcode.");

                double left = QuietPixels(QuietZoneLeftSize, module), right = QuietPixels(QuietZoneRightSize, module);
                double top = QuietPixels(QuietZoneTopSize, module), bottom = QuietPixels(QuietZoneBottomSize, module);
                int bearer = linear ? BearerPixels(module) : 0;
                bool rectangle = linear && BearerBarType == TBarcodeBearerBarType.Rectangle_1requires_quite_zone2;
                bool bearerTop = rectangle || BearerBarType == TBarcodeBearerBarType.Top_And_Bottom || BearerBarType == TBarcodeBearerBarType.Top;
                bool bearerBottom = rectangle || BearerBarType == TBarcodeBearerBarType.Top_And_Bottom || BearerBarType == TBarcodeBearerBarType.Bottom;

                double x0 = left + (rectangle ? bearer : 0);
                double symbolWidth = m.Width * module;
                double barsTop, barsHeight;
                if (linear)
                {
                    // Linear bars have no height of their own: they fill whatever the quiet zones,
                    // text and bearer bars leave.
                    barsTop = top + (IsTextAbove ? textBlock : 0) + (bearerTop && linear ? bearer : 0);
                    barsHeight = height - bottom - (IsTextAbove ? 0 : textBlock) - (bearerBottom && linear ? bearer : 0) - barsTop;
                    // Less than 1 pixel left for the bars is refused, whether or not MustFit is
                    // set.
                    if (barsHeight < 1)
                        throw new ArgumentException(SymbologyName() + ": the rectangle is too low for the bars and the text.");
                }
                else
                {
                    barsTop = top;
                    barsHeight = m.Height * symbol.RowHeight * module;
                }
                double needWidth = x0 + symbolWidth + right + (rectangle ? bearer : 0);
                // Linear bars fill the height by construction, so only their width is checked.
                double needHeight = linear ? 0 : barsTop + barsHeight + bottom;
                // Half a pixel of overflow is allowed for rounding.
                if (MustFit && (needWidth > width + 0.5 || needHeight > height + 0.5))
                    throw new ArgumentException(SymbologyName() + ": the barcode does not fit into its rectangle.");

                // Only 0 to 100 % is used; other values take nothing off. Example: 20 % of a
                // 3-pixel module takes 0.6 pixels off every bar.
                double reduction = BarwidthReduction > 0 && BarwidthReduction < 100 ? BarwidthReduction / 100 * module : 0;
                double rowHeight = linear ? barsHeight : symbol.RowHeight * module;
                for (int y = 0; y < m.Height; y++)
                {
                    // Both edges are rounded from the same running positions, so neighbouring rows
                    // meet without gaps or overlaps.
                    int yTop = (int)Math.Round(barsTop + y * rowHeight);
                    int yBottom = (int)Math.Round(barsTop + (y + 1) * rowHeight);
                    int x = 0;
                    while (x < m.Width)
                    {
                        // A run of dark modules is drawn as one bar, so the reduction is taken
                        // once per bar, not once per module.
                        if (!m[x, y]) { x++; continue; }
                        int run = x;
                        while (run < m.Width && m[run, y]) run++;
                        int xLeft = (int)Math.Round(x0 + x * module);
                        // The reduction comes off the right edge only; bars narrower than that are
                        // skipped.
                        int xRight = (int)Math.Round(x0 + run * module - reduction);
                        if (xRight > xLeft && yBottom > yTop)
                            g.FillRectangle(Brushes.Black, xLeft, yTop, xRight - xLeft, yBottom - yTop);
                        x = run;
                    }
                }

                if (linear && bearer > 0)
                {
                    // The rectangle encloses the quiet zones; the other bearer bars span the bars.
                    int frameLeft = rectangle ? (int)Math.Round(x0 - left - bearer) : (int)Math.Round(x0);
                    int frameRight = rectangle ? (int)Math.Round(needWidth) : (int)Math.Round(x0 + symbolWidth);
                    // The bearer bars sit just outside the bars, whose height already leaves room
                    // for them.
                    int barTop = (int)Math.Round(barsTop) - bearer;
                    int barBottom = (int)Math.Round(barsTop + barsHeight);
                    if (bearerTop) g.FillRectangle(Brushes.Black, frameLeft, barTop, frameRight - frameLeft, bearer);
                    if (bearerBottom) g.FillRectangle(Brushes.Black, frameLeft, barBottom, frameRight - frameLeft, bearer);
                    if (rectangle)
                    {
                        // The side bars run from the top bar to the bottom bar, both included.
                        g.FillRectangle(Brushes.Black, frameLeft, barTop, bearer, barBottom + bearer - barTop);
                        g.FillRectangle(Brushes.Black, frameRight - bearer, barTop, bearer, barBottom + bearer - barTop);
                    }
                }

                if (linear && IsTextVisible)
                {
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = TextAlignment == TBarcodeTextAlignment.LEFT ? StringAlignment.Near
                            : TextAlignment == TBarcodeTextAlignment.RIGHT ? StringAlignment.Far : StringAlignment.Center;
                        format.FormatFlags = StringFormatFlags.NoWrap;
                        float textHeight = font.GetHeight(96);
                        // Below, the text sits at the bottom of its block, after the bottom bearer
                        // bar and the TextDistance gap.
                        float textTop = IsTextAbove
                            ? (float)top
                            : (float)(barsTop + barsHeight + (bearerBottom ? bearer : 0) + textBlock - textHeight);
                        // The text box spans the symbol only, so the alignment is relative to the
                        // bars, not the quiet zones.
                        RectangleF area = new RectangleF((float)x0, textTop, (float)symbolWidth, textHeight);
                        g.DrawString(ReadableText(), font, Brushes.Black, area, format);
                    }
                }
            }
            return bitmap;
        }
        #endregion
    }
}
