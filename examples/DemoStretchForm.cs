/*
 * A demo form built on StretchForm: the constructor puts a white hint label on a blue panel inside
 * a 400 by 225 client area and rounds the corners. Key presses drive it. F11 calls
 * FlipDisplayMode, which switches between two display modes and logs both the panel's place and
 * the window's place. Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;

namespace Example
{
    // The host's StretchForm: its panel is what stretches, the form's own colour is the full-screen background.
    internal class DemoStretchForm : StretchForm
    {
        public DemoStretchForm()
        {
            ClientSize = new Size(400, 225);
            pnlStretch.BackColor = Color.SteelBlue;
            Label lblHint = new Label();
            lblHint.ForeColor = Color.White;
            lblHint.Location = new Point(30, 30);
            lblHint.Size = new Size(340, 160);
            lblHint.Text = "Drag a corner: resizes, keeping the shape.\nDrag elsewhere: moves.\nF11: full screen with background and back.\nEsc: close.";
            pnlStretch.Controls.Add(lblHint);
            CornerRadius = 24;
            KeyDown += DemoStretchForm_KeyDown;
        }

        internal void FlipDisplayMode()
        {
            // Any mode other than Floating becomes Floating, so F11 only ever moves between these
            // two modes.
            DisplayMode = DisplayMode == DisplayModeEnum.Floating ? DisplayModeEnum.FullScreenWithBackgroundColor : DisplayModeEnum.Floating;
            // The plain Bounds goes through StretchForm's member, while the cast reads Form's own
            // Bounds; the two differ only if StretchForm hides that member.
            Console.WriteLine("StretchForm: " + DisplayMode + ", panel at " + Bounds + ", form at " + ((Form)this).Bounds);
        }

        private void DemoStretchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                FlipDisplayMode();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
