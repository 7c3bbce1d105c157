using System.Collections.ObjectModel;
using ShapesEditorDll.Shapes;

namespace ShapesEditorDll
{
    /// <summary>
    /// The shapes of a Canvas, in drawing order (last on top). A shape taken out of the collection
    /// is also taken out of the selection.
    /// </summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly Canvas _Owner;

        internal ShapeCollection(Canvas owner)
        {
            _Owner = owner;
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Owner = _Owner;
        }

        protected override void SetItem(int index, Shape item)
        {
            _Owner.Deselect(this[index]);
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = _Owner;
        }

        protected override void RemoveItem(int index)
        {
            Shape shape = this[index];
            base.RemoveItem(index);
            shape.Owner = null;
            _Owner.Deselect(shape);
            _Owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (Shape shape in this)
                shape.Owner = null;
            base.ClearItems();
            _Owner.ClearSelection();
            _Owner.Invalidate();
        }
    }
}
