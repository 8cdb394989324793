/*
 * Opens a non-modal help window owned by the given window, and brings the same window forward
 * while it is still open. The text comes from Help.rtf in the program's base folder, or else
 * Help.txt as plain text. If neither exists, a not-found message is shown. If loading throws, the
 * box shows the error message instead.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Shows the help file that ships beside the program (Help.rtf, or Help.txt) in a window of its own.
    /// </summary>
    public class HelpFile
    {
        /// <summary>
        /// Kept so a second Show reuses the open window; once the user closes it the form is
        /// disposed and a new one is built.
        /// </summary>
        private Form m_frmHelp;

        public HelpFile()
        {
        }

        public void Show(IWin32Window Owner)
        {
            if (m_frmHelp != null && !m_frmHelp.IsDisposed)
            {
                m_frmHelp.Activate();
                return;
            }
            RichTextBox rtbHelp = new RichTextBox();
            rtbHelp.Dock = DockStyle.Fill;
            rtbHelp.ReadOnly = true;
            rtbHelp.BackColor = SystemColors.Window;
            m_frmHelp = new Form();
            // ProductName comes from the entry assembly's attributes.
            m_frmHelp.Text = Application.ProductName + " Help";
            m_frmHelp.ShowInTaskbar = false;
            m_frmHelp.StartPosition = FormStartPosition.CenterScreen;
            m_frmHelp.Size = new Size(640, 520);
            m_frmHelp.Controls.Add(rtbHelp);
            // The owner keeps the help window above itself without blocking it.
            m_frmHelp.Show(Owner);

            // Loaded once the box has its window: Mono's RichTextBox fails on text loaded before.
            string strFolder = System.AppDomain.CurrentDomain.BaseDirectory;
            string strRtf = Path.Combine(strFolder, "Help.rtf");
            string strTxt = Path.Combine(strFolder, "Help.txt");
            try
            {
                if (File.Exists(strRtf))
                {
                    // A file that cannot be parsed throws here and lands in the catch below.
                    rtbHelp.LoadFile(strRtf, RichTextBoxStreamType.RichText);
                }
                else if (File.Exists(strTxt))
                {
                    rtbHelp.LoadFile(strTxt, RichTextBoxStreamType.PlainText);
                }
                else
                {
                    rtbHelp.Text = "The help file was not found: " + strRtf;
                }
            }
            catch (System.Exception ex)
            {
                rtbHelp.Text = "The help file could not be read: " + strRtf + "\r\n" + ex.Message;
            }
        }
    }
}
