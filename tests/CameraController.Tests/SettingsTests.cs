/*
 * Checks that choices made in the settings, product, camera-list and player-option dialogs are
 * kept and read back by a fresh program start. Each test drives the running program through its
 * menus and dialog controls, registering a handler for a dialog before the click that opens it. It
 * then closes the main form and starts a second instance to see what that instance loaded. Dialogs
 * are filled and confirmed inside those handlers, so the assertions after a click see the state
 * left once the dialog has finished.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Camera_Controller.Tests
{
    public class SettingsTests : ProgramTest
    {
        [Fact]
        public void SettingsSavedWithDoneComeBackAndApplyAtTheNextStart()
        {
            CameraController Main = Start();
            SaveSettings(Main, Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                Find<NumericUpDown>(Settings, "TB_Port").Value = 9001;
                Find<ComboBox>(Settings, "TB_ACMode").SelectedItem = "RS232";
                Find<NumericUpDown>(Settings, "TB_RS232Port").Value = 4;
                Find<CheckBox>(Settings, "CB_HideLogo").Checked = true;
                Find<CheckBox>(Settings, "CB_TCPIP").Checked = false;
                Find<CheckBox>(Settings, "CB_RS232").Checked = true;
                Find<CheckBox>(Settings, "CB_WB").Checked = false;
                Find<NumericUpDown>(Settings, "Def_Speed").Value = 75;
                Find<CheckBox>(Settings, "CB_ShowVideo").Checked = true;
                Find<ComboBox>(Settings, "CB_WindowLocation").SelectedItem = "Top Left";
                Find<CheckBox>(Settings, "CB_ShowCameraAddress").Checked = true;
            });
            // WritingSettings is expected to be cleared once the save returns, so no write is
            // still in progress when the form is closed and the next start reads the stored
            // values.
            Assert.False(Main.WritingSettings);
            Assert.False(Find<PictureBox>(Main, "PB_Logo").Visible);
            Main.Close();

            // Each check here maps to one saved choice: logo hidden, camera address shown, window
            // placed at the top left of the working area, video window shown, and the first
            // Connect entry disabled under the saved connection boxes.
            CameraController Again = Start();
            Assert.False(Find<PictureBox>(Again, "PB_Logo").Visible);
            Assert.True(Again.NB_Address.Visible);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Location, Again.Location);
            Assert.True(Again.VideoWindow.Visible);
            Assert.False(Again.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Connect").DropDownItems[0].Enabled);

            // Shown stays null unless the settings dialog actually opens, so the final comparison
            // also proves the handler ran. The dialog is closed from inside the handler once its
            // fields are read.
            string[] Shown = null;
            WhenShown<ApplicationSettings>(Settings =>
            {
                Shown = new[] { Find<TextBox>(Settings, "TB_IPAddress").Text, Find<NumericUpDown>(Settings, "TB_Port").Value.ToString(),
                    Find<ComboBox>(Settings, "TB_ACMode").Text, Find<NumericUpDown>(Settings, "TB_RS232Port").Value.ToString(),
                    Find<CheckBox>(Settings, "CB_WB").Checked.ToString(), Find<NumericUpDown>(Settings, "Def_Speed").Value.ToString(),
                    Find<ComboBox>(Settings, "CB_WindowLocation").Text };
                Settings.Close();
            });
            ClickMenu(Again, "Settings");
            // The ComboBox texts read back must equal the SelectedItem strings set before saving,
            // and the cleared CB_WB box reads "False".
            Assert.Equal(new[] { "127.0.0.1", "9001", "RS232", "4", "False", "75", "Top Left" }, Shown);
        }

        [Fact]
        public void InvalidIPAddressIsReplacedAndReported()
        {
            CameraController Main = Start();
            string Message = null;
            string Replaced = null;
            WhenShown<ApplicationSettings>(Settings =>
            {
                // 300 is outside 0 to 255, so the last part makes the address invalid.
                Find<TextBox>(Settings, "TB_IPAddress").Text = "192.168.1.300";
                // The message box handler is set before ValidateChildren, because validation is
                // what raises the box; its text is captured for the check below.
                WhenMessageBox("OK", Text => Message = Text);
                Settings.ValidateChildren();
                // Read after validation, so it holds the text the dialog put back in place of the
                // bad address.
                Replaced = Find<TextBox>(Settings, "TB_IPAddress").Text;
                Settings.Close();
            });
            ClickMenu(Main, "Settings");
            Assert.Equal("Please enter a valid IP Address.", Message);
            Assert.Equal("000.000.000.000", Replaced);
        }

        [Fact]
        public void ChosenProductEnablesOnlyItsWindowAndIsKept()
        {
            CameraController Main = Start();
            WhenShown<ApplicationSettings>(Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                // Nested and registered before BTN_SelectProd is clicked, since that click is what
                // opens the product dialog.
                WhenShown<ProductType>(Product =>
                {
                    Find<RadioButton>(Product, "RB_Rapier25").Checked = true;
                    Click(Product, "BTN_Ok");
                });
                Click(Settings, "BTN_SelectProd");
            });
            ClickMenu(Main, "Settings");
            // Pumping lets the product choice reach the camera windows before their buttons are
            // checked.
            Pump(300);
            Assert.True(Find<Control>(Main.Rapier25Window, "BTN_TargetSET").Enabled);
            Assert.False(Find<Control>(Main.Rapier50Window, "BTN_TargetSET").Enabled);
            Assert.False(Find<Control>(Main.FPC20Window, "BTN_SET").Enabled);
            Main.Close();

            // A fresh Start must report the Rapier 25 type, showing the choice was kept and not
            // only applied to the open windows.
            Assert.Equal(Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_25, Start().ControlledCameraType);
        }

        [Fact]
        public void CameraListIsKeptForTheNextStart()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "Video Panel");
            WhenShown<VideoOptions>(List =>
            {
                Find<CheckBox>(List, "CB_Enabled3").Checked = true;
                Find<TextBox>(List, "TB_Name3").Text = "Gate";
                Find<TextBox>(List, "TB_URL3").Text = "rtsp://127.0.0.1/gate";
                Find<TextBox>(List, "TB_IP3").Text = "127.0.0.1";
                Find<TextBox>(List, "TB_Port3").Text = "9003";
                Click(List, "BTN_Ok");
            });
            Click(Main.VideoWindow, "BTN_CameraList");
            Assert.Equal("Gate", Find<Label>(Main.VideoWindow, "TB_CamName03").Text);
            Main.Close();

            CameraController Again = Start();
            // The indices step by ten, so the array is read as groups of ten with entry 3 at
            // offset 2 in each: URL 2, IP 12, port 22, enabled 32, name 42.
            string[] Options = Again.ReadVideoOptions();
            Assert.Equal(new[] { "rtsp://127.0.0.1/gate", "127.0.0.1", "9003", "True", "Gate" }, new[] { Options[2], Options[12], Options[22], Options[32], Options[42] });
            // Index 30 is entry 1's enabled flag, which this test never checked.
            Assert.Equal("False", Options[30]);
            // Reopening the panel on the new instance shows the stored name on tile 3's label.
            ClickMenu(Again, "Windows", "Video Panel");
            Assert.Equal("Gate", Find<Label>(Again.VideoWindow, "TB_CamName03").Text);
        }

        [Fact]
        public void VideoPlayerOptionsAreKeptForTheNextStart()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "Video Panel");
            WhenShown<VideoPlayerOptions>(Options =>
            {
                Find<NumericUpDown>(Options, "NB_NetworkCaching").Value = 300;
                Find<CheckBox>(Options, "CB_RTPoverRTSP").Checked = true;
                Click(Options, "BTN_Ok");
            });
            Click(Main.VideoWindow, "BTN_Options");
            Main.Close();

            CameraController Again = Start();
            // The two changed options come back as set, and ForceRTPMulticast, never touched,
            // reads back as "False".
            Assert.Equal(new[] { "300", "True", "False" }, new[] { Again.Setting_Video_NetworkCaching, Again.Setting_Video_UseRTPoverRTSP, Again.Setting_Video_ForceRTPMulticast });
        }
    }
}
