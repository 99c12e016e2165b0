/*
 * Tests that drive the controller's menus and windows against a local link listener. They check
 * the frames it receives as hex strings, the status line, and the state the program sets from the
 * link's replies. Connected saves the link's port in the settings, connects over TCP/IP and checks
 * the status. Most tests then open a window, select the product so its controls are enabled, and
 * click controls by name. NextCommand reads the frames one at a time in the order they were sent,
 * so each assertion consumes the next one.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Camera_Controller.Tests
{
    public class CameraLinkTests : ProgramTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test has its own link and port;
        /// Link.Port is still read after the link is disposed.
        /// </summary>
        CameraLink Link = new CameraLink();

        public override void Dispose()
        {
            base.Dispose();
            // This also runs when a test has already disposed the link, as two tests do.
            Link.Dispose();
        }

        CameraController Connected()
        {
            CameraController Main = Start();
            // Points the saved link settings at this test's port before connecting; the exact
            // status text proves the link accepted the connection.
            SaveSettings(Main, Settings => SetLink(Settings, Link.Port));
            ClickMenu(Main, "Connect", "TCP/IP");
            Assert.Equal("Connected to 127.0.0.1:" + Link.Port + " (TCP/IP)", Status(Main));
            return Main;
        }

        /// <summary>
        /// Selects the product whose window is used, so that its controls are enabled.
        /// </summary>
        static void Product(CameraController Main, int Type, Form Window)
        {
            Main.ControlledCameraType = Type;
            // Messages are pumped until the first control in the window's collection is enabled,
            // which is taken as the sign that the product switch has reached the window.
            PumpUntil(() => Window.Controls[0].Enabled);
        }

        [Fact]
        public void ConnectsDisconnectsAndDropsCommandsWithoutALink()
        {
            CameraController Main = Connected();
            ClickMenu(Main, "Connect", "Disconnect");
            Assert.Equal("Not connected", Status(Main));

            ClickMenu(Main, "Windows", "Rapier 50");
            Product(Main, Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_50, Main.Rapier50Window);
            // Disconnected, a click still produces a command, but the program drops it, reports
            // that in the status, and the link sees no frame within the 200 given to NoCommand.
            Click(Main.Rapier50Window, "BTN_ResetALL");
            Assert.Equal("Not connected: command dropped", Status(Main));
            Assert.True(Link.NoCommand(200));
        }

        [Fact]
        public void FailedConnectionIsReported()
        {
            CameraController Main = Start();
            SaveSettings(Main, Settings => SetLink(Settings, Link.Port));
            // With the listener gone, the connection is refused, and the status keeps the address
            // and port ahead of the error text.
            Link.Dispose();
            ClickMenu(Main, "Connect", "TCP/IP");
            Assert.StartsWith("Connection to 127.0.0.1:" + Link.Port + " failed: ", Status(Main));
        }

        [Fact]
        public void ClosedLinkIsReported()
        {
            CameraController Main = Connected();
            Link.Dispose();
            // The link's close is noticed without any command being sent; a later zoom is then
            // dropped as if never connected.
            PumpUntil(() => Status(Main).StartsWith("Link lost: "));
            Main.ZoomWide(100);
            Assert.Equal("Not connected: command dropped", Status(Main));
        }

        [Fact]
        public void ANPRVideoSourceGoesToTheTransmitterAddress()
        {
            CameraController Main = Connected();
            ClickMenu(Main, "Windows", "ANPR Overview");
            Click(Main.ANPRWindow, "RB_Red_CVBS2");
            // The red transmitter is address 3 (0x83) and the blue one address 4. Each choice
            // sends command 20 with the chosen input and command 21 with the other, each as four
            // nibbles: red CVBS2 gives 2 then 1, blue CVBS1 gives 1 then 2.
            Assert.Equal("83 01 7E 20 00 00 00 02 FF", Link.NextCommand());
            Assert.Equal("83 01 7E 21 00 00 00 01 FF", Link.NextCommand());
            Click(Main.ANPRWindow, "RB_Blue_CVBS1");
            Assert.Equal("84 01 7E 20 00 00 00 01 FF", Link.NextCommand());
            Assert.Equal("84 01 7E 21 00 00 00 02 FF", Link.NextCommand());
        }

        [Fact]
        public void FPC20FocusAndModeGoToTheCameraAddress()
        {
            CameraController Main = Connected();
            Main.NB_Address.Value = 2;
            ClickMenu(Main, "Windows", "FPC20");
            Product(Main, 10, Main.FPC20Window);
            Find<TrackBar>(Main.FPC20Window, "TB_TargetDist").Value = 12;
            Click(Main.FPC20Window, "BTN_SET");
            // Address 2 from NB_Address gives 0x82, and the trackbar value 12 goes out as the
            // nibbles 00 00 00 0C.
            Assert.Equal("82 01 7E 10 00 00 00 0C FF", Link.NextCommand());
            Click(Main.FPC20Window, "RB_Mode_LineUpNight");
            // Mode frames carry two numbers of four nibbles each: line-up night sends 1 and 1,
            // read sends 0 and 0.
            Assert.Equal("82 01 7E 11 00 00 00 01 00 00 00 01 FF", Link.NextCommand());
            Click(Main.FPC20Window, "RB_Mode_Read");
            Assert.Equal("82 01 7E 11 00 00 00 00 00 00 00 00 FF", Link.NextCommand());
        }

        [Fact]
        public void Rapier25FocusModeAndReset()
        {
            CameraController Main = Connected();
            ClickMenu(Main, "Windows", "Rapier 25");
            Product(Main, Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_25, Main.Rapier25Window);
            Find<TrackBar>(Main.Rapier25Window, "TB_TargetDist").Value = 50;
            Click(Main.Rapier25Window, "BTN_TargetSET");
            // A distance of 50 is 0x32, sent as 00 00 03 02, to the default address 1.
            Assert.Equal("81 01 7E 10 00 00 03 02 FF", Link.NextCommand());
            Click(Main.Rapier25Window, "RB_Mode_LineUp");
            Assert.Equal("81 01 7E 11 00 00 00 01 00 00 00 00 FF", Link.NextCommand());
            Click(Main.Rapier25Window, "BTN_ResetALL");
            // The reset frame carries no numbers, only command 7E 14.
            Assert.Equal("81 01 7E 14 FF", Link.NextCommand());
        }

        [Fact]
        public void Rapier50IRPowerControlAndReset()
        {
            CameraController Main = Connected();
            ClickMenu(Main, "Windows", "Rapier 50");
            Product(Main, Camera_NET.CameraControl.CC_CAM_TYPE.CC_CAM_TYPE_RAPIER_50, Main.Rapier50Window);
            // The window opens at the highest IR power, and its label says so.
            Assert.Equal("High", Find<Label>(Main.Rapier50Window, "LBL_IRPower").Text);
            Find<TrackBar>(Main.Rapier50Window, "TB_IRPower").Value = 1;
            Click(Main.Rapier50Window, "BTN_IRSET");
            Assert.Equal("81 01 7E 12 00 00 00 01 FF", Link.NextCommand());
            Click(Main.Rapier50Window, "RB_ControlOverview");
            // The IR power 1 is sent as one number; the overview control sends the pair 0 and 1.
            Assert.Equal("81 01 7E 13 00 00 00 00 00 00 00 01 FF", Link.NextCommand());
            Click(Main.Rapier50Window, "BTN_ResetALL");
            Assert.Equal("81 01 7E 14 FF", Link.NextCommand());
        }

        [Fact]
        public void ReceiverStatusSetsTheReadingsAndTheANPRImages()
        {
            // The eight readings in the order the status reply carries them, matched one for one
            // by the fields read below.
            Link.StatusReply = new[] { 1, 2, -85, 12, -50, 20, 45, 58 };
            CameraController Main = Connected();
            ClickMenu(Main, "Windows", "ANPR Overview");
            PumpUntil(() => Main.BlueUnitsInRange == 2);
            Assert.Equal(new[] { 1, 2, -85, 12, -50, 20, 45, 58 }, new[] { Main.RedUnitsInRange, Main.BlueUnitsInRange, Main.RX1_Level, Main.RX1_SNR, Main.RX2_Level, Main.RX2_SNR, Main.TX1_Temperature, Main.TX2_Temperature });

            // Images are checked only after a further pump. Level -85 and SNR 12 give two bars
            // amber, -50 and 20 give four bars green, and 45 and 58 give green and amber
            // thermometers. Only the blue warning shows, for 2 units against 1.
            Pump(300);
            Assert.Equal(ResourceColour("SIG2AMB"), ColourOf(Find<PictureBox>(Main.ANPRWindow, "RX_D300_CH1_SIG").Image));
            Assert.Equal(ResourceColour("SIG4GRN"), ColourOf(Find<PictureBox>(Main.ANPRWindow, "RX_D300_CH2_SIG").Image));
            Assert.Equal(ResourceColour("ThermometerGREEN"), ColourOf(Find<PictureBox>(Main.ANPRWindow, "TX1_Temp").Image));
            Assert.Equal(ResourceColour("ThermometerAMBER"), ColourOf(Find<PictureBox>(Main.ANPRWindow, "TX2_Temp").Image));
            Assert.False(Find<Label>(Main.ANPRWindow, "LBL_RED_Warning").Visible);
            Assert.True(Find<Label>(Main.ANPRWindow, "LBL_BLUE_Warning").Visible);
            Assert.Equal(329, Main.ANPRWindow.Height);
        }

        /// <summary>
        /// Loads a 270 by 249 map, the size of the map box, and places the camera at (135, 125).
        /// </summary>
        static MapWindow MapWithCamera(CameraController Main)
        {
            ClickMenu(Main, "Windows", "Map");
            MapWindow Map = Main.MapView;
            // A blank bitmap the size of the map box, so the click points below land on the map
            // unscaled.
            string MapFile = Path.Combine(AppDataPath, "map.bmp");
            using (Bitmap Blank = new Bitmap(270, 249)) { Blank.Save(MapFile, System.Drawing.Imaging.ImageFormat.Bmp); }
            // The private dialog's FileOk handler is called directly through reflection, so no
            // dialog is shown.
            OpenFileDialog Choose = (OpenFileDialog)Field(Map, "ChooseMapDialog");
            Choose.FileName = MapFile;
            Call(Map, "ChooseMapDialog_FileOk", Choose, new CancelEventArgs());
            PictureBox MapBox = Find<PictureBox>(Map, "MapBox");
            PumpUntil(() => MapBox.Image != null);

            Click(Map, "BTN_PlaceCam");
            // In place-camera mode, releasing the mouse at the map's centre places the camera
            // there.
            Mouse(MapBox, "OnMouseUp", 135, 125);
            Pump(300);
            return Map;
        }

        static void Drag(MapWindow Map, int X1, int Y1, int X2, int Y2)
        {
            PictureBox MapBox = Find<PictureBox>(Map, "MapBox");
            // Down sets the aim point, and the release point sets the edge of the view.
            Mouse(MapBox, "OnMouseDown", X1, Y1);
            Mouse(MapBox, "OnMouseMove", X2, Y2);
            Mouse(MapBox, "OnMouseUp", X2, Y2);
        }

        [Fact]
        public void MapAimAndCalibrationSendTheHeading()
        {
            CameraController Main = Connected();
            MapWindow Map = MapWithCamera(Main);

            // Aim down and to the right of the camera (heading 135), release 45 degrees further on.
            Drag(Map, 235, 225, 135, 225);
            // The camera is at (135, 125), so (235, 225) is 45 degrees on screen and goes out as
            // 0x546 = 1350. The release is 45 degrees further on, and the field of view is sent as
            // 0x384 = 900, twice that gap, both in tenths.
            Assert.Equal("81 01 7E 01 00 05 04 06 00 03 08 04 FF", Link.NextCommand());

            // A calibration sends the heading plus 32768 (135 degrees: 34118) and no field of view.
            Click(Map, "BTN_Calibrate");
            Drag(Map, 235, 225, 135, 225);
            // 0x8546 is the same 1350 with the top bit set, and the field of view is sent as zero.
            Assert.Equal("81 01 7E 01 08 05 04 06 00 00 00 00 FF", Link.NextCommand());
        }

        [Fact]
        public void FieldOfViewAcrossZeroDegrees()
        {
            CameraController Main = Connected();
            MapWindow Map = MapWithCamera(Main);

            // Aim at 45 degrees on screen and release at 315: the edges are 90 degrees apart across 0.
            Drag(Map, 235, 225, 235, 25);
            // Aiming at 45 on screen again sends 1350, and the 90-degree gap across 0 gives a
            // field of view of 0x708 = 1800.
            Assert.Equal("81 01 7E 01 00 05 04 06 00 07 00 08 FF", Link.NextCommand());
            // The other way round: aim at 315 and release at 45.
            Drag(Map, 235, 25, 235, 225);
            // Aiming at 315 on screen sends 0x1C2 = 450, the same quarter turn on, wrapped past
            // 360; the field of view is unchanged.
            Assert.Equal("81 01 7E 01 00 01 0C 02 00 07 00 08 FF", Link.NextCommand());
        }

        [Fact]
        public void MapRedrawsReleaseTheImagesTheyReplace()
        {
            MapWindow Map = MapWithCamera(Start());
            PictureBox MapBox = Find<PictureBox>(Map, "MapBox");
            Image Drawn = MapBox.Image;
            // The map redraws itself over time. Once the image changes, the replaced bitmap has
            // been disposed, and GDI+ throws ArgumentException on reading its size.
            PumpUntil(() => MapBox.Image != Drawn);
            Assert.Throws<System.ArgumentException>(() => Drawn.Width);

            Drawn = MapBox.Image;
            Mouse(MapBox, "OnMouseDown", 235, 225);
            Mouse(MapBox, "OnMouseMove", 135, 225);
            // A mouse move during a drag also replaces and disposes the image; the release below
            // closes the drag.
            Assert.Throws<System.ArgumentException>(() => Drawn.Width);
            Mouse(MapBox, "OnMouseUp", 135, 225);
        }

        [Fact]
        public void ClicksOnACameraPlacedBeforeAnyMapAreIgnored()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "Map");
            PictureBox MapBox = Find<PictureBox>(Main.MapView, "MapBox");
            Click(Main.MapView, "BTN_PlaceCam");
            // The camera is placed with no map loaded. The drag that follows must not act on it,
            // and the button still offers Clear.
            Mouse(MapBox, "OnMouseUp", 135, 125);
            Mouse(MapBox, "OnMouseDown", 235, 225);
            Mouse(MapBox, "OnMouseMove", 135, 225);
            Mouse(MapBox, "OnMouseUp", 135, 225);
            Assert.Equal("Clear", Find<Button>(Main.MapView, "BTN_PlaceCam").Text);
        }

        [Fact]
        public void PositionReplyTurnsTheMapCone()
        {
            // Position numbers are in tenths: 450 becomes a view angle of 45 degrees and 300 a
            // field of view of 30.
            Link.PositionReply = new[] { 450, 0, 300 };
            CameraController Main = Connected();
            ClickMenu(Main, "Windows", "Map");
            PumpUntil(() => (double)Field(Main.MapView, "ViewAngle") == 45);
            Assert.Equal(30.0, (double)Field(Main.MapView, "HFOV"));
        }
    }
}
