/*
 * Binds a TimeHandler's TimeSpan to one item on the remote page. ToHtml formats the time as
 * minutes:seconds with four step actions, and as a field in a Set group. DoAction either parses a
 * "set" text through TryParseTime or adds a signed number of seconds. Neither path lets the time
 * drop below zero, but a parsed time is only as large as its text.
 */
using System;
using System.Globalization;
using GALRARIX.Handlers;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A TimeHandler's time on the remote page: -1m / -1s / +1s / +1m in a Change group,
    /// an "mm:ss" field in a Set group.
    /// </summary>
    public class RemoteTime : IRemoteItem
    {
        private string m_strCaption;
        private TimeHandler m_oHandler;

        public RemoteTime(string Caption, TimeHandler Handler)
        {
            m_strCaption = Caption;
            m_oHandler = Handler;
        }

        string IRemoteItem.ToHtml(RemoteGroupBox.GroupTypeEnum GroupType, int ItemID, ContentTokenHandler Tokens)
        {
            TimeSpan tsTime = m_oHandler.Time;
            // Minutes are total minutes, not wrapped at the hour: 75 s shows "1:15" and 3725 s
            // shows "62:05". Fractions of a second are dropped.
            string strTime = Convert.ToString((long)Math.Floor(tsTime.TotalMinutes)) + ":" + tsTime.Seconds.ToString("00");
            // The action names are signed second counts that DoAction parses back, while the
            // labels show them as minutes or seconds.
            return HttpRemoteServer.ItemHtml(ItemID, Tokens.Replace(m_strCaption), strTime,
                GroupType == RemoteGroupBox.GroupTypeEnum.Set,
                new string[] { "-60", "-1", "+1", "+60" }, new string[] { "-1m", "-1s", "+1s", "+1m" });
        }

        void IRemoteItem.DoAction(string Action, string Value)
        {
            int iSeconds;
            if (Action == "set")
            {
                TimeSpan tsTime;
                if (TryParseTime(Value, out tsTime))
                {
                    m_oHandler.Time = tsTime;
                }
            }
            else if (int.TryParse(Action, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iSeconds))
            {
                TimeSpan tsTime = m_oHandler.Time + TimeSpan.FromSeconds(iSeconds);
                // The result is clamped at zero, so 0:30 with -1m becomes 0:00.
                m_oHandler.Time = tsTime < TimeSpan.Zero ? TimeSpan.Zero : tsTime;
            }
        }

        // "ss", "mm:ss" or "hh:mm:ss"; seconds may carry decimals ("0:09.5").
        private static bool TryParseTime(string Text, out TimeSpan Time)
        {
            Time = TimeSpan.Zero;
            if (Text == null)
            {
                return false;
            }
            double dSeconds = 0;
            // Each colon part shifts the running total by 60: "1:02:03" gives (1×60+2)×60+3 = 3723
            // s, and "5" gives 5 s.
            foreach (string strPart in Text.Trim().Split(':'))
            {
                double dPart;
                // Only digits and a decimal point are accepted, so an empty part, a sign, a space
                // inside a part or an exponent fails the whole text and leaves the time unchanged.
                if (!double.TryParse(strPart, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dPart))
                {
                    return false;
                }
                dSeconds = dSeconds * 60 + dPart;
            }
            Time = TimeSpan.FromSeconds(dSeconds);
            return true;
        }
    }
}
