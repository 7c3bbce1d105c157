using System;

namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Settings of a serial number: the values run from Start towards End by Step, each printed
    /// Repeat times, then start over. With Leading set, a value shorter than MinimumSpace is padded
    /// in front with zeros (Zeros) or spaces. SerialNumber, when set, is a ready-made list of
    /// values that is used instead.
    /// </summary>
    [Serializable]
    public class SerialNumber_cls
    {
        private string[] _SerialNumber;
        private string _Suffix;
        private string _Prefix;
        private bool _NumberType;
        private int _MinimumSpace;
        private bool _Leading;
        private bool _Zeros;
        private int _Repeat;
        private int _Start;
        private int _End;
        private int _Step;

        public string[] SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        public string Suffix
        {
            get { return _Suffix; }
            set { _Suffix = value; }
        }

        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }

        /// <summary>
        /// True for numbers, false for letters.
        /// </summary>
        public bool NumberType
        {
            get { return _NumberType; }
            set { _NumberType = value; }
        }

        /// <summary>
        /// Width a value is padded to; -1 when padding is off.
        /// </summary>
        public int MinimumSpace
        {
            get { return _MinimumSpace; }
            set { _MinimumSpace = value; }
        }

        public bool Leading
        {
            get { return _Leading; }
            set { _Leading = value; }
        }

        public bool Zeros
        {
            get { return _Zeros; }
            set { _Zeros = value; }
        }

        public int Repeat
        {
            get { return _Repeat; }
            set { _Repeat = value; }
        }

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

        /// <summary>
        /// No value list (SerialNumber null), empty prefix and suffix, the single value 1, no
        /// padding.
        /// </summary>
        public SerialNumber_cls()
        {
            this.SerialNumber = null;
            this.Suffix = "";
            this.Prefix = "";
            this.NumberType = false;
            this.MinimumSpace = -1;
            this.Leading = false;
            this.Zeros = false;
            this.Repeat = 1;
            this.Start = 1;
            this.End = 1;
            this.Step = 1;
        }

        /// <summary>
        /// Copies every setting; the value list is copied too, so the two objects do not share it.
        /// </summary>
        public SerialNumber_cls(SerialNumber_cls referenceObject)
            : this(referenceObject.SerialNumber == null ? null : (string[])referenceObject.SerialNumber.Clone(),
                   referenceObject.Suffix, referenceObject.Prefix, referenceObject.NumberType, referenceObject.MinimumSpace,
                   referenceObject.Leading, referenceObject.Zeros, referenceObject.Repeat, referenceObject.Start,
                   referenceObject.End, referenceObject.Step)
        {
        }

        public SerialNumber_cls(string[] serialNumber, string suffix, string prefix, bool numberType, int minimumSpace,
            bool leading, bool zeros, int repeat, int start, int end, int step)
        {
            this.SerialNumber = serialNumber;
            this.Suffix = suffix;
            this.Prefix = prefix;
            this.NumberType = numberType;
            this.MinimumSpace = minimumSpace;
            this.Leading = leading;
            this.Zeros = zeros;
            this.Repeat = repeat;
            this.Start = start;
            this.End = end;
            this.Step = step;
        }

        /// <summary>
        /// The value as printed: with Leading set it is padded in front to MinimumSpace characters,
        /// with '0' when Zeros is set and with spaces otherwise. Example: 7 with width 4 gives
        /// "0007".
        /// </summary>
        public string LeadingValue(int value)
        {
            string text = value.ToString();
            if (Leading && MinimumSpace > 0)
                text = text.PadLeft(MinimumSpace, Zeros ? '0' : ' ');
            return text;
        }

        /// <summary>
        /// The value of print number count (0 = first print), without prefix and suffix. Each value
        /// is printed Repeat times; the run goes up from Start to End when End is not below Start,
        /// otherwise down, and starts again after the last value. Example: Start 1, End 5, Step 2,
        /// Repeat 2 gives 1,1,3,3,5,5,1,...
        /// </summary>
        public string GetValue(int count)
        {
            if (SerialNumber != null && SerialNumber.Length > 0)
                return SerialNumber[((count % SerialNumber.Length) + SerialNumber.Length) % SerialNumber.Length];

            long value = Controller.ShareUtils.CounterValue(Start, End, Math.Abs((long)Step), Repeat, End < Start, count);
            return LeadingValue((int)value);
        }
    }
}
