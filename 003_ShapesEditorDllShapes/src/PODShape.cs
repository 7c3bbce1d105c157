namespace ShapesEditorDll.Shapes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using ShapesEditorDll.Shapes.classObject;

    /// <summary>
    /// Print-on-demand field: text or barcode whose content arrives with each print. ListPODObject
    /// lists its parts in order: data items (POD_Data_Objectcls) take the received value at their
    /// Index, text items (POD_Text_Objectcls) are fixed. The received values are handed over in
    /// TempleData as a string array.
    /// </summary>
    public class PODShape : Shape
    {
        private string _Text;

        private Font _TextFont;

        private StringFormat _TextFormat;

        private Barcode_cls _AddBarcode;

        private bool _IsBarcode;

        private int _PODIndex;

        private List<POD_Objectcls> _ListPODObject = new List<POD_Objectcls>();

        public Barcode_cls AddBarcode
        {
            get { return _AddBarcode; }
            set { _AddBarcode = value; }
        }

        public bool IsBarcode
        {
            get { return _IsBarcode; }
            set { _IsBarcode = value; }
        }

        public StringFormat TextFormat
        {
            get { return _TextFormat; }
            set { _TextFormat = value; }
        }

        public Font TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; }
        }

        /// <summary>
        /// What the editor shows in place of the received data.
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// Position of the received value printed when ListPODObject is empty.
        /// </summary>
        public int PODIndex
        {
            get { return _PODIndex; }
            set { _PODIndex = value; }
        }

        public List<POD_Objectcls> ListPODObject
        {
            get { return _ListPODObject; }
            set { _ListPODObject = value; }
        }

        public PODShape(Point location, string text, Font textFont, StringFormat textFormat, Size recSize)
            : this(location, text, textFont, textFormat, recSize, new Barcode_cls(), false, 0f)
        {
        }

        public PODShape(Point location, string text, Font textFont, StringFormat textFormat, Size recSize, Barcode_cls addBarcode, bool isBarcode, float angle)
            : base(location, recSize, recSize)
        {
            this.Text = text;
            this.TextFont = textFont;
            this.TextFormat = textFormat;
            this.AddBarcode = addBarcode.ShallowClone();
            this.IsBarcode = isBarcode;
            this.Angle = angle;
        }

        public override Shape Clone()
        {
            StringFormat newStringFormat = new StringFormat();
            newStringFormat.Alignment = this._TextFormat.Alignment;
            newStringFormat.LineAlignment = this._TextFormat.LineAlignment;
            Font newTextFont = new Font(this._TextFont.Name, this._TextFont.Size, this._TextFont.Style);
            PODShape shape = new PODShape(new Point(Location.X, Location.Y), this._Text, newTextFont, newStringFormat,
                new Size(Size.Width, Size.Height), this._AddBarcode, this._IsBarcode, this.Angle)
            { DisplayShapeName = this.DisplayShapeName, Name = this.Name, Visible = this.Visible, PODIndex = this.PODIndex };
            shape.GenerateDataFromJson(GetJsonData());
            return shape;
        }

        /// <summary>
        /// ListPODObject as JSON, the form it is saved in with the template.
        /// </summary>
        public string GetJsonData()
        {
            return JsonConvert.SerializeObject(ListPODObject);
        }

        /// <summary>
        /// Rebuilds ListPODObject from GetJsonData's text: editable items become text items, the
        /// others data items. Empty text gives an empty list.
        /// </summary>
        public void GenerateDataFromJson(string json)
        {
            List<POD_Objectcls> list = new List<POD_Objectcls>();
            List<POD_Objectcls> items = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<List<POD_Objectcls>>(json);
            if (items != null)
            {
                foreach (POD_Objectcls item in items)
                {
                    if (item.Editable)
                        list.Add(new POD_Text_Objectcls(item.Text) { Index = item.Index });
                    else
                        list.Add(new POD_Data_Objectcls(item.Index) { Text = item.Text });
                }
            }
            ListPODObject = list;
        }

        /// <summary>
        /// The content of one print from the received values: the parts of ListPODObject joined,
        /// or the value at PODIndex when the list is empty. Missing values count as empty.
        /// </summary>
        private string GetPODContent(string[] data)
        {
            if (ListPODObject == null || ListPODObject.Count == 0)
                return (data != null && PODIndex >= 0 && PODIndex < data.Length) ? data[PODIndex] : "";
            string content = "";
            foreach (POD_Objectcls item in ListPODObject)
            {
                if (item.Editable)
                    content += item.Text;
                else if (data != null && item.Index >= 0 && item.Index < data.Length)
                    content += data[item.Index];
            }
            return content;
        }

        public override void Draw(Graphics g)
        {
            Matrix oldmatrix = g.Transform;
            Matrix matrix = new Matrix();
            matrix.RotateAt(Angle, new PointF((Bounds.Left + (Bounds.Width / 2)), (Bounds.Top + (Bounds.Height / 2))));
            g.Transform = matrix;

            if (IsBarcode == true)
            {
                int backupFontHeight = this.AddBarcode.FontHeight;
                this.AddBarcode.FontHeight = this.AddBarcode.FontHeight * Scale;
                try
                {
                    g.DrawImage(this.AddBarcode.DrawBitmap(this.Bounds.Width, this.Bounds.Height), new Point(Bounds.Left, Bounds.Top));
                }
                catch (Exception ex)
                {
                    using (Font ErrorFont = new Font("Arial", 10))
                        g.DrawString(ex.Message, ErrorFont, Brushes.Red, new PointF(Bounds.Left, Bounds.Top));
                }
                this.AddBarcode.FontHeight = backupFontHeight;
            }
            else
            {
                string text = string.IsNullOrEmpty(Text) ? " " : Text;
                SizeF sizef = TextRenderer.MeasureText(text, TextFont);
                // Stretches the text to fill the bounds.
                float xS = Bounds.Width / sizef.Width;
                float yS = Bounds.Height / sizef.Height;
                if (xS == 0)
                    xS = 1;
                if (yS == 0)
                    yS = 1;
                g.ScaleTransform(xS, yS);
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    TextDraw.DrawString(g, text, TextFont, brush, Bounds.X / xS, Bounds.Y / yS, TextFormat, sizef);
                }
            }
            g.Transform = oldmatrix;
            oldmatrix.Dispose();
            matrix.Dispose();
        }

        public override void RIPImage(Graphics g, DataRow dr, int count, float xRatio, float yRatio)
        {
            string content = GetPODContent(TempleData as string[]);
            if (content == "")
                return;
            if (IsBarcode == true)
            {
                string backupData = this.AddBarcode.BarcodeData;
                double backupResolution = this.AddBarcode.Resolution;
                int backupFontHeight = this.AddBarcode.FontHeight;
                this.AddBarcode.BarcodeData = content;
                // 96 times xRatio matches the printer's pixel density to the screen's 96 dpi.
                this.AddBarcode.Resolution = 96 * xRatio;
                this.AddBarcode.FontHeight = (int)(this.AddBarcode.FontHeight * xRatio);
                try
                {
                    g.DrawImage(this.AddBarcode.DrawBitmap((int)(this.Bounds.Width * xRatio), (int)(this.Bounds.Height * xRatio)),
                        new Point((int)(Bounds.Left * xRatio), (int)(Bounds.Top * yRatio)));
                }
                finally
                {
                    this.AddBarcode.BarcodeData = backupData;
                    this.AddBarcode.Resolution = backupResolution;
                    this.AddBarcode.FontHeight = backupFontHeight;
                }
            }
            else
            {
                // Points over 72 give inches, so the size holds at any printer resolution.
                using (Font RIFont = new Font(TextFont.FontFamily, TextFont.Size / 72, TextFont.Style, GraphicsUnit.Inch))
                {
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                    {
                        SizeF sizef = TextRenderer.MeasureText(content, RIFont);
                        float xS = Bounds.Width / sizef.Width;
                        float yS = Bounds.Height / sizef.Height;
                        Matrix old = g.Transform;
                        g.ScaleTransform(xS, yS);
                        TextDraw.DrawString(g, content, RIFont, brush, Bounds.X / xS * xRatio, Bounds.Y / yS * yRatio, this.TextFormat, new SizeF(sizef.Width * xRatio, sizef.Height * yRatio));
                        g.Transform = old;
                        old.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Always true: the content comes with each print.
        /// </summary>
        public override bool IsDynamicShape()
        {
            return true;
        }
    }
}
