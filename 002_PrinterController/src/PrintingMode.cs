/*
 * Serializable group of printing-mode settings: a sensor-mode flag plus a fixed length and
 * before/after margins as floats, each a plain property over its own backing field.
 */
using System;

namespace Printer.Controller
{
    [Serializable]
    public class PrintingMode
    {
        private bool _IsSensorMode;
        private float _FixedLength;
        private float _MarginBefore;
        private float _MarginAfter;

        public float MarginAfter
        {
            get { return _MarginAfter; }
            set { _MarginAfter = value; }
        }

        public float MarginBefore
        {
            get { return _MarginBefore; }
            set { _MarginBefore = value; }
        }

        public float FixedLength
        {
            get { return _FixedLength; }
            set { _FixedLength = value; }
        }
        public bool IsSensorMode
        {
            get { return _IsSensorMode; }
            set { _IsSensorMode = value; }
        }
    }
}
