using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The layout the registration dialogs share: a message, a status line and a row of buttons.
    /// </summary>
    internal class frmRegDialog : Form
    {
        protected RegMain m_oReg;
        internal Label lblMessage;
        internal Label lblStatus;
        internal FlowLayoutPanel pnlButtons;

        public frmRegDialog(RegMain Reg, string FormName)
        {
            m_oReg = Reg;
            Name = FormName;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(480, 170);
            Padding = new Padding(12);
            if (Reg.Icon != null)
            {
                Icon = Reg.Icon;
            }
            else
            {
                ShowIcon = false;
            }

            // Docking runs from the last control added to the first, so the buttons sit at the
            // bottom, the status line above them and the message fills the rest.
            lblMessage = new Label();
            lblMessage.Name = "lblMessage";
            lblMessage.Dock = DockStyle.Fill;
            Controls.Add(lblMessage);

            lblStatus = new Label();
            lblStatus.Name = "lblStatus";
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 36;
            lblStatus.ForeColor = Color.DarkRed;
            Controls.Add(lblStatus);

            pnlButtons = new FlowLayoutPanel();
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 34;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(pnlButtons);
        }

        /// <summary>
        /// Buttons are added right to left: the first one added stands at the right.
        /// </summary>
        protected Button AddButton(string ButtonName, string ButtonText, EventHandler Handler)
        {
            Button btn = new Button();
            btn.Name = ButtonName;
            btn.Text = ButtonText;
            btn.AutoSize = true;
            btn.MinimumSize = new Size(90, 26);
            btn.Click += Handler;
            pnlButtons.Controls.Add(btn);
            return btn;
        }
    }
}
