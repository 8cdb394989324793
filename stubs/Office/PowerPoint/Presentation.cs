// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Presentation
    {
        private static readonly XNamespace nsP = "http://schemas.openxmlformats.org/presentationml/2006/main";
        private static readonly XNamespace nsR = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace nsRels = "http://schemas.openxmlformats.org/package/2006/relationships";

        internal List<Slide> colSlides = new List<Slide>();
        private SlideShowSettings m_oSettings;
        private List<SlideShowWindow> m_oWindows = new List<SlideShowWindow>();
        private Presentations m_oOwner;

        // Reads the slide list (ppt/presentation.xml, in show order) and each slide's advance time
        // (<p:transition advTm="ms">) from the .pptx package.
        internal Presentation(string FileName, Presentations Owner)
        {
            m_oOwner = Owner;
            using (FileStream oFile = File.OpenRead(FileName))
            using (ZipArchive oZip = new ZipArchive(oFile, ZipArchiveMode.Read))
            {
                XDocument oPres = ReadXml(oZip, "ppt/presentation.xml");
                XDocument oRels = ReadXml(oZip, "ppt/_rels/presentation.xml.rels");
                foreach (XElement oSldId in oPres.Descendants(nsP + "sldId"))
                {
                    string strRelId = (string)oSldId.Attribute(nsR + "id");
                    string strTarget = oRels.Root.Elements(nsRels + "Relationship")
                        .Where(r => (string)r.Attribute("Id") == strRelId)
                        .Select(r => (string)r.Attribute("Target")).First();
                    string strPath = strTarget.StartsWith("/") ? strTarget.Substring(1) : "ppt/" + strTarget;
                    XElement oTransition = ReadXml(oZip, strPath).Descendants(nsP + "transition").FirstOrDefault();
                    string strAdvTm = oTransition == null ? null : (string)oTransition.Attribute("advTm");
                    float sSeconds = strAdvTm == null ? 0F : float.Parse(strAdvTm, CultureInfo.InvariantCulture) / 1000F;
                    colSlides.Add(new Slide(sSeconds));
                }
            }
            m_oSettings = new SlideShowSettings(this);
        }

        private static XDocument ReadXml(ZipArchive Zip, string EntryName)
        {
            ZipArchiveEntry oEntry = Zip.GetEntry(EntryName);
            if (oEntry == null)
            {
                // In this stub, an older binary .ppt file has no such entry and fails here,
                // although PowerPoint itself opens those files.
                throw new InvalidDataException("Not a presentation: " + EntryName + " is missing.");
            }
            using (Stream oStream = oEntry.Open())
            {
                return XDocument.Load(oStream);
            }
        }

        public SlideShowSettings SlideShowSettings
        {
            get { return m_oSettings; }
        }

        /// <summary>
        /// In this stub nothing appears on screen, unlike PowerPoint, which opens a slide show
        /// window; RunShow only records a window object for EndShows to exit.
        /// </summary>
        internal SlideShowWindow RunShow()
        {
            SlideShowWindow oWin = new SlideShowWindow(this);
            lock (m_oWindows)
            {
                m_oWindows.Add(oWin);
            }
            return oWin;
        }

        public void Close()
        {
            EndShows();
            m_oOwner.Remove(this);
        }

        internal void EndShows()
        {
            lock (m_oWindows)
            {
                foreach (SlideShowWindow oWin in m_oWindows)
                {
                    oWin.View.Exit();
                }
            }
        }
    }
}
