using System;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Pro
{
	/// <summary>
	/// Shown with ShowDialog at start; closes itself after tmrClose's interval or on a click.
	/// </summary>
	partial class frmSplash
	{
		private void frmSplash_Load(object sender, EventArgs e)
		{
			Text = Application.ProductName;
			lblProductName.Text = Application.ProductName;
			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		/// <summary>
		/// The timer starts each time the form is shown, since a closed dialog is only hidden
		/// and the default instance can be shown again.
		/// </summary>
		private void frmSplash_VisibleChanged(object sender, EventArgs e)
		{
			tmrClose.Enabled = Visible;
		}

		private void tmrClose_Tick(object sender, EventArgs e)
		{
			tmrClose.Enabled = false;
			Close();
		}

		private void frmSplash_Click(object sender, EventArgs e)
		{
			tmrClose.Enabled = false;
			Close();
		}
	}
}
