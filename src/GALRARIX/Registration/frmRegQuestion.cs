using System;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// Asks whether to try an unregistered feature. btnYes gives DialogResult.Yes; btnNo and the
    /// close box give No.
    /// </summary>
    internal class frmRegQuestion : frmRegDialog
    {
        internal Button btnNo;
        internal Button btnYes;

        public frmRegQuestion(RegMain Reg, string FeatureName) : base(Reg, "frmRegQuestion")
        {
            string strMessage = FeatureName + " is not registered." + Environment.NewLine + Environment.NewLine + "Do you want to try " + FeatureName + " unregistered?";
            string strRegister = Reg.RegisterNowText();
            if (strRegister.Length > 0)
            {
                strMessage += Environment.NewLine + Environment.NewLine + strRegister;
            }
            lblMessage.Text = strMessage;
            DialogResult = DialogResult.No;

            btnNo = AddButton("btnNo", "&No", btnNo_Click);
            btnYes = AddButton("btnYes", "&Yes", btnYes_Click);
            AcceptButton = btnYes;
            // Enter presses the focused button, so the focus starts on Yes, not on the first button (No).
            ActiveControl = btnYes;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
    }
}
