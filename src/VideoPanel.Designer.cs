using System.Windows.Forms;

namespace Camera_Controller
{
    partial class VideoPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private Label TB_CamName03;
		private Label TB_CamName01;
		private Label TB_CamName04;
		private Label TB_CamName05;
		private Label TB_CamName02;
		private System.Windows.Forms.Button BTN_Options;
		private System.Windows.Forms.Button BTN_CameraList;
		private System.Windows.Forms.Button BTN_PlayAll;
		private System.Windows.Forms.Timer VideoCheckTimer;
		private System.Windows.Forms.Button BTN_ReduceAll;
		private System.Windows.Forms.Button BTN_SetBorders;
		private Label TB_CamName10;
		private Label TB_CamName09;
		private Label TB_CamName08;
		private Label TB_CamName07;
		private Label TB_CamName06;
		private DBLayoutPanel VideoLayoutPanel;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon1;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon2;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon3;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon4;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon5;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon6;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon7;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon8;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon9;
		private MyVLCPlayer.MyAxVLCPlugin VideoIcon10;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoPanel));
			this.VideoCheckTimer = new System.Windows.Forms.Timer(this.components);
			this.VideoLayoutPanel = new Camera_Controller.DBLayoutPanel();
			this.TB_CamName10 = new System.Windows.Forms.Label();
			this.TB_CamName09 = new System.Windows.Forms.Label();
			this.TB_CamName08 = new System.Windows.Forms.Label();
			this.TB_CamName07 = new System.Windows.Forms.Label();
			this.TB_CamName06 = new System.Windows.Forms.Label();
			this.BTN_SetBorders = new System.Windows.Forms.Button();
			this.BTN_ReduceAll = new System.Windows.Forms.Button();
			this.BTN_Options = new System.Windows.Forms.Button();
			this.BTN_CameraList = new System.Windows.Forms.Button();
			this.BTN_PlayAll = new System.Windows.Forms.Button();
			this.TB_CamName04 = new System.Windows.Forms.Label();
			this.TB_CamName05 = new System.Windows.Forms.Label();
			this.TB_CamName02 = new System.Windows.Forms.Label();
			this.TB_CamName03 = new System.Windows.Forms.Label();
			this.TB_CamName01 = new System.Windows.Forms.Label();
			this.VideoLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// VideoCheckTimer
			// 
			this.VideoCheckTimer.Interval = 1000;
			this.VideoCheckTimer.Tick += new System.EventHandler(this.VideoCheckTimer_Tick);
			// 
			// VideoLayoutPanel
			// 
			this.VideoLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.VideoLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			this.VideoLayoutPanel.ColumnCount = 6;
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName10, 4, 4);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName09, 3, 4);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName08, 2, 4);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName07, 1, 4);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName06, 0, 4);
			this.VideoLayoutPanel.Controls.Add(this.BTN_SetBorders, 3, 0);
			this.VideoLayoutPanel.Controls.Add(this.BTN_ReduceAll, 2, 0);
			this.VideoLayoutPanel.Controls.Add(this.BTN_Options, 4, 0);
			this.VideoLayoutPanel.Controls.Add(this.BTN_CameraList, 0, 0);
			this.VideoLayoutPanel.Controls.Add(this.BTN_PlayAll, 1, 0);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName04, 3, 2);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName05, 4, 2);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName02, 1, 2);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName03, 2, 2);
			this.VideoLayoutPanel.Controls.Add(this.TB_CamName01, 0, 2);
			this.VideoLayoutPanel.Location = new System.Drawing.Point(12, 12);
			this.VideoLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.VideoLayoutPanel.Name = "VideoLayoutPanel";
			this.VideoLayoutPanel.RowCount = 7;
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.VideoLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.VideoLayoutPanel.Size = new System.Drawing.Size(570, 538);
			this.VideoLayoutPanel.TabIndex = 32;
			// 
			// TB_CamName10
			// 
			this.TB_CamName10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName10.AutoSize = true;
			this.TB_CamName10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName10.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName10.Location = new System.Drawing.Point(459, 438);
			this.TB_CamName10.Name = "TB_CamName10";
			this.TB_CamName10.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName10.TabIndex = 19;
			this.TB_CamName10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName09
			// 
			this.TB_CamName09.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName09.AutoSize = true;
			this.TB_CamName09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName09.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName09.Location = new System.Drawing.Point(345, 438);
			this.TB_CamName09.Name = "TB_CamName09";
			this.TB_CamName09.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName09.TabIndex = 18;
			this.TB_CamName09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName08
			// 
			this.TB_CamName08.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName08.AutoSize = true;
			this.TB_CamName08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName08.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName08.Location = new System.Drawing.Point(231, 438);
			this.TB_CamName08.Name = "TB_CamName08";
			this.TB_CamName08.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName08.TabIndex = 17;
			this.TB_CamName08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName07
			// 
			this.TB_CamName07.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName07.AutoSize = true;
			this.TB_CamName07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName07.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName07.Location = new System.Drawing.Point(117, 438);
			this.TB_CamName07.Name = "TB_CamName07";
			this.TB_CamName07.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName07.TabIndex = 16;
			this.TB_CamName07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName06
			// 
			this.TB_CamName06.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName06.AutoSize = true;
			this.TB_CamName06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName06.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName06.Location = new System.Drawing.Point(3, 438);
			this.TB_CamName06.Name = "TB_CamName06";
			this.TB_CamName06.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName06.TabIndex = 15;
			this.TB_CamName06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BTN_SetBorders
			// 
			this.BTN_SetBorders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_SetBorders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.BTN_SetBorders.Location = new System.Drawing.Point(343, 0);
			this.BTN_SetBorders.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.BTN_SetBorders.Name = "BTN_SetBorders";
			this.BTN_SetBorders.Size = new System.Drawing.Size(112, 20);
			this.BTN_SetBorders.TabIndex = 14;
			this.BTN_SetBorders.Text = "Set Borders";
			this.BTN_SetBorders.UseVisualStyleBackColor = true;
			this.BTN_SetBorders.Click += new System.EventHandler(this.BTN_SetBorders_Click);
			// 
			// BTN_ReduceAll
			// 
			this.BTN_ReduceAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_ReduceAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.BTN_ReduceAll.Location = new System.Drawing.Point(229, 0);
			this.BTN_ReduceAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.BTN_ReduceAll.Name = "BTN_ReduceAll";
			this.BTN_ReduceAll.Size = new System.Drawing.Size(112, 20);
			this.BTN_ReduceAll.TabIndex = 13;
			this.BTN_ReduceAll.Text = "Clear Main";
			this.BTN_ReduceAll.UseVisualStyleBackColor = true;
			this.BTN_ReduceAll.Click += new System.EventHandler(this.BTN_ReduceAll_Click);
			// 
			// BTN_Options
			// 
			this.BTN_Options.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_Options.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.BTN_Options.Location = new System.Drawing.Point(457, 0);
			this.BTN_Options.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.BTN_Options.Name = "BTN_Options";
			this.BTN_Options.Size = new System.Drawing.Size(112, 20);
			this.BTN_Options.TabIndex = 12;
			this.BTN_Options.Text = "Options";
			this.BTN_Options.UseVisualStyleBackColor = true;
			this.BTN_Options.Click += new System.EventHandler(this.BTN_Options_Click);
			// 
			// BTN_CameraList
			// 
			this.BTN_CameraList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_CameraList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.BTN_CameraList.Location = new System.Drawing.Point(1, 0);
			this.BTN_CameraList.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.BTN_CameraList.Name = "BTN_CameraList";
			this.BTN_CameraList.Size = new System.Drawing.Size(112, 20);
			this.BTN_CameraList.TabIndex = 11;
			this.BTN_CameraList.Text = "Camera List";
			this.BTN_CameraList.UseVisualStyleBackColor = true;
			this.BTN_CameraList.Click += new System.EventHandler(this.BTN_CameraList_Click);
			// 
			// BTN_PlayAll
			// 
			this.BTN_PlayAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BTN_PlayAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.BTN_PlayAll.Location = new System.Drawing.Point(115, 0);
			this.BTN_PlayAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.BTN_PlayAll.Name = "BTN_PlayAll";
			this.BTN_PlayAll.Size = new System.Drawing.Size(112, 20);
			this.BTN_PlayAll.TabIndex = 10;
			this.BTN_PlayAll.Text = "Connect";
			this.BTN_PlayAll.UseVisualStyleBackColor = true;
			this.BTN_PlayAll.TextChanged += new System.EventHandler(this.BTN_PlayAll_TextChanged);
			this.BTN_PlayAll.Click += new System.EventHandler(this.BTN_PlayAll_Click);
			// 
			// TB_CamName04
			// 
			this.TB_CamName04.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName04.AutoSize = true;
			this.TB_CamName04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName04.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName04.Location = new System.Drawing.Point(345, 338);
			this.TB_CamName04.Name = "TB_CamName04";
			this.TB_CamName04.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName04.TabIndex = 5;
			this.TB_CamName04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName05
			// 
			this.TB_CamName05.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName05.AutoSize = true;
			this.TB_CamName05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName05.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName05.Location = new System.Drawing.Point(459, 338);
			this.TB_CamName05.Name = "TB_CamName05";
			this.TB_CamName05.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName05.TabIndex = 4;
			this.TB_CamName05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName02
			// 
			this.TB_CamName02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName02.AutoSize = true;
			this.TB_CamName02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName02.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName02.Location = new System.Drawing.Point(117, 338);
			this.TB_CamName02.Name = "TB_CamName02";
			this.TB_CamName02.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName02.TabIndex = 3;
			this.TB_CamName02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName03
			// 
			this.TB_CamName03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName03.AutoSize = true;
			this.TB_CamName03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName03.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName03.Location = new System.Drawing.Point(231, 338);
			this.TB_CamName03.Name = "TB_CamName03";
			this.TB_CamName03.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName03.TabIndex = 2;
			this.TB_CamName03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TB_CamName01
			// 
			this.TB_CamName01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TB_CamName01.AutoSize = true;
			this.TB_CamName01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.TB_CamName01.ForeColor = System.Drawing.Color.Black;
			this.TB_CamName01.Location = new System.Drawing.Point(3, 338);
			this.TB_CamName01.Name = "TB_CamName01";
			this.TB_CamName01.Size = new System.Drawing.Size(108, 20);
			this.TB_CamName01.TabIndex = 1;
			this.TB_CamName01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// VideoPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(594, 562);
			this.Controls.Add(this.VideoLayoutPanel);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "VideoPanel";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Video Panel";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoPanel_FormClosing);
			this.Load += new System.EventHandler(this.VideoPanel_Load);
			this.ResizeEnd += new System.EventHandler(this.VideoPanel_ResizeEnd);
			this.LocationChanged += new System.EventHandler(this.VideoPanel_LocationChanged);
			this.VisibleChanged += new System.EventHandler(this.VideoPanel_VisibleChanged);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoPanel_MouseUp);
			this.Move += new System.EventHandler(this.VideoPanel_Move);
			this.Resize += new System.EventHandler(this.VideoPanel_Resize);
			this.VideoLayoutPanel.ResumeLayout(false);
			this.VideoLayoutPanel.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
