/*
 * Runs a demo of three library pieces on the UI thread: two background jobs, a StretchForm whose
 * saved window state is loaded, and a PowerPointSlides show of a generated three-slide .pptx on a
 * second form. A 250 ms WinForms timer copies the show's current slide into a label. When a
 * seconds argument is given, the timer also flips the StretchForm's mode at ticks 8 and 16 and
 * closes it after that many seconds. Closing the StretchForm closes the slides form and ends
 * Application.Run.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.Common;
using Microsoft.Win32;

namespace Example
{
    // The host's part for the library pieces no screen of the program uses: StretchForm, PowerPointSlides and
    // BackgroundThreads. "Example.exe N" closes itself after N seconds.
    internal static class Program
    {
        /// <summary>
        /// WinForms needs its main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // With no argument the value is 0, which turns off the timed flips and the timed
            // close; a non-numeric argument makes int.Parse throw FormatException.
            int lSeconds = args.Length > 0 ? int.Parse(args[0]) : 0;

            BackgroundThreads oThreads = new BackgroundThreads();
            oThreads.ThreadHung += () => Console.WriteLine("BackgroundThreads: ThreadHung, a job overran its limit");
            // Job unboxes its argument with (int), so whatever reaches it must be a boxed int; 300
            // and 3000 are int literals, unlike the long 2000L and 1000L.
            oThreads.NewThread(Job, 300, 2000L);
            oThreads.NewThread(Job, 3000, 1000L);

            DemoStretchForm frmStretch = new DemoStretchForm();
            frmStretch.ProgramName = "Example";
            frmStretch.WindowName = "StretchForm";
            // LoadState reports with a bool whether a saved state was found, and the log shows
            // which.
            Console.WriteLine("StretchForm: saved window state " + (frmStretch.LoadState() ? "restored" : "not found"));

            // PowerPoint's installer registers its automation class; PowerPointSlides looks for that key.
            if (Registry.ClassesRoot.OpenSubKey("PowerPoint.Application") == null)
            {
                // Close releases the handle straight away; only the key's presence matters here.
                Registry.ClassesRoot.CreateSubKey("PowerPoint.Application").Close();
            }
            Form frmSlides = new Form();
            frmSlides.Text = "Slides";
            frmSlides.StartPosition = FormStartPosition.Manual;
            // Rectangle is written out in full because System.Drawing is not imported;
            // StartPosition Manual makes the form keep these bounds when shown.
            frmSlides.Bounds = new System.Drawing.Rectangle(20, 260, 320, 200);
            Label lblSlide = new Label();
            lblSlide.Dock = DockStyle.Fill;
            frmSlides.Controls.Add(lblSlide);
            PowerPointSlides oSlides = new PowerPointSlides();
            frmStretch.Show();
            frmSlides.Show();
            oSlides.AddWindow(frmSlides);
            // Each number becomes one slide's advance time, so the show moves on after 1000, 1000
            // and 2000 ms.
            oSlides.SlideShowPath = MakePresentation(Path.Combine(Path.GetTempPath(), "Example.pptx"), new int[] { 1000, 1000, 2000 });
            oSlides.Show();
            // Application.Run watches only frmStretch, so the slides form is closed along with it
            // here.
            frmStretch.FormClosed += (s, e) => frmSlides.Close();

            // Both counters are captured by the Tick lambda. lSlide starts at 0, so the first
            // nonzero show position is reported.
            int lTicks = 0;
            int lSlide = 0;
            System.Windows.Forms.Timer tmrDemo = new System.Windows.Forms.Timer();
            // 250 ms gives four ticks a second, which is why tick counts below are seconds times
            // 4.
            tmrDemo.Interval = 250;
            tmrDemo.Tick += (s, e) =>
            {
                lTicks += 1;
                // The stand-in for PowerPoint draws nothing: the form shows which slide the show is on.
                PowerPointSlides.PresentationWindow oWindow = oSlides.PresentationWindows.Count > 0 ? oSlides.PresentationWindows[0] : null;
                // No window may be registered yet, or its slide show may not have started; either
                // case skips the update.
                if (oWindow != null && oWindow.SlideShowWin != null && oWindow.SlideShowWin.View.CurrentShowPosition != lSlide)
                {
                    lSlide = oWindow.SlideShowWin.View.CurrentShowPosition;
                    lblSlide.Text = "Slide " + lSlide;
                    Console.WriteLine("PowerPointSlides: slide " + lSlide);
                }
                // Tick 8 (2 s) flips the mode and tick 16 (4 s) flips it back. With an argument of
                // 3 the form closes at tick 12, after only the first flip.
                if (lSeconds > 0 && (lTicks == 8 || lTicks == 16))
                {
                    frmStretch.FlipDisplayMode();
                }
                // For example an argument of 5 closes the form at tick 20, five seconds in.
                if (lSeconds > 0 && lTicks == lSeconds * 4)
                {
                    frmStretch.Close();
                }
            };
            tmrDemo.Start();
            // This call blocks until frmStretch closes; only then does the closing line below
            // print.
            Application.Run(frmStretch);
            Console.WriteLine("Example: closed");
        }

        private static void Job(object Milliseconds)
        {
            Console.WriteLine("BackgroundThreads: a job of " + Milliseconds + " ms started");
            Thread.Sleep((int)Milliseconds);
            Console.WriteLine("BackgroundThreads: the job of " + Milliseconds + " ms ended");
        }

        // A .pptx holding the parts a slide show reads: the slide list and each slide's advance time.
        private static string MakePresentation(string FileName, int[] AdvanceMilliseconds)
        {
            // P holds the namespace declarations shared by presentation.xml and every slide part.
            const string P = "xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"";
            const string RELS = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">";
            const string SLIDE_REL = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/slide";
            StringBuilder sbIds = new StringBuilder();
            StringBuilder sbRels = new StringBuilder(RELS);
            StringBuilder sbTypes = new StringBuilder("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                "<Override PartName=\"/ppt/presentation.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.presentationml.presentation.main+xml\"/>");
            // File.Delete does not throw when the file is absent, so a first run works too.
            File.Delete(FileName);
            using (ZipArchive oZip = new ZipArchive(File.Create(FileName), ZipArchiveMode.Create))
            {
                // Counting from 1 gives the names slide1.xml, slide2.xml and so on, and the
                // relationship ids rId1, rId2 and so on.
                for (int i = 1; i <= AdvanceMilliseconds.Length; i++)
                {
                    // Slide ids begin at 256, the lowest value PresentationML allows; for example
                    // slide 2 gets id 257 and r:id rId2.
                    sbIds.Append("<p:sldId id=\"" + (255 + i) + "\" r:id=\"rId" + i + "\"/>");
                    sbRels.Append("<Relationship Id=\"rId" + i + "\" Type=\"" + SLIDE_REL + "\" Target=\"slides/slide" + i + ".xml\"/>");
                    sbTypes.Append("<Override PartName=\"/ppt/slides/slide" + i + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.presentationml.slide+xml\"/>");
                    // advClick="0" turns off advance on click, so each slide moves on only by its
                    // advTm time.
                    WriteEntry(oZip, "ppt/slides/slide" + i + ".xml", "<p:sld " + P + "><p:cSld><p:spTree/></p:cSld>" +
                        "<p:transition advClick=\"0\" advTm=\"" + AdvanceMilliseconds[i - 1] + "\"/></p:sld>");
                }
                // Written after the loop because the loop adds each slide's content-type override
                // to sbTypes.
                WriteEntry(oZip, "[Content_Types].xml", sbTypes + "</Types>");
                WriteEntry(oZip, "_rels/.rels", RELS + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"ppt/presentation.xml\"/></Relationships>");
                // The slide size is in EMU, 914400 per inch, so 9144000 by 6858000 is a 10 by 7.5
                // inch (4:3) slide.
                WriteEntry(oZip, "ppt/presentation.xml", "<p:presentation " + P + "><p:sldIdLst>" + sbIds + "</p:sldIdLst><p:sldSz cx=\"9144000\" cy=\"6858000\"/></p:presentation>");
                WriteEntry(oZip, "ppt/_rels/presentation.xml.rels", sbRels + "</Relationships>");
            }
            return FileName;
        }

        private static void WriteEntry(ZipArchive Zip, string EntryName, string Xml)
        {
            // Disposing the writer closes the entry's stream. In Create mode that must happen
            // before the next CreateEntry. StreamWriter writes UTF-8 without a byte-order mark,
            // matching the declaration.
            using (StreamWriter oWriter = new StreamWriter(Zip.CreateEntry(EntryName).Open()))
            {
                oWriter.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + Xml);
            }
        }
    }
}
