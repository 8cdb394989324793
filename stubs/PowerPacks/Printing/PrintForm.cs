// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
    /// <summary>
    /// Prints a picture of a form's client area on one page, through System.Drawing.Printing.
    /// </summary>
    public class PrintForm : Component
    {
        public enum PrintOption
        {
            ClientAreaOnly
        }

        private PrinterSettings m_oPrinterSettings;
        private Bitmap m_bmpPage;

        public string DocumentName { get; set; } = "document";
        public Form Form { get; set; }
        public PrintAction PrintAction { get; set; } = PrintAction.PrintToPrinter;
        public string PrintFileName { get; set; }

        public PrintForm()
        {
        }

        public PrintForm(IContainer Container) : this()
        {
            if (Container != null)
            {
                Container.Add(this);
            }
        }

        // The designer may hand over no settings (null): the default printer's are used then.
        public PrinterSettings PrinterSettings
        {
            get
            {
                if (m_oPrinterSettings == null)
                {
                    m_oPrinterSettings = new PrinterSettings();
                }
                return m_oPrinterSettings;
            }
            set { m_oPrinterSettings = value; }
        }

        public void Print(Form TargetForm, PrintOption Option)
        {
            Form = TargetForm;
            // Windows' print dialog answers Cancel when no printer is installed; Mono's answers OK.
            if (PrintAction == PrintAction.PrintToPrinter && !PrinterSettings.IsValid)
            {
                MessageBox.Show(TargetForm, "No printers are installed.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (m_bmpPage = CaptureClientArea(TargetForm))
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DocumentName = DocumentName;
                pd.PrinterSettings = PrinterSettings;
                pd.DefaultPageSettings = (PageSettings)PrinterSettings.DefaultPageSettings.Clone();
                pd.PrintPage += PrintPage;
                switch (PrintAction)
                {
                    case PrintAction.PrintToPreview:
                        using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                        {
                            dlg.Document = pd;
                            dlg.ShowDialog(TargetForm);
                        }
                        break;
                    case PrintAction.PrintToFile:
                        pd.PrinterSettings.PrintToFile = true;
                        pd.PrinterSettings.PrintFileName = PrintFileName;
                        pd.Print();
                        break;
                    default:
                        pd.Print();
                        break;
                }
                pd.PrintPage -= PrintPage;
            }
            m_bmpPage = null;
        }

        // As the library did, the client area is taken from the screen, as it is shown there.
        private static Bitmap CaptureClientArea(Form TargetForm)
        {
            Size szClient = TargetForm.ClientSize;
            TargetForm.Activate();
            TargetForm.Refresh();
            Application.DoEvents();
            Bitmap bmpClient = new Bitmap(Math.Max(1, szClient.Width), Math.Max(1, szClient.Height));
            using (Graphics g = Graphics.FromImage(bmpClient))
            {
                g.CopyFromScreen(TargetForm.PointToScreen(Point.Empty), Point.Empty, bmpClient.Size);
            }
            return bmpClient;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // The picture is scaled to fit the margins, keeping its proportions.
            Rectangle rMargins = e.MarginBounds;
            float sScale = Math.Min((float)rMargins.Width / m_bmpPage.Width, (float)rMargins.Height / m_bmpPage.Height);
            int lWidth = (int)(m_bmpPage.Width * sScale);
            int lHeight = (int)(m_bmpPage.Height * sScale);
            e.Graphics.DrawImage(m_bmpPage, rMargins.Left, rMargins.Top, lWidth, lHeight);
            e.HasMorePages = false;
        }
    }
}
