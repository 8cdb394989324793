// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape is not a control: its ShapeContainer paints it and hands it the mouse and keys.
    /// </summary>
    public abstract class Shape : Component
    {
        private Rectangle m_rBounds = new Rectangle(0, 0, 75, 23);
        private bool m_bVisible = true;

        public event EventHandler Enter;
        public event PreviewKeyDownEventHandler PreviewKeyDown;

        public string Name { get; set; } = "";
        public Color SelectionColor { get; set; } = SystemColors.Highlight;
        public ShapeContainer Parent { get; internal set; }

        public bool Visible
        {
            get { return m_bVisible; }
            set
            {
                m_bVisible = value;
                Invalidate();
            }
        }

        public Rectangle Bounds
        {
            get { return m_rBounds; }
            set
            {
                m_rBounds = value;
                Invalidate();
            }
        }

        public Point Location
        {
            get { return m_rBounds.Location; }
            set { Bounds = new Rectangle(value, m_rBounds.Size); }
        }

        public Size Size
        {
            get { return m_rBounds.Size; }
            set { Bounds = new Rectangle(m_rBounds.Location, value); }
        }

        public int Left
        {
            get { return m_rBounds.X; }
            set { Location = new Point(value, m_rBounds.Y); }
        }

        public int Top
        {
            get { return m_rBounds.Y; }
            set { Location = new Point(m_rBounds.X, value); }
        }

        public int Width
        {
            get { return m_rBounds.Width; }
            set { Size = new Size(value, m_rBounds.Height); }
        }

        public int Height
        {
            get { return m_rBounds.Height; }
            set { Size = new Size(m_rBounds.Width, value); }
        }

        public void Invalidate()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }

        protected internal abstract void DrawShape(Graphics g);

        protected internal virtual void OnEnter(EventArgs e)
        {
            Enter?.Invoke(this, e);
        }

        protected internal virtual void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            PreviewKeyDown?.Invoke(this, e);
        }
    }
}
