namespace Camera_Controller
{
    partial class ApplicationSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSettings));
            this.CB_HideLogo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GB_Comms = new System.Windows.Forms.GroupBox();
            this.TB_Protocol = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TB_Port = new System.Windows.Forms.NumericUpDown();
            this.TB_RS232Port = new System.Windows.Forms.NumericUpDown();
            this.TB_IPAddress = new System.Windows.Forms.TextBox();
            this.TB_ACMode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_TCPIP = new System.Windows.Forms.CheckBox();
            this.CB_RS232 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_AutoConnect = new System.Windows.Forms.CheckBox();
            this.Done = new System.Windows.Forms.Button();
            this.GB_Buttons = new System.Windows.Forms.GroupBox();
            this.CB_ShowCameraAddress = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.CB_Presets = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CB_PWR = new System.Windows.Forms.CheckBox();
            this.CB_ShowSpeed = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.CB_EIS = new System.Windows.Forms.CheckBox();
            this.Def_Speed = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_SlowShut = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_WDR = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CB_BLC = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_ICR = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_WB = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CB_WindowLocation = new System.Windows.Forms.ComboBox();
            this.GB_Video = new System.Windows.Forms.GroupBox();
            this.CB_VideoPlayerOnly = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.CB_MultiVideo = new System.Windows.Forms.CheckBox();
            this.LBL_MultiVideo = new System.Windows.Forms.Label();
            this.CB_ShowVideo = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.GB_Map = new System.Windows.Forms.GroupBox();
            this.CB_ShowMap = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BTN_CheckUpdates = new System.Windows.Forms.Button();
            this.CB_ShowUpdates = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.BTN_SelectProd = new System.Windows.Forms.Button();
            this.BTN_ActivationKey = new System.Windows.Forms.Button();
            this.GB_Comms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RS232Port)).BeginInit();
            this.GB_Buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Def_Speed)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.GB_Video.SuspendLayout();
            this.GB_Map.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_HideLogo
            // 
            this.CB_HideLogo.AutoSize = true;
            this.CB_HideLogo.Checked = true;
            this.CB_HideLogo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_HideLogo.Location = new System.Drawing.Point(0 + 240, 0 + 16);
            this.CB_HideLogo.Name = "CB_HideLogo";
            this.CB_HideLogo.Size = new System.Drawing.Size(15, 14);
            this.CB_HideLogo.TabIndex = 1;
            this.CB_HideLogo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3);
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hide Logo:";
            // 
            // GB_Comms
            // 
            this.GB_Comms.Controls.Add(this.TB_Protocol);
            this.GB_Comms.Controls.Add(this.label21);
            this.GB_Comms.Controls.Add(this.TB_Port);
            this.GB_Comms.Controls.Add(this.TB_RS232Port);
            this.GB_Comms.Controls.Add(this.TB_IPAddress);
            this.GB_Comms.Controls.Add(this.TB_ACMode);
            this.GB_Comms.Controls.Add(this.label8);
            this.GB_Comms.Controls.Add(this.label7);
            this.GB_Comms.Controls.Add(this.label6);
            this.GB_Comms.Controls.Add(this.label5);
            this.GB_Comms.Controls.Add(this.CB_TCPIP);
            this.GB_Comms.Controls.Add(this.CB_RS232);
            this.GB_Comms.Controls.Add(this.label4);
            this.GB_Comms.Controls.Add(this.label3);
            this.GB_Comms.Controls.Add(this.label2);
            this.GB_Comms.Controls.Add(this.CB_AutoConnect);
            this.GB_Comms.Location = new System.Drawing.Point(0 + 12, 0 + 231);
            this.GB_Comms.Name = "GB_Comms";
            this.GB_Comms.Size = new System.Drawing.Size(260, 208);
            this.GB_Comms.TabIndex = 1;
            this.GB_Comms.TabStop = false;
            this.GB_Comms.Text = "Comms Settings";
            // 
            // TB_Protocol
            // 
            this.TB_Protocol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TB_Protocol.FormattingEnabled = true;
            this.TB_Protocol.Items.AddRange(new object[] {
            "Visca",
            "PelcoD",
            "PelcoP"});
            this.TB_Protocol.Location = new System.Drawing.Point(0 + 139, 0 + 168);
            this.TB_Protocol.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TB_Protocol.MaxDropDownItems = 2;
            this.TB_Protocol.Name = "TB_Protocol";
            this.TB_Protocol.Size = new System.Drawing.Size(115, 23);
            this.TB_Protocol.TabIndex = 17;
            this.TB_Protocol.Text = "Visca";
            this.TB_Protocol.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TB_Protocol_DrawItem);
            this.TB_Protocol.TextUpdate += new System.EventHandler(this.TB_Protocol_TextUpdate);
            this.TB_Protocol.TextChanged += new System.EventHandler(this.TB_Protocol_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0 + 6, 0 + 168);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(3);
            this.label21.Size = new System.Drawing.Size(59, 19);
            this.label21.TabIndex = 16;
            this.label21.Text = "Protocol:";
            // 
            // TB_Port
            // 
            this.TB_Port.Location = new System.Drawing.Point(0 + 139, 0 + 121);
            this.TB_Port.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TB_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.TB_Port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TB_Port.Name = "TB_Port";
            this.TB_Port.Size = new System.Drawing.Size(115, 22);
            this.TB_Port.TabIndex = 15;
            this.TB_Port.Value = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            // 
            // TB_RS232Port
            // 
            this.TB_RS232Port.Location = new System.Drawing.Point(0 + 139, 0 + 73);
            this.TB_RS232Port.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TB_RS232Port.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TB_RS232Port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TB_RS232Port.Name = "TB_RS232Port";
            this.TB_RS232Port.Size = new System.Drawing.Size(115, 22);
            this.TB_RS232Port.TabIndex = 14;
            this.TB_RS232Port.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TB_IPAddress
            // 
            this.TB_IPAddress.Location = new System.Drawing.Point(0 + 139, 0 + 97);
            this.TB_IPAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TB_IPAddress.Name = "TB_IPAddress";
            this.TB_IPAddress.Size = new System.Drawing.Size(115, 22);
            this.TB_IPAddress.TabIndex = 13;
            this.TB_IPAddress.Text = "192.168.1.100";
            this.TB_IPAddress.TextChanged += new System.EventHandler(this.TB_IPAddress_TextChanged);
            this.TB_IPAddress.Validated += new System.EventHandler(this.TB_IPAddress_Validated);
            // 
            // TB_ACMode
            // 
            this.TB_ACMode.FormattingEnabled = true;
            this.TB_ACMode.Items.AddRange(new object[] {
            "RS232",
            "TCP/IP",
            "[FOLLOW SELECTED VIDEO]"});
            this.TB_ACMode.Location = new System.Drawing.Point(0 + 139, 0 + 145);
            this.TB_ACMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TB_ACMode.MaxDropDownItems = 2;
            this.TB_ACMode.Name = "TB_ACMode";
            this.TB_ACMode.Size = new System.Drawing.Size(115, 21);
            this.TB_ACMode.TabIndex = 11;
            this.TB_ACMode.Text = "TCP/IP";
            this.TB_ACMode.TextUpdate += new System.EventHandler(this.TB_ACMode_TextUpdate);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0 + 6, 0 + 145);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(3);
            this.label8.Size = new System.Drawing.Size(133, 19);
            this.label8.TabIndex = 10;
            this.label8.Text = "Default Connect Mode:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0 + 6, 0 + 121);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(3);
            this.label7.Size = new System.Drawing.Size(78, 19);
            this.label7.TabIndex = 9;
            this.label7.Text = "Default Port:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0 + 6, 0 + 97);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(3);
            this.label6.Size = new System.Drawing.Size(110, 19);
            this.label6.TabIndex = 8;
            this.label6.Text = "Default IP Address:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0 + 6, 0 + 73);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(3);
            this.label5.Size = new System.Drawing.Size(112, 19);
            this.label5.TabIndex = 7;
            this.label5.Text = "Default RS232 Port:";
            // 
            // CB_TCPIP
            // 
            this.CB_TCPIP.AutoSize = true;
            this.CB_TCPIP.Checked = true;
            this.CB_TCPIP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_TCPIP.Location = new System.Drawing.Point(0 + 239, 0 + 54);
            this.CB_TCPIP.Name = "CB_TCPIP";
            this.CB_TCPIP.Size = new System.Drawing.Size(15, 14);
            this.CB_TCPIP.TabIndex = 6;
            this.CB_TCPIP.UseVisualStyleBackColor = true;
            // 
            // CB_RS232
            // 
            this.CB_RS232.AutoSize = true;
            this.CB_RS232.Checked = true;
            this.CB_RS232.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_RS232.Location = new System.Drawing.Point(0 + 239, 0 + 35);
            this.CB_RS232.Name = "CB_RS232";
            this.CB_RS232.Size = new System.Drawing.Size(15, 14);
            this.CB_RS232.TabIndex = 5;
            this.CB_RS232.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0 + 6, 0 + 35);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(3);
            this.label4.Size = new System.Drawing.Size(85, 19);
            this.label4.TabIndex = 4;
            this.label4.Text = "RS232 Enable:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0 + 6, 0 + 54);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3);
            this.label3.Size = new System.Drawing.Size(85, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "TCP/IP Enable:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3);
            this.label2.Size = new System.Drawing.Size(87, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Auto Connect:";
            // 
            // CB_AutoConnect
            // 
            this.CB_AutoConnect.AutoSize = true;
            this.CB_AutoConnect.Checked = true;
            this.CB_AutoConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_AutoConnect.Location = new System.Drawing.Point(0 + 239, 0 + 16);
            this.CB_AutoConnect.Name = "CB_AutoConnect";
            this.CB_AutoConnect.Size = new System.Drawing.Size(15, 14);
            this.CB_AutoConnect.TabIndex = 2;
            this.CB_AutoConnect.UseVisualStyleBackColor = true;
            // 
            // Done
            // 
            this.Done.Location = new System.Drawing.Point(0 + 278, 0 + 415);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(261, 24);
            this.Done.TabIndex = 2;
            this.Done.Text = "Done";
            this.Done.UseVisualStyleBackColor = true;
            this.Done.Click += new System.EventHandler(this.Done_Click);
            // 
            // GB_Buttons
            // 
            this.GB_Buttons.Controls.Add(this.CB_ShowCameraAddress);
            this.GB_Buttons.Controls.Add(this.label22);
            this.GB_Buttons.Controls.Add(this.CB_Presets);
            this.GB_Buttons.Controls.Add(this.label20);
            this.GB_Buttons.Controls.Add(this.CB_PWR);
            this.GB_Buttons.Controls.Add(this.CB_ShowSpeed);
            this.GB_Buttons.Controls.Add(this.label15);
            this.GB_Buttons.Controls.Add(this.CB_EIS);
            this.GB_Buttons.Controls.Add(this.Def_Speed);
            this.GB_Buttons.Controls.Add(this.label14);
            this.GB_Buttons.Controls.Add(this.label17);
            this.GB_Buttons.Controls.Add(this.label16);
            this.GB_Buttons.Controls.Add(this.CB_SlowShut);
            this.GB_Buttons.Controls.Add(this.label13);
            this.GB_Buttons.Controls.Add(this.CB_WDR);
            this.GB_Buttons.Controls.Add(this.label12);
            this.GB_Buttons.Controls.Add(this.CB_BLC);
            this.GB_Buttons.Controls.Add(this.label11);
            this.GB_Buttons.Controls.Add(this.CB_ICR);
            this.GB_Buttons.Controls.Add(this.label10);
            this.GB_Buttons.Controls.Add(this.CB_WB);
            this.GB_Buttons.Controls.Add(this.label9);
            this.GB_Buttons.Location = new System.Drawing.Point(0 + 279, 0 + 85);
            this.GB_Buttons.Name = "GB_Buttons";
            this.GB_Buttons.Size = new System.Drawing.Size(260, 294);
            this.GB_Buttons.TabIndex = 3;
            this.GB_Buttons.TabStop = false;
            this.GB_Buttons.Text = "Buttons";
            // 
            // CB_ShowCameraAddress
            // 
            this.CB_ShowCameraAddress.AutoSize = true;
            this.CB_ShowCameraAddress.Checked = true;
            this.CB_ShowCameraAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ShowCameraAddress.Location = new System.Drawing.Point(0 + 240, 0 + 168);
            this.CB_ShowCameraAddress.Name = "CB_ShowCameraAddress";
            this.CB_ShowCameraAddress.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowCameraAddress.TabIndex = 18;
            this.CB_ShowCameraAddress.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0 + 6, 0 + 168);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(3);
            this.label22.Size = new System.Drawing.Size(130, 19);
            this.label22.TabIndex = 17;
            this.label22.Text = "Show Camera Address:";
            // 
            // CB_Presets
            // 
            this.CB_Presets.AutoSize = true;
            this.CB_Presets.Checked = true;
            this.CB_Presets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Presets.Location = new System.Drawing.Point(0 + 239, 0 + 150);
            this.CB_Presets.Name = "CB_Presets";
            this.CB_Presets.Size = new System.Drawing.Size(15, 14);
            this.CB_Presets.TabIndex = 15;
            this.CB_Presets.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0 + 6, 0 + 149);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(3);
            this.label20.Size = new System.Drawing.Size(117, 19);
            this.label20.TabIndex = 14;
            this.label20.Text = "Show Presets Menu:";
            // 
            // CB_PWR
            // 
            this.CB_PWR.AutoSize = true;
            this.CB_PWR.Checked = true;
            this.CB_PWR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_PWR.Location = new System.Drawing.Point(0 + 239, 0 + 130);
            this.CB_PWR.Name = "CB_PWR";
            this.CB_PWR.Size = new System.Drawing.Size(15, 14);
            this.CB_PWR.TabIndex = 13;
            this.CB_PWR.UseVisualStyleBackColor = true;
            // 
            // CB_ShowSpeed
            // 
            this.CB_ShowSpeed.AutoSize = true;
            this.CB_ShowSpeed.Checked = true;
            this.CB_ShowSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ShowSpeed.Location = new System.Drawing.Point(0 + 240, 0 + 187);
            this.CB_ShowSpeed.Name = "CB_ShowSpeed";
            this.CB_ShowSpeed.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowSpeed.TabIndex = 3;
            this.CB_ShowSpeed.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0 + 6, 0 + 130);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(3);
            this.label15.Size = new System.Drawing.Size(146, 19);
            this.label15.TabIndex = 12;
            this.label15.Text = "Enable Power Commands:";
            // 
            // CB_EIS
            // 
            this.CB_EIS.AutoSize = true;
            this.CB_EIS.Checked = true;
            this.CB_EIS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_EIS.Location = new System.Drawing.Point(0 + 239, 0 + 111);
            this.CB_EIS.Name = "CB_EIS";
            this.CB_EIS.Size = new System.Drawing.Size(15, 14);
            this.CB_EIS.TabIndex = 11;
            this.CB_EIS.UseVisualStyleBackColor = true;
            // 
            // Def_Speed
            // 
            this.Def_Speed.InterceptArrowKeys = false;
            this.Def_Speed.Location = new System.Drawing.Point(0 + 139, 0 + 206);
            this.Def_Speed.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Def_Speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Def_Speed.Name = "Def_Speed";
            this.Def_Speed.Size = new System.Drawing.Size(116, 22);
            this.Def_Speed.TabIndex = 12;
            this.Def_Speed.TabStop = false;
            this.Def_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Def_Speed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0 + 6, 0 + 111);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(3);
            this.label14.Size = new System.Drawing.Size(69, 19);
            this.label14.TabIndex = 10;
            this.label14.Text = "Enable EIS:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0 + 6, 0 + 187);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(3);
            this.label17.Size = new System.Drawing.Size(100, 19);
            this.label17.TabIndex = 2;
            this.label17.Text = "Show PTZ Speed:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0 + 6, 0 + 206);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(3);
            this.label16.Size = new System.Drawing.Size(89, 19);
            this.label16.TabIndex = 0;
            this.label16.Text = "Default Speed:";
            // 
            // CB_SlowShut
            // 
            this.CB_SlowShut.AutoSize = true;
            this.CB_SlowShut.Checked = true;
            this.CB_SlowShut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SlowShut.Location = new System.Drawing.Point(0 + 239, 0 + 92);
            this.CB_SlowShut.Name = "CB_SlowShut";
            this.CB_SlowShut.Size = new System.Drawing.Size(15, 14);
            this.CB_SlowShut.TabIndex = 9;
            this.CB_SlowShut.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0 + 6, 0 + 92);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(3);
            this.label13.Size = new System.Drawing.Size(120, 19);
            this.label13.TabIndex = 8;
            this.label13.Text = "Enable Slow Shutter:";
            // 
            // CB_WDR
            // 
            this.CB_WDR.AutoSize = true;
            this.CB_WDR.Checked = true;
            this.CB_WDR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_WDR.Location = new System.Drawing.Point(0 + 239, 0 + 73);
            this.CB_WDR.Name = "CB_WDR";
            this.CB_WDR.Size = new System.Drawing.Size(15, 14);
            this.CB_WDR.TabIndex = 7;
            this.CB_WDR.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0 + 6, 0 + 73);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(3);
            this.label12.Size = new System.Drawing.Size(80, 19);
            this.label12.TabIndex = 6;
            this.label12.Text = "Enable WDR:";
            // 
            // CB_BLC
            // 
            this.CB_BLC.AutoSize = true;
            this.CB_BLC.Checked = true;
            this.CB_BLC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_BLC.Location = new System.Drawing.Point(0 + 239, 0 + 54);
            this.CB_BLC.Name = "CB_BLC";
            this.CB_BLC.Size = new System.Drawing.Size(15, 14);
            this.CB_BLC.TabIndex = 5;
            this.CB_BLC.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0 + 6, 0 + 54);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(3);
            this.label11.Size = new System.Drawing.Size(73, 19);
            this.label11.TabIndex = 4;
            this.label11.Text = "Enable BLC:";
            // 
            // CB_ICR
            // 
            this.CB_ICR.AutoSize = true;
            this.CB_ICR.Checked = true;
            this.CB_ICR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_ICR.Location = new System.Drawing.Point(0 + 239, 0 + 35);
            this.CB_ICR.Name = "CB_ICR";
            this.CB_ICR.Size = new System.Drawing.Size(15, 14);
            this.CB_ICR.TabIndex = 3;
            this.CB_ICR.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0 + 6, 0 + 35);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(3);
            this.label10.Size = new System.Drawing.Size(71, 19);
            this.label10.TabIndex = 2;
            this.label10.Text = "Enable ICR:";
            // 
            // CB_WB
            // 
            this.CB_WB.AutoSize = true;
            this.CB_WB.Checked = true;
            this.CB_WB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_WB.Location = new System.Drawing.Point(0 + 239, 0 + 16);
            this.CB_WB.Name = "CB_WB";
            this.CB_WB.Size = new System.Drawing.Size(15, 14);
            this.CB_WB.TabIndex = 1;
            this.CB_WB.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(3);
            this.label9.Size = new System.Drawing.Size(128, 19);
            this.label9.TabIndex = 0;
            this.label9.Text = "Enable White Balance:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.CB_WindowLocation);
            this.groupBox1.Controls.Add(this.CB_HideLogo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0 + 12, 0 + 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 67);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Layout Settings";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0 + 6, 0 + 35);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(3);
            this.label19.Size = new System.Drawing.Size(107, 19);
            this.label19.TabIndex = 14;
            this.label19.Text = "Window Location:";
            // 
            // CB_WindowLocation
            // 
            this.CB_WindowLocation.FormattingEnabled = true;
            this.CB_WindowLocation.Items.AddRange(new object[] {
            "Top Left",
            "Top Right",
            "Center",
            "Bottom Left",
            "Bottom Right"});
            this.CB_WindowLocation.Location = new System.Drawing.Point(0 + 139, 0 + 35);
            this.CB_WindowLocation.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.CB_WindowLocation.Name = "CB_WindowLocation";
            this.CB_WindowLocation.Size = new System.Drawing.Size(115, 21);
            this.CB_WindowLocation.TabIndex = 13;
            this.CB_WindowLocation.Text = "Center";
            // 
            // GB_Video
            // 
            this.GB_Video.Controls.Add(this.CB_VideoPlayerOnly);
            this.GB_Video.Controls.Add(this.label25);
            this.GB_Video.Controls.Add(this.CB_MultiVideo);
            this.GB_Video.Controls.Add(this.LBL_MultiVideo);
            this.GB_Video.Controls.Add(this.CB_ShowVideo);
            this.GB_Video.Controls.Add(this.label18);
            this.GB_Video.Location = new System.Drawing.Point(0 + 12, 0 + 85);
            this.GB_Video.Name = "GB_Video";
            this.GB_Video.Size = new System.Drawing.Size(260, 86);
            this.GB_Video.TabIndex = 14;
            this.GB_Video.TabStop = false;
            this.GB_Video.Text = "Video Settings";
            // 
            // CB_VideoPlayerOnly
            // 
            this.CB_VideoPlayerOnly.AutoSize = true;
            this.CB_VideoPlayerOnly.Location = new System.Drawing.Point(0 + 239, 0 + 59);
            this.CB_VideoPlayerOnly.Name = "CB_VideoPlayerOnly";
            this.CB_VideoPlayerOnly.Size = new System.Drawing.Size(15, 14);
            this.CB_VideoPlayerOnly.TabIndex = 5;
            this.CB_VideoPlayerOnly.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0 + 6, 0 + 54);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(3);
            this.label25.Size = new System.Drawing.Size(159, 19);
            this.label25.TabIndex = 4;
            this.label25.Text = "Video Player Only (Hide PTZ):";
            // 
            // CB_MultiVideo
            // 
            this.CB_MultiVideo.AutoSize = true;
            this.CB_MultiVideo.Location = new System.Drawing.Point(0 + 239, 0 + 40);
            this.CB_MultiVideo.Name = "CB_MultiVideo";
            this.CB_MultiVideo.Size = new System.Drawing.Size(15, 14);
            this.CB_MultiVideo.TabIndex = 3;
            this.CB_MultiVideo.UseVisualStyleBackColor = true;
            // 
            // LBL_MultiVideo
            // 
            this.LBL_MultiVideo.AutoSize = true;
            this.LBL_MultiVideo.Location = new System.Drawing.Point(0 + 6, 0 + 35);
            this.LBL_MultiVideo.Name = "LBL_MultiVideo";
            this.LBL_MultiVideo.Padding = new System.Windows.Forms.Padding(3);
            this.LBL_MultiVideo.Size = new System.Drawing.Size(173, 19);
            this.LBL_MultiVideo.TabIndex = 2;
            this.LBL_MultiVideo.Text = "Enable Multiple Video Streams:";
            // 
            // CB_ShowVideo
            // 
            this.CB_ShowVideo.AutoSize = true;
            this.CB_ShowVideo.Location = new System.Drawing.Point(0 + 239, 0 + 21);
            this.CB_ShowVideo.Name = "CB_ShowVideo";
            this.CB_ShowVideo.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowVideo.TabIndex = 1;
            this.CB_ShowVideo.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(3);
            this.label18.Size = new System.Drawing.Size(78, 19);
            this.label18.TabIndex = 0;
            this.label18.Text = "Show Video:";
            // 
            // GB_Map
            // 
            this.GB_Map.Controls.Add(this.CB_ShowMap);
            this.GB_Map.Controls.Add(this.label23);
            this.GB_Map.Location = new System.Drawing.Point(0 + 12, 0 + 177);
            this.GB_Map.Name = "GB_Map";
            this.GB_Map.Size = new System.Drawing.Size(260, 48);
            this.GB_Map.TabIndex = 15;
            this.GB_Map.TabStop = false;
            this.GB_Map.Text = "Map Settings";
            // 
            // CB_ShowMap
            // 
            this.CB_ShowMap.AutoSize = true;
            this.CB_ShowMap.Location = new System.Drawing.Point(0 + 239, 0 + 16);
            this.CB_ShowMap.Name = "CB_ShowMap";
            this.CB_ShowMap.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowMap.TabIndex = 1;
            this.CB_ShowMap.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(3);
            this.label23.Size = new System.Drawing.Size(71, 19);
            this.label23.TabIndex = 0;
            this.label23.Text = "Show Map:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BTN_CheckUpdates);
            this.groupBox2.Controls.Add(this.CB_ShowUpdates);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Location = new System.Drawing.Point(0 + 279, 0 + 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 67);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Software Update:";
            // 
            // BTN_CheckUpdates
            // 
            this.BTN_CheckUpdates.Location = new System.Drawing.Point(0 + 139, 0 + 36);
            this.BTN_CheckUpdates.Name = "BTN_CheckUpdates";
            this.BTN_CheckUpdates.Size = new System.Drawing.Size(116, 20);
            this.BTN_CheckUpdates.TabIndex = 16;
            this.BTN_CheckUpdates.Text = "Check Now";
            this.BTN_CheckUpdates.UseVisualStyleBackColor = true;
            this.BTN_CheckUpdates.Click += new System.EventHandler(this.BTN_CheckUpdates_Click);
            // 
            // CB_ShowUpdates
            // 
            this.CB_ShowUpdates.AutoSize = true;
            this.CB_ShowUpdates.Location = new System.Drawing.Point(0 + 239, 0 + 16);
            this.CB_ShowUpdates.Name = "CB_ShowUpdates";
            this.CB_ShowUpdates.Size = new System.Drawing.Size(15, 14);
            this.CB_ShowUpdates.TabIndex = 1;
            this.CB_ShowUpdates.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0 + 6, 0 + 16);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(3);
            this.label24.Size = new System.Drawing.Size(185, 19);
            this.label24.TabIndex = 0;
            this.label24.Text = "Check For Updates Automatically:";
            // 
            // BTN_SelectProd
            // 
            this.BTN_SelectProd.Location = new System.Drawing.Point(0 + 278, 0 + 385);
            this.BTN_SelectProd.Name = "BTN_SelectProd";
            this.BTN_SelectProd.Size = new System.Drawing.Size(134, 24);
            this.BTN_SelectProd.TabIndex = 16;
            this.BTN_SelectProd.Text = "Select Product...";
            this.BTN_SelectProd.UseVisualStyleBackColor = true;
            this.BTN_SelectProd.Click += new System.EventHandler(this.BTN_SelectProd_Click);
            // 
            // BTN_ActivationKey
            // 
            this.BTN_ActivationKey.Location = new System.Drawing.Point(0 + 418, 0 + 385);
            this.BTN_ActivationKey.Name = "BTN_ActivationKey";
            this.BTN_ActivationKey.Size = new System.Drawing.Size(121, 24);
            this.BTN_ActivationKey.TabIndex = 17;
            this.BTN_ActivationKey.Text = "Activation Key";
            this.BTN_ActivationKey.UseVisualStyleBackColor = true;
            this.BTN_ActivationKey.Click += new System.EventHandler(this.BTN_ActivationKey_Click);
            // 
            // ApplicationSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(0 + 551, 0 + 451);
            this.Controls.Add(this.BTN_ActivationKey);
            this.Controls.Add(this.BTN_SelectProd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GB_Map);
            this.Controls.Add(this.GB_Video);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GB_Buttons);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.GB_Comms);
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ApplicationSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Settings";
            this.Load += new System.EventHandler(this.ApplicationSettings_Load);
            this.GB_Comms.ResumeLayout(false);
            this.GB_Comms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TB_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_RS232Port)).EndInit();
            this.GB_Buttons.ResumeLayout(false);
            this.GB_Buttons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Def_Speed)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GB_Video.ResumeLayout(false);
            this.GB_Video.PerformLayout();
            this.GB_Map.ResumeLayout(false);
            this.GB_Map.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox CB_HideLogo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GB_Comms;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox CB_AutoConnect;
        private System.Windows.Forms.TextBox TB_IPAddress;
        private System.Windows.Forms.ComboBox TB_ACMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CB_TCPIP;
        private System.Windows.Forms.CheckBox CB_RS232;
        private System.Windows.Forms.Button Done;
        private System.Windows.Forms.NumericUpDown TB_Port;
        private System.Windows.Forms.NumericUpDown TB_RS232Port;
        private System.Windows.Forms.GroupBox GB_Buttons;
        private System.Windows.Forms.CheckBox CB_PWR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox CB_EIS;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox CB_SlowShut;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox CB_WDR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox CB_BLC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox CB_ICR;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox CB_WB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown Def_Speed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CB_ShowSpeed;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox CB_WindowLocation;
        private System.Windows.Forms.GroupBox GB_Video;
        private System.Windows.Forms.CheckBox CB_ShowVideo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox CB_Presets;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox TB_Protocol;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox CB_MultiVideo;
        private System.Windows.Forms.Label LBL_MultiVideo;
        private System.Windows.Forms.CheckBox CB_ShowCameraAddress;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox GB_Map;
        private System.Windows.Forms.CheckBox CB_ShowMap;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox CB_ShowUpdates;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button BTN_CheckUpdates;
        private System.Windows.Forms.CheckBox CB_VideoPlayerOnly;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button BTN_SelectProd;
        private System.Windows.Forms.Button BTN_ActivationKey;
    }
}
