/*
 * Tests that dragging the bottom-right corner of StretchForm's pnlStretch panel resizes the form,
 * keeps its aspect ratio and stops at the right edge of the virtual screen. Mouse events are sent
 * by calling Control's protected On* methods through reflection. The private pnlStretch property
 * is also read through reflection.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using Xunit;

namespace Tests.Common
{
    public class StretchFormTests
    {
        /// <summary>
        /// Calls the protected handler named OnEvent with a left-button, single-click event at (X,
        /// Y) in Target's client coordinates, so no real input is needed.
        /// </summary>
        private static void Raise(Control Target, string OnEvent, int X, int Y)
        {
            typeof(Control).GetMethod(OnEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, X, Y, 0) });
        }

        [Fact]
        public void CornerDragKeepsTheAspectAndStopsAtTheScreenEdge()
        {
            using (StretchForm frm = new StretchForm())
            {
                // A manual start position keeps Show from placing the form elsewhere before the
                // bounds are set.
                frm.StartPosition = FormStartPosition.Manual;
                frm.Show();
                ((Form)frm).Bounds = new Rectangle(100, 100, 400, 200);
                // Processes pending window messages before the panel's size is read.
                Application.DoEvents();
                Panel pnl = (Panel)typeof(StretchForm).GetProperty("pnlStretch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

                // Grab the bottom-right corner and drag far to the right and a little down.
                Raise(pnl, "OnMouseDown", pnl.Width - 2, pnl.Height - 2);
                // A 5000-pixel overshoot goes past any screen, so the width has to be clamped at
                // the screen edge.
                Raise(pnl, "OnMouseMove", pnl.Width - 2 + 5000, pnl.Height - 2 + 50);
                Raise(pnl, "OnMouseUp", pnl.Width - 2 + 5000, pnl.Height - 2 + 50);

                Rectangle oBounds = frm.Bounds;
                Assert.Equal(new Point(100, 100), oBounds.Location);
                Assert.Equal(SystemInformation.VirtualScreen.Right, oBounds.Right);
                // The starting bounds are 400 x 200, a 2:1 ratio. Width minus twice the height may
                // be off by 1 either way to allow for rounding.
                Assert.InRange(oBounds.Width - 2 * oBounds.Height, -1, 1);
            }
        }
    }
}
