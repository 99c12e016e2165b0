using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// Form create to have settings for Application Start time layout items
    /// </summary>
    public partial class ApplicationSettings : Form
    {
        /// <summary>
        /// Reference to the Main form calling the ApplicationSettings form
        /// </summary>
        public CameraController MainForm;

        /// <summary>
        /// New Update form object
        /// </summary>
        private Update UpdateBox = new Update();

        /// <summary>
        /// Setting holding the default IP Address as a string
        /// </summary>
        private string Setting_IPAddress = "";

        /// <summary>
        /// Setting holding the CameraController default connect port as a string
        /// </summary>
        private string Setting_Port = "";

        /// <summary>
        /// Setting holding the CameraController default Connect Mode
        /// </summary>
        private string Setting_ACMode = "";

        /// <summary>
        /// Setting holding the default RS232 port as a string
        /// </summary>
        private string Setting_RS232Port = "";

        /// <summary>
        /// Setting holding value of "HIDE LOGO"
        /// </summary>
        private string Setting_HideLogo = "";

        /// <summary>
        /// Setting holding the value for "AUTO CONNECT"
        /// </summary>
        private string Setting_AutoConnect = "";

        /// <summary>
        /// Setting holding the value for "TCP/IP ENABLE"
        /// </summary>
        private string Setting_TCPIPEnabled = "";

        /// <summary>
        /// Setting holding the value for "RS232 ENABLE"
        /// </summary>
        private string Setting_RS232Enabled = "";

        /// <summary>
        /// Setting holding the value for "ENABLE WB COMMANDS"
        /// </summary>
        private string Setting_EnableWB = "";

        /// <summary>
        /// Setting holding the value for "ENABLE ICR COMMANDS"
        /// </summary>
        private string Setting_EnableICR = "";

        /// <summary>
        /// Setting holding the value for "ENABLE BLC COMMANDS"
        /// </summary>
        private string Setting_EnableBLC = "";

        /// <summary>
        /// Setting holding the value for "ENABLE WDR COMMANDS"
        /// </summary>
        private string Setting_EnableWDR = "";

        /// <summary>
        /// Setting holding the value for "ENABLE SLOW SHUTTER COMMAND"
        /// </summary>
        private string Setting_EnableSlowShut = "";

        /// <summary>
        /// Setting holding the value for "ENABLE EIS COMMAND"
        /// </summary>
        private string Setting_EnableEIS = "";

        /// <summary>
        /// Setting holding the value for "PWR COMMANDS"
        /// </summary>
        private string Setting_EnablePWR = "";

        /// <summary>
        /// setting holding the value for "DEFAULT SPEED"
        /// </summary>
        private string Setting_Speed = "";

        /// <summary>
        /// Setting holding the value for "SHOW PTZ SPEED"
        /// </summary>
        private string Setting_ShowSpeed = "";

        /// <summary>
        /// Setting holding the value ofr "SHOW VIDEO WINDOW"
        /// </summary>
        private string Setting_ShowVideo = "";

        /// <summary>
        /// Setting holding the window placement enumuration value
        /// </summary>
        private string Setting_WindowLocation = "";

        /// <summary>
        /// Setting holding the value for "DEFAULT PRESET MENU"
        /// </summary>
        private string Setting_ShowPresets = "";

        /// <summary>
        /// Setting holding the value of the default protocol to use
        /// </summary>
        private string Setting_Protocol = "";

        /// <summary>
        /// Setting holding the value for the "ENABLE MULTIPLE VIDEO WINDOWS"
        /// </summary>
        private string Setting_EnableMultiVideo = "";

        /// <summary>
        /// Setting holding theh value for "ENABLE MAP"
        /// </summary>
        private string Setting_ShowMap = "";

        /// <summary>
        /// Setting holding the value for "ShowCameraAddress"
        /// </summary>
        private string Setting_ShowCamAddress = "";

        /// <summary>
        /// Setting holding the value for "ShowUpdates"
        /// </summary>
        private string Setting_ShowUpdates = "";

        /// <summary>
        /// Setting holding the value for "VideoOnly"
        /// </summary>
        private string Setting_VideoPlayerOnly = "";

        /// <summary>
        /// If the current license file has rights for multivideo
        /// </summary>
        private bool LicenceMultiVideo = false;

        /// <summary>
        /// If the current license file has rights for Pelco D
        /// </summary>
        private bool LicencePelcoD = false;

        /// <summary>
        /// If the current license file has rights for Pelco P
        /// </summary>
        private bool LicencePelcoP = false;

        /// <summary>
        /// If the current license file has rights for relative commands
        /// </summary>
        private bool LicenceRelativeMoves = false;

        /// <summary>
        /// New contoller for the Application Settings form
        /// </summary>
        /// <param name="ViscaCont">Refenence to the main form calling the application settings form</param>
        public ApplicationSettings(CameraController ViscaCont)
        {
            InitializeComponent();
            MainForm = ViscaCont;
        }

        /// <summary>
        /// Read the Application settings from file and fill the form with the values.
        /// </summary>
        public void RefreshPage()
        {
            //Check License File Features
            bool[] features = new bool[4];
            // Indexes into this array follow the order GetSettings returns them in. If
            // ReadApplicationSettings throws, every entry stays null. Convert.ToBoolean on a null
            // string gives false without throwing, so the boolean boxes become unchecked instead
            // of taking the catch defaults below.
            string[] settings = new string[26];

            //Get the license features
            try
            {
                // These flags must be read before TB_Protocol.Text is set further down. That
                // assignment raises TB_Protocol_TextChanged, which reverts an unlicensed protocol
                // to Visca. If this call throws, the flags keep their previous values and the
                // multi video controls are left as they were. A result shorter than four entries
                // updates only the flags before the failing index.
                features = MainForm.GetLicenceFeatures();
                LicenceMultiVideo = features[0];
                LicencePelcoD = features[1];
                LicencePelcoP = features[2];
                LicenceRelativeMoves = features[3];

                //Check multiple videos for license features.
                if (!LicenceMultiVideo)
                {
                    //Disable the multi video checkbox
                    LBL_MultiVideo.ForeColor = Color.Red;
                    // Unchecking happens before Enabled is cleared, so an unlicensed box ends up
                    // both unchecked and greyed out.
                    CB_MultiVideo.Checked = false;
                    CB_MultiVideo.Enabled = false;
                }
                else
                {
                    // Restores the normal colour when a licence is added after the form was first
                    // shown, since RefreshPage runs again after an activation key is entered.
                    LBL_MultiVideo.ForeColor = SystemColors.ControlText;
                    CB_MultiVideo.Enabled = true;
                }
            }
            catch { }

            //Get the application settings
            try
            {
                settings = MainForm.ReadApplicationSettings();
            }
            catch { }

            try
            {
                CB_HideLogo.Checked = Convert.ToBoolean(settings[4]);
            }
            catch
            {
                CB_HideLogo.Checked = false;
            }

            try
            {
                // Boolean parsing accepts "True" or "False" in any case, with surrounding
                // whitespace ignored. Any other text throws and falls back to the value in the
                // catch.
                CB_AutoConnect.Checked = Convert.ToBoolean(settings[5]);
            }
            catch
            {
                CB_AutoConnect.Checked = true;
            }

            try
            {
                CB_TCPIP.Checked = Convert.ToBoolean(settings[6]);
            }
            catch
            {
                CB_TCPIP.Checked = true;
            }

            try
            {
                CB_RS232.Checked = Convert.ToBoolean(settings[7]);
            }
            catch
            {
                CB_RS232.Checked = true;
            }

            try
            {
                TB_IPAddress.Text = settings[0];
            }
            catch
            {
                TB_IPAddress.Text = "192.168.1.100";
            }

            try
            {
                // A null entry converts to 0, which is below the control's Minimum of 1. Setting
                // it throws, so the catch sets 9000. Values above 65535 fall back the same way.
                TB_Port.Value = Convert.ToInt32(settings[1]);
            }
            catch
            {
                TB_Port.Value = 9000;
            }

            try
            {
                TB_ACMode.Text = settings[2];
            }
            catch
            {
                TB_ACMode.Text = "TCP/IP";
            }

            try
            {
                // The stored value carries the "COM" prefix that Done_Click adds, so Substring(3)
                // strips it: "COM5" gives 5. A null entry, a string shorter than three characters,
                // or a number outside 1 to 255 falls back to 1.
                TB_RS232Port.Value = Convert.ToInt16(settings[3].Substring(3));
            }
            catch
            {
                TB_RS232Port.Value = 1;
            }

            try
            {
                CB_WB.Checked = Convert.ToBoolean(settings[8]);
            }
            catch
            {
                CB_WB.Checked = true;
            }

            try
            {
                CB_ICR.Checked = Convert.ToBoolean(settings[9]);
            }
            catch
            {
                CB_ICR.Checked = true;
            }

            try
            {
                CB_BLC.Checked = Convert.ToBoolean(settings[10]);
            }
            catch
            {
                CB_BLC.Checked = true;
            }

            try
            {
                CB_WDR.Checked = Convert.ToBoolean(settings[11]);
            }
            catch
            {
                CB_WDR.Checked = true;
            }

            try
            {
                CB_SlowShut.Checked = Convert.ToBoolean(settings[12]);
            }
            catch
            {
                CB_SlowShut.Checked = true;
            }

            try
            {
                CB_EIS.Checked = Convert.ToBoolean(settings[13]);
            }
            catch
            {
                CB_EIS.Checked = true;
            }

            try
            {
                CB_PWR.Checked = Convert.ToBoolean(settings[14]);
            }
            catch
            {
                CB_PWR.Checked = true;
            }

            try
            {
                // Def_Speed keeps the NumericUpDown default Maximum of 100, so anything outside 1
                // to 100 throws here and becomes 50. A null entry converts to 0 and also becomes
                // 50.
                Def_Speed.Value = Convert.ToInt16(settings[15]);
            }
            catch
            {
                Def_Speed.Value = 50;
            }


            try
            {
                CB_ShowSpeed.Checked = Convert.ToBoolean(settings[16]);
            }
            catch
            {
                CB_ShowSpeed.Checked = false;
            }


            try
            {
                CB_ShowVideo.Checked = Convert.ToBoolean(settings[17]);
            }
            catch
            {
                CB_ShowVideo.Checked = false;
            }


            try
            {
                // Reverse of the mapping in Done_Click. A null or unknown code reaches default
                // without throwing and leaves the box blank. Done_Click saves a blank box as "CC".
                switch (settings[18])
                {
                    case "TL":
                        CB_WindowLocation.Text = "Top Left";
                        break;
                    case "TR":
                        CB_WindowLocation.Text = "Top Right";
                        break;
                    case "CC":
                        CB_WindowLocation.Text = "Center";
                        break;
                    case "BL":
                        CB_WindowLocation.Text = "Bottom Left";
                        break;
                    case "BR":
                        CB_WindowLocation.Text = "Bottom Right";
                        break;
                    default:
                        CB_WindowLocation.Text = "";
                        break;

                }
            }
            catch
            {
                CB_WindowLocation.Text = "";
            }

            try
            {
                CB_Presets.Checked = Convert.ToBoolean(settings[19]);
            }
            catch
            {
                CB_Presets.Checked = false;
            }

            try
            {
                // Assigning the text raises TB_Protocol_TextChanged, which uses the licence flags
                // read above.
                TB_Protocol.Text = settings[20];
            }
            catch
            {
                TB_Protocol.Text = "Visca";
            }

            try
            {
                // This reapplies the stored value even when the licence check above has unchecked
                // and disabled the box.
                CB_MultiVideo.Checked = Convert.ToBoolean(settings[21]);
            }
            catch
            {
                CB_MultiVideo.Checked = false;
            }

            try
            {
                CB_ShowMap.Checked = Convert.ToBoolean(settings[22]);
            }
            catch
            {
                CB_ShowMap.Checked = false;
            }

            try
            {
                CB_ShowCameraAddress.Checked = Convert.ToBoolean(settings[23]);
            }
            catch
            {
                CB_ShowCameraAddress.Checked = false;
            }

            try
            {
                CB_ShowUpdates.Checked = Convert.ToBoolean(settings[24]);
            }
            catch
            {
                CB_ShowUpdates.Checked = false;
            }

            try
            {
                CB_VideoPlayerOnly.Checked = Convert.ToBoolean(settings[25]);
            }
            catch
            {
                CB_VideoPlayerOnly.Checked = false;
            }
        }

        /// <summary>
        /// Event triggered once ApplicationSettings has loaded.  Refresh the form with the values
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void ApplicationSettings_Load(object sender, EventArgs e)
        {
            // Each load rereads both the licence features and the stored settings.
            RefreshPage();
        }

        /// <summary>
        /// Checks whether a string is a valid IP address
        /// </summary>
        /// <param name="Address">String holding the value of the IP address to be validated</param>
        /// <returns>Boolean result on if the ip address is valid</returns>
        private bool ValidateIPAddress(string Address)
        {
            // A string without dots splits into one part, so an empty string is rejected by the
            // length test below.
            string[] cutAddress = Address.Split('.');
            char[] chrAddress = Address.ToCharArray();

            int intCount = 0;
            bool checkAddress = true;

            while (intCount < chrAddress.Length)
            {
                // Only digits and dots pass. A minus sign, a space or any letter fails here, so no
                // part can be negative by the time it is converted.
                if (Convert.ToString(chrAddress[intCount]) == "0" | Convert.ToString(chrAddress[intCount]) == "1" | Convert.ToString(chrAddress[intCount]) == "2" | Convert.ToString(chrAddress[intCount]) == "3" | Convert.ToString(chrAddress[intCount]) == "4" | Convert.ToString(chrAddress[intCount]) == "5" | Convert.ToString(chrAddress[intCount]) == "6" | Convert.ToString(chrAddress[intCount]) == "7" | Convert.ToString(chrAddress[intCount]) == "8" | Convert.ToString(chrAddress[intCount]) == "9" | Convert.ToString(chrAddress[intCount]) == ".")
                {
                }
                else
                {
                    checkAddress = false;
                }
                intCount = intCount + 1;
            }

            if (cutAddress.Length == 4 & checkAddress == true)
            {
                try
                {
                    if (Convert.ToDecimal(cutAddress[0]) > 255 | Convert.ToDecimal(cutAddress[0]) < 0)
                    {
                        checkAddress = false;
                    }

                    if (Convert.ToDecimal(cutAddress[1]) > 255 | Convert.ToDecimal(cutAddress[0]) < 0)
                    {
                        checkAddress = false;
                    }

                    if (Convert.ToDecimal(cutAddress[2]) > 255 | Convert.ToDecimal(cutAddress[0]) < 0)
                    {
                        checkAddress = false;
                    }

                    if (Convert.ToDecimal(cutAddress[3]) > 255 | Convert.ToDecimal(cutAddress[0]) < 0)
                    {
                        checkAddress = false;
                    }
                }
                catch
                {
                    checkAddress = false;
                }
            }
            else
            {
                checkAddress = false;
            }

            if (checkAddress == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Event triggered when the text of the IP address field changes
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_IPAddress_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting holding the value for the defualt connect mode field.
        /// Can only be set to TCP/IP or RS232
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_ACMode_TextUpdate(object sender, EventArgs e)
        {
            // Any typed text other than exactly "TCP/IP" or "RS232" is replaced with "TCP/IP".
            // This includes text that is part way to one of them. The third list entry is not in
            // this check.
            if (TB_ACMode.Text != "TCP/IP" & TB_ACMode.Text != "RS232")
            {
                TB_ACMode.Text = "TCP/IP";
            }
        }

        /// <summary>
        /// Event triggered when the Done Button is clicked which will
        /// save the settings and write the settings to the file.
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void Done_Click(object sender, EventArgs e)
        {
            // Set before any value is copied and before SettingsChanged is raised. This form does
            // not reset it. A handler must be attached to SettingsChanged before Done is clicked,
            // because the event is raised without a null check.
            MainForm.WritingSettings = true;
            //Assign our variables
            Setting_IPAddress = TB_IPAddress.Text;
            // NumericUpDown values here have no decimal places, so 9000 is stored as "9000".
            Setting_Port = Convert.ToString(TB_Port.Value);
            Setting_ACMode = TB_ACMode.Text;
            // The "COM" prefix is what RefreshPage strips with Substring(3). Port 3 is stored as
            // "COM3".
            Setting_RS232Port = "COM" + Convert.ToInt16(TB_RS232Port.Value);
            Setting_HideLogo = Convert.ToString(CB_HideLogo.Checked);
            Setting_AutoConnect = Convert.ToString(CB_AutoConnect.Checked);
            Setting_TCPIPEnabled = Convert.ToString(CB_TCPIP.Checked);
            Setting_RS232Enabled = Convert.ToString(CB_RS232.Checked);
            Setting_EnableWB = Convert.ToString(CB_WB.Checked);
            Setting_EnableICR = Convert.ToString(CB_ICR.Checked);
            Setting_EnableBLC = Convert.ToString(CB_BLC.Checked);
            Setting_EnableWDR = Convert.ToString(CB_WDR.Checked);
            Setting_EnableSlowShut = Convert.ToString(CB_SlowShut.Checked);
            Setting_EnableEIS = Convert.ToString(CB_EIS.Checked);
            Setting_EnablePWR = Convert.ToString(CB_PWR.Checked);
            Setting_Speed = Convert.ToString(Def_Speed.Value);
            Setting_ShowSpeed = Convert.ToString(CB_ShowSpeed.Checked);
            Setting_ShowVideo = Convert.ToString(CB_ShowVideo.Checked);
            Setting_ShowMap = Convert.ToString(CB_ShowMap.Checked);
            Setting_ShowCamAddress = Convert.ToString(CB_ShowCameraAddress.Checked);
            Setting_ShowUpdates = Convert.ToString(CB_ShowUpdates.Checked);
            Setting_VideoPlayerOnly = Convert.ToString(CB_VideoPlayerOnly.Checked);

            switch (CB_WindowLocation.Text)
            {
                case "Top Left":
                    Setting_WindowLocation = "TL";
                    break;
                case "Top Right":
                    Setting_WindowLocation = "TR";
                    break;
                case "Center":
                    Setting_WindowLocation = "CC";
                    break;
                case "Bottom Left":
                    Setting_WindowLocation = "BL";
                    break;
                case "Bottom Right":
                    Setting_WindowLocation = "BR";
                    break;
                default:
                    // A blank or hand-typed location is saved as centre.
                    Setting_WindowLocation = "CC";
                    break;
            }

            Setting_ShowPresets = Convert.ToString(CB_Presets.Checked);
            Setting_Protocol = TB_Protocol.Text;
            Setting_EnableMultiVideo = Convert.ToString(CB_MultiVideo.Checked);

            //Trigger an event about the settings changing.

            SettingsChanged(this, new EventArgs());

            //Close the form. Done!
            this.Close();
        }

        /// <summary>
        /// List of strings returned from all settings in this form
        /// </summary>
        /// <returns>List of all current settings</returns>
        public string[] GetSettings()
        {
            //Return an array of all the settings.
            string[] GetSetting = { Setting_IPAddress, Setting_Port, Setting_ACMode, Setting_RS232Port, Setting_HideLogo, Setting_AutoConnect, Setting_TCPIPEnabled, Setting_RS232Enabled, Setting_EnableWB, Setting_EnableICR, Setting_EnableBLC, Setting_EnableWDR, Setting_EnableSlowShut, Setting_EnableEIS, Setting_EnablePWR, Setting_Speed, Setting_ShowSpeed, Setting_ShowVideo, Setting_WindowLocation, Setting_ShowPresets, Setting_Protocol, Setting_EnableMultiVideo, Setting_ShowMap, Setting_ShowCamAddress, Setting_ShowUpdates, Setting_VideoPlayerOnly };
            // The order of this array is the index layout RefreshPage reads. Until Done has been
            // clicked, every entry is an empty string.
            return GetSetting;
        }

        /// <summary>
        /// Event to check and validate IP Address entered
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_IPAddress_Validated(object sender, EventArgs e)
        {
            if (ValidateIPAddress(TB_IPAddress.Text))
            {
            }
            else
            {
                // This replacement text passes ValidateIPAddress itself, so validating again does
                // not repeat the message.
                TB_IPAddress.Text = "000.000.000.000";
                MessageBox.Show("Please enter a valid IP Address.");
            }
        }

        /// <summary>
        /// Draws the dropdown menu to display license protocols in special formatting
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_Protocol_DrawItem(object sender, DrawItemEventArgs e)
        {

            string itemText = "";
            // Stays null for any item text other than the three protocol names. DrawString then
            // throws and the catch leaves only the background drawn.
            Brush itemColor = null;

            try
            {
                // Draw the background of the ListBox control for each item.
                e.DrawBackground();

                // When no item is selected, e.Index is -1. The Items lookup below throws and the
                // catch skips the text.
                ComboBox Combo = (ComboBox)sender;

                //Store the text of the item
                itemText = Convert.ToString(Combo.Items[e.Index]);

                //Add item color for different Licence components

                if (itemText == "Visca")
                {
                    itemColor = Brushes.Black;
                }

                if (itemText == "PelcoD")
                {
                    if (LicencePelcoD)
                    {itemColor = Brushes.Black;}
                    else
                    {itemColor = Brushes.Red;}
                }

                if (itemText == "PelcoP")
                {
                    if (LicencePelcoP)
                    {itemColor = Brushes.Black;}
                    else
                    {itemColor = Brushes.Red;}
                }
                
                // Draw the current item text
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.DrawString(itemText, Combo.Font, itemColor, e.Bounds.X, e.Bounds.Y);

            }
            catch { }
        }

        /// <summary>
        /// Event triggered when the user updates the protocol text.
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_Protocol_TextUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks for protocol to make sure that the user has the right license files for the protocol type.
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void TB_Protocol_TextChanged(object sender, EventArgs e)
        {
            //If the protocol dropdown text has been changed, then check application license
            //for Protocol rights.  If selected protocol is not allowed, revert to Visca.
            if (TB_Protocol.Text == "PelcoD" & !LicencePelcoD)
            {
                // Setting Text raises TextChanged again. "Visca" passes both checks, so the second
                // call changes nothing.
                TB_Protocol.Text = "Visca";
            }

            if (TB_Protocol.Text == "PelcoP" & !LicencePelcoP)
            {
                TB_Protocol.Text = "Visca";
            }
        }

        /// <summary>
        /// Event triggered to check for a new update from the internet when the BTN_CheckUpdates button is clicked
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void BTN_CheckUpdates_Click(object sender, EventArgs e)
        {
            //Check of Internet connection
            if (MainForm.CheckInternetConnection())
            {
                //Internet is available

                string CurrentVersionFormated = Application.ProductVersion.ToString().Replace(".", "");

                int CurrentVersion = 0;
                int AvailableVersion = 0;

                try
                {
                    CurrentVersion = Convert.ToInt32(CurrentVersionFormated);
                    AvailableVersion = Convert.ToInt32(MainForm.CheckLatestVersion());
                }
                catch
                {
                    CurrentVersion = 0;
                    AvailableVersion = 0;
                }

                if (CurrentVersion < AvailableVersion)
                {
                    //New Version Found
                    try
                    {
                        // UpdateBox is created once per settings form and reused on every click. A
                        // failure in any of these setup steps is swallowed and the dialog is still
                        // shown.
                        UpdateBox.UpdateCurrentVersion(Application.ProductVersion.ToString());
                        UpdateBox.UpdateLatestVersion(MainForm.LatestVersionAvailable);
                        UpdateBox.UpdateDownloadLink(MainForm.DownloadAddress);
                        UpdateBox.UpdateApplication -= new EventHandler(MainForm.UpdateBox_UpdateApplication);
                        UpdateBox.UpdateApplication += new EventHandler(MainForm.UpdateBox_UpdateApplication);
                        UpdateBox.MdiParent = this;
                    }
                    catch { }

                    UpdateBox.ShowDialog();
                }
                else
                {
                    //There is no update.
                    MessageBox.Show("There are currently no updates available.");
                }

            }
        }

        /// <summary>
        /// Event triggered when the BTN_SelectProd is clicked.  Closes the ApplicationSeettings form and
        /// opens the ProductType form.
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void BTN_SelectProd_Click(object sender, EventArgs e)
        {
            // Leaving by this button does not raise SettingsChanged, so edits made on this form
            // are not handed back.
            this.Close();
            MainForm.SelectProductType();
        }

        /// <summary>
        /// Event triggered when the BTN_ActivationKey is Clicked. Opens the Entee Activation Key form.
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="e">Argument passed to the event.</param>
        private void BTN_ActivationKey_Click(object sender, EventArgs e)
        {
            MainForm.EnterActivationKeyBox.ShowDialog();
            // The licence is rechecked after the key dialog closes so that RefreshPage sees the
            // new features. RefreshPage also rereads the stored settings, replacing any unsaved
            // edits on this form.
            MainForm.CheckLicence(true);
            RefreshPage();
        }

        /// <summary>
        /// Setting Changed event triggered by the SettingsChanged object
        /// </summary>
        public event EventHandler SettingsChanged;
    }
}
