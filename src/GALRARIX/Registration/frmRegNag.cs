/*
 * Shows the notice for an unregistered program and keeps it open for a fixed time. The constructor
 * builds the message and sets the timer's interval, OnShown starts the timer, and the timer's tick
 * sets m_bTimeUp before it calls Close. OnFormClosing cancels every user close until that flag is
 * set, so the timer is the only way the notice closes. Register Now only writes RegMain's answer
 * to the status line.
 */
using System;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The notice shown while the program runs unregistered. It cannot be closed early; tmrClose
    /// closes it after the given seconds.
    /// </summary>
    internal class frmRegNag : frmRegDialog
    {
        internal Button btnRegisterNow;
        internal Timer tmrClose;
        private bool m_bTimeUp = false;

        public frmRegNag(RegMain Reg, int Seconds, string Message) : base(Reg, "frmRegNag")
        {
            string strMessage = Message;
            string strRegister = Reg.RegisterNowText();
            if (strRegister.Length > 0)
            {
                strMessage += Environment.NewLine + Environment.NewLine + strRegister;
            }
            // The message shows Seconds as given, but the interval below is at least one second: a
            // value of 0 or -3 still closes the notice after 1000 ms.
            strMessage += Environment.NewLine + Environment.NewLine + "This notice closes by itself in " + Seconds + " seconds.";
            lblMessage.Text = strMessage;
            ControlBox = false;

            btnRegisterNow = AddButton("btnRegisterNow", "&Register Now", btnRegisterNow_Click);

            tmrClose = new Timer();
            tmrClose.Interval = Math.Max(1, Seconds) * 1000;
            tmrClose.Tick += tmrClose_Tick;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting the timer here, not in the constructor, makes the countdown run from when
            // the notice appears.
            tmrClose.Start();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a second tick from calling Close again while the form
            // is still alive.
            tmrClose.Stop();
            m_bTimeUp = true;
            Close();
        }

        private void btnRegisterNow_Click(object sender, EventArgs e)
        {
            lblStatus.Text = m_oReg.OpenRegisterNowURL();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Form.Close reports UserClosing too, so the flag tells the timer's close apart.
            if (!m_bTimeUp && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tmrClose.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
