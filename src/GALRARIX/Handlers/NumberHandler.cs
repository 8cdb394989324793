using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Handlers
{
    // Holds one number and shows it on every LEDNumber added, so the board and the control screen show the same value.
    public class NumberHandler
    {
        private List<LEDNumber> m_colLEDs = new List<LEDNumber>();
        private string m_strValue = "";
        private Keys m_kClearKey = Keys.None;
        // What has been typed into a focused LED since it got the focus.
        private string m_strEntry = "";

        public delegate void ValueChangedEventHandler(string NewValue);
        public event ValueChangedEventHandler ValueChanged;

        public NumberHandler()
        {
        }

        public string Value
        {
            get { return m_strValue; }
            set
            {
                string strNew = value ?? "";
                if (strNew == m_strValue)
                    return;
                m_strValue = strNew;
                foreach (LEDNumber oLED in m_colLEDs)
                    oLED.Text = m_strValue;
                ValueChanged?.Invoke(m_strValue);
            }
        }

        public Keys ClearKey
        {
            get { return m_kClearKey; }
            set { m_kClearKey = value; }
        }

        public void AddLEDNumber(ref LEDNumber Target)
        {
            m_colLEDs.Add(Target);
            Target.Text = m_strValue;
            Target.KeyDown += LED_KeyDown;
            Target.Enter += LED_Enter;
        }

        private void LED_Enter(object sender, EventArgs e)
        {
            m_strEntry = "";
        }

        // Keys reach an LED only while it has the focus.
        private void LED_KeyDown(object sender, KeyEventArgs e)
        {
            LEDNumber oLED = (LEDNumber)sender;
            long lValue = (long)Microsoft.VisualBasic.Conversion.Val(m_strValue);
            int lDigit = DigitOfKey(e.KeyCode);

            if (lDigit >= 0)
            {
                // A digit is added to the entry; when that passes MaxValue the digit starts a new entry.
                m_strEntry += lDigit.ToString();
                if ((long)Microsoft.VisualBasic.Conversion.Val(m_strEntry) > oLED.MaxValue)
                    m_strEntry = lDigit.ToString();
                long lNew = (long)Microsoft.VisualBasic.Conversion.Val(m_strEntry);
                if (lNew <= oLED.MaxValue)
                    Value = lNew.ToString();
            }
            else if (e.KeyCode == ClearKey && ClearKey != Keys.None)
            {
                m_strEntry = "";
                Value = "";
            }
            else if (e.KeyCode == Keys.Add)
            {
                Value = Math.Min(lValue + 1, oLED.MaxValue).ToString();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                Value = Math.Max(lValue - 1, 0).ToString();
            }
            else
            {
                return;
            }
            e.Handled = true;
        }

        internal static int DigitOfKey(Keys KeyCode)
        {
            if (KeyCode >= Keys.D0 && KeyCode <= Keys.D9)
                return KeyCode - Keys.D0;
            if (KeyCode >= Keys.NumPad0 && KeyCode <= Keys.NumPad9)
                return KeyCode - Keys.NumPad0;
            return -1;
        }
    }
}
