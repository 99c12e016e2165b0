using System;
using System.Windows.Forms;
using System.IO;

namespace Camera_Controller {
	public partial class Enter_Activation_Key : Form {
		public CameraController MainForm;
		string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\VE Camera Controller";	//C:\Users\[Username]\AppData\Roaming\VE Camera Controller

		public Enter_Activation_Key(CameraController ViscaCont) {
			InitializeComponent();
			MainForm = ViscaCont;
			
			if (File.Exists(AppDataPath + "\\CameraController.lic")) {	//If the licence file exists
				try {
					// If the file cannot be read, the box is left empty and the dialog still
					// opens.
					TB_ActivationKey.Text = File.ReadAllText(AppDataPath + "\\CameraController.lic");	//Show the saved key, ignoring any read errors
				} catch { }
			}
		}

		private void BTN_Cancel_Click(object sender, EventArgs e) {
			Close();
		}

		private void BTN_Ok_Click(object sender, EventArgs e) {
			//Check, and ask To Overwrite
			if (File.Exists(AppDataPath + "\\CameraController.lic")) {
				DialogResult dialogResult = MessageBox.Show("Are you sure you want to overwrite the existing Activation Code?", "Are you sure?", MessageBoxButtons.YesNo);

				// Answering No writes nothing and leaves this dialog open.
				if (dialogResult == DialogResult.Yes) {
					//Write the License Key to the File.

					if (TB_ActivationKey.Text.Length > 0) {
						// An empty box keeps the old key, but the licence is still re-checked
						// below.
						File.WriteAllText(AppDataPath + "\\CameraController.lic", TB_ActivationKey.Text);
					}

					//Reset
					MainForm.CheckLicence(true);	//Do this every time as we may have received an updated Licence Key
					Close();
				}				
			} else {	//File.Exists == false
				// The file is created even when no key is typed, so the next Ok asks before
				// overwriting.
				File.Create(AppDataPath + "\\CameraController.lic").Dispose();

				//Write the License Key to the File.
				if (TB_ActivationKey.Text.Length > 0) {
					File.WriteAllText(AppDataPath + "\\CameraController.lic", TB_ActivationKey.Text);
				}

				Close();
			}
		}
	}
}
