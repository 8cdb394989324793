namespace Volleyball_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmSplash : System.Windows.Forms.Form
	{
		public frmSplash()
		{
			Load += frmSplash_Load;
			VisibleChanged += frmSplash_VisibleChanged;
			Click += frmSplash_Click;
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
			lblProductName = new System.Windows.Forms.Label();
			lblProductName.Click += frmSplash_Click;
			lblVersion = new System.Windows.Forms.Label();
			lblVersion.Click += frmSplash_Click;
			tmrClose = new System.Windows.Forms.Timer(components);
			tmrClose.Tick += tmrClose_Tick;
			SuspendLayout();
			//
			//lblProductName
			//
			lblProductName.Font = new System.Drawing.Font("Arial", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblProductName.ForeColor = System.Drawing.Color.Yellow;
			lblProductName.Location = new System.Drawing.Point(12, 40);
			lblProductName.Name = "lblProductName";
			lblProductName.Size = new System.Drawing.Size(396, 60);
			lblProductName.TabIndex = 0;
			lblProductName.Text = "Product Name";
			lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblVersion
			//
			lblVersion.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblVersion.ForeColor = System.Drawing.Color.White;
			lblVersion.Location = new System.Drawing.Point(12, 110);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new System.Drawing.Size(396, 23);
			lblVersion.TabIndex = 1;
			lblVersion.Text = "Version";
			lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//tmrClose
			//
			tmrClose.Interval = 3000;
			//
			//frmSplash
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Black;
			ClientSize = new System.Drawing.Size(420, 180);
			ControlBox = false;
			Controls.Add(lblVersion);
			Controls.Add(lblProductName);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmSplash";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

		internal System.Windows.Forms.Label lblProductName;
		internal System.Windows.Forms.Label lblVersion;
		internal System.Windows.Forms.Timer tmrClose;
	}
}
