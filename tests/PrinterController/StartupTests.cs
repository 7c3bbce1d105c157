using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Printer.Controller;
using Printer.Controller.Controllers;
using Xunit;

namespace Tests.PrinterController
{
    public class StartupTests
    {
        /// <summary>
        /// Frm_Main as Program.Main makes it: the language and shared holders, the working folder,
        /// then the form (isLogin is off). Visual styles are left out: they must precede the first
        /// window of the process.
        /// </summary>
        static Frm_Main NewMain()
        {
            ProgramStart.Init();
            return new Frm_Main();
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void Start_ShowsConnectedStatusAndInkLevel()
        {
            // As in a new process: powered off, no cartridge answer yet.
            USB.Status = PrinterStatus.PowerOff;
            CartridgeInfo.Status = CartridgeInfo.CartridgeStatus.Null;
            using (new StandInSession(false))
            using (Frm_Main main = NewMain())
            {
                main.Show();
                Label status = Get<Label>(main, "lbl_Status"), ink = Get<Label>(main, "lb_InkLevelValue");
                string powerOn = new InterfaceLanguage().updateString("PowerOn");
                DateTime end = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < end && !(status.Text == powerOn && ink.Text == "42.00 ml"))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal("Power On", status.Text);
                Assert.Equal("42.00 ml", ink.Text);
                main.Close();
            }
        }

        /// <summary>
        /// Two different choices of the home tab's settings (a, or the defaults' side of each).
        /// The unit goes first, as it converts the lengths.
        /// </summary>
        static void Choose(Frm_Main main, bool a)
        {
            Get<ComboBox>(main, "cbx_Units").SelectedIndex = a ? 1 : 0;
            Get<ComboBox>(main, "cbx_PPI").SelectedIndex = a ? 4 : 1;
            Get<ComboBox>(main, "cbb_Direction").SelectedIndex = a ? 2 : 0;
            Get<NumericUpDown>(main, "nud_Drops").Value = a ? 3 : 1;
            Get<CheckBox>(main, "chk_EVEN").Checked = a;
            Get<CheckBox>(main, "chk_ODD").Checked = !a;
            Get<CheckBox>(main, "chk_AutoJet").Checked = a;
            Get<RadioButton>(main, a ? "rdo_SwitchNozzle_Yes" : "rdo_SwitchZozzle_No").Checked = true;
            Get<RadioButton>(main, a ? "rdo_Encoder" : "rdo_NoEncoder").Checked = true;
            Get<RadioButton>(main, a ? "rbt_FSpace" : "rbt_Sensor").Checked = true;
            Get<RadioButton>(main, a ? "rbt_External" : "rbt_Internal").Checked = true;
            string[] numbers = { "nud_TimeIMP", "nud_AutoSwitchNozzle", "num_repeatSensorTimes", "nud_FixLength", "nud_Distance", "nud_Before", "nud_After", "num_repeatSensorLength", "nud_Speed" };
            decimal[] values = a ? new decimal[] { 25, 7, 3, 40, 5, 12, 14, 60, 9 } : new decimal[] { 15, 1, 0, 50, 0, 1, 1, 10, 5 };
            for (int i = 0; i < numbers.Length; i++)
                Get<NumericUpDown>(main, numbers[i]).Value = values[i];
        }

        /// <summary>The settings Save_Config keeps, as the home tab shows them.</summary>
        static string Shown(Frm_Main main)
        {
            StringBuilder text = new StringBuilder();
            foreach (string name in new[] { "cbx_Units", "cbx_PPI", "cbb_Direction" })
                text.Append(name).Append('=').Append(Get<ComboBox>(main, name).SelectedIndex).Append(' ');
            foreach (string name in new[] { "chk_EVEN", "chk_ODD", "chk_AutoJet" })
                text.Append(name).Append('=').Append(Get<CheckBox>(main, name).Checked).Append(' ');
            foreach (string name in new[] { "rdo_SwitchNozzle_Yes", "rdo_Encoder", "rbt_FSpace", "rbt_External" })
                text.Append(name).Append('=').Append(Get<RadioButton>(main, name).Checked).Append(' ');
            foreach (string name in new[] { "nud_Drops", "nud_TimeIMP", "nud_AutoSwitchNozzle", "num_repeatSensorTimes", "nud_FixLength", "nud_Distance", "nud_Before", "nud_After", "num_repeatSensorLength", "nud_Speed" })
                text.Append(name).Append('=').Append(Get<NumericUpDown>(main, name).Value.ToString(CultureInfo.InvariantCulture)).Append(' ');
            return text.ToString();
        }

        [Fact]
        public void HomeTabSettings_SurviveSaveAndLoad()
        {
            string name = "settings-test-" + Guid.NewGuid().ToString("N");
            using (Frm_Main main = NewMain())
            {
                try
                {
                    Choose(main, true);
                    string saved = Shown(main);
                    main.Save_Config(name);
                    Choose(main, false);
                    Assert.NotEqual(saved, Shown(main));
                    main.Load_Config(name);
                    Assert.Equal(saved, Shown(main));
                    // Frm_Main_Load and a language switch rebuild the texts and lists.
                    main.UpdateInterface();
                    Assert.Equal(saved, Shown(main));
                }
                finally
                {
                    File.Delete(Path.Combine(Path.GetTempPath(), "10401020", name + ".xml"));
                }
            }
        }

        [Fact]
        public void EncoderChoice_SendsConfigurationFrameInFieldOrder()
        {
            using (StandInSession printer = new StandInSession(true))
            using (Frm_Main main = NewMain())
            {
                Get<RadioButton>(main, "rdo_NoEncoder").Checked = true;
                Get<ComboBox>(main, "cbx_Units").SelectedIndex = 0;              // millimetres
                Get<ComboBox>(main, "cbx_PPI").SelectedIndex = 4;                // H300xW300
                Get<ComboBox>(main, "cbb_Direction").SelectedIndex = 1;
                Get<NumericUpDown>(main, "nud_Drops").Value = 2;
                Get<CheckBox>(main, "chk_EVEN").Checked = false;
                Get<CheckBox>(main, "chk_ODD").Checked = true;
                Get<RadioButton>(main, "rdo_SwitchNozzle_Yes").Checked = true;
                Get<NumericUpDown>(main, "nud_AutoSwitchNozzle").Value = 7;
                Get<CheckBox>(main, "chk_AutoJet").Checked = true;
                Get<NumericUpDown>(main, "nud_TimeIMP").Value = 25;
                Get<RadioButton>(main, "rbt_FSpace").Checked = true;
                Get<NumericUpDown>(main, "nud_Before").Value = 10;
                Get<NumericUpDown>(main, "nud_After").Value = 20;
                Get<NumericUpDown>(main, "nud_FixLength").Value = 1000;
                Get<NumericUpDown>(main, "nud_Speed").Value = 10;
                Get<RadioButton>(main, "rbt_External").Checked = true;
                Get<NumericUpDown>(main, "nud_Distance").Value = 30;
                Get<NumericUpDown>(main, "num_repeatSensorTimes").Value = 3;
                Get<NumericUpDown>(main, "num_repeatSensorLength").Value = 400;
                Get<RadioButton>(main, "rdo_Level").Checked = true;
                // Choosing the encoder sends the configuration (and picks Real speed).
                Get<RadioButton>(main, "rdo_Encoder").Checked = true;

                string frame = printer.Frames().Last(f => f.StartsWith("3188"));
                string text = Encoding.ASCII.GetString(Enumerable.Range(2, frame.Length / 2 - 3)
                    .Select(i => Convert.ToByte(frame.Substring(i * 2, 2), 16)).ToArray());
                Assert.EndsWith("00", frame);
                // Lengths in hundredths of an inch (10 mm = 0.39 in), speed in hundredths of an inch a minute.
                Assert.Equal(string.Concat(
                    "1", "1", "00007",     // auto switch on, odd nozzles, switch times
                    "1", "0025",           // auto jet, its time
                    "2", "2", "5", "1",    // drops, direction, resolution, continuous
                    "00039", "00079",      // delay before, after
                    "03937",               // fixed length
                    "1", "0039370",        // encoder, speed
                    "1", "00118",          // external sensor, distance to the head
                    "03", "01575",         // repeat sensor times, length
                    "1", "1"), text);      // Real, Level
            }
        }
    }
}
