/*
 * Two small tool windows let the user send settings to a Rapier 25 or Rapier 50 camera, and each
 * does its work by calling send methods on the CameraController passed to its constructor. Sliders
 * and radio buttons only collect values; a SET or Reset button or a mode click forwards them,
 * usually with the main form's NB_Address value as the camera address. A timer enables every
 * control only while the main form's controlled camera type matches the window. Dragging a window
 * so the cursor ends up over the main form ticks that window's attach checkbox, and shown windows
 * that have an Owner join the main form's left stack.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Camera_Controller
{
    public class Rapier25 : System.Windows.Forms.Form
    {
    /// <summary>
    /// Shared controller that receives every command and holds the address box, the attach
    /// checkboxes and the current camera type.
    /// </summary>
    public CameraController MainForm;
    System.Windows.Forms.Label label3;
    System.Windows.Forms.Button BTN_ResetALL;
    System.Windows.Forms.Button BTN_TargetSET;
    System.Windows.Forms.Label LBL_Distance;
    System.Windows.Forms.TrackBar TB_TargetDist;
    System.Windows.Forms.Label LBL_Target;
    RadioButtonNoArrows RB_Mode_LineUp;
    RadioButtonNoArrows RB_Mode_Read;
    System.Windows.Forms.Label LBL_CameraMode;

    /// <summary>
    /// Docking state filled in by the Move handler and read once by ResizeEnd, which then clears
    /// Moved.
    /// </summary>
    bool MovedOver = false;
    bool Moved = false;

    /// <summary>
    /// Created enabled inside the components container, so it starts ticking at the default 100 ms
    /// interval during construction and is disposed along with the form.
    /// </summary>
    System.Windows.Forms.Timer DisplayUpdateTimer;
    // Methods
    public Rapier25(CameraController Main)
    {
        this.InitializeComponent();
        this.MainForm = Main;

        // Owner is set here only, from the checkbox state at the moment the window is built.
        if (this.MainForm.CB_Rapier25Attach.Checked == true)
        {
            this.Owner = this.MainForm;
        }
    }

    private void Rapier25_Load(object sender, System.EventArgs e)
    {

    }

    private void Rapier25_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A close by the owner, the application or Windows goes through.
        if (e.CloseReason != CloseReason.UserClosing) { return; }

        // Cancelling the user's close keeps this instance alive, so it can be shown again without
        // being rebuilt.
        e.Cancel = true;

        try { Hide(); }
        catch { }

    }

    private void Rapier25_VisibleChanged(object sender, EventArgs e)
    {
        // Any other case, hiding or being shown without an owner, removes the window from the
        // stack.
        if (this.Visible == true && this.Owner != null)
            this.MainForm.AddWindowToLeftStack(this);
        else
            this.MainForm.RemoveWindowFromLeftStack(this);
    }

    private void Rapier25_Move(object sender, EventArgs e)
    {
        Moved = true;

        //Look at the form that we are being moved over
        if ((Control.MouseButtons & MouseButtons.Left) != 0)
        {
            // The cursor must be strictly inside both the main form's bounds and this window's
            // bounds, in screen coordinates, so a point exactly on an edge counts as outside. If
            // the left button is not held, MovedOver keeps its last value.
            if (Cursor.Position.X > this.MainForm.Location.X && Cursor.Position.X < this.MainForm.Location.X + this.MainForm.Size.Width && Cursor.Position.Y > this.MainForm.Location.Y && Cursor.Position.Y < this.MainForm.Location.Y + this.MainForm.Size.Height
                && Cursor.Position.X > this.Location.X && Cursor.Position.X < this.Location.X + this.Size.Width && Cursor.Position.Y > this.Location.Y && Cursor.Position.Y < this.Location.Y + this.Size.Height)
            {
                MovedOver = true;
            }
            else
                MovedOver = false;
        }
    }

    private void Rapier25_ResizeEnd(object sender, EventArgs e)
    {
        //Work out whether we need to attach to another window
        if (Moved == true)
        {
            // ResizeEnd also fires when a title-bar drag ends; the border is fixed, so here that
            // means a move. The checkbox is cleared first, then set again only if the last drag
            // position was over the main form.
            this.MainForm.CB_Rapier25Attach.Checked = false;

            if (MovedOver == true)
                this.MainForm.CB_Rapier25Attach.Checked = true;
        }

        Moved = false;
    }


    private void TB_TargetDist_ValueChanged(object sender, EventArgs e)
    {
        // For example, slider value 12 shows "12 Meter(s)". The range is 1 to 50 here.
        LBL_Distance.Text = Convert.ToString(TB_TargetDist.Value) + " Meter(s)";
    }

    private void BTN_TargetSET_Click(object sender, EventArgs e)
    {
        // Convert.ToInt16 throws OverflowException if the address lies outside the Int16 range.
        MainForm.SendANPRFocusDistance(Convert.ToInt16(this.MainForm.NB_Address.Value), TB_TargetDist.Value);
    }



    private void RB_Mode_Read_Click(object sender, EventArgs e)
    {
        // AutoCheck is off on both buttons, so these two lines are what keep exactly one of them
        // checked.
        this.RB_Mode_Read.Checked = true;
        this.RB_Mode_LineUp.Checked = false;

        // Read mode sends false for the first flag and LineUp sends true; the second flag is false
        // in both.
        this.MainForm.SendANPRLineUpReadMode(Convert.ToInt16(this.MainForm.NB_Address.Value), false, false);
    }

    private void RB_Mode_LineUp_Click(object sender, EventArgs e)
    {
        this.RB_Mode_Read.Checked = false;
        this.RB_Mode_LineUp.Checked = true;

        this.MainForm.SendANPRLineUpReadMode(Convert.ToInt16(this.MainForm.NB_Address.Value), true, false);
    }





    private void BTN_ResetALL_Click(object sender, EventArgs e)
    {
        this.MainForm.SendRapier50ResetSettings();
    }



    private void DisplayUpdateTimer_Tick(object sender, EventArgs e)
    {
        // Direct children of the form are toggled together on every tick, so a camera type change
        // shows up within one interval.
        if (this.MainForm.ControlledCameraType == Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_25)
                foreach (Control CurrentControl in this.Controls)
                {
                    CurrentControl.Enabled = true;
                }
        else
            foreach (Control CurrentControl in this.Controls)
            {
                CurrentControl.Enabled = false;
            }
    }
    protected override void Dispose(bool disposing)
    {
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Each slider's Value is set before its ValueChanged handler is attached, so the handler does
    /// not run at startup and the label texts are preset to match.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rapier25));
        this.label3 = new System.Windows.Forms.Label();
        this.BTN_ResetALL = new System.Windows.Forms.Button();
        this.BTN_TargetSET = new System.Windows.Forms.Button();
        this.LBL_Distance = new System.Windows.Forms.Label();
        this.TB_TargetDist = new System.Windows.Forms.TrackBar();
        this.LBL_Target = new System.Windows.Forms.Label();
        this.RB_Mode_LineUp = new RadioButtonNoArrows();
        this.RB_Mode_Read = new RadioButtonNoArrows();
        this.LBL_CameraMode = new System.Windows.Forms.Label();
        this.DisplayUpdateTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).BeginInit();
        this.SuspendLayout();
        // 
        // label3
        // 
        this.label3.Cursor = System.Windows.Forms.Cursors.Default;
        this.label3.Location = new System.Drawing.Point(12, 59);
        this.label3.Name = "label3";
        this.label3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.label3.Size = new System.Drawing.Size(126, 25);
        this.label3.TabIndex = 45;
        this.label3.Text = "Reset:  ";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // BTN_ResetALL
        // 
        this.BTN_ResetALL.Location = new System.Drawing.Point(184, 59);
        this.BTN_ResetALL.Name = "BTN_ResetALL";
        this.BTN_ResetALL.Size = new System.Drawing.Size(206, 25);
        this.BTN_ResetALL.TabIndex = 44;
        this.BTN_ResetALL.Text = "Reset Settings";
        this.BTN_ResetALL.UseVisualStyleBackColor = true;
        this.BTN_ResetALL.Click += new System.EventHandler(this.BTN_ResetALL_Click);
        // 
        // BTN_TargetSET
        // 
        this.BTN_TargetSET.Location = new System.Drawing.Point(350, 9);
        this.BTN_TargetSET.Name = "BTN_TargetSET";
        this.BTN_TargetSET.Size = new System.Drawing.Size(40, 25);
        this.BTN_TargetSET.TabIndex = 39;
        this.BTN_TargetSET.Text = "SET";
        this.BTN_TargetSET.UseVisualStyleBackColor = true;
        this.BTN_TargetSET.Click += new System.EventHandler(this.BTN_TargetSET_Click);
        // 
        // LBL_Distance
        // 
        this.LBL_Distance.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_Distance.Location = new System.Drawing.Point(79, 9);
        this.LBL_Distance.Margin = new System.Windows.Forms.Padding(0);
        this.LBL_Distance.Name = "LBL_Distance";
        this.LBL_Distance.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_Distance.Size = new System.Drawing.Size(72, 25);
        this.LBL_Distance.TabIndex = 38;
        this.LBL_Distance.Text = "1 Meter(s)";
        this.LBL_Distance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // TB_TargetDist
        // 
        this.TB_TargetDist.AutoSize = false;
        this.TB_TargetDist.LargeChange = 1;
        this.TB_TargetDist.Location = new System.Drawing.Point(151, 9);
        this.TB_TargetDist.Margin = new System.Windows.Forms.Padding(0);
        this.TB_TargetDist.Maximum = 50;
        this.TB_TargetDist.Minimum = 1;
        this.TB_TargetDist.Name = "TB_TargetDist";
        this.TB_TargetDist.Size = new System.Drawing.Size(196, 25);
        this.TB_TargetDist.TabIndex = 37;
        this.TB_TargetDist.TabStop = false;
        this.TB_TargetDist.TickFrequency = 5;
        this.TB_TargetDist.Value = 1;
        this.TB_TargetDist.ValueChanged += new System.EventHandler(this.TB_TargetDist_ValueChanged);
        // 
        // LBL_Target
        // 
        this.LBL_Target.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_Target.Location = new System.Drawing.Point(12, 9);
        this.LBL_Target.Name = "LBL_Target";
        this.LBL_Target.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_Target.Size = new System.Drawing.Size(64, 25);
        this.LBL_Target.TabIndex = 36;
        this.LBL_Target.Text = "Distance:  ";
        this.LBL_Target.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // RB_Mode_LineUp
        // 
        this.RB_Mode_LineUp.AutoCheck = false;
        this.RB_Mode_LineUp.Location = new System.Drawing.Point(300, 34);
        this.RB_Mode_LineUp.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        this.RB_Mode_LineUp.Name = "RB_Mode_LineUp";
        this.RB_Mode_LineUp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.RB_Mode_LineUp.Size = new System.Drawing.Size(90, 25);
        this.RB_Mode_LineUp.TabIndex = 48;
        this.RB_Mode_LineUp.Text = "Setup";
        this.RB_Mode_LineUp.UseVisualStyleBackColor = true;
        this.RB_Mode_LineUp.Click += new System.EventHandler(this.RB_Mode_LineUp_Click);
        // 
        // RB_Mode_Read
        // 
        this.RB_Mode_Read.AutoCheck = false;
        this.RB_Mode_Read.Checked = true;
        this.RB_Mode_Read.Location = new System.Drawing.Point(184, 34);
        this.RB_Mode_Read.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        this.RB_Mode_Read.Name = "RB_Mode_Read";
        this.RB_Mode_Read.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.RB_Mode_Read.Size = new System.Drawing.Size(65, 25);
        this.RB_Mode_Read.TabIndex = 47;
        this.RB_Mode_Read.Text = "ANPR";
        this.RB_Mode_Read.UseVisualStyleBackColor = true;
        this.RB_Mode_Read.Click += new System.EventHandler(this.RB_Mode_Read_Click);
        // 
        // LBL_CameraMode
        // 
        this.LBL_CameraMode.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_CameraMode.Location = new System.Drawing.Point(12, 34);
        this.LBL_CameraMode.Name = "LBL_CameraMode";
        this.LBL_CameraMode.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_CameraMode.Size = new System.Drawing.Size(98, 25);
        this.LBL_CameraMode.TabIndex = 46;
        this.LBL_CameraMode.Text = "Camera Mode:  ";
        this.LBL_CameraMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // DisplayUpdateTimer
        // 
        this.DisplayUpdateTimer.Enabled = true;
        this.DisplayUpdateTimer.Tick += new System.EventHandler(this.DisplayUpdateTimer_Tick);
        // 
        // Rapier25
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Gray;
        this.ClientSize = new System.Drawing.Size(402, 95);
        this.Controls.Add(this.RB_Mode_LineUp);
        this.Controls.Add(this.RB_Mode_Read);
        this.Controls.Add(this.LBL_CameraMode);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.BTN_ResetALL);
        this.Controls.Add(this.BTN_TargetSET);
        this.Controls.Add(this.LBL_Distance);
        this.Controls.Add(this.TB_TargetDist);
        this.Controls.Add(this.LBL_Target);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Rapier25";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Rapier 25";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rapier25_FormClosing);
        this.Load += new System.EventHandler(this.Rapier25_Load);
        this.ResizeEnd += new System.EventHandler(this.Rapier25_ResizeEnd);
        this.VisibleChanged += new System.EventHandler(this.Rapier25_VisibleChanged);
        this.Move += new System.EventHandler(this.Rapier25_Move);
        ((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).EndInit();
        this.ResumeLayout(false);

    }





    /// <summary>
    /// Owns the timer, so Dispose(true) stops and releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    }

    /// <summary>
    /// Same docking, closing and enabling scheme as Rapier25, with a 1 to 100 m distance, an IR
    /// power setting and an ANPR/Overview control switch.
    /// </summary>
    public class Rapier50 : System.Windows.Forms.Form
    {
    public CameraController MainForm;
    System.Windows.Forms.Button BTN_TargetSET;
    System.Windows.Forms.Label LBL_Distance;
    System.Windows.Forms.TrackBar TB_TargetDist;
    System.Windows.Forms.Label LBL_Target;
    System.Windows.Forms.Label label1;
    System.Windows.Forms.TrackBar TB_IRPower;
    System.Windows.Forms.Label LBL_IRPower;
    System.Windows.Forms.Button BTN_IRSET;
    System.Windows.Forms.Label LBL_CameraMode;
    System.Windows.Forms.Button BTN_ResetALL;
    System.Windows.Forms.Label label3;
    public RadioButtonNoArrows RB_ControlOverview;
    public RadioButtonNoArrows RB_ControlANPR;

    bool MovedOver = false;
    bool Moved = false;

    System.Windows.Forms.Timer DisplayUpdateTimer;
    // Methods
    public Rapier50(CameraController Main)
    {
        this.InitializeComponent();
        this.MainForm = Main;

        if (this.MainForm.CB_Rapier50Attach.Checked == true)
        {
            this.Owner = this.MainForm;
        }
    }

    private void Rapier50_Load(object sender, System.EventArgs e)
    {

    }

    private void Rapier50_FormClosing(object sender, FormClosingEventArgs e)
    {
        // As in Rapier25, a user close is turned into a hide so this instance can be shown again.
        if (e.CloseReason != CloseReason.UserClosing) { return; }

        e.Cancel = true;

        try { Hide(); }
        catch { }

    }

    private void Rapier50_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible == true && this.Owner != null)
            this.MainForm.AddWindowToLeftStack(this);
        else
            this.MainForm.RemoveWindowFromLeftStack(this);
    }

    private void Rapier50_Move(object sender, EventArgs e)
    {
        Moved = true;

        //Look at the form that we are being moved over
        if ((Control.MouseButtons & MouseButtons.Left) != 0)
        {
            if (Cursor.Position.X > this.MainForm.Location.X && Cursor.Position.X < this.MainForm.Location.X + this.MainForm.Size.Width && Cursor.Position.Y > this.MainForm.Location.Y && Cursor.Position.Y < this.MainForm.Location.Y + this.MainForm.Size.Height
                && Cursor.Position.X > this.Location.X && Cursor.Position.X < this.Location.X + this.Size.Width && Cursor.Position.Y > this.Location.Y && Cursor.Position.Y < this.Location.Y + this.Size.Height)
            {
                MovedOver = true;
            }
            else
                MovedOver = false;
        }
    }

    private void Rapier50_ResizeEnd(object sender, EventArgs e)
    {
        //Work out whether we need to attach to another window
        if (Moved == true)
        {
            this.MainForm.CB_Rapier50Attach.Checked = false;

            if (MovedOver == true)
                this.MainForm.CB_Rapier50Attach.Checked = true;
        }

        Moved = false;
    }


    private void TB_TargetDist_ValueChanged(object sender, EventArgs e)
    {
        LBL_Distance.Text = Convert.ToString(TB_TargetDist.Value) + " Meter(s)";
    }

    // IR Power
    private void TB_IRPower_ValueChanged(object sender, EventArgs e)
    {
        // Slider range is 0 to 3, so every position maps to one of these labels; for example 2
        // shows "Medium".
        switch (TB_IRPower.Value)
        {
            case 0:
                LBL_IRPower.Text = "Off";
                break;
            case 1:
                LBL_IRPower.Text = "Low";
                break;
            case 2:
                LBL_IRPower.Text = "Medium";
                break;
            case 3:
                LBL_IRPower.Text = "High";
                break;
        }
    }

    private void BTN_TargetSET_Click(object sender, EventArgs e)
    {
        this.MainForm.SendANPRFocusDistance(Convert.ToInt16(this.MainForm.NB_Address.Value), TB_TargetDist.Value);
    }


    private void BTN_IRSET_Click(object sender, EventArgs e)
    {
        // Unlike the distance command, the IR power is sent with no address argument.
        this.MainForm.SendRapierIRPower(TB_IRPower.Value);
    }


    private void RB_ControlANPR_Click(object sender, EventArgs e)
    {

        this.RB_ControlANPR.Checked = true;
        this.RB_ControlOverview.Checked = false;

        // The two flags are always opposite: ANPR sends true then false, and Overview sends false
        // then true.
        this.MainForm.SendRapier50ControlSwitch(true, false);
    }

    private void RB_ControlOverview_Click(object sender, EventArgs e)
    {
        this.RB_ControlANPR.Checked = false;
        this.RB_ControlOverview.Checked = true;

        this.MainForm.SendRapier50ControlSwitch(false, true);
    }

    private void BTN_ResetALL_Click(object sender, EventArgs e)
    {
        this.MainForm.SendRapier50ResetSettings();
    }



    private void DisplayUpdateTimer_Tick(object sender, EventArgs e)
    {
        // Enables the controls only when the controlled type is RAPIER_50 and disables them for
        // any other type.
        if (this.MainForm.ControlledCameraType == Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_50)
                foreach (Control CurrentControl in this.Controls)
                {
                    CurrentControl.Enabled = true;
                }
        else
            foreach (Control CurrentControl in this.Controls)
            {
                CurrentControl.Enabled = false;
            }
    }
    protected override void Dispose(bool disposing)
    {
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// TB_IRPower starts at 3 with its label preset to "High", and RB_ControlANPR starts checked.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rapier50));
        this.BTN_TargetSET = new System.Windows.Forms.Button();
        this.LBL_Distance = new System.Windows.Forms.Label();
        this.TB_TargetDist = new System.Windows.Forms.TrackBar();
        this.LBL_Target = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.TB_IRPower = new System.Windows.Forms.TrackBar();
        this.LBL_IRPower = new System.Windows.Forms.Label();
        this.BTN_IRSET = new System.Windows.Forms.Button();
        this.LBL_CameraMode = new System.Windows.Forms.Label();
        this.BTN_ResetALL = new System.Windows.Forms.Button();
        this.label3 = new System.Windows.Forms.Label();
        this.RB_ControlOverview = new RadioButtonNoArrows();
        this.RB_ControlANPR = new RadioButtonNoArrows();
        this.DisplayUpdateTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TB_IRPower)).BeginInit();
        this.SuspendLayout();
        // 
        // BTN_TargetSET
        // 
        this.BTN_TargetSET.Location = new System.Drawing.Point(350, 9);
        this.BTN_TargetSET.Name = "BTN_TargetSET";
        this.BTN_TargetSET.Size = new System.Drawing.Size(40, 25);
        this.BTN_TargetSET.TabIndex = 23;
        this.BTN_TargetSET.Text = "SET";
        this.BTN_TargetSET.UseVisualStyleBackColor = true;
        this.BTN_TargetSET.Click += new System.EventHandler(this.BTN_TargetSET_Click);
        // 
        // LBL_Distance
        // 
        this.LBL_Distance.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_Distance.Location = new System.Drawing.Point(79, 9);
        this.LBL_Distance.Margin = new System.Windows.Forms.Padding(0);
        this.LBL_Distance.Name = "LBL_Distance";
        this.LBL_Distance.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_Distance.Size = new System.Drawing.Size(72, 25);
        this.LBL_Distance.TabIndex = 22;
        this.LBL_Distance.Text = "1 Meter(s)";
        this.LBL_Distance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // TB_TargetDist
        // 
        this.TB_TargetDist.AutoSize = false;
        this.TB_TargetDist.LargeChange = 1;
        this.TB_TargetDist.Location = new System.Drawing.Point(151, 9);
        this.TB_TargetDist.Margin = new System.Windows.Forms.Padding(0);
        this.TB_TargetDist.Maximum = 100;
        this.TB_TargetDist.Minimum = 1;
        this.TB_TargetDist.Name = "TB_TargetDist";
        this.TB_TargetDist.Size = new System.Drawing.Size(196, 25);
        this.TB_TargetDist.TabIndex = 21;
        this.TB_TargetDist.TabStop = false;
        this.TB_TargetDist.TickFrequency = 5;
        this.TB_TargetDist.Value = 1;
        this.TB_TargetDist.ValueChanged += new System.EventHandler(this.TB_TargetDist_ValueChanged);
        // 
        // LBL_Target
        // 
        this.LBL_Target.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_Target.Location = new System.Drawing.Point(12, 9);
        this.LBL_Target.Name = "LBL_Target";
        this.LBL_Target.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_Target.Size = new System.Drawing.Size(64, 25);
        this.LBL_Target.TabIndex = 20;
        this.LBL_Target.Text = "Distance:  ";
        this.LBL_Target.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label1
        // 
        this.label1.Cursor = System.Windows.Forms.Cursors.Default;
        this.label1.Location = new System.Drawing.Point(12, 34);
        this.label1.Name = "label1";
        this.label1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.label1.Size = new System.Drawing.Size(64, 25);
        this.label1.TabIndex = 27;
        this.label1.Text = "IR Power:  ";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // TB_IRPower
        // 
        this.TB_IRPower.AutoSize = false;
        this.TB_IRPower.LargeChange = 1;
        this.TB_IRPower.Location = new System.Drawing.Point(151, 34);
        this.TB_IRPower.Margin = new System.Windows.Forms.Padding(0);
        this.TB_IRPower.Maximum = 3;
        this.TB_IRPower.Name = "TB_IRPower";
        this.TB_IRPower.Size = new System.Drawing.Size(196, 25);
        this.TB_IRPower.TabIndex = 28;
        this.TB_IRPower.TabStop = false;
        this.TB_IRPower.Value = 3;
        this.TB_IRPower.ValueChanged += new System.EventHandler(this.TB_IRPower_ValueChanged);
        // 
        // LBL_IRPower
        // 
        this.LBL_IRPower.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_IRPower.Location = new System.Drawing.Point(79, 34);
        this.LBL_IRPower.Margin = new System.Windows.Forms.Padding(0);
        this.LBL_IRPower.Name = "LBL_IRPower";
        this.LBL_IRPower.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_IRPower.Size = new System.Drawing.Size(72, 25);
        this.LBL_IRPower.TabIndex = 29;
        this.LBL_IRPower.Text = "High";
        this.LBL_IRPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // BTN_IRSET
        // 
        this.BTN_IRSET.Location = new System.Drawing.Point(350, 34);
        this.BTN_IRSET.Name = "BTN_IRSET";
        this.BTN_IRSET.Size = new System.Drawing.Size(40, 25);
        this.BTN_IRSET.TabIndex = 30;
        this.BTN_IRSET.Text = "SET";
        this.BTN_IRSET.UseVisualStyleBackColor = true;
        this.BTN_IRSET.Click += new System.EventHandler(this.BTN_IRSET_Click);
        // 
        // LBL_CameraMode
        // 
        this.LBL_CameraMode.Cursor = System.Windows.Forms.Cursors.Default;
        this.LBL_CameraMode.Location = new System.Drawing.Point(12, 59);
        this.LBL_CameraMode.Name = "LBL_CameraMode";
        this.LBL_CameraMode.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.LBL_CameraMode.Size = new System.Drawing.Size(126, 25);
        this.LBL_CameraMode.TabIndex = 31;
        this.LBL_CameraMode.Text = "Control:  ";
        this.LBL_CameraMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // BTN_ResetALL
        // 
        this.BTN_ResetALL.Location = new System.Drawing.Point(184, 84);
        this.BTN_ResetALL.Name = "BTN_ResetALL";
        this.BTN_ResetALL.Size = new System.Drawing.Size(206, 25);
        this.BTN_ResetALL.TabIndex = 34;
        this.BTN_ResetALL.Text = "Reset Settings";
        this.BTN_ResetALL.UseVisualStyleBackColor = true;
        this.BTN_ResetALL.Click += new System.EventHandler(this.BTN_ResetALL_Click);
        // 
        // label3
        // 
        this.label3.Cursor = System.Windows.Forms.Cursors.Default;
        this.label3.Location = new System.Drawing.Point(12, 84);
        this.label3.Name = "label3";
        this.label3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.label3.Size = new System.Drawing.Size(126, 25);
        this.label3.TabIndex = 35;
        this.label3.Text = "Reset:  ";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // RB_ControlOverview
        // 
        this.RB_ControlOverview.AutoCheck = false;
        this.RB_ControlOverview.Location = new System.Drawing.Point(302, 59);
        this.RB_ControlOverview.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        this.RB_ControlOverview.Name = "RB_ControlOverview";
        this.RB_ControlOverview.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.RB_ControlOverview.Size = new System.Drawing.Size(90, 25);
        this.RB_ControlOverview.TabIndex = 33;
        this.RB_ControlOverview.Text = "Overview";
        this.RB_ControlOverview.UseVisualStyleBackColor = true;
        this.RB_ControlOverview.Click += new System.EventHandler(this.RB_ControlOverview_Click);
        // 
        // RB_ControlANPR
        // 
        this.RB_ControlANPR.AutoCheck = false;
        this.RB_ControlANPR.Checked = true;
        this.RB_ControlANPR.Location = new System.Drawing.Point(210, 59);
        this.RB_ControlANPR.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        this.RB_ControlANPR.Name = "RB_ControlANPR";
        this.RB_ControlANPR.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
        this.RB_ControlANPR.Size = new System.Drawing.Size(90, 25);
        this.RB_ControlANPR.TabIndex = 32;
        this.RB_ControlANPR.Text = "ANPR";
        this.RB_ControlANPR.UseVisualStyleBackColor = true;
        this.RB_ControlANPR.Click += new System.EventHandler(this.RB_ControlANPR_Click);
        // 
        // DisplayUpdateTimer
        // 
        this.DisplayUpdateTimer.Enabled = true;
        this.DisplayUpdateTimer.Tick += new System.EventHandler(this.DisplayUpdateTimer_Tick);
        // 
        // Rapier50
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Gray;
        this.ClientSize = new System.Drawing.Size(402, 121);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.BTN_ResetALL);
        this.Controls.Add(this.RB_ControlOverview);
        this.Controls.Add(this.RB_ControlANPR);
        this.Controls.Add(this.LBL_CameraMode);
        this.Controls.Add(this.BTN_IRSET);
        this.Controls.Add(this.LBL_IRPower);
        this.Controls.Add(this.TB_IRPower);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.BTN_TargetSET);
        this.Controls.Add(this.LBL_Distance);
        this.Controls.Add(this.TB_TargetDist);
        this.Controls.Add(this.LBL_Target);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Rapier50";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Rapier 50";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rapier50_FormClosing);
        this.Load += new System.EventHandler(this.Rapier50_Load);
        this.ResizeEnd += new System.EventHandler(this.Rapier50_ResizeEnd);
        this.VisibleChanged += new System.EventHandler(this.Rapier50_VisibleChanged);
        this.Move += new System.EventHandler(this.Rapier50_Move);
        ((System.ComponentModel.ISupportInitialize)(this.TB_TargetDist)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TB_IRPower)).EndInit();
        this.ResumeLayout(false);

    }





    private System.ComponentModel.IContainer components = null;
    }
}
