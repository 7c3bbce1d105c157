using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Value holds a boxed TBarcodeCompositeComponentTypes typed as Enum, and callers must cast it
    /// back.
    /// </summary>
    public class CompositeComponentTypeList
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
        /// Builds a new list each call. EnumListing gives a value that two members share once,
        /// under its listed name, so ccNone does not add a second None.
        /// </summary>
        public static List<CompositeComponentTypeList> getEnumList()
        {
            List<CompositeComponentTypeList> _enumList = new List<CompositeComponentTypeList>();
            Type _enumType = typeof(TBarcodeCompositeComponentTypes);
            foreach (Enum value in EnumListing.GetValues(_enumType))
            {
                // The member name is shown unchanged, underscores included.
                _enumList.Add(new CompositeComponentTypeList
                {
                    _Name = EnumListing.GetName(value),
                    _Value = (TBarcodeCompositeComponentTypes)value
                });
            }
            return _enumList;
        }
    }
}
