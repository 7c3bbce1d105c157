/*
 * xUnit tests that draw editor shapes onto in-memory bitmaps and check where the ink lands, on
 * screen through Draw and in print through RIPImage with scale ratios. Kinds feeds the drawing
 * theory one shape of each kind, and Ink turns any drawing call into the box around its dark
 * pixels. The other tests check serial and counter sequences, POD parts surviving a JSON round
 * trip, date tokens, barcode refusal at print time, grey and bitonal image conversion, and canvas
 * zoom and delete. The date test changes the thread culture and puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Threading;
using ShapesEditorDll;
using ShapesEditorDll.Controller;
using ShapesEditorDll.Shapes;
using ShapesEditorDll.Shapes.classObject;
using Xunit;

namespace Tests.ShapesEditorDll
{
    public class ShapesTests
    {
        /// <summary>
        /// Spans x 30 to 150 and y 20 to 80, so the default 200 by 120 canvas in Ink leaves margin
        /// on every side.
        /// </summary>
        static readonly Rectangle Box = new Rectangle(30, 20, 120, 60);

        /// <summary>
        /// Returns a new pen on every call, so no two shapes share one; the compound array 0 to 1
        /// is a single band filling the whole 2-pixel width.
        /// </summary>
        static Pen BlackPen() { return new Pen(Color.Black, 2) { CompoundArray = new float[] { 0, 1 } }; }

        /// <summary>
        /// Painted black so that anything drawing this bitmap leaves ink that Ink can find; the
        /// caller owns the result.
        /// </summary>
        static Bitmap Solid(int w, int h)
        {
            var b = new Bitmap(w, h);
            using (var g = Graphics.FromImage(b)) g.Clear(Color.Black);
            return b;
        }

        /// <summary>
        /// The first constructor argument is a null list, so values are computed, and the width
        /// also sets the flag after it (width &gt; 0); the test below expects such a shape's text
        /// to read "P-001-S".
        /// </summary>
        static SerialNumber_cls Serial(int start, int end, int step, int repeat, int width) =>
            new SerialNumber_cls(null, "-S", "P-", true, width, width > 0, true, repeat, start, end, step);

        // One of each kind, all with Bounds == Box.
        public static IEnumerable<object[]> Kinds()
        {
            var font = new Font("Arial", 10f);
            var fmt = new StringFormat();
            var text = new StringShape(Box.Location, "Text 123", font, fmt, Box.Size, "");
            // The path names no real file, yet the drawing theory requires ink, so the black 30 by
            // 10 bitmap passed here is what is expected to show.
            var image = new ImageShape(Box.Location, "/no/such/file.png", null, 128, Box.Size, Solid(30, 10), 0f);
            var lines = new Shape[4];
            // Four line shapes, one for each value 0 to 3 of the fourth argument, each with its
            // own pen.
            for (int t = 0; t < 4; t++) lines[t] = new LineShape(Box.Location, BlackPen(), Box.Size, t);
            var field = new FieldBlockShape(Box.Location, new List<FieldStruct> { new FieldStruct("Lot A1", 'S', 0, 0) },
                "Lot A1", "", "", font, fmt, Box.Size, 0f, 1, -1, false);
            var shift = new ShiftCodeShape(Box.Location, Box.Size, font,
                new ShiftCode_cls(new[] { "A", "B", "C", "D", "E" }, new DateTime[5]));
            var barcode = new BarcodeShape(Box.Location, new Barcode_cls { BarcodeData = "12345678" }, Box.Size, 'L');
            var items = new List<object[]>
            {
                new object[] { text }, new object[] { image }, new object[] { field }, new object[] { shift }, new object[] { barcode },
                new object[] { new EllipseShape(Box.Location, BlackPen(), null, 'N', Box.Size) },
                new object[] { new EllipseShape(Box.Location, BlackPen(), null, 'S', Box.Size, false, 0f) },
                new object[] { new RectangleShape(Box.Location, BlackPen(), null, 'N', Box.Size) },
                new object[] { new RectangleShape(Box.Location, BlackPen(), new HatchBrush(HatchStyle.Cross, Color.Black, Color.White), 'H', Box.Size, false, 0f) },
                new object[] { new TriangleShape(Box.Location) { Bounds = Box } },
                new object[] { new SerialShape(Box.Location, Box.Size, font, Serial(1, 9, 1, 1, 3)) },
                new object[] { new PODShape(Box.Location, "POD1", font, fmt, Box.Size) },
            };
            // The line shapes are added after the fixed list, so the theory runs them last.
            foreach (var l in lines) items.Add(new object[] { l });
            return items;
        }

        // Draws the shape on white and returns the box around its non-white pixels (Empty if none).
        static Rectangle Ink(Action<Graphics> draw, int w = 200, int h = 120)
        {
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); draw(g); }
                // Left and top start at int.MaxValue and right and bottom at -1, so the first dark
                // pixel sets all four, and a right of -1 at the end means no pixel was dark.
                int l = int.MaxValue, t = int.MaxValue, r = -1, b = -1;
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        // One GetPixel call per pixel, 24,000 for the default size; slow but
                        // simple.
                        var c = bmp.GetPixel(x, y);
                        // Pixels above 240 in every channel count as background, so faint
                        // anti-aliased fringes do not widen the box.
                        if (c.R > 240 && c.G > 240 && c.B > 240) continue;
                        l = Math.Min(l, x); t = Math.Min(t, y); r = Math.Max(r, x); b = Math.Max(b, y);
                    }
                // FromLTRB takes an exclusive right and bottom, hence the +1: a single dark pixel
                // at (5, 7) gives Rectangle(5, 7, 1, 1).
                return r < 0 ? Rectangle.Empty : Rectangle.FromLTRB(l, t, r + 1, b + 1);
            }
        }

        [Theory]
        [MemberData(nameof(Kinds))]
        public void Each_kind_draws_inside_its_bounds(Shape shape)
        {
            // The shape's Draw method is passed straight in as the Action<Graphics>.
            Rectangle ink = Ink(shape.Draw);
            Assert.False(ink.IsEmpty, shape.GetShapeTypeName() + " drew nothing");
            // Rectangle is a struct, so Inflate below changes this copy and not Box; the allowed
            // area becomes (28, 18, 124, 64).
            Rectangle allowed = Box;
            allowed.Inflate(2, 2); // strokes are centred on the edge
            Assert.True(allowed.Contains(ink), shape.GetShapeTypeName() + " drew at " + ink);
        }

        [Fact]
        public void Rotated_shape_turns_about_its_centre()
        {
            // A 100 by 20 box at (50, 50) has its centre at (100, 60); turned 90 degrees, the line
            // should stand about 100 pixels tall on x = 100.
            var line = new LineShape(new Point(50, 50), BlackPen(), new Size(100, 20), 0, 90f);
            Rectangle ink = Ink(line.Draw);
            Assert.InRange(ink.Width, 1, 6);           // the horizontal line now stands upright
            Assert.InRange(ink.Height, 95, 104);
            Assert.InRange(ink.Left + ink.Width / 2, 98, 102);
        }

        [Fact]
        public void Printing_scales_the_shape_by_the_ratios()
        {
            // Ratios 2 and 3 scale x and y separately: (10, 10, 40, 20) becomes (20, 30, 80, 60),
            // and the exact match leaves no room for the stroke to spill outside that box.
            var rect = new RectangleShape(new Point(10, 10), BlackPen(), null, 'S', new Size(40, 20));
            Rectangle ink = Ink(g => rect.RIPImage(g, null, 0, 2f, 3f), 200, 200);
            Assert.Equal(new Rectangle(20, 30, 80, 60), ink);
        }

        // Centred or far-aligned text is placed within the box, not about its corner, on screen and
        // in print (turned about the centre as the print path turns it).
        [Theory]
        [InlineData(StringAlignment.Center, 0f)]
        [InlineData(StringAlignment.Far, 15f)]
        public void Aligned_text_stays_in_its_rotated_box(StringAlignment align, float angle)
        {
            using (var font = new Font("Arial", 10f))
            using (var fmt = new StringFormat { Alignment = align, LineAlignment = align })
                foreach (Shape shape in new Shape[]
                {
                    new StringShape(Box.Location, "Text 123", font, fmt, Box.Size, new Barcode_cls(), false, angle, false, ""),
                    new FieldBlockShape(Box.Location, new List<FieldStruct> { new FieldStruct("Lot A1", 'S', 0, 0) }, "Lot A1", "", "", font, fmt, Box.Size, angle, 1, -1, false),
                    new PODShape(Box.Location, "POD1", font, fmt, Box.Size, new Barcode_cls(), false, angle) { TempleData = new[] { "POD1" } },
                })
                    foreach (float r in new[] { 1f, 2f })
                        using (var turn = new Matrix())
                        {
                            // The turn is about the box centre scaled by r: (90, 50) at r = 1 and
                            // (180, 100) at r = 2; at angle 0 the matrix stays the identity.
                            turn.RotateAt(angle, new PointF((Box.Left + Box.Width / 2) * r, (Box.Top + Box.Height / 2) * r));
                            // The four box corners, scaled by r, are turned and then bounded to
                            // give the axis-aligned area the rotated box covers.
                            var corners = new[] { new PointF(Box.Left * r, Box.Top * r), new PointF(Box.Right * r, Box.Top * r), new PointF(Box.Left * r, Box.Bottom * r), new PointF(Box.Right * r, Box.Bottom * r) };
                            turn.TransformPoints(corners);
                            // The (int) casts truncate and FromLTRB excludes the right and bottom
                            // edges, so the far sides get 3 pixels of slack against 2 on the near
                            // sides.
                            Rectangle allowed = Rectangle.FromLTRB((int)corners.Min(c => c.X) - 2, (int)corners.Min(c => c.Y) - 2, (int)corners.Max(c => c.X) + 3, (int)corners.Max(c => c.Y) + 3);
                            // At r = 1 the shape draws itself with its own angle; at r = 2 the
                            // test applies the turn and prints through RIPImage on a 400 by 240
                            // bitmap, since the scaled box reaches (300, 160).
                            Rectangle ink = r == 1f ? Ink(shape.Draw) : Ink(g => { g.Transform = turn; shape.RIPImage(g, null, 0, r, r); }, 400, 240);
                            Assert.False(ink.IsEmpty, shape.GetShapeTypeName() + " drew nothing");
                            Assert.True(allowed.Contains(ink), shape.GetShapeTypeName() + " x" + r + " drew at " + ink + ", not in " + allowed);
                        }
        }

        [Fact]
        public void Serial_runs_from_start_by_step_with_repeat_and_leading_zeros()
        {
            // Start 1, end 5, step 2, repeat 2, width 3: each of 1, 3 and 5 appears twice, padded
            // to three digits, and then the run starts again at 1.
            var shape = new SerialShape(Point.Empty, new Size(50, 20), new Font("Arial", 10f), Serial(1, 5, 2, 2, 3));
            Assert.Equal("P-001-S", shape.Text);
            var values = new List<string>();
            for (int i = 0; i < 8; i++) values.Add(shape.Data.GetValue(i));
            Assert.Equal(new[] { "001", "001", "003", "003", "005", "005", "001", "001" }, values);
        }

        [Theory]
        [InlineData(10, 4, 3, 1, 0, "10,7,4,10")]    // End below Start counts down, then wraps
        [InlineData(5, 5, 1, 1, 4, "5,5,5,5")]       // a single value
        [InlineData(8, 12, 2, 1, 0, "8,10,12,8")]    // no padding without Leading
        public void Serial_rules(int start, int end, int step, int repeat, int width, string expected)
        {
            var data = Serial(start, end, step, repeat, width);
            // Set after construction, so the Zeros state chosen in Serial is overridden for every
            // row below.
            data.Zeros = false;
            var values = new List<string>();
            // Trim removes the padding, and only whitespace is removed by Trim, so with Zeros off
            // the padding must be whitespace for these rows to pass.
            for (int i = 0; i < 4; i++) values.Add(data.GetValue(i).Trim());
            Assert.Equal(expected, string.Join(",", values));
            // With no width the value is as long as the start's digits, such as 2 for "10"; with
            // width 4 even the single "5" is 4 characters long.
            Assert.Equal(width > 0 ? width : start.ToString().Length, data.GetValue(0).Length);
        }

        [Fact]
        public void Serial_list_when_given_is_used_in_turn()
        {
            // With a list given, index i picks entry i modulo 3: index 1 is A2 and index 3 wraps
            // to A1.
            var data = new SerialNumber_cls(new[] { "A1", "A2", "A3" }, "", "", false, -1, false, false, 1, 0, 0, 0);
            Assert.Equal("A2", data.GetValue(1));
            Assert.Equal("A1", data.GetValue(3));
            // The copy constructor keeps the list, so index 4 on the copy is A2 again.
            Assert.Equal("A2", new SerialNumber_cls(data).GetValue(4));
        }

        [Fact]
        public void POD_parts_round_trip_through_json()
        {
            var pod = new PODShape(Point.Empty, "POD1", new Font("Arial", 10f), new StringFormat(), new Size(40, 20));
            // Two data parts around a text part; data index 2 is expected back with Text "POD3",
            // one above its index.
            pod.ListPODObject = new List<POD_Objectcls> { new POD_Data_Objectcls(0), new POD_Text_Objectcls("-"), new POD_Data_Objectcls(2) };
            var copy = new PODShape(Point.Empty, "POD1", new Font("Arial", 10f), new StringFormat(), new Size(40, 20));
            copy.GenerateDataFromJson(pod.GetJsonData());
            Assert.Equal(3, copy.ListPODObject.Count);
            Assert.IsType<POD_Data_Objectcls>(copy.ListPODObject[0]);
            Assert.IsType<POD_Text_Objectcls>(copy.ListPODObject[1]);
            Assert.Equal("-", copy.ListPODObject[1].Text);
            Assert.Equal(2, copy.ListPODObject[2].Index);
            Assert.Equal("POD3", copy.ListPODObject[2].Text);
            // Serialising the rebuilt copy must give the same JSON as the original, not just the
            // same part count.
            Assert.Equal(pod.GetJsonData(), copy.GetJsonData());
            // An empty JSON string leaves the list empty instead of keeping the old parts.
            copy.GenerateDataFromJson("");
            Assert.Empty(copy.ListPODObject);
        }

        [Fact]
        public void POD_prints_received_values_and_nothing_without_them()
        {
            var pod = new PODShape(new Point(10, 10), "POD1", new Font("Arial", 10f), new StringFormat(), new Size(80, 30));
            pod.ListPODObject = new List<POD_Objectcls> { new POD_Data_Objectcls(1) };
            // Data part index 1 reads the second TempleData entry, so with only one entry nothing
            // may be printed.
            pod.TempleData = new[] { "x" };                          // value 1 missing
            Assert.True(Ink(g => pod.RIPImage(g, null, 0, 1f, 1f)).IsEmpty);
            pod.TempleData = new[] { "x", "HELLO" };
            Assert.False(Ink(g => pod.RIPImage(g, null, 0, 1f, 1f)).IsEmpty);
        }

        [Fact]
        public void Date_token_formats_the_offset_date()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            // Pinned to en-US so formatting does not depend on the machine; the finally block
            // restores the old culture even when an assertion fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // 30 January plus 30 days lands on 29 February, since 2024 is a leap year.
                var date = new DateTime(2024, 1, 30).AddDays(30);
                Assert.Equal("29/02/2024", ShareUtils.ProcessDateString("dd/MM/yyyy", date));
                Assert.Equal("Q", ShareUtils.ProcessDateString("Q", date));   // not a format: kept
                Assert.Equal("", ShareUtils.ProcessDateString("", date));

                // A data field whose only part is a date prints the date of the print, not the
                // one it was placed with.
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Prints a one-part field block and returns one character per pixel, row by row,
                // '1' where red is below 128, so two prints compare pixel for pixel.
                Func<FieldStruct, string, string> print = (part, content) =>
                {
                    var block = new FieldBlockShape(Box.Location, new List<FieldStruct> { part }, content, "", "",
                        new Font("Arial", 10f), new StringFormat(), Box.Size, 0f, 1, -1, false);
                    using (var bmp = new Bitmap(200, 120))
                    {
                        using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); block.RIPImage(g, null, 0, 1f, 1f); }
                        return string.Concat(Enumerable.Range(0, 200 * 120).Select(i => bmp.GetPixel(i % 200, i / 200).R < 128 ? "1" : "0"));
                    }
                };
                // A plain 'S' part holding today's text must print exactly like a 'D' part holding
                // only the format with stale content, which shows the date part is formatted from
                // the print date.
                Assert.Equal(print(new FieldStruct(today, 'S', 0, 0), today), print(new FieldStruct("yyyy-MM-dd", 'D', 0, 0), "1999-01-01"));
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        // A value the barcode refuses at print time fails the print instead of leaving the barcode
        // out (a data field without a row has no value to refuse); the shape keeps its screen
        // settings.
        [Fact]
        public void Print_value_the_barcode_refuses_fails_the_print()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("Code");
            // EAN-13 carries digits only, so the letters in "12AB" give the barcode a value to
            // refuse.
            table.Rows.Add("12AB");
            var ean = new Barcode_cls { TypeOfCode = TBarcodeType.EAN_13 };
            var field = new FieldBlockShape(Box.Location, new List<FieldStruct> { new FieldStruct("Code", 'F', 0, 0) }, ean, "", "", "",
                new Font("Arial", 10f), new StringFormat(), true, Box.Size, 0f, 1, -1, false, false, "");
            var serial = new SerialShape(Box.Location, Box.Size, new Font("Arial", 10f), ean, Serial(1, 9, 1, 1, 3));
            using (var bmp = new Bitmap(700, 400))
            using (var g = Graphics.FromImage(bmp))
            {
                Assert.ThrowsAny<Exception>(() => field.RIPImage(g, table.Rows[0], 0, 3.125f, 3.125f));
                // Without a row the field has no value, so this call must not throw.
                field.RIPImage(g, null, 0, 3.125f, 3.125f);   // no row: no data, nothing to refuse
                Assert.ThrowsAny<Exception>(() => serial.RIPImage(g, null, 0, 3.125f, 3.125f));
            }
            // Resolution stays 96 after the prints at ratio 3.125, even though 96 × 3.125 would be
            // 300.
            Assert.Equal(new[] { 96.0, 96.0 }, new[] { field.AddBarcode.Resolution, serial.AddBarcode.Resolution });
        }

        /// <summary>
        /// Splits info on '_' into the parts ProcessCounter reads, passes "C_" plus info as the
        /// whole token, and joins values for indices 0 to n - 1 with commas.
        /// </summary>
        static string Counter(string info, int n, int offset = 0)
        {
            var values = new List<string>();
            for (int i = 0; i < n; i++) values.Add(ShareUtils.ProcessCounter(info.Split('_'), "C_" + info, i, offset));
            return string.Join(",", values);
        }

        [Fact]
        public void Counter_steps_repeats_pads_and_wraps()
        {
            // Start 1, end 10, step 3, repeat 2, width 3: 1, 4, 7 and 10 each appear twice,
            // zero-padded as the expected "001" shows, and the ninth value wraps back to 1.
            Assert.Equal("001,001,004,004,007,007,010,010,001", Counter("1_10_3_2_3_Z_I", 9));
        }

        [Theory]
        [InlineData("10_1_3_1_0__D", 5, 0, "10,7,4,1,10")]   // counting down
        [InlineData("7_9_1_1_3_N_I", 3, 0, "7  ,8  ,9  ")]   // trailing spaces
        [InlineData("7_9_1_1_3_S_I", 2, 0, "  7,  8")]       // leading spaces
        [InlineData("1_5_1_1_0__I", 2, 2, "3,4")]            // offset shifts the count
        public void Counter_rules(string info, int n, int offset, string expected)
        {
            Assert.Equal(expected, Counter(info, n, offset));
            // With null parts the first value must match the one from split parts, so the token
            // string alone carries all the settings.
            Assert.Equal(Counter(info, 1, offset), ShareUtils.ProcessCounter(null, "C_" + info, 0, offset));
        }

        [Fact]
        public void Image_turns_grey_then_black_and_white_at_the_threshold()
        {
            var bmp = new Bitmap(3, 1);
            bmp.SetPixel(0, 0, Color.FromArgb(200, 0, 0));
            bmp.SetPixel(1, 0, Color.FromArgb(40, 40, 40));
            bmp.SetPixel(2, 0, Color.FromArgb(220, 220, 220));
            // The red pixel must come out grey, with equal red, green and blue.
            Bitmap grey = ConverterImage.MakeGrayscale(bmp);
            Color red = grey.GetPixel(0, 0);
            Assert.True(red.R == red.G && red.G == red.B);
            Bitmap bw = ConverterImage.ConvertToBitonal(grey, 500);
            // After conversion the dark grey and the greyed red are black and the light grey is
            // white.
            Assert.Equal(new byte[] { 0, 0, 255 }, new[] { bw.GetPixel(0, 0).R, bw.GetPixel(1, 0).R, bw.GetPixel(2, 0).R });
        }

        [Fact]
        public void Canvas_zoom_scales_shapes_and_delete_takes_them_off()
        {
            using (var canvas = new Canvas())
            {
                var rect = new RectangleShape(new Point(10, 6), BlackPen(), null, 'N', new Size(40, 20));
                canvas.Shapes.Add(rect);
                // Zooming in doubles every edge of the bounds and sets Scale to 2; zooming out
                // below restores the original bounds.
                canvas.ZoomIn();
                Assert.Equal(new Rectangle(20, 12, 80, 40), rect.Bounds);
                Assert.Equal(2, rect.Scale);
                canvas.ZoomOut();
                Assert.Equal(new Rectangle(10, 6, 40, 20), rect.Bounds);
                canvas.DeleteShape(rect);
                Assert.Empty(canvas.Shapes);
                // Pasting puts back the same instance that was deleted, not a copy of it.
                canvas.PastedCuttedShape(rect);
                Assert.Same(rect, canvas.Shapes[0]);
            }
        }
    }
}
