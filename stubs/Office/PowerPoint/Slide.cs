// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
namespace Microsoft.Office.Interop.PowerPoint
{
    public class Slide
    {
        private SlideShowTransition m_oTransition;

        internal Slide(float AdvanceTime)
        {
            m_oTransition = new SlideShowTransition(AdvanceTime);
        }

        public SlideShowTransition SlideShowTransition
        {
            get { return m_oTransition; }
        }
    }
}
