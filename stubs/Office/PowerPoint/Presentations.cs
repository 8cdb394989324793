// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Presentations
    {
        private List<Presentation> m_oOpened = new List<Presentation>();

        internal Presentations()
        {
        }

        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            Presentation oPres = new Presentation(FileName);
            lock (m_oOpened)
            {
                m_oOpened.Add(oPres);
            }
            return oPres;
        }

        internal void CloseAll()
        {
            lock (m_oOpened)
            {
                foreach (Presentation oPres in m_oOpened)
                {
                    oPres.EndShows();
                }
                m_oOpened.Clear();
            }
        }
    }
}
