/*
 * A user control that edits a TimeSpan through hour, minute and second text boxes, keeping the
 * value rounded to SecondsDecimals places and clamped between zero and the total of the three
 * maxima. Every change of the value ends in SetTime: the Time setter and the limit setters round,
 * clamp and then rewrite the boxes, while typing reads all boxes back through BoxValue and stores
 * the result without rewriting them. m_blnShowing keeps ShowTime's own writes from being read back
 * as typing, and leaving a box rewrites all boxes from the stored value. LayoutParts lines the
 * label, boxes and separators up in one row and hides the hours box while MaxHours is 0.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Options
{
    /// <summary>
    /// A time option: its label and boxes for the hours (only when MaxHours is above 0), minutes
    /// and seconds (with SecondsDecimals places). Without an hours box the minutes box holds all the
    /// minutes. Time never goes past MaxHours:MaxMinutes:MaxSeconds; TimeChanged is raised on each
    /// change of it, as the user types. A box shows its value tidied once the user leaves it.
    /// </summary>
    public class TimeSelect : UserControl
    {
        public delegate void TimeChangedEventHandler(ref TimeSelect sender, TimeSpan NewTime);
        public event TimeChangedEventHandler TimeChanged;

        private Label lblTimeLabel;
        private TextBox txtHours;
        private Label lblHoursSeparator;
        private TextBox txtMinutes;
        private Label lblMinutesSeparator;
        private TextBox txtSeconds;

        private TimeSpan m_tsTime = TimeSpan.Zero;
        private long m_lMaxHours = 0;
        private long m_lMaxMinutes = 59;
        /// <summary>
        /// Each box is limited on its own, and the overall maximum is MaxHours × 3600 + MaxMinutes
        /// × 60 + MaxSeconds seconds.
        /// </summary>
        private decimal m_dMaxSeconds = 59m;
        /// <summary>
        /// At most 7 places, which matches one tick, a ten-millionth of a second.
        /// </summary>
        private int m_lSecondsDecimals = 0;
        private long m_lBoxWidthHours = 40;
        private long m_lBoxWidthMinutes = 40;
        private long m_lBoxWidthSeconds = 40;
        private long m_lLabelWidth = 100;
        /// <summary>
        /// Null here means the getter falls back to the control's Font.
        /// </summary>
        private Font m_oLabelFont;
        private Font m_oTimeFont;
        // True while the boxes are being written from Time, so their changes are not read back.
        private bool m_blnShowing;

        public TimeSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTimeLabel = new Label();
            txtHours = new TextBox();
            lblHoursSeparator = new Label();
            txtMinutes = new TextBox();
            lblMinutesSeparator = new Label();
            txtSeconds = new TextBox();
            SuspendLayout();
            lblTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
            foreach (Label lblSeparator in new Label[] { lblHoursSeparator, lblMinutesSeparator })
            {
                lblSeparator.Text = ":";
                lblSeparator.TextAlign = ContentAlignment.MiddleCenter;
            }
            foreach (TextBox txtBox in new TextBox[] { txtHours, txtMinutes, txtSeconds })
            {
                txtBox.TextAlign = HorizontalAlignment.Center;
                txtBox.TextChanged += Box_TextChanged;
                txtBox.Leave += Box_Leave;
            }
            Controls.Add(lblTimeLabel);
            Controls.Add(txtHours);
            Controls.Add(lblHoursSeparator);
            Controls.Add(txtMinutes);
            Controls.Add(lblMinutesSeparator);
            Controls.Add(txtSeconds);
            Size = new Size(190, 20);
            ResumeLayout(false);
            ShowTime();
            LayoutParts();
        }

        #region Properties

        public string TimeLabel
        {
            get { return lblTimeLabel.Text; }
            set { lblTimeLabel.Text = value; }
        }

        public Font LabelFont
        {
            get { return m_oLabelFont ?? Font; }
            set
            {
                m_oLabelFont = value;
                LayoutParts();
            }
        }

        public Font TimeFont
        {
            get { return m_oTimeFont ?? Font; }
            set
            {
                m_oTimeFont = value;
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

        public long BoxWidthHours
        {
            get { return m_lBoxWidthHours; }
            set
            {
                m_lBoxWidthHours = value;
                LayoutParts();
            }
        }

        public long BoxWidthMinutes
        {
            get { return m_lBoxWidthMinutes; }
            set
            {
                m_lBoxWidthMinutes = value;
                LayoutParts();
            }
        }

        public long BoxWidthSeconds
        {
            get { return m_lBoxWidthSeconds; }
            set
            {
                m_lBoxWidthSeconds = value;
                LayoutParts();
            }
        }

        public long MaxHours
        {
            get { return m_lMaxHours; }
            set
            {
                // Negative values become 0; the layout is redone because MaxHours decides whether
                // the hours box shows, then Time is clamped to the new limit.
                m_lMaxHours = Math.Max(value, 0);
                LayoutParts();
                LimitsChanged();
            }
        }

        public long MaxMinutes
        {
            get { return m_lMaxMinutes; }
            set
            {
                m_lMaxMinutes = Math.Max(value, 0);
                LimitsChanged();
            }
        }

        public decimal MaxSeconds
        {
            get { return m_dMaxSeconds; }
            set
            {
                m_dMaxSeconds = Math.Max(value, 0m);
                LimitsChanged();
            }
        }

        public int SecondsDecimals
        {
            get { return m_lSecondsDecimals; }
            set
            {
                // Clamped to 0..7, so 9 becomes 7 and -1 becomes 0; LimitsChanged then reshows the
                // seconds in the new format.
                m_lSecondsDecimals = Math.Min(Math.Max(value, 0), 7);
                LimitsChanged();
            }
        }

        public TimeSpan Time
        {
            get { return m_tsTime; }
            // The value is rounded and clamped before it is stored, so Time can read back
            // differently: with 0 places and the default limits, 90.6 seconds becomes 91 and a
            // negative time becomes 0.
            set { SetTime(Limited(TotalSeconds(value)), true); }
        }

        #endregion

        #region Time

        private static decimal TotalSeconds(TimeSpan tsTime)
        {
            // Dividing ticks as decimal keeps the fraction exactly; 15000000 ticks give 1.5
            // seconds.
            return (decimal)tsTime.Ticks / TimeSpan.TicksPerSecond;
        }

        private decimal MaxTotalSeconds()
        {
            // With the defaults (0, 59, 59) this is 3599 seconds.
            return m_lMaxHours * 3600m + m_lMaxMinutes * 60m + m_dMaxSeconds;
        }

        private decimal Limited(decimal dSeconds)
        {
            // Rounding comes before the clamp, so a value rounded up still cannot pass the
            // maximum; midpoints go away from zero, so 2.5 with 0 places becomes 3.
            dSeconds = Math.Round(dSeconds, m_lSecondsDecimals, MidpointRounding.AwayFromZero);
            return Math.Min(Math.Max(dSeconds, 0m), MaxTotalSeconds());
        }

        private void LimitsChanged()
        {
            // ShowTime runs even when the value is unchanged, so a new SecondsDecimals shows at
            // once in the seconds box.
            SetTime(Limited(TotalSeconds(m_tsTime)), true);
        }

        private void SetTime(decimal dSeconds, bool blnShow)
        {
            // The cast to long drops any fraction of a tick.
            TimeSpan tsNew = TimeSpan.FromTicks((long)(dSeconds * TimeSpan.TicksPerSecond));
            // The event depends on the stored value, not on the box text, so typing "05" over "5"
            // raises nothing.
            bool blnChanged = tsNew != m_tsTime;
            m_tsTime = tsNew;
            // Typing passes false, so the box being edited is not rewritten under the caret.
            if (blnShow)
            {
                ShowTime();
            }
            if (blnChanged)
            {
                TimeSelect oSender = this;
                TimeChanged?.Invoke(ref oSender, m_tsTime);
            }
        }

        private void ShowTime()
        {
            decimal dRest = TotalSeconds(m_tsTime);
            long lHours = 0;
            if (m_lMaxHours > 0)
            {
                // With MaxHours above 0, 3725.5 seconds splits into 1 hour, 2 minutes and 5.5
                // seconds; with MaxHours 0, if the limits allow it, the same value shows as 62
                // minutes and 5.5 seconds.
                lHours = (long)Math.Floor(dRest / 3600m);
                dRest -= lHours * 3600m;
            }
            long lMinutes = (long)Math.Floor(dRest / 60m);
            dRest -= lMinutes * 60m;
            // For 2 places the format is "00.00", so 5.5 shows as "05.50"; with none it is "00"
            // and 5 shows as "05".
            string strSecondsFormat = m_lSecondsDecimals > 0 ? "00." + new string('0', m_lSecondsDecimals) : "00";
            m_blnShowing = true;
            try
            {
                txtHours.Text = lHours.ToString(CultureInfo.InvariantCulture);
                // Minutes are padded to two digits only after an hours box; on their own they may
                // run past 59 and show unpadded.
                txtMinutes.Text = lMinutes.ToString(m_lMaxHours > 0 ? "00" : "0", CultureInfo.InvariantCulture);
                txtSeconds.Text = dRest.ToString(strSecondsFormat, CultureInfo.InvariantCulture);
            }
            finally
            {
                // The finally clears the flag even if a TextChanged handler throws, so later
                // typing is still read.
                m_blnShowing = false;
            }
        }

        // What a box holds, as a number within 0 and Max (Val reads "12abc" as 12 and "" as 0).
        private static decimal BoxValue(TextBox txtBox, decimal dMax, int lDecimals)
        {
            // Val gives a double; clamping it to 0..Max before the cast to decimal keeps a huge
            // typed number from overflowing the cast, and "75" in a seconds box with Max 59 reads
            // as 59.
            double dTyped = Math.Min(Math.Max(Conversion.Val(txtBox.Text), 0), (double)dMax);
            // Rounding can carry past Max when Max has more places: with Max 59.96 and 1 place,
            // 59.96 rounds to 60.0, so the result is clamped again.
            return Math.Min(Math.Round((decimal)dTyped, lDecimals, MidpointRounding.AwayFromZero), dMax);
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (m_blnShowing)
            {
                return;
            }
            // Each box is limited on its own before the sum is limited again; with the default
            // limits "75" minutes and "30" seconds count as 59 × 60 + 30 = 3570 seconds.
            decimal dSeconds = BoxValue(txtMinutes, m_lMaxMinutes, 0) * 60m +
                BoxValue(txtSeconds, m_dMaxSeconds, m_lSecondsDecimals);
            // The hours box is read only while it shows; otherwise the minutes carry all of the
            // time.
            if (m_lMaxHours > 0)
            {
                dSeconds += BoxValue(txtHours, m_lMaxHours, 0) * 3600m;
            }
            SetTime(Limited(dSeconds), false);
        }

        private void Box_Leave(object sender, EventArgs e)
        {
            // Leaving a box rewrites every box from the stored value, so "75" in the minutes box
            // turns into "59" once the user moves on.
            ShowTime();
        }

        #endregion

        #region Layout

        private void LayoutParts()
        {
            bool blnHours = m_lMaxHours > 0;
            foreach (Control oPart in new Control[] { txtHours, lblHoursSeparator, txtMinutes, lblMinutesSeparator, txtSeconds })
            {
                // The time parts take TimeFont before the box height is read, since a text box's
                // height follows its font.
                oPart.Font = TimeFont;
            }
            int lBoxHeight = txtMinutes.Height;
            // Each separator is as wide as a ":" in TimeFont plus 2 pixels.
            int lSeparatorWidth = TextRenderer.MeasureText(":", TimeFont, Size.Empty, TextFormatFlags.NoPadding).Width + 2;
            lblTimeLabel.Font = LabelFont;
            // The label spans the full control height so its middle-left text lines up with the
            // boxes.
            lblTimeLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            int x = (int)m_lLabelWidth;
            txtHours.Visible = blnHours;
            lblHoursSeparator.Visible = blnHours;
            if (blnHours)
            {
                txtHours.SetBounds(x, 0, (int)m_lBoxWidthHours, lBoxHeight);
                x += (int)m_lBoxWidthHours;
                lblHoursSeparator.SetBounds(x, 0, lSeparatorWidth, Height);
                x += lSeparatorWidth;
            }
            txtMinutes.SetBounds(x, 0, (int)m_lBoxWidthMinutes, lBoxHeight);
            x += (int)m_lBoxWidthMinutes;
            lblMinutesSeparator.SetBounds(x, 0, lSeparatorWidth, Height);
            x += lSeparatorWidth;
            txtSeconds.SetBounds(x, 0, (int)m_lBoxWidthSeconds, lBoxHeight);
        }

        // On resizing, not on every layout: a layout follows each part that Stretch sets, and
        // would undo the parts it has stretched already.
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // While LabelFont and TimeFont are unset they follow the control's font, so the row is
            // measured and laid out again.
            LayoutParts();
        }

        #endregion
    }
}
