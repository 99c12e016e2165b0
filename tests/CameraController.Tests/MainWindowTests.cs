/*
 * Tests the main window and its tool windows. It checks that each tool window opens from the
 * Windows menu with an icon and its images. It checks that attach checkboxes stack the tool
 * windows at the main window's left edge and dock the video panel at its right edge, and that
 * these follow the main window's moves. It also checks that closing a tool window only hides it,
 * and that closing the main window takes its owned windows with it. Pump runs the message loop
 * between each step and its assertions, so that moves, timers and shows take effect.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Camera_Controller.Tests
{
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void EachWindowOpensFromTheMenuWithItsIconAndImages()
        {
            CameraController Main = Start();
            Assert.NotNull(Main.Icon);
            // The placeholder image under test has one colour, so comparing its first pixel with
            // the resource's first pixel shows which image was loaded.
            Assert.Equal(ResourceColour("VELogo"), ColourOf(Find<PictureBox>(Main, "PB_Logo").Image));

            // Items and Windows are parallel arrays: index i pairs a menu item with the window
            // that item should show.
            string[] Items = { "Video Panel", "Map", "ANPR Overview", "FPC20", "Rapier 25", "Rapier 50" };
            Form[] Windows = { Main.VideoWindow, Main.MapView, Main.ANPRWindow, Main.FPC20Window, Main.Rapier25Window, Main.Rapier50Window };
            for (int i = 0; i < Items.Length; i++)
            {
                ClickMenu(Main, "Windows", Items[i]);
                Pump(50);
                Assert.True(Windows[i].Visible, Items[i]);
                Assert.NotNull(Windows[i].Icon);
            }
            Assert.Equal(ResourceColour("_10148_REDBLUE"), ColourOf(Find<PictureBox>(Main.ANPRWindow, "IMG_RX").Image));
        }

        [Fact]
        public void AttachedToolWindowsStackAtTheLeftEdgeAndFollowTheMainWindow()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "ANPR Overview");
            ClickMenu(Main, "Windows", "FPC20");
            Main.CB_ANPRAttach.Checked = true;
            Main.CB_FPC20Attach.Checked = true;
            // The ANPR window's own timer sets its height for the units in range meanwhile.
            Pump(300);

            Assert.Same(Main, Main.ANPRWindow.Owner);
            // ANPR sits directly left of the main window at its top, and FPC20 sits below it. For
            // example, with Main.Left 500, Main.Top 100 and an ANPR window 200 wide and 150 high,
            // ANPR is at (300, 100) and FPC20 is at y 250.
            Assert.Equal(new Point(Main.Left - Main.ANPRWindow.Width, Main.Top), Main.ANPRWindow.Location);
            Assert.Equal(new Point(Main.Left - Main.FPC20Window.Width, Main.Top + Main.ANPRWindow.Height), Main.FPC20Window.Location);

            // Moving the main window 40 right and 30 down must carry the attached windows with it
            // once the message loop has run.
            Main.Location = new Point(Main.Left + 40, Main.Top + 30);
            Pump(50);
            Assert.Equal(new Point(Main.Left - Main.ANPRWindow.Width, Main.Top), Main.ANPRWindow.Location);

            // Freed, the ANPR window stays where it is and FPC20 moves up to the top of the stack.
            Main.CB_ANPRAttach.Checked = false;
            // Taken right after unchecking and before the move, so the assertion shows that the
            // freed window stayed put.
            Point Freed = Main.ANPRWindow.Location;
            Main.Location = new Point(Main.Left + 40, Main.Top);
            Pump(50);
            Assert.Null(Main.ANPRWindow.Owner);
            Assert.Equal(Freed, Main.ANPRWindow.Location);
            Assert.Equal(new Point(Main.Left - Main.FPC20Window.Width, Main.Top), Main.FPC20Window.Location);
        }

        [Fact]
        public void AttachedVideoPanelDocksAtTheRightEdge()
        {
            CameraController Main = Start();
            // Attach is set before the video panel opens, so it is placed as it is shown.
            Main.CB_VideoAttach.Checked = true;
            ClickMenu(Main, "Windows", "Video Panel");
            Pump(50);
            Assert.Same(Main, Main.VideoWindow.Owner);
            Assert.Equal(new Point(Main.Right, Main.Top), Main.VideoWindow.Location);

            Main.Location = new Point(Main.Left - 30, Main.Top + 20);
            Pump(50);
            Assert.Equal(new Point(Main.Right, Main.Top), Main.VideoWindow.Location);
        }

        [Fact]
        public void HiddenToolWindowLeavesTheStack()
        {
            CameraController Main = Start();
            Main.CB_Rapier25Attach.Checked = true;
            Main.CB_Rapier50Attach.Checked = true;
            ClickMenu(Main, "Windows", "Rapier 25");
            ClickMenu(Main, "Windows", "Rapier 50");
            // With Rapier 25 hidden, Rapier 50 takes the top of the stack, level with Main.Top.
            Main.Rapier25Window.Hide();
            Pump(50);
            Assert.Equal(new Point(Main.Left - Main.Rapier50Window.Width, Main.Top), Main.Rapier50Window.Location);
        }

        [Fact]
        public void ArrowKeyLeavesTheCheckedModeAsItWas()
        {
            CameraController Main = Start();
            ClickMenu(Main, "Windows", "FPC20");
            // The test then waits for the read mode button to become enabled before it sends the
            // key.
            Main.ControlledCameraType = 10;
            RadioButton Read = Find<RadioButton>(Main.FPC20Window, "RB_Mode_Read");
            PumpUntil(() => Read.Enabled);
            Read.Focus();

            // As the message loop does: a key the control does not take as input is a dialog key,
            // and an arrow key then moves the focus to the next button.
            Message Down = Message.Create(Read.Handle, 0x100, (System.IntPtr)Keys.Down, System.IntPtr.Zero);
            // 0x100 is WM_KEYDOWN. If PreProcessMessage does not handle it as a dialog key,
            // WndProc delivers it as an ordinary key press.
            if (!Read.PreProcessMessage(ref Down)) { Call(Read, "WndProc", Down); }
            Pump(50);

            // After the arrow key, focus and the checked mode both stay on Read, and LineUp stays
            // unchecked.
            Assert.True(Read.Focused);
            Assert.True(Read.Checked);
            Assert.False(Find<RadioButton>(Main.FPC20Window, "RB_Mode_LineUp").Checked);
        }

        [Fact]
        public void ClosedToolWindowHidesItselfWhileAnotherIsActive()
        {
            CameraController Main = Start();
            string[] Items = { "Video Panel", "ANPR Overview", "FPC20", "Rapier 25", "Rapier 50" };
            Form[] Windows = { Main.VideoWindow, Main.ANPRWindow, Main.FPC20Window, Main.Rapier25Window, Main.Rapier50Window };
            for (int i = 0; i < Items.Length; i++)
            {
                ClickMenu(Main, "Windows", Items[i]);
                // Activating the main window makes another window the active one when the tool
                // window is closed.
                Main.Activate();
                Pump(50);
                Windows[i].Close();
                Pump(50);
                Assert.False(Windows[i].Visible, Items[i]);
                // Close hides the window instead of disposing it, so the main window's reference
                // to it stays usable.
                Assert.False(Windows[i].IsDisposed, Items[i]);
                Assert.True(Main.Visible, Items[i]);
            }
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheProgram()
        {
            CameraController Main = Start();
            Main.CB_ANPRAttach.Checked = true;
            ClickMenu(Main, "Windows", "ANPR Overview");
            Main.Close();
            Pump(50);
            Assert.True(Main.IsDisposed);
            // The attached ANPR window is owned by the main window, so it is disposed along with
            // it.
            Assert.True(Main.ANPRWindow.IsDisposed);
        }
    }
}
