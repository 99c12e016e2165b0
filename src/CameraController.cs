/*
 * Builds the tool windows once, keeps settings in an INI file under the user's application data
 * folder, and sends camera commands as byte frames over a TCP or serial link. At start the
 * constructor reads the settings by key order and ApplySettings copies chosen indices into fields
 * and controls; the Shown handler then acts on those fields by showing windows, auto-connecting
 * and checking for updates. ConnectTCPIP and ConnectRS232 each call Disconnect and then StartLink,
 * which stores the link and starts the poll timer. SendFrame and Inquire write to and read from
 * that link, and any failure calls Disconnect, so a null LinkStream means there is no link.
 * PlaceDockedWindows repositions the left stack and the attached video panel whenever this form or
 * a stacked window moves or resizes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// Main window. It makes the tool windows and docks them, keeps the settings and the licence,
    /// and sends every camera command as one VISCA frame over the camera link.
    /// </summary>
    public partial class CameraController : Form
    {
        #region Globals

        //C:\Users\[Username]\AppData\Roaming\VE Camera Controller, shared with the licence file
        string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\VE Camera Controller";
        /// <summary>
        /// Created in the constructor before any setting is read; every settings read and write
        /// goes through it.
        /// </summary>
        IniFile SettingsFile;

        /// <summary>
        /// Keys of the application settings, in the order ApplicationSettings.GetSettings returns them.
        /// </summary>
        static readonly string[] ApplicationSettingKeys = { "IPAddress", "Port", "ACMode", "RS232Port", "HideLogo", "AutoConnect", "TCPIPEnabled", "RS232Enabled", "EnableWB", "EnableICR", "EnableBLC", "EnableWDR", "EnableSlowShut", "EnableEIS", "EnablePWR", "Speed", "ShowSpeed", "ShowVideo", "WindowLocation", "ShowPresets", "Protocol", "EnableMultiVideo", "ShowMap", "ShowCamAddress", "ShowUpdates", "VideoPlayerOnly" };

        /// <summary>
        /// Keys of the camera list, ten of each, in the order VideoPanel.GetSettings reads them.
        /// </summary>
        static readonly string[] VideoOptionKeys = { "URL", "IP", "Port", "Enabled", "Name" };

        /// <summary>
        /// Raw strings from the file. They are compared to exact text such as "True", so any other
        /// text, including an empty value for an unset key, counts as off.
        /// </summary>
        string Setting_IPAddress = "";
        string Setting_Port = "";
        string Setting_ACMode = "";
        string Setting_RS232Port = "";
        string Setting_AutoConnect = "";
        string Setting_ShowVideo = "";
        string Setting_ShowMap = "";
        string Setting_ShowUpdates = "";
        string Setting_EnableMultiVideo = "";
        public string Setting_VideoPlayerOnly = "";

        /// <summary>
        /// Defaults used when the VideoPlayer section lacks a key; the constructor replaces the
        /// first only with non-empty text and the other two only with exact "True".
        /// </summary>
        public string Setting_Video_NetworkCaching = "50";
        public string Setting_Video_UseRTPoverRTSP = "False";
        public string Setting_Video_ForceRTPMulticast = "False";

        /// <summary>
        /// Set by ApplicationSettings before it raises SettingsChanged, cleared once they are stored.
        /// </summary>
        public bool WritingSettings = false;

        /// <summary>
        /// FPC20 is 10; Rapier 25 and 50 are the CC_CAM_TYPE constants.
        /// </summary>
        public int ControlledCameraType = 0;

        //Receiver readings, refreshed by the status inquiry
        public bool REDCameraFitted = false;
        public bool BLUECameraFitted = false;
        /// <summary>
        /// These readings are overwritten together, and only by a status reply of exactly eight
        /// numbers; otherwise they keep their previous values.
        /// </summary>
        public int RedUnitsInRange = 0;
        public int BlueUnitsInRange = 0;
        public int RX1_Level = 0;
        public int RX1_SNR = 0;
        public int RX2_Level = 0;
        public int RX2_SNR = 0;
        public int TX1_Temperature = 0;
        public int TX2_Temperature = 0;

        //Licence: multi video, PelcoD, PelcoP, relative moves
        bool[] LicenceFeatures;
        /// <summary>
        /// Made in the constructor and disposed with the other windows when this form closes.
        /// </summary>
        public Enter_Activation_Key EnterActivationKeyBox;

        //Updates
        string UpdateAddress = ConfigurationManager.AppSettings["UpdateAddress"];
        /// <summary>
        /// Filled by CheckLatestVersion; both stay empty until a version file has been read.
        /// </summary>
        public string LatestVersionAvailable = "";
        public string DownloadAddress = "";

        //Camera link
        IDisposable LinkOwner;
        /// <summary>
        /// LinkOwner is the TcpClient or SerialPort and LinkStream is its stream. StartLink sets
        /// both together and Disconnect clears both together.
        /// </summary>
        Stream LinkStream;

        //Windows, each made once
        internal VideoPanel VideoWindow;
        internal MapWindow MapView;
        internal ANPR ANPRWindow;
        internal FPC20 FPC20Window;
        internal Rapier25 Rapier25Window;
        internal Rapier50 Rapier50Window;
        /// <summary>
        /// List order is the top-to-bottom docking order; windows join at the bottom.
        /// </summary>
        List<Form> LeftStack = new List<Form>();

        #endregion

        public CameraController()
        {
            // Must run first, because the tool windows read the attach boxes in their constructors
            // and ApplySettings writes to controls.
            InitializeComponent();
            // The status bar takes the same renderer object, so both strips draw alike.
            MainMenu.Renderer = new ToolStripProfessionalRenderer(new CustomToolStrip());
            StatusBar.Renderer = MainMenu.Renderer;

            // Does nothing if the folder exists; it must exist before the INI and licence paths
            // are used.
            Directory.CreateDirectory(AppDataPath);
            SettingsFile = new IniFile(AppDataPath + "\\Settings.ini");
            // LicenceFeatures is still null here, so the check always runs despite Reset being
            // false.
            CheckLicence(false);

            // TryParse sets the out value to 0 when the key is missing or not a number, so an
            // unset product type reads as 0.
            int.TryParse(SettingsFile.IniReadValue("Product", "CameraType"), out ControlledCameraType);
            string NetworkCaching = SettingsFile.IniReadValue("VideoPlayer", "NetworkCaching");
            // An empty value means the key is absent, and the default "50" is kept.
            if (NetworkCaching != "") { Setting_Video_NetworkCaching = NetworkCaching; }
            if (SettingsFile.IniReadValue("VideoPlayer", "UseRTPoverRTSP") == "True") { Setting_Video_UseRTPoverRTSP = "True"; }
            if (SettingsFile.IniReadValue("VideoPlayer", "ForceRTPMulticast") == "True") { Setting_Video_ForceRTPMulticast = "True"; }

            // The windows read the attach boxes in their constructors, so they are made once the
            // controls exist.
            VideoWindow = new VideoPanel(this);
            MapView = new MapWindow(this);
            // Subscribed once; new target angles from the map arrive through MapView_NewAbsAngles.
            MapView.NewAbsAngles += new EventHandler(MapView_NewAbsAngles);
            ANPRWindow = new ANPR(this);
            FPC20Window = new FPC20(this);
            Rapier25Window = new Rapier25(this);
            Rapier50Window = new Rapier50(this);
            EnterActivationKeyBox = new Enter_Activation_Key(this);
            // The ANPR window sets its own height by the units in range; the stack follows it.
            foreach (Form Window in new Form[] { ANPRWindow, FPC20Window, Rapier25Window, Rapier50Window })
            {
                // This is the same handler as this form's own moves, so a stacked window that
                // changes height reflows every window below it.
                Window.SizeChanged += new EventHandler(CameraController_LocationChanged);
            }

            // Applied before the form is shown so that its location and menu states are already
            // set; Shown then acts on the stored flags.
            ApplySettings(ReadApplicationSettings());
        }

        private void CameraController_Shown(object sender, EventArgs e)
        {
            // Player-only mode skips the other windows and hides this form.
            if (Setting_VideoPlayerOnly == "True")
            {
                ShowVideoPlayerOnly();
            }
            else
            {
                if (Setting_ShowVideo == "True") { ShowWindow(VideoWindow); }
                if (Setting_ShowMap == "True") { ShowWindow(MapView); }
            }

            // ACMode "TCP/IP" uses the stored address and port and "RS232" uses the stored port.
            // Any other mode, such as following the selected video, connects nothing here.
            if (Setting_AutoConnect == "True")
            {
                if (Setting_ACMode == "TCP/IP") { ConnectTCPIP(Setting_IPAddress, Setting_Port); }
                if (Setting_ACMode == "RS232") { ConnectRS232(); }
            }

            // The check runs synchronously on the UI thread after the windows are shown and any
            // connection is made; it can wait up to the three second request timeout and then the
            // download.
            if (Setting_ShowUpdates == "True") { CheckForUpdates(); }
        }

        #region Settings

        public string[] ReadApplicationSettings()
        {
            // Fills one entry per key in ApplicationSettingKeys order, which is the order
            // ApplySettings indexes.
            string[] Settings = new string[ApplicationSettingKeys.Length];
            for (int i = 0; i < Settings.Length; i++)
            {
                Settings[i] = SettingsFile.IniReadValue("Application", ApplicationSettingKeys[i]);
            }
            return Settings;
        }

        private void MI_Settings_Click(object sender, EventArgs e)
        {
            // The handler is attached before the dialog opens, so saves made while it is open
            // reach SettingsBox_SettingsChanged; using disposes the dialog after it closes.
            using (ApplicationSettings SettingsBox = new ApplicationSettings(this))
            {
                SettingsBox.SettingsChanged += new EventHandler(SettingsBox_SettingsChanged);
                SettingsBox.ShowDialog(this);
            }
        }

        private void SettingsBox_SettingsChanged(object sender, EventArgs e)
        {
            // Each entry is written under the key at the same index, so the dialog's array must
            // keep the key order and have no more entries than there are keys.
            string[] Settings = ((ApplicationSettings)sender).GetSettings();
            for (int i = 0; i < Settings.Length; i++)
            {
                SettingsFile.IniWriteValue("Application", ApplicationSettingKeys[i], Settings[i]);
            }
            // Cleared only after every key is written.
            WritingSettings = false;

            ApplySettings(Settings);
            // On a save, player-only mode is entered at once; at start it is entered by the Shown
            // handler instead.
            if (Setting_VideoPlayerOnly == "True") { ShowVideoPlayerOnly(); }
        }

        /// <summary>
        /// Applies the settings that change this window. The others are only stored.
        /// </summary>
        void ApplySettings(string[] Settings)
        {
            // Indices follow ApplicationSettingKeys, e.g. 18 is WindowLocation and 25 is
            // VideoPlayerOnly; indices not read here, such as 8 to 16, are only stored.
            Setting_IPAddress = Settings[0];
            Setting_Port = Settings[1];
            Setting_ACMode = Settings[2];
            Setting_RS232Port = Settings[3];
            // The logo shows unless HideLogo is exactly "True", so an unset value shows it.
            PB_Logo.Visible = Settings[4] != "True";
            Setting_AutoConnect = Settings[5];
            MI_ConnectTCPIP.Enabled = Settings[6] == "True";
            MI_ConnectRS232.Enabled = Settings[7] == "True";
            Setting_ShowVideo = Settings[17];
            Setting_EnableMultiVideo = Settings[21];
            Setting_ShowMap = Settings[22];
            // The address label and box are hidden unless ShowCamAddress is "True"; a hidden box
            // still holds the address that CameraAddress reads for commands.
            LBL_Address.Visible = Settings[23] == "True";
            NB_Address.Visible = Settings[23] == "True";
            Setting_ShowUpdates = Settings[24];
            Setting_VideoPlayerOnly = Settings[25];

            // The working area of the primary screen, which excludes the taskbar.
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            // Example: with a working area 1920 wide at X 0 and a form 300 wide, "TR" gives X 1620
            // and any unknown code centres the form at X 810.
            switch (Settings[18])
            {
                case "TL":
                    // Setting Location raises LocationChanged, which re-docks the attached
                    // windows.
                    Location = new Point(Area.Left, Area.Top);
                    break;
                case "TR":
                    Location = new Point(Area.Right - Width, Area.Top);
                    break;
                case "BL":
                    Location = new Point(Area.Left, Area.Bottom - Height);
                    break;
                case "BR":
                    Location = new Point(Area.Right - Width, Area.Bottom - Height);
                    break;
                default:
                    Location = new Point(Area.Left + (Area.Width - Width) / 2, Area.Top + (Area.Height - Height) / 2);
                    break;
            }
        }

        /// <summary>
        /// Only the video panel is shown. Closing it ends the program (VideoPanel_FormClosing).
        /// </summary>
        void ShowVideoPlayerOnly()
        {
            // The tool windows are hidden rather than closed, so they can be shown again later.
            foreach (Form Window in new Form[] { MapView, ANPRWindow, FPC20Window, Rapier25Window, Rapier50Window })
            {
                Window.Hide();
            }
            Hide();
            VideoWindow.Show();
        }

        public void SelectProductType()
        {
            // The dialog starts from the current type, and only OK changes and stores it.
            using (ProductType ProductBox = new ProductType(ControlledCameraType))
            {
                if (ProductBox.ShowDialog(this) == DialogResult.OK)
                {
                    ControlledCameraType = ProductBox.CameraType;
                    // Stored as decimal text, which the constructor's TryParse reads back.
                    SettingsFile.IniWriteValue("Product", "CameraType", Convert.ToString(ControlledCameraType));
                }
            }
        }

        public string[] ReadVideoOptions()
        {
            // Holds fifty entries, ten per key and grouped by key. For example, i 0 reads "URL1"
            // and i 23 reads VideoOptionKeys[2] plus 4, which is "Port4".
            string[] Options = new string[VideoOptionKeys.Length * 10];
            for (int i = 0; i < Options.Length; i++)
            {
                Options[i] = SettingsFile.IniReadValue("Video", VideoOptionKeys[i / 10] + (i % 10 + 1));
            }
            return Options;
        }

        public void ShowVideoOptions()
        {
            using (VideoOptions OptionsBox = new VideoOptions(ReadVideoOptions()))
            {
                if (OptionsBox.ShowDialog(this) == DialogResult.OK)
                {
                    string[] Options = OptionsBox.GetSettings();
                    for (int i = 0; i < Options.Length; i++)
                    {
                        // Uses the same index-to-key mapping as ReadVideoOptions, so the dialog's
                        // array must keep that grouped order.
                        SettingsFile.IniWriteValue("Video", VideoOptionKeys[i / 10] + (i % 10 + 1), Options[i]);
                    }
                }
            }
        }

        public void ShowVideoPlayerOptions()
        {
            // The dialog starts from the current values; the fields and the file change only on
            // OK.
            using (VideoPlayerOptions OptionsBox = new VideoPlayerOptions(Setting_Video_NetworkCaching, Setting_Video_UseRTPoverRTSP, Setting_Video_ForceRTPMulticast))
            {
                if (OptionsBox.ShowDialog(this) == DialogResult.OK)
                {
                    Setting_Video_NetworkCaching = OptionsBox.NetworkCaching;
                    Setting_Video_UseRTPoverRTSP = OptionsBox.UseRTPoverRTSP;
                    Setting_Video_ForceRTPMulticast = OptionsBox.ForceRTPMulticast;
                    SettingsFile.IniWriteValue("VideoPlayer", "NetworkCaching", Setting_Video_NetworkCaching);
                    SettingsFile.IniWriteValue("VideoPlayer", "UseRTPoverRTSP", Setting_Video_UseRTPoverRTSP);
                    SettingsFile.IniWriteValue("VideoPlayer", "ForceRTPMulticast", Setting_Video_ForceRTPMulticast);
                }
            }
        }

        #endregion

        #region Licence and updates

        /// <summary>
        /// Hands the stored activation key to the licence check. Reset checks again even when the
        /// features are already known.
        /// </summary>
        public void CheckLicence(bool Reset)
        {
            // Features are read once; later calls return at once unless Reset is true.
            if (LicenceFeatures != null && !Reset) { return; }

            string Key = "";
            // A missing or unreadable licence file leaves Key empty.
            try { Key = File.ReadAllText(AppDataPath + "\\CameraController.lic"); } catch { }

            // Validate fills LicenceFeatures through its out parameter. A rejected key sets the
            // status, but an empty key fails without a message.
            if (!Licence.LicenceValidator.Validate(Key, out LicenceFeatures) && Key != "")
            {
                SetStatus("Activation key not accepted");
            }
        }

        public bool[] GetLicenceFeatures()
        {
            return LicenceFeatures;
        }

        public bool GetMultiVideoLicense()
        {
            // Index 0 is the multi-video feature; both the licence and the EnableMultiVideo
            // setting must allow it.
            return LicenceFeatures[0] && Setting_EnableMultiVideo == "True";
        }

        /// <summary>
        /// True when the version file at the UpdateAddress setting answers.
        /// </summary>
        public bool CheckInternetConnection()
        {
            try
            {
                WebRequest Request = WebRequest.Create(UpdateAddress);
                Request.Timeout = 3000;
                // The response is closed at once because only reachability matters. Any exception,
                // including a timeout after 3000 ms, yields false.
                Request.GetResponse().Close();
                return true;
            }
            catch (Exception Error)
            {
                SetStatus("No answer from " + UpdateAddress + ": " + Error.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the version file: the latest version on the first line, its download address on
        /// the second. Returns the version without its dots, e.g. "1001".
        /// </summary>
        public string CheckLatestVersion()
        {
            using (WebClient Client = new WebClient())
            {
                // Splitting on both CR and LF with empty entries removed accepts either line
                // ending. An empty file gives no lines, and the Lines[0] access then throws to the
                // caller.
                string[] Lines = Client.DownloadString(UpdateAddress).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                LatestVersionAvailable = Lines[0].Trim();
                DownloadAddress = Lines.Length > 1 ? Lines[1].Trim() : "";
            }
            return LatestVersionAvailable.Replace(".", "");
        }

        /// <summary>
        /// The check at start: the Update dialog when a newer version is found, nothing otherwise.
        /// </summary>
        void CheckForUpdates()
        {
            if (!CheckInternetConnection()) { return; }

            int CurrentVersion = 0;
            int AvailableVersion = 0;
            try
            {
                // Both versions are compared as integers after their dots are removed. If the
                // download or a parse fails, the values not yet set stay 0, so a failed fetch of
                // the available version shows no dialog.
                CurrentVersion = Convert.ToInt32(Application.ProductVersion.Replace(".", ""));
                AvailableVersion = Convert.ToInt32(CheckLatestVersion());
            }
            catch { }

            if (CurrentVersion < AvailableVersion)
            {
                using (Update UpdateBox = new Update())
                {
                    UpdateBox.UpdateCurrentVersion(Application.ProductVersion);
                    UpdateBox.UpdateLatestVersion(LatestVersionAvailable);
                    UpdateBox.UpdateDownloadLink(DownloadAddress);
                    // The dialog raises UpdateApplication to open the download address.
                    UpdateBox.UpdateApplication += new EventHandler(UpdateBox_UpdateApplication);
                    UpdateBox.ShowDialog(this);
                }
            }
        }

        public void UpdateBox_UpdateApplication(object sender, EventArgs e)
        {
            try
            {
                // Opens the address with the shell's associated program; any failure goes to the
                // status bar.
                Process.Start(DownloadAddress);
            }
            catch (Exception Error)
            {
                SetStatus("Could not open " + DownloadAddress + ": " + Error.Message);
            }
        }

        #endregion

        #region Windows

        private void MI_VideoPanel_Click(object sender, EventArgs e) { ShowWindow(VideoWindow); }
        private void MI_Map_Click(object sender, EventArgs e) { ShowWindow(MapView); }
        private void MI_ANPR_Click(object sender, EventArgs e) { ShowWindow(ANPRWindow); }
        private void MI_FPC20_Click(object sender, EventArgs e) { ShowWindow(FPC20Window); }
        private void MI_Rapier25_Click(object sender, EventArgs e) { ShowWindow(Rapier25Window); }
        private void MI_Rapier50_Click(object sender, EventArgs e) { ShowWindow(Rapier50Window); }

        /// <summary>
        /// The window is shown before PlaceDockedWindows runs, because that method only moves the
        /// video panel when it is visible.
        /// </summary>
        void ShowWindow(Form Window)
        {
            Window.Show();
            Window.BringToFront();
            PlaceDockedWindows();
        }

        private void CB_VideoAttach_CheckedChanged(object sender, EventArgs e) { AttachWindow(VideoWindow, CB_VideoAttach.Checked); }
        private void CB_ANPRAttach_CheckedChanged(object sender, EventArgs e) { AttachWindow(ANPRWindow, CB_ANPRAttach.Checked); }
        private void CB_FPC20Attach_CheckedChanged(object sender, EventArgs e) { AttachWindow(FPC20Window, CB_FPC20Attach.Checked); }
        private void CB_Rapier25Attach_CheckedChanged(object sender, EventArgs e) { AttachWindow(Rapier25Window, CB_Rapier25Attach.Checked); }
        private void CB_Rapier50Attach_CheckedChanged(object sender, EventArgs e) { AttachWindow(Rapier50Window, CB_Rapier50Attach.Checked); }

        /// <summary>
        /// An attached window is owned by this one and docks beside it: the video panel at the right
        /// edge, the tool windows in the left stack. A freed window floats where it is.
        /// </summary>
        void AttachWindow(Form Window, bool Attach)
        {
            // An owned window is minimized and restored with this form and stays above it; setting
            // Owner to null lets it float.
            Window.Owner = Attach ? this : null;
            // The video panel never joins the left stack; PlaceDockedWindows places it separately
            // according to its check box.
            if (Window == VideoWindow)
            {
                PlaceDockedWindows();
            }
            else if (Attach && Window.Visible)
            {
                // A hidden window is not added here, so attaching it leaves it out of the stack
                // until AddWindowToLeftStack is called for it.
                AddWindowToLeftStack(Window);
            }
            else
            {
                RemoveWindowFromLeftStack(Window);
            }
        }

        public void AddWindowToLeftStack(Form Window)
        {
            // The Contains check keeps each window in the stack at most once.
            if (!LeftStack.Contains(Window)) { LeftStack.Add(Window); }
            PlaceDockedWindows();
        }

        public void RemoveWindowFromLeftStack(Form Window)
        {
            // Removing a window that is not in the stack does nothing, and the reflow still runs.
            LeftStack.Remove(Window);
            PlaceDockedWindows();
        }

        /// <summary>
        /// The left stack runs down from this window's top, each window against its left edge.
        /// </summary>
        void PlaceDockedWindows()
        {
            // Example: with this form at (500, 100) and a stack of a window 300 wide and 200 tall
            // over one 250 wide, the first goes to (200, 100) and the second to (250, 300).
            int Top = Location.Y;
            foreach (Form Window in LeftStack)
            {
                Window.Location = new Point(Location.X - Window.Width, Top);
                Top += Window.Height;
            }

            if (CB_VideoAttach.Checked && VideoWindow.Visible)
            {
                // The video panel goes to this form's right outer edge through its own MoveWindow.
                VideoWindow.MoveWindow(Location.X + Width, Location.Y);
            }
        }

        private void CameraController_LocationChanged(object sender, EventArgs e)
        {
            PlaceDockedWindows();
        }

        public void CloseEntireApplication()
        {
            // Closing this form runs CameraController_FormClosing.
            Close();
        }

        private void CameraController_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tool windows cancel only a user's close of their own, so this one goes through.
            // They are disposed, and the program ends.
            Disconnect();
            // Disconnect stops the poll timer first, so no tick reaches MapView after the windows
            // are disposed.
            foreach (Form Window in new Form[] { VideoWindow, MapView, ANPRWindow, FPC20Window, Rapier25Window, Rapier50Window, EnterActivationKeyBox })
            {
                Window.Dispose();
            }
        }

        #endregion

        #region Camera link

        private void MI_ConnectTCPIP_Click(object sender, EventArgs e) { ConnectTCPIP(Setting_IPAddress, Setting_Port); }
        private void MI_ConnectRS232_Click(object sender, EventArgs e) { ConnectRS232(); }

        private void MI_Disconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
            // The status is set here because Disconnect itself leaves the label unchanged.
            SetStatus("Not connected");
        }

        /// <summary>
        /// With the connect mode "[FOLLOW SELECTED VIDEO]" the link follows the selected video.
        /// </summary>
        public void CameraSelectionChanged(string IP, string Port, int Video)
        {
            // In every other mode a selection change leaves the link as it is.
            if (Setting_ACMode == "[FOLLOW SELECTED VIDEO]")
            {
                ConnectTCPIP(IP, Port);
            }
        }

        void ConnectTCPIP(string IP, string Port)
        {
            // Any existing link is closed first, so a failed attempt leaves no link at all.
            Disconnect();
            TcpClient Client = new TcpClient();
            try
            {
                // Waits at most 2000 ms for the connection. Port text that is not a number makes
                // Convert throw into the same catch, and errors from the task arrive wrapped,
                // hence GetBaseException below.
                if (!Client.ConnectAsync(IP, Convert.ToInt32(Port)).Wait(2000))
                {
                    throw new TimeoutException("no answer");
                }
            }
            catch (Exception Error)
            {
                Client.Close();
                SetStatus("Connection to " + IP + ":" + Port + " failed: " + Error.GetBaseException().Message);
                return;
            }
            StartLink(Client, Client.GetStream(), IP + ":" + Port + " (TCP/IP)");
        }

        void ConnectRS232()
        {
            Disconnect();
            // Opens the port at 9600 baud, 8 data bits, no parity and one stop bit.
            SerialPort Port = new SerialPort(Setting_RS232Port, 9600, Parity.None, 8, StopBits.One);
            try
            {
                Port.Open();
            }
            catch (Exception Error)
            {
                Port.Dispose();
                SetStatus("Connection to " + Setting_RS232Port + " failed: " + Error.Message);
                return;
            }
            // The port's BaseStream is used, so both link kinds share SendFrame and Inquire.
            StartLink(Port, Port.BaseStream, Setting_RS232Port + " (RS232)");
        }

        void StartLink(IDisposable Owner, Stream Link, string Name)
        {
            LinkOwner = Owner;
            LinkStream = Link;
            // Limits how long Inquire blocks the UI thread waiting for a reply; a timeout throws
            // and is handled as a lost link.
            LinkStream.ReadTimeout = 1000;
            LinkPollTimer.Enabled = true;
            SetStatus("Connected to " + Name);
        }

        void Disconnect()
        {
            // The timer is stopped before teardown so no poll runs on a half-closed link.
            LinkPollTimer.Enabled = false;
            if (LinkOwner != null)
            {
                // The stream is disposed before its owner.
                LinkStream.Dispose();
                LinkOwner.Dispose();
            }
            LinkOwner = null;
            LinkStream = null;
        }

        void SetStatus(string Text)
        {
            LBL_Status.Text = Text;
        }

        /// <summary>
        /// Sends 8x, the payload, each number as four nibbles (16-bit, most significant first), FF.
        /// Without a link the frame is dropped.
        /// </summary>
        void SendFrame(int Address, byte[] Payload, params int[] Numbers)
        {
            // Without a link nothing is written; Inquire then finds LinkStream still null.
            if (LinkStream == null)
            {
                SetStatus("Not connected: command dropped");
                return;
            }

            List<byte> Frame = new List<byte>();
            // The first byte combines 0x80 with the address; an address from the box (1 to 7)
            // gives 0x81 to 0x87.
            Frame.Add((byte)(0x80 | Address));
            Frame.AddRange(Payload);
            foreach (int Number in Numbers)
            {
                // Each number becomes four bytes, each holding one nibble, most significant first.
                // For example, 300 (0x012C) becomes 00 01 02 0C, and -1 keeps its low 16 bits as
                // 0F 0F 0F 0F.
                for (int Shift = 12; Shift >= 0; Shift -= 4)
                {
                    Frame.Add((byte)((Number >> Shift) & 0x0F));
                }
            }
            Frame.Add(0xFF);

            try
            {
                LinkStream.Write(Frame.ToArray(), 0, Frame.Count);
            }
            catch (Exception Error)
            {
                // A failed write drops the link and stops the polling.
                Disconnect();
                SetStatus("Link lost: " + Error.Message);
            }
        }

        void SendCommand(int Address, byte Command, params int[] Numbers)
        {
            // A command frame is 8x 01 7E, the command byte, the number nibbles, then FF.
            SendFrame(Address, new byte[] { 0x01, 0x7E, Command }, Numbers);
        }

        /// <summary>
        /// Sends an inquiry and returns the numbers of its reply y0 50 ... FF, or null.
        /// </summary>
        int[] Inquire(byte Inquiry)
        {
            // An inquiry frame is 8x 09 7E, the inquiry byte, then FF, sent to the address in the
            // box.
            SendFrame(CameraAddress, new byte[] { 0x09, 0x7E, Inquiry });
            // SendFrame leaves LinkStream null both when there was no link and when the write
            // failed.
            if (LinkStream == null) { return null; }

            List<byte> Reply = new List<byte>();
            try
            {
                int Byte;
                // Reads one byte at a time up to the FF terminator, which is not stored. ReadByte
                // returns -1 at the end of the stream, and a read timeout throws; both land in the
                // catch.
                while ((Byte = LinkStream.ReadByte()) != 0xFF)
                {
                    if (Byte < 0) { throw new IOException("closed by the camera"); }
                    Reply.Add((byte)Byte);
                }
            }
            catch (Exception Error)
            {
                Disconnect();
                SetStatus("Link lost: " + Error.GetBaseException().Message);
                return null;
            }

            // The second byte must be 0x50; any other reply returns null without dropping the
            // link.
            if (Reply.Count < 2 || Reply[1] != 0x50) { return null; }
            // Integer division drops trailing bytes that do not fill a group of four; for example,
            // a reply of 10 bytes yields two numbers.
            int[] Numbers = new int[(Reply.Count - 2) / 4];
            for (int i = 0; i < Numbers.Length; i++)
            {
                // Rebuilds 16 bits from four nibbles, and the cast to short makes values from
                // 0x8000 upward negative, so 0F 0F 0F 0F gives -1.
                Numbers[i] = (short)((Reply[2 + 4 * i] << 12) | (Reply[3 + 4 * i] << 8) | (Reply[4 + 4 * i] << 4) | Reply[5 + 4 * i]);
            }
            return Numbers;
        }

        /// <summary>
        /// Once a second while connected: the receiver status, and the position while the map is shown.
        /// </summary>
        private void LinkPollTimer_Tick(object sender, EventArgs e)
        {
            // The status reply is used only if it has exactly eight numbers.
            int[] Status = Inquire(0x30);
            if (Status != null && Status.Length == 8)
            {
                RedUnitsInRange = Status[0];
                BlueUnitsInRange = Status[1];
                RX1_Level = Status[2];
                RX1_SNR = Status[3];
                RX2_Level = Status[4];
                RX2_SNR = Status[5];
                TX1_Temperature = Status[6];
                TX2_Temperature = Status[7];
            }

            // If the status inquiry dropped the link, this check skips the position inquiry, whose
            // SendFrame would otherwise replace "Link lost" with "command dropped".
            if (LinkStream != null && MapView.Visible)
            {
                int[] Position = Inquire(0x31);
                if (Position != null && Position.Length == 3)
                {
                    // Passes the three numbers of the position reply to the map in their reply
                    // order.
                    MapView.UpdateCurrentPosition(Position[0], Position[1], Position[2]);
                }
            }
        }

        int CameraAddress
        {
            // The box is limited to 1 to 7, and it is read on each command, so a change takes
            // effect on the next frame.
            get { return Convert.ToInt32(NB_Address.Value); }
        }

        public void ZoomWide(int Speed)
        {
            // Speed * 7 / 100 uses integer division, so speeds 0 to 100 give 0 to 7 in the low
            // nibble; for example, 50 gives 3, which is sent as 0x33.
            SendFrame(CameraAddress, new byte[] { 0x01, 0x04, 0x07, (byte)(0x30 | (Speed * 7 / 100)) });
        }

        public void RelativePTMove(int X, int Y)
        {
            // Index 3 is the relative-move feature; without it nothing is sent.
            if (LicenceFeatures[3]) { SendCommand(CameraAddress, 0x02, X, Y); }
            else { SetStatus("Relative moves are not licensed"); }
        }

        public void RelativePTZMove(int X1, int Y1, int X2, int Y2)
        {
            // Four numbers give sixteen nibble bytes after the command byte.
            if (LicenceFeatures[3]) { SendCommand(CameraAddress, 0x03, X1, Y1, X2, Y2); }
            else { SetStatus("Relative moves are not licensed"); }
        }

        private void MapView_NewAbsAngles(object sender, EventArgs e)
        {
            // Math.Round rounds halves to even, so 12.5 is sent as 12 and 13.5 as 14; each angle
            // is then sent as 16 bits.
            double[] Angles = MapView.GetNewTargetAngles();
            SendCommand(CameraAddress, 0x01, (int)Math.Round(Angles[0]), (int)Math.Round(Angles[1]));
        }

        public void SendANPRFocusDistance(short Address, int Metres)
        {
            // The address comes from the caller, not from the address box.
            SendCommand(Address, 0x10, Metres);
        }

        public void SendANPRLineUpReadMode(short Address, bool LineUp, bool Night)
        {
            // Each flag is sent as the number 0 or 1, four nibbles each.
            SendCommand(Address, 0x11, LineUp ? 1 : 0, Night ? 1 : 0);
        }

        public void SendRapierIRPower(int Power)
        {
            SendCommand(CameraAddress, 0x12, Power);
        }

        public void SendRapier50ControlSwitch(bool ANPR, bool Overview)
        {
            SendCommand(CameraAddress, 0x13, ANPR ? 1 : 0, Overview ? 1 : 0);
        }

        public void SendRapier50ResetSettings()
        {
            // With no numbers the frame is 8x 01 7E 14 FF.
            SendCommand(CameraAddress, 0x14);
        }

        public void ANPR_SetTransmitterVideoSource(int Source, int Address)
        {
            // The address comes from the caller rather than the address box.
            SendCommand(Address, 0x20, Source);
        }

        public void ANPR_SetExtVideoSource(int Source, int Address)
        {
            SendCommand(Address, 0x21, Source);
        }

        #endregion
    }
}
