namespace Camera_Controller {
	partial class FPC20 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPC20));
			this.RB_Mode_LineUpNight = new RadioButtonNoArrows();
			this.RB_Mode_LineUp = new RadioButtonNoArrows();
			this.RB_Mode_Read = new RadioButtonNoArrows();
			this.LBL_CameraMode = new System.Windows.Forms.Label();
			this.LBL_Distance = new System.Windows.Forms.Label();
			this.TB_TargetDist = new System.Windows.Forms.TrackBar();
			this.LBL_Target = new System.Windows.Forms.Label();
			this.BTN_SET = new System.Windows.Forms.Button();
			this.DisplayUpdateTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).BeginInit();
			this.SuspendLayout();
			// 
			// RB_Mode_LineUpNight
			// 
			this.RB_Mode_LineUpNight.AutoCheck = false;
			this.RB_Mode_LineUpNight.Location = new System.Drawing.Point(292, 34);
			this.RB_Mode_LineUpNight.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.RB_Mode_LineUpNight.Name = "RB_Mode_LineUpNight";
			this.RB_Mode_LineUpNight.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.RB_Mode_LineUpNight.Size = new System.Drawing.Size(100, 25);
			this.RB_Mode_LineUpNight.TabIndex = 18;
			this.RB_Mode_LineUpNight.Text = "Setup (Night)";
			this.RB_Mode_LineUpNight.UseVisualStyleBackColor = true;
			this.RB_Mode_LineUpNight.Click += new System.EventHandler(this.RB_Mode_LineUpNight_Click);
			this.RB_Mode_LineUpNight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Mode_LineUpNight_KeyDown);
			this.RB_Mode_LineUpNight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Mode_LineUpNight_KeyPress);
			// 
			// RB_Mode_LineUp
			// 
			this.RB_Mode_LineUp.AutoCheck = false;
			this.RB_Mode_LineUp.Location = new System.Drawing.Point(200, 34);
			this.RB_Mode_LineUp.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.RB_Mode_LineUp.Name = "RB_Mode_LineUp";
			this.RB_Mode_LineUp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.RB_Mode_LineUp.Size = new System.Drawing.Size(90, 25);
			this.RB_Mode_LineUp.TabIndex = 17;
			this.RB_Mode_LineUp.Text = "Setup (Day)";
			this.RB_Mode_LineUp.UseVisualStyleBackColor = true;
			this.RB_Mode_LineUp.Click += new System.EventHandler(this.RB_Mode_LineUp_Click);
			this.RB_Mode_LineUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Mode_LineUp_KeyDown);
			this.RB_Mode_LineUp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Mode_LineUp_KeyPress);
			// 
			// RB_Mode_Read
			// 
			this.RB_Mode_Read.AutoCheck = false;
			this.RB_Mode_Read.Checked = true;
			this.RB_Mode_Read.Location = new System.Drawing.Point(133, 34);
			this.RB_Mode_Read.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.RB_Mode_Read.Name = "RB_Mode_Read";
			this.RB_Mode_Read.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.RB_Mode_Read.Size = new System.Drawing.Size(65, 25);
			this.RB_Mode_Read.TabIndex = 16;
			this.RB_Mode_Read.Text = "ANPR";
			this.RB_Mode_Read.UseVisualStyleBackColor = true;
			this.RB_Mode_Read.Click += new System.EventHandler(this.RB_Mode_Read_Click);
			this.RB_Mode_Read.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Mode_Read_KeyDown);
			this.RB_Mode_Read.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Mode_Read_KeyPress);
			// 
			// LBL_CameraMode
			// 
			this.LBL_CameraMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.LBL_CameraMode.Location = new System.Drawing.Point(12, 34);
			this.LBL_CameraMode.Name = "LBL_CameraMode";
			this.LBL_CameraMode.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.LBL_CameraMode.Size = new System.Drawing.Size(98, 25);
			this.LBL_CameraMode.TabIndex = 15;
			this.LBL_CameraMode.Text = "Camera Mode:  ";
			this.LBL_CameraMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBL_Distance
			// 
			this.LBL_Distance.Cursor = System.Windows.Forms.Cursors.Default;
			this.LBL_Distance.Location = new System.Drawing.Point(112, 9);
			this.LBL_Distance.Margin = new System.Windows.Forms.Padding(0);
			this.LBL_Distance.Name = "LBL_Distance";
			this.LBL_Distance.Size = new System.Drawing.Size(72, 25);
			this.LBL_Distance.TabIndex = 14;
			this.LBL_Distance.Text = "1 Meter(s)";
			this.LBL_Distance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TB_TargetDist
			// 
			this.TB_TargetDist.AutoSize = false;
			this.TB_TargetDist.LargeChange = 1;
			this.TB_TargetDist.Location = new System.Drawing.Point(187, 9);
			this.TB_TargetDist.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.TB_TargetDist.Maximum = 20;
			this.TB_TargetDist.Minimum = 1;
			this.TB_TargetDist.Name = "TB_TargetDist";
			this.TB_TargetDist.Size = new System.Drawing.Size(157, 25);
			this.TB_TargetDist.TabIndex = 13;
			this.TB_TargetDist.TabStop = false;
			this.TB_TargetDist.Value = 1;
			this.TB_TargetDist.ValueChanged += new System.EventHandler(this.TB_TargetDist_ValueChanged);
			// 
			// LBL_Target
			// 
			this.LBL_Target.Cursor = System.Windows.Forms.Cursors.Default;
			this.LBL_Target.Location = new System.Drawing.Point(12, 9);
			this.LBL_Target.Name = "LBL_Target";
			this.LBL_Target.Size = new System.Drawing.Size(97, 25);
			this.LBL_Target.TabIndex = 12;
			this.LBL_Target.Text = "Target Distance:  ";
			this.LBL_Target.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BTN_SET
			// 
			this.BTN_SET.Location = new System.Drawing.Point(350, 9);
			this.BTN_SET.Name = "BTN_SET";
			this.BTN_SET.Size = new System.Drawing.Size(40, 25);
			this.BTN_SET.TabIndex = 19;
			this.BTN_SET.Text = "SET";
			this.BTN_SET.UseVisualStyleBackColor = true;
			this.BTN_SET.Click += new System.EventHandler(this.BTN_SET_Click);
			// 
			// DisplayUpdateTimer
			// 
			this.DisplayUpdateTimer.Enabled = true;
			this.DisplayUpdateTimer.Tick += new System.EventHandler(this.DisplayUpdateTimer_Tick);
			// 
			// FPC20
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(402, 70);
			this.Controls.Add(this.BTN_SET);
			this.Controls.Add(this.RB_Mode_LineUpNight);
			this.Controls.Add(this.RB_Mode_LineUp);
			this.Controls.Add(this.RB_Mode_Read);
			this.Controls.Add(this.LBL_CameraMode);
			this.Controls.Add(this.LBL_Distance);
			this.Controls.Add(this.TB_TargetDist);
			this.Controls.Add(this.LBL_Target);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FPC20";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FPC-20";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPC20_FormClosing);
			this.Load += new System.EventHandler(this.FPC20_Load);
			this.ResizeEnd += new System.EventHandler(this.FPC20_ResizeEnd);
			this.VisibleChanged += new System.EventHandler(this.FPC20_VisibleChanged);
			this.Move += new System.EventHandler(this.FPC20_Move);
			((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).EndInit();
			this.ResumeLayout(false);
		}

		private RadioButtonNoArrows RB_Mode_LineUpNight;
		private RadioButtonNoArrows RB_Mode_LineUp;
		private RadioButtonNoArrows RB_Mode_Read;
		private System.Windows.Forms.Label LBL_CameraMode;
		private System.Windows.Forms.Label LBL_Distance;
		private System.Windows.Forms.TrackBar TB_TargetDist;
		private System.Windows.Forms.Label LBL_Target;
		private System.Windows.Forms.Button BTN_SET;
		private System.Windows.Forms.Timer DisplayUpdateTimer;
	}
}
