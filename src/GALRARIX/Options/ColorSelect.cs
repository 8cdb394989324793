using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A colour option: its label, a swatch of the colour and a button (or a click on the swatch)
    /// opening a colour dialog. A colour chosen there goes to the store of its ColorTransfer.
    /// </summary>
    public class ColorSelect : UserControl
    {
        private Label lblColorLabel;
        private Panel pnlSwatch;
        private Button btnChange;

        private Color m_cSelectedColor = Color.Empty;

        // Set by ColorTransfer.AddColorSelect.
        internal ColorTransfer m_oTransfer;
        internal string m_strOptionName;

        public ColorSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblColorLabel = new Label();
            pnlSwatch = new Panel();
            btnChange = new Button();
            SuspendLayout();
            lblColorLabel.AutoSize = false;
            lblColorLabel.TextAlign = ContentAlignment.TopLeft;
            pnlSwatch.BorderStyle = BorderStyle.FixedSingle;
            pnlSwatch.Cursor = Cursors.Hand;
            pnlSwatch.Click += Change_Click;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += Change_Click;
            Controls.Add(lblColorLabel);
            Controls.Add(pnlSwatch);
            Controls.Add(btnChange);
            Size = new Size(86, 39);
            ResumeLayout(false);
            LayoutParts();
        }

        public string ColorLabel
        {
            get { return lblColorLabel.Text; }
            set { lblColorLabel.Text = value; }
        }

        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        public Color SelectedColor
        {
            get { return m_cSelectedColor; }
            set
            {
                m_cSelectedColor = value;
                pnlSwatch.BackColor = value;
            }
        }

        // The label on the first line; the swatch, a square, and the button fill the second.
        private void LayoutParts()
        {
            int lLabelHeight = Font.Height + 2;
            int lRowHeight = Math.Max(Height - lLabelHeight, 1);
            lblColorLabel.SetBounds(0, 0, Width, lLabelHeight);
            pnlSwatch.SetBounds(0, lLabelHeight + 1, lRowHeight - 2, lRowHeight - 2);
            btnChange.SetBounds(lRowHeight + 2, lLabelHeight, Math.Max(Width - lRowHeight - 2, 1), lRowHeight);
        }

        // Here rather than on resizing, so the parts are placed again after the form scales them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutParts();
        }

        private void Change_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlgColor = new ColorDialog())
            {
                dlgColor.Color = m_cSelectedColor;
                dlgColor.FullOpen = true;
                if (dlgColor.ShowDialog(this) == DialogResult.OK)
                {
                    SelectedColor = dlgColor.Color;
                    if (m_oTransfer != null)
                    {
                        m_oTransfer.ColorChosen(this);
                    }
                }
            }
        }
    }
}
