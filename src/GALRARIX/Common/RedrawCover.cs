using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Holds back a control's layout while it is being stretched, and repaints it once afterwards.
    /// </summary>
    public class RedrawCover
    {
        private Control m_oTarget;
        private int m_lDepth;

        public RedrawCover(ref Control Target)
        {
            m_oTarget = Target;
        }

        public void Cover()
        {
            m_lDepth += 1;
            m_oTarget.SuspendLayout();
        }

        public void Uncover()
        {
            if (m_lDepth == 0)
            {
                return;
            }
            m_lDepth -= 1;
            m_oTarget.ResumeLayout();
            if (m_lDepth == 0)
            {
                m_oTarget.Invalidate(true);
            }
        }
    }
}
