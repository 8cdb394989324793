using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A key option: its label and a box naming the key. Clicking the box gives the selector the
    /// focus (the box turns BackColorActive) and the next key pressed becomes its key, unless the
    /// KeyTransfer it belongs to refuses it; the box then says why.
    /// </summary>
    public class KeySelect : UserControl
    {
        private Label lblKeyLabel;
        private Label lblKey;
        private ToolTip ttRefusal;

        private Keys m_eKeyCode = Keys.None;
        private string m_strKeyName = "";
        private Color m_cBackColorActive = Color.Yellow;
        private long m_lBoxWidth = 100;
        private long m_lLabelWidth = 100;

        // Set by KeyTransfer.AddKeySelect.
        internal KeyTransfer m_oTransfer;
        internal string m_strOptionName;

        public KeySelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblKeyLabel = new Label();
            lblKey = new Label();
            ttRefusal = new ToolTip();
            SuspendLayout();
            lblKeyLabel.TextAlign = ContentAlignment.MiddleLeft;
            lblKeyLabel.Click += Part_Click;
            lblKey.BorderStyle = BorderStyle.FixedSingle;
            lblKey.BackColor = SystemColors.Window;
            lblKey.ForeColor = SystemColors.WindowText;
            lblKey.TextAlign = ContentAlignment.MiddleCenter;
            lblKey.Click += Part_Click;
            Controls.Add(lblKeyLabel);
            Controls.Add(lblKey);
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            Size = new Size(200, 20);
            ResumeLayout(false);
            LayoutParts();
        }

        public string KeyLabel
        {
            get { return lblKeyLabel.Text; }
            set { lblKeyLabel.Text = value; }
        }

        /// <summary>
        /// The name of the key's action, used when another selector refuses this one's key.
        /// </summary>
        public string KeyName
        {
            get { return m_strKeyName; }
            set { m_strKeyName = value ?? ""; }
        }

        public Keys KeyCode
        {
            get { return m_eKeyCode; }
            set
            {
                m_eKeyCode = value;
                ShowKey();
            }
        }

        public Color BackColorActive
        {
            get { return m_cBackColorActive; }
            set
            {
                m_cBackColorActive = value;
                if (ContainsFocus)
                {
                    lblKey.BackColor = value;
                }
            }
        }

        public long BoxWidth
        {
            get { return m_lBoxWidth; }
            set
            {
                m_lBoxWidth = value;
                LayoutParts();
            }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            set
            {
                m_lLabelWidth = value;
                LayoutParts();
            }
        }

        private void LayoutParts()
        {
            lblKeyLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            lblKey.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, Height);
        }

        // Here rather than on resizing, so the parts are placed again after the form scales them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        private void ShowKey()
        {
            lblKey.Text = m_eKeyCode == Keys.None ? "" : m_eKeyCode.ToString();
            ttRefusal.Hide(lblKey);
        }

        // Select rather than Focus: Mono raises Enter, which shows BackColorActive, only through Select.
        private void Part_Click(object sender, EventArgs e)
        {
            Select();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Select();
            base.OnMouseDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            lblKey.BackColor = m_cBackColorActive;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            lblKey.BackColor = SystemColors.Window;
            ShowKey();
            base.OnLeave(e);
        }

        // Every key, the arrows and Tab included, may be chosen, so none is taken as a dialog key.
        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Keys eKey = e.KeyCode;
            e.Handled = true;
            e.SuppressKeyPress = true;
            string strShort = null;
            string strRefusal = null;
            if (m_oTransfer != null)
            {
                strRefusal = m_oTransfer.KeyRefusal(this, eKey, out strShort);
            }
            if (strRefusal != null)
            {
                // A message box would take the focus and the next key with it; the box says it instead.
                lblKey.Text = strShort;
                ttRefusal.Show(strRefusal, lblKey, 0, lblKey.Height, 3000);
                return;
            }
            KeyCode = eKey;
            if (m_oTransfer != null)
            {
                m_oTransfer.KeyChosen(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ttRefusal.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
