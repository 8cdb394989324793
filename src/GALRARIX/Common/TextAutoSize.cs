/*
 * Finds one font size for a group of labels by bisection. The search runs between 1 point and the
 * tallest label's client height, and keeps the largest size at which every non-empty label's text
 * fits its client area as TextRenderer measures it. It stops once the range is within a quarter
 * point. RefreshFont then sets that size in points on each label whose size differs, keeping its
 * family and style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// Gives a group of labels one font size: the largest at which every label's text fits in it.
    /// </summary>
    public class TextAutoSize
    {
        private const float MinSize = 1f;
        private const float Precision = 0.25f;

        private bool m_bWordWrap;
        private Control[] m_oLabels;

        // WordWrap: the text may break over several lines (false: it must fit on one line).
        public TextAutoSize(bool WordWrap, params Control[] Labels)
        {
            m_bWordWrap = WordWrap;
            // With no labels the range is 1 to 1, so the loop is skipped and nothing is set.
            m_oLabels = Labels ?? new Control[0];
        }

        public void RefreshFont()
        {
            float sLow = MinSize;
            float sHigh = MinSize;
            foreach (Control l in m_oLabels)
            {
                // A font in points is never taller than the label in pixels.
                sHigh = Math.Max(sHigh, l.ClientSize.Height);
            }
            // If even 1 point does not fit, the range collapses and 1 point is used anyway.
            if (!FitsAll(sLow))
            {
                sHigh = sLow;
            }
            // For example, the range 1 to 41 halves from a gap of 40 through 20, 10, 5, 2.5, 1.25,
            // 0.625 and 0.3125 to 0.15625, so it takes 8 measurements.
            while (sHigh - sLow > Precision)
            {
                float sMid = (sLow + sHigh) / 2f;
                if (FitsAll(sMid))
                {
                    sLow = sMid;
                }
                else
                {
                    sHigh = sMid;
                }
            }
            foreach (Control l in m_oLabels)
            {
                // Compared in points because the new font is always made in points.
                if (Math.Abs(l.Font.SizeInPoints - sLow) > 0.01f)
                {
                    l.Font = new Font(l.Font.FontFamily, sLow, l.Font.Style, GraphicsUnit.Point);
                }
            }
        }

        private bool FitsAll(float Size)
        {
            foreach (Control l in m_oLabels)
            {
                if (!Fits(l, Size))
                {
                    return false;
                }
            }
            return true;
        }

        private bool Fits(Control Label, float Size)
        {
            // Empty text fits at any size, so it never limits the group.
            if (string.IsNullOrEmpty(Label.Text))
            {
                return true;
            }
            Size szRoom = Label.ClientSize;
            // The width is bounded and the height left open, so wrapped text grows downward and is
            // then checked against the label's height.
            TextFormatFlags eFlags = m_bWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            // The trial font is disposed after each measurement.
            using (Font f = new Font(Label.Font.FontFamily, Size, Label.Font.Style, GraphicsUnit.Point))
            {
                Size szText = TextRenderer.MeasureText(Label.Text, f, new Size(szRoom.Width, int.MaxValue), eFlags);
                return szText.Width <= szRoom.Width && szText.Height <= szRoom.Height;
            }
        }
    }
}
