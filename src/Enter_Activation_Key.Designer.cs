namespace Camera_Controller {
	partial class Enter_Activation_Key {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Enter_Activation_Key));
			this.label1 = new System.Windows.Forms.Label();
			this.TB_ActivationKey = new System.Windows.Forms.TextBox();
			this.BTN_Ok = new System.Windows.Forms.Button();
			this.BTN_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Activation Key:";
			// 
			// TB_ActivationKey
			// 
			this.TB_ActivationKey.Location = new System.Drawing.Point(12, 25);
			this.TB_ActivationKey.Name = "TB_ActivationKey";
			this.TB_ActivationKey.Size = new System.Drawing.Size(431, 23);
			this.TB_ActivationKey.TabIndex = 1;
			// 
			// BTN_Ok
			// 
			this.BTN_Ok.Location = new System.Drawing.Point(360, 51);
			this.BTN_Ok.Name = "BTN_Ok";
			this.BTN_Ok.Size = new System.Drawing.Size(83, 23);
			this.BTN_Ok.TabIndex = 2;
			this.BTN_Ok.Text = "Ok";
			this.BTN_Ok.UseVisualStyleBackColor = true;
			this.BTN_Ok.Click += new System.EventHandler(this.BTN_Ok_Click);
			// 
			// BTN_Cancel
			// 
			this.BTN_Cancel.Location = new System.Drawing.Point(271, 51);
			this.BTN_Cancel.Name = "BTN_Cancel";
			this.BTN_Cancel.Size = new System.Drawing.Size(83, 23);
			this.BTN_Cancel.TabIndex = 3;
			this.BTN_Cancel.Text = "Cancel";
			this.BTN_Cancel.UseVisualStyleBackColor = true;
			this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
			// 
			// Enter_Activation_Key
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(455, 86);
			this.Controls.Add(this.BTN_Cancel);
			this.Controls.Add(this.BTN_Ok);
			this.Controls.Add(this.TB_ActivationKey);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Enter_Activation_Key";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter Activation Key";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TB_ActivationKey;
		private System.Windows.Forms.Button BTN_Ok;
		private System.Windows.Forms.Button BTN_Cancel;
	}
}
