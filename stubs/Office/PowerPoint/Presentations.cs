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
            Presentation oPres = new Presentation(FileName, this);
            lock (m_oOpened)
            {
                m_oOpened.Add(oPres);
            }
            return oPres;
        }

        public int Count
        {
            get
            {
                lock (m_oOpened)
                {
                    return m_oOpened.Count;
                }
            }
        }

        internal void Remove(Presentation Pres)
        {
            lock (m_oOpened)
            {
                m_oOpened.Remove(Pres);
            }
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
