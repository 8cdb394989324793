/*
 * A user control that pairs a label with a text box and exposes the box's text, length limit and
 * selection as its own properties. Text is overridden to read and write the box, and the box's
 * TextChanged is forwarded as this control's TextChanged. The label is LabelWidth wide with the
 * box BoxWidth wide just right of it; both are placed again on each layout pass and whenever
 * either width is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A text option: its label and a text box. Text is the box's text, and TextChanged is raised
    /// on each change of it.
    /// </summary>
    public class TextSelect : UserControl
    {
        private Label lblTextLabel;
        private TextBox txtText;

        private long m_lBoxWidth = 100;
        private long m_lLabelWidth = 100;

        public TextSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTextLabel = new Label();
            txtText = new TextBox();
            SuspendLayout();
            lblTextLabel.TextAlign = ContentAlignment.MiddleLeft;
            txtText.TextChanged += txtText_TextChanged;
            Controls.Add(lblTextLabel);
            Controls.Add(txtText);
            Size = new Size(200, 20);
            ResumeLayout(false);
            LayoutParts();
        }

        public string TextLabel
        {
            get { return lblTextLabel.Text; }
            set { lblTextLabel.Text = value; }
        }

        /// <summary>
        /// These attributes make the overridden Text show in the designer and be saved with the
        /// form, which UserControl hides by default.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtText.Text; }
            // Null is written as "", so the box always receives a string.
            set { txtText.Text = value ?? ""; }
        }

        public int MaxLength
        {
            get { return txtText.MaxLength; }
            set { txtText.MaxLength = value; }
        }

        public int SelectionStart
        {
            get { return txtText.SelectionStart; }
            set { txtText.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return txtText.SelectionLength; }
            set { txtText.SelectionLength = value; }
        }

        public long BoxWidth
        {
            get { return m_lBoxWidth; }
            set
            {
                m_lBoxWidth = value;
                LayoutParts();
            }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            set
            {
                m_lLabelWidth = value;
                LayoutParts();
            }
        }

        private void LayoutParts()
        {
            // The label takes the full control height so its middle-left text lines up beside the
            // box.
            lblTextLabel.SetBounds(0, 0, (int)m_lLabelWidth, Height);
            // The box keeps its own height, which follows its font, and starts right where the
            // label ends.
            txtText.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, txtText.Height);
        }

        // Here rather than on resizing, so the parts are placed again after the form scales them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // Raising through OnTextChanged fires this control's TextChanged with the box's event
            // args, so handlers on the control see each edit made in the box.
            OnTextChanged(e);
        }
    }
}
