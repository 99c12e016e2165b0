namespace Camera_Controller
{
    partial class ANPR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ANPR));
            this.LBL_RED_Warning = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LBL_BLUE_Warning = new System.Windows.Forms.Label();
            this.TX1_Temp = new System.Windows.Forms.PictureBox();
            this.TX2_Temp = new System.Windows.Forms.PictureBox();
            this.RX_D300_CH2_SIG = new System.Windows.Forms.PictureBox();
            this.TX2_Int = new System.Windows.Forms.PictureBox();
            this.TX1_Cam = new System.Windows.Forms.PictureBox();
            this.IMG_RX = new System.Windows.Forms.PictureBox();
            this.RX_D300_CH1_SIG = new System.Windows.Forms.PictureBox();
            this.TX1_Int = new System.Windows.Forms.PictureBox();
            this.TX2_Cam = new System.Windows.Forms.PictureBox();
            this.TX2_Main = new System.Windows.Forms.PictureBox();
            this.BLUEContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.BLUE_Tx_Source = new System.Windows.Forms.ToolStripComboBox();
            this.CB_BLUE_CamFitted = new System.Windows.Forms.ToolStripMenuItem();
            this.TX1_Main = new System.Windows.Forms.PictureBox();
            this.REDContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RED_Tx_Source = new System.Windows.Forms.ToolStripComboBox();
            this.CB_RED_CamFitted = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateDisplayTimer = new System.Windows.Forms.Timer(this.components);
            this.ANPR_REDSetup_GB = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ANPR_BLUESetup_GB = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RB_Red_CVBS2 = new Camera_Controller.RadioButtonNoArrows();
            this.RB_Red_CVBS1 = new Camera_Controller.RadioButtonNoArrows();
            this.RB_Blue_CVBS2 = new Camera_Controller.RadioButtonNoArrows();
            this.RB_Blue_CVBS1 = new Camera_Controller.RadioButtonNoArrows();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RX_D300_CH2_SIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Int)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Cam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG_RX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RX_D300_CH1_SIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Int)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Cam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Main)).BeginInit();
            this.BLUEContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Main)).BeginInit();
            this.REDContextMenu.SuspendLayout();
            this.ANPR_REDSetup_GB.SuspendLayout();
            this.ANPR_BLUESetup_GB.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_RED_Warning
            // 
            this.LBL_RED_Warning.AutoSize = true;
            this.LBL_RED_Warning.ForeColor = System.Drawing.Color.Red;
            this.LBL_RED_Warning.Location = new System.Drawing.Point(3, 10);
            this.LBL_RED_Warning.Name = "LBL_RED_Warning";
            this.LBL_RED_Warning.Size = new System.Drawing.Size(217, 15);
            this.LBL_RED_Warning.TabIndex = 11;
            this.LBL_RED_Warning.Text = "WARNING! Multiple RED units detected.";
            this.LBL_RED_Warning.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LBL_BLUE_Warning);
            this.panel1.Controls.Add(this.TX1_Temp);
            this.panel1.Controls.Add(this.LBL_RED_Warning);
            this.panel1.Controls.Add(this.TX2_Temp);
            this.panel1.Controls.Add(this.RX_D300_CH2_SIG);
            this.panel1.Controls.Add(this.TX2_Int);
            this.panel1.Controls.Add(this.TX1_Cam);
            this.panel1.Controls.Add(this.IMG_RX);
            this.panel1.Controls.Add(this.RX_D300_CH1_SIG);
            this.panel1.Controls.Add(this.TX1_Int);
            this.panel1.Controls.Add(this.TX2_Cam);
            this.panel1.Controls.Add(this.TX2_Main);
            this.panel1.Controls.Add(this.TX1_Main);
            this.panel1.Location = new System.Drawing.Point(11, 13);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 163);
            this.panel1.TabIndex = 0;
            // 
            // LBL_BLUE_Warning
            // 
            this.LBL_BLUE_Warning.AutoSize = true;
            this.LBL_BLUE_Warning.ForeColor = System.Drawing.Color.Red;
            this.LBL_BLUE_Warning.Location = new System.Drawing.Point(3, 134);
            this.LBL_BLUE_Warning.Name = "LBL_BLUE_Warning";
            this.LBL_BLUE_Warning.Size = new System.Drawing.Size(223, 15);
            this.LBL_BLUE_Warning.TabIndex = 12;
            this.LBL_BLUE_Warning.Text = "WARNING! Multiple BLUE units detected.";
            this.LBL_BLUE_Warning.Visible = false;
            // 
            // TX1_Temp
            // 
            this.TX1_Temp.BackColor = System.Drawing.Color.Transparent;
            this.TX1_Temp.Image = global::Camera_Controller.Properties.Resources.ThermometerGREEN;
            this.TX1_Temp.Location = new System.Drawing.Point(295, 29);
            this.TX1_Temp.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.TX1_Temp.Name = "TX1_Temp";
            this.TX1_Temp.Size = new System.Drawing.Size(10, 30);
            this.TX1_Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX1_Temp.TabIndex = 5;
            this.TX1_Temp.TabStop = false;
            this.TX1_Temp.Visible = false;
            // 
            // TX2_Temp
            // 
            this.TX2_Temp.Image = global::Camera_Controller.Properties.Resources.ThermometerGREEN;
            this.TX2_Temp.Location = new System.Drawing.Point(295, 82);
            this.TX2_Temp.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.TX2_Temp.Name = "TX2_Temp";
            this.TX2_Temp.Size = new System.Drawing.Size(10, 30);
            this.TX2_Temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX2_Temp.TabIndex = 6;
            this.TX2_Temp.TabStop = false;
            this.TX2_Temp.Visible = false;
            // 
            // RX_D300_CH2_SIG
            // 
            this.RX_D300_CH2_SIG.Image = global::Camera_Controller.Properties.Resources.SIG0;
            this.RX_D300_CH2_SIG.Location = new System.Drawing.Point(103, 82);
            this.RX_D300_CH2_SIG.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.RX_D300_CH2_SIG.Name = "RX_D300_CH2_SIG";
            this.RX_D300_CH2_SIG.Size = new System.Drawing.Size(35, 47);
            this.RX_D300_CH2_SIG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.RX_D300_CH2_SIG.TabIndex = 4;
            this.RX_D300_CH2_SIG.TabStop = false;
            // 
            // TX2_Int
            // 
            this.TX2_Int.Image = global::Camera_Controller.Properties.Resources._10147_BLUE;
            this.TX2_Int.Location = new System.Drawing.Point(240, 129);
            this.TX2_Int.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.TX2_Int.Name = "TX2_Int";
            this.TX2_Int.Size = new System.Drawing.Size(65, 25);
            this.TX2_Int.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX2_Int.TabIndex = 10;
            this.TX2_Int.TabStop = false;
            this.TX2_Int.Visible = false;
            // 
            // TX1_Cam
            // 
            this.TX1_Cam.Image = global::Camera_Controller.Properties.Resources.CameraTrans;
            this.TX1_Cam.Location = new System.Drawing.Point(319, 29);
            this.TX1_Cam.Margin = new System.Windows.Forms.Padding(0, 4, 2, 4);
            this.TX1_Cam.Name = "TX1_Cam";
            this.TX1_Cam.Size = new System.Drawing.Size(47, 47);
            this.TX1_Cam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX1_Cam.TabIndex = 7;
            this.TX1_Cam.TabStop = false;
            this.TX1_Cam.Visible = false;
            this.TX1_Cam.Click += new System.EventHandler(this.TX1_Cam_Click);
            // 
            // IMG_RX
            // 
            this.IMG_RX.Image = global::Camera_Controller.Properties.Resources._10148_REDBLUE;
            this.IMG_RX.Location = new System.Drawing.Point(2, 29);
            this.IMG_RX.Margin = new System.Windows.Forms.Padding(2, 4, 0, 4);
            this.IMG_RX.Name = "IMG_RX";
            this.IMG_RX.Size = new System.Drawing.Size(100, 100);
            this.IMG_RX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IMG_RX.TabIndex = 0;
            this.IMG_RX.TabStop = false;
            // 
            // RX_D300_CH1_SIG
            // 
            this.RX_D300_CH1_SIG.Image = global::Camera_Controller.Properties.Resources.SIG0;
            this.RX_D300_CH1_SIG.Location = new System.Drawing.Point(103, 29);
            this.RX_D300_CH1_SIG.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.RX_D300_CH1_SIG.Name = "RX_D300_CH1_SIG";
            this.RX_D300_CH1_SIG.Size = new System.Drawing.Size(35, 47);
            this.RX_D300_CH1_SIG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.RX_D300_CH1_SIG.TabIndex = 3;
            this.RX_D300_CH1_SIG.TabStop = false;
            // 
            // TX1_Int
            // 
            this.TX1_Int.Image = global::Camera_Controller.Properties.Resources._10147_RED;
            this.TX1_Int.Location = new System.Drawing.Point(240, 4);
            this.TX1_Int.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.TX1_Int.Name = "TX1_Int";
            this.TX1_Int.Size = new System.Drawing.Size(65, 25);
            this.TX1_Int.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX1_Int.TabIndex = 9;
            this.TX1_Int.TabStop = false;
            this.TX1_Int.Visible = false;
            // 
            // TX2_Cam
            // 
            this.TX2_Cam.Image = global::Camera_Controller.Properties.Resources.CameraTrans;
            this.TX2_Cam.Location = new System.Drawing.Point(319, 82);
            this.TX2_Cam.Margin = new System.Windows.Forms.Padding(0, 4, 2, 4);
            this.TX2_Cam.Name = "TX2_Cam";
            this.TX2_Cam.Size = new System.Drawing.Size(47, 47);
            this.TX2_Cam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX2_Cam.TabIndex = 8;
            this.TX2_Cam.TabStop = false;
            this.TX2_Cam.Visible = false;
            this.TX2_Cam.Click += new System.EventHandler(this.TX2_Cam_Click);
            // 
            // TX2_Main
            // 
            this.TX2_Main.ContextMenuStrip = this.BLUEContextMenu;
            this.TX2_Main.Image = global::Camera_Controller.Properties.Resources._10147_BLUE;
            this.TX2_Main.Location = new System.Drawing.Point(205, 82);
            this.TX2_Main.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.TX2_Main.Name = "TX2_Main";
            this.TX2_Main.Size = new System.Drawing.Size(100, 47);
            this.TX2_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX2_Main.TabIndex = 1;
            this.TX2_Main.TabStop = false;
            this.TX2_Main.Visible = false;
            // 
            // BLUEContextMenu
            // 
            this.BLUEContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.CB_BLUE_CamFitted});
            this.BLUEContextMenu.Name = "BLUEContextMenu";
            this.BLUEContextMenu.Size = new System.Drawing.Size(181, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BLUE_Tx_Source});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "Select Video Source:";
            // 
            // BLUE_Tx_Source
            // 
            this.BLUE_Tx_Source.Items.AddRange(new object[] {
            "CVBS1 (ANPR)",
            "CVBS2 (Overview)"});
            this.BLUE_Tx_Source.Name = "BLUE_Tx_Source";
            this.BLUE_Tx_Source.Size = new System.Drawing.Size(140, 23);
            this.BLUE_Tx_Source.DropDown += new System.EventHandler(this.BLUE_Tx_Source_DropDown);
            this.BLUE_Tx_Source.DropDownClosed += new System.EventHandler(this.BLUE_Tx_Source_DropDownClosed);
            this.BLUE_Tx_Source.SelectedIndexChanged += new System.EventHandler(this.BLUE_Tx_Source_SelectedIndexChanged);
            this.BLUE_Tx_Source.TextUpdate += new System.EventHandler(this.BLUE_Tx_Source_TextUpdate);
            this.BLUE_Tx_Source.TextChanged += new System.EventHandler(this.BLUE_Tx_Source_TextChanged);
            // 
            // CB_BLUE_CamFitted
            // 
            this.CB_BLUE_CamFitted.Checked = true;
            this.CB_BLUE_CamFitted.CheckOnClick = true;
            this.CB_BLUE_CamFitted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_BLUE_CamFitted.Name = "CB_BLUE_CamFitted";
            this.CB_BLUE_CamFitted.Size = new System.Drawing.Size(180, 22);
            this.CB_BLUE_CamFitted.Text = "Camera Connected";
            this.CB_BLUE_CamFitted.CheckedChanged += new System.EventHandler(this.CB_BLUE_CamFitted_CheckedChanged);
            // 
            // TX1_Main
            // 
            this.TX1_Main.ContextMenuStrip = this.REDContextMenu;
            this.TX1_Main.Image = global::Camera_Controller.Properties.Resources._10147_RED;
            this.TX1_Main.Location = new System.Drawing.Point(205, 29);
            this.TX1_Main.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.TX1_Main.Name = "TX1_Main";
            this.TX1_Main.Size = new System.Drawing.Size(100, 47);
            this.TX1_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TX1_Main.TabIndex = 2;
            this.TX1_Main.TabStop = false;
            this.TX1_Main.Visible = false;
            // 
            // REDContextMenu
            // 
            this.REDContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.CB_RED_CamFitted});
            this.REDContextMenu.Name = "REDContextMenu";
            this.REDContextMenu.Size = new System.Drawing.Size(181, 48);
            this.REDContextMenu.Text = "RED Menu";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RED_Tx_Source});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Select Video Source:";
            // 
            // RED_Tx_Source
            // 
            this.RED_Tx_Source.AutoCompleteCustomSource.AddRange(new string[] {
            "CVBS1 (ANPR)",
            "CVBS2 (Overview)"});
            this.RED_Tx_Source.Items.AddRange(new object[] {
            "CVBS1 (ANPR)",
            "CVBS2 (Overview)"});
            this.RED_Tx_Source.Name = "RED_Tx_Source";
            this.RED_Tx_Source.Size = new System.Drawing.Size(140, 23);
            this.RED_Tx_Source.DropDown += new System.EventHandler(this.RED_Tx_Source_DropDown);
            this.RED_Tx_Source.DropDownClosed += new System.EventHandler(this.RED_Tx_Source_DropDownClosed);
            this.RED_Tx_Source.SelectedIndexChanged += new System.EventHandler(this.RED_Tx_Source_SelectedIndexChanged);
            this.RED_Tx_Source.TextUpdate += new System.EventHandler(this.RED_Tx_Source_TextUpdate);
            this.RED_Tx_Source.TextChanged += new System.EventHandler(this.RED_Tx_Source_TextChanged);
            // 
            // CB_RED_CamFitted
            // 
            this.CB_RED_CamFitted.Checked = true;
            this.CB_RED_CamFitted.CheckOnClick = true;
            this.CB_RED_CamFitted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_RED_CamFitted.Name = "CB_RED_CamFitted";
            this.CB_RED_CamFitted.Size = new System.Drawing.Size(180, 22);
            this.CB_RED_CamFitted.Text = "Camera Connected";
            this.CB_RED_CamFitted.CheckedChanged += new System.EventHandler(this.CB_RED_CamFitted_CheckedChanged);
            // 
            // UpdateDisplayTimer
            // 
            this.UpdateDisplayTimer.Enabled = true;
            this.UpdateDisplayTimer.Tick += new System.EventHandler(this.UpdateDisplayTimer_Tick);
            // 
            // ANPR_REDSetup_GB
            // 
            this.ANPR_REDSetup_GB.BackColor = System.Drawing.Color.Gray;
            this.ANPR_REDSetup_GB.Controls.Add(this.RB_Red_CVBS2);
            this.ANPR_REDSetup_GB.Controls.Add(this.RB_Red_CVBS1);
            this.ANPR_REDSetup_GB.Controls.Add(this.label2);
            this.ANPR_REDSetup_GB.ForeColor = System.Drawing.Color.Black;
            this.ANPR_REDSetup_GB.Location = new System.Drawing.Point(12, 183);
            this.ANPR_REDSetup_GB.Name = "ANPR_REDSetup_GB";
            this.ANPR_REDSetup_GB.Size = new System.Drawing.Size(379, 50);
            this.ANPR_REDSetup_GB.TabIndex = 2;
            this.ANPR_REDSetup_GB.TabStop = false;
            this.ANPR_REDSetup_GB.Text = "RED Setup";
            this.ANPR_REDSetup_GB.Paint += new System.Windows.Forms.PaintEventHandler(this.ANPR_REDSetup_GB_Paint);
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 25);
            this.label2.TabIndex = 5;
            this.label2.Text = "Video Source:  ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ANPR_BLUESetup_GB
            // 
            this.ANPR_BLUESetup_GB.Controls.Add(this.RB_Blue_CVBS2);
            this.ANPR_BLUESetup_GB.Controls.Add(this.RB_Blue_CVBS1);
            this.ANPR_BLUESetup_GB.Controls.Add(this.label3);
            this.ANPR_BLUESetup_GB.ForeColor = System.Drawing.Color.Black;
            this.ANPR_BLUESetup_GB.Location = new System.Drawing.Point(12, 239);
            this.ANPR_BLUESetup_GB.Name = "ANPR_BLUESetup_GB";
            this.ANPR_BLUESetup_GB.Size = new System.Drawing.Size(379, 50);
            this.ANPR_BLUESetup_GB.TabIndex = 8;
            this.ANPR_BLUESetup_GB.TabStop = false;
            this.ANPR_BLUESetup_GB.Text = "BLUE Setup";
            this.ANPR_BLUESetup_GB.Paint += new System.Windows.Forms.PaintEventHandler(this.ANPR_BLUESetup_GB_Paint);
            // 
            // label3
            // 
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Location = new System.Drawing.Point(6, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "Video Source:  ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RB_Red_CVBS2
            // 
            this.RB_Red_CVBS2.AutoCheck = false;
            this.RB_Red_CVBS2.Location = new System.Drawing.Point(245, 19);
            this.RB_Red_CVBS2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RB_Red_CVBS2.Name = "RB_Red_CVBS2";
            this.RB_Red_CVBS2.Size = new System.Drawing.Size(120, 25);
            this.RB_Red_CVBS2.TabIndex = 7;
            this.RB_Red_CVBS2.Text = "CVBS2 (Overview)";
            this.RB_Red_CVBS2.UseVisualStyleBackColor = true;
            this.RB_Red_CVBS2.Click += new System.EventHandler(this.RB_Red_CVBS2_Click);
            this.RB_Red_CVBS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Red_CVBS2_KeyDown);
            this.RB_Red_CVBS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Red_CVBS2_KeyPress);
            // 
            // RB_Red_CVBS1
            // 
            this.RB_Red_CVBS1.AutoCheck = false;
            this.RB_Red_CVBS1.Location = new System.Drawing.Point(108, 19);
            this.RB_Red_CVBS1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RB_Red_CVBS1.Name = "RB_Red_CVBS1";
            this.RB_Red_CVBS1.Size = new System.Drawing.Size(120, 25);
            this.RB_Red_CVBS1.TabIndex = 6;
            this.RB_Red_CVBS1.Text = "CVBS1 (ANPR)";
            this.RB_Red_CVBS1.UseVisualStyleBackColor = true;
            this.RB_Red_CVBS1.Click += new System.EventHandler(this.RB_Red_CVBS1_Click);
            this.RB_Red_CVBS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Red_CVBS1_KeyDown);
            this.RB_Red_CVBS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Red_CVBS1_KeyPress);
            // 
            // RB_Blue_CVBS2
            // 
            this.RB_Blue_CVBS2.AutoCheck = false;
            this.RB_Blue_CVBS2.Location = new System.Drawing.Point(245, 19);
            this.RB_Blue_CVBS2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RB_Blue_CVBS2.Name = "RB_Blue_CVBS2";
            this.RB_Blue_CVBS2.Size = new System.Drawing.Size(120, 25);
            this.RB_Blue_CVBS2.TabIndex = 7;
            this.RB_Blue_CVBS2.Text = "CVBS2 (Overview)";
            this.RB_Blue_CVBS2.UseVisualStyleBackColor = true;
            this.RB_Blue_CVBS2.Click += new System.EventHandler(this.RB_Blue_CVBS2_Click);
            this.RB_Blue_CVBS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Blue_CVBS2_KeyDown);
            this.RB_Blue_CVBS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Blue_CVBS2_KeyPress);
            // 
            // RB_Blue_CVBS1
            // 
            this.RB_Blue_CVBS1.AutoCheck = false;
            this.RB_Blue_CVBS1.Location = new System.Drawing.Point(108, 19);
            this.RB_Blue_CVBS1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RB_Blue_CVBS1.Name = "RB_Blue_CVBS1";
            this.RB_Blue_CVBS1.Size = new System.Drawing.Size(120, 25);
            this.RB_Blue_CVBS1.TabIndex = 6;
            this.RB_Blue_CVBS1.Text = "CVBS1 (ANPR)";
            this.RB_Blue_CVBS1.UseVisualStyleBackColor = true;
            this.RB_Blue_CVBS1.Click += new System.EventHandler(this.RB_Blue_CVBS1_Click);
            this.RB_Blue_CVBS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RB_Blue_CVBS1_KeyDown);
            this.RB_Blue_CVBS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RB_Blue_CVBS1_KeyPress);
            // 
            // ANPR
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(402, 301);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ANPR_BLUESetup_GB);
            this.Controls.Add(this.ANPR_REDSetup_GB);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ANPR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ANPR System Overview";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ANPR_FormClosing);
            this.Load += new System.EventHandler(this.ANPR_Load);
            this.ResizeEnd += new System.EventHandler(this.ANPR_ResizeEnd);
            this.VisibleChanged += new System.EventHandler(this.ANPR_VisibleChanged);
            this.Move += new System.EventHandler(this.ANPR_Move);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RX_D300_CH2_SIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Int)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Cam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG_RX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RX_D300_CH1_SIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Int)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Cam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX2_Main)).EndInit();
            this.BLUEContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX1_Main)).EndInit();
            this.REDContextMenu.ResumeLayout(false);
            this.ANPR_REDSetup_GB.ResumeLayout(false);
            this.ANPR_BLUESetup_GB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox IMG_RX;
        private System.Windows.Forms.PictureBox TX2_Main;
        private System.Windows.Forms.PictureBox TX1_Main;
        private System.Windows.Forms.PictureBox RX_D300_CH1_SIG;
        private System.Windows.Forms.PictureBox RX_D300_CH2_SIG;
        private System.Windows.Forms.PictureBox TX1_Temp;
        private System.Windows.Forms.PictureBox TX2_Temp;
        private System.Windows.Forms.PictureBox TX1_Cam;
        private System.Windows.Forms.PictureBox TX2_Cam;
        private System.Windows.Forms.PictureBox TX1_Int;
        private System.Windows.Forms.PictureBox TX2_Int;
        private System.Windows.Forms.Label LBL_RED_Warning;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LBL_BLUE_Warning;
        private System.Windows.Forms.Timer UpdateDisplayTimer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripComboBox RED_Tx_Source;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripComboBox BLUE_Tx_Source;
        private System.Windows.Forms.ToolStripMenuItem CB_RED_CamFitted;
        private System.Windows.Forms.ToolStripMenuItem CB_BLUE_CamFitted;
        private System.Windows.Forms.GroupBox ANPR_REDSetup_GB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox ANPR_BLUESetup_GB;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ContextMenuStrip REDContextMenu;
        public System.Windows.Forms.ContextMenuStrip BLUEContextMenu;
        private RadioButtonNoArrows RB_Red_CVBS2;
        private RadioButtonNoArrows RB_Red_CVBS1;
        private RadioButtonNoArrows RB_Blue_CVBS2;
        private RadioButtonNoArrows RB_Blue_CVBS1;
    }
}
