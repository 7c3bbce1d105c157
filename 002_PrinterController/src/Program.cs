/*
 * Holds two whole-number settings and four yes/no flags behind plain get/set properties that add
 * no checks or side effects. A new instance starts with both numbers at zero and every flag false,
 * and any code holding the same instance sees the others' writes.
 */
using System.Windows.Forms;
using Microsoft.Win32;
namespace Printer.Controller
{
    public class Share_Varible
    {
        /// <summary>
        /// These are the backing fields for the properties below, and nothing else in the class
        /// reads or writes them.
        /// </summary>
        private int _Continue_FixLength = 0;
        private int _Sensor_FixLenght = 0;
        private bool _Quotes = false;
        private bool _Restart_ = false;
        private bool _FlagResume_POD = false; // this variable to block code when read data
        private bool _FlagEnablePOD = false; // this variable "True" when POD is open.
        public int Continue_FixLength
        {
            get { return _Continue_FixLength; }
            set { _Continue_FixLength = value; }
        }

        public int Sensor_FixLenght
        {
            get { return _Sensor_FixLenght; }
            set { _Sensor_FixLenght = value; }
        }

        public bool Quotes
        {
            get { return _Quotes; }
            set { _Quotes = value; }
        }

        public bool Restart_
        {
            get { return _Restart_; }
            set { _Restart_ = value; }
        }

        public bool FlagResume_POD
        {
            get { return _FlagResume_POD; }
            set { _FlagResume_POD = value; }
        }

        public bool FlagEnablePOD
        {
            get { return _FlagEnablePOD; }
            set { _FlagEnablePOD = value; }
        }
    }
}
