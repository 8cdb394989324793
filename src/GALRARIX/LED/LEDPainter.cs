/*
 * Shared drawing code for the LED displays. Layout divides the client rectangle into digit cells
 * and separator blocks, and gives the segment thickness. DrawDigit then paints each cell, and
 * DrawSeparator paints a colon or decimal point in each block. PrepareGraphics must be called
 * before drawing to turn on anti-aliasing. Segments are drawn as hexagons from a seven-bit mask,
 * and an unlit place shows a dimmed 8 under the lit character.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace GALRARIX.LED
{
    // Drawing shared by LEDNumber and LEDTime: the layout of the digit places and the digits themselves.
    internal static class LEDPainter
    {
        // Segment bits: a (top) 1, b (upper right) 2, c (lower right) 4, d (bottom) 8, e (lower left) 16,
        // f (upper left) 32, g (middle) 64.
        private static readonly int[] m_aDigitSegments = { 63, 6, 91, 79, 102, 109, 125, 7, 127, 111 };

        /// <summary>
        /// The segment thickness as a share of the digit width.
        /// </summary>
        private const float THICKNESS_RATIO = 0.18f;
        /// <summary>
        /// A digit is at most 0.6 of its height wide, so a wide control does not stretch its
        /// digits.
        /// </summary>
        private const float MAX_WIDTH_RATIO = 0.6f;
        // An unlit place shows its segments in this share of the lit colour.
        private const float DIM_SHARE = 0.18f;

        internal static Color DimColor(Color Lit, Color Back)
        {
            // Blends linearly from Back toward Lit: on black, lit red (255,0,0) gives (45,0,0)
            // after truncation. The result is always opaque.
            return Color.FromArgb(
                (int)(Back.R + (Lit.R - Back.R) * DIM_SHARE),
                (int)(Back.G + (Lit.G - Back.G) * DIM_SHARE),
                (int)(Back.B + (Lit.B - Back.B) * DIM_SHARE));
        }

        // Lays the places of each group (a part) side by side within the padding: Spacing between
        // places of a group, a separator block (PaddingSeparator on each side of a dot) between groups.
        internal static void Layout(Rectangle rClient, int PaddingHoriz, int PaddingVertical, int Spacing, int PaddingSeparator,
            int[] aGroupPlaces, out RectangleF[] aCells, out RectangleF[] aSeparators, out float fThickness)
        {
            int lPlaces = 0;
            foreach (int l in aGroupPlaces)
                lPlaces += l;
            // There is one separator between each pair of groups, and none for a single group.
            int lSeparators = Math.Max(aGroupPlaces.Length - 1, 0);
            float fWidth = rClient.Width - 2 * PaddingHoriz;
            float fHeight = Math.Max(rClient.Height - 2 * PaddingVertical, 1);
            // Solves for the width that fills the row: the places times the width, plus the gaps
            // between places inside groups, plus each separator's padding and its dot of 0.18 ×
            // width.
            float fDigitWidth = (fWidth - (lPlaces - aGroupPlaces.Length) * Spacing - lSeparators * 2 * PaddingSeparator)
                / (lPlaces + lSeparators * THICKNESS_RATIO);
            // Worked example: a 200×100 client, no padding, spacing 0 and groups {2,2} gives 200 /
            // 4.18 ≈ 47.8. The cap of 100 × 0.6 = 60 leaves that width, so the thickness is ≈ 8.6.
            // The floor of 1 keeps the cells from turning inverted when the padding is too large.
            fDigitWidth = Math.Max(Math.Min(fDigitWidth, fHeight * MAX_WIDTH_RATIO), 1);
            fThickness = Math.Max(fDigitWidth * THICKNESS_RATIO, 1);
            float fSeparatorWidth = 2 * PaddingSeparator + fThickness;
            // The used width is recomputed after the cap so the narrower row can be centred.
            float fUsed = lPlaces * fDigitWidth + (lPlaces - aGroupPlaces.Length) * Spacing + lSeparators * fSeparatorWidth;

            aCells = new RectangleF[lPlaces];
            aSeparators = new RectangleF[lSeparators];
            // The row is centred; a row wider than the client starts left of it.
            float x = rClient.Left + (rClient.Width - fUsed) / 2;
            float y = rClient.Top + PaddingVertical;
            int lCell = 0;
            for (int lGroup = 0; lGroup < aGroupPlaces.Length; lGroup++)
            {
                if (lGroup > 0)
                {
                    // The separator before group n is stored at index n-1.
                    aSeparators[lGroup - 1] = new RectangleF(x, y, fSeparatorWidth, fHeight);
                    x += fSeparatorWidth;
                }
                for (int l = 0; l < aGroupPlaces[lGroup]; l++)
                {
                    // No gap is added before the first place of a group, since the separator block
                    // already divides the groups.
                    if (l > 0)
                        x += Spacing;
                    aCells[lCell] = new RectangleF(x, y, fDigitWidth, fHeight);
                    lCell += 1;
                    x += fDigitWidth;
                }
            }
        }

        internal static void PrepareGraphics(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
        }

        // Draws the place unlit, then the character lit (a space leaves the place unlit).
        internal static void DrawDigit(Graphics g, RectangleF rCell, char c, LEDTypeEnum DigitType, Font DigitFont, int FontSize,
            float fThickness, Color Lit, Color Back)
        {
            Color cDim = DimColor(Lit, Back);
            if (DigitType == LEDTypeEnum.Segments)
            {
                // The mask 127 has all seven bits set, drawing a dim 8 under every place before
                // the lit segments go on top.
                DrawSegments(g, rCell, 127, fThickness, cDim);
                int lSegments = 0;
                if (c >= '0' && c <= '9')
                    lSegments = m_aDigitSegments[c - '0'];
                else if (c == '-')
                    lSegments = 64;
                DrawSegments(g, rCell, lSegments, fThickness, Lit);
            }
            else
            {
                // A FontSize of 0 or less sizes the glyph to the cell height, in pixels.
                float fSize = FontSize > 0 ? FontSize : rCell.Height;
                // A pixel-sized font is built for each digit and disposed at the end of the block.
                using (Font oFont = new Font(DigitFont.FontFamily, fSize, DigitFont.Style, GraphicsUnit.Pixel))
                using (StringFormat sf = new StringFormat())
                using (SolidBrush bDim = new SolidBrush(cDim))
                using (SolidBrush bLit = new SolidBrush(Lit))
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    // NoClip lets a glyph larger than its cell spill over rather than be cut off.
                    sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                    // A glyph does not cover the 8 drawn under it as segments do, so the dim 8 marks only unlit places.
                    if (c == ' ')
                        g.DrawString("8", oFont, bDim, rCell, sf);
                    else
                        g.DrawString(c.ToString(), oFont, bLit, rCell, sf);
                }
            }
        }

        private static void DrawSegments(Graphics g, RectangleF r, int lSegments, float t, Color cColor)
        {
            // An empty mask draws nothing, so no brush is made.
            if (lSegments == 0)
                return;
            // The segment centre lines lie half a thickness in from each edge, so the full
            // thickness stays inside the cell.
            float ht = t / 2;
            // The gap keeps neighbouring segments apart at the corners: a tenth of the thickness,
            // but at least half a pixel.
            float fGap = Math.Max(t * 0.1f, 0.5f);
            float fLeft = r.Left + ht;
            float fRight = r.Right - ht;
            float fTop = r.Top + ht;
            float fMiddle = r.Top + r.Height / 2;
            float fBottom = r.Bottom - ht;
            using (SolidBrush b = new SolidBrush(cColor))
            {
                if ((lSegments & 1) != 0) FillSegment(g, b, fLeft + fGap, fTop, fRight - fGap, fTop, ht);
                if ((lSegments & 2) != 0) FillSegment(g, b, fRight, fTop + fGap, fRight, fMiddle - fGap, ht);
                if ((lSegments & 4) != 0) FillSegment(g, b, fRight, fMiddle + fGap, fRight, fBottom - fGap, ht);
                if ((lSegments & 8) != 0) FillSegment(g, b, fLeft + fGap, fBottom, fRight - fGap, fBottom, ht);
                if ((lSegments & 16) != 0) FillSegment(g, b, fLeft, fMiddle + fGap, fLeft, fBottom - fGap, ht);
                if ((lSegments & 32) != 0) FillSegment(g, b, fLeft, fTop + fGap, fLeft, fMiddle - fGap, ht);
                if ((lSegments & 64) != 0) FillSegment(g, b, fLeft + fGap, fMiddle, fRight - fGap, fMiddle, ht);
            }
        }

        // A segment is a long hexagon pointed at both ends, from tip (x1, y1) to tip (x2, y2).
        private static void FillSegment(Graphics g, Brush b, float x1, float y1, float x2, float y2, float ht)
        {
            PointF[] aPoints;
            // Every call is either horizontal or vertical. Equal y means horizontal, and the
            // vertical branch uses x1 for both ends.
            if (y1 == y2)
            {
                // The points run tip, upper corners, far tip and lower corners, each ht from the
                // centre line, which gives 45-degree points.
                aPoints = new PointF[] { new PointF(x1, y1), new PointF(x1 + ht, y1 - ht), new PointF(x2 - ht, y1 - ht),
                    new PointF(x2, y1), new PointF(x2 - ht, y1 + ht), new PointF(x1 + ht, y1 + ht) };
            }
            else
            {
                aPoints = new PointF[] { new PointF(x1, y1), new PointF(x1 + ht, y1 + ht), new PointF(x1 + ht, y2 - ht),
                    new PointF(x1, y2), new PointF(x1 - ht, y2 - ht), new PointF(x1 - ht, y1 + ht) };
            }
            g.FillPolygon(b, aPoints);
        }

        // A colon, or a decimal point level with the bottom segments.
        internal static void DrawSeparator(Graphics g, RectangleF r, bool bDecimalPoint, float t, Color cColor)
        {
            float x = r.Left + (r.Width - t) / 2;
            using (SolidBrush b = new SolidBrush(cColor))
            {
                if (bDecimalPoint)
                {
                    // The decimal point fills the bottom t of the cell, the same band as the
                    // bottom segment.
                    g.FillRectangle(b, x, r.Bottom - t, t, t);
                }
                else
                {
                    // The colon dots are centred at one and two thirds of the height.
                    g.FillRectangle(b, x, r.Top + r.Height / 3 - t / 2, t, t);
                    g.FillRectangle(b, x, r.Top + r.Height * 2 / 3 - t / 2, t, t);
                }
            }
        }
    }
}
