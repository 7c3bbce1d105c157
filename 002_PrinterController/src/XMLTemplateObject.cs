/*
 * Holds the settings of one print template as a serializable set of values: a list of shapes, the
 * template width and height, a CSV path with a connection type, a file name and a sheet index, and
 * the CreaterTemplate and EditerTemplate strings. No member reads another, so the properties can
 * be set in any order.
 */
using System;
using System.Collections.Generic;

namespace Printer.Controller
{
    /// <summary>
    /// Runtime serializers that honour this attribute store the private fields, so renaming a field
    /// changes the stored form.
    /// </summary>
    [Serializable]
    public class XMLTemplateObject
    {
        /// <summary>
        /// Stays null until ShapeObject is set, so a new instance has no list.
        /// </summary>
        private List<XMLShapeObject> _ShapeObject;
        private int _TemplateWidth;
        private int _TemplateHeight;
        private string _PathCSV;
        private string _connectionType;
        private string _FileName;
        private int _SheetIndex;
        private string _CreaterTemplate;
        private string _EditerTemplate;

        public string PathCSV
        {
            get { return _PathCSV; }
            set { _PathCSV = value; }
        }

        public string ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public int TemplateHeight
        {
            get { return _TemplateHeight; }
            set { _TemplateHeight = value; }
        }

        public int SheetIndex
        {
            get { return _SheetIndex; }
            set { _SheetIndex = value; }
        }

        public int TemplateWidth
        {
            get { return _TemplateWidth; }
            set { _TemplateWidth = value; }
        }

        public List<XMLShapeObject> ShapeObject
        {
            get { return _ShapeObject; }
            // The setter stores a copy, so later changes to the caller's list don't reach this
            // object, and a null value throws ArgumentNullException. The getter returns the stored
            // copy itself, so changes made through it do stick.
            set { _ShapeObject = new List<XMLShapeObject>(value); }
        }
        public string EditerTemplate
        {
            get { return _EditerTemplate; }
            set { _EditerTemplate = value; }
        }
        public string CreaterTemplate
        {
            get { return _CreaterTemplate; }
            set { _CreaterTemplate = value; }
        }
    }
}
