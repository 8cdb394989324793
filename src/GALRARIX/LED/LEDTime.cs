/*
 * Shows a time as several groups of LED places, one per entry in Parts, with separator blocks
 * between them. DrawDigits asks LEDPainter to lay out the cells, then InterpretText to split Text
 * into one fixed-width string per group. The characters of those strings fill the cells in order.
 * When the text has a decimal fraction, the last separator is drawn as a point instead of a colon.
 */
using System;
using System.Drawing;

namespace GALRARIX.LED
{
    public class LEDTime : LEDDisplay
    {
        public enum TextModeEnum
        {
            Interpreted
        }

        private int m_lPaddingSeparator;
        private long[] m_aParts = { 99, 99 };
        private Color m_cSeparatorColor = Color.White;
        private bool m_bShowSeparators = true;
        private TextModeEnum m_eTextMode = TextModeEnum.Interpreted;

        public int PaddingSeparator
        {
            get { return m_lPaddingSeparator; }
            set { m_lPaddingSeparator = value; Invalidate(); }
        }

        // The largest value of each part, most significant first ({ 99, 99 }: minutes and seconds).
        public long[] Parts
        {
            get { return m_aParts; }
            // Null or empty becomes one part up to 99, so drawing always has at least one group.
            set { m_aParts = (value == null || value.Length == 0) ? new long[] { 99 } : value; Invalidate(); }
        }

        public Color SeparatorColor
        {
            get { return m_cSeparatorColor; }
            set { m_cSeparatorColor = value; Invalidate(); }
        }

        public bool ShowSeparators
        {
            get { return m_bShowSeparators; }
            set { m_bShowSeparators = value; Invalidate(); }
        }

        public TextModeEnum TextMode
        {
            get { return m_eTextMode; }
            set { m_eTextMode = value; Invalidate(); }
        }

        internal override void DrawDigits(Graphics g)
        {
            int[] aGroupPlaces = new int[Parts.Length];
            for (int l = 0; l < Parts.Length; l++)
                aGroupPlaces[l] = Math.Abs(Parts[l]).ToString().Length;
            RectangleF[] aCells;
            RectangleF[] aSeparators;
            float fThickness;
            LEDPainter.Layout(ClientRectangle, PaddingHoriz, PaddingVertical, Spacing, PaddingSeparator, aGroupPlaces,
                out aCells, out aSeparators, out fThickness);

            bool bDecimalPoint;
            string[] aShown = InterpretText(Text, aGroupPlaces, out bDecimalPoint);

            LEDPainter.PrepareGraphics(g);
            int lCell = 0;
            for (int lGroup = 0; lGroup < aGroupPlaces.Length; lGroup++)
            {
                for (int l = 0; l < aGroupPlaces[lGroup]; l++)
                {
                    // Cells run in group order, and InterpretText pads each string to exactly its
                    // group's places, so lCell and the characters stay in step.
                    LEDPainter.DrawDigit(g, aCells[lCell], aShown[lGroup][l], DigitType, FontDigitFont, FontSize, fThickness, ForeColor, BackColor);
                    lCell += 1;
                }
            }
            if (ShowSeparators)
            {
                for (int l = 0; l < aSeparators.Length; l++)
                    LEDPainter.DrawSeparator(g, aSeparators[l], bDecimalPoint && l == aSeparators.Length - 1, fThickness, SeparatorColor);
            }
        }

        // "20:00" puts its colon-separated parts on the last parts, each at the right of its places.
        // "9.5" (tenths under a minute) puts the whole seconds on the next to last part and the
        // fraction at the left of the last part, whose separator becomes a decimal point.
        internal static string[] InterpretText(string strText, int[] aGroupPlaces, out bool bDecimalPoint)
        {
            // Worked example: "9.5" on places {2,2} gives " 9" and "5 " with a decimal point,
            // while "20:00" gives "20" and "00" with a colon.
            int lGroups = aGroupPlaces.Length;
            string[] aShown = new string[lGroups];
            for (int l = 0; l < lGroups; l++)
                aShown[l] = "";

            string strWhole = strText.Trim();
            int lDot = strWhole.IndexOf('.');
            // With a single group the dot is not split off; "9.5" on 2 places keeps its last two
            // characters, ".5".
            bDecimalPoint = lDot >= 0 && lGroups > 1;
            int lLastWholeGroup = lGroups - 1;
            if (bDecimalPoint)
            {
                // Everything after the first dot is the fraction; any further dot stays in it.
                aShown[lGroups - 1] = strWhole.Substring(lDot + 1);
                strWhole = strWhole.Substring(0, lDot);
                lLastWholeGroup = lGroups - 2;
            }

            if (strWhole.Length > 0)
            {
                string[] aTextParts = strWhole.Split(':');
                int lGroup = lLastWholeGroup;
                // Text parts fill the groups from the right, and extra leading parts are dropped:
                // "1:20:00" on two groups shows 20:00.
                for (int l = aTextParts.Length - 1; l >= 0 && lGroup >= 0; l--)
                {
                    aShown[lGroup] = aTextParts[l];
                    lGroup -= 1;
                }
            }

            for (int l = 0; l < lGroups; l++)
            {
                string strPart = aShown[l];
                int lPlaces = aGroupPlaces[l];
                if (bDecimalPoint && l == lGroups - 1)
                {
                    // The fraction is left-aligned and cut on the right: "5" becomes "5 " and
                    // "567" becomes "56" on 2 places.
                    aShown[l] = strPart.Length > lPlaces ? strPart.Substring(0, lPlaces) : strPart.PadRight(lPlaces);
                }
                else
                {
                    // Whole parts are right-aligned and keep their last places: "7" becomes " 7"
                    // and "123" becomes "23".
                    aShown[l] = strPart.Length > lPlaces ? strPart.Substring(strPart.Length - lPlaces) : strPart.PadLeft(lPlaces);
                }
            }
            return aShown;
        }
    }
}
