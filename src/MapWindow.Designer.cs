namespace Camera_Controller
{
    partial class MapWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapWindow));
            this.MapBox = new System.Windows.Forms.PictureBox();
            this.MapOverlayUpdate = new System.Windows.Forms.Timer(this.components);
            this.BTN_ChooseMap = new System.Windows.Forms.Button();
            this.BTN_PlaceCam = new System.Windows.Forms.Button();
            this.BTN_Calibrate = new System.Windows.Forms.Button();
            this.ChooseMapDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.MapBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MapBox
            // 
            this.MapBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MapBox.ErrorImage = null;
            this.MapBox.InitialImage = null;
            this.MapBox.Location = new System.Drawing.Point(12, 45);
            this.MapBox.Name = "MapBox";
            this.MapBox.Size = new System.Drawing.Size(270, 249);
            this.MapBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MapBox.TabIndex = 0;
            this.MapBox.TabStop = false;
            this.MapBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MapBox_MouseDown);
            this.MapBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MapBox_MouseMove);
            this.MapBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MapBox_MouseUp);
            // 
            // MapOverlayUpdate
            // 
            this.MapOverlayUpdate.Enabled = true;
            this.MapOverlayUpdate.Interval = 250;
            this.MapOverlayUpdate.Tick += new System.EventHandler(this.MapOverlayUpdate_Tick);
            // 
            // BTN_ChooseMap
            // 
            this.BTN_ChooseMap.Location = new System.Drawing.Point(12, 12);
            this.BTN_ChooseMap.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.BTN_ChooseMap.Name = "BTN_ChooseMap";
            this.BTN_ChooseMap.Size = new System.Drawing.Size(90, 27);
            this.BTN_ChooseMap.TabIndex = 1;
            this.BTN_ChooseMap.Text = "Load Map...";
            this.BTN_ChooseMap.UseVisualStyleBackColor = true;
            this.BTN_ChooseMap.Click += new System.EventHandler(this.BTN_ChooseMap_Click);
            // 
            // BTN_PlaceCam
            // 
            this.BTN_PlaceCam.Location = new System.Drawing.Point(102, 12);
            this.BTN_PlaceCam.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.BTN_PlaceCam.Name = "BTN_PlaceCam";
            this.BTN_PlaceCam.Size = new System.Drawing.Size(90, 27);
            this.BTN_PlaceCam.TabIndex = 2;
            this.BTN_PlaceCam.Text = "Add Camera";
            this.BTN_PlaceCam.UseVisualStyleBackColor = true;
            this.BTN_PlaceCam.Click += new System.EventHandler(this.BTN_PlaceCam_Click);
            // 
            // BTN_Calibrate
            // 
            this.BTN_Calibrate.Location = new System.Drawing.Point(192, 12);
            this.BTN_Calibrate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BTN_Calibrate.Name = "BTN_Calibrate";
            this.BTN_Calibrate.Size = new System.Drawing.Size(90, 27);
            this.BTN_Calibrate.TabIndex = 3;
            this.BTN_Calibrate.Text = "Calibrate";
            this.BTN_Calibrate.UseVisualStyleBackColor = true;
            this.BTN_Calibrate.Click += new System.EventHandler(this.BTN_Calibrate_Click);
            // 
            // ChooseMapDialog
            // 
            this.ChooseMapDialog.Filter = "Bitmap files|*.bmp";
            this.ChooseMapDialog.Title = "Load Map...";
            this.ChooseMapDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.ChooseMapDialog_FileOk);
            // 
            // MapWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(294, 306);
            this.Controls.Add(this.BTN_Calibrate);
            this.Controls.Add(this.BTN_PlaceCam);
            this.Controls.Add(this.BTN_ChooseMap);
            this.Controls.Add(this.MapBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "MapWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MapWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MapWindow_FormClosing);
            this.Load += new System.EventHandler(this.MapWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MapBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox MapBox;
        private System.Windows.Forms.Timer MapOverlayUpdate;
        private System.Windows.Forms.Button BTN_ChooseMap;
        private System.Windows.Forms.Button BTN_PlaceCam;
        private System.Windows.Forms.OpenFileDialog ChooseMapDialog;
        private System.Windows.Forms.Button BTN_Calibrate;
    }
}
