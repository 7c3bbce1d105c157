/*
 * Holds two plain data classes. ShiftCode_cls pairs an array of strings with an array of DateTime
 * values. The serializable FieldStruct keeps a field's name, order, type character and expiry
 * value, plus a set of integer and string settings. Neither class checks its values: constructors
 * only assign them, and FieldStruct.Clone copies just part of the state.
 */
using System;
using System.Xml.Serialization;

namespace ShapesEditorDll.Shapes
{
    public class ShiftCode_cls
    {
        private string[] _ShiftCode;
        public string[] ShiftCode
        {
            get { return _ShiftCode; }
            set { _ShiftCode = value; }
        }


        
        private DateTime[] _Time;
        public DateTime[] Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public ShiftCode_cls()
        {
            this._ShiftCode = null;
            this._Time = null;
        }

        /// <summary>
        /// Copies the two array references, so both objects share the same arrays and a change to
        /// an element shows in each.
        /// </summary>
        public ShiftCode_cls(ShiftCode_cls referenceObject)
        {
            this.ShiftCode = referenceObject.ShiftCode;
            this.Time = referenceObject.Time;
        }

        public ShiftCode_cls(string[] shiftcode, DateTime[] time)
        {
            this.ShiftCode = shiftcode;
            this.Time = time;
        }
    }



    [Serializable]
    public class FieldStruct
    {

        private string _NameField;
        public string NameField
        {
            get { return _NameField; }
            set { _NameField = value; }
        }

        private int _OrderField;
        public int OrderField
        {
            get { return _OrderField; }
            set { _OrderField = value; }
        }

        private char _TypeField;
        public char TypeField
        {
            get { return _TypeField; }
            set { _TypeField = value; }
        }

        private int _expired;
        public int Expired
        {
            get { return _expired; }
            set { _expired = value; }
        }

        private int _Start; public int Start { get { return _Start; } set { _Start = value; } }
        private int _End; public int End { get { return _End; } set { _End = value; } }
        private int _Step; public int Step { get { return _Step; } set { _Step = value; } }
        private int _Repeat; public int Repeat { get { return _Repeat; } set { _Repeat = value; } }
        private int _NumberSpace; public int NumberSpace { get { return _NumberSpace; } set { _NumberSpace = value; } }
        private string _Leading; public string Leading { get { return _Leading; } set { _Leading = value; } }
        private string _I_D; public string I_D { get { return _I_D; } set { _I_D = value; } }

        /// <summary>
        /// These defaults mark an unset field: null name, type '\0', order -1 and Expired 0.
        /// </summary>
        public FieldStruct()
        {
            this.NameField = null;
            this.TypeField = Char.MinValue;
            this.OrderField = -1;
            this.Expired = 0;
        }

        public FieldStruct(string nameField, char typeField, int orderField, int expired)
        {
            this.NameField = nameField;
            this.TypeField = typeField;
            this.OrderField = orderField;
            this.Expired = expired;
        }


        /// <summary>
        /// The copy takes only name, order, type and Expired; Start, End, Step, Repeat and
        /// NumberSpace come back as 0, and Leading and I_D as null.
        /// </summary>
        public FieldStruct Clone()
        {
            return new FieldStruct
            {
                _expired = Expired,
                _NameField = NameField,
                _OrderField = OrderField,
                _TypeField = TypeField
            };
        }

    }
}
