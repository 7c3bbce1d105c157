/*
 * Holds a visibility flag, a name and a group for one class, set once in the constructor and read
 * back through read-only properties.
 */
using System;
using ShapesEditorDll;
using System.Drawing.Text;

namespace ShapesEditorDll
{
    /// <summary>
    /// A class can carry at most one of these, so reading it yields a single set of values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ShapeToolboxItemAttribute : Attribute
    {
        private readonly bool _Visible;
        private readonly string _Group;
        private readonly string _Name;

        /// <summary>
        /// Arguments are stored unchecked; a null name or group stays null.
        /// </summary>
        public ShapeToolboxItemAttribute(bool visible, string name, string group)
        {
            _Visible = visible;
            _Name = name;
            _Group = group;
        }

        public bool Visible
        {
            get
            {
                return _Visible;
            }
        }

        public string Group
        {
            get
            {
                return _Group;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
        }
    }
}
