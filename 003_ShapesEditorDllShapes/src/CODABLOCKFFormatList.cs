/*
 * Produces Name/Value items for every CODABLOCKFFORMAT value, the name being the member name with
 * each underscore replaced by a slash.
 */
using System;
using System.Collections.Generic;

namespace ShapesEditorDll.Shapes
{
    public class CODABLOCKFFormatList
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
        public static List<CODABLOCKFFormatList> getEnumList()
        {
            List<CODABLOCKFFormatList> _enumList = new List<CODABLOCKFFormatList>();
            Type _enumType = typeof(CODABLOCKFFORMAT);
            // Values come from Enum.GetValues, ordered by unsigned magnitude rather than by
            // declaration; a value shared by two members appears twice, labelled by whichever name
            // ToString picks.
            foreach (Enum value in Enum.GetValues(_enumType))
            {
                _enumList.Add(new CODABLOCKFFormatList
                {
                    _Name = value.ToString().Replace('_', '/'),
                    _Value = (CODABLOCKFFORMAT)value
                });
            }
            return _enumList;
        }
    }
}
