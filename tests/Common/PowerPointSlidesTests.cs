/*
 * Tests PowerPointSlides, which shows one presentation in several windows and moves every window
 * to the next slide once that slide's advance time has passed. The test writes a minimal .pptx to
 * the temp folder with chosen advance times. If PowerPoint.Application is missing from HKCR it
 * creates that key, so the install check passes, and removes it afterwards. The advance timer is
 * switched off, so slides move only when the test calls SlideAdvance. The test sets
 * SwitchedToNewSlide back in time to stand for elapsed time. It then checks that reloading, and
 * hiding then reshowing a window, leave two presentations in the set.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using GALRARIX.Common;
using Microsoft.Office.Core;
using Microsoft.Win32;
using Xunit;

namespace Tests.Common
{
    public class PowerPointSlidesTests
    {
        /// <summary>
        /// Disposing the writer closes the entry's stream. In Create mode a ZipArchive allows only
        /// one entry open for writing at a time, so each part must be closed before the next
        /// CreateEntry.
        /// </summary>
        private static void WriteEntry(ZipArchive Zip, string Name, string Xml)
        {
            using (StreamWriter oWriter = new StreamWriter(Zip.CreateEntry(Name).Open()))
            {
                oWriter.Write(Xml);
            }
        }

        // A .pptx with the parts a show reads: the slide list and each slide's advance time.
        private static string MakePresentation(params int[] AdvanceMilliseconds)
        {
            // Declares the p and r prefixes that every part's root element uses.
            const string NS = "xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"";
            // A GUID in "N" format gives 32 hex digits with no dashes, so the file name is unique
            // for each call.
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pptx");
            string strIds = "", strRels = "";
            // Disposing the archive at the end of the using block writes the zip directory and
            // closes the file before the path is returned.
            using (ZipArchive oZip = new ZipArchive(File.Create(strFile), ZipArchiveMode.Create))
            {
                // Slide i (counted from 1) gets sldId 255 + i, relationship rIdi targeting
                // slides/slidei.xml, and advTm from AdvanceMilliseconds[i - 1]. For example,
                // (2000, 4000, 1000) gives slide2.xml advTm="4000".
                for (int i = 1; i <= AdvanceMilliseconds.Length; i++)
                {
                    strIds += "<p:sldId id=\"" + (255 + i) + "\" r:id=\"rId" + i + "\"/>";
                    strRels += "<Relationship Id=\"rId" + i + "\" Target=\"slides/slide" + i + ".xml\"/>";
                    WriteEntry(oZip, "ppt/slides/slide" + i + ".xml", "<p:sld " + NS + "><p:transition advTm=\"" + AdvanceMilliseconds[i - 1] + "\"/></p:sld>");
                }
                WriteEntry(oZip, "ppt/presentation.xml", "<p:presentation " + NS + "><p:sldIdLst>" + strIds + "</p:sldIdLst></p:presentation>");
                WriteEntry(oZip, "ppt/_rels/presentation.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + strRels + "</Relationships>");
            }
            // The caller owns the file and deletes it.
            return strFile;
        }

        [Fact]
        public void AdvancesBySlideTimingsAndKeepsTheWindowsOnOneSlide()
        {
            // Do PowerPoint's installer's part (Mono keeps HKCR under $MONO_REGISTRY_PATH) and undo it afterwards.
            bool blnRegistered = !PowerPointSlides.IsPowerPointInstalled();
            // blnRegistered is true only when this test created the key, so the finally block
            // deletes only what was added here.
            if (blnRegistered)
            {
                Registry.ClassesRoot.CreateSubKey("PowerPoint.Application").Close();
            }
            Form frmOne = new Form();
            Form frmTwo = new Form();
            // Slide 1 lasts 2 s, slide 2 lasts 4 s and slide 3 lasts 1 s.
            string strFile = MakePresentation(2000, 4000, 1000);
            try
            {
                frmOne.Show();
                frmTwo.Show();
                PowerPointSlides oSlides = new PowerPointSlides();
                oSlides.AddWindow(frmOne);
                oSlides.AddWindow(frmTwo);
                oSlides.SlideShowPath = strFile;
                oSlides.Show();
                // With the timer off, only the explicit SlideAdvance calls below move slides, so
                // the back-dated switch times alone decide each step.
                oSlides.tmrSlideAdvancer.Enabled = false;
                // Reads the current slide of window i.
                Func<int, int> Position = i => oSlides.PresentationWindows[i].SlideShowWin.View.CurrentShowPosition;

                // A slide is left once its advance time has passed, plus the advancer's 1 s margin.
                oSlides.SlideAdvance();
                // 2.8 s is less than slide 1's 2 s plus the 1 s margin, so window 0 stays on slide
                // 1.
                oSlides.SwitchedToNewSlide = DateTime.Now.AddSeconds(-2.8);
                oSlides.SlideAdvance();
                Assert.Equal(1, Position(0));
                // Window 1 is moved by hand to slide 3. After the next advance both windows are on
                // slide 2, so the windows are pulled back onto one slide.
                oSlides.PresentationWindows[1].SlideShowWin.View.GotoSlide(3, MsoTriState.msoTrue);
                // 3.2 s passes slide 1's 3 s limit (2 s + 1 s).
                oSlides.SwitchedToNewSlide = DateTime.Now.AddSeconds(-3.2);
                oSlides.SlideAdvance();
                Assert.Equal(2, Position(0));
                Assert.Equal(2, Position(1));
                // Slide 2 needs 4 s + 1 s = 5 s, so 4.8 s keeps it and 5.2 s moves to slide 3.
                oSlides.SwitchedToNewSlide = DateTime.Now.AddSeconds(-4.8);
                oSlides.SlideAdvance();
                Assert.Equal(2, Position(0));
                oSlides.SwitchedToNewSlide = DateTime.Now.AddSeconds(-5.2);
                oSlides.SlideAdvance();
                Assert.Equal(3, Position(0));
                // Slide 3 needs 1 s + 1 s = 2 s. At 2.2 s the last slide is left and both windows
                // come back to slide 1.
                oSlides.SwitchedToNewSlide = DateTime.Now.AddSeconds(-2.2);
                oSlides.SlideAdvance();
                Assert.Equal(1, Position(0));
                Assert.Equal(1, Position(1));

                // Reloading, and showing again after hiding, close the presentation they leave.
                oSlides.Reload();
                // One presentation for each of the two windows after the reload.
                Assert.Equal(2, oSlides.objPresSet.Count);
                oSlides.PresentationWindows[0].HideWindow(true);
                oSlides.ShowWindow(frmOne);
                Assert.Equal(2, oSlides.objPresSet.Count);
            }
            finally
            {
                frmOne.Close();
                frmTwo.Close();
                File.Delete(strFile);
                // Removes the registry key only if this test added it.
                if (blnRegistered)
                {
                    Registry.ClassesRoot.DeleteSubKey("PowerPoint.Application");
                }
            }
        }
    }
}
