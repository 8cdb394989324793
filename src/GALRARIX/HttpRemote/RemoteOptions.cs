/*
 * Edits the web remote's user name, password and port, and shows whether the server runs and at
 * what address. Property setters write the controls inside the m_bLoading flag, so the controls'
 * change events refresh the display but raise no ConfigChanged. Start and Stop only raise
 * RunningChanged. The owner then reports the outcome through Running and LocalEndPoint, and each
 * of those calls RefreshState to enable the buttons and fields and to rewrite the address label.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// The Web Remote page of an options dialog. Setting the properties from code raises no
    /// event; a user's change raises ConfigChanged, Start / Stop raise RunningChanged, and the
    /// owner sets Running and LocalEndPoint from the server afterwards.
    /// </summary>
    public class RemoteOptions : UserControl
    {
        public delegate void RunningChangedEventHandler(bool NewRunning);
        public event RunningChangedEventHandler RunningChanged;
        public delegate void ConfigChangedEventHandler();
        public event ConfigChangedEventHandler ConfigChanged;

        private bool m_bRunning;
        private IPEndPoint m_oLocalEndPoint;
        // Set while the properties are written from code, so no ConfigChanged is raised.
        private bool m_bLoading;

        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblPort;
        private NumericUpDown nudPort;
        private CheckBox chkPortAuto;
        private Button btnStart;
        private Button btnStop;
        private Label lblAddress;

        public RemoteOptions()
        {
            InitializeComponent();
            RefreshState();
        }

        private void InitializeComponent()
        {
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblPort = new Label();
            nudPort = new NumericUpDown();
            chkPortAuto = new CheckBox();
            btnStart = new Button();
            btnStop = new Button();
            lblAddress = new Label();
            ((System.ComponentModel.ISupportInitialize)nudPort).BeginInit();
            SuspendLayout();

            lblUsername.AutoSize = true;
            lblUsername.Location = new Point(3, 9);
            lblUsername.Text = "User name:";
            txtUsername.Location = new Point(90, 6);
            txtUsername.Size = new Size(160, 20);
            txtUsername.TabIndex = 0;
            txtUsername.TextChanged += Setting_Changed;

            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(3, 35);
            lblPassword.Text = "Password:";
            txtPassword.Location = new Point(90, 32);
            txtPassword.Size = new Size(160, 20);
            txtPassword.TabIndex = 1;
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.TextChanged += Setting_Changed;

            lblPort.AutoSize = true;
            lblPort.Location = new Point(3, 61);
            lblPort.Text = "Port:";
            nudPort.Location = new Point(90, 58);
            nudPort.Size = new Size(70, 20);
            nudPort.Minimum = 0;
            nudPort.Maximum = IPEndPoint.MaxPort;
            nudPort.TabIndex = 2;
            nudPort.ValueChanged += Setting_Changed;
            chkPortAuto.AutoSize = true;
            chkPortAuto.Location = new Point(170, 59);
            chkPortAuto.Text = "Auto";
            chkPortAuto.TabIndex = 3;
            chkPortAuto.CheckedChanged += Setting_Changed;

            btnStart.Location = new Point(90, 88);
            btnStart.Size = new Size(75, 23);
            btnStart.Text = "Start";
            btnStart.TabIndex = 4;
            btnStart.Click += btnStart_Click;
            btnStop.Location = new Point(175, 88);
            btnStop.Size = new Size(75, 23);
            btnStop.Text = "Stop";
            btnStop.TabIndex = 5;
            btnStop.Click += btnStop_Click;

            lblAddress.AutoSize = false;
            lblAddress.Location = new Point(3, 122);
            lblAddress.Size = new Size(346, 20);

            Controls.AddRange(new Control[] { lblUsername, txtUsername, lblPassword, txtPassword, lblPort, nudPort,
                chkPortAuto, btnStart, btnStop, lblAddress });
            Name = "RemoteOptions";
            Size = new Size(352, 150);
            ((System.ComponentModel.ISupportInitialize)nudPort).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public string Username
        {
            get { return txtUsername.Text; }
            set
            {
                // TextChanged fires synchronously during this write, so the flag must already be
                // set when Setting_Changed runs.
                m_bLoading = true;
                txtUsername.Text = value ?? "";
                m_bLoading = false;
            }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set
            {
                m_bLoading = true;
                txtPassword.Text = value ?? "";
                m_bLoading = false;
            }
        }

        public int Port
        {
            get { return Convert.ToInt32(nudPort.Value); }
            set
            {
                m_bLoading = true;
                // The value is clamped into 0..IPEndPoint.MaxPort first, because NumericUpDown
                // throws on an out-of-range value; for example, 70000 becomes 65535.
                nudPort.Value = Math.Max(nudPort.Minimum, Math.Min(nudPort.Maximum, value));
                m_bLoading = false;
            }
        }

        public bool PortAuto
        {
            get { return chkPortAuto.Checked; }
            set
            {
                m_bLoading = true;
                chkPortAuto.Checked = value;
                m_bLoading = false;
                // CheckedChanged fires only when the state actually changes, so the refresh here
                // also covers setting the same value again.
                RefreshState();
            }
        }

        /// <summary>Whether the server runs; only shown here, Start / Stop ask the owner through RunningChanged.</summary>
        public bool Running
        {
            get { return m_bRunning; }
            set
            {
                // Only the display follows this value; setting it never raises RunningChanged, so
                // the owner can report the server's state without starting it again.
                m_bRunning = value;
                RefreshState();
            }
        }

        /// <summary>The server's address, shown while it runs.</summary>
        public IPEndPoint LocalEndPoint
        {
            get { return m_oLocalEndPoint; }
            set
            {
                m_oLocalEndPoint = value;
                RefreshState();
            }
        }

        private void RefreshState()
        {
            btnStart.Enabled = !m_bRunning;
            btnStop.Enabled = m_bRunning;
            // The port is taken when the server starts, so it is fixed while it runs.
            chkPortAuto.Enabled = !m_bRunning;
            // While Auto is checked, the number field stays disabled even when the server is
            // stopped.
            nudPort.Enabled = !m_bRunning && !chkPortAuto.Checked;
            if (m_bRunning && m_oLocalEndPoint != null)
            {
                lblAddress.Text = "Running at http://" + m_oLocalEndPoint.ToString() + "/";
            }
            else if (m_bRunning)
            {
                // The server runs, but the owner has not yet set an endpoint.
                lblAddress.Text = "Running";
            }
            else
            {
                lblAddress.Text = "Stopped";
            }
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            // The refresh comes before the loading check, so the enabled states also follow
            // changes written from code.
            RefreshState();
            if (m_bLoading)
            {
                return;
            }
            ConfigChanged?.Invoke();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The buttons do not switch here; they follow only when the owner sets Running.
            RunningChanged?.Invoke(true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            RunningChanged?.Invoke(false);
        }
    }
}
