/*
 * Tests LED controls. Clicking one focuses it and raises Enter. A one-place LEDNumber, drawn with
 * DrawToBitmap, lights the right segments or font glyph in red on black and draws an empty place
 * dim. LEDTime.InterpretText splits time text into its parts. The pixel checks probe fixed
 * coordinates inside the 50 x 90 digit place that MakeLED lays out.
 */
using System.Drawing;
using GALRARIX.LED;
using Xunit;

namespace Tests.LED
{
    public class LEDDrawingTests
    {
        private class ClickedLEDTime : LEDTime
        {
            /// <summary>
            /// A left-button press at (5, 5) through the protected OnMouseDown.
            /// </summary>
            public void Click() { OnMouseDown(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0)); }
        }

        private class ClickedLEDNumber : LEDNumber
        {
            public void Click() { OnMouseDown(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0)); }
        }

        // The forms' highlight follows Enter, so a click must make the LED the active control.
        [Fact]
        public void ClickingAnLEDFocusesItAndRaisesEnter()
        {
            using (System.Windows.Forms.Form frm = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.Button btn = new System.Windows.Forms.Button();
                ClickedLEDNumber oNumber = new ClickedLEDNumber();
                ClickedLEDTime oTime = new ClickedLEDTime();
                oNumber.Location = new Point(0, 40);
                oTime.Location = new Point(100, 40);
                string strEntered = "";
                oNumber.Enter += (s, e) => strEntered += "N";
                oTime.Enter += (s, e) => strEntered += "T";
                frm.Controls.AddRange(new System.Windows.Forms.Control[] { btn, oNumber, oTime });
                frm.Show();
                // The button takes focus first, so each click has to move the focus.
                btn.Select();

                oNumber.Click();
                Assert.True(oNumber.Focused);
                oTime.Click();
                Assert.True(oTime.Focused);
                // Enter fires once for each LED, in click order.
                Assert.Equal("NT", strEntered);
            }
        }

        // One place of 50 x 90 pixels at (5, 5): MaxValue 9, a 60 x 100 control padded by 5.
        private static LEDNumber MakeLED(LEDTypeEnum DigitType, string strText)
        {
            // 60 x 100 minus 5 pixels of padding on each side leaves a 50 x 90 place from (5, 5)
            // to (55, 95).
            LEDNumber oLED = new LEDNumber();
            oLED.Size = new Size(60, 100);
            oLED.MaxValue = 9;
            oLED.PaddingHoriz = 5;
            oLED.PaddingVertical = 5;
            oLED.ForeColor = Color.Red;
            oLED.BackColor = Color.Black;
            oLED.DigitType = DigitType;
            oLED.FontDigitFont = new Font(FontFamily.GenericSansSerif, 10f);
            oLED.FontSize = 80;
            oLED.Text = strText;
            return oLED;
        }

        private static Bitmap Render(System.Windows.Forms.Control oLED)
        {
            Bitmap bmp = new Bitmap(oLED.Width, oLED.Height);
            oLED.DrawToBitmap(bmp, new Rectangle(0, 0, oLED.Width, oLED.Height));
            return bmp;
        }

        private static bool IsLit(Color c)
        {
            // Lit means strong red with little green or blue. The dim colour of an unlit segment
            // fails the R > 200 test.
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        // Looks along a line of pixels for a lit one.
        private static bool LitAlong(Bitmap bmp, int x0, int y0, int x1, int y1)
        {
            // Scans the rectangle from (x0, y0) to (x1, y1), both ends included, and stops at the
            // first lit pixel.
            for (int x = x0; x <= x1; x++)
                for (int y = y0; y <= y1; y++)
                    if (IsLit(bmp.GetPixel(x, y)))
                        return true;
            return false;
        }

        // a, b, c, d, e, f, g: each checked across the place where that segment stands.
        private static bool[] LitSegments(Bitmap bmp)
        {
            // x = 30 is the middle of the place. Vertical lines there cross the top (a), middle
            // (g) and bottom (d) segments. Horizontal lines at y = 27 and y = 72 cross the right
            // (b, c) and left (f, e) segments in the upper and lower halves.
            return new bool[] {
                LitAlong(bmp, 30, 5, 30, 27),
                LitAlong(bmp, 38, 27, 55, 27),
                LitAlong(bmp, 38, 72, 55, 72),
                LitAlong(bmp, 30, 72, 30, 94),
                LitAlong(bmp, 5, 72, 22, 72),
                LitAlong(bmp, 5, 27, 22, 27),
                LitAlong(bmp, 30, 42, 30, 58) };
        }

        private static int CountPixels(Bitmap bmp, System.Func<Color, bool> fnTest)
        {
            int lCount = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (fnTest(bmp.GetPixel(x, y)))
                        lCount += 1;
            return lCount;
        }

        [Fact]
        public void SegmentDigitsLightTheirSegmentsAndAnEmptyPlaceStaysDim()
        {
            using (LEDNumber oLED = MakeLED(LEDTypeEnum.Segments, "8"))
            {
                Assert.Equal(new[] { true, true, true, true, true, true, true }, LitSegments(Render(oLED)));

                oLED.Text = "1";
                // "1" lights only b and c.
                Assert.Equal(new[] { false, true, true, false, false, false, false }, LitSegments(Render(oLED)));

                oLED.Text = "";
                Bitmap bmp = Render(oLED);
                Assert.Equal(new bool[7], LitSegments(bmp));
                // The unused place still shows its segments, dimmed (the top segment's middle).
                Color cDim = bmp.GetPixel(30, 9);
                // An R between 20 and 120 is neither the black background nor the lit red.
                Assert.True(cDim.R > 20 && cDim.R < 120, "unlit segment colour " + cDim);
            }
        }

        [Fact]
        public void FontDigitsDrawTheTextAndNothingLitWhenEmpty()
        {
            using (LEDNumber oLED = MakeLED(LEDTypeEnum.Font, "8"))
            {
                int lLitEight = CountPixels(Render(oLED), IsLit);
                // An 8 lights over 200 pixels, and a 1 lights more than 50 but fewer than the 8.
                Assert.True(lLitEight > 200, "lit pixels " + lLitEight);

                oLED.Text = "1";
                int lLitOne = CountPixels(Render(oLED), IsLit);
                Assert.True(lLitOne > 50 && lLitOne < lLitEight, "lit pixels of 1: " + lLitOne);

                oLED.Text = "";
                Bitmap bmp = Render(oLED);
                Assert.Equal(0, CountPixels(bmp, IsLit));
                // With no text, none of the more than 100 reddish pixels is lit, which shows the 8
                // drawn dim.
                Assert.True(CountPixels(bmp, c => c.R > 20) > 100, "the dim 8 is missing");
            }
        }

        [Fact]
        public void TimeTextIsPlacedOnTheParts()
        {
            // Two parts of two places each, minutes and seconds.
            int[] aPlaces = { 2, 2 };
            bool bDecimalPoint;
            Assert.Equal(new[] { "20", "00" }, LEDTime.InterpretText("20:00", aPlaces, out bDecimalPoint));
            Assert.False(bDecimalPoint);
            // The minutes are right-aligned, so "5" fills as " 5".
            Assert.Equal(new[] { " 5", "07" }, LEDTime.InterpretText("5:07", aPlaces, out bDecimalPoint));
            // "9.5" puts 9 in the first part and 5 left-aligned in the second, and sets the
            // decimal point flag.
            Assert.Equal(new[] { " 9", "5 " }, LEDTime.InterpretText("9.5", aPlaces, out bDecimalPoint));
            Assert.True(bDecimalPoint);
            // Empty text fills every place with a space.
            Assert.Equal(new[] { "  ", "  " }, LEDTime.InterpretText("", aPlaces, out bDecimalPoint));
        }
    }
}
