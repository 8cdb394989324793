// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class SlideShowView
    {
        private Presentation m_oPres;
        private volatile int m_lPosition = 1;
        private volatile bool m_bEnded;

        internal SlideShowView(Presentation Pres)
        {
            m_oPres = Pres;
        }

        internal void CheckRunning()
        {
            if (m_bEnded)
            {
                throw new COMException("The slide show has ended.");
            }
        }

        public PpSlideShowState State { get; set; }

        // 1-based, in show order.
        public int CurrentShowPosition
        {
            get
            {
                CheckRunning();
                return m_lPosition;
            }
        }

        public Slide Slide
        {
            get
            {
                CheckRunning();
                return m_oPres.colSlides[m_lPosition - 1];
            }
        }

        public void GotoSlide(int Index, MsoTriState ResetSlide)
        {
            CheckRunning();
            if (Index < 1 || Index > m_oPres.colSlides.Count)
            {
                throw new COMException("Slide index out of range.");
            }
            m_lPosition = Index;
        }

        public void Next()
        {
            CheckRunning();
            if (m_lPosition < m_oPres.colSlides.Count)
            {
                m_lPosition += 1;
            }
            else if (m_oPres.SlideShowSettings.LoopUntilStopped != MsoTriState.msoFalse)
            {
                m_lPosition = 1;
            }
            else
            {
                m_bEnded = true;
            }
        }

        public void Exit()
        {
            m_bEnded = true;
        }
    }
}
