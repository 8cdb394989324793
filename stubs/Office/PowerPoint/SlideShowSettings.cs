// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class SlideShowSettings
    {
        private Presentation m_oPres;

        internal SlideShowSettings(Presentation Pres)
        {
            m_oPres = Pres;
        }

        public PpSlideShowAdvanceMode AdvanceMode { get; set; }

        public MsoTriState LoopUntilStopped { get; set; }

        public PpSlideShowType ShowType { get; set; }

        public SlideShowWindow Run()
        {
            return m_oPres.RunShow();
        }
    }
}
