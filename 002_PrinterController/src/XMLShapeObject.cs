/*
 * Holds every setting of one shape as a flat set of private fields, each behind a get/set
 * property: placement and size, line and brush styling, file rows, text and serial data, barcode
 * options, and nozzle and run settings. No property checks, converts or links values. Each setter
 * stores what it is given and each getter returns it, except FieldList, whose setter copies the
 * incoming list. The constructor only creates a TBarcodeObject, so that member starts non-null
 * while the other reference members start null. The class is marked [Serializable], so runtime
 * serialization copies its private fields directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using ShapesEditorDll.Shapes;

namespace Printer.Controller {
    /// <summary>
    /// With this attribute, runtime serialization writes the private fields rather than the
    /// properties, so renaming or retyping a field changes that stored form. Every field type,
    /// including BRASANEXBarcodeObject, ImageField and FieldStruct, must be serializable as well.
    /// </summary>
    [Serializable]
    public class XMLShapeObject
    {
        /// <summary>
        /// Each field below backs one public property of the same name; value-type fields start at
        /// 0, false or '\0', and reference fields start at null unless they have an initializer.
        /// </summary>
        private string _TypeShape;
        private float _Angle;
        private int _LocationX;
        private int _LocationY;
        private int _MinimumWidth;
        private int _MinimumHeight;
        private int _BoundWidth;
        private int _BoundHeight;
        private bool _Lock;
        private bool _IsBarcode = false;
        private bool _IsSameSize;
        private int _LineType;
        private string _DashCap;
        private string _DashStyle;
        private string _LineCapStart;
        private string _LineCapEnd;
        private float _LineBold;
        /// <summary>
        /// _PenStyle, _SerialNumber, _ShiftCode and _Time are arrays passed in and out by
        /// reference, so editing an array obtained from a getter changes this object's data.
        /// </summary>
        private float[] _PenStyle;
        private char _BrushType;
        private string _HatchStyle;
        private string _FilePath;
        private int _startRow;
        private int _endRow;
        private bool _loop;
        private ImageField _ImageVariable;
        private int _Threshold;
        private string _TextData;
        private string _FontFamilyName;
        private int _FontSize;
        private string _FontStyle;
        private int _Repeat;
        private string _VertAlignment;
        private string _HoriAlignment;
        private string[] _SerialNumber;
        private bool _NumberTypeSerial = false;
        private bool _AddZero;
        private bool _LeadingAdd;
        private int _SpaceMinimumLength;
        private string _Suffix;
        private string _Prefix;
        private int _Start;
        private int _End;
        private int _Step;
        private string[] _ShiftCode;
        private DateTime[] _Time;

        private char _BarcodeName;
        private string _BarcodeType;
        private bool _GS1;
        private string _StartChar;
        private string _StopChar;
        private string _SupData;
        private string _UOM;
        private string _FontNameBarcode;
        private string _DataMode;
        private string _ECL;
        private string _FormatMode;
        private float _ShortTallBar;
        private float _BarRatio;
        private float _HorBearBar;
        private float _VerBearBar;
        private float _MarginLeft;
        private float _MarginRight;
        private float _MarginTop;
        private float _MarginBottom;
        private int _Resolution;
        private float _MarginText;
        private float _BarWidth;
        private float _BarHeight;
        private bool _DisplayCheckSum;
        private bool _CalculateCheckSum;
        private bool _DisplayAsterisk;
        private bool _DisplayBarcodeData;
        private bool _PDFTruncate;
        private int _FontSizeBarcode;
        private string _QRVersion;
        private int _PDFRowCount;
        private int _PDFColumnCount;
        private List<FieldStruct> _FieldList;

        /// <summary>
        /// Filled by the constructor, but the public setter can still replace it with null.
        /// </summary>
        private BRASANEXBarcodeObject _TBarcodeObject;
        //Variable Barcode 
        private bool _IsInvalidBarcode;
        private string _Mask;
        /// <summary>
        /// Has no access modifier, so it is private by default like the fields around it.
        /// </summary>
        bool _ReplaceQuotesNull;

        /// <summary>
        /// nozzle
        /// </summary>
        private short _Resolution_DPI;
        private short _Density;
        private short _Unit;
        private short _Direction;
        private bool _Rotate;
        /// <summary>
        /// Encoder and NoEncoder are stored separately, and nothing here keeps them opposite, so
        /// both can be true or both false at once. The same holds for Real/Fast/Slow,
        /// Continue/Sensor, Immediate/Level, External/Internal, Chanel_Odd/Chanel_Even and
        /// AutoYes/AutoNo.
        /// </summary>
        private bool _Encoder;
        private bool _NoEncoder;
        private short _Speed;
        /// <summary>
        /// Text, unlike _Speed, which is a short; this class never parses it or compares the two.
        /// </summary>
        private string _MaxSpeed;
        private bool _Real;
        private bool _Fast;
        private bool _Slow;
        private bool _Autojet;
        private bool _Autojet_YesNo;
        private int _TimeAutojet;
        private bool _Continue;
        private bool _Sensor;
        /// <summary>
        /// These fixed-length values, and the distance and delay values below, are strings; any
        /// conversion to numbers is left to the code that reads them.
        /// </summary>
        private string _Continue_FixLength;
        private string _Sensor_FixLength;
        private short _RP_SensorTime;
        private bool _Immediate;
        private bool _Level;
        private bool _External;
        private bool _Internal;
        private string _DistanceToPrintHead;
        private string _DelayBefore;
        private string _DelayAfter;
        private bool _Chanel_Odd;
        private bool _Chanel_Even;
        private bool _AutoYes;
        private bool _AutoNo;
        private int _Time_SwitchNozzle;
        private int _TotalPage;
        public bool IsInvalidBarcode {
            get { return _IsInvalidBarcode; }
            set { _IsInvalidBarcode = value;}
        }
        public string Mask {
            get { return _Mask; }
            set { _Mask = value; }
        }
        public BRASANEXBarcodeObject TBarcodeObject
        {
            get { return _TBarcodeObject; }
            set { _TBarcodeObject = value; }
        }
        private bool _IsScaleImage = false;
        /// <summary>
        /// Starts as an empty string rather than null, so a fresh object can be read without a null
        /// check, although the setter still accepts null.
        /// </summary>
        private string _ListPODData = "";

        /// <summary>
        /// Only TBarcodeObject is created here. Strings, arrays, FieldList and ImageVariable stay
        /// null until they are assigned, so code that reads a fresh object must expect null for
        /// them.
        /// </summary>
        public XMLShapeObject()
        {
            TBarcodeObject = new BRASANEXBarcodeObject();
        }

        #region Public Property
        #region DotShape nozzle
        public string ListPODData
        {
            get { return _ListPODData; }
            set { _ListPODData = value; }
        }

        public bool IsScaleImage
        {
            get { return _IsScaleImage; }
            set { _IsScaleImage = value; }
        }

        public bool ReplaceQuotesNull
        {
            get { return _ReplaceQuotesNull; }
            set { _ReplaceQuotesNull = value; }

        }

        /// <summary>
        /// Shape Type
        /// </summary>
        public string TypeShape
        {
            get { return _TypeShape; }
            set { _TypeShape = value; }
        }

        /// <summary>
        /// Angle             
        /// </summary>
        public float Angle
        {
            // Stored exactly as given, with no wrapping into a fixed range of degrees.
            get { return _Angle; }
            set { _Angle = value; }
        }

        /// <summary>
        /// Shape locationX
        /// </summary>
        public int LocationX
        {
            // Integer coordinates, so a float position needs an explicit cast, which truncates, or
            // rounding by the caller before it can be assigned.
            get { return _LocationX; }
            set { _LocationX = value; }
        }

        /// <summary>
        /// ShiftCode and Time are independent arrays; nothing here keeps their lengths equal or
        /// pairs their items.
        /// </summary>
        public string[] ShiftCode
        {
            get { return _ShiftCode; }
            set { _ShiftCode = value; }
        }
        public DateTime[] Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// Shape LocationY
        /// </summary>
        public int LocationY
        {
            get { return _LocationY; }
            set { _LocationY = value; }
        }

        /// <summary>
        /// Shape MinimumWidth
        /// </summary>
        public int MinimumWidth
        {
            // Nothing ties the minimum sizes to BoundWidth or BoundHeight, so a bound smaller than
            // its minimum is stored unchanged.
            get { return _MinimumWidth; }
            set { _MinimumWidth = value; }
        }

        /// <summary>
        /// Shape MinimumHeight
        /// </summary>
        public int MinimumHeight
        {
            get { return _MinimumHeight; }
            set { _MinimumHeight = value; }
        }

        /// <summary>
        /// Shape BoundWidth
        /// </summary>
        public int BoundWidth
        {
            get { return _BoundWidth; }
            set { _BoundWidth = value; }
        }

        /// <summary>
        /// Shape BoundHeight
        /// </summary>
        public int BoundHeight
        {
            get { return _BoundHeight; }
            set { _BoundHeight = value; }
        }


        /// <summary>
        /// Shape Lock
        /// </summary>
        public bool Lock
        {
            // Only stored here; the setters of this class still accept changes while Lock is true.
            get { return _Lock; }
            set { _Lock = value; }
        }

        /// <summary>
        /// Shape IsBarcode
        /// </summary>
        public bool IsBarcode
        {
            get { return _IsBarcode; }
            set { _IsBarcode = value; }
        }

        /// <summary>
        /// Shape GS1
        /// </summary>
        public bool GS1
        {
            // Kept independently of IsBarcode, so it can be true on a shape whose IsBarcode is
            // false.
            get { return _GS1; }
            set { _GS1 = value; }
        }

        /// <summary>
        /// Shape IsSameSize
        /// </summary>
        public bool IsSameSize
        {
            get { return _IsSameSize; }
            set { _IsSameSize = value; }
        }

        /// <summary>
        /// Shape LineType
        /// </summary>
        public int LineType
        {
            get { return _LineType; }
            set { _LineType = value; }
        }


        #region File Shape
        public string FilePath
        {
            // Stored as text only; the file is not opened here and its existence is not checked.
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        public int StartRow
        {
            // No check that StartRow is at most EndRow or that either value is non-negative; for
            // example, 5 and 2 are both kept as given.
            get { return _startRow; }
            set { _startRow = value; }
        }

        public int EndRow
        {
            get { return _endRow; }
            set { _endRow = value; }
        }

        public bool Loop
        {
            // Only a flag; no row counter or position is kept in this class.
            get { return _loop; }
            set { _loop = value; }
        }
        #endregion

        #region Text Shape
        public string TextData
        {
            get { return _TextData; }
            set { _TextData = value; }
        }

        public string FontFamilyName
        {
            get { return _FontFamilyName; }
            set { _FontFamilyName = value; }
        }

        public int FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }
        public string FontStyle
        {
            get { return _FontStyle; }
            set { _FontStyle = value; }
        }

        public string VertAlignment
        {
            get { return _VertAlignment; }
            set { _VertAlignment = value; }
        }

        public string HoriAlignment
        {
            get { return _HoriAlignment; }
            set { _HoriAlignment = value; }
        }

        public string[] SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        /// <summary>
        /// Starts false through its initializer, which is the same value as the bool default.
        /// </summary>
        public bool NumberTypeSerial
        {
            get { return _NumberTypeSerial; }
            set { _NumberTypeSerial = value; }
        }

        public bool AddZero
        {
            get { return _AddZero; }
            set { _AddZero = value; }
        }

        public bool LeadingAdd
        {
            get { return _LeadingAdd; }
            set { _LeadingAdd = value; }
        }

        public int SpaceMinimumLength
        {
            get { return _SpaceMinimumLength; }
            set { _SpaceMinimumLength = value; }
        }

        /// <summary>
        /// Start, End and Step are stored as given, with no check that Step is non-zero or that its
        /// sign moves Start toward End; 10, 1 and 1 are accepted together.
        /// </summary>
        public int Start
        {
            get { return _Start; }
            set { _Start = value; }
        }

        public int End
        {
            get { return _End; }
            set { _End = value; }
        }

        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }

        public string Suffix
        {
            get { return _Suffix; }
            set { _Suffix = value; }
        }


        /// <summary>
        /// Any int is accepted, including zero or a negative number.
        /// </summary>
        public int Repeat
        {
            get { return _Repeat; }
            set { _Repeat = value; }
        }

        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        #endregion

        #region Barcode Shape

        /// <summary>
        /// A single char, which holds '\0' on a fresh object until assigned.
        /// </summary>
        public char BarcodeName
        {
            get { return _BarcodeName; }
            set { _BarcodeName = value; }
        }

        public string BarcodeType
        {
            get { return _BarcodeType; }
            set { _BarcodeType = value; }
        }

        public string FormatMode
        {
            get { return _FormatMode; }
            set { _FormatMode = value; }
        }

        public string ECL
        {
            get { return _ECL; }
            set { _ECL = value; }
        }

        public string DataMode
        {
            get { return _DataMode; }
            set { _DataMode = value; }
        }

        public string FontNameBarcode
        {
            get { return _FontNameBarcode; }
            set { _FontNameBarcode = value; }
        }

        public string UOM
        {
            get { return _UOM; }
            set { _UOM = value; }
        }

        public string SupData
        {
            get { return _SupData; }
            set { _SupData = value; }
        }

        public string StopChar
        {
            get { return _StopChar; }
            set { _StopChar = value; }
        }

        public string StartChar
        {
            get { return _StartChar; }
            set { _StartChar = value; }
        }
        #region Size
        /// <summary>
        /// The size and margin floats below carry no unit and are never converted or limited by
        /// this class.
        /// </summary>
        public float ShortTallBar
        {
            get { return _ShortTallBar; }
            set { _ShortTallBar = value; }
        }

        public float MarginBottom
        {
            get { return _MarginBottom; }
            set { _MarginBottom = value; }
        }

        public float MarginTop
        {
            get { return _MarginTop; }
            set { _MarginTop = value; }
        }

        public float MarginRight
        {
            get { return _MarginRight; }
            set { _MarginRight = value; }
        }

        public float MarginLeft
        {
            get { return _MarginLeft; }
            set { _MarginLeft = value; }
        }

        public float VerBearBar
        {
            get { return _VerBearBar; }
            set { _VerBearBar = value; }
        }

        public float HorBearBar
        {
            get { return _HorBearBar; }
            set { _HorBearBar = value; }
        }

        public float BarRatio
        {
            get { return _BarRatio; }
            set { _BarRatio = value; }
        }

        public float BarHeight
        {
            get { return _BarHeight; }
            set { _BarHeight = value; }
        }

        public float BarWidth
        {
            get { return _BarWidth; }
            set { _BarWidth = value; }
        }

        public float MarginText
        {
            get { return _MarginText; }
            set { _MarginText = value; }
        }

        /// <summary>
        /// Resolution (int) and Resolution_DPI (short) are separate fields; setting one leaves the
        /// other unchanged.
        /// </summary>
        public int Resolution
        {
            get { return _Resolution; }
            set { _Resolution = value; }
        }

        #endregion

        #region More Option

        public bool CalculateCheckSum
        {
            get { return _CalculateCheckSum; }
            set { _CalculateCheckSum = value; }
        }

        /// <summary>
        /// CalculateCheckSum and DisplayCheckSum are independent, so DisplayCheckSum can be true
        /// while CalculateCheckSum is false.
        /// </summary>
        public bool DisplayCheckSum
        {
            get { return _DisplayCheckSum; }
            set { _DisplayCheckSum = value; }
        }

        public bool PDFTruncate
        {
            get { return _PDFTruncate; }
            set { _PDFTruncate = value; }
        }

        public bool DisplayBarcodeData
        {
            get { return _DisplayBarcodeData; }
            set { _DisplayBarcodeData = value; }
        }

        public bool DisplayAsterisk
        {
            get { return _DisplayAsterisk; }
            set { _DisplayAsterisk = value; }
        }

        /// <summary>
        /// PDFColumnCount and PDFRowCount start at 0 and accept any int without a range check.
        /// </summary>
        public int PDFColumnCount
        {
            get { return _PDFColumnCount; }
            set { _PDFColumnCount = value; }
        }

        public int PDFRowCount
        {
            get { return _PDFRowCount; }
            set { _PDFRowCount = value; }
        }

        /// <summary>
        /// Kept as a string, with no parsing into a number here.
        /// </summary>
        public string QRVersion
        {
            get { return _QRVersion; }
            set { _QRVersion = value; }
        }

        public int FontSizeBarcode
        {
            get { return _FontSizeBarcode; }
            set { _FontSizeBarcode = value; }
        }

        #endregion
        #endregion
        #endregion
        #region Update 4/21
        public List<FieldStruct> FieldList
        {
            get
            {
                // Returns the stored list itself, so Add or Remove on the result changes this
                // object; it is null until the setter has run once.
                return _FieldList;
            }
            set
            {
                // Copies the incoming items into a new list, so later changes to the caller's list
                // do not reach this object. Passing null makes the List constructor throw
                // ArgumentNullException, so this setter cannot clear the property to null. Whether
                // the items themselves are shared depends on FieldStruct being a class or a
                // struct.
                _FieldList = new List<FieldStruct>(value);
            }
        }
        #endregion

        #region ???
        public float LineBold
        {
            get
            {
                return _LineBold;
            }
            set
            {
                _LineBold = value;
            }
        }


        /// <summary>
        /// The array is kept by reference, not copied; a null value is stored as given.
        /// </summary>
        public float[] PenStyle
        {
            get
            {
                return _PenStyle;
            }
            set
            {
                _PenStyle = value;
            }
        }

        /// <summary>
        /// The cap, dash and hatch styles are kept as strings, and turning them into drawing types
        /// is left to the code that reads them.
        /// </summary>
        public string LineCapEnd
        {
            get
            {
                return _LineCapEnd;
            }
            set
            {
                _LineCapEnd = value;
            }
        }

        public string LineCapStart
        {
            get
            {
                return _LineCapStart;
            }
            set
            {
                _LineCapStart = value;
            }
        }

        public string DashStyle
        {
            get
            {
                return _DashStyle;
            }
            set
            {
                _DashStyle = value;
            }
        }

        public string DashCap
        {
            get
            {
                return _DashCap;
            }
            set
            {
                _DashCap = value;
            }
        }

        public string HatchStyle
        {
            get
            {
                return _HatchStyle;
            }
            set
            {
                _HatchStyle = value;
            }
        }

        /// <summary>
        /// A single char, which holds '\0' on a fresh object.
        /// </summary>
        public char BrushType
        {
            get
            {
                return _BrushType;
            }
            set
            {
                _BrushType = value;
            }
        }



        /// <summary>
        /// Any int is stored; no lower or upper limit is applied here.
        /// </summary>
        public int Threshold
        {
            get { return _Threshold; }
            set { _Threshold = value; }
        }
        

        /// <summary>
        /// Null on a fresh object; the constructor leaves it unset.
        /// </summary>
        public ImageField ImageVariable
        {
            get { return _ImageVariable; }
            set { _ImageVariable = value; }
        }
        #endregion


        public short Resolution_DPI
        {
            get { return _Resolution_DPI; }
            set { _Resolution_DPI = value; }
        }

        public short Density
        {
            get { return _Density; }
            set { _Density = value; }
        }

        public short Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        public short Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        public bool Rotate
        {
            get { return _Rotate; }
            set { _Rotate = value; }
        }

        public bool Encoder
        {
            get { return _Encoder; }
            set { _Encoder = value; }
        }

        public bool NoEncoder
        {
            get { return _NoEncoder; }
            set { _NoEncoder = value; }
        }

        /// <summary>
        /// Not compared with MaxSpeed; a Speed above the value written in MaxSpeed is still stored.
        /// </summary>
        public short Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        public string MaxSpeed
        {
            get { return _MaxSpeed; }
            set { _MaxSpeed = value; }
        }

        public bool Real
        {
            get { return _Real; }
            set { _Real = value; }
        }

        public bool Fast
        {
            get { return _Fast; }
            set { _Fast = value; }
        }

        public bool Slow
        {
            get { return _Slow; }
            set { _Slow = value; }
        }

        public bool Autojet
        {
            get { return _Autojet; }
            set { _Autojet = value; }
        }

        /// <summary>
        /// Stored separately from Autojet and TimeAutojet; none of the three setters touches the
        /// others.
        /// </summary>
        public bool Autojet_YesNo
        {
            get { return _Autojet_YesNo; }
            set { _Autojet_YesNo= value; }
        }

        public int TimeAutojet
        {
            get { return _TimeAutojet; }
            set { _TimeAutojet = value; }
        }

        public bool Continue
        {
            get { return _Continue; }
            set { _Continue= value; }
        }

        public bool Sensor
        {
            get { return _Sensor; }
            set { _Sensor = value; }
        }

        public string Continue_FixLength
        {
            get { return _Continue_FixLength; }
            set { _Continue_FixLength = value; }
        }

        public string Sensor_FixLength
        {
            get { return _Sensor_FixLength; }
            set { _Sensor_FixLength = value; }
        }

        /// <summary>
        /// A short, so values outside its range must be narrowed by the caller before assignment.
        /// </summary>
        public short RP_SensorTime
        {
            get { return _RP_SensorTime; }
            set { _RP_SensorTime= value; }
        }

        public bool Immediate
        {
            get { return _Immediate; }
            set { _Immediate = value; }
        }

        public bool Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public bool External
        {
            get { return _External; }
            set { _External= value; }
        }

        public bool Internal
        {
            get { return _Internal; }
            set { _Internal = value; }
        }
        /// <summary>
        /// Free text, so any numeric format or unit is up to the code that writes and reads it.
        /// </summary>
        public string DistanceToPrintHead
        {
            get { return _DistanceToPrintHead; }
            set { _DistanceToPrintHead = value; }
        }
        public string DelayBefore
        {
            get { return _DelayBefore; }
            set { _DelayBefore = value; }
        }
        public string DelayAfter
        {
            get { return _DelayAfter; }
            set { _DelayAfter = value; }
        }
        public bool Chanel_Odd
        {
            get { return _Chanel_Odd; }
            set { _Chanel_Odd = value; }
        }
        public bool Chanel_Even
        {
            get { return _Chanel_Even; }
            set { _Chanel_Even = value; }
        }
        public bool AutoYes
        {
            get { return _AutoYes; }
            set { _AutoYes = value; }
        }
        public bool AutoNo
        {
            get { return _AutoNo; }
            set { _AutoNo = value; }
        }

        /// <summary>
        /// Plain int storage with no range check, and it is not linked to the AutoYes or AutoNo
        /// flags.
        /// </summary>
        public int Time_SwitchNozzle
        {
            get { return _Time_SwitchNozzle; }
            set { _Time_SwitchNozzle = value; }
        }
        /// <summary>
        /// Only stores the value set by callers; nothing in this class counts pages or updates it
        /// from other fields.
        /// </summary>
        public int TotalPage
        {
            get { return _TotalPage; }
            set { _TotalPage = value; }
        }
        #endregion
    }
}
