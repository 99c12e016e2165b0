/*
 * Shows a status window for two transmitters, RED and BLUE, and their shared receiver, drawing
 * everything from fields on the main CameraController form that it reads on each timer tick. The
 * designer-enabled UpdateDisplayTimer drives the refresh: while the window is visible it shows or
 * hides the unit icons and setup groups by unit count, picks signal and thermometer images from
 * thresholds, and highlights the camera icon that matches the main form's address. User actions
 * flow the other way: camera-icon clicks write an address, the source menus and radio buttons call
 * the main form's video-source methods, and the camera-fitted menu items write the fitted flags
 * that the next tick turns into labels. A user close only hides the form, and dragging it decides
 * whether it stays attached to the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace Camera_Controller
{
    public partial class ANPR : Form
    {
        /// <summary>
        /// Must be non-null, because most methods read or write through it; it is assigned once in
        /// the constructor.
        /// </summary>
        public CameraController MainForm;
        /// <summary>
        /// True when the last Move seen with the left button held had the cursor inside both this
        /// window and the main form. ANPR_ResizeEnd reads it to decide whether to reattach.
        /// </summary>
        bool MovedOver = false;
        /// <summary>
        /// Set by any Move and cleared at the end of each ANPR_ResizeEnd. Only a move since the
        /// last drag end lets ResizeEnd change the attach setting.
        /// </summary>
        bool Moved = false;

        /// <summary>
        /// The owner is set only when the main form's attach box is checked at construction.
        /// ANPR_VisibleChanged needs a non-null Owner to join the left stack, so a form built while
        /// detached is removed rather than added when shown, as long as Owner stays null.
        /// </summary>
        public ANPR(CameraController Main)
        {
            // The designer enables UpdateDisplayTimer here, before MainForm is assigned. Its ticks
            // only arrive through the message loop after the constructor returns, so the tick
            // handler sees MainForm already set.
            InitializeComponent();

            this.MainForm = Main;
            if (MainForm.CB_ANPRAttach.Checked == true)
            {
                this.Owner = MainForm;
            }
        }

        //Returns if the ANPR form is attached
        public bool Attached()
        {
            // Reads the main form's checkbox on each call rather than this form's Owner, so it
            // reflects the current setting.
            return (MainForm.CB_ANPRAttach.Checked == true);
        }

        private void ANPR_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Driven by UpdateDisplayTimer, which the designer enables with no Interval set, so it
        /// ticks at the Windows Forms default of 100 ms. A hidden window skips all the work.
        /// </summary>
        private void UpdateDisplayTimer_Tick(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                // Any exception ends this tick's refresh at the step that threw and is discarded.
                // The next tick starts again from UpdateAvailableUnits.
                try
                {
                    // UpdateAvailableUnits runs first because, when a side has zero units, it
                    // clears that side's camera-fitted flag. The fitted blocks below then hide
                    // that side's camera icon, use the no-camera labels and uncheck its menu item.
                    this.UpdateAvailableUnits();
                    this.UpdateSignalBars();
                    this.UpdateTempBars();
                    CheckSelectedCameraAddress();

                    // Writing CB_RED_CamFitted.Checked raises CB_RED_CamFitted_CheckedChanged,
                    // which writes REDCameraFitted back only when the two differ, so this
                    // flag-to-menu sync does not loop. Example: REDCameraFitted false gives the
                    // labels CVBS1 (Chain In) and CVBS2 and an unchecked menu item.
                    if (MainForm.REDCameraFitted == true)
                    {
                        this.TX1_Cam.Visible = true;
                        this.RB_Red_CVBS1.Text = "CVBS1 (ANPR)";
                        this.RB_Red_CVBS2.Text = "CVBS2 (Overview)";
                        this.CB_RED_CamFitted.Checked = true;
                    }
                    else
                    {
                        this.TX1_Cam.Visible = false;
                        this.RB_Red_CVBS1.Text = "CVBS1 (Chain In)";
                        this.RB_Red_CVBS2.Text = "CVBS2";
                        this.CB_RED_CamFitted.Checked = false;
                    }

                    // Same sync for BLUE, driven by BLUECameraFitted.
                    if (MainForm.BLUECameraFitted == true)
                    {
                        this.TX2_Cam.Visible = true;
                        this.RB_Blue_CVBS1.Text = "CVBS1 (ANPR)";
                        this.RB_Blue_CVBS2.Text = "CVBS2 (Overview)";
                        this.CB_BLUE_CamFitted.Checked = true;
                    }
                    else
                    {
                        this.TX2_Cam.Visible = false;
                        this.RB_Blue_CVBS1.Text = "CVBS1 (Chain In)";
                        this.RB_Blue_CVBS2.Text = "CVBS2";
                        this.CB_BLUE_CamFitted.Checked = false;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Highlights at most one camera icon. Address 3 gives the RED icon the solid Camera image
        /// and 4 does the same for BLUE; any other value leaves both on CameraTrans. These are the
        /// numbers TX1_Cam_Click and TX2_Cam_Click write, so a click shows on the next tick.
        /// </summary>
        public void CheckSelectedCameraAddress()
        {
            try
            {
                if (MainForm.NB_Address.Value == 3)
                {
                    this.TX1_Cam.Image = Properties.Resources.Camera; 
                }
                else
                {
                    this.TX1_Cam.Image = Properties.Resources.CameraTrans;
                }

                if (MainForm.NB_Address.Value == 4)
                {
                    this.TX2_Cam.Image = Properties.Resources.Camera;
                }
                else
                {
                    this.TX2_Cam.Image = Properties.Resources.CameraTrans;
                }
            }
            catch
            { 
            }
        }

        //Function takes updated transmitter information to define the caption for each transmitter displayed.
        //It will update the spacing of all transmitters and therefore it is called regularly/when required.
        public void UpdateAvailableUnits()
        {
            #region RED

            // Zero RED units hides every RED item and clears REDCameraFitted. On this path a
            // fitted camera is therefore not remembered once the unit goes out of range.
            if (MainForm.RedUnitsInRange == 0)
            {
                this.TX1_Cam.Visible = false;
                this.TX1_Int.Visible = false;
                this.TX1_Main.Visible = false;
                this.TX1_Temp.Visible = false;
                this.LBL_RED_Warning.Visible = false;
                this.TX1_Cam.Visible = false;
                MainForm.REDCameraFitted = false;
            }

            else if (MainForm.RedUnitsInRange == 1)
            {
                // One unit shows the main icon and thermometer, keeps the TX1_Int icon and the
                // multiple-units warning hidden, and lets the camera icon follow the fitted flag.
                this.TX1_Int.Visible = false;
                this.TX1_Main.Visible = true;
                this.TX1_Temp.Visible = true;
                this.LBL_RED_Warning.Visible = false;

                this.TX1_Cam.Visible = MainForm.REDCameraFitted;
            }

            else if (MainForm.RedUnitsInRange > 1)
            {
                // More than one unit also shows TX1_Int and LBL_RED_Warning. A negative count
                // matches none of the three branches and leaves the RED items as the previous call
                // left them.
                this.TX1_Int.Visible = true;
                this.TX1_Main.Visible = true;
                this.TX1_Temp.Visible = true;
                this.LBL_RED_Warning.Visible = true;

                this.TX1_Cam.Visible = MainForm.REDCameraFitted;
            }
            #endregion
            #region BLUE

            // The same three cases for BLUE, using the TX2 items, LBL_BLUE_Warning and
            // BLUECameraFitted.
            if (MainForm.BlueUnitsInRange == 0)
            {
                this.TX2_Cam.Visible = false;
                this.TX2_Int.Visible = false;
                this.TX2_Main.Visible = false;
                this.TX2_Temp.Visible = false;
                this.LBL_BLUE_Warning.Visible = false;
                this.TX2_Cam.Visible = false;
                MainForm.BLUECameraFitted = false;
            }

            else if (MainForm.BlueUnitsInRange == 1)
            {
                this.TX2_Int.Visible = false;
                this.TX2_Main.Visible = true;
                this.TX2_Temp.Visible = true;
                this.LBL_BLUE_Warning.Visible = false;

                this.TX2_Cam.Visible = MainForm.BLUECameraFitted;
            }

            else if (MainForm.BlueUnitsInRange > 1)
            {
                this.TX2_Int.Visible = true;
                this.TX2_Main.Visible = true;
                this.TX2_Temp.Visible = true;
                this.LBL_BLUE_Warning.Visible = true;

                this.TX2_Cam.Visible = MainForm.BLUECameraFitted;
            }
            #endregion

            // Window height steps by 56 for each visible setup group, the gap between the group
            // rows at y 183 and 239: 217 with none, 273 with one and 329 with both. Only the
            // height changes; the current width is kept.
            if (MainForm.BlueUnitsInRange == 0 && MainForm.RedUnitsInRange == 0)
            {
                this.ANPR_REDSetup_GB.Visible = false;
                this.ANPR_BLUESetup_GB.Visible = false;
                this.Size = new Size(this.Size.Width, 217);
            }

            else
            {
                if (MainForm.RedUnitsInRange >= 1 && MainForm.BlueUnitsInRange >= 1)
                {
                    this.ANPR_REDSetup_GB.Visible = true;
                    this.ANPR_BLUESetup_GB.Visible = true;
                    this.ANPR_REDSetup_GB.Location = new Point(12, 183);
                    this.ANPR_BLUESetup_GB.Location = new Point(12, 239);
                    this.Size = new Size(this.Size.Width, 329);
                }

                else if (MainForm.RedUnitsInRange >= 1)
                {
                    // With only RED in range, the RED group takes the upper row at y 183 and the
                    // hidden BLUE group is parked on the lower row.
                    this.ANPR_REDSetup_GB.Visible = true;
                    this.ANPR_BLUESetup_GB.Visible = false;
                    this.ANPR_REDSetup_GB.Location = new Point(12, 183);
                    this.ANPR_BLUESetup_GB.Location = new Point(12, 239);
                    this.Size = new Size(this.Size.Width, 273);
                }

                else if (MainForm.BlueUnitsInRange >= 1)
                {
                    // With only BLUE in range, the groups swap rows so the visible BLUE group sits
                    // directly under the panel. The both-sides branch puts them back in order.
                    this.ANPR_REDSetup_GB.Visible = false;
                    this.ANPR_BLUESetup_GB.Visible = true;
                    this.ANPR_BLUESetup_GB.Location = new Point(12, 183);
                    this.ANPR_REDSetup_GB.Location = new Point(12, 239);
                    this.Size = new Size(this.Size.Width, 273);
                }
            }
        }

        //Function to update the StopLight picture boxes with % data based on the balance of RX signal and noise
        public void UpdateSignalBars()
        {
            //Update RED
            if (MainForm.RedUnitsInRange > 0)
            {
                // RX1_Level falls into five bars, each 20 wide. Above -120 up to -100 is bar 1,
                // and each later bar starts where the last ended, up to bar 5 above -40; -120 or
                // below shows SIG0 whatever the SNR. Within a bar, RX1_SNR picks the colour: 9 or
                // less is RED, above 9 up to 17 is AMB, above 17 is GRN. Example: level -85 with
                // SNR 12 lands in (-100, -80] and (9, 17], giving SIG2AMB.
                if (MainForm.RX1_Level <= -120)
                {
                    this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG0;
                }

                else if (MainForm.RX1_Level > -120 && MainForm.RX1_Level <= -100)
                {
                    if (MainForm.RX1_SNR <= 9)
                    {
                        this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG1RED;
                    }
                    else if (MainForm.RX1_SNR > 9 && MainForm.RX1_SNR <= 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG1AMB;
                    }
                    else if (MainForm.RX1_SNR > 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG1GRN;
                    }
                }

                else if (MainForm.RX1_Level > -100 && MainForm.RX1_Level <= -80)
                {
                    if (MainForm.RX1_SNR <= 9)
                    {
                        this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG2RED;
                    }
                    else if (MainForm.RX1_SNR > 9 && MainForm.RX1_SNR <= 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG2AMB;
                    }
                    else if (MainForm.RX1_SNR > 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG2GRN;
                    }
                }

                else if (MainForm.RX1_Level > -80 && MainForm.RX1_Level <= -60)
                {
                    if (MainForm.RX1_SNR <= 9)
                    {
                        this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG3RED;
                    }
                    else if ((MainForm.RX1_SNR > 9) && (MainForm.RX1_SNR <= 17))
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG3AMB;
                    }
                    else if (MainForm.RX1_SNR > 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG3GRN;
                    }
                }

                else if (MainForm.RX1_Level > -60 && MainForm.RX1_Level <= -40)
                {
                    if (MainForm.RX1_SNR <= 9)
                    {
                        this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG4RED;
                    }
                    else if (MainForm.RX1_SNR > 9 && MainForm.RX1_SNR <= 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG4AMB;
                    }
                    else if (MainForm.RX1_SNR > 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG4GRN;
                    }
                }

                else if (MainForm.RX1_Level > -40)
                {
                    if (MainForm.RX1_SNR <= 9)
                    {
                        this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG5RED;
                    }
                    else if (MainForm.RX1_SNR > 9 && MainForm.RX1_SNR <= 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG5AMB;
                    }
                    else if (MainForm.RX1_SNR > 17)
                    {
                        RX_D300_CH1_SIG.Image = Properties.Resources.SIG5GRN;
                    }
                }
            }
            else
            {
                // With no RED unit in range the channel 1 meter is reset to SIG0, so an old
                // reading is not left on screen.
                this.RX_D300_CH1_SIG.Image = Properties.Resources.SIG0;
            }

            //Update BLUE
            if (MainForm.BlueUnitsInRange > 0)
            {
                // Channel 2 uses RX2_Level and RX2_SNR with exactly the same bands and colour
                // thresholds as channel 1.
                if (MainForm.RX2_Level <= -120)
                {
                    this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG0;
                }

                else if (MainForm.RX2_Level > -120 && MainForm.RX2_Level <= -100)
                {
                    if (MainForm.RX2_SNR <= 9)
                    {
                        this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG1RED;
                    }
                    else if (MainForm.RX2_SNR > 9 && MainForm.RX2_SNR <= 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG1AMB;
                    }
                    else if (MainForm.RX2_SNR > 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG1GRN;
                    }
                }

                else if (MainForm.RX2_Level > -100 && MainForm.RX2_Level <= -80)
                {
                    if (MainForm.RX2_SNR <= 9)
                    {
                        this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG2RED;
                    }
                    else if (MainForm.RX2_SNR > 9 && MainForm.RX2_SNR <= 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG2AMB;
                    }
                    else if (MainForm.RX2_SNR > 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG2GRN;
                    }
                }

                else if (MainForm.RX2_Level > -80 && MainForm.RX2_Level <= -60)
                {
                    if (MainForm.RX2_SNR <= 9)
                    {
                        this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG3RED;
                    }
                    else if ((MainForm.RX2_SNR > 9) && (MainForm.RX2_SNR <= 17))
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG3AMB;
                    }
                    else if (MainForm.RX2_SNR > 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG3GRN;
                    }
                }

                else if (MainForm.RX2_Level > -60 && MainForm.RX2_Level <= -40)
                {
                    if (MainForm.RX2_SNR <= 9)
                    {
                        this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG4RED;
                    }
                    else if (MainForm.RX2_SNR > 9 && MainForm.RX2_SNR <= 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG4AMB;
                    }
                    else if (MainForm.RX2_SNR > 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG4GRN;
                    }
                }

                else if (MainForm.RX2_Level > -40)
                {
                    if (MainForm.RX2_SNR <= 9)
                    {
                        this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG5RED;
                    }
                    else if (MainForm.RX2_SNR > 9 && MainForm.RX2_SNR <= 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG5AMB;
                    }
                    else if (MainForm.RX2_SNR > 17)
                    {
                        RX_D300_CH2_SIG.Image = Properties.Resources.SIG5GRN;
                    }
                }
            }
            else
            {
                // Reset to SIG0 when no BLUE unit is in range, as for channel 1.
                this.RX_D300_CH2_SIG.Image = Properties.Resources.SIG0;
            }
        }

        //Function to update the Transmitter Stoplight with temperature values.
        public void UpdateTempBars()
        {
            //Update RED
            if (MainForm.RedUnitsInRange > 0)
            {
                // Temperature bands: 55 or below is GREEN, above 55 up to 60 is AMBER, above 60 is
                // RED. Example: 58 gives ThermometerAMBER. With no unit in range the image is left
                // unchanged, but UpdateAvailableUnits has already hidden the thermometer.
                if (MainForm.TX1_Temperature <= 55)
                {
                    this.TX1_Temp.Image = Properties.Resources.ThermometerGREEN;
                }
                else if ((MainForm.TX1_Temperature > 55) && (MainForm.TX1_Temperature <= 60))
                {
                    this.TX1_Temp.Image = Properties.Resources.ThermometerAMBER;
                }
                else if ((MainForm.TX1_Temperature > 60))
                {
                    this.TX1_Temp.Image = Properties.Resources.ThermometerRED;
                }
            }

            //Update BLUE
            if (MainForm.BlueUnitsInRange > 0)
            {
                // BLUE uses TX2_Temperature with the same 55 and 60 limits.
                if (MainForm.TX2_Temperature <= 55)
                {
                    this.TX2_Temp.Image = Properties.Resources.ThermometerGREEN;
                }
                else if ((MainForm.TX2_Temperature > 55) && (MainForm.TX2_Temperature <= 60))
                {
                    this.TX2_Temp.Image = Properties.Resources.ThermometerAMBER;
                }
                else if ((MainForm.TX2_Temperature > 60))
                {
                    this.TX2_Temp.Image = Properties.Resources.ThermometerRED;
                }
            }
        }

        private void ANPR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the owner, the application or Windows goes through.
            if (e.CloseReason != CloseReason.UserClosing) { return; }

            // A user's close is cancelled and the window is hidden instead, so this instance and
            // its timer survive and can be shown again. Hiding raises VisibleChanged, which
            // removes the window from the left stack.
            e.Cancel = true;

            // Anything thrown by Hide, or by the VisibleChanged handler it triggers, is discarded.
            // e.Cancel is already set, so the close stays cancelled either way.
            try
            {
                Hide();
            }

            catch
            {

            }
        }

        //Transmitter one -  Jump to camera address
        private void TX1_Cam_Click(object sender, EventArgs e)
        {
            try
            {
                // 3 is the value CheckSelectedCameraAddress maps to the RED camera icon, so the
                // icon turns solid on the next tick. An exception from the assignment is
                // discarded.
                MainForm.NB_Address.Value = 3;
            }
            catch
            {
            }

        }

        //Transmitter two -  Jump to camera address
        private void TX2_Cam_Click(object sender, EventArgs e)
        {
            try
            {
                // 4 selects the BLUE camera, matching CheckSelectedCameraAddress.
                MainForm.NB_Address.Value = 4;
            }
            catch
            {
            }

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Menu counterpart of the RED radio buttons. Index 0 makes the same calls as
        /// RB_Red_CVBS1_Click and index 1 the same as RB_Red_CVBS2_Click, with second argument 3
        /// naming the RED unit as TX1_Cam_Click does. The two video-source calls always take
        /// opposite inputs: 1 and 2, or 2 and 1.
        /// </summary>
        private void RED_Tx_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.RED_Tx_Source.SelectedIndex == 0)
            {
                MainForm.ANPR_SetTransmitterVideoSource(1, 3);
                MainForm.ANPR_SetExtVideoSource(2, 3);
                // Both radios are set explicitly because AutoCheck is off in the designer, so
                // nothing else keeps exactly one of them checked.
                this.RB_Red_CVBS1.Checked = true;
                this.RB_Red_CVBS2.Checked = false;

            }

            else if (this.RED_Tx_Source.SelectedIndex == 1)
            {
                MainForm.ANPR_SetTransmitterVideoSource(2, 3);
                MainForm.ANPR_SetExtVideoSource(1, 3);
                this.RB_Red_CVBS1.Checked = false;
                this.RB_Red_CVBS2.Checked = true;
            }


            else
            { }

            // An index of -1, such as after the item list is cleared, matches neither branch and
            // sends nothing. Clearing SelectedText then empties any highlighted text in the
            // combo's edit box.
            this.RED_Tx_Source.SelectedText = "";
        }

        /// <summary>
        /// BLUE version: the same index mapping, with 4 as the second argument.
        /// </summary>
        private void BLUE_Tx_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.BLUE_Tx_Source.SelectedIndex == 0)
            {
                MainForm.ANPR_SetTransmitterVideoSource(1, 4);
                MainForm.ANPR_SetExtVideoSource(2, 4);
                this.RB_Blue_CVBS1.Checked = true;
                this.RB_Blue_CVBS2.Checked = false;
            }

            else if (this.BLUE_Tx_Source.SelectedIndex == 1)
            {
                MainForm.ANPR_SetTransmitterVideoSource(2, 4);
                MainForm.ANPR_SetExtVideoSource(1, 4);
                this.RB_Blue_CVBS1.Checked = false;
                this.RB_Blue_CVBS2.Checked = true;
            }

            else
            { }

            this.BLUE_Tx_Source.SelectedText = "";
        }

        /// <summary>
        /// Copies the menu check into MainForm.REDCameraFitted only when the two differ. The timer
        /// copies the flag back into the check on every tick, so a user toggle changes the flag at
        /// once and the labels and camera icon on the next tick.
        /// </summary>
        private void CB_RED_CamFitted_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CB_RED_CamFitted.Checked == true)
            {
                if (MainForm.REDCameraFitted == false)
                {
                    MainForm.REDCameraFitted = true;
                }
            }
            else
            {
                if (MainForm.REDCameraFitted == true)
                {
                    MainForm.REDCameraFitted = false;
                }
            }
        }

        /// <summary>
        /// Same for BLUE and BLUECameraFitted.
        /// </summary>
        private void CB_BLUE_CamFitted_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CB_BLUE_CamFitted.Checked == true)
            {
                if (MainForm.BLUECameraFitted == false)
                {
                    MainForm.BLUECameraFitted = true;
                }
            }
            else
            {
                if (MainForm.BLUECameraFitted == true)
                {
                    MainForm.BLUECameraFitted = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list each time it opens so its wording follows the menu check: ANPR and
        /// Overview captions with a camera, chained-input wording without one. Items stay in the
        /// order CVBS1, CVBS2, so indexes 0 and 1 map to the same calls in
        /// RED_Tx_Source_SelectedIndexChanged whichever wording is shown.
        /// </summary>
        private void RED_Tx_Source_DropDown(object sender, EventArgs e)
        {
            if (this.CB_RED_CamFitted.Checked == true)
            {
                RED_Tx_Source.Items.Clear();
                RED_Tx_Source.Items.Add("CVBS1 (ANPR)");
                RED_Tx_Source.Items.Add("CVBS2 (Overview)");
            }
            else
            {
                RED_Tx_Source.Items.Clear();
                RED_Tx_Source.Items.Add("CVBS1 (Chained Input)");
                RED_Tx_Source.Items.Add("CVBS2");
            }

        }

        /// <summary>
        /// BLUE counterpart, keyed on CB_BLUE_CamFitted.
        /// </summary>
        private void BLUE_Tx_Source_DropDown(object sender, EventArgs e)
        {
            if (this.CB_BLUE_CamFitted.Checked == true)
            {
                BLUE_Tx_Source.Items.Clear();
                BLUE_Tx_Source.Items.Add("CVBS1 (ANPR)");
                BLUE_Tx_Source.Items.Add("CVBS2 (Overview)");
            }
            else
            {
                BLUE_Tx_Source.Items.Clear();
                BLUE_Tx_Source.Items.Add("CVBS1 (Chained Input)");
                BLUE_Tx_Source.Items.Add("CVBS2");
            }
        }

        private void RED_Tx_Source_TextUpdate(object sender, EventArgs e)
        {

        }

        private void BLUE_Tx_Source_TextUpdate(object sender, EventArgs e)
        {

        }

        private void RED_Tx_Source_TextChanged(object sender, EventArgs e)
        {

        }

        private void BLUE_Tx_Source_TextChanged(object sender, EventArgs e)
        {

        }

        private void RED_Tx_Source_DropDownClosed(object sender, EventArgs e)
        {

        }

        private void BLUE_Tx_Source_DropDownClosed(object sender, EventArgs e)
        {

        }

        private void FocusDistanceSet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the group box's own drawing: it fills the box with gray, draws the caption in
        /// black at the top-left corner and adds a one-pixel black outline. The outline uses Width
        /// - 1 and Height - 1 because DrawRectangle with a one-pixel pen covers one pixel past the
        /// given size, which would fall outside the box. The radio buttons and label are child
        /// controls and paint themselves on top.
        /// </summary>
        private void ANPR_REDSetup_GB_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = (GroupBox)sender;
            e.Graphics.Clear(Color.Gray);
            e.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 0, 0);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, box.Width - 1, box.Height - 1);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Same drawing for the BLUE group. The cast requires that this handler is attached only to
        /// a GroupBox.
        /// </summary>
        private void ANPR_BLUESetup_GB_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = (GroupBox)sender;
            e.Graphics.Clear(Color.Gray);
            e.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 0, 0);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, box.Width - 1, box.Height - 1);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        }

        //Sets the video input and output to ANPR for the RED Transmitter
        private void RB_Red_CVBS1_Click(object sender, EventArgs e)
        {
            // Passes 1 to ANPR_SetTransmitterVideoSource and 2 to ANPR_SetExtVideoSource for unit
            // 3, the reverse of RB_Red_CVBS2_Click.
            MainForm.ANPR_SetTransmitterVideoSource(1, 3);
            MainForm.ANPR_SetExtVideoSource(2, 3);
            // Radio states are set by hand after the calls because AutoCheck is false. If either
            // call throws, the radios keep their old state.
            this.RB_Red_CVBS1.Checked = true;
            this.RB_Red_CVBS2.Checked = false;

        }

        //Sets the video input and output to OverView for the RED Transmitter
        private void RB_Red_CVBS2_Click(object sender, EventArgs e)
        {
            // Swaps the inputs: 2 to the transmitter call and 1 to the external call, again for
            // unit 3.
            MainForm.ANPR_SetTransmitterVideoSource(2, 3);
            MainForm.ANPR_SetExtVideoSource(1, 3);
            this.RB_Red_CVBS1.Checked = false;
            this.RB_Red_CVBS2.Checked = true;

        }

        //Sets the video input and output to ANPR for the Blue Transmitter
        private void RB_Blue_CVBS1_Click(object sender, EventArgs e)
        {
            // Same as the RED CVBS1 click but for unit 4, the address TX2_Cam_Click uses.
            MainForm.ANPR_SetTransmitterVideoSource(1, 4);
            MainForm.ANPR_SetExtVideoSource(2, 4);
            this.RB_Blue_CVBS1.Checked = true;
            this.RB_Blue_CVBS2.Checked = false;

        }

        //Sets the video input and output to OverView for the Blue Transmitter
        private void RB_Blue_CVBS2_Click(object sender, EventArgs e)
        {
            // Unit 4 with the inputs swapped, matching index 1 of BLUE_Tx_Source.
            MainForm.ANPR_SetTransmitterVideoSource(2, 4);
            MainForm.ANPR_SetExtVideoSource(1, 4);
            this.RB_Blue_CVBS1.Checked = false;
            this.RB_Blue_CVBS2.Checked = true;

        }

        /// <summary>
        /// Marks every key as handled. The same one-line body repeats for each KeyDown and KeyPress
        /// handler below.
        /// </summary>
        private void TB_RedTargetDist_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void TB_BlueTargetDist_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void TB_RedTargetDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void TB_BlueTargetDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The designer wires this and its KeyPress, Blue and CVBS2 siblings to the four radio
        /// buttons. Setting Handled on KeyPress stops the character from being processed by the
        /// control.
        /// </summary>
        private void RB_Red_CVBS1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Red_CVBS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Red_CVBS2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Red_CVBS2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_Read_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_Read_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_LineUp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_LineUp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_LineUpNight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_RedMode_LineUpNight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Blue_CVBS1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Blue_CVBS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Blue_CVBS2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_Blue_CVBS2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_Read_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_Read_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_LineUp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_LineUp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_LineUpNight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void RB_BlueMode_LineUpNight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Joins the main form's left stack only while the form is shown and has an owner. Hiding
        /// it, including the hide that replaces a user close, or having a null Owner removes it
        /// instead.
        /// </summary>
        private void ANPR_VisibleChanged(object sender, EventArgs e)
        {
            if ((this.Visible) && (this.Owner != null))
            {
                MainForm.AddWindowToLeftStack(this);
            }
            else
            {
                MainForm.RemoveWindowFromLeftStack(this);
            }
        }

        private void ANPR_Move(object sender, EventArgs e)
        {

            // Every move sets Moved, including moves made by code. MovedOver is only updated while
            // the left button is held.
            Moved = true;
            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {

                // A screen-coordinate test with strict bounds: the cursor must lie inside both the
                // main form's rectangle and this window's. Example: with the main form at (100,
                // 100) sized 800 by 600, dragging this window by its title bar with the cursor at
                // (500, 120) sets MovedOver true.
                if ((Cursor.Position.X > MainForm.Location.X) && (Cursor.Position.X < (MainForm.Location.X + MainForm.Size.Width)) && (Cursor.Position.Y > MainForm.Location.Y) && (Cursor.Position.Y < (MainForm.Location.Y + MainForm.Size.Height)) && (Cursor.Position.X > this.Location.X) && (Cursor.Position.X < (this.Location.X + this.Size.Width)) && (Cursor.Position.Y > this.Location.Y) && (Cursor.Position.Y < (this.Location.Y + this.Size.Height)))
                {
                    MovedOver = true;
                }
                else
                {
                    MovedOver = false;
                }
            }



        }

        private void ANPR_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd fires when a user move or resize of the window finishes. A moved window
            // always detaches first and reattaches only if the last left-button move ended over
            // the main form. When the box starts checked and the drop is over the main form, it
            // goes false then true, raising CheckedChanged twice.
            if (Moved)
            {
                MainForm.CB_ANPRAttach.Checked = false;
                if (MovedOver)
                    MainForm.CB_ANPRAttach.Checked = true;
            }
            // Cleared so that the next ResizeEnd changes the attach setting only if the window has
            // moved again.
            Moved = false;
        }





    }
}
