using GALRARIX;
using GALRARIX.Common;

namespace GALRARIX.Common
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class StretchForm : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            pnlStretch = new System.Windows.Forms.Panel();
            SuspendLayout();
            // 
            // pnlStretch
            // 
            pnlStretch.BackColor = System.Drawing.SystemColors.Control;
            pnlStretch.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlStretch.Location = new System.Drawing.Point(0, 0);
            pnlStretch.Name = "pnlStretch";
            pnlStretch.Size = new System.Drawing.Size(584, 342);
            pnlStretch.TabIndex = 0;
            // 
            // StretchForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            ClientSize = new System.Drawing.Size(584, 342);
            Controls.Add(pnlStretch);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Name = "StretchForm";
            Text = "StretchForm";
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel _pnlStretch;

        protected virtual System.Windows.Forms.Panel pnlStretch
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pnlStretch;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__pnlStretch = _pnlStretch;
                if (withEventsField__pnlStretch != null)
                {
                    withEventsField__pnlStretch.ControlRemoved -= pnlStretch_ControlRemoved;
                    withEventsField__pnlStretch.ControlAdded -= pnlStretch_ControlAdded;
                    withEventsField__pnlStretch.MouseUp -= pnlStretch_MouseUp;
                    withEventsField__pnlStretch.MouseDown -= pnlStretch_MouseDown;
                    withEventsField__pnlStretch.MouseMove -= pnlStretch_MouseMove;
                    withEventsField__pnlStretch.SizeChanged -= pnlStretch_SizeChanged;
                    withEventsField__pnlStretch.MouseLeave -= pnlStretch_MouseLeave;
                }

                _pnlStretch = value;
                if (_pnlStretch != null)
                {
                    _pnlStretch.ControlRemoved += pnlStretch_ControlRemoved;
                    _pnlStretch.ControlAdded += pnlStretch_ControlAdded;
                    _pnlStretch.MouseUp += pnlStretch_MouseUp;
                    _pnlStretch.MouseDown += pnlStretch_MouseDown;
                    _pnlStretch.MouseMove += pnlStretch_MouseMove;
                    _pnlStretch.SizeChanged += pnlStretch_SizeChanged;
                    _pnlStretch.MouseLeave += pnlStretch_MouseLeave;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public StretchForm() : base()
        {
            FormClosed += StretchForm_FormClosed;
            Load += StretchForm_Load;
            MinimumSizeChanged += StretchForm_MinimumSizeChanged;
            SizeChanged += StretchForm_SizeChanged;
            m_sProgramName = "";
            m_sWindowName = "";
            DraggableBorderWidth = 30L;
            System.Windows.Forms.Form argForm = this;
            m_oFullScreen = new FullScreen(ref argForm);
            mRoundedCorners = 0L;
            mDesignSize = new System.Drawing.Size();
            mDesignRoundedCorners = 0L;
            mDesignRoundedCornersMinSize = 0L;
            DisplayModeChanging = false;
            m_oPrevBounds = System.Drawing.Rectangle.Empty;
            m_Loaded = false;
            InitializeComponent();
        }
    }
}
