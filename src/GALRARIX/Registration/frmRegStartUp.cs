/*
 * Asks an unregistered user at start-up what to do and keeps the answer in Result, which starts as
 * Continue. Quit and Continue Trial set Result and close the form, and Register Now only writes
 * RegMain's answer to the status line. Enter Serial opens frmRegSerial over this form and closes
 * with Continue once a serial is accepted. Every close goes through OnFormClosing, which sets
 * Result to Quit when there is neither an unlimited trial nor a registered code, so Continue
 * stands only with one of the two.
 */
using System;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The start-up dialog. btnQuit gives Quit; the close box continues the trial like btnContinue or,
    /// with no trial to continue, gives Quit unless a serial was accepted.
    /// </summary>
    internal class frmRegStartUp : frmRegDialog
    {
        internal Button btnQuit;
        internal Button btnRegisterNow;
        internal Button btnEnterSerial;
        internal Button btnContinue;

        /// <summary>
        /// This default is kept when the close box is used with an unlimited trial, so that close
        /// continues the trial.
        /// </summary>
        public RegMain.VerifyRegReturn Result { get; private set; } = RegMain.VerifyRegReturn.Continue;

        public frmRegStartUp(RegMain Reg) : base(Reg, "frmRegStartUp")
        {
            string strMessage = Application.ProductName + " is not registered.";
            if (Reg.IsTrialUnlimited)
            {
                strMessage += " You may go on using the trial, which does not expire, or register it.";
            }
            string strRegister = Reg.RegisterNowText();
            if (strRegister.Length > 0)
            {
                strMessage += Environment.NewLine + Environment.NewLine + strRegister;
            }
            lblMessage.Text = strMessage;

            // Because buttons are added right to left, Quit stands at the far right and Continue
            // Trial at the far left.
            btnQuit = AddButton("btnQuit", "&Quit", btnQuit_Click);
            btnRegisterNow = AddButton("btnRegisterNow", "&Register Now", btnRegisterNow_Click);
            btnEnterSerial = AddButton("btnEnterSerial", "&Enter Serial...", btnEnterSerial_Click);
            btnEnterSerial.Visible = !Reg.HideSerialReg;
            // Without an unlimited trial there is no trial to continue.
            btnContinue = AddButton("btnContinue", "&Continue Trial", btnContinue_Click);
            btnContinue.Visible = Reg.IsTrialUnlimited;
            AcceptButton = btnContinue;
            // Enter presses the focused button, so the focus starts on Continue, not on the first button (Quit).
            if (Reg.IsTrialUnlimited)
            {
                ActiveControl = btnContinue;
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Result = RegMain.VerifyRegReturn.Continue;
            Close();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Result = RegMain.VerifyRegReturn.Quit;
            Close();
        }

        private void btnRegisterNow_Click(object sender, EventArgs e)
        {
            lblStatus.Text = m_oReg.OpenRegisterNowURL();
        }

        private void btnEnterSerial_Click(object sender, EventArgs e)
        {
            // The using block disposes the serial dialog, since ShowDialog only hides a form when
            // it closes.
            using (frmRegSerial frm = new frmRegSerial(m_oReg))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Result = RegMain.VerifyRegReturn.Continue;
                    Close();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // This check overrides whatever Result a button set, so with no unlimited trial and no
            // registered code, the close box and every other close give Quit.
            if (!m_oReg.IsTrialUnlimited && !m_oReg.AnyCodeRegistered)
            {
                Result = RegMain.VerifyRegReturn.Quit;
            }
            base.OnFormClosing(e);
        }
    }
}
