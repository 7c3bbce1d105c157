using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Printer.Controller;
using ShapesEditorDll.Shapes;
using ShapesEditorDll.Shapes.classObject;
using Xunit;

namespace Tests.PrinterController
{
    // Templates saved by Frm_Main's save loop (btnI_SaveAs_Click) and read back by OpenTemplate.
    public class TemplateTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "TemplateTests");
        static readonly string PathFile = Application.StartupPath + "\\PathFile.dat";

        static Frm_Main NewMain()
        {
            ProgramStart.Init();
            // Without these files, no last template or path is opened when the form starts.
            File.Delete(PathFile);
            File.Delete(Application.StartupPath + "\\XML_File\\Template.xml");
            // As at a fresh start, no data source or last template is open (another test may have left one).
            object settings = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (string name in new[] { "Path", "ConnectionType", "FileName" })
                settings.GetType().GetProperty(name).SetValue(settings, "");
            // Cleared so the form starts without a template name from an earlier test.
            Printer.Controller.Common.DefaultTemplate.template.TemplateName = null;
            var main = new Frm_Main();
            // Every test starts from an empty canvas, whatever the form placed on it.
            main.picBox_Template.Shapes.Clear();
            return main;
        }

        /// <summary>
        /// Private handlers are called by reflection. A failure inside them arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Run(Frm_Main main, string method, params object[] args) { main.GetType().GetMethod(method, Any).Invoke(main, args); }

        // The texts of the message boxes that act opened; file dialogs get fileName.
        static List<string> Answer(Action act, string fileName)
        {
            var said = new List<string>();
            // Frm_Main itself is kept, so only dialogs and message boxes are answered or closed.
            ProgramStart.Answer(act, fileName, said, f => f is Frm_Main);
            return said;
        }

        static List<string> Save(Frm_Main main, string file) => Answer(() => Run(main, "btnI_SaveAs_Click", main, EventArgs.Empty), file);
        // As at a new start: the hidden form's canvas is empty when the template opens.
        static List<string> Open(Frm_Main main, string file)
        {
            main.picBox_Template.Shapes.Clear();
            return Answer(() => Run(main, "OpenTemplate", file), file);
        }

        static string Font(Font f) => f.Name + "/" + f.Size + "/" + f.Style;
        static string Pen(Pen p) => p.Width + "/" + p.DashStyle + "/" + p.StartCap + "/" + p.EndCap + "/" + string.Join(",", p.CompoundArray);
        static string Bar(Barcode_cls b) => b.TypeOfCode + "/" + b.BarcodeData + "/" + b.FontName + b.FontHeight;
        /// <summary>
        /// The first seven values of the serial are compared, along with its other settings.
        /// </summary>
        static string Serial(SerialNumber_cls d) => d.Prefix + string.Join(",", Enumerable.Range(0, 7).Select(d.GetValue)) + d.Start + "-" + d.End + "/" + d.Step + "/" + d.Repeat + d.Suffix + d.NumberType + d.Zeros + d.Leading + d.MinimumSpace;

        // Kind, place, size, angle, content and the settings each kind is saved with.
        static string Describe(Shape s)
        {
            // Each description starts with kind, bounds and angle. A kind without a case below is
            // compared by these alone.
            string d = s.GetShapeTypeName() + " " + s.Bounds + " " + s.Angle + " ";
            switch (s)
            {
                case StringShape t: return d + t.Text + Font(t.TextFont) + t.TextFormat.Alignment + t.Mask + t.IsBarcode + (t.IsBarcode ? Bar(t.AddBarcode) : "");
                case SerialShape t: return d + Serial(t.Data) + Font(t.StringFont) + t.IsBarcode + (t.IsBarcode ? Bar(t.AddBarcode) : "");
                case BarcodeShape t: return d + Bar(t.Barcode) + t.TypeName;
                case FieldBlockShape t: return d + t.Content + Font(t.TextFont) + t.StartRow + t.EndRow + t.Loop + t.PathFile + t.ConnectionType
                        + string.Join(",", t.OrderText.Select(o => o.NameField + o.TypeField + o.Expired));
                case ImageShape t: return d + t.FilePath + t.Threshold + t.IsScaleImage + t.VariableImage?.CSVPath + t.VariableImage?.ImageFolder + t.VariableImage?.FieldName;
                case ShiftCodeShape t: return d + Font(t.StringFont) + string.Join(",", t.Data.ShiftCode) + string.Join(",", t.Data.Time.Select(x => x.TimeOfDay));
                case PODShape t: return d + t.Text + Font(t.TextFont) + t.PODIndex + t.IsBarcode + t.GetJsonData();
                case LineShape t: return d + t.TypeLine + Pen(t.PenDraw);
                case RectangleShape t: return d + t.BrushType + Pen(t.PenDraw) + t.HatchType?.HatchStyle;
                case EllipseShape t: return d + t.BrushType + Pen(t.PenDraw) + t.HatchType?.HatchStyle;
            }
            return d;
        }

        // Caps are a setting of lines only.
        static Pen Dashed(float w, LineCap cap = LineCap.Flat) => new Pen(Color.Black, w) { DashStyle = DashStyle.Dash, CompoundArray = new float[] { 0, 1 }, StartCap = cap };

        // One element of each kind the insert dialog and the shape tools place (sizes are in
        // template units, as AddShape takes them).
        static List<Shape> OneOfEach(string csv)
        {
            // The image file has to exist before the image element is saved. Dir is created by the
            // tests before this is called.
            using (var logo = new Bitmap(20, 10)) logo.Save(Path.Combine(Dir, "logo.png"));
            var font = new Font("Arial", 12f, FontStyle.Bold);
            var fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
            // A barcode added to a text takes the text's font, as the insert dialog sets it.
            var code = new Barcode_cls { TypeOfCode = TBarcodeType.CODE_128, BarcodeData = "ABC-123", FontName = font.FontFamily.Name, FontHeight = 12 };
            var qr = new Barcode_cls { TypeOfCode = TBarcodeType.QRCode, BarcodeData = "QR 77" };
            // Serials as the insert dialog makes them: numbers padded to 5 (10, 13, ... each twice),
            // letters, and a single number.
            var serial = new SerialNumber_cls(new[] { "00010", "00010", "00013", "00013", "00016", "00016" }, "-S", "P-", true, 5, true, true, 2, 10, 16, 3);
            var letters = new SerialNumber_cls(new[] { "A", "C", "E" }, "", "", false, -1, false, false, 1, 1, 1, 1);
            var single = new SerialNumber_cls(new[] { "7   " }, "", "", true, 4, false, false, 1, 1, 1, 1);
            // " lot " keeps its spaces, so trimming on save or open would show up.
            var fields = new List<FieldStruct> { new FieldStruct("Name", 'F', 0, 0), new FieldStruct(" lot ", 'S', 1, 0) };
            var pod = new PODShape(new Point(300, 10), "POD 1", font, fmt, new Size(60, 20), qr, false, 0f) { PODIndex = 2 };
            pod.ListPODObject.Add(new POD_Data_Objectcls(1));
            pod.ListPODObject.Add(new POD_Text_Objectcls("-x"));
            var shapes = new List<Shape>
            {
                new StringShape(new Point(10, 10), "Static text", font, fmt, new Size(80, 20), new Barcode_cls(), false, 15f, false, ""),
                new StringShape(new Point(10, 40), "ABC-123", font, new StringFormat(), new Size(90, 40), code, true, 0f, false, ""),
                new SerialShape(new Point(10, 90), new Size(70, 20), new Font("Arial", 12f), new Barcode_cls(), serial, false, 0f, false),
                new SerialShape(new Point(10, 120), new Size(70, 20), new Font("Arial", 12f), new Barcode_cls(), letters, false, 0f, false),
                new SerialShape(new Point(10, 150), new Size(70, 20), new Font("Arial", 12f), new Barcode_cls(), single, false, 0f, false),
                new BarcodeShape(new Point(60, 120), qr, new Size(40, 40), 'Q', new SerialNumber_cls(), 0f),
                new FieldBlockShape(new Point(100, 10), fields, new Barcode_cls(), csv == "" ? "Name lot " : "Bolt lot ", csv, csv == "" ? "" : "CSVFile", font, fmt, false, new Size(90, 20), 0f, 1, 2, true, false, ""),
                new ImageShape(new Point(100, 40), Path.Combine(Dir, "logo.png"), null, 120, new Size(30, 30), new Bitmap(4, 4), 90f),
                new ImageShape(new Point(140, 40), "", new ImageField(Path.Combine(Dir, "img.csv"), Dir, "Pic"), 100, new Size(30, 30), new Bitmap(4, 4), 0f),
                new ShiftCodeShape(new Point(100, 90), new Size(40, 20), font, new ShiftCode_cls(new[] { "A", "B" }, new[] { DateTime.Today.AddHours(6), DateTime.Today.AddHours(18) })) { Angle = 30f },
                pod,
                new LineShape(new Point(200, 10), Dashed(3, LineCap.Round), new Size(50, 10), 0),
                new LineShape(new Point(200, 30), Dashed(2, LineCap.Triangle), new Size(10, 50), 3),
                new RectangleShape(new Point(200, 90), Dashed(2), new HatchBrush(HatchStyle.Cross, Color.Black, Color.White), 'H', new Size(40, 20), false, 0f),
                new RectangleShape(new Point(250, 90), Dashed(1), null, 'N', new Size(20, 20), true, 0f),
                new EllipseShape(new Point(250, 40), Dashed(1), null, 'N', new Size(20, 20), true, 0f),
                new EllipseShape(new Point(280, 40), Dashed(2), null, 'N', new Size(30, 15), false, 0f),
            };
            return shapes;
        }

        [Fact]
        public void EveryKindSurvivesSaveAndOpen()
        {
            Directory.CreateDirectory(Dir);
            string first = Path.Combine(Dir, "kinds.mlg"), second = Path.Combine(Dir, "kinds2.mlg");
            File.Delete(first); File.Delete(second);
            using (Frm_Main main = NewMain())
            {
                try
                {
                    // Added through AddShape as the tools do, so the form sets each element up the
                    // same way.
                    foreach (Shape s in OneOfEach("")) Run(main, "AddShape", s);
                    // Described before saving, so open is compared against what was placed, not
                    // against what was saved.
                    string made = string.Join("\n", main.picBox_Template.Shapes.Cast<Shape>().Select(Describe));

                    main.picBox_Template.Size = new Size(640, 300);
                    List<string> said = Save(main, first);
                    Assert.True(File.Exists(first), string.Join("|", said));
                    // The last saved path is kept in PathFile.
                    Assert.Equal(first, File.ReadAllText(PathFile));
                    // Print settings changed after the save come back from the file.
                    T Field<T>(string name) => (T)typeof(Frm_Main).GetField(name, Any).GetValue(main);
                    // Minimum + 1 is a valid value that differs from the minimum.
                    Field<NumericUpDown>("nud_Speed").Value = Field<NumericUpDown>("nud_Speed").Minimum + 1;
                    Field<CheckBox>("chk_AutoJet").Checked ^= true;
                    // XOR 1 swaps 0 with 1 and 2 with 3, so the direction always changes.
                    Field<ComboBox>("cbb_Direction").SelectedIndex ^= 1;
                    // The canvas is resized, so the check below proves its size comes from the
                    // file.
                    main.picBox_Template.Size = new Size(100, 100);
                    said.AddRange(Open(main, first));
                    Assert.Equal(made, string.Join("\n", main.picBox_Template.Shapes.Cast<Shape>().Select(Describe)));
                    Assert.Equal(new Size(640, 300), main.picBox_Template.Size);

                    // Saving the opened template again writes the same file: nothing saved is lost.
                    said.AddRange(Save(main, second));
                    // Only the text after the first "<ShapeObject>" up to the next one is
                    // compared. A file without that tag throws here.
                    Func<string, string> body = f => File.ReadAllText(f).Split(new[] { "<ShapeObject>" }, StringSplitOptions.None)[1];
                    Assert.Equal(body(first), body(second));
                    // "rror" and "xception" match both upper- and lower-case first letters.
                    Assert.DoesNotContain(said, m => m.Contains("rror") || m.Contains("xception"));
                }
                finally { File.Delete(PathFile); }
            }
        }

        [Fact]
        public void DataFieldReconnectsToItsCsvAndNonTemplateIsRefused()
        {
            Directory.CreateDirectory(Dir);
            string csv = Path.Combine(Dir, "parts.csv"), file = Path.Combine(Dir, "field.mlg"), junk = Path.Combine(Dir, "junk.mlg");
            File.WriteAllText(csv, "Name,Qty\nBolt,5\nNut,7\n");
            File.WriteAllText(junk, "not a template");
            File.Delete(file);
            object settings = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Properties.Settings").GetProperty("Default").GetValue(null);
            string[] names = { "Path", "ConnectionType", "FileName" };
            Func<string, object> get = n => settings.GetType().GetProperty(n).GetValue(settings);
            Action<string[]> set = v => { for (int i = 0; i < 3; i++) settings.GetType().GetProperty(names[i]).SetValue(settings, v[i]); };
            // The current settings are kept, so they can be restored for other tests.
            string[] kept = names.Select(n => (string)get(n)).ToArray();
            using (Frm_Main main = NewMain())
            {
                try
                {
                    set(new[] { csv, "CSVFile", "parts" });
                    Run(main, "AddShape", OneOfEach(csv).OfType<FieldBlockShape>().First());
                    Save(main, file);
                    set(new[] { "", "", "" });
                    List<string> said = Open(main, file);
                    // An empty list means no message box was shown.
                    Assert.Empty(said);
                    var field = (FieldBlockShape)main.picBox_Template.Shapes[0];
                    Assert.Equal("Bolt lot ", field.Content);
                    Assert.Equal(csv, field.PathFile);
                    Assert.Equal(csv, get("Path"));
                    Assert.Equal("CSVFile", get("ConnectionType"));

                    // Its source now holds only the header: the template still opens.
                    File.WriteAllText(csv, "Name,Qty\n");
                    Assert.Empty(Open(main, file));
                    Assert.Single(main.picBox_Template.Shapes);

                    // A file that is not a template, through the Open button: the message names the
                    // failure, and the next start opens the empty template instead of it.
                    said = Answer(() => Run(main, "btnI_Open_Click", main, EventArgs.Empty), junk);
                    Assert.Single(said);
                    Assert.Contains("XML", said[0]);
                    // A refused file is not recorded as the last template. PathFile points at
                    // templateEmpty.mlg instead.
                    Assert.EndsWith("templateEmpty.mlg", File.ReadAllText(PathFile));
                }
                finally
                {
                    set(kept);
                    File.Delete(PathFile);
                }
            }
        }
    }
}
