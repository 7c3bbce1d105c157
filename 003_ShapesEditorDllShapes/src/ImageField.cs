/*
 * Carries three strings, a CSV file path, an image folder and a field name, as a serializable
 * object whose properties store and return values unchanged.
 */
using System;

namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Runtime serialization of this attribute's type covers the private backing fields.
    /// </summary>
    [Serializable]
    public class ImageField
    {
        private string _CSVPath;
        private string _ImageFolder;
        private string _FieldName;

        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        public string ImageFolder
        {
            get { return _ImageFolder; }
            set { _ImageFolder = value; }
        }
        public string CSVPath
        {
            get { return _CSVPath; }
            set { _CSVPath = value; }
        }
        /// <summary>
        /// Every property starts null until set.
        /// </summary>
        public ImageField()
        {
            this.CSVPath = null;
            this.ImageFolder = null;
            this.FieldName = null;
        }
        /// <summary>
        /// Arguments are stored as given, null or empty included, without validation.
        /// </summary>
        public ImageField(string csvFile, string folder, string field)
        {
            this.CSVPath = csvFile;
            this.ImageFolder = folder;
            this.FieldName = field;
        }
    }
}
