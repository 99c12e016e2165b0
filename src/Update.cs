using System;
using System.Windows.Forms;

namespace Camera_Controller {
	/// <summary>
	/// Shows the running and the latest version with the download address. Update raises
	/// UpdateApplication; the main window opens the address.
	/// </summary>
	public partial class Update : Form {
		public event EventHandler UpdateApplication;

		public Update() {
			InitializeComponent();
		}

		public void UpdateCurrentVersion(string Version) {
			LBL_CurrentVersion.Text = Version;
		}

		public void UpdateLatestVersion(string Version) {
			LBL_LatestVersion.Text = Version;
		}

		public void UpdateDownloadLink(string Address) {
			LBL_DownloadLink.Text = Address;
		}

		private void BTN_Update_Click(object sender, EventArgs e) {
			if (UpdateApplication != null) { UpdateApplication(this, new EventArgs()); }
			Close();
		}

		private void BTN_Cancel_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
