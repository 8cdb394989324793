/*
 * A user control for a sound-file option that shows only the file's name, keeps the full path in a
 * tooltip, and raises SoundChanged when the Sound setter stores a new value. The change and clear
 * buttons both go through that setter, so they share its null handling and its repeat check.
 * LayoutParts puts the label on its own line and splits the row below between a name box
 * FileNameWidth wide and three equal buttons; it runs at construction, on layout passes, on font
 * changes and when FileNameWidth is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A sound option: its label, the sound's file name, and buttons to choose a sound file, to
    /// clear it and to ask for the default. Sound is the file's path ("" for none); SoundChanged is
    /// raised on each change of it. The default button only raises DefaultClicked: the owner knows
    /// the default and sets Sound.
    /// </summary>
    public class SoundSelect : UserControl
    {
        /// <summary>
        /// Handlers get a reference to a local copy of this, so reassigning it has no effect on the
        /// control.
        /// </summary>
        public delegate void SoundChangedEventHandler(ref SoundSelect sender, string NewSound);
        public event SoundChangedEventHandler SoundChanged;
        public delegate void DefaultClickedEventHandler(ref SoundSelect sender);
        public event DefaultClickedEventHandler DefaultClicked;

        private Label lblSoundLabel;
        private Label lblFileName;
        private Button btnChange;
        private Button btnClear;
        private Button btnDefault;
        private ToolTip ttPath;

        private string m_strSound = "";
        /// <summary>
        /// Width of the file-name box in pixels, kept as a long and cast to int when the parts are
        /// placed.
        /// </summary>
        private long m_lFileNameWidth = 100;

        public SoundSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblSoundLabel = new Label();
            lblFileName = new Label();
            btnChange = new Button();
            btnClear = new Button();
            btnDefault = new Button();
            ttPath = new ToolTip();
            SuspendLayout();
            lblFileName.BorderStyle = BorderStyle.Fixed3D;
            lblFileName.BackColor = SystemColors.Window;
            lblFileName.ForeColor = SystemColors.WindowText;
            lblFileName.TextAlign = ContentAlignment.MiddleLeft;
            lblFileName.AutoEllipsis = true;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += btnChange_Click;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            btnDefault.Text = "Default";
            btnDefault.UseVisualStyleBackColor = true;
            btnDefault.Click += btnDefault_Click;
            Controls.Add(lblSoundLabel);
            Controls.Add(lblFileName);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Controls.Add(btnDefault);
            Size = new Size(340, 39);
            ResumeLayout(false);
            LayoutParts();
        }

        public string SoundLabel
        {
            get { return lblSoundLabel.Text; }
            set { lblSoundLabel.Text = value; }
        }

        public string ChangeButtonText
        {
            get { return btnChange.Text; }
            set { btnChange.Text = value; }
        }

        public string ClearButtonText
        {
            get { return btnClear.Text; }
            set { btnClear.Text = value; }
        }

        public string DefaultButtonText
        {
            get { return btnDefault.Text; }
            set { btnDefault.Text = value; }
        }

        public long FileNameWidth
        {
            get { return m_lFileNameWidth; }
            set
            {
                m_lFileNameWidth = value;
                LayoutParts();
            }
        }

        public string Sound
        {
            get { return m_strSound; }
            set
            {
                // Null is stored as "", so Sound never reads back as null.
                string strSound = value ?? "";
                // A repeat of the current path neither touches the name box nor raises
                // SoundChanged.
                if (strSound == m_strSound)
                {
                    return;
                }
                m_strSound = strSound;
                // The program builds its default paths with backslashes, so both separators end a folder.
                lblFileName.Text = strSound.Substring(strSound.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                // The name box shows only the file name, so the full path is visible only in this
                // tooltip.
                ttPath.SetToolTip(lblFileName, strSound);
                SoundSelect oSender = this;
                SoundChanged?.Invoke(ref oSender, m_strSound);
            }
        }

        // The label on the first line; the file name and the three buttons share the second.
        private void LayoutParts()
        {
            int lTop = Font.Height + 2;
            // The row takes whatever height is left below the label, at least 1 so SetBounds gets
            // a positive size.
            int lRowHeight = Math.Max(Height - lTop, 1);
            // With the default width 340 and name box 100, each button gets (340 − 100 − 9) / 3 =
            // 77 pixels; the 9 is the three 3-pixel gaps, one after the name box and one after
            // each of the first two buttons.
            int lButtonWidth = Math.Max((Width - (int)m_lFileNameWidth - 9) / 3, 1);
            int x = (int)m_lFileNameWidth + 3;
            lblSoundLabel.SetBounds(0, 0, Width, lTop);
            lblFileName.SetBounds(0, lTop, (int)m_lFileNameWidth, lRowHeight);
            foreach (Button btn in new Button[] { btnChange, btnClear, btnDefault })
            {
                btn.SetBounds(x, lTop, lButtonWidth, lRowHeight);
                // Buttons therefore start at 103, 183 and 263 with the defaults, and the last one
                // ends at 340.
                x += lButtonWidth + 3;
            }
        }

        // Here rather than on resizing, so the parts are placed again after the form scales them.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutParts();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Title = lblSoundLabel.Text;
                dlgOpen.Filter = "Sounds|*.wav|All files|*.*";
                // Only a set path is offered as the starting file name.
                if (m_strSound.Length > 0)
                {
                    dlgOpen.FileName = m_strSound;
                }
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    // Going through the setter updates the name and tooltip and raises
                    // SoundChanged; a cancelled dialog changes nothing.
                    Sound = dlgOpen.FileName;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Sound = "";
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // As with SoundChanged, handlers get a local copy of this by ref.
            SoundSelect oSender = this;
            DefaultClicked?.Invoke(ref oSender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The ToolTip is not among Controls, so the base dispose would not reach it.
                ttPath.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
