// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class OvalShape : Shape
    {
        private Color m_cBorderColor = SystemColors.WindowText;
        private DashStyle m_eBorderStyle = DashStyle.Solid;
        private Color m_cFillColor = Color.Transparent;
        private FillStyle m_eFillStyle = FillStyle.Transparent;

        public Color BorderColor
        {
            get { return m_cBorderColor; }
            set { m_cBorderColor = value; Invalidate(); }
        }

        public DashStyle BorderStyle
        {
            get { return m_eBorderStyle; }
            set { m_eBorderStyle = value; Invalidate(); }
        }

        public Color FillColor
        {
            get { return m_cFillColor; }
            set { m_cFillColor = value; Invalidate(); }
        }

        public FillStyle FillStyle
        {
            get { return m_eFillStyle; }
            set { m_eFillStyle = value; Invalidate(); }
        }

        protected internal override void DrawShape(Graphics g)
        {
            if (Width <= 1 || Height <= 1)
            {
                return;
            }
            Rectangle r = new Rectangle(Left, Top, Width - 1, Height - 1);
            SmoothingMode sm = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (m_eFillStyle == FillStyle.Solid)
            {
                using (Brush b = new SolidBrush(m_cFillColor))
                {
                    g.FillEllipse(b, r);
                }
            }
            if (m_cBorderColor.A != 0)
            {
                using (Pen p = new Pen(m_cBorderColor))
                {
                    // Custom has no dash pattern of its own here: it draws solid.
                    if (m_eBorderStyle != DashStyle.Custom)
                    {
                        p.DashStyle = m_eBorderStyle;
                    }
                    g.DrawEllipse(p, r);
                }
            }
            g.SmoothingMode = sm;
        }
    }
}
