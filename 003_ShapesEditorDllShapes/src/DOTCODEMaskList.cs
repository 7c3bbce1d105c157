/*
 * Gives every DOTCODEMask value a display name from its ToString text, with underscores shown as
 * spaces, and collects these into a list of name/value items.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class DOTCODEMaskList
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
        public static List<DOTCODEMaskList> getEnumList()
        {
            List<DOTCODEMaskList> _enumList = new List<DOTCODEMaskList>();
            Type _enumType = typeof(DOTCODEMask);
            // Enum.GetValues lists one entry per declared member, sorted by unsigned value, so two
            // members sharing a value yield two items with the same ToString label.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new DOTCODEMaskList
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (DOTCODEMask)value
                });
            }
            return _enumList;
        }
    }
}
