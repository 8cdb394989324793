/*
 * A user control that lets the user pick a picture file, shows a zoomed copy of it at PictureSize
 * and reports each new path. Both buttons go through the Picture setter, which turns null into "",
 * ignores a repeat of the current path, reloads the preview and only then raises PictureChanged.
 * LayoutParts places the parts from the control's width, its font height and PictureSize; it runs
 * at construction, on each layout pass, on a font change and whenever PictureSize is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A picture option: its label, a preview of PictureSize, and buttons to choose a picture file
    /// or to clear it. Picture is the file's path ("" for none); PictureChanged is raised on each
    /// change of it.
    /// </summary>
    public class PictureSelect : UserControl
    {
        /// <summary>
        /// The sender is passed by ref, but the setter hands over a local copy of this, so a
        /// handler that reassigns it changes nothing in the control.
        /// </summary>
        public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
        public event PictureChangedEventHandler PictureChanged;

        private Label lblPictureLabel;
        private PictureBox picPreview;
        private Button btnChange;
        private Button btnClear;

        private string m_strPicture = "";
        /// <summary>
        /// Preview size in pixels; the buttons start 4 pixels to the right of its width.
        /// </summary>
        private Size m_szPictureSize = new Size(100, 100);

        public PictureSelect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblPictureLabel = new Label();
            picPreview = new PictureBox();
            btnChange = new Button();
            btnClear = new Button();
            SuspendLayout();
            picPreview.BorderStyle = BorderStyle.FixedSingle;
            picPreview.SizeMode = PictureBoxSizeMode.Zoom;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnChange.Click += btnChange_Click;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            Controls.Add(lblPictureLabel);
            Controls.Add(picPreview);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Size = new Size(170, 118);
            ResumeLayout(false);
            LayoutParts();
        }

        public string PictureLabel
        {
            get { return lblPictureLabel.Text; }
            set { lblPictureLabel.Text = value; }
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

        public Size PictureSize
        {
            get { return m_szPictureSize; }
            set
            {
                m_szPictureSize = value;
                LayoutParts();
            }
        }

        public string Picture
        {
            get { return m_strPicture; }
            set
            {
                // Null is stored as "", so Picture never reads back as null and clearing and
                // assigning null give the same value.
                string strPicture = value ?? "";
                // An unchanged path neither reloads the file nor raises PictureChanged, so a
                // handler that sets the same path again returns here at once.
                if (strPicture == m_strPicture)
                {
                    return;
                }
                m_strPicture = strPicture;
                // The preview is updated before the event, so handlers already see the new picture
                // shown.
                ShowPicture();
                PictureSelect oSender = this;
                PictureChanged?.Invoke(ref oSender, m_strPicture);
            }
        }

        private void ShowPicture()
        {
            // The old image is detached from the PictureBox before it is disposed, so the box
            // never paints a disposed image.
            Image oOld = picPreview.Image;
            picPreview.Image = null;
            if (oOld != null)
            {
                oOld.Dispose();
            }
            // No path leaves the preview empty without touching the file system.
            if (m_strPicture.Length == 0)
            {
                return;
            }
            // A copy is shown, so the file is not held open; a file that is missing or not a
            // picture leaves the preview empty.
            try
            {
                using (Image oFile = Image.FromFile(m_strPicture))
                {
                    picPreview.Image = new Bitmap(oFile);
                }
            }
            catch (Exception)
            {
            }
        }

        // The label on the first line; below it the preview, with the buttons at its right.
        private void LayoutParts()
        {
            int lTop = Font.Height + 2;
            // With the default 100x100 preview and width 170, the buttons start at x 104 and are
            // 170 − 104 = 66 wide; the Max keeps the width at least 1 when the control is narrower
            // than the preview.
            int lButtonLeft = m_szPictureSize.Width + 4;
            int lButtonWidth = Math.Max(Width - lButtonLeft, 1);
            lblPictureLabel.SetBounds(0, 0, Width, lTop);
            picPreview.SetBounds(0, lTop, m_szPictureSize.Width, m_szPictureSize.Height);
            btnChange.SetBounds(lButtonLeft, lTop, lButtonWidth, 23);
            // The second button sits 27 pixels below the first, leaving 4 pixels between two
            // 23-pixel buttons.
            btnClear.SetBounds(lButtonLeft, lTop + 27, lButtonWidth, 23);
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
                dlgOpen.Title = lblPictureLabel.Text;
                dlgOpen.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
                // Only a set path is offered as the starting file name; with none the dialog keeps
                // its own default.
                if (m_strPicture.Length > 0)
                {
                    dlgOpen.FileName = m_strPicture;
                }
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    // Going through the setter loads the preview and raises PictureChanged; a
                    // cancelled dialog leaves Picture as it was.
                    Picture = dlgOpen.FileName;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Picture = "";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the copy that ShowPicture made is disposed here; the child controls are
            // disposed by the base class.
            if (disposing && picPreview.Image != null)
            {
                picPreview.Image.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
