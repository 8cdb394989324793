/*
 * Switches a form between its normal window and a borderless window covering the screen it is on.
 * Setting IsFullScreen to true saves the form's border style, window state and restore bounds,
 * then goes to Normal and takes the screen's bounds. Setting it to false puts those back. Setting
 * the current value again does nothing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    public class FullScreen
    {
        private Form m_oForm;
        private bool m_bIsFullScreen;
        private FormBorderStyle m_eBorderStyle;
        private FormWindowState m_eWindowState;
        private Rectangle m_oRestoreBounds;
        private Rectangle m_oFullBounds;

        public FullScreen(ref Form TheForm)
        {
            m_oForm = TheForm;
        }

        public bool IsFullScreen
        {
            get { return m_bIsFullScreen; }
            set
            {
                // Without this, a second true would overwrite the saved state with the full-screen
                // values.
                if (value == m_bIsFullScreen)
                {
                    return;
                }
                m_bIsFullScreen = value;
                if (value)
                {
                    m_eBorderStyle = m_oForm.FormBorderStyle;
                    m_eWindowState = m_oForm.WindowState;
                    // For a maximized or minimized form, Bounds is not its normal place, so
                    // RestoreBounds is kept instead.
                    m_oRestoreBounds = m_oForm.WindowState == FormWindowState.Normal ? m_oForm.Bounds : m_oForm.RestoreBounds;
                    // Normal comes first, so the screen bounds set below apply to the window as it
                    // is shown.
                    m_oForm.WindowState = FormWindowState.Normal;
                    m_oForm.FormBorderStyle = FormBorderStyle.None;
                    m_oForm.Bounds = Screen.FromControl(m_oForm).Bounds;
                    // Kept so that leaving full screen can tell whether the form was placed anew
                    // meanwhile.
                    m_oFullBounds = m_oForm.Bounds;
                }
                else
                {
                    // Bounds given to the form while it was full screen (StretchForm puts its panel's
                    // place there before leaving full screen) are kept; otherwise the old ones come back.
                    bool blnMoved = m_oForm.Bounds != m_oFullBounds;
                    Rectangle oBounds = blnMoved ? m_oForm.Bounds : m_oRestoreBounds;
                    m_oForm.FormBorderStyle = m_eBorderStyle;
                    // Bounds are set before WindowState, so a form returning to Maximized keeps
                    // oBounds as its normal place.
                    m_oForm.Bounds = oBounds;
                    m_oForm.WindowState = m_eWindowState;
                }
            }
        }
    }
}
