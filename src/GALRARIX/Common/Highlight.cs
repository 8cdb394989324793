using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A frame in BackColor around the selected element: it sits in the element's parent just
    /// behind the element and sticks out Thickness pixels on every side.
    /// </summary>
    public class Highlight : UserControl
    {
        // Drawn when no thickness is set, so a selection is still seen.
        private const int DefaultThickness = 3;

        private bool m_bHideHighlight;
        private long m_lThickness;
        private float m_sThicknessProportion = 1f;
        private Control m_oElement;

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        public bool HideHighlight
        {
            get { return m_bHideHighlight; }
            set
            {
                m_bHideHighlight = value;
                if (value)
                {
                    Visible = false;
                }
            }
        }

        public long Thickness
        {
            get { return m_lThickness; }
            set
            {
                m_lThickness = value;
                Reframe();
            }
        }

        public float ThicknessProportion
        {
            get { return m_sThicknessProportion; }
            set
            {
                m_sThicknessProportion = value;
                Reframe();
            }
        }

        private int FrameWidth
        {
            get
            {
                if (m_lThickness <= 0)
                {
                    return DefaultThickness;
                }
                return Math.Max(1, (int)Math.Round(m_lThickness * m_sThicknessProportion));
            }
        }

        public void SelectedElement(Control Element, bool Show = true)
        {
            m_oElement = Element;
            if (Element == null || !Show || m_bHideHighlight || Element.Parent == null)
            {
                m_oElement = null;
                Visible = false;
                return;
            }
            Control oParent = Element.Parent;
            if (!ReferenceEquals(Parent, oParent))
            {
                oParent.Controls.Add(this);
            }
            int lWidth = FrameWidth;
            Rectangle rOuter = Element.Bounds;
            rOuter.Inflate(lWidth, lWidth);
            Bounds = rOuter;
            // Only the rim is part of the control, so nothing but the frame is covered.
            Region rgnFrame = new Region(new Rectangle(Point.Empty, rOuter.Size));
            rgnFrame.Exclude(new Rectangle(lWidth, lWidth, Element.Width, Element.Height));
            Region rgnOld = Region;
            Region = rgnFrame;
            if (rgnOld != null)
            {
                rgnOld.Dispose();
            }
            int lElement = oParent.Controls.GetChildIndex(Element);
            int lMe = oParent.Controls.GetChildIndex(this);
            // Just behind the element: the next index once this control is taken out of the list.
            oParent.Controls.SetChildIndex(this, lMe < lElement ? lElement : lElement + 1);
            Visible = true;
        }

        public void SelectNothing()
        {
            SelectedElement(null, false);
        }

        private void Reframe()
        {
            if (m_oElement != null && Visible)
            {
                SelectedElement(m_oElement);
            }
        }
    }
}
