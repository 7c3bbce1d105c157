/*
 * Holds one template record as plain mutable values: identifying text, panel counts along two
 * axes, page size and margins, panel size and spacing, and a description. Every property reads and
 * writes its backing field directly, so nothing checks ranges or keeps the sizes consistent with
 * one another, and callers must supply sensible values themselves.
 */
namespace Database
{
    class TemplateClass
    {
        /// <summary>
        /// String fields start as null, not empty, until assigned.
        /// </summary>
        private string _ID;
        private string _Name;
        private string _Note;
        /// <summary>
        /// Counts are ints and default to 0 until set; a zero or negative count is stored
        /// unchanged.
        /// </summary>
        private int _PanelNumber_Horizontal;
        private int _PanelNumber_Vertical;

        /// <summary>
        /// Dimensions are floats with no unit fixed by the class and default to 0.0f; no check
        /// ensures the panels and spacing fit inside the page and its margins.
        /// </summary>
        private float _PageWidth;
        private float _PageHeight;
        private float _PageMarginLeft;
        private float _PageMarginTop;
        private float _PanelWidth;
        private float _PanelHeight;
        private float _PanelSpace_Horizontal;
        private float _PanelSpace_Vertical;
        private string _Description;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        public int PanelNumber_Horizontal
        {
            get { return _PanelNumber_Horizontal; }
            set { _PanelNumber_Horizontal = value; }
        }

        public int PanelNumber_Vertical
        {
            get { return _PanelNumber_Vertical; }
            set { _PanelNumber_Vertical = value; }
        }

        public float PageWidth
        {
            get { return _PageWidth; }
            set { _PageWidth = value; }
        }

        public float PageHeight
        {
            get { return _PageHeight; }
            set { _PageHeight = value; }
        }

        public float PageMarginLeft
        {
            get { return _PageMarginLeft; }
            set { _PageMarginLeft = value; }
        }

        public float PageMarginTop
        {
            get { return _PageMarginTop; }
            set { _PageMarginTop = value; }
        }

        public float PanelWidth
        {
            get { return _PanelWidth; }
            set { _PanelWidth = value; }
        }

        public float PanelHeight
        {
            get { return _PanelHeight; }
            set { _PanelHeight = value; }
        }

        public float PanelSpace_Horizontal
        {
            get { return _PanelSpace_Horizontal; }
            set { _PanelSpace_Horizontal = value; }
        }

        public float PanelSpace_Vertical
        {
            get { return _PanelSpace_Vertical; }
            set { _PanelSpace_Vertical = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
