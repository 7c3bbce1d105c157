using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalsaVex.Controls;
using Printer.Controller;
using Printer.Controller.Views;
using ShapesEditorDll.Shapes;
using Xunit;

namespace Tests.PrinterController
{
    // The insert dialog as the tools and a double-click open it (Frm_Main.Call_InsertFrm), the shape
    // tools, the position boxes (UpdateShape) and the clipboard buttons.
    public class InsertTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// One main window is shared by every test here; Main() resets what the tests depend on.
        /// </summary>
        static Frm_Main main;

        static Frm_Main Main()
        {
            if (main == null)
            {
                ProgramStart.Init();
                main = new Frm_Main();
                main.picBox_Template.Visible = true;
                main.picBox_Template.Size = new Size(1000, 400);
            }
            // The expected bounds in the position-box test assume zoom 2.
            main.ScaleS = 2;
            main.picBox_Template.Shapes.Clear();
            // Cleared so a test can show that its own change set it.
            Set(main, "Flag_Save", false);
            return main;
        }

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);
        static void Run(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
        /// <summary>
        /// A copy of the list, so later changes to the canvas do not alter what a test already
        /// holds.
        /// </summary>
        static Shape[] Shapes => main.picBox_Template.Shapes.Cast<Shape>().ToArray();

        // A mouse event on the canvas, as the canvas and the form's handlers get it.
        static void Mouse(string on, Point p, MouseButtons button = MouseButtons.Left) =>
            typeof(Control).GetMethod(on, Any).Invoke(main.picBox_Template, new object[] { new MouseEventArgs(button, 1, p.X, p.Y, 0) });
        /// <summary>
        /// A click is a down followed by an up at the same point.
        /// </summary>
        static void Click(Point p) { Mouse("OnMouseDown", p); Mouse("OnMouseUp", p); }

        // Runs open (which shows the modal dialog); while the dialog is up, fill enters the values and
        // presses OK. Returns the message boxes met (closed), and "open" if the dialog stayed open.
        static List<string> Dialog(Action open, Action<frm_Insert> fill)
        {
            var said = new List<string>();
            bool filled = false, done = false;
            // open() blocks in the modal dialog, so the work is done by a timer that ticks inside
            // the dialog's message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Any other modal form, such as a message box, is recorded by its msgbox_text
                // field, or else by its title, and closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is frm_Insert)).ToArray())
                {
                    said.Add((f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string) ?? f.Text);
                    f.Close();
                }
                frm_Insert dialog = Application.OpenForms.OfType<frm_Insert>().FirstOrDefault(f => f.Modal && f.Visible);
                // While fill is still running, its own message boxes can pump ticks; returning
                // here keeps fill from starting a second time.
                if (dialog == null || filled && !done) return;
                // If the dialog is still up after fill has finished, OK did not close it. This is
                // recorded as "open" and the dialog is closed so open() returns.
                if (done) { said.Add("open"); dialog.Close(); return; }
                filled = true;
                // An exception from fill is recorded, not thrown into the message loop, so it
                // shows up in the returned list.
                try { fill(dialog); } catch (Exception ex) { said.Add(ex.ToString()); }
                done = true;
            };
            timer.Start();
            // The timer is stopped even if open() throws, so it cannot act on later tests.
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            return said;
        }

        // An insert tool of the Designing tab, then a click on the canvas at `at`.
        static List<string> Place(string tool, Point at, Action<frm_Insert> fill) =>
            Dialog(() => { Get<CheckBox>(main, tool).Checked = true; Click(at); }, fill);

        // A double-click on the shape at `at` opens it for editing.
        static List<string> Edit(Point at, Action<frm_Insert> fill) =>
            Dialog(() => { Click(at); typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(main.picBox_Template, new object[] { EventArgs.Empty }); }, fill);

        /// <summary>
        /// The tool must open the dialog on the given page.
        /// </summary>
        static void Shows(frm_Insert d, string page) => Assert.Same(Get<TabPage>(d, page), d.TabControl_Insert.SelectedTab);

        [Fact]
        public void StaticText_RefusesEmptyText_ThenPlacesWhatWasTyped()
        {
            Main();
            var said = Place("btnI_Text_", new Point(40, 20), d =>
            {
                Shows(d, "Tab_StaticText");
                // OK with empty text must leave the dialog open.
                d.btn_OKStaticText.PerformClick();
                Assert.False(d.IsDisposed);
                d.rich_TextContent.Text = "Batch 42";
                d.btn_FontBold.PerformClick();
                d.btn_OKStaticText.PerformClick();
            });
            // No message box appeared, and OK closed the dialog.
            Assert.Empty(said);
            var text = Assert.IsType<StringShape>(Assert.Single(Shapes));
            Assert.Equal("Batch 42", text.Text);
            Assert.True(text.TextFont.Bold);
            Assert.Equal(new Point(40, 20), text.Location);
            Assert.True(Get<bool>(main, "Flag_Save"));
        }

        [Fact]
        public void Serial_PlacesPrefixStartStepAndSuffix()
        {
            Main();
            var said = Place("btnI_Serial_", new Point(100, 10), d =>
            {
                Shows(d, "Tab_SerialNumber");
                // The serial starts at 100 and steps by 5, so the first three values are 100, 105
                // and 110.
                d.txt_Increase.Text = "100";
                d.nud_Step.Value = 5;
                d.txt_Prefix.Text = "SN-";
                d.txt_Suffix.Text = "/A";
                d.btn_OKSerial.PerformClick();
            });
            Assert.Empty(said);
            var serial = Assert.IsType<SerialShape>(Assert.Single(Shapes));
            Assert.Equal("SN-100/A", serial.Text);
            Assert.Equal(new[] { "100", "105", "110" }, Enumerable.Range(0, 3).Select(serial.Data.GetValue));
            Assert.Equal(new Point(100, 10), serial.Location);
        }

        [Fact]
        public void ShiftCode_PlacesTheCodesAndTheirStartTimes()
        {
            Main();
            var said = Place("btnI_ShiftCode_", new Point(10, 50), d =>
            {
                Shows(d, "Tab_ShiftCode");
                d.txt_shift1.Text = "A";
                d.tpk_time1.Value = DateTime.Today.AddHours(6);
                d.txt_shift2.Text = "B";
                d.tpk_time2.Value = DateTime.Today.AddHours(18);
                d.bt_ShiftOK.PerformClick();
            });
            Assert.Empty(said);
            var shift = Assert.IsType<ShiftCodeShape>(Assert.Single(Shapes));
            Assert.Equal(new[] { "A", "B" }, shift.Data.ShiftCode.Take(2));
            Assert.Equal(TimeSpan.FromHours(18), shift.Data.Time[1].TimeOfDay);
            Assert.Equal(new Point(10, 50), shift.Location);
        }

        [Fact]
        public void Image_PlacesThePictureFile()
        {
            Main();
            string png = Path.Combine(Path.GetTempPath(), "InsertTests.png");
            using (var b = new Bitmap(40, 20)) b.Save(png);
            var said = Place("btnI_Picture_", new Point(30, 20), d =>
            {
                Shows(d, "Tab_Image");
                d.btn_OKImage.PerformClick();
                Assert.False(d.IsDisposed); // no file chosen yet
                d.txt_ImagePath.Text = png;
                d.btn_OKImage.PerformClick();
            });
            Assert.Empty(said);
            var image = Assert.IsType<ImageShape>(Assert.Single(Shapes));
            Assert.Equal(png, image.FilePath);
            // The shape is 96 by 96 at the click whatever the size of the 40 by 20 bitmap.
            Assert.Equal(new Rectangle(30, 20, 96, 96), image.Bounds);
        }

        [Fact]
        public void Pod_PlacesTextAndDataPartsAtTheClick()
        {
            Main();
            var share = typeof(Frm_Main).Assembly.GetType("Printer.Controller.Program").GetField("share_Varibale").GetValue(null);
            // FlagEnablePOD is program-wide; its value is saved here and put back in finally.
            bool pod = (bool)share.GetType().GetProperty("FlagEnablePOD").GetValue(share);
            try
            {
                var said = Place("btn_POD_", new Point(60, 30), d =>
                {
                    Shows(d, "Tab_POD");
                    object uc = Get<object>(d, "ucPOD1");
                    Get<TextBox>(uc, "txt_Text").Text = "LOT-";
                    Get<Button>(uc, "btn_AddText").PerformClick();
                    Get<NumericUpDown>(uc, "nud_DataIndex").Value = 2;
                    Get<Button>(uc, "btn_AddData").PerformClick();
                    Get<Button>(uc, "btn_OK").PerformClick();
                });
                Assert.Empty(said);
                var shape = Assert.IsType<PODShape>(Assert.Single(Shapes));
                // The text joins the parts in the order they were added.
                Assert.Equal("LOT-POD2", shape.Text);
                Assert.Equal(1, shape.PODIndex);
                Assert.Equal(new Point(60, 30), shape.Location);
            }
            finally { share.GetType().GetProperty("FlagEnablePOD").SetValue(share, pod); }
        }

        // The counter button of the data field page writes a counter field where the caret is.
        [Fact]
        public void AddCounter_WritesTheCounterIntoTheDialogText()
        {
            Main();
            var said = Place("btnI_DataField_", new Point(10, 10), d =>
            {
                d.rich_TextContent.Text = "No ";
                // The caret sits after "No ", so the counter field is written there.
                d.rich_TextContent.SelectionStart = 3;
                using (var counter = new frm_AddCounter(d, ""))
                {
                    counter.Show(d);
                    counter.txt_Increase.Text = "5";
                    counter.nud_EndValue.Value = 20;
                    counter.nud_Step.Value = 2;
                    Get<Button>(counter, "btn_OK").PerformClick();
                }
                // The field carries the start 5, end 20 and step 2 entered above.
                Assert.Equal("No <<COUNTERR_C_5_20_2_1_0_Z_I>>", d.rich_TextContent.Text);
                Assert.Contains("<<COUNTERR_C_5_20_2_1_0_Z_I>>", d.listStr);
                // Closing without OK places no shape. With the dialog gone, the next tick finds
                // nothing and records no "open".
                d.Close();
            });
            Assert.True(said.Count == 0, string.Join("\n", said));
            Assert.Empty(Shapes);
        }

        [Theory]
        [InlineData("btnI_ShapesLine_", typeof(LineShape), false, 60, 30)]
        [InlineData("btnI_ShapesRectangle_", typeof(RectangleShape), false, 60, 30)]
        [InlineData("btnI_ShapesSquare_", typeof(RectangleShape), true, 30, 30)]
        [InlineData("btnI_ShapesCycle_", typeof(EllipseShape), true, 30, 30)]
        [InlineData("btnI_ShapesOval_", typeof(EllipseShape), false, 60, 30)]
        public void ShapeTool_DrawsWhatWasDragged(string tool, Type kind, bool same, int w, int h)
        {
            Main();
            Get<CheckBox>(main, tool).Checked = true;
            // A drag from (20, 10) to (80, 40) spans 60 by 30. The square and circle tools keep
            // the shorter side, giving 30 by 30.
            Mouse("OnMouseDown", new Point(20, 10));
            Mouse("OnMouseMove", new Point(80, 40));
            Mouse("OnMouseUp", new Point(80, 40));
            Shape shape = Assert.Single(Shapes);
            Assert.IsType(kind, shape);
            Assert.Equal(new Rectangle(20, 10, w, h), shape.Bounds);
            if (!(shape is LineShape)) Assert.Equal(same, shape.IsSameSize);
            // A shape tool unchecks itself after drawing one shape.
            Assert.False(Get<CheckBox>(main, tool).Checked);
        }

        // An edit changes the shape in place: same object, same place, nothing added.
        [Fact]
        public void DoubleClick_EditsTheShapeInPlace()
        {
            Main();
            Place("btnI_Text_", new Point(40, 20), d => { d.rich_TextContent.Text = "Hello"; d.btn_OKStaticText.PerformClick(); });
            Shape before = Assert.Single(Shapes);
            // Cleared after the insert so the check at the end shows that the edit itself set it.
            Set(main, "Flag_Save", false);
            // (45, 25) lies inside the text placed at (40, 20).
            var said = Edit(new Point(45, 25), d =>
            {
                Shows(d, "Tab_StaticText");
                Assert.Equal("Hello", d.rich_TextContent.Text);
                d.rich_TextContent.Text = "Hello world";
                d.btn_OKStaticText.PerformClick();
            });
            Assert.Empty(said);
            var text = Assert.IsType<StringShape>(Assert.Single(Shapes));
            Assert.Same(before, text);
            Assert.Equal("Hello world", text.Text);
            Assert.Equal(new Point(40, 20), text.Location);
            Assert.True(Get<bool>(main, "Flag_Save"));
        }

        // The X, Y, W and H boxes are in the ruler's unit; the shape takes whole pixels times the zoom,
        // never below its minimum size, and a locked shape stays.
        [Fact]
        public void PositionBoxes_MoveAndSizeTheSelectedShape()
        {
            Main();
            var ruler = Get<RulerControl>(main, "ruler_Horizontal");
            enumScaleMode mode = ruler.ScaleMode;
            try
            {
                // The ruler's unit is program state; it is set to millimetres here and put back in
                // finally.
                ruler.ScaleMode = enumScaleMode.Millimeter;
                Place("btnI_Text_", new Point(40, 20), d => { d.rich_TextContent.Text = "Hello"; d.btn_OKStaticText.PerformClick(); });
                Shape text = Assert.Single(Shapes);
                Size min = text.MinimumSize;
                Click(new Point(45, 25));
                Assert.Same(text, main.picBox_Template.SelectedShape);
                void Boxes(decimal x, decimal y, decimal w, decimal h)
                {
                    Get<NumericUpDown>(main, "txtS_X").Value = x;
                    Get<NumericUpDown>(main, "txtS_Y").Value = y;
                    Get<NumericUpDown>(main, "txtS_W").Value = w;
                    Get<NumericUpDown>(main, "txtS_H").Value = h;
                    Run(main, "UpdateShape");
                }
                // 10 mm = 37.8 px -> 38, times 2; 1 mm is below the text's height.
                Boxes(10, 5, 50, 1);
                // 5 mm = 18.9 px rounds to 19, times 2 = 38. 50 mm = 189 px, times 2 = 378. The 1
                // mm height is raised to the text's minimum.
                Assert.Equal(new Rectangle(76, 38, 378, min.Height), text.Bounds);
                // A locked shape ignores the boxes and keeps its bounds.
                text.Locked = true;
                Boxes(20, 20, 60, 20);
                Assert.Equal(new Rectangle(76, 38, 378, min.Height), text.Bounds);
            }
            finally { ruler.ScaleMode = mode; }
        }

        // Copy and paste add a copy at the last click; cut takes the shape off until it is pasted at
        // the last click; delete removes it.
        [Fact]
        public void ClipboardButtons_CopyCutPasteAndDelete()
        {
            Main();
            Get<CheckBox>(main, "btnI_ShapesRectangle_").Checked = true;
            Mouse("OnMouseDown", new Point(20, 10));
            Mouse("OnMouseMove", new Point(80, 40));
            Mouse("OnMouseUp", new Point(80, 40));
            Shape first = Assert.Single(Shapes);
            void Button(string name, Point? clickFirst = null)
            {
                if (clickFirst != null) Click(clickFirst.Value);
                // The click handler is called directly, with the main window as sender.
                Run(main, name, main, EventArgs.Empty);
            }
            // (30, 20) lies inside the rectangle drawn at (20, 10), 60 by 30, so it is selected
            // before the copy.
            Button("btnI_Copy_Click", new Point(30, 20));
            // The paste lands at the last click, (200, 100), with the copied size.
            Button("btnI_Paste_Click", new Point(200, 100));
            Assert.Equal(2, Shapes.Length);
            Shape copy = Shapes[1];
            Assert.NotSame(first, copy);
            Assert.Equal(new Rectangle(200, 100, 60, 30), copy.Bounds);

            // (210, 110) lies inside the copy, so the cut takes the copy off the canvas.
            Button("btnI_Cut_Click", new Point(210, 110));
            Assert.Equal(new[] { first }, Shapes);
            // Pasting after a cut puts the same object back, now at the new click.
            Button("btnI_Paste_Click", new Point(300, 50));
            Assert.Equal(new[] { first, copy }, Shapes);
            Assert.Equal(new Point(300, 50), copy.Location);

            // The click selects the first rectangle, so only the copy is left.
            Button("btnI_Delete_Click", new Point(30, 20));
            Assert.Equal(new[] { copy }, Shapes);
        }
    }
}
