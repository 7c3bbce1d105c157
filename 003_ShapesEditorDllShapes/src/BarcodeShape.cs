/*
 * Renders a Barcode_cls object as an editor shape, and provides static helpers that prepare
 * barcode text. Draw rotates the graphics about the shape's centre and paints the bitmap from
 * DrawBitmap. If drawing throws, it paints the error message in its place. RIPImage changes the
 * data, resolution and font height on the shape's Barcode object to render at print scale, then
 * puts them back. The static helpers regroup spaced text and remove brackets around the codes in
 * ints. CheckBarcodeGS1Datamatrix keeps its partial-bracket state in the static fields status and
 * AI, so that state is shared across calls and instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D ;
using ShapesEditorDll;
using System.Linq;

namespace ShapesEditorDll.Shapes
{
    public class BarcodeShape : Shape
    {
        /// <summary>
        /// Set to true while CheckBarcodeGS1Datamatrix is inside a bracket. If the input ends
        /// before the matching ")", status stays true and AI keeps its partial text into the next
        /// call.
        /// </summary>
        public static bool status = false;
        private static string AI = null;

        /// <summary>
        /// Each entry is matched against a bracketed token in CheckBarcodeGS1Datamatrix, either
        /// exactly or by its inner text being contained in the token's inner text.
        /// </summary>
        public static string[] ints = {"(00)", "(01)", "(02)", "(10)", "(11)", "(12)", "(13)", "(15)", "(17)", "(20)", "(21)", "(22)", "(240)", "(241)", "(242)", "(250)", "(251)", "(253)", "(254)", "(30)"
	         ,"(310)", "(311)", "(312)", "(313)", "(314)", "(315)", "(316)", "(320)", "(321)", "(322)", "(323)", "(324)", "(325)", "(326)", "(327)", "(328)", "(329)", "(330)", "(331)", "(332)", "(333)", "(334)", "(335)", "(336)", "(337)", "(340)", "(341)", "(342)", "(343)", "(344)", "(345)", "(346)", "(347)", "(348)", "(349)", "(350)", "(351)", "(352)", "(353)", "(354)", "(355)", "(356)", "(357)", "(360)", "(361)", "(362)", "(363)", "(364)", "(365)", "(366)", "(367)", 
	       "(368)", "(369)", "(37)", "(390)", "(391)", "(392)", "(393)", "(400)", "(401)", "(402)", "(403)", "(410)", "(411)", "(412)", "(413)", "(414)", "(415)", "(420)", "(421)", "(422)", "(423)", "(424)", "(425)", "(426)", "(7001)", "(7002)", "(7003)", "(7004)", "(703s)", "(8001)", "(8002)", "(8003)", "(8004)", "(8005)", "(8006)", "(8007)", "(8008)", "(8018)", "(8020)", "(8100)", "(8101)", "(8102)", "(8110)", "(90)", "(91)"
	        };

        /// <summary>
        /// GetShapeTypeName reads 'L', 'Q', 'D' and 'P'; any other letter falls back to the generic
        /// name.
        /// </summary>
        private char _TypeName;
        private Barcode_cls _Barcode;
        private SerialNumber_cls _Data;
        #region Property
        public SerialNumber_cls Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        public Barcode_cls Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }
        public char TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }
        #endregion

        #region Constructors
        public BarcodeShape(Point location) : base(location)
        {

        }
        /// <summary>
        /// Constructor ban đầu
        /// </summary>
        /// <param name="location"></param>
        /// <param name="bcObject">Đối tượng Barcode</param>
        /// <param name="minimumSize">Kích thước tể thiểu của barcode</param>
        /// <param name="typeName">Định danh loại barcode. L:Linear, Q:QRCode, D:DataMatrix, P:PDF417</param>
        public BarcodeShape(Point location, Barcode_cls bcObject, Size minimumSize, char typeName) : base(location, minimumSize, minimumSize)
        {
            // The shallow clone gives this shape its own Barcode_cls object, so the field changes
            // RIPImage makes stay off the caller's object.
            this.Barcode = bcObject.ShallowClone();
            this.TypeName = typeName;
            // Starts with empty serial data; IsDynamicShape stays false until Data.SerialNumber is
            // set.
            this.Data = new SerialNumber_cls();
        }
        /// <summary>
        /// Constructor sao chép (bắt buộc phải có)
        /// </summary>
        /// <param name="location"></param>
        /// <param name="bcObject"></param>
        /// <param name="minimumSize"></param>
        /// <param name="typeName"></param>
        /// <param name="serObject"></param>
        /// <param name="angle"></param>
        public BarcodeShape(Point location, Barcode_cls bcObject, Size minimumSize, char typeName, SerialNumber_cls serObject, float angle)
                : base(location, minimumSize, minimumSize)
        {
            this.Barcode = bcObject.ShallowClone();
            this.TypeName = typeName;
            this.Data = new SerialNumber_cls(serObject);
            this.Angle = angle;
        }
        #endregion
        /// <summary>
        /// Lấy tên loại của Barcodeshape (để hiện trên layout tree view)
        /// </summary>
        /// <returns></returns>
        public override string GetShapeTypeName()
        {
            if (TypeName == 'L') return "LinearBarcode";
            else if (TypeName == 'Q') return "QRCodeBarcode";
            else if (TypeName == 'D') return "DataMatrixBarcode";
            else if (TypeName == 'P') return "PDF417Barcode";
            else return "BarcodeShape";
        }
        /// <summary>
        /// Tạo mới shape giống hết shape hiện tại
        /// </summary>
        /// <returns></returns>
        public override Shape Clone()
        {
            // The constructor already shallow-clones the barcode and passes the serial data into a
            // new SerialNumber_cls.
            BarcodeShape newShape = new BarcodeShape(new Point(this.Location.X, this.Location.Y), this._Barcode, new Size(this.Size.Width, this.Size.Height),
                this.TypeName,this.Data,this.Angle);          
            // These assignments replace the constructor's copies with this shape's own Barcode and
            // Data instances, so the new shape and the source share those two objects afterwards.
            newShape.Barcode = this.Barcode;
            newShape.TypeName = this.TypeName;
            newShape.Data = this.Data;
            newShape.Angle = this.Angle;          
            return newShape;
        }
        /// <summary>
        /// Phương thức vẽ xuống Graphic, xoay quanh tâm theo Angle
        /// </summary>
        /// <param name="g"></param>
        public override void Draw(Graphics g)
        {
            // The rotation is assigned as the whole transform, not multiplied onto the current
            // one. For bounds at (10,20) sized 100x50, it turns about (60,45).
            Matrix original = g.Transform;
            Matrix rotate_at_center = new Matrix();
            rotate_at_center.RotateAt(Angle, new PointF(Bounds.Left + Bounds.Width / 2, Bounds.Top + Bounds.Height / 2));
            g.Transform = rotate_at_center;
            int startX = this.Bounds.Left;
            int startY = this.Bounds.Top;
            try
            {
                // The bitmap is placed at the unrotated top-left corner; the rotation then turns
                // it with the shape.
                g.DrawImage(this.Barcode.DrawBitmap(this.Bounds.Width, this.Bounds.Height), new Point(startX, startY));
            }
            catch (Exception ex)
            {
                // Barcode errors appear in red at the shape's corner, so the editor still draws
                // instead of throwing.
                Font shapeNameFont = new Font("Arial", 10);
                g.DrawString(ex.Message, shapeNameFont, Brushes.Red, new PointF(startX, startY));
            }
            g.Transform = original;
            rotate_at_center.Dispose();
            original.Dispose();
        }
        /// <summary>
        /// Draws the barcode for printing at print resolution within the caller's transform (Draw
        /// replaces it); with a serial number it carries this print's value, as SerialShape does.
        /// </summary>
        public override void RIPImage(Graphics g, System.Data.DataRow dr, int count, float xRatio, float yRatio)
        {
            // These three fields are changed below on the shape's Barcode object, so they are
            // saved here and restored at the end. The empty catch lets the restore run even when
            // DrawBitmap throws.
            string backupData = Barcode.BarcodeData;
            double backupResolution = Barcode.Resolution;
            int backupFontHeight = Barcode.FontHeight;
            if (IsDynamicShape())
                Barcode.BarcodeData = Data.Prefix + Data.GetValue(count) + Data.Suffix;
            // Scales from 96 per inch by the print ratio; for example, an xRatio of 3.125 gives
            // 300.
            Barcode.Resolution = 96 * xRatio;
            // Only the x ratio is applied, and the result is truncated: a height of 12 at 3.125
            // becomes 37.
            Barcode.FontHeight = (int)(Barcode.FontHeight * xRatio);
            try
            {
                // Each axis is scaled by its own ratio, and positions and sizes are truncated to
                // whole pixels.
                g.DrawImage(Barcode.DrawBitmap((int)(Bounds.Width * xRatio), (int)(Bounds.Height * yRatio)),
                    new Point((int)(Bounds.Left * xRatio), (int)(Bounds.Top * yRatio)));
            }
            catch
            {
            }
            Barcode.BarcodeData = backupData;
            Barcode.Resolution = backupResolution;
            Barcode.FontHeight = backupFontHeight;
        }

        public override bool IsDynamicShape()
        {
            return Data != null && Data.SerialNumber != null;
        }
        /// <summary>
        /// The group length is the length of the first space-separated word of HumanReadableText.
        /// BarcodeData is stripped of spaces and re-split into groups of that length. For example,
        /// "1234 5678" with data "123456789" gives "1234 5678 9". It returns null when
        /// HumanReadableText is null or starts with a space.
        /// </summary>
        public static string SetGroupToBarcode(Barcode_cls barcode)
        {
            int group_len = 0;
            if (barcode.HumanReadableText != null)
            {
                string[] texts = barcode.HumanReadableText.Split(' ');
                // Split always returns at least one element, so a leading space yields an empty
                // first word and a zero group length.
                if (texts.Count() > 0)
                {
                    group_len = texts[0].Count();
                }
            }
            if (group_len > 0)
            {
                string newBarcodeData = barcode.BarcodeData.Replace(" ", string.Empty);
                int group_num = 0;
                // Ceiling division: 9 characters in groups of 4 make 3 groups, and 8 characters
                // make 2.
                if (newBarcodeData.Count() % group_len == 0)
                {
                    group_num = Convert.ToInt32(newBarcodeData.Count() / group_len);
                }
                else
                {
                    group_num = Convert.ToInt32(newBarcodeData.Count() / group_len) + 1;
                }

                char[] myChar = newBarcodeData.ToCharArray(0, newBarcodeData.Count());
                string result = "";
                for (int k = 0; k < group_num; k++)
                {
                    // The last group takes whatever remains, which may be shorter than group_len,
                    // and gets no trailing space.
                    if (k == group_num - 1)
                    {
                        result += newBarcodeData.Substring(k * group_len, newBarcodeData.Count() - k * group_len);
                    }
                    else
                    {
                        result += newBarcodeData.Substring(k * group_len, group_len) + " ";
                    }
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Collects every bracketed token, brackets included, and removes the brackets of each
        /// token whose code matches ints. Text outside brackets is kept. For example,
        /// "(01)123(17)2501" becomes "01123172501", while "(9Z)" is left as it is.
        /// </summary>
        public static string CheckBarcodeGS1Datamatrix(string data)
        {
            List<string> aiList = new List<string>();
            List<string> intsList = ints.OfType<string>().ToList();
            string outdata = "";
            char[] a = data.ToCharArray();
            foreach (char c in a)
            {
                // A second "(" met inside an open bracket is appended to the token as ordinary
                // text.
                if (c.ToString() == "(" || status == true)
                {
                    status = true;
                    if (c.ToString() != ")")
                    {
                        AI += c.ToString();
                    }
                    else
                    {
                        AI += ")";
                        aiList.Add(AI);
                        AI = null;
                        status = false;
                    }
                }
            }
            foreach (string temp in aiList)
            {
                foreach (string k in intsList)
                {
                    // The containment test also accepts longer codes: "(3103)" matches because its
                    // inner text holds "310".
                    if (temp == k || temp.Substring(1, temp.Length - 2).Contains(k.Substring(1, k.Length - 2)))
                    {
                        string tempre = temp.Replace("(", "");
                        tempre = tempre.Replace(")", "");
                        outdata = tempre;
                        // Replace removes every occurrence of the token, so a later match on the
                        // same token finds nothing left to change.
                        data = data.Replace(temp, outdata);
                    }
                }

            }
            return data;
        }
        /// <summary>
        /// Removes every parenthesis whatever it encloses: "(01)123" becomes "01123".
        /// </summary>
        public static string CheckBarcodeGS1(string data)
        {
            string result = data.Replace("(", "");
            result = result.Replace(")", "");
            data = result;
            return data;

        }
        /// <summary>
        /// check if barcode support for GS1 or not 
        /// </summary>
        /// <param name="TypeOfCode"> type of barcode</param>
        /// <param name="Barcode"> barcode to check</param>
        /// <returns>True or False</returns>
        public static bool isGs1Barcode(TBarcodeType TypeOfCode, Barcode_cls Barcode)
        {
            // The linear GS1 types return true without reading Barcode. The QR types depend on
            // QRCodeFormat, and every other type returns false.
            switch (TypeOfCode)
            {
                case TBarcodeType.EAN_UCC_128:
                case TBarcodeType.GS1_128:
                case TBarcodeType.GS1_DataBar_Expanded:
                case TBarcodeType.GS1_DataBar_Expanded_Stacked:
                case TBarcodeType.UCC_128:
                    return true;
                case TBarcodeType.QRCode:
                case TBarcodeType.QRCode_2005:
                    if (Barcode.QRCodeFormat == QRCODEFormat.GS1_UCC_EAN) return true;
                    else return false;      
                default:
                    return false;
            }
        }
        /// <summary>
        /// Check if Barcode support for GS1 or not
        /// </summary>
        /// <param name="TypeOfCode"> type of Barcode</param>
        /// <param name="Barcode">Barcode to check</param>
        /// <returns>True or False</returns>
        public static bool isGs1DataMatrix(TBarcodeType TypeOfCode, Barcode_cls Barcode)
        {
           // True only for DataMatrix with the GS1 data format; any other type returns false
           // without reading Barcode.
           if( TypeOfCode == TBarcodeType.DataMatrix && Barcode.DataMatrixFormat == TBarcodeDataMatrixFormat.GS1LUCCLEAN) return true;
           else return false;
        }
    }
}
