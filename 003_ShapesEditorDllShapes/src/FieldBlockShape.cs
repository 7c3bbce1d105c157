/*
 * Renders a block of text or a barcode whose content is assembled from an ordered list of field
 * entries, both in the editor (Draw) and at output resolution for a data row (RIPImage). Draw
 * shows the stored Content, or the file warning when IsError is set, rotated about the centre of
 * Bounds and stretched to fill it. RIPImage builds the string entry by entry from column values,
 * offset dates, counters and literals, then draws it as a barcode or as stretched text. StartRow,
 * EndRow and Loop turn the caller's print count into the value that counters and the end check
 * see. The shared Barcode_cls instance has its FontHeight and Resolution changed for each render
 * and put back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ShapesEditorDll.Controller;

namespace ShapesEditorDll.Shapes
{
    public class FieldBlockShape : Shape
    {
      
        /// <summary>
        /// Ordered entries whose TypeField selects how each one adds to the text in RIPImage: 'G' a
        /// date-parsed column, 'F' a column value, 'D' an offset date, 'C' a counter, and 'S' its
        /// NameField as literal text.
        /// </summary>
        private List<FieldStruct> _OrderText;
      
        private string _PathFile;
        private string _connectionType;
        private Font _TextFont;
        private StringFormat _TextFormat;
        private string _Content;
        /// <summary>
        /// Text that Draw shows instead of Content while IsError is true; both full constructors
        /// build it from the file name part of the path.
        /// </summary>
        private string _WarningStr;
        private bool _IsError;
        /// <summary>
        /// Barcode renderer used whenever IsBarcode is true; Draw and RIPImage change its
        /// FontHeight, and RIPImage also its Resolution, only for the duration of a render.
        /// </summary>
        private Barcode_cls _AddBarcode;
        private bool _IsBarcode;
        /// <summary>
        /// Added to the print count, less one, in RIPImage; with StartRow 1 the count is unchanged.
        /// </summary>
        private int _startRow;
        /// <summary>
        /// Upper bound on the adjusted count for data-driven entries; -1 means no bound, and a
        /// count equal to EndRow is already past it.
        /// </summary>
        private int _endRow;
        /// <summary>
        /// When set, the adjusted count wraps modulo the number of rows in the data row's table.
        /// </summary>
        private bool _loop;
        /// <summary>
        /// When true, RIPImage draws no barcode at all; Draw sets it back to false before each
        /// barcode attempt.
        /// </summary>
        private bool _IsInvalidBarcode;
        private string _Mask;
        public List<FieldStruct> OrderText
        {
            get
            {
                return _OrderText;
            }
            set
            {
                _OrderText = value;
            }
        }
        public string PathFile
        {
            get
            {
                return _PathFile;
            }
            set
            {
                _PathFile = value;
            }
        }
        public string ConnectionType
        {
            get
            {
                return _connectionType;
            }
            set
            {
                _connectionType = value;
            }
        }
        public Font TextFont
        {
            get
            {
                return _TextFont;
            }
            set
            {
                _TextFont = value;
            }
        }
        public StringFormat TextFormat
        {
            get
            {
                return _TextFormat;
            }
            set
            {
                _TextFormat = value;
            }
        }
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        }

        public bool IsError
        {
            get
            {
                return _IsError;
            }
            set
            {
                _IsError = value;
            }
        }
        public string WarningStr
        {
            get
            {
                return _WarningStr;
            }
            set
            {
                _WarningStr = value;
            }
        }
        public Barcode_cls AddBarcode
        {
            get
            {
                return _AddBarcode;
            }
            set
            {
                _AddBarcode = value;
            }
        }
        public bool IsBarcode
        {
            get
            {
                return _IsBarcode;
            }
            set
            {
                _IsBarcode = value;
            }
        }
        public int StartRow
        {
            get
            {
                return _startRow;
            }
            set
            {
                _startRow = value;
            }
        }
        public int EndRow
        {
            get
            {
                return _endRow;
            }
            set
            {
                _endRow = value;
            }
        }
        public bool Loop
        {
            get
            {
                return _loop;
            }
            set
            {
                _loop = value;
            }
        }


        public bool IsInvalidBarcode
        {
            get { return _IsInvalidBarcode;}
            set{ _IsInvalidBarcode = value;}
        }

        public int DatabaseRowCount = 1;

        public string Mask
        {
            get
            {
                return _Mask;
            }

            set
            {
                _Mask = value;
            }
        }
        /// <summary>
        /// Sets only the location through the base; OrderText, the font, the format and the barcode
        /// stay null until they are assigned.
        /// </summary>
        public FieldBlockShape(Point location)
            : base(location)
        {
   
            
        }

        /// <summary>
        /// Text-only constructor: the list is copied into a new List but shares its FieldStruct
        /// elements, a new default barcode is created, and the size is passed to the base twice.
        /// </summary>
        public FieldBlockShape(Point location, List<FieldStruct> listtext,  String data, String path, String type, Font textFont, StringFormat format, Size recSize, Single angle,int startrow,int endrow,bool loop)
            : base(location, recSize, recSize)
        {
            _OrderText = new List<FieldStruct>(listtext);
            this.PathFile = path;
            this.ConnectionType = type;
            this.TextFont = textFont;
            this.TextFormat = format;
            this.Content = data;
            this.AddBarcode = new Barcode_cls();
            this.IsBarcode = false;
            this.IsError = false;
            this.WarningStr = "File \r\n" + Path.GetFileName(path) + "\r\nis not found!";
            this.Angle = angle;
            this.StartRow = startrow;
            this.EndRow = endrow;
            this.Loop = loop;
           
        }

        /// <summary>
        /// Barcode constructor: the caller's barcode settings are shallow-cloned, so reassigning
        /// fields on this shape's barcode leaves the caller's object untouched.
        /// </summary>
        public FieldBlockShape(Point location, List<FieldStruct> listtext, Barcode_cls barcode_cls, String data, String path, String type, Font textFont, StringFormat format,Boolean IsBarcode,Size recSize, Single angle,int startrow,int endrow,bool loop,bool isInvalidBarcode, String mask)
            : base(location, recSize, recSize)
        {
            _OrderText = new List<FieldStruct>(listtext);
            this.PathFile = path;
            this.ConnectionType = type;
            this.TextFont = textFont;
            this.TextFormat = format;
            this.Content = data;
            this.AddBarcode = barcode_cls.ShallowClone();
            this.IsBarcode = IsBarcode;
            this.IsError = false;
            this.WarningStr = "File \r\n" + Path.GetFileName(path) + "\r\nis not found!";
            this.Angle = angle;
            this.StartRow = startrow;
            this.EndRow = endrow;
            this.Loop = loop;
            this.IsInvalidBarcode = isInvalidBarcode;
            this.Mask = mask;
        }

        /// <summary>
        /// Copies references rather than contents: the OrderText list, the barcode, the font and
        /// the format are shared with copyShape, so editing them through either shape changes both.
        /// </summary>
        public FieldBlockShape(FieldBlockShape copyShape)
            : base(copyShape.Location, copyShape.Size, copyShape.Size)
        {
            this._OrderText = copyShape.OrderText;
            this.PathFile = copyShape.PathFile;
            this.ConnectionType = copyShape.ConnectionType;
            this.TextFont = copyShape.TextFont;
            this.TextFormat = copyShape.TextFormat;
            this.Content = copyShape.Content;
            this.AddBarcode = copyShape.AddBarcode;
            this.IsBarcode = copyShape.IsBarcode;
            this.IsError = copyShape.IsError;
            this.WarningStr = copyShape.WarningStr;
            this.Angle = copyShape.Angle;
            this.StartRow = copyShape.StartRow;
            this.EndRow = copyShape.EndRow;
            this.Loop = copyShape.Loop;
            this.Mask = copyShape.Mask;
        }
        /// <summary>
        /// Produces an independent copy: the constructor call sets everything, and the lines after
        /// it replace the list and the barcode with fresh copies and reassign the remaining values.
        /// </summary>
        public override Shape Clone()
        {
            FieldBlockShape b = (new FieldBlockShape(new Point(this.Location.X, this.Location.Y), this.OrderText, this.AddBarcode,this.Content, this.PathFile, this.ConnectionType, this.TextFont, this.TextFormat,this.IsBarcode,
                new Size(this.Size.Width, this.Size.Height), this.Angle,this.StartRow,this.EndRow,this.Loop,this.IsInvalidBarcode, this.Mask));
            // The constructor's list still holds the original FieldStruct objects; cloning each
            // entry keeps edits to the copy's entries from reaching this shape.
            b.OrderText = new List<FieldStruct>();
            foreach (FieldStruct x in this.OrderText)
            {
                b.OrderText.Add(x.Clone());
            }
            b.PathFile = this.PathFile;
            b.ConnectionType = this.ConnectionType;
            b.TextFont = this.TextFont;
            b.TextFormat = this.TextFormat;
            b.Content = this.Content;
            b.AddBarcode = this.AddBarcode.ShallowClone();
            b.IsBarcode = this.IsBarcode;
            b.Angle = this.Angle;
            b.StartRow = this.StartRow;
            b.EndRow = this.EndRow;
            b.Loop = this.Loop;
            b.Mask = this.Mask;
            return b;

        }

        /// <summary>
        /// Editor rendering: sets a rotation about the centre of Bounds, draws the barcode, the
        /// stretched Content or the stretched warning, then restores the caller's transform.
        /// </summary>
        public override void Draw(Graphics g)
        {
            // Graphics.Transform returns a copy, so m keeps the caller's transform, and it can be
            // disposed once it has been assigned back.
            Matrix m = g.Transform;
            Matrix myMatrix = new Matrix();
            myMatrix.RotateAt(Angle, new PointF((Bounds.Left + Bounds.Width / 2), (Bounds.Top + Bounds.Height / 2)));

            // Assigning replaces, rather than combines with, any transform already set on g until
            // the end of the method.
            g.Transform = myMatrix;
            if (!IsError)
            {

                if (IsBarcode)
                {
                    int left;
                    int top;

                    left = Bounds.Left;
                    top = Bounds.Top;

                    // FontHeight is multiplied by the base Scale for this one draw and reset at
                    // the end, so the stored height stays unscaled; for example a height of 10 at
                    // Scale 2 draws at 20 and returns to 10.
                    int barcodefontheight = AddBarcode.FontHeight;
                    int barcodescale = AddBarcode.FontHeight * Scale;
                    AddBarcode.FontHeight = barcodescale;
                    
                    try
                    {
                        IsInvalidBarcode = false;
                        // DrawBitmap renders at the full size of Bounds, and the bitmap is placed
                        // at its top-left corner.
                        g.DrawImage(AddBarcode.DrawBitmap(Bounds.Width, Bounds.Height), new Point(left, top));
                    }
                    catch (Exception ex)
                    {
                        // A rendering failure is shown in red at the barcode's position instead of
                        // the barcode, and the restore of FontHeight below still runs.
                        Font font = new Font("Arial", 10);
                        g.DrawString(ex.Message, font, Brushes.Red, new PointF((float)left, (float)top));
                       
                    }
                    AddBarcode.FontHeight = barcodefontheight;
                }
                else
                {
                    // An empty Content is replaced by a space and stored back, so the measured
                    // width is not zero when it is used as a divisor below.
                    if (Content == "") Content = " ";
                    SizeF stringSize = TextRenderer.MeasureText(Content, TextFont);
                    // The ratios stretch the text to fill Bounds: bounds 200 wide and text
                    // measured 100 wide give wr_x = 2.
                    float wr_x = Bounds.Width / stringSize.Width;
                    float wr_y = Bounds.Height / stringSize.Height;
                    // A zero ratio, as with zero-width or zero-height bounds, becomes 0.1 so
                    // ScaleTransform is not given a factor of zero.
                    if (wr_x == 0) wr_x = (float)0.1;
                    if (wr_y == 0) wr_y = (float)0.1;
                    g.ScaleTransform(wr_x, wr_y);
                    SolidBrush blackBrush = new SolidBrush(Color.Black);
                    try
                    {
                        // The position is divided by the ratio because ScaleTransform multiplies
                        // it again: X 50 with wr_x 2 is drawn at 25 and lands at 50.
                        TextDraw.DrawString(g, Content, TextFont, blackBrush, (float)(Bounds.X/wr_x), (float)(Bounds.Y/wr_y), TextFormat, stringSize);
                    }
                    finally
                    {
                        if (blackBrush != null)
                            blackBrush.Dispose();
                    }
                }

            }
            else
            {
                // In the error state the ratios come from the measured Content, but the warning
                // text is what is drawn with them.
                if (Content == "") Content = " ";
                SizeF stringSize = TextRenderer.MeasureText(Content, TextFont);
                float wr_x = Bounds.Width / stringSize.Width;
                float wr_y = Bounds.Height / stringSize.Height;
                if (wr_x == 0) wr_x = (float)0.1;
                if (wr_y == 0) wr_y = (float)0.1;
                g.ScaleTransform(wr_x, wr_y);
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                try
                {
                    TextDraw.DrawString(g, WarningStr, TextFont, blackBrush, (float)(Bounds.X/wr_x), (float)(Bounds.Y/wr_y), TextFormat, stringSize);
                }
                finally
                {
                    if (blackBrush != null)
                        blackBrush.Dispose();
                }
            }

            // Restores the caller's transform, which also removes the ScaleTransform applied in
            // the text branches.
            g.Transform = m;
            m.Dispose();
            myMatrix.Dispose();            
        }
        /// <summary>
        /// Output rendering for one label: builds the content from OrderText using the data row dr
        /// and the print count, then draws it with positions and sizes multiplied by xRatio and
        /// yRatio.
        /// </summary>
        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            String content = "";
           
            


            if (dr != null)
            {
                int currCount = count;
                // The count is shifted by StartRow and is used only for the EndRow test and for
                // counters, never to pick a row: count 3 with StartRow 5 gives 7.
                count = count + StartRow - 1;

                if (Loop)
                {
                    // With Loop set, 7 in a table of 4 rows becomes 3, so the wrapped value ranges
                    // from 0 to one less than the row count.
                    count = count % dr.Table.Rows.Count;
                }

                if ((EndRow == -1) || (count < EndRow))
                {
                    foreach (FieldStruct thefield in OrderText)
                    {

                        if (thefield.TypeField == 'G')
                        {


                            // The name is split on the markers and the underscore: a name such as
                            // "<<Expiry_dd/MM/yyyy>>" gives the column "Expiry" first, and a
                            // column that is missing adds nothing.
                            string[] nameGroup = new string[3] { "<<", ">>", "_" };
                            String[] NameGroup = thefield.NameField.Split(nameGroup, StringSplitOptions.RemoveEmptyEntries);
                            
                            if (dr.Table.Columns.Contains(NameGroup[0]))
                            {
                                // Both pattern lists are fetched again for each 'G' entry on each
                                // call.
                                string[] cultureNameFormatsAmerican = CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetAllDateTimePatterns();
                                string[] cultureNameFormatsAustralian = CultureInfo.GetCultureInfo("en-AU").DateTimeFormat.GetAllDateTimePatterns();

                                DateTime gettedDateTimeVeriableAmerica, gettedDateTimeVeriableAustralia, unifiedDateTimeValue;

                                // US patterns are tried first, with the US culture, and
                                // Australian patterns second, with the invariant culture. A value
                                // that fits both is therefore read month-first. A value that fits
                                // neither is printed as it stands.
                                if (DateTime.TryParseExact(dr[NameGroup[0]].ToString(), cultureNameFormatsAmerican, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out gettedDateTimeVeriableAmerica))
                                {
                                    unifiedDateTimeValue = gettedDateTimeVeriableAmerica;
                                    // The format passed on is taken by splitting NameField on '_'
                                    // alone, so it keeps any trailing marker characters.
                                    content = content + ShareUtils.ProcessDateString(thefield.NameField.Split('_')[1], unifiedDateTimeValue);
                                }
                                else if (DateTime.TryParseExact(dr[NameGroup[0]].ToString(), cultureNameFormatsAustralian, CultureInfo.InvariantCulture, DateTimeStyles.None, out gettedDateTimeVeriableAustralia))
                                {
                                    unifiedDateTimeValue = gettedDateTimeVeriableAustralia;
                                    content = content + ShareUtils.ProcessDateString(thefield.NameField.Split('_')[1], unifiedDateTimeValue);
                                }
                                else
                                {
                                    content = content + dr[NameGroup[0]];
                                }
                            }
                            
                        }
                        else if (thefield.TypeField == 'F' && dr.Table.Columns.Contains(thefield.NameField))
                        {
                            // Concatenating the cell calls its ToString, so a DBNull value adds an
                            // empty string.
                            content = content + dr[thefield.NameField];
                        }
                        else if (thefield.TypeField == 'D')
                        {
                            // The date is now plus Expired days, or TempleData plus Expired days
                            // when TempleData holds a DateTime; an Expired of 30 gives a date 30
                            // days ahead.
                            DateTime dateret = DateTime.Now.AddDays(Convert.ToDouble(thefield.Expired));
                            if (this.TempleData != null && this.TempleData is DateTime)
                            {
                                dateret = new DateTime(((DateTime)this.TempleData).Ticks);
                                dateret = dateret.AddDays(Convert.ToDouble(thefield.Expired));
                            }
                            content += ShareUtils.ProcessDateString(thefield.NameField, dateret);
                        }
                        else if (thefield.TypeField == 'C')
                        {
                            // The first two characters of NameField are dropped and the remainder
                            // split on '_'; the parts, the full name and the shifted count go to
                            // ProcessCounter.
                            String nameCounter = thefield.NameField.Substring(2, thefield.NameField.Length - 2);
                            string[] infoCounter = nameCounter.Split('_');
                            content += ShareUtils.ProcessCounter(infoCounter, thefield.NameField, count,0);

                        }
                        else if ((thefield.TypeField == 'S')||(thefield.TypeField=='F'&&(!dr.Table.Columns.Contains(thefield.NameField))))
                            content = content + thefield.NameField;
                    }
                }
                else
                {
                    // Past EndRow, column-based entries ('G' and 'F') add nothing, while dates,
                    // counters and literals still do.
                    foreach (FieldStruct thefield in OrderText)
                    {

                        

                        if (thefield.TypeField == 'D')
                        {
                            DateTime dateret = DateTime.Now.AddDays(Convert.ToDouble(thefield.Expired));
                            if (this.TempleData != null && this.TempleData is DateTime)
                            {
                                dateret = new DateTime(((DateTime)this.TempleData).Ticks);
                                dateret = dateret.AddDays(Convert.ToDouble(thefield.Expired));
                            }
                            content += ShareUtils.ProcessDateString(thefield.NameField, dateret);
                        }
                        else if (thefield.TypeField == 'C')
                        {
                            String nameCounter = thefield.NameField.Substring(2, thefield.NameField.Length - 2);
                            string[] infoCounter = nameCounter.Split('_');
                            content += ShareUtils.ProcessCounter(infoCounter, thefield.NameField, count,0);

                        }
                        else if (thefield.TypeField == 'S' )
                            content = content + thefield.NameField;                        
                    }
                }

                count = currCount;
            }
            else{

                

                // Without a data row, a block with any 'F', 'D' or 'C' entry is rebuilt from its
                // entries; 'G' does not count here, so a block of only 'G' and 'S' entries falls
                // back to the stored Content.
                bool flag = false;
                // Every entry is checked when deciding whether the block has dynamic parts.
                for (int i = 0; i < OrderText.Count; i++)
                {
                    if (OrderText[i].TypeField == 'F' || OrderText[i].TypeField == 'D' || OrderText[i].TypeField == 'C')
                    {
                        flag = true;
                    }
                    
                }

                if (flag)
                {
                    foreach (FieldStruct thefield in OrderText)
                    {

                        if (thefield.TypeField == 'D')
                        {
                            DateTime dateret = DateTime.Now.AddDays(Convert.ToDouble(thefield.Expired));
                            if (this.TempleData != null && this.TempleData is DateTime)
                            {
                                dateret = new DateTime(((DateTime)this.TempleData).Ticks);
                                dateret = dateret.AddDays(Convert.ToDouble(thefield.Expired));
                            }
                            content += ShareUtils.ProcessDateString(thefield.NameField, dateret);
                        }
                        else if (thefield.TypeField == 'C')
                        {
                            String nameCounter = thefield.NameField.Substring(2, thefield.NameField.Length - 2);
                            string[] infoCounter = nameCounter.Split('_');
                            content += ShareUtils.ProcessCounter(infoCounter, thefield.NameField, count,0);

                        }
                        else if (thefield.TypeField == 'F')
                        {
                            // With no row to read from, an 'F' entry adds nothing.
                            content = content ?? "";
                        }
                        else
                        {
                            // Every other type, including 'S' and 'G', adds its NameField as
                            // literal text.
                            content += thefield.NameField;
                        }
                    }
                }
                else
                {
                    // A block with no dynamic entries prints the stored Content unchanged.
                    content += Content;
                }
            }

            if (IsBarcode)
            {
                if (!IsInvalidBarcode)
                {
                    // GS1 DataMatrix is tested first, so a code that matches both tests gets only
                    // the DataMatrix processing of its content.
                    if (BarcodeShape.isGs1DataMatrix(AddBarcode.TypeOfCode, AddBarcode))
                    {
                        content = BarcodeShape.CheckBarcodeGS1Datamatrix(content);
                    }
                    else if (BarcodeShape.isGs1Barcode(AddBarcode.TypeOfCode, AddBarcode))
                    {
                        content = BarcodeShape.CheckBarcodeGS1(content);
                    }


                    int left = (int)(Bounds.Left);
                    int top = (int)(Bounds.Top);

                    // The assembled content becomes the barcode data, and the human-readable text
                    // is derived from the barcode after that assignment.
                    AddBarcode.BarcodeData = content;

                    AddBarcode.HumanReadableText = BarcodeShape.SetGroupToBarcode(AddBarcode);

                    double originalResolution = AddBarcode.Resolution;

                    // Resolution follows the output scale from a 96 DPI base: an xRatio of 3.125
                    // gives 300.
                    AddBarcode.Resolution = 96 * xRatio;

                    // Saved here and restored in the finally block, so repeated calls do not
                    // compound the scale: a height of 10 at xRatio 3 renders at 30 and returns to
                    // 10.
                    int originalFontHeight = AddBarcode.FontHeight;

                    //Not sure which one is more accurate TEC-IT or our given formula. 
                    AddBarcode.FontHeight = (int)(AddBarcode.FontHeight * xRatio);
                    
                    try
                    {
                        // Width, height and left are scaled by xRatio, but top is scaled by
                        // yRatio. A rendering error of a data row's value reaches the caller, so
                        // the label is not printed without its barcode; without a row (no data,
                        // as in previews) the barcode is left out.
                        using (var barcodeBitmap = AddBarcode.DrawBitmap((int)(Bounds.Width * xRatio), (int)(Bounds.Height * xRatio)))
                        {
                            g.DrawImage(barcodeBitmap, (int)(left * xRatio), (int)(top * yRatio));
                        }
                    }
                    catch when (dr == null) { }
                    finally
                    {
                        AddBarcode.Resolution = originalResolution;
                        AddBarcode.FontHeight = originalFontHeight;
                    }
                    
                }


            }
            else if (!IsBarcode)
            { 

                // An empty result draws nothing; the text branch never substitutes a space here.
                if (content != "")
                {
                    // The point size divided by 72 gives inches, and GraphicsUnit.Inch makes the
                    // glyph size follow the target's resolution: 12 points becomes 1/6 inch.
                    Font ScaleFont = new Font(TextFont.FontFamily, TextFont.Size / 72, TextFont.Style, GraphicsUnit.Inch);
                    
                    try
                    {
                        SolidBrush blackBrush = new SolidBrush(Color.Black);
                        try
                        {
                            SizeF stringSize = TextRenderer.MeasureText(Content, ScaleFont);

                            float wr_x = Bounds.Width / stringSize.Width;
                            float wr_y = Bounds.Height / stringSize.Height;
                            // A zero ratio falls back to 1 here, whereas Draw uses 0.1.
                            if (wr_x == 0)
                            {
                                wr_x = 1;
                            }
                            if (wr_y == 0)
                            {
                                wr_y = 1;
                            }

                            // The transform is saved and restored so that the stretch does not
                            // carry over into later drawing on the same Graphics.
                            Matrix oldTransform = g.Transform;
                            g.ScaleTransform(wr_x, wr_y);
                            // The position is divided by the stretch, multiplied by the output
                            // ratio and rounded: X 40 with wr_x 2 and xRatio 3 gives 60, which the
                            // stretch turns back into 120.
                            TextDraw.DrawString(g, content, ScaleFont, blackBrush, (float)Math.Round(((Bounds.Location.X / wr_x) * xRatio)), (float)Math.Round(((Bounds.Location.Y / wr_y) * yRatio)), TextFormat, new SizeF(stringSize.Width * xRatio, stringSize.Height * yRatio));
                            g.Transform = oldTransform;
                            oldTransform.Dispose();

                        }
                        finally
                        {
                            if (blackBrush != null)
                                blackBrush.Dispose();
                        }
                    }
                    finally
                    {
                        if (ScaleFont != null)
                            ScaleFont.Dispose();
                    }


                }
            }
        }

        /// <summary>
        /// Reports whether any entry depends on data, dates or counters ('G', 'F', 'D' or 'C'); an
        /// empty list, or one of only literals, gives false.
        /// </summary>
        public override bool IsDynamicShape()
        {
            foreach (FieldStruct orderText in OrderText)
            {
                if (orderText.TypeField == 'G' || orderText.TypeField == 'F' || orderText.TypeField == 'D' || orderText.TypeField == 'C')
                {
                    return true;
                }
            }
            return false;
        }



    }
}
