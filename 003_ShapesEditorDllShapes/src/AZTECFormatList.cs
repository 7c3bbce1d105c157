/*
 * Turns the AztecCodeFormat enum into a list of name/value items for display. getEnumList asks
 * EnumListing for the values of that type and names each one from EnumListing.GetName, showing
 * every underscore as a slash. It keeps the value beside its name.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class AZTECFormatList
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
        /// Returns a new list on each call, in the order EnumListing yields the values; a name X_Y
        /// would read "X/Y".
        /// </summary>
        public static List<AZTECFormatList> getEnumList()
        {
            List<AZTECFormatList> _enumList = new List<AZTECFormatList>();
            Type _enumType = typeof(AztecCodeFormat);
            foreach (Enum value in EnumListing.GetValues(_enumType))
            {
                _enumList.Add(new AZTECFormatList
                {
                    _Name = EnumListing.GetName(value).Replace('_', '/'),
                    _Value = (AztecCodeFormat)value
                });
            }
            return _enumList;
        }
    }    
}
