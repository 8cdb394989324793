using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// Takes a serial and hands it to the licence service. A refused serial keeps the dialog open
    /// and says so in lblStatus.
    /// </summary>
    internal class frmRegSerial : frmRegDialog
    {
        internal TextBox txtSerial;
        internal Button btnCancel;
        internal Button btnOK;

        public frmRegSerial(RegMain Reg) : base(Reg, "frmRegSerial")
        {
            lblMessage.Text = "Enter the serial number you received when you registered " + Application.ProductName + ":";
            lblMessage.Dock = DockStyle.Top;
            lblMessage.Height = 40;

            txtSerial = new TextBox();
            txtSerial.Name = "txtSerial";
            txtSerial.Dock = DockStyle.Top;
            Controls.Add(txtSerial);
            txtSerial.BringToFront();

            btnCancel = AddButton("btnCancel", "Cancel", btnCancel_Click);
            btnOK = AddButton("btnOK", "OK", btnOK_Click);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The serial is typed at once: the focus would otherwise start on the first button.
            ActiveControl = txtSerial;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (m_oReg.RegisterSerial(txtSerial.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lblStatus.Text = "The serial number was not accepted.";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
