// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class SlideShowWindow
    {
        private SlideShowView m_oView;

        internal SlideShowWindow(Presentation Pres)
        {
            m_oView = new SlideShowView(Pres);
        }

        // Nothing is drawn, so the window never has the focus; like PowerPoint, an ended show throws.
        public MsoTriState Active
        {
            get
            {
                m_oView.CheckRunning();
                return MsoTriState.msoFalse;
            }
        }

        public SlideShowView View
        {
            get { return m_oView; }
        }

        // In points, as PowerPoint has them.
        public float Width { get; set; }

        public float Height { get; set; }

        public float Top { get; set; }

        public float Left { get; set; }
    }
}
