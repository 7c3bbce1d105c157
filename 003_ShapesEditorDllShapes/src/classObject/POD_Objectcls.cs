/*
 * Defines a serializable text item with an index and an editable flag, and two subclasses that
 * fill it in: one builds a fixed, read-only label from an index, the other wraps caller text as
 * editable.
 */
using System;

namespace ShapesEditorDll.Shapes.classObject
{
    [Serializable]
    public class POD_Objectcls
    {
        private string _Text;
        private bool _Editable = false;
        private int _Index;

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        /// <summary>
        /// Always returns a base POD_Objectcls, even when called on a subclass, with the three
        /// values copied.
        /// </summary>
        public POD_Objectcls Clone()
        {
            return new POD_Objectcls
            {
                _Text = Text,
                _Editable = Editable,
                _Index = Index
            };
        }

    }

    [Serializable]
    public class POD_Data_Objectcls : POD_Objectcls
    {
        public POD_Data_Objectcls(int index)
        {
            Index = index;
            Editable = false;
            // The label counts from one, so index 0 gives "POD1" and index 4 gives "POD5".
            Text = "POD" + (index + 1).ToString();
        }
    }

    [Serializable]
    public class POD_Text_Objectcls : POD_Objectcls
    {
        /// <summary>
        /// Index is not set here and stays 0.
        /// </summary>
        public POD_Text_Objectcls(string text)
        {
            Text = text;
            Editable = true;
        }
    }
}
