namespace Camera_Controller
{
    partial class CameraController
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraController));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MI_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ConnectTCPIP = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ConnectRS232 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_VideoPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Map = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_ANPR = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_FPC20 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Rapier25 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Rapier50 = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.PB_Logo = new System.Windows.Forms.PictureBox();
            this.LBL_Address = new System.Windows.Forms.Label();
            this.NB_Address = new System.Windows.Forms.NumericUpDown();
            this.GB_Attach = new System.Windows.Forms.GroupBox();
            this.CB_VideoAttach = new System.Windows.Forms.CheckBox();
            this.CB_ANPRAttach = new System.Windows.Forms.CheckBox();
            this.CB_FPC20Attach = new System.Windows.Forms.CheckBox();
            this.CB_Rapier25Attach = new System.Windows.Forms.CheckBox();
            this.CB_Rapier50Attach = new System.Windows.Forms.CheckBox();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.LBL_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.LinkPollTimer = new System.Windows.Forms.Timer(this.components);
            this.MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NB_Address)).BeginInit();
            this.GB_Attach.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Connect,
            this.MI_Windows,
            this.MI_Settings});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(284, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // MI_Connect
            // 
            this.MI_Connect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_ConnectTCPIP,
            this.MI_ConnectRS232,
            this.MI_Disconnect});
            this.MI_Connect.Name = "MI_Connect";
            this.MI_Connect.Text = "Connect";
            // 
            // MI_ConnectTCPIP
            // 
            this.MI_ConnectTCPIP.Name = "MI_ConnectTCPIP";
            this.MI_ConnectTCPIP.Text = "TCP/IP";
            this.MI_ConnectTCPIP.Click += new System.EventHandler(this.MI_ConnectTCPIP_Click);
            // 
            // MI_ConnectRS232
            // 
            this.MI_ConnectRS232.Name = "MI_ConnectRS232";
            this.MI_ConnectRS232.Text = "RS232";
            this.MI_ConnectRS232.Click += new System.EventHandler(this.MI_ConnectRS232_Click);
            // 
            // MI_Disconnect
            // 
            this.MI_Disconnect.Name = "MI_Disconnect";
            this.MI_Disconnect.Text = "Disconnect";
            this.MI_Disconnect.Click += new System.EventHandler(this.MI_Disconnect_Click);
            // 
            // MI_Windows
            // 
            this.MI_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_VideoPanel,
            this.MI_Map,
            this.MI_ANPR,
            this.MI_FPC20,
            this.MI_Rapier25,
            this.MI_Rapier50});
            this.MI_Windows.Name = "MI_Windows";
            this.MI_Windows.Text = "Windows";
            // 
            // MI_VideoPanel
            // 
            this.MI_VideoPanel.Name = "MI_VideoPanel";
            this.MI_VideoPanel.Text = "Video Panel";
            this.MI_VideoPanel.Click += new System.EventHandler(this.MI_VideoPanel_Click);
            // 
            // MI_Map
            // 
            this.MI_Map.Name = "MI_Map";
            this.MI_Map.Text = "Map";
            this.MI_Map.Click += new System.EventHandler(this.MI_Map_Click);
            // 
            // MI_ANPR
            // 
            this.MI_ANPR.Name = "MI_ANPR";
            this.MI_ANPR.Text = "ANPR Overview";
            this.MI_ANPR.Click += new System.EventHandler(this.MI_ANPR_Click);
            // 
            // MI_FPC20
            // 
            this.MI_FPC20.Name = "MI_FPC20";
            this.MI_FPC20.Text = "FPC20";
            this.MI_FPC20.Click += new System.EventHandler(this.MI_FPC20_Click);
            // 
            // MI_Rapier25
            // 
            this.MI_Rapier25.Name = "MI_Rapier25";
            this.MI_Rapier25.Text = "Rapier 25";
            this.MI_Rapier25.Click += new System.EventHandler(this.MI_Rapier25_Click);
            // 
            // MI_Rapier50
            // 
            this.MI_Rapier50.Name = "MI_Rapier50";
            this.MI_Rapier50.Text = "Rapier 50";
            this.MI_Rapier50.Click += new System.EventHandler(this.MI_Rapier50_Click);
            // 
            // MI_Settings
            // 
            this.MI_Settings.Name = "MI_Settings";
            this.MI_Settings.Text = "Settings";
            this.MI_Settings.Click += new System.EventHandler(this.MI_Settings_Click);
            // 
            // PB_Logo
            // 
            this.PB_Logo.Image = global::Camera_Controller.Properties.Resources.VELogo;
            this.PB_Logo.Location = new System.Drawing.Point(12, 33);
            this.PB_Logo.Name = "PB_Logo";
            this.PB_Logo.Size = new System.Drawing.Size(260, 80);
            this.PB_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_Logo.TabIndex = 1;
            this.PB_Logo.TabStop = false;
            // 
            // LBL_Address
            // 
            this.LBL_Address.Location = new System.Drawing.Point(12, 121);
            this.LBL_Address.Name = "LBL_Address";
            this.LBL_Address.Size = new System.Drawing.Size(110, 23);
            this.LBL_Address.TabIndex = 2;
            this.LBL_Address.Text = "Camera Address:";
            this.LBL_Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NB_Address
            // 
            this.NB_Address.Location = new System.Drawing.Point(128, 121);
            this.NB_Address.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.NB_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NB_Address.Name = "NB_Address";
            this.NB_Address.Size = new System.Drawing.Size(50, 23);
            this.NB_Address.TabIndex = 3;
            this.NB_Address.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GB_Attach
            // 
            this.GB_Attach.Controls.Add(this.CB_VideoAttach);
            this.GB_Attach.Controls.Add(this.CB_ANPRAttach);
            this.GB_Attach.Controls.Add(this.CB_FPC20Attach);
            this.GB_Attach.Controls.Add(this.CB_Rapier25Attach);
            this.GB_Attach.Controls.Add(this.CB_Rapier50Attach);
            this.GB_Attach.Location = new System.Drawing.Point(12, 150);
            this.GB_Attach.Name = "GB_Attach";
            this.GB_Attach.Size = new System.Drawing.Size(260, 96);
            this.GB_Attach.TabIndex = 4;
            this.GB_Attach.TabStop = false;
            this.GB_Attach.Text = "Attach";
            // 
            // CB_VideoAttach
            // 
            this.CB_VideoAttach.Location = new System.Drawing.Point(8, 18);
            this.CB_VideoAttach.Name = "CB_VideoAttach";
            this.CB_VideoAttach.Size = new System.Drawing.Size(120, 24);
            this.CB_VideoAttach.TabIndex = 0;
            this.CB_VideoAttach.Text = "Video Panel";
            this.CB_VideoAttach.CheckedChanged += new System.EventHandler(this.CB_VideoAttach_CheckedChanged);
            // 
            // CB_ANPRAttach
            // 
            this.CB_ANPRAttach.Location = new System.Drawing.Point(8, 42);
            this.CB_ANPRAttach.Name = "CB_ANPRAttach";
            this.CB_ANPRAttach.Size = new System.Drawing.Size(120, 24);
            this.CB_ANPRAttach.TabIndex = 1;
            this.CB_ANPRAttach.Text = "ANPR Overview";
            this.CB_ANPRAttach.CheckedChanged += new System.EventHandler(this.CB_ANPRAttach_CheckedChanged);
            // 
            // CB_FPC20Attach
            // 
            this.CB_FPC20Attach.Location = new System.Drawing.Point(8, 66);
            this.CB_FPC20Attach.Name = "CB_FPC20Attach";
            this.CB_FPC20Attach.Size = new System.Drawing.Size(120, 24);
            this.CB_FPC20Attach.TabIndex = 2;
            this.CB_FPC20Attach.Text = "FPC20";
            this.CB_FPC20Attach.CheckedChanged += new System.EventHandler(this.CB_FPC20Attach_CheckedChanged);
            // 
            // CB_Rapier25Attach
            // 
            this.CB_Rapier25Attach.Location = new System.Drawing.Point(134, 18);
            this.CB_Rapier25Attach.Name = "CB_Rapier25Attach";
            this.CB_Rapier25Attach.Size = new System.Drawing.Size(120, 24);
            this.CB_Rapier25Attach.TabIndex = 3;
            this.CB_Rapier25Attach.Text = "Rapier 25";
            this.CB_Rapier25Attach.CheckedChanged += new System.EventHandler(this.CB_Rapier25Attach_CheckedChanged);
            // 
            // CB_Rapier50Attach
            // 
            this.CB_Rapier50Attach.Location = new System.Drawing.Point(134, 42);
            this.CB_Rapier50Attach.Name = "CB_Rapier50Attach";
            this.CB_Rapier50Attach.Size = new System.Drawing.Size(120, 24);
            this.CB_Rapier50Attach.TabIndex = 4;
            this.CB_Rapier50Attach.Text = "Rapier 50";
            this.CB_Rapier50Attach.CheckedChanged += new System.EventHandler(this.CB_Rapier50Attach_CheckedChanged);
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LBL_Status});
            this.StatusBar.Location = new System.Drawing.Point(0, 254);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(284, 22);
            this.StatusBar.SizingGrip = false;
            this.StatusBar.TabIndex = 5;
            // 
            // LBL_Status
            // 
            this.LBL_Status.Name = "LBL_Status";
            this.LBL_Status.Spring = true;
            this.LBL_Status.Text = "Not connected";
            this.LBL_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LinkPollTimer
            // 
            this.LinkPollTimer.Interval = 1000;
            this.LinkPollTimer.Tick += new System.EventHandler(this.LinkPollTimer_Tick);
            // 
            // CameraController
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(284, 276);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.GB_Attach);
            this.Controls.Add(this.NB_Address);
            this.Controls.Add(this.LBL_Address);
            this.Controls.Add(this.PB_Logo);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "CameraController";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Camera Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CameraController_FormClosing);
            this.Shown += new System.EventHandler(this.CameraController_Shown);
            this.LocationChanged += new System.EventHandler(this.CameraController_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.CameraController_LocationChanged);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NB_Address)).EndInit();
            this.GB_Attach.ResumeLayout(false);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MI_Connect;
        private System.Windows.Forms.ToolStripMenuItem MI_ConnectTCPIP;
        private System.Windows.Forms.ToolStripMenuItem MI_ConnectRS232;
        private System.Windows.Forms.ToolStripMenuItem MI_Disconnect;
        private System.Windows.Forms.ToolStripMenuItem MI_Windows;
        private System.Windows.Forms.ToolStripMenuItem MI_VideoPanel;
        private System.Windows.Forms.ToolStripMenuItem MI_Map;
        private System.Windows.Forms.ToolStripMenuItem MI_ANPR;
        private System.Windows.Forms.ToolStripMenuItem MI_FPC20;
        private System.Windows.Forms.ToolStripMenuItem MI_Rapier25;
        private System.Windows.Forms.ToolStripMenuItem MI_Rapier50;
        private System.Windows.Forms.ToolStripMenuItem MI_Settings;
        private System.Windows.Forms.PictureBox PB_Logo;
        private System.Windows.Forms.Label LBL_Address;
        public System.Windows.Forms.NumericUpDown NB_Address;
        private System.Windows.Forms.GroupBox GB_Attach;
        public System.Windows.Forms.CheckBox CB_VideoAttach;
        public System.Windows.Forms.CheckBox CB_ANPRAttach;
        public System.Windows.Forms.CheckBox CB_FPC20Attach;
        public System.Windows.Forms.CheckBox CB_Rapier25Attach;
        public System.Windows.Forms.CheckBox CB_Rapier50Attach;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel LBL_Status;
        private System.Windows.Forms.Timer LinkPollTimer;
    }
}
