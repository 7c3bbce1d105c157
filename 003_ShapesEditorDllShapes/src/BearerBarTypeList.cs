/*
 * Maps each TBarcodeBearerBarType value from EnumListing to a readable name, so the enum can be
 * shown through Name and read back through Value.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class BearerBarTypeList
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
        public static List<BearerBarTypeList> getEnumList()
        {
            List<BearerBarTypeList> _enumList = new List<BearerBarTypeList>();
            Type _enumType = typeof(TBarcodeBearerBarType);
            foreach (Enum value in EnumListing.GetValues(_enumType))
            {
                // The three Replace calls run left to right: every '1' turns into '(', every '2'
                // into ')', then every '_' into a space, so a name X_1Y2 reads "X (Y)".
                _enumList.Add(new BearerBarTypeList
                {
                    _Name = EnumListing.GetName(value).Replace('1', '(').Replace('2', ')').Replace('_', ' '),
                    _Value = (TBarcodeBearerBarType)value
                });
            }
            return _enumList;
        }
    }
}
