/*
 * Tests Stretch, which records the bounds, fonts and shapes of a control tree and scales them when
 * the root's client size changes, leaving controls in an exclusion collection untouched.
 * RecordProps has to run before the resize and StretchProps after it. Nested controls and shapes
 * in a ShapeContainer are covered as well as direct children.
 */
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace Tests.Common
{
    public class StretchTests
    {
        [Fact]
        public void RescalesBoundsFontsAndShapesButNotTheExcluded()
        {
            Panel pnlRoot = new Panel();
            pnlRoot.ClientSize = new Size(200, 100);
            Label lbl = new Label();
            lbl.AutoSize = false;
            lbl.Bounds = new Rectangle(10, 10, 50, 20);
            lbl.Font = new Font(FontFamily.GenericSansSerif, 10F);
            Panel pnlInner = new Panel();
            pnlInner.Bounds = new Rectangle(100, 0, 100, 100);
            Button btn = new Button();
            btn.Bounds = new Rectangle(5, 5, 20, 10);
            pnlInner.Controls.Add(btn);
            ShapeContainer oShapes = new ShapeContainer();
            RectangleShape oRect = new RectangleShape();
            oRect.Bounds = new Rectangle(20, 10, 40, 30);
            oShapes.Shapes.Add(oRect);
            Label lblExcluded = new Label();
            lblExcluded.AutoSize = false;
            lblExcluded.Bounds = new Rectangle(0, 80, 30, 10);
            pnlRoot.Controls.AddRange(new Control[] { lbl, pnlInner, oShapes, lblExcluded });

            Control oTarget = pnlRoot;
            Collection colNone = null;
            // The constructor takes both arguments by ref. No exclusion collection is given at
            // this point.
            Stretch oStretch = new Stretch(ref oTarget, ref colNone);
            oStretch.RecordProps();
            // 200 x 100 becomes 400 x 300, a factor of 2 across and 3 down.
            pnlRoot.ClientSize = new Size(400, 300);
            Collection colExclude = new Collection();
            colExclude.Add(lblExcluded);
            oStretch.StretchProps(ref colExclude);

            // (10, 10, 50, 20) scaled by 2 and 3 gives (20, 30, 100, 60).
            Assert.Equal(new Rectangle(20, 30, 100, 60), lbl.Bounds);
            // The 10-point font becomes 20, which matches the factor of 2 rather than 3. The size
            // is compared to one decimal place.
            Assert.Equal(20F, lbl.Font.Size, 1);
            // The button inside pnlInner, at (5, 5, 20, 10), gets the same factors: (10, 15, 40,
            // 30).
            Assert.Equal(new Rectangle(10, 15, 40, 30), btn.Bounds);
            // The shape at (20, 10, 40, 30) becomes (40, 30, 80, 90).
            Assert.Equal(new Rectangle(40, 30, 80, 90), oRect.Bounds);
            // The excluded label keeps the bounds it had before the stretch.
            Assert.Equal(new Rectangle(0, 80, 30, 10), lblExcluded.Bounds);
        }
    }
}
