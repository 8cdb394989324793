/*
 * A label with a drop-down list of the TimeKeeper count directions, for use on an options page.
 * The list is filled in enum order, so the selected index and the enum value convert directly.
 * Both a user's pick and the ClockDirectionSetting setter go through SelectedIndexChanged, which
 * stores the new setting and raises ClockDirectionChanged only when the setting differs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Timing;

namespace GALRARIX.Options
{
    /// <summary>
    /// A clock direction option: its label and a list of Up and Down. ClockDirectionChanged is
    /// raised on each change of the setting.
    /// </summary>
    public class ClockDirectionSelect : UserControl
    {
        public delegate void ClockDirectionChangedEventHandler(ref ClockDirectionSelect sender, TimeKeeper.CountDirectionEnum NewSetting);
        public event ClockDirectionChangedEventHandler ClockDirectionChanged;

        private Label lblClockDirectionLabel;
        private ComboBox cboDirection;

        // Down, as a game clock runs, is what a new selector shows.
        private TimeKeeper.CountDirectionEnum m_eSetting = TimeKeeper.CountDirectionEnum.Down;
        /// <summary>
        /// Widths are in pixels and are cast to int when the parts are laid out.
        /// </summary>
        private long m_lBoxWidth = 70;
        private long m_lLabelWidth = 100;

        public ClockDirectionSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblClockDirectionLabel = new Label();
            cboDirection = new ComboBox();
            SuspendLayout();
            lblClockDirectionLabel.TextAlign = ContentAlignment.MiddleLeft;
            cboDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            // The items stand in the enum's order, so an item's index is its setting.
            foreach (TimeKeeper.CountDirectionEnum eDirection in Enum.GetValues(typeof(TimeKeeper.CountDirectionEnum)))
            {
                cboDirection.Items.Add(eDirection.ToString());
            }
            cboDirection.SelectedIndex = (int)m_eSetting;
            cboDirection.SelectedIndexChanged += cboDirection_SelectedIndexChanged;
            Controls.Add(lblClockDirectionLabel);
            Controls.Add(cboDirection);
            Size = new Size(170, 21);
            ResumeLayout(false);
            LayoutParts();
        }

        public string ClockDirectionLabel
        {
            get { return lblClockDirectionLabel.Text; }
            set { lblClockDirectionLabel.Text = value; }
        }

        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            get { return m_eSetting; }
            // This raises SelectedIndexChanged, which updates m_eSetting and the event. A value
            // outside the list makes the ComboBox throw.
            set { cboDirection.SelectedIndex = (int)value; }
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
            // The label takes the full height at the left, and the box follows at LabelWidth with
            // its own height.
            lblClockDirectionLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            cboDirection.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, cboDirection.Height);
        }

        // Here rather than on resizing, so the parts are placed again after the form scales them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        private void cboDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimeKeeper.CountDirectionEnum eSetting = (TimeKeeper.CountDirectionEnum)cboDirection.SelectedIndex;
            // An index of -1 (no selection) still casts to an enum value, so it is checked here.
            // Selecting the current setting again raises nothing.
            if (cboDirection.SelectedIndex < 0 || eSetting == m_eSetting)
            {
                return;
            }
            m_eSetting = eSetting;
            // The event takes the sender by ref, which needs a variable, because this cannot be
            // passed by ref in a class.
            ClockDirectionSelect oSender = this;
            ClockDirectionChanged?.Invoke(ref oSender, m_eSetting);
        }
    }
}
