/*
 * Builds, for every value of LEDTypeEnum, a radio button paired with a sample LEDNumber showing an
 * 8, and lays them out in a row under a label. The radio buttons share this one container, so
 * checking one unchecks the others. The CheckedChanged handler is the only place where m_eSetting
 * changes and the event is raised. It runs whether the user clicked a button, clicked a sample
 * (which checks its button through the sample's Tag) or code set DigitTypeSetting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options
{
    /// <summary>
    /// A digit type option: its label and, for each digit type, a button beside a sample digit
    /// drawn that way (DigitSize high at most). Clicking the button or the sample chooses the type;
    /// DigitTypeChanged is raised on each change of the setting.
    /// </summary>
    public class DigitTypeSelect : UserControl
    {
        public delegate void DigitTypeChangedEventHandler(ref DigitTypeSelect sender, LEDTypeEnum NewSetting);
        public event DigitTypeChangedEventHandler DigitTypeChanged;

        private Label lblDigitTypeLabel;
        private List<RadioButton> m_oButtons = new List<RadioButton>();
        private List<LEDNumber> m_oSamples = new List<LEDNumber>();

        private LEDTypeEnum m_eSetting = LEDTypeEnum.Segments;
        private long m_lBoxWidth = 120;
        private long m_lDigitSize = 45;

        public DigitTypeSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblDigitTypeLabel = new Label();
            SuspendLayout();
            Controls.Add(lblDigitTypeLabel);
            foreach (LEDTypeEnum eType in Enum.GetValues(typeof(LEDTypeEnum)))
            {
                RadioButton rdoType = new RadioButton();
                rdoType.Tag = eType;
                rdoType.Checked = eType == m_eSetting;
                rdoType.CheckedChanged += rdoType_CheckedChanged;
                LEDNumber lednSample = new LEDNumber();
                lednSample.DigitType = eType;
                lednSample.MaxValue = 9;
                lednSample.Text = "8";
                lednSample.ForeColor = Color.Red;
                lednSample.BackColor = Color.Black;
                lednSample.TabStop = false;
                lednSample.Tag = rdoType;
                lednSample.Click += lednSample_Click;
                m_oButtons.Add(rdoType);
                m_oSamples.Add(lednSample);
                Controls.Add(rdoType);
                Controls.Add(lednSample);
            }
            Size = new Size(158, 55);
            ResumeLayout(false);
            LayoutParts();
        }

        public string DigitTypeLabel
        {
            get { return lblDigitTypeLabel.Text; }
            set { lblDigitTypeLabel.Text = value; }
        }

        public LEDTypeEnum DigitTypeSetting
        {
            get { return m_eSetting; }
            // A value with no matching button checks nothing, so the setting and the event stay as
            // they were. A value equal to the current setting checks the button that is already
            // checked, and the handler ignores that.
            set
            {
                foreach (RadioButton rdoType in m_oButtons)
                {
                    if ((LEDTypeEnum)rdoType.Tag == value)
                    {
                        rdoType.Checked = true;
                    }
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

        public long DigitSize
        {
            get { return m_lDigitSize; }
            set
            {
                m_lDigitSize = value;
                LayoutParts();
            }
        }

        // The label on the first line; below it the types side by side, sharing BoxWidth.
        private void LayoutParts()
        {
            int lTop = Font.Height + 2;
            // Example: were there three types, a BoxWidth of 120 gives each 40 pixels. With a
            // control 55 high and a Font.Height of 13, lTop is 15, the digit is min(45, 40) = 40
            // high and min(30, 40 - 18) = 22 wide, and each button's top is 15 + 12 = 27.
            int lItemWidth = (int)m_lBoxWidth / Math.Max(m_oButtons.Count, 1);
            // The Math.Max calls keep each size at least 1 even when the control is no taller than
            // its label line.
            int lDigitHeight = (int)Math.Max(Math.Min(m_lDigitSize, Height - lTop), 1);
            int lDigitWidth = Math.Max(Math.Min(lDigitHeight * 3 / 4, lItemWidth - 18), 1);
            lblDigitTypeLabel.SetBounds(0, 0, Width, lTop);
            for (int l = 0; l < m_oButtons.Count; l++)
            {
                int x = l * lItemWidth;
                // Each item is a 16-pixel button centred on the digit's height, then the sample
                // starting 18 pixels in, leaving a 2-pixel gap.
                m_oButtons[l].SetBounds(x, lTop + (lDigitHeight - 16) / 2, 16, 16);
                m_oSamples[l].SetBounds(x + 18, lTop, lDigitWidth, lDigitHeight);
            }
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

        private void lednSample_Click(object sender, EventArgs e)
        {
            ((RadioButton)((LEDNumber)sender).Tag).Checked = true;
        }

        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdoType = (RadioButton)sender;
            // Unchecking the previous button raises this handler too. That call returns early, as
            // does a re-check of the current type, so the event fires once per real change.
            if (!rdoType.Checked || (LEDTypeEnum)rdoType.Tag == m_eSetting)
            {
                return;
            }
            m_eSetting = (LEDTypeEnum)rdoType.Tag;
            // The event takes its sender by ref, and this cannot be passed by ref, hence the local
            // copy.
            DigitTypeSelect oSender = this;
            DigitTypeChanged?.Invoke(ref oSender, m_eSetting);
        }
    }
}
