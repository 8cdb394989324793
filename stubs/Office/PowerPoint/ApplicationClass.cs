// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    // Shows nothing: it only reads the presentations it opens and keeps each show's position.
    public class ApplicationClass : Application
    {
        private Assistant m_oAssistant = new Assistant();
        private Presentations m_oPresentations = new Presentations();

        public Assistant Assistant
        {
            get { return m_oAssistant; }
        }

        public PpWindowState WindowState { get; set; }

        public Presentations Presentations
        {
            get { return m_oPresentations; }
        }

        public void Quit()
        {
            m_oPresentations.CloseAll();
        }
    }
}
