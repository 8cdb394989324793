/*
 * Tests GALRARIX helpers on small control trees built in memory. TextAutoSize must give a label
 * group one font size that fits its longest text. SetProperty and SetDigitType must walk nested
 * panels and shape containers, change only the asked-for type, and collect what they changed.
 * ScaleShapes multiplies shape bounds. Highlight frames a selected element inside that element's
 * parent. Every test checks the controls directly after each call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Tests.Common
{
    public class CommonHelpersTests
    {
        /// <summary>
        /// Measures the text as one line, limited to the label's client width. It fits only if both
        /// the measured width and height stay inside the client area.
        /// </summary>
        private static bool TextFits(Label l, Font f)
        {
            Size sz = TextRenderer.MeasureText(l.Text, f, new Size(l.ClientSize.Width, int.MaxValue), TextFormatFlags.SingleLine);
            return sz.Width <= l.ClientSize.Width && sz.Height <= l.ClientSize.Height;
        }

        [Fact]
        public void TextAutoSizeFitsTheLongestTextOfItsGroup()
        {
            using (Form frm = new Form())
            {
                Label lblShort = new Label { Size = new Size(200, 60), Text = "Home", Font = new Font(FontFamily.GenericSansSerif, 8f) };
                Label lblLong = new Label { Size = new Size(200, 60), Text = "A much longer team name", Font = new Font(FontFamily.GenericSansSerif, 30f) };
                frm.Controls.Add(lblShort);
                frm.Controls.Add(lblLong);

                // The labels start at 8 and 30 points. One refresh must leave both at a single
                // size, set by the long text.
                new TextAutoSize(false, lblShort, lblLong).RefreshFont();

                float sSize = lblLong.Font.SizeInPoints;
                Assert.Equal(sSize, lblShort.Font.SizeInPoints);
                Assert.True(TextFits(lblLong, lblLong.Font));
                // One point more must overflow the long label, so the chosen size sits within a
                // point of overflowing.
                using (Font fBigger = new Font(lblLong.Font.FontFamily, sSize + 1f))
                {
                    Assert.False(TextFits(lblLong, fBigger));
                    // The short text alone could be larger: the group shares the long text's size.
                    Assert.True(TextFits(lblShort, fBigger));
                }
            }
        }

        [Fact]
        public void SetPropertyReachesNestedPanelsAndShapesOfTheTypeAskedFor()
        {
            using (Form frm = new Form())
            {
                Panel pnlOuter = new Panel();
                Panel pnlInner = new Panel();
                Label lblDeep = new Label();
                Label lblTop = new Label();
                Button btn = new Button();
                ShapeContainer sc = new ShapeContainer();
                OvalShape oval1 = new OvalShape { Name = "OvalShape1" };
                // Both ovals share a Name and the rectangle sits between them, so the last pass
                // checks that matching goes by type and that a repeated name still reaches both.
                OvalShape oval2 = new OvalShape { Name = "OvalShape1" };
                RectangleShape rect = new RectangleShape();
                sc.Shapes.AddRange(new Shape[] { oval1, rect, oval2 });
                pnlInner.Controls.Add(lblDeep);
                pnlInner.Controls.Add(sc);
                pnlOuter.Controls.Add(pnlInner);
                frm.Controls.Add(pnlOuter);
                frm.Controls.Add(lblTop);
                frm.Controls.Add(btn);
                // Read before any call, so the test can show that controls outside the asked-for
                // type keep their colours.
                Color cButton = btn.ForeColor;
                Color cForm = frm.BackColor;

                Control ctlTarget = frm;
                Type typTarget = typeof(Label);
                string strProperty = "ForeColor";
                object objValue = Color.Red;
                // colItems starts null and is passed by ref. After the call it holds the matched
                // items.
                Collection colItems = null;
                CommonFunctions.SetProperty(ref ctlTarget, ref typTarget, ref strProperty, ref objValue, ref colItems);
                Assert.Equal(Color.Red, lblDeep.ForeColor);
                Assert.Equal(Color.Red, lblTop.ForeColor);
                // The button is not a Label, so it keeps its colour and is not counted; only
                // lblDeep and lblTop make the count of 2.
                Assert.Equal(cButton, btn.ForeColor);
                Assert.Equal(2, colItems.Count);
                // The value passed by ref comes back as the colour that was set.
                Assert.Equal(Color.Red, (Color)objValue);

                typTarget = typeof(Panel);
                strProperty = "BackColor";
                objValue = Color.Green;
                colItems = null;
                CommonFunctions.SetProperty(ref ctlTarget, ref typTarget, ref strProperty, ref objValue, ref colItems);
                Assert.Equal(Color.Green, pnlOuter.BackColor);
                Assert.Equal(Color.Green, pnlInner.BackColor);
                // The form is the target but not a Panel, so its back colour stays while both
                // nested panels turn green.
                Assert.Equal(cForm, frm.BackColor);

                // Shapes sharing a designer name are each set.
                typTarget = typeof(OvalShape);
                strProperty = "FillColor";
                objValue = Color.Blue;
                colItems = null;
                CommonFunctions.SetProperty(ref ctlTarget, ref typTarget, ref strProperty, ref objValue, ref colItems);
                Assert.Equal(Color.Blue, oval1.FillColor);
                Assert.Equal(Color.Blue, oval2.FillColor);
                Assert.Equal(2, colItems.Count);
            }
        }

        [Fact]
        public void SetDigitTypeReachesNestedLEDs()
        {
            using (Form frm = new Form())
            {
                Panel pnl = new Panel();
                LEDNumber lednDeep = new LEDNumber();
                LEDTime ledtDeep = new LEDTime();
                LEDNumber lednTop = new LEDNumber();
                pnl.Controls.Add(lednDeep);
                pnl.Controls.Add(ledtDeep);
                frm.Controls.Add(pnl);
                frm.Controls.Add(lednTop);

                Collection colItems = null;
                // The LEDs sit at two depths and are of two types, LEDNumber and LEDTime. All
                // three must get Font, and all three are counted.
                CommonFunctions.SetDigitType(frm, LEDTypeEnum.Font, ref colItems);
                Assert.Equal(LEDTypeEnum.Font, lednDeep.DigitType);
                Assert.Equal(LEDTypeEnum.Font, ledtDeep.DigitType);
                Assert.Equal(LEDTypeEnum.Font, lednTop.DigitType);
                Assert.Equal(3, colItems.Count);
            }
        }

        [Fact]
        public void ScaleShapesScalesBounds()
        {
            ShapeContainer sc = new ShapeContainer();
            RectangleShape rect = new RectangleShape { Location = new Point(10, 20), Size = new Size(100, 50) };
            OvalShape oval = new OvalShape { Location = new Point(4, 6), Size = new Size(13, 13) };
            sc.Shapes.AddRange(new Shape[] { rect, oval });

            // With factors 2 and 1.5 on all bounds, the rectangle (10,20,100,50) becomes
            // (20,30,200,75). The oval (4,6,13,13) gives x 8, y 9, width 26 and a height of 19.5,
            // which the test expects as 20.
            CommonFunctions.ScaleShapes(ref sc, new SizeF(2f, 1.5f), BoundsSpecified.All);
            Assert.Equal(new Rectangle(20, 30, 200, 75), rect.Bounds);
            Assert.Equal(new Rectangle(8, 9, 26, 20), oval.Bounds);

            // Asked for Size only, the test still expects the location scaled as well: from
            // (20,30,200,75), factors 0.5 and 2 give (10,60,100,150).
            CommonFunctions.ScaleShapes(ref sc, new SizeF(0.5f, 2f), BoundsSpecified.Size);
            Assert.Equal(new Rectangle(10, 60, 100, 150), rect.Bounds);
        }

        [Fact]
        public void HighlightFramesTheElementAndHides()
        {
            using (Form frm = new Form { ClientSize = new Size(400, 300) })
            {
                Panel pnl = new Panel { Bounds = new Rectangle(10, 10, 300, 200) };
                Button btnFront = new Button { Bounds = new Rectangle(0, 0, 20, 20) };
                LEDNumber lednA = new LEDNumber { Bounds = new Rectangle(50, 40, 80, 60) };
                LEDNumber lednB = new LEDNumber { Bounds = new Rectangle(150, 40, 80, 60) };
                pnl.Controls.Add(btnFront);
                pnl.Controls.Add(lednA);
                pnl.Controls.Add(lednB);
                // Thickness 5 at proportion 1 grows the frame 5 pixels past the element on each
                // side.
                Highlight hl = new Highlight { Thickness = 5, ThicknessProportion = 1f };
                frm.Controls.Add(hl);
                frm.Controls.Add(pnl);
                // Shown so handles exist and Visible reflects whether the highlight is really on
                // screen.
                frm.Show();

                hl.SelectedElement(lednB);
                // The highlight was added to the form but moves into the selected element's
                // parent.
                Assert.Same(pnl, hl.Parent);
                // lednB at (150,40,80,60), grown by 5 on every side, gives (145,35,90,70).
                Assert.Equal(new Rectangle(145, 35, 90, 70), hl.Bounds);
                // A child index one above the element's puts the highlight directly behind it in
                // z-order, so the frame surrounds the element without covering it.
                Assert.Equal(pnl.Controls.GetChildIndex(lednB) + 1, pnl.Controls.GetChildIndex(hl));
                Assert.True(hl.Visible);

                // Moving to an element in front of the highlight keeps it just behind that element.
                hl.SelectedElement(lednA);
                Assert.Equal(new Rectangle(45, 35, 90, 70), hl.Bounds);
                Assert.Equal(pnl.Controls.GetChildIndex(lednA) + 1, pnl.Controls.GetChildIndex(hl));

                hl.SelectNothing();
                Assert.False(hl.Visible);

                hl.SelectedElement(lednA);
                // Selecting null with false must hide the frame, just as SelectNothing does.
                hl.SelectedElement(null, false);
                Assert.False(hl.Visible);

                // HideHighlight keeps the frame hidden even while an element is being selected.
                hl.HideHighlight = true;
                hl.SelectedElement(lednB);
                Assert.False(hl.Visible);

                // With no thickness set the frame is still there.
                hl.HideHighlight = false;
                hl.Thickness = 0;
                hl.SelectedElement(lednB);
                Assert.True(hl.Visible);
                // The frame must still be larger than the element in both directions.
                Assert.True(hl.Width > lednB.Width && hl.Height > lednB.Height);
                frm.Close();
            }
        }
    }
}
