using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.LED
{
    public class LEDNumber : UserControl
    {
        private LEDTypeEnum m_eDigitType = LEDTypeEnum.Segments;
        private Font m_oFontDigitFont;
        private int m_lFontSize;
        private long m_lMaxValue = 99;
        private int m_lPaddingHoriz;
        private int m_lPaddingVertical;
        private int m_lSpacing;

        public LEDNumber()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            base.Text = "";
        }

        public LEDTypeEnum DigitType
        {
            get { return m_eDigitType; }
            set { m_eDigitType = value; Invalidate(); }
        }

        public Font FontDigitFont
        {
            get { return m_oFontDigitFont ?? Font; }
            set { m_oFontDigitFont = value; Invalidate(); }
        }

        public int FontSize
        {
            get { return m_lFontSize; }
            set { m_lFontSize = value; Invalidate(); }
        }

        public long MaxValue
        {
            get { return m_lMaxValue; }
            set { m_lMaxValue = value; Invalidate(); }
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
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Tab || base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Select();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawDigits(e.Graphics);
        }

        internal void DrawDigits(Graphics g)
        {
            int lPlaces = Math.Abs(MaxValue).ToString().Length;
            RectangleF[] aCells;
            RectangleF[] aSeparators;
            float fThickness;
            LEDPainter.Layout(ClientRectangle, PaddingHoriz, PaddingVertical, Spacing, 0, new int[] { lPlaces },
                out aCells, out aSeparators, out fThickness);

            // The number stands at the right of its places; a longer text shows its last places.
            string strShown = Text;
            if (strShown.Length > lPlaces)
                strShown = strShown.Substring(strShown.Length - lPlaces);
            strShown = strShown.PadLeft(lPlaces);

            LEDPainter.PrepareGraphics(g);
            for (int l = 0; l < lPlaces; l++)
                LEDPainter.DrawDigit(g, aCells[l], strShown[l], DigitType, FontDigitFont, FontSize, fThickness, ForeColor, BackColor);
        }
    }
}
