/*
 * Builds name/value entries for the TBarcodeDataMatrixSize enum, naming each value by its ToString
 * text with underscores changed to spaces.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DataMatrixSizeList
    {
        private string _Name;
        private Enum _Value;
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
        /// <summary>
        /// Each call allocates a new list. Enum.GetValues returns one element per member in
        /// unsigned-value order, and aliased members share the name ToString picks; a name X_Y
        /// shows as "X Y".
        /// </summary>
        public static List<DataMatrixSizeList> getEnumList()
        {
            List<DataMatrixSizeList> _enumList = new List<DataMatrixSizeList>();
            Type _enumType = typeof(TBarcodeDataMatrixSize);
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new DataMatrixSizeList
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (TBarcodeDataMatrixSize)value
                });
            }
            return _enumList;
        }
    }
}
