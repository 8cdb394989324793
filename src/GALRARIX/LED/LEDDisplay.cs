/*
 * Base control for LED-style number and time displays. It holds the layout and digit settings, and
 * each setter invalidates so the next paint uses the new values. OnPaint calls the abstract
 * DrawDigits, which each subclass implements by laying out places with LEDPainter and drawing its
 * Text into them. It also makes the display focusable by mouse and lets Left, Right and Tab arrive
 * as key events rather than navigation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.LED
{
    /// <summary>
    /// What LEDNumber and LEDTime share: the digit settings, the text, focus on a click and the keys
    /// that go on to the form.
    /// </summary>
    public abstract class LEDDisplay : UserControl
    {
        private LEDTypeEnum m_eDigitType = LEDTypeEnum.Segments;
        private Font m_oFontDigitFont;
        private int m_lFontSize;
        private int m_lPaddingHoriz;
        private int m_lPaddingVertical;
        private int m_lSpacing;

        protected LEDDisplay()
        {
            // The control paints everything itself, double-buffered to avoid flicker. ResizeRedraw
            // repaints on every resize because the digit size follows the client size. Selectable
            // lets Select() give it focus.
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            // Text starts empty and its setter maps null to empty, so DrawDigits can index the
            // text without a null check.
            base.Text = "";
        }

        public LEDTypeEnum DigitType
        {
            get { return m_eDigitType; }
            set { m_eDigitType = value; Invalidate(); }
        }

        public Font FontDigitFont
        {
            // Null falls back to the control's own Font.
            get { return m_oFontDigitFont ?? Font; }
            set { m_oFontDigitFont = value; Invalidate(); }
        }

        public int FontSize
        {
            get { return m_lFontSize; }
            set { m_lFontSize = value; Invalidate(); }
        }

        public int PaddingHoriz
        {
            get { return m_lPaddingHoriz; }
            set { m_lPaddingHoriz = value; Invalidate(); }
        }

        public int PaddingVertical
        {
            get { return m_lPaddingVertical; }
            set { m_lPaddingVertical = value; Invalidate(); }
        }

        public int Spacing
        {
            get { return m_lSpacing; }
            set { m_lSpacing = value; Invalidate(); }
        }

        /// <summary>
        /// UserControl hides Text from the designer and its serialisation; these attributes show
        /// and store it again.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value ?? ""; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        // Left and Right (possession) and Tab (next element) go on to the form's KeyDown.
        protected override bool IsInputKey(Keys keyData)
        {
            // Returning true keeps these keys from being taken as dialog navigation, so they raise
            // KeyDown instead of moving the focus.
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Tab || base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Clicking gives the display focus, so the following key presses reach it.
            Select();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // base.OnPaint raises Paint first, so the digits are drawn over anything a Paint
            // handler draws.
            DrawDigits(e.Graphics);
        }

        internal abstract void DrawDigits(Graphics g);
    }
}
