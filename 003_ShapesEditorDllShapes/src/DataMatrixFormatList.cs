/*
 * Lists every TBarcodeDataMatrixFormat value with a display name built from ToString, replacing
 * underscores with spaces and then each capital L with a slash.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DataMatrixFormatList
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
        public static List<DataMatrixFormatList> getEnumList()
        {
            List<DataMatrixFormatList> _enumList = new List<DataMatrixFormatList>();
            Type _enumType = typeof(TBarcodeDataMatrixFormat);
            // The L swap hits every uppercase L in the text, not just one position, so a name X_LY
            // reads "X /Y"; values arrive in Enum.GetValues order, ascending by unsigned value.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new DataMatrixFormatList
                {
                    _Name = value.ToString().Replace('_', ' ').Replace('L', '/'),
                    _Value = (TBarcodeDataMatrixFormat)value
                });
            }
            return _enumList;
        }
    }
}
