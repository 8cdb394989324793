using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GALRARIX.Common
{
    public class WindowState
    {
        private string m_sKeyPath;
        private Form m_oForm;
        private FullScreen m_oFullScreen;

        public WindowState(ref string AppKey, ref string Section, ref Form TheForm)
        {
            m_sKeyPath = @"Software\GALRARIX\" + AppKey + @"\" + Section;
            m_oForm = TheForm;
            m_oFullScreen = new FullScreen(ref TheForm);
        }

        // Returns whether a saved state was found (and applied).
        public bool Load()
        {
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(m_sKeyPath, false))
            {
                if (oKey == null || oKey.GetValue("Width") == null)
                {
                    return false;
                }
                m_oForm.StartPosition = FormStartPosition.Manual;
                m_oForm.WindowState = FormWindowState.Normal;
                m_oForm.Bounds = new Rectangle((int)oKey.GetValue("Left", m_oForm.Left), (int)oKey.GetValue("Top", m_oForm.Top),
                    (int)oKey.GetValue("Width"), (int)oKey.GetValue("Height", m_oForm.Height));
                m_oForm.WindowState = (FormWindowState)(int)oKey.GetValue("WindowState", (int)FormWindowState.Normal);
                return true;
            }
        }

        public void Save()
        {
            // Leave full screen first, so that the windowed bounds are the ones saved.
            m_oFullScreen.IsFullScreen = false;
            Rectangle oBounds = m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
            FormWindowState eState = m_oForm.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
            using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(m_sKeyPath))
            {
                oKey.SetValue("Left", oBounds.Left, RegistryValueKind.DWord);
                oKey.SetValue("Top", oBounds.Top, RegistryValueKind.DWord);
                oKey.SetValue("Width", oBounds.Width, RegistryValueKind.DWord);
                oKey.SetValue("Height", oBounds.Height, RegistryValueKind.DWord);
                oKey.SetValue("WindowState", (int)eState, RegistryValueKind.DWord);
            }
        }

        public void FlipFullScreen()
        {
            m_oFullScreen.IsFullScreen = !m_oFullScreen.IsFullScreen;
        }
    }
}
