using System;

namespace ShapesEditorDll.Controller
{
    /// <summary>
    /// Builds the text of the date and counter parts of a field block.
    /// </summary>
    public static class ShareUtils
    {
        /// <summary>
        /// Writes date in the format a date token carries (the part after "DATETIME_", e.g.
        /// "dd/MM/yyyy"), in the current culture. Day offsets are added by the caller. A format
        /// that cannot be applied is returned as it stands.
        /// </summary>
        public static string ProcessDateString(string format, DateTime date)
        {
            if (string.IsNullOrEmpty(format))
                return "";
            try
            {
                return date.ToString(format);
            }
            catch (FormatException)
            {
                return format;
            }
        }

        /// <summary>
        /// Value at print number count (0 = first) of a run from start towards end by step (its
        /// size), each value printed repeat times, starting again after the end value; a step of
        /// 0 keeps start.
        /// </summary>
        public static long CounterValue(long start, long end, long step, long repeat, bool down, long count)
        {
            if (repeat < 1)
                repeat = 1;
            long index = Math.Max(count, 0) / repeat;
            if (step == 0)
                return start;
            index %= Math.Abs(end - start) / step + 1;
            return down ? start - index * step : start + index * step;
        }

        /// <summary>
        /// Value of a counter token at print number count + offset (0 = first print).
        /// infoCounter holds the token's parts after "COUNTERR_C_": start, end, step, repeat,
        /// minimum length, padding ("Z" leading zeros, "S" leading spaces, "N" trailing spaces)
        /// and direction ("I" up, "D" down); when null they are read from nameField
        /// ("C_start_end_..."). Each value is printed repeat times; after the end value the count
        /// starts again. Example: 1_10_3_2_3_Z_I gives 001,001,004,004,007,007,010,010,001,...
        /// </summary>
        public static string ProcessCounter(string[] infoCounter, string nameField, int count, int offset)
        {
            if (infoCounter == null)
                infoCounter = nameField.Substring(2, nameField.Length - 2).Split('_');

            long start = Convert.ToInt64(infoCounter[0]);
            long end = infoCounter.Length > 1 ? Convert.ToInt64(infoCounter[1]) : start;
            long step = infoCounter.Length > 2 ? Math.Abs(Convert.ToInt64(infoCounter[2])) : 1;
            long repeat = infoCounter.Length > 3 ? Convert.ToInt64(infoCounter[3]) : 1;
            int length = infoCounter.Length > 4 ? (int)Convert.ToDecimal(infoCounter[4]) : 0;
            string padding = infoCounter.Length > 5 ? infoCounter[5] : "";
            // Without a direction letter the counter runs towards its end value.
            bool down = infoCounter.Length > 6 ? infoCounter[6] == "D" : end < start;

            string text = CounterValue(start, end, step, repeat, down, count + offset).ToString();
            if (padding == "Z")
                text = text.PadLeft(length, '0');
            else if (padding == "S")
                text = text.PadLeft(length, ' ');
            else if (padding == "N")
                text = text.PadRight(length, ' ');
            return text;
        }
    }
}
