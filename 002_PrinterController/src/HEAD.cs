/*
 * Holds the working state that an insert form (frm_Insert) uses while adding or editing one label
 * element: a barcode, field block, image, serial number, shift code or static text. Each model
 * stores the owning form, a location, an edit flag and, when editing, the existing shape. Its
 * constructors either start from empty defaults or take values over from that shape. The shorter
 * constructors chain to the full one with a null shape, so both paths share one body. Some values
 * are taken as new lists or ShallowClone results, while others are the shape's own objects, so
 * changes to those reach the shape directly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShapesEditorDll.Shapes;
using TECIT.TBarCode.Windows;

namespace Printer.Controller
{
    /// <summary>
    /// State for inserting or editing a barcode: the form, the click location, the edit flag, an
    /// optional existing shape, and font, controller and barcode settings that are created fresh.
    /// </summary>
    public class Barcode_Model
    {
        /// <summary>
        /// Internal, so only this assembly can read or replace the controller, even though the
        /// class itself is public.
        /// </summary>
        private Barcode_Ctrl _BC_Ctrl;
        internal Barcode_Ctrl BC_Ctrl { get { return _BC_Ctrl; } set { _BC_Ctrl = value; } }
        private ShapesEditorDll.Shapes.Barcode_cls _AddBarcode;
        public ShapesEditorDll.Shapes.Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }
        private SetFont _FontData;
        public SetFont FontData
        {
            get { return _FontData; }
            set { _FontData = value; }
        }
        private Point _LocationShape;
        public Point LocationShape
        {
            get { return _LocationShape; }
            set { _LocationShape = value; }
        }
        private BarcodeShape _BarcodeShape;
        public BarcodeShape BarcodeShape
        {
            get { return _BarcodeShape; }
            set { _BarcodeShape = value; }
        }
        private bool _Edition;
        public bool Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }
        private frm_Insert _InsertForm;
        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }

        /// <summary>
        /// Keeps the given shape and location and creates a new font, control and barcode settings;
        /// nothing is read from barcodeShape here.
        /// </summary>
        /// <summary>
        /// Model for a new barcode, with no shape yet.
        /// </summary>
        public Barcode_Model(Point localShape, bool edit, frm_Insert frmInsert)
            : this(localShape, edit, frmInsert, null)
        {
        }

        /// <summary>
        /// Stores the inputs first, then creates a new SetFont, Barcode_Ctrl and Barcode_cls. Every
        /// instance, even one built for editing, starts with default font and barcode settings, and
        /// the stored shape's values are not in them after construction.
        /// </summary>
        public Barcode_Model(Point localShape, bool edit, frm_Insert frmInsert, BarcodeShape barcodeShape)
        {
            InsertForm = frmInsert;
            BarcodeShape = barcodeShape;
            Edition = edit;
            LocationShape = localShape;
            FontData = new SetFont();
            BC_Ctrl = new Barcode_Ctrl();
            AddBarcode = new Barcode_cls();
        }
    }

    /// <summary>
    /// Wraps one TBarcode BarcodeControl, which is created when the model is constructed and can be
    /// replaced through BCControl.
    /// </summary>
    public class TBarcode_Model
    {
        private BarcodeControl _bcControl;
        public BarcodeControl BCControl
        {
            get { return _bcControl; }
            set { _bcControl = value; }

        }

        public TBarcode_Model()
        {

            BCControl = new BarcodeControl();

        }
    }

    /// <summary>
    /// State for inserting or editing a field block: its ordered fields, alignment, font, optional
    /// barcode settings, content text and the shape being edited.
    /// </summary>
    internal class FieldBlock_Model
    {

        private frm_Insert _InsertForm;


        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }


        /// <summary>
        /// Ordered fields of the block; when editing, this is a new list filled from the shape's
        /// OrderText, not the shape's own list.
        /// </summary>
        private List<FieldStruct> _FieldList;

        public List<FieldStruct> FieldList
        {
            get { return _FieldList; }
            set { _FieldList = value; }
        }


        private bool _Edition;

        public bool Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }


        private FieldBlockShape _ShapeDrawn;

        public FieldBlockShape ShapeDrawn
        {
            get { return _ShapeDrawn; }
            set { _ShapeDrawn = value; }
        }


        private SetFont _FontText;

        public SetFont FontText
        {
            get { return _FontText; }
            set { _FontText = value; }
        }


        /// <summary>
        /// When editing, this is the same StringFormat object as the shape's TextFormat, so
        /// alignment changes made here also change the shape.
        /// </summary>
        private StringFormat _TextAlign;

        public StringFormat TextAlign
        {
            get { return _TextAlign; }
            set { _TextAlign = value; }
        }


        private Point _LocalShape;

        public Point LocalShape
        {
            get { return _LocalShape; }
            set { _LocalShape = value; }
        }

        private Barcode_cls _AddBarcode;
        public Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }

        private Size _RecSize;

        public Size RecSize
        {
            get { return _RecSize; }
            set { _RecSize = value; }
        }

        private string _TextContent;

        public string TextContent
        {
            get { return _TextContent; }
            set { _TextContent = value; }
        }


        /// <summary>
        /// Constructor for a new block. It sets Edition to false and ShapeDrawn to null, and leaves
        /// AddBarcode, RecSize and TextContent at their defaults.
        /// </summary>
        public FieldBlock_Model(Point mouseClick, frm_Insert frmInsert)
        {
            this.LocalShape = mouseClick;
            this.InsertForm = frmInsert;


            this.FieldList = new List<FieldStruct>();
            this.Edition = false;
            this.FontText = new SetFont();
            this.ShapeDrawn = null;
            this.TextAlign = new StringFormat();

        }

        /// <summary>
        /// Edit-capable constructor; unlike the one above, it always creates AddBarcode.
        /// </summary>
        /// <summary>
        /// Model for a new field block, with no shape yet: the same start as the 4-argument
        /// constructor with a null shape.
        /// </summary>
        public FieldBlock_Model(Point mouseClick, bool edit, frm_Insert frmInsert)
            : this(mouseClick, edit, frmInsert, null)
        {
        }

        /// <summary>
        /// Full constructor. It always starts AddBarcode as a new Barcode_cls, then takes list,
        /// alignment, barcode settings and content from shapeDrawn when one is given; otherwise it
        /// starts an empty list and a new StringFormat.
        /// </summary>
        public FieldBlock_Model(Point mouseClick, bool edit, frm_Insert frmInsert, FieldBlockShape shapeDrawn)
        {
            this.InsertForm = frmInsert;
            this.ShapeDrawn = shapeDrawn;

            this.Edition = edit;
            this.AddBarcode = new Barcode_cls();
            // A null shape means a new block, so there is nothing to read and default values are
            // used instead.
            if (shapeDrawn != null)
            {
                // Copies the elements into a new list. If OrderText holds 3 fields, FieldList
                // starts with the same 3 in the same order, and removing one from FieldList leaves
                // OrderText at 3.
                this.FieldList = new List<FieldStruct>(shapeDrawn.OrderText);

                this.TextAlign = shapeDrawn.TextFormat;
                // Only a barcode-type block replaces the empty Barcode_cls from above with the
                // shape's ShallowClone result; otherwise the fresh default stays. ShapeDrawn here
                // is the shapeDrawn just stored.
                if (ShapeDrawn.IsBarcode)
                {
                    AddBarcode = shapeDrawn.AddBarcode.ShallowClone();
                }
                // TextContent is set only on the edit path, so it stays null for a new block.
                this.TextContent = shapeDrawn.Content;
            }
            else
            {
                this.FieldList = new List<FieldStruct>();
                this.TextAlign = new StringFormat();
            }
            // The font is always a new SetFont, even when editing, so the shape's font is not
            // loaded here.
            this.FontText = new SetFont();
            this.LocalShape = mouseClick;
        }

    }

    /// <summary>
    /// State for inserting or editing an image: the click point, the edit flag, the form, the shape
    /// and the ImageField that describes a variable image.
    /// </summary>
    internal class Image_Model
    {
        private ImageField _VariableImage;
        private Point _LocalShape;
        private frm_Insert _InsertForm;
        private ImageShape _ShapeDrawn;
        private bool _Edition;

        public bool Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }
        public ImageShape ShapeDrawn
        {
            get { return _ShapeDrawn; }
            set { _ShapeDrawn = value; }
        }
        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }

        public Point LocalShape
        {
            get { return _LocalShape; }
            set { _LocalShape = value; }
        }

        public ImageField VariableImage
        {
            get { return _VariableImage; }
            set { _VariableImage = value; }
        }

        /// <summary>
        /// Model for a new image, with no shape yet (a new ImageField).
        /// </summary>
        public Image_Model(Point mouseClick, bool edit, frm_Insert frmInsert)
            : this(mouseClick, edit, frmInsert, null)
        {
        }

        public Image_Model(Point mouseClick, bool edit, frm_Insert frmInsert, ImageShape shapeDrawn)
        {
            this.Edition = edit;
            this.LocalShape = mouseClick;
            this.InsertForm = frmInsert;
            this.ShapeDrawn = shapeDrawn;
            // A new ImageField is made when there is no shape or when the shape has none.
            // Otherwise the model uses the shape's own ImageField object, so edits go straight
            // into the shape.
            if ((shapeDrawn != null && shapeDrawn.VariableImage == null) || 
                shapeDrawn == null)
                this.VariableImage = new ImageField();
            else if(shapeDrawn!=null)
                this.VariableImage = shapeDrawn.VariableImage;


        }
    }

    /// <summary>
    /// State for inserting or editing a serial number: its SerialNumber_cls data, barcode settings,
    /// font and the shape. Three constructors cover a new shape at a point, a start from existing
    /// data, and editing a drawn shape.
    /// </summary>
    public class SerialNumber_Model
    {
        private Font _StringFont;
        private Point _LocationShape;
        private bool _Edition;
        private Size _RecSize;
        private SetFont _Load_Font;
        private SerialShape _ShapeDrawn;

        private SerialNumber_cls _Data;

        public SerialNumber_cls Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private Barcode_cls _AddBarcode;

        public Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }

        private frm_Insert _InsertForm;

        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }

        public SerialShape ShapeDrawn
        {
            get { return _ShapeDrawn; }
            set { _ShapeDrawn = value; }
        }

        public Point LocationShape
        {
            get { return _LocationShape; }
            set { _LocationShape = value; }
        }

        public bool Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }

        public Size RecSize
        {
            get { return _RecSize; }
            set { _RecSize = value; }
        }

        public Font StringFont
        {
            get { return _StringFont; }
            set { _StringFont = value; }
        }
        public SetFont Load_Font
        {
            get { return _Load_Font; }
            set { _Load_Font = value; }
        }

        /// <summary>
        /// New serial number at the clicked point, with default data, font and barcode settings and
        /// Edition false.
        /// </summary>
        public SerialNumber_Model(frm_Insert frmInsert, Point localShape)
        {
            this.InsertForm = frmInsert;
            this.LocationShape = localShape;
            this.ShapeDrawn = null;
            this.Edition = false;
            this.Load_Font = new SetFont();
            this.AddBarcode = new Barcode_cls();
            this.Data = new SerialNumber_cls();
        }

        /// <summary>
        /// Starts from existing data through the SerialNumber_cls copy constructor. The location is
        /// Point.Empty, (0,0), Edition stays false by default, and Load_Font is left null.
        /// </summary>
        public SerialNumber_Model(frm_Insert frmInsert, SerialNumber_cls shapeData)
        {
            this.InsertForm = frmInsert;
            this.LocationShape = Point.Empty;
            this.ShapeDrawn = null;
            this.AddBarcode = new Barcode_cls();
            this.Data = new SerialNumber_cls(shapeData);
        }

        /// <summary>
        /// Edit constructor. serialShape must not be null, because its Data and IsBarcode are read
        /// without a check. The location is (0,0), not the shape's position.
        /// </summary>
        public SerialNumber_Model(bool edit, frm_Insert frmInsert,SerialShape serialShape)
        {
            this.InsertForm = frmInsert;
            Load_Font = new SetFont();
            this.LocationShape = Point.Empty;
            this.ShapeDrawn = serialShape;
            this.Edition = edit;
            this.Data = new SerialNumber_cls(serialShape.Data);
            this.AddBarcode = new Barcode_cls();
            // Only for a barcode-type serial shape is the default Barcode_cls replaced by the
            // shape's ShallowClone result.
            if (serialShape.IsBarcode)
            {
                AddBarcode = serialShape.AddBarcode.ShallowClone();
            }
        }
    }
}

namespace Graphs.Shapes
{
    /// <summary>
    /// Plain holder of drawing and drag values: a draw index, a drag flag, the current and mouse
    /// coordinates, and a width and height.
    /// </summary>
    class Shapes
    {
        private int _DrawIndex;
        public int DrawIndex
        {
            get { return _DrawIndex; }
            set { _DrawIndex = value; }
        }
        private bool _DragMode;
        public bool DragMode
        {
            get { return _DragMode; }
            set { _DragMode = value; }
        }
        private int _CurrentX;
        public int CurrentX
        {
            get { return _CurrentX; }
            set { _CurrentX = value; }
        }
        private int _CurrentY;
        public int CurrentY
        {
            get { return _CurrentY; }
            set { _CurrentY = value; }
        }
        private int _MouseX;
        public int MouseX
        {
            get { return _MouseX; }
            set { _MouseX = value; }
        }
        private int _MouseY;
        public int MouseY
        {
            get { return _MouseY; }
            set { _MouseY = value; }
        }
        private int _WidthShapes;
        public int WidthShapes
        {
            get { return _WidthShapes; }
            set { _WidthShapes = value; }
        }
        private int _HeightShapes;
        public int HeightShapes
        {
            get { return _HeightShapes; }
            set { _HeightShapes = value; }
        }

        /// <summary>
        /// All eight values start at zero or false.
        /// </summary>
        public Shapes()
        {
            DrawIndex = 0;
            DragMode = false;
            CurrentX = 0;
            CurrentY = 0;
            MouseX = 0;
            MouseY = 0;
            WidthShapes = 0;
            HeightShapes = 0;
        }

        /// <summary>
        /// Sets each of the eight values from the arguments in the same order, with no range
        /// checks.
        /// </summary>
        public Shapes(int drawIndex, bool dragMode, int currentX, int currentY, int mouseX, int mouseY, int width, int height)
        {
            this.DrawIndex = drawIndex;
            this.DragMode = dragMode;
            this.CurrentX = currentX;
            this.CurrentY = currentY;
            this.MouseX = mouseX;
            this.MouseY = mouseY;
            this.WidthShapes = width;
            this.HeightShapes = height;
        }
    }
}

namespace Printer.Controller
{
    /// <summary>
    /// State for inserting or editing a shift code: its data, font, size, the shape, a loaded font,
    /// the edit flag and the location.
    /// </summary>
    internal class ShiftCode_Model
    {
        private Font _StringFont;
        private Size _RecSize;
        private ShiftCode_cls _Data;

        public ShiftCode_cls Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private frm_Insert _InsertForm;

        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }
        public Font StringFont
        {
            get { return _StringFont; }
            set { _StringFont = value; }
        }

        public Size RecSize
        {
            get { return _RecSize; }
            set { _RecSize = value; }
        }

        public ShiftCodeShape ShapeDrawn
        {
            get { return _ShapeDrawn; }
            set { _ShapeDrawn = value; }
        }

        private ShiftCodeShape _ShapeDrawn;

        public SetFont Load_Font
        {
            get { return _Load_Font; }
            set { _Load_Font = value; }
        }

        private SetFont _Load_Font;

        public bool Text_Edition
        {
            get { return _Text_Edition; }
            set { _Text_Edition = value; }
        }

        private bool _Text_Edition;

        public Point Location_Shape
        {
            get { return _Location_Shape; }
            set { _Location_Shape = value; }
        }

        private Point _Location_Shape;

        /// <summary>
        /// Model for a new shift code, with no shape yet.
        /// </summary>
        public ShiftCode_Model(Point localShape, bool edit, frm_Insert f)
            : this(localShape, edit, f, null)
        {
        }

        /// <summary>
        /// Load_Font is always new. When textShape is null, ShapeDrawn, Data and StringFont stay
        /// null and RecSize stays empty. When editing, Data and StringFont are the shape's own
        /// objects, not copies made here.
        /// </summary>
        public ShiftCode_Model(Point localShape, bool edit, frm_Insert f, ShiftCodeShape textShape)
        {
            this.InsertForm = f;
            this.Load_Font = new SetFont();

            this.Location_Shape = localShape;
            this.Text_Edition = edit;
            if (textShape != null)
            {
                this.ShapeDrawn = textShape;
                this.Data = textShape.Data;
                this.StringFont = textShape.StringFont;
            }
        }
    }

    /// <summary>
    /// State for inserting or editing static text: alignment, font, barcode settings, size, the
    /// shape, the edit flag and the location.
    /// </summary>
    internal class StaticText_Model
    {
        private bool _Edition;
        private StringFormat _Text_Alignment;
        private frm_Insert _InsertForm;
        private StringShape _ShapeDrawn;
        private Barcode_cls _AddBarcode;
        private Size _RecSize;

        public Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }

        public Size RecSize
        {
            get { return _RecSize; }
            set { _RecSize = value; }
        }

        public frm_Insert InsertForm
        {
            get { return _InsertForm; }
            set { _InsertForm = value; }
        }

        public StringShape ShapeDrawn
        {
            get { return _ShapeDrawn; }
            set { _ShapeDrawn = value; }
        }

        public StringFormat Text_Alignment
        {
            get { return _Text_Alignment; }
            set { _Text_Alignment = value; }
        }

        public SetFont Load_Font
        {
            get { return _Load_Font; }
            set { _Load_Font = value; }
        }
        private SetFont _Load_Font;

        public bool Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }

        public Point Location_Shape
        {
            get { return _Location_Shape; }
            set { _Location_Shape = value; }
        }
        private Point _Location_Shape;

        /// <summary>
        /// Model for a new static text, with no shape yet.
        /// </summary>
        public StaticText_Model(Point localShape, bool edit, frm_Insert f)
            : this(localShape, edit, f, null)
        {
        }

        /// <summary>
        /// The alignment is always a new StringFormat, even when textShape is given, unlike the
        /// field block, which takes the shape's TextFormat. ShapeDrawn is stored as given,
        /// including null.
        /// </summary>
        public StaticText_Model(Point localShape, bool edit, frm_Insert f, StringShape textShape)
        {

            this.InsertForm = f;
            this.Load_Font = new SetFont();
            this.Text_Alignment = new StringFormat();
            this.Location_Shape = localShape;
            this.Edition = edit;
            this.ShapeDrawn = textShape;
            this.AddBarcode = new Barcode_cls();
            // The null test comes first, so IsBarcode is never read on a new shape. Only
            // barcode-type text replaces the default Barcode_cls with the shape's ShallowClone
            // result.
            if (textShape != null && textShape.IsBarcode)
            {
                AddBarcode = textShape.AddBarcode.ShallowClone();
            }
        }
    }
}
