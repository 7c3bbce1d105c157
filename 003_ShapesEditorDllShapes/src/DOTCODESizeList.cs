/*
 * Pairs each DOTCODESizeMode value from EnumListing with a display name derived from
 * EnumListing.GetName.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DOTCODESizeList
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
        public static List<DOTCODESizeList> getEnumList()
        {
            List<DOTCODESizeList> _enumList = new List<DOTCODESizeList>();
            Type _enumType = typeof(DOTCODESizeMode);
            // Each underscore becomes a space, then every capital 'A' becomes '/', wherever it
            // sits in the name; a name X_AY would read "X /Y". The two swaps touch different
            // characters, so their order does not change the result.
            foreach (Enum value in EnumListing.GetValues(_enumType))
            {
                _enumList.Add(new DOTCODESizeList
                {
                    _Name = EnumListing.GetName(value).Replace('_', ' ').Replace('A', '/'),
                    _Value = (DOTCODESizeMode)value
                });
            }
            return _enumList;
        }
    }
}
