// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
namespace Microsoft.Office.Interop.PowerPoint
{
    public class SlideShowTransition
    {
        private float m_sAdvanceTime;

        internal SlideShowTransition(float AdvanceTime)
        {
            m_sAdvanceTime = AdvanceTime;
        }

        // Seconds the slide stays before the show moves on (the slide's advTm, in ms, / 1000).
        public float AdvanceTime
        {
            get { return m_sAdvanceTime; }
        }
    }
}
