/*
 * Exposes the HANXINErrorCorrectionLevel values as a list of items, each pairing a readable name
 * with its value.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class HanXinECLList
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
        public static List<HanXinECLList> getEnumList()
        {
            List<HanXinECLList> _enumList = new List<HanXinECLList>();
            Type _enumType = typeof(HANXINErrorCorrectionLevel);
            // Names come from ToString with every underscore replaced by a space. The order is
            // that of Enum.GetValues, which sorts by unsigned value, so an empty enum yields an
            // empty list.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new HanXinECLList
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (HANXINErrorCorrectionLevel)value
                });
            }
            return _enumList;
        }
    }
}
