using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Timing;

namespace GALRARIX.Handlers
{
    // Holds a clock time and shows it on every LEDTime added. Tick() advances it while running.
    public class TimeHandler
    {
        private List<LEDTime> m_colLEDs = new List<LEDTime>();
        private TimeSpan m_tsTime = TimeSpan.Zero;
        private bool m_bRunning;
        private bool m_bEnabled = true;
        private bool m_bAllowUserEntry = true;
        private TimeKeeper.CountDirectionEnum m_eCountDirection;
        private TimeSpan m_tsCountUpToTime = TimeSpan.Zero;
        private int m_lDecimalsUnderMinute;
        // The clock reading that Time was last brought up to; each tick adds the real time since then.
        private long m_lLastTimestamp;
        // What has been typed into a focused LED since it got the focus.
        private string m_strEntry = "";

        public delegate void RunningChangedEventHandler(bool NewRunning);
        public event RunningChangedEventHandler RunningChanged;

        public delegate void TimeTickedEventHandler(TimeSpan NewTime);
        public event TimeTickedEventHandler TimeTicked;

        public TimeHandler()
        {
        }

        public TimeSpan Time
        {
            get { return m_tsTime; }
            set
            {
                m_tsTime = value < TimeSpan.Zero ? TimeSpan.Zero : value;
                m_lLastTimestamp = Stopwatch.GetTimestamp();
                RefreshLEDs();
            }
        }

        public bool Running
        {
            get { return m_bRunning; }
            set
            {
                if (value == m_bRunning)
                    return;
                if (value)
                {
                    m_lLastTimestamp = Stopwatch.GetTimestamp();
                }
                else
                {
                    // The time up to the moment of stopping still counts.
                    Advance();
                    RefreshLEDs();
                }
                m_bRunning = value;
                RunningChanged?.Invoke(m_bRunning);
            }
        }

        // Only the enabled handler writes to its LEDs (two handlers may share them).
        public bool Enabled
        {
            get { return m_bEnabled; }
            set
            {
                m_bEnabled = value;
                if (m_bEnabled)
                    RefreshLEDs();
            }
        }

        public bool AllowUserEntry
        {
            get { return m_bAllowUserEntry; }
            set { m_bAllowUserEntry = value; }
        }

        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get { return m_eCountDirection; }
            set { m_eCountDirection = value; }
        }

        public TimeSpan CountUpToTime
        {
            get { return m_tsCountUpToTime; }
            set { m_tsCountUpToTime = value; }
        }

        public int DecimalsUnderMinute
        {
            get { return m_lDecimalsUnderMinute; }
            set { m_lDecimalsUnderMinute = value; RefreshLEDs(); }
        }

        public void AddLEDTime(ref LEDTime Target)
        {
            m_colLEDs.Add(Target);
            Target.KeyDown += LED_KeyDown;
            Target.Enter += LED_Enter;
            if (Enabled)
                Target.Text = TimeText();
        }

        public void Tick()
        {
            if (!Running)
                return;
            Advance();
            RefreshLEDs();
            TimeTicked?.Invoke(m_tsTime);
            if (Running && AtLimit())
                Running = false;
        }

        private void Advance()
        {
            long lNow = Stopwatch.GetTimestamp();
            TimeSpan tsElapsed = TimeSpan.FromTicks((long)((lNow - m_lLastTimestamp) * (double)TimeSpan.TicksPerSecond / Stopwatch.Frequency));
            m_lLastTimestamp = lNow;
            if (CountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                m_tsTime -= tsElapsed;
                if (m_tsTime < TimeSpan.Zero)
                    m_tsTime = TimeSpan.Zero;
            }
            else
            {
                m_tsTime += tsElapsed;
                if (m_tsTime > CountUpToTime)
                    m_tsTime = CountUpToTime;
            }
        }

        private bool AtLimit()
        {
            if (CountDirection == TimeKeeper.CountDirectionEnum.Down)
                return m_tsTime <= TimeSpan.Zero;
            return m_tsTime >= CountUpToTime;
        }

        private void RefreshLEDs()
        {
            if (!Enabled)
                return;
            string strText = TimeText();
            foreach (LEDTime oLED in m_colLEDs)
                oLED.Text = strText;
        }

        // m:ss ("20:00"), or whole seconds and DecimalsUnderMinute decimals under one minute ("9.5").
        // Shown digits are cut, not rounded, so a clock counting down reads 19:59 as soon as it starts.
        internal string TimeText()
        {
            if (DecimalsUnderMinute > 0 && m_tsTime < TimeSpan.FromMinutes(1))
            {
                long lScale = (long)Math.Pow(10, DecimalsUnderMinute);
                long lUnits = m_tsTime.Ticks * lScale / TimeSpan.TicksPerSecond;
                return (lUnits / lScale).ToString() + "." + (lUnits % lScale).ToString().PadLeft(DecimalsUnderMinute, '0');
            }
            long lSeconds = m_tsTime.Ticks / TimeSpan.TicksPerSecond;
            return (lSeconds / 60).ToString() + ":" + (lSeconds % 60).ToString("00");
        }

        private void LED_Enter(object sender, EventArgs e)
        {
            m_strEntry = "";
        }

        // Typed digits build an entry read as the LED would read it: "20:00" or "9.5"; digits alone
        // end in two digits of seconds ("2000" is 20:00). A key that makes no time it can show starts
        // a new entry.
        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Enabled || !AllowUserEntry)
                return;
            string strKey;
            int lDigit = NumberHandler.DigitOfKey(e.KeyCode);
            if (lDigit >= 0)
                strKey = lDigit.ToString();
            else if (e.KeyCode == Keys.Oem1 && e.Shift)
                strKey = ":";
            else if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                strKey = ".";
            else
                return;

            LEDTime oLED = (LEDTime)sender;
            long lMaxMinutes = oLED.Parts.Length > 1 ? oLED.Parts[oLED.Parts.Length - 2] : 0;
            TimeSpan tsNew;
            if (ParseEntry(m_strEntry + strKey, lMaxMinutes, out tsNew))
            {
                m_strEntry += strKey;
            }
            else if (ParseEntry(strKey, lMaxMinutes, out tsNew))
            {
                m_strEntry = strKey;
            }
            else
            {
                return;
            }
            Time = tsNew;
            e.Handled = true;
        }

        internal static bool ParseEntry(string strEntry, long lMaxMinutes, out TimeSpan tsTime)
        {
            tsTime = TimeSpan.Zero;
            string strMinutes;
            string strSeconds;
            string strFraction = "";
            int lColon = strEntry.IndexOf(':');
            int lDot = strEntry.IndexOf('.');
            if (lColon >= 0)
            {
                if (lDot >= 0 || strEntry.IndexOf(':', lColon + 1) >= 0)
                    return false;
                strMinutes = strEntry.Substring(0, lColon);
                strSeconds = strEntry.Substring(lColon + 1);
                if (strSeconds.Length > 2)
                    return false;
            }
            else if (lDot >= 0)
            {
                if (strEntry.IndexOf('.', lDot + 1) >= 0)
                    return false;
                strMinutes = "";
                strSeconds = strEntry.Substring(0, lDot);
                strFraction = strEntry.Substring(lDot + 1);
                if (strSeconds.Length > 2 || strFraction.Length > 1)
                    return false;
            }
            else
            {
                strMinutes = strEntry.Length > 2 ? strEntry.Substring(0, strEntry.Length - 2) : "";
                strSeconds = strEntry.Length > 2 ? strEntry.Substring(strEntry.Length - 2) : strEntry;
            }
            long lMinutes = (long)Microsoft.VisualBasic.Conversion.Val(strMinutes);
            long lSeconds = (long)Microsoft.VisualBasic.Conversion.Val(strSeconds);
            long lTenths = (long)Microsoft.VisualBasic.Conversion.Val(strFraction);
            if (lSeconds > 59 || lMinutes > lMaxMinutes)
                return false;
            tsTime = new TimeSpan(0, 0, (int)lMinutes, (int)lSeconds, (int)lTenths * 100);
            return true;
        }
    }
}
