// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Hosts shapes: paints them over its parent's background and passes the focus and keys on to
    /// the shape clicked.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection m_oShapes;
        private Shape m_oActiveShape;

        public ShapeContainer()
        {
            m_oShapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes
        {
            get { return m_oShapes; }
        }

        private Shape ShapeAt(Point p)
        {
            for (int l = m_oShapes.Count - 1; l >= 0; l--)
            {
                Shape s = m_oShapes[l];
                if (s.Visible && s.Bounds.Contains(p))
                {
                    return s;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in m_oShapes)
            {
                if (s.Visible)
                {
                    s.DrawShape(e.Graphics);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Shape s = ShapeAt(e.Location);
            if (s != null)
            {
                Focus();
                if (!ReferenceEquals(s, m_oActiveShape))
                {
                    m_oActiveShape = s;
                    s.OnEnter(EventArgs.Empty);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            m_oActiveShape = null;
            base.OnLeave(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (m_oActiveShape != null)
            {
                m_oActiveShape.OnPreviewKeyDown(e);
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
