/*
 * Holds printer and application settings as plain properties, marked serializable so the whole
 * object can be stored and restored at once. Each property reads and writes its own backing field,
 * except the template size list, whose setter copies the incoming list.
 */
using System;
using System.Collections.Generic;

namespace Printer.Controller
{
    [Serializable]
    public class ApplicationSettings
    {
        private List<TemplateSize> _TemplateSizeList;
        private bool _DirectionPrinting;
        private string _NetworkInterfaceName;
        private float  _ODDTemperature;
        private float  _EvenTemperature;
        private float _VoltageODD;
        private float _VoltageEven;
        private char _UOM;
        private float _DropNumber;
        private char _PPI;


        public char PPI
        {
            get { return _PPI; }
            set { _PPI = value; }
        }

        public float DropNumber
        {
            get { return _DropNumber; }
            set { _DropNumber = value; }
        }

        public char UOM
        {
            get { return _UOM; }
            set { _UOM = value; }
        }
        public float VoltageEven
        {
            get { return _VoltageEven; }
            set { _VoltageEven = value; }
        }
        public float VoltageODD
        {
            get { return _VoltageODD; }
            set { _VoltageODD = value; }
        }
        
        public float EvenTemperature
        {
            get { return _EvenTemperature; }
            set { _EvenTemperature = value; }
        }

        public float ODDTemperature
        {
            get { return _ODDTemperature; }
            set { _ODDTemperature = value; }
        }

        public string NetworkInterfaceName
        {
            get { return _NetworkInterfaceName; }
            set { _NetworkInterfaceName = value; }
        }

        public bool DirectionPrinting
        {
            get { return _DirectionPrinting; }
            set { _DirectionPrinting = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so edits made through it change these
        /// settings. The setter copies the incoming list, so later changes to the caller's list are
        /// not seen here. Assigning null throws, because a List cannot be built from a null
        /// collection.
        /// </summary>
        public List<TemplateSize> TemplateSizeList
        {
            get { return _TemplateSizeList; }
            set { _TemplateSizeList = new List<TemplateSize>(value); }
        }
    }
}
