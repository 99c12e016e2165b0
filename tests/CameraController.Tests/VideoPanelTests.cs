/*
 * Exercises the video panel: filling its camera list, playing and stopping all tiles, moving a
 * selected tile into the main view, and mouse commands sent from that view over a camera link.
 * Each test object owns a CameraLink that the program can be pointed at through its port. Dispose
 * releases the link after the base cleanup. Dialogs are answered by handlers registered before the
 * click that opens them. Tiles are reached through the panel's VideoIcon fields, and mouse input
 * is fed straight into a tile's WndProc, so its effect can be checked on the next line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxAXVLC;
using Xunit;

namespace Camera_Controller.Tests
{
    public class VideoPanelTests : ProgramTest
    {
        /// <summary>
        /// Created per test instance; its Port is written into settings or camera entries, so
        /// commands the program sends over the link can be read with NextCommand.
        /// </summary>
        CameraLink Link = new CameraLink();

        public override void Dispose()
        {
            // The program side is torn down first, then the link it may have been connected to.
            base.Dispose();
            Link.Dispose();
        }

        /// <summary>
        /// Fills entries of the camera list through its dialog: number, enabled, name, URL, IP, port.
        /// </summary>
        static void CameraList(VideoPanel Video, params object[][] Entries)
        {
            // Registered before BTN_CameraList is clicked, since that click opens the list dialog.
            // Entry[0] picks the row by suffix, so 3 targets CB_Enabled3, TB_Name3 and so on; the
            // other five items are cast to bool and strings, so a wrong type throws here.
            WhenShown<VideoOptions>(List =>
            {
                foreach (object[] Entry in Entries)
                {
                    Find<CheckBox>(List, "CB_Enabled" + Entry[0]).Checked = (bool)Entry[1];
                    Find<TextBox>(List, "TB_Name" + Entry[0]).Text = (string)Entry[2];
                    Find<TextBox>(List, "TB_URL" + Entry[0]).Text = (string)Entry[3];
                    Find<TextBox>(List, "TB_IP" + Entry[0]).Text = (string)Entry[4];
                    Find<TextBox>(List, "TB_Port" + Entry[0]).Text = (string)Entry[5];
                }
                Click(List, "BTN_Ok");
            });
            Click(Video, "BTN_CameraList");
        }

        static AxVLCPlugin2 Tile(VideoPanel Video, int Number)
        {
            // Number 8 reads the VideoIcon8 field; the cast fails if that field holds anything but
            // a VLC plugin control.
            return (AxVLCPlugin2)Field(Video, "VideoIcon" + Number);
        }

        /// <summary>
        /// A mouse message to a tile's window, as the window system delivers it.
        /// </summary>
        static void Send(Control Tile, int Msg)
        {
            // Calling WndProc directly handles the message at once instead of queuing it. Reading
            // Handle creates the window handle if it doesn't exist yet.
            Call(Tile, "WndProc", Message.Create(Tile.Handle, Msg, IntPtr.Zero, IntPtr.Zero));
        }

        /// <summary>
        /// Win32 message codes for left button down, left button up and right button up.
        /// </summary>
        const int LeftButtonDown = 0x0201, LeftButtonUp = 0x0202, RightButtonUp = 0x0205;

        [Fact]
        public void ConnectPlaysEnabledEntriesAndMarksTheOthers()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "Video Panel");
            VideoPanel Video = Main.VideoWindow;
            WhenShown<VideoPlayerOptions>(Options =>
            {
                Find<NumericUpDown>(Options, "NB_NetworkCaching").Value = 300;
                Find<CheckBox>(Options, "CB_RTPoverRTSP").Checked = true;
                Click(Options, "BTN_Ok");
            });
            Click(Video, "BTN_Options");
            // Rows 1, 2 and 6 are enabled, with 6 having no URL. Row 7 is disabled, and row 8 uses
            // a dshow source with no address, covering each label outcome checked below.
            CameraList(Video,
                new object[] { 1, true, "Gate", "rtsp://127.0.0.1/gate", "127.0.0.1", "9001" },
                new object[] { 2, true, "Yard", "rtsp://127.0.0.1/yard", "127.0.0.1", "9002" },
                new object[] { 6, true, "Lane", "", "127.0.0.1", "9006" },
                new object[] { 7, false, "Dock", "rtsp://127.0.0.1/dock", "127.0.0.1", "9007" },
                new object[] { 8, true, "Cam", "dshow://", "", "" });
            ((Timer)Field(Video, "VideoCheckTimer")).Interval = 10;

            // The check timer was shortened above so connecting finishes quickly; PumpUntil waits
            // for the button to switch to Disconnect.
            Click(Video, "BTN_PlayAll");
            Button PlayAll = Find<Button>(Video, "BTN_PlayAll");
            PumpUntil(() => PlayAll.Text == "Disconnect");

            Assert.True(Tile(Video, 1).playlist.isPlaying);
            Assert.Equal("rtsp://127.0.0.1/gate", Tile(Video, 1).playlist.items.Urls.Single());
            // Caching 300 and RTP over RTSP from the options dialog become the
            // :network-caching=300 and :rtsp-tcp options on tile 1's item.
            Assert.Equal(new[] { ":network-caching=300", ":ffmpeg-threads=1", ":rtsp-tcp" }, Tile(Video, 1).playlist.items.Options.Single());
            // The dshow source gets only its own caching option, without the network ones.
            Assert.Equal(new[] { ":dshow-caching=0" }, Tile(Video, 8).playlist.items.Options.Single());
            // Videos 2 to 5 need the multi video licence; the stand-in grants none.
            Assert.Equal(0, Tile(Video, 2).playlist.items.count);
            Assert.Equal(0, Tile(Video, 7).playlist.items.count);
            // Labels show the outcome per row: a played row keeps its name, rows 2 and 6 show
            // Error, disabled row 7 is blanked, and row 8 keeps Cam.
            Assert.Equal(new[] { "Gate", "Error", "Error", "", "Cam" },
                new[] { "01", "02", "06", "07", "08" }.Select(n => Find<Label>(Video, "TB_CamName" + n).Text));
            // The list can't be edited while connected.
            Assert.False(Find<Button>(Video, "BTN_CameraList").Enabled);

            // A second click disconnects: playback stops, the playlist is emptied and row 2's name
            // comes back.
            Click(Video, "BTN_PlayAll");
            Assert.Equal("Connect", PlayAll.Text);
            Assert.False(Tile(Video, 1).playlist.isPlaying);
            Assert.Equal(0, Tile(Video, 1).playlist.items.count);
            Assert.Equal("Yard", Find<Label>(Video, "TB_CamName02").Text);
        }

        [Fact]
        public void SelectedTileGoesToTheMainViewAndTheLinkFollowsIt()
        {
            CameraController Main = Start();
            SaveSettings(Main, Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                Find<ComboBox>(Settings, "TB_ACMode").SelectedItem = "[FOLLOW SELECTED VIDEO]";
            });
            ClickMenu(Main, "Windows", "Video Panel");
            VideoPanel Video = Main.VideoWindow;
            // Row 3 points at the link's port, so following the selected video connects to it.
            CameraList(Video, new object[] { 3, true, "Gate", "rtsp://127.0.0.1/gate", "127.0.0.1", Link.Port.ToString() });
            TableLayoutPanel Layout = Find<TableLayoutPanel>(Video, "VideoLayoutPanel");

            // Selecting tile 3 moves it to cell (0,1), the main view, and raises its volume to
            // 100. A Selected label appears at (2,3), the cell Reduce All later returns the tile
            // to. In follow mode the program also connects to the row's address.
            Send(Tile(Video, 3), LeftButtonDown);
            Assert.Equal(new TableLayoutPanelCellPosition(0, 1), Layout.GetCellPosition(Tile(Video, 3)));
            Assert.Equal("Selected", Layout.GetControlFromPosition(2, 3).Text);
            Assert.Equal(100, Tile(Video, 3).audio.Volume);
            Assert.Equal("Connected to 127.0.0.1:" + Link.Port + " (TCP/IP)", Status(Main));

            // A disabled entry is not selected.
            Send(Tile(Video, 4), LeftButtonDown);
            Assert.Equal(new TableLayoutPanelCellPosition(0, 1), Layout.GetCellPosition(Tile(Video, 3)));

            // Reduce All puts tile 3 back at (2,3) and mutes it.
            Click(Video, "BTN_ReduceAll");
            Assert.Equal(new TableLayoutPanelCellPosition(2, 3), Layout.GetCellPosition(Tile(Video, 3)));
            Assert.Equal(0, Tile(Video, 3).audio.Volume);
        }

        [Fact]
        public void MainViewRightClickZoomsWideAndClicksNeedTheLicence()
        {
            CameraController Main = Start();
            // SetLink points the settings at the link's port before connecting by TCP/IP, so the
            // commands sent can be read back in order.
            SaveSettings(Main, Settings => SetLink(Settings, Link.Port));
            ClickMenu(Main, "Connect", "TCP/IP");
            ClickMenu(Main, "Windows", "Video Panel");
            VideoPanel Video = Main.VideoWindow;
            CameraList(Video, new object[] { 1, true, "Gate", "rtsp://127.0.0.1/gate", "127.0.0.1", "9001" });
            // Tile 1 is selected first, so the following messages act on the main view.
            Send(Tile(Video, 1), LeftButtonDown);

            // A right-button release in the main view sends these two commands, in this order.
            Send(Tile(Video, 1), RightButtonUp);
            Assert.Equal("81 01 04 07 30 FF", Link.NextCommand());
            Assert.Equal("81 01 04 07 37 FF", Link.NextCommand());

            Send(Tile(Video, 1), LeftButtonDown);
            Send(Tile(Video, 1), LeftButtonUp);
            // Without the relative-move licence, a left click sends nothing within the wait and is
            // reported in the status instead.
            Assert.True(Link.NoCommand(300));
            Assert.Equal("Relative moves are not licensed", Status(Main));

            // Set Borders takes the next two clicks in the main view.
            Click(Video, "BTN_SetBorders");
            Button Borders = Find<Button>(Video, "BTN_SetBorders");
            Assert.Equal("Click Left...", Borders.Text);
            // Each left press in the main view advances the button text one step, and the second
            // press returns it to Set Borders.
            Send(Tile(Video, 1), LeftButtonDown);
            Assert.Equal("Click Right...", Borders.Text);
            Send(Tile(Video, 1), LeftButtonDown);
            Assert.Equal("Set Borders", Borders.Text);
        }

        [Fact]
        public void VideoPlayerOnlyShowsTheVideoPanelAloneAndClosingItEndsTheProgram()
        {
            // The first instance only stores the video-player-only choice; it takes effect on the
            // Start after.
            SaveSettings(Start(), Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                Find<CheckBox>(Settings, "CB_VideoPlayerOnly").Checked = true;
            });
            CameraController Main = Start();
            // Pumping lets start-up hide the main form and show the video panel.
            Pump(100);
            Assert.False(Main.Visible);
            Assert.True(Main.VideoWindow.Visible);

            // Closing the panel alone is expected to dispose the main form as well, ending the
            // program.
            Main.VideoWindow.Close();
            Pump(100);
            Assert.True(Main.IsDisposed);
        }
    }
}
