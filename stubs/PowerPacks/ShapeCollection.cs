// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
using System.Collections.ObjectModel;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_oOwner;

        public ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        public void AddRange(Shape[] Shapes)
        {
            foreach (Shape s in Shapes)
            {
                Add(s);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        protected override void SetItem(int index, Shape item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            m_oOwner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (Shape s in this)
            {
                s.Parent = null;
            }
            base.ClearItems();
            m_oOwner.Invalidate();
        }
    }
}
