/*
 * Turns each HANXINMask value into a Name/Value item, the name being its ToString text with
 * underscores replaced by spaces.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class HanXinMaskList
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
        /// Returns a fresh list on each call, so editing one result leaves later calls unaffected.
        /// </summary>
        public static List<HanXinMaskList> getEnumList()
        {
            List<HanXinMaskList> _enumList = new List<HanXinMaskList>();
            // Enum.GetValues needs an enum Type and returns members sorted by unsigned value; each
            // is cast back to HANXINMask before being stored as Enum.
            Type _enumType = typeof(HANXINMask);
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new HanXinMaskList
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (HANXINMask)value
                });
            }
            return _enumList;
        }
    }
}
