/*
 * A modal dialog that edits three video player settings kept as strings. The constructor loads its
 * arguments into the controls, and Ok copies the controls back into the public fields and closes
 * with OK. Cancel closes with Cancel and never assigns the fields.
 */
using System;
using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// Video player options: network caching in ms, RTP over RTSP and forced RTP multicast. The
    /// flags are "True" or "False".
    /// </summary>
    public class VideoPlayerOptions : Form
    {
    public string NetworkCaching;
    public string UseRTPoverRTSP;
    public string ForceRTPMulticast;
    Label LBL_NetworkCaching;
    NumericUpDown NB_NetworkCaching;
    CheckBox CB_RTPoverRTSP;
    CheckBox CB_ForceRTPMulticast;
    Button BTN_Ok;
    Button BTN_Cancel;

    public VideoPlayerOptions(string NetworkCaching, string UseRTPoverRTSP, string ForceRTPMulticast)
    {
        this.InitializeComponent();
        // The box accepts only 0 to 60000, so a value that fails to parse, or falls outside that
        // range, throws. The exception is swallowed and the box keeps its default.
        try { this.NB_NetworkCaching.Value = Convert.ToDecimal(NetworkCaching); } catch { }
        this.CB_RTPoverRTSP.Checked = UseRTPoverRTSP == "True";
        this.CB_ForceRTPMulticast.Checked = ForceRTPMulticast == "True";
    }

    private void BTN_Ok_Click(object sender, EventArgs e)
    {
        this.NetworkCaching = Convert.ToString(NB_NetworkCaching.Value);
        // Convert.ToString of a bool gives "True" or "False", which is exactly what the
        // constructor compares against.
        this.UseRTPoverRTSP = Convert.ToString(CB_RTPoverRTSP.Checked);
        this.ForceRTPMulticast = Convert.ToString(CB_ForceRTPMulticast.Checked);
        this.DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        this.LBL_NetworkCaching = new System.Windows.Forms.Label();
        this.NB_NetworkCaching = new System.Windows.Forms.NumericUpDown();
        this.CB_RTPoverRTSP = new System.Windows.Forms.CheckBox();
        this.CB_ForceRTPMulticast = new System.Windows.Forms.CheckBox();
        this.BTN_Ok = new System.Windows.Forms.Button();
        this.BTN_Cancel = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.NB_NetworkCaching)).BeginInit();
        this.SuspendLayout();
        // 
        // LBL_NetworkCaching
        // 
        this.LBL_NetworkCaching.Location = new System.Drawing.Point(12, 9);
        this.LBL_NetworkCaching.Name = "LBL_NetworkCaching";
        this.LBL_NetworkCaching.Size = new System.Drawing.Size(160, 23);
        this.LBL_NetworkCaching.Text = "Network Caching (ms):";
        this.LBL_NetworkCaching.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // NB_NetworkCaching
        // 
        this.NB_NetworkCaching.Location = new System.Drawing.Point(178, 9);
        this.NB_NetworkCaching.Maximum = new decimal(new int[] {
        60000,
        0,
        0,
        0});
        this.NB_NetworkCaching.Name = "NB_NetworkCaching";
        this.NB_NetworkCaching.Size = new System.Drawing.Size(80, 23);
        this.NB_NetworkCaching.TabIndex = 0;
        // 
        // CB_RTPoverRTSP
        // 
        this.CB_RTPoverRTSP.Location = new System.Drawing.Point(12, 38);
        this.CB_RTPoverRTSP.Name = "CB_RTPoverRTSP";
        this.CB_RTPoverRTSP.Size = new System.Drawing.Size(246, 23);
        this.CB_RTPoverRTSP.TabIndex = 1;
        this.CB_RTPoverRTSP.Text = "Use RTP over RTSP (TCP)";
        // 
        // CB_ForceRTPMulticast
        // 
        this.CB_ForceRTPMulticast.Location = new System.Drawing.Point(12, 64);
        this.CB_ForceRTPMulticast.Name = "CB_ForceRTPMulticast";
        this.CB_ForceRTPMulticast.Size = new System.Drawing.Size(246, 23);
        this.CB_ForceRTPMulticast.TabIndex = 2;
        this.CB_ForceRTPMulticast.Text = "Force RTP Multicast";
        // 
        // BTN_Ok
        // 
        this.BTN_Ok.Location = new System.Drawing.Point(175, 96);
        this.BTN_Ok.Name = "BTN_Ok";
        this.BTN_Ok.Size = new System.Drawing.Size(83, 23);
        this.BTN_Ok.TabIndex = 3;
        this.BTN_Ok.Text = "Ok";
        this.BTN_Ok.UseVisualStyleBackColor = true;
        this.BTN_Ok.Click += new System.EventHandler(this.BTN_Ok_Click);
        // 
        // BTN_Cancel
        // 
        this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BTN_Cancel.Location = new System.Drawing.Point(86, 96);
        this.BTN_Cancel.Name = "BTN_Cancel";
        this.BTN_Cancel.Size = new System.Drawing.Size(83, 23);
        this.BTN_Cancel.TabIndex = 4;
        this.BTN_Cancel.Text = "Cancel";
        this.BTN_Cancel.UseVisualStyleBackColor = true;
        // 
        // VideoPlayerOptions
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Gray;
        this.CancelButton = this.BTN_Cancel;
        this.ClientSize = new System.Drawing.Size(270, 131);
        this.Controls.Add(this.BTN_Cancel);
        this.Controls.Add(this.BTN_Ok);
        this.Controls.Add(this.CB_ForceRTPMulticast);
        this.Controls.Add(this.CB_RTPoverRTSP);
        this.Controls.Add(this.NB_NetworkCaching);
        this.Controls.Add(this.LBL_NetworkCaching);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VideoPlayerOptions";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Video Player Options";
        ((System.ComponentModel.ISupportInitialize)(this.NB_NetworkCaching)).EndInit();
        this.ResumeLayout(false);
    }
    }
}
