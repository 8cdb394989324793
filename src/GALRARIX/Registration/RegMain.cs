/*
 * Keeps the program codes the program declares and the subset of them for which the licence
 * service has accepted a serial, and answers the program's checks from that subset. Start-up and
 * feature checks return at once for registered codes and otherwise show frmRegStartUp or
 * frmRegQuestion; the run-time check shows frmRegNag. RegisterSerial asks m_oService only about
 * declared codes, so AddLowerProgramCode must be called for a code before a serial can register
 * it. An Application.Idle handler, hooked by the first VerifyRegStartUp, has RefreshNotices add or
 * remove an "Unregistered" label in each container of UnlicensedNoticeContainers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The program's licence check. A serial counts only when the vendor's licence service accepts
    /// it; nothing else registers a program code.
    /// </summary>
    public class RegMain
    {
        public enum VerifyRegReturn
        {
            Continue,
            Quit
        }

        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        /// <summary>
        /// The name by which RefreshNotices finds a notice it added earlier, so a container never
        /// gets a second one.
        /// </summary>
        internal const string NoticeName = "lblUnlicensedNotice";

        /// <summary>
        /// Declared codes, without duplicates; only these are sent to the service.
        /// </summary>
        private List<long> m_colProgramCodes = new List<long>();
        /// <summary>
        /// Codes the service accepted a serial for; nothing in this class removes one.
        /// </summary>
        private List<long> m_colRegistered = new List<long>();
        private List<Control> m_colNoticeContainers = new List<Control>();
        /// <summary>
        /// Container count at the last refresh; starting at -1 makes the first idle pass refresh
        /// even with no containers.
        /// </summary>
        private int m_lNoticedCount = -1;
        private bool m_bIdleHooked = false;
        private bool m_bTrialUnlimited = false;
        /// <summary>
        /// One service client is used for every RegisterSerial call for the life of this object.
        /// </summary>
        private LicenceService.LicenceServiceClient m_oService = new LicenceService.LicenceServiceClient();

        public Icon Icon { get; set; }
        public bool HideSerialReg { get; set; }
        public string RegisterNowURL { get; set; } = "";

        public List<Control> UnlicensedNoticeContainers
        {
            get { return m_colNoticeContainers; }
        }

        internal bool IsTrialUnlimited
        {
            get { return m_bTrialUnlimited; }
        }

        internal bool AnyCodeRegistered
        {
            get { return m_colRegistered.Count > 0; }
        }

        public void AddLowerProgramCode(long Code)
        {
            // Duplicates are ignored, so each code is checked once per serial.
            if (!m_colProgramCodes.Contains(Code))
            {
                m_colProgramCodes.Add(Code);
            }
        }

        public void TrialUnlimited()
        {
            m_bTrialUnlimited = true;
        }

        public bool ProgramCodeRegistered(long Code)
        {
            return m_colRegistered.Contains(Code);
        }

        public bool ProgramCodeRequiresOverride(long Code)
        {
            // True exactly when the code is not registered.
            return !ProgramCodeRegistered(Code);
        }

        public VerifyRegReturn VerifyRegStartUp()
        {
            // The notices are placed from the UI thread's idle time, because the program adds its
            // windows to UnlicensedNoticeContainers after this call.
            if (!m_bIdleHooked)
            {
                // The flag keeps repeated calls from hooking the idle handler more than once.
                m_bIdleHooked = true;
                Application.Idle += Application_Idle;
            }

            // Any one registered code, whichever it is, skips the start-up dialog.
            if (AnyCodeRegistered)
            {
                return VerifyRegReturn.Continue;
            }
            using (frmRegStartUp frm = new frmRegStartUp(this))
            {
                frm.ShowDialog();
                // Result is read inside the using, before the form is disposed.
                return frm.Result;
            }
        }

        public FeatureStateReturn FeatureEnable(long Code, ref string FeatureName)
        {
            if (ProgramCodeRegistered(Code))
            {
                return FeatureStateReturn.Enable;
            }
            using (frmRegQuestion frm = new frmRegQuestion(this, FeatureName))
            {
                // Yes enables the feature for this call; any other result, including closing the
                // form, disables it.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    return FeatureStateReturn.Enable;
                }
                return FeatureStateReturn.Disable;
            }
        }

        /// <summary>
        /// Shows the nag for Seconds seconds when DefaultProgramCode or any of Codes (the names of
        /// unregistered features in use) is unregistered. It returns once the nag has closed itself.
        /// </summary>
        public void VerifyRegDuringRun(int Seconds, long DefaultProgramCode, Microsoft.VisualBasic.Collection Codes)
        {
            // Notices are refreshed first, so a container added since the last idle pass gets its
            // label before the nag shows.
            RefreshNotices();
            List<string> colNames = new List<string>();
            if (Codes != null)
            {
                foreach (object oName in Codes)
                {
                    // Each item of the collection is turned into text; a null item becomes ""
                    // through Convert.ToString.
                    colNames.Add(Convert.ToString(oName));
                }
            }
            // The default code matters only with no feature names; when names are given the nag
            // shows even if DefaultProgramCode is registered.
            if (colNames.Count == 0 && ProgramCodeRegistered(DefaultProgramCode))
            {
                return;
            }

            string strMessage;
            if (colNames.Count == 0)
            {
                strMessage = Application.ProductName + " is not registered.";
            }
            else
            {
                // With items "Export" and "Print" this reads "These features are in use but not
                // registered: Export, Print."
                strMessage = "These features are in use but not registered: " + string.Join(", ", colNames.ToArray()) + ".";
            }
            using (frmRegNag frm = new frmRegNag(this, Seconds, strMessage))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Sends the serial to the licence service for each program code; a code counts as
        /// registered only when the service accepts the serial for it.
        /// </summary>
        internal bool RegisterSerial(string Serial)
        {
            bool bAccepted = false;
            // Surrounding spaces are trimmed, and null or blank input returns false without
            // contacting the service.
            string strSerial = (Serial ?? "").Trim();
            if (strSerial.Length == 0)
            {
                return false;
            }
            // Every declared code is checked, not just the first that accepts, so one serial can
            // register several codes.
            foreach (long lCode in m_colProgramCodes)
            {
                if (m_oService.VerifySerial(strSerial, lCode))
                {
                    if (!m_colRegistered.Contains(lCode))
                    {
                        m_colRegistered.Add(lCode);
                    }
                    bAccepted = true;
                }
            }
            if (bAccepted)
            {
                // Notices are refreshed only after an acceptance, since a rejection cannot change
                // what they show.
                RefreshNotices();
            }
            return bAccepted;
        }

        internal string RegisterNowText()
        {
            if (string.IsNullOrEmpty(RegisterNowURL))
            {
                // An empty string tells the caller there is nothing to show.
                return "";
            }
            return "To register, visit " + RegisterNowURL;
        }

        /// <summary>
        /// Opens RegisterNowURL; returns an empty string when it opened, otherwise what to tell the user.
        /// </summary>
        internal string OpenRegisterNowURL()
        {
            if (string.IsNullOrEmpty(RegisterNowURL))
            {
                return "No registration address is set.";
            }
            try
            {
                // Any failure to start the address is turned into the message below rather than
                // reaching the caller.
                Process.Start(RegisterNowURL);
                return "";
            }
            catch (Exception)
            {
                return "Nothing on this computer could open " + RegisterNowURL + ". Please visit it in a web browser.";
            }
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            // Runs on every idle pass but refreshes only when the number of containers differs
            // from the last refresh, so containers added later get their notice.
            if (m_colNoticeContainers.Count != m_lNoticedCount)
            {
                RefreshNotices();
            }
        }

        /// <summary>
        /// Each container shows a small notice while no program code is registered.
        /// </summary>
        internal void RefreshNotices()
        {
            // Any one registered code hides the notices everywhere.
            bool bShow = !AnyCodeRegistered;
            // The count is taken before the loop and includes null and disposed entries, so the
            // idle check compares against the list as it stands.
            m_lNoticedCount = m_colNoticeContainers.Count;
            foreach (Control oContainer in m_colNoticeContainers)
            {
                // Null or disposed entries are skipped but stay in the list.
                if (oContainer == null || oContainer.IsDisposed)
                {
                    continue;
                }
                // Only direct children are searched, which is where this method adds the notice.
                Control[] colFound = oContainer.Controls.Find(NoticeName, false);
                if (!bShow)
                {
                    foreach (Control oNotice in colFound)
                    {
                        oContainer.Controls.Remove(oNotice);
                        oNotice.Dispose();
                    }
                }
                else if (colFound.Length == 0)
                {
                    Label lblNotice = new Label();
                    lblNotice.Name = NoticeName;
                    lblNotice.Text = "Unregistered";
                    lblNotice.AutoSize = true;
                    // The program recolours every label's text (white by default), so the ground is dark.
                    lblNotice.BackColor = Color.DarkRed;
                    lblNotice.ForeColor = Color.White;
                    oContainer.Controls.Add(lblNotice);
                    // The label sits at the bottom-left of the client area; the anchor keeps it
                    // there as the container resizes, and BringToFront keeps other children from
                    // covering it.
                    lblNotice.Location = new Point(0, oContainer.ClientSize.Height - lblNotice.PreferredHeight);
                    lblNotice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    lblNotice.BringToFront();
                }
            }
        }
    }
}
