/*
 * Wraps each TBarcodeDataMatrixEncodeMode value as a Name/Value item whose name is the member's
 * ToString text with underscores shown as spaces.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DataMatrixEncodeMode
    {
        private string _Name;
        private Enum _Value;
        /// <summary>
        /// Typed Enum rather than TBarcodeDataMatrixEncodeMode, so it holds a boxed value, and its
        /// setter takes a value of any enum type.
        /// </summary>
        public Enum Value
        {
            set
            {
                _Value = value;
            }
            get
            {
                return _Value;
            }
        }
        public string Name
        {
            set
            {
                _Name = value;
            }
            get
            {
                return _Name;
            }
        }
        public static List<DataMatrixEncodeMode> getEnumList()
        {
            List<DataMatrixEncodeMode> _enumList = new List<DataMatrixEncodeMode>();
            Type _enumType = typeof(TBarcodeDataMatrixEncodeMode);
            // Items follow Enum.GetValues order, which sorts by unsigned value, not by declaration
            // order.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new DataMatrixEncodeMode
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (TBarcodeDataMatrixEncodeMode)value
                });
            }
            return _enumList;
        }
    }
}
