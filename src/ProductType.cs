using System;
using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// Picks the controlled product. CameraType is 10 for the FPC20, and the CC_CAM_TYPE constant
    /// for the Rapier 25 and 50.
    /// </summary>
    public class ProductType : Form
    {
    public int CameraType;
    RadioButton RB_FPC20;
    RadioButton RB_Rapier25;
    RadioButton RB_Rapier50;
    Button BTN_Ok;
    Button BTN_Cancel;

    public ProductType(int CurrentType)
    {
        this.InitializeComponent();
        this.CameraType = CurrentType;
        this.RB_FPC20.Tag = 10;
        this.RB_Rapier25.Tag = Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_25;
        this.RB_Rapier50.Tag = Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_50;

        foreach (RadioButton Product in new RadioButton[] { RB_FPC20, RB_Rapier25, RB_Rapier50 })
            Product.Checked = (int)Product.Tag == CurrentType;
    }

    private void BTN_Ok_Click(object sender, EventArgs e)
    {
        foreach (RadioButton Product in new RadioButton[] { RB_FPC20, RB_Rapier25, RB_Rapier50 })
            if (Product.Checked)
                this.CameraType = (int)Product.Tag;

        this.DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        this.RB_FPC20 = new System.Windows.Forms.RadioButton();
        this.RB_Rapier25 = new System.Windows.Forms.RadioButton();
        this.RB_Rapier50 = new System.Windows.Forms.RadioButton();
        this.BTN_Ok = new System.Windows.Forms.Button();
        this.BTN_Cancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // RB_FPC20
        // 
        this.RB_FPC20.Location = new System.Drawing.Point(12, 9);
        this.RB_FPC20.Name = "RB_FPC20";
        this.RB_FPC20.Size = new System.Drawing.Size(180, 25);
        this.RB_FPC20.TabIndex = 0;
        this.RB_FPC20.Text = "FPC20";
        // 
        // RB_Rapier25
        // 
        this.RB_Rapier25.Location = new System.Drawing.Point(12, 34);
        this.RB_Rapier25.Name = "RB_Rapier25";
        this.RB_Rapier25.Size = new System.Drawing.Size(180, 25);
        this.RB_Rapier25.TabIndex = 1;
        this.RB_Rapier25.Text = "Rapier 25";
        // 
        // RB_Rapier50
        // 
        this.RB_Rapier50.Location = new System.Drawing.Point(12, 59);
        this.RB_Rapier50.Name = "RB_Rapier50";
        this.RB_Rapier50.Size = new System.Drawing.Size(180, 25);
        this.RB_Rapier50.TabIndex = 2;
        this.RB_Rapier50.Text = "Rapier 50";
        // 
        // BTN_Ok
        // 
        this.BTN_Ok.Location = new System.Drawing.Point(109, 92);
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
        this.BTN_Cancel.Location = new System.Drawing.Point(20, 92);
        this.BTN_Cancel.Name = "BTN_Cancel";
        this.BTN_Cancel.Size = new System.Drawing.Size(83, 23);
        this.BTN_Cancel.TabIndex = 4;
        this.BTN_Cancel.Text = "Cancel";
        this.BTN_Cancel.UseVisualStyleBackColor = true;
        // 
        // ProductType
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Gray;
        this.CancelButton = this.BTN_Cancel;
        this.ClientSize = new System.Drawing.Size(204, 127);
        this.Controls.Add(this.BTN_Cancel);
        this.Controls.Add(this.BTN_Ok);
        this.Controls.Add(this.RB_Rapier50);
        this.Controls.Add(this.RB_Rapier25);
        this.Controls.Add(this.RB_FPC20);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ProductType";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Select Product";
        this.ResumeLayout(false);
    }
    }
}
