/*
 * Lists the DOTCODEFormat values that EnumListing returns, each paired with its EnumListing name
 * made readable by replacing underscores with spaces.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DOTCODEFormatList
    {
        private string _Name;
        /// <summary>
        /// Any Enum can be assigned through Value; only getEnumList ties it to DOTCODEFormat.
        /// </summary>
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
        /// Creates a new list on each call; a name X_Y becomes "X Y", and the stored value is the
        /// same member cast back to DOTCODEFormat.
        /// </summary>
        public static List<DOTCODEFormatList> getEnumList()
        {
            List<DOTCODEFormatList> _enumList = new List<DOTCODEFormatList>();
            Type _enumType = typeof(DOTCODEFormat);
            foreach (Enum value in EnumListing.GetValues(_enumType))
            {
                _enumList.Add(new DOTCODEFormatList
                {
                    _Name = EnumListing.GetName(value).Replace('_', ' '),
                    _Value = (DOTCODEFormat)value
                });
            }
            return _enumList;
        }
    }
}
