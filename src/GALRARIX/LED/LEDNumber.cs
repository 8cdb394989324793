/*
 * Shows a single number right-aligned in as many LED places as MaxValue has digits, using
 * LEDPainter for layout and drawing.
 */
using System;
using System.Drawing;

namespace GALRARIX.LED
{
    public class LEDNumber : LEDDisplay
    {
        private long m_lMaxValue = 99;

        public long MaxValue
        {
            get { return m_lMaxValue; }
            set { m_lMaxValue = value; Invalidate(); }
        }

        internal override void DrawDigits(Graphics g)
        {
            // The place count is the digit count of MaxValue with the sign dropped: 99 gives 2 and
            // 1000 gives 4.
            int lPlaces = Math.Abs(MaxValue).ToString().Length;
            RectangleF[] aCells;
            RectangleF[] aSeparators;
            float fThickness;
            LEDPainter.Layout(ClientRectangle, PaddingHoriz, PaddingVertical, Spacing, 0, new int[] { lPlaces },
                out aCells, out aSeparators, out fThickness);

            // The number stands at the right of its places; a longer text shows its last places.
            string strShown = Text;
            // With 2 places, "123" shows "23" and "7" shows " 7", where the space is drawn as an
            // unlit place.
            if (strShown.Length > lPlaces)
                strShown = strShown.Substring(strShown.Length - lPlaces);
            strShown = strShown.PadLeft(lPlaces);

            LEDPainter.PrepareGraphics(g);
            for (int l = 0; l < lPlaces; l++)
                LEDPainter.DrawDigit(g, aCells[l], strShown[l], DigitType, FontDigitFont, FontSize, fThickness, ForeColor, BackColor);
        }
    }
}
