/*
 * Builds a name/value entry for each AztecCodeSize value, taking the name from the value's
 * ToString and swapping underscores for spaces.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class AZTECSizeList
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
        public static List<AZTECSizeList> getEnumList()
        {
            List<AZTECSizeList> _enumList = new List<AZTECSizeList>();
            Type _enumType = typeof(AztecCodeSize);
            // Enum.GetValues orders values by unsigned magnitude and repeats a value once for each
            // member that shares it, so aliased members would give repeated entries under one
            // ToString name.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new AZTECSizeList
                {
                    _Name = value.ToString().Replace('_', ' '),
                    _Value = (AztecCodeSize)value
                });
            }
            return _enumList;
        }
    }

}
