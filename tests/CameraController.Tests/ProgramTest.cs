using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Camera_Controller.Tests
{
    /// <summary>
    /// Drives the program as a user would: each test starts with no stored settings or licence
    /// key, opens main windows, clicks menus and buttons, and answers the dialogs that open.
    /// </summary>
    public class ProgramTest : IDisposable
    {
        protected static readonly string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VE Camera Controller");
        protected static readonly string LicencePath = Path.Combine(AppDataPath, "CameraController.lic");
        List<CameraController> Started = new List<CameraController>();
        static List<System.Windows.Forms.Timer> Watches = new List<System.Windows.Forms.Timer>();

        public ProgramTest()
        {
            if (Directory.Exists(AppDataPath)) { Directory.Delete(AppDataPath, true); }
        }

        public virtual void Dispose()
        {
            foreach (System.Windows.Forms.Timer Watch in Watches) { Watch.Dispose(); }
            Watches.Clear();
            foreach (CameraController Main in Started)
            {
                if (!Main.IsDisposed) { Main.Close(); }
            }
            Pump(50);
        }

        /// <summary>
        /// One start of the program: a new main window, shown.
        /// </summary>
        protected CameraController Start()
        {
            CameraController Main = new CameraController();
            Started.Add(Main);
            Main.Show();
            Pump(100);
            return Main;
        }

        protected static void Pump(int Milliseconds)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < End);
        }

        protected static void PumpUntil(Func<bool> Condition, int Milliseconds = 5000)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            while (!Condition() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(Condition(), "timed out waiting");
        }

        protected static void ClickMenu(Form Main, params string[] Path)
        {
            ToolStripItemCollection Items = Main.MainMenuStrip.Items;
            ToolStripMenuItem Item = null;
            foreach (string Text in Path)
            {
                Item = Items.OfType<ToolStripMenuItem>().Single(i => i.Text == Text);
                Items = Item.DropDownItems;
            }
            Item.PerformClick();
        }

        protected static T Find<T>(Control Root, string Name) where T : Control
        {
            return (T)Root.Controls.Find(Name, true).Single();
        }

        protected static void Click(Control Root, string Name)
        {
            Control Target = Find<Control>(Root, Name);
            if (Target is IButtonControl) { ((IButtonControl)Target).PerformClick(); }
            else { Call(Target, "OnClick", EventArgs.Empty); }
        }

        /// <summary>
        /// Calls a protected member of a control, as the window system would.
        /// </summary>
        protected static object Call(object Target, string Method, params object[] Arguments)
        {
            return Target.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Target, Arguments);
        }

        protected static object Field(object Target, string Name)
        {
            return Target.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Target);
        }

        protected static void Mouse(Control Target, string Event, int X, int Y, MouseButtons Button = MouseButtons.Left)
        {
            Call(Target, Event, new MouseEventArgs(Button, 1, X, Y, 0));
        }

        /// <summary>
        /// Runs Answer on the next window of type T that shows. A dialog shown modally blocks its
        /// caller, so this is set up before the click that opens it.
        /// </summary>
        protected static void WhenShown<T>(Action<T> Answer) where T : Form
        {
            WhenShown(Form => Form is T && Form.Visible, Form => Answer((T)Form));
        }

        /// <summary>
        /// Gives the text of the next message box and closes it with the button named Button.
        /// </summary>
        protected static void WhenMessageBox(string Button, Action<string> Read)
        {
            WhenShown(Form => Form.GetType().Name == "MessageBoxForm", Form =>
            {
                Read((string)Field(Form, "msgbox_text"));
                Form.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == Button).PerformClick();
            });
        }

        static void WhenShown(Func<Form, bool> Match, Action<Form> Answer)
        {
            System.Windows.Forms.Timer Watch = new System.Windows.Forms.Timer();
            Watches.Add(Watch);
            Watch.Interval = 50;
            Watch.Tick += (s, e) =>
            {
                Form Shown = Application.OpenForms.Cast<Form>().FirstOrDefault(Match);
                if (Shown == null) { return; }
                Watch.Stop();
                Watch.Dispose();
                Answer(Shown);
            };
            Watch.Start();
        }

        /// <summary>
        /// The colour of an image; each placeholder image of the program has a colour of its own.
        /// </summary>
        protected static Color ColourOf(Image Picture)
        {
            return ((Bitmap)Picture).GetPixel(0, 0);
        }

        protected static Color ResourceColour(string Name)
        {
            ResourceManager Resources = new ResourceManager("Camera_Controller.Properties.Resources", typeof(CameraController).Assembly);
            return ColourOf((Image)Resources.GetObject(Name));
        }

        /// <summary>
        /// Stores the application settings the way Done does, through the settings dialog.
        /// </summary>
        protected static void SaveSettings(CameraController Main, Action<ApplicationSettings> Edit)
        {
            WhenShown<ApplicationSettings>(Settings =>
            {
                Edit(Settings);
                Click(Settings, "Done");
            });
            ClickMenu(Main, "Settings");
        }

        /// <summary>
        /// Points the link settings at Port on this machine and lets TCP/IP connect.
        /// </summary>
        protected static void SetLink(ApplicationSettings Settings, int Port)
        {
            Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
            Find<NumericUpDown>(Settings, "TB_Port").Value = Port;
            Find<CheckBox>(Settings, "CB_TCPIP").Checked = true;
        }

        protected static string Status(CameraController Main)
        {
            return ((StatusStrip)Find<Control>(Main, "StatusBar")).Items[0].Text;
        }
    }

    /// <summary>
    /// A test's own peer for the camera link on 127.0.0.1. It takes one connection, keeps the
    /// frames it receives, and answers the status and position inquiries with set numbers.
    /// </summary>
    public class CameraLink : IDisposable
    {
        public int Port;
        public int[] StatusReply = new int[8];
        public int[] PositionReply = new int[3];
        TcpListener Listener;
        TcpClient Client;
        BlockingCollection<byte[]> Frames = new BlockingCollection<byte[]>();

        public CameraLink()
        {
            Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Thread Reader = new Thread(Serve);
            Reader.IsBackground = true;
            Reader.Start();
        }

        void Serve()
        {
            try
            {
                Client = Listener.AcceptTcpClient();
                NetworkStream Stream = Client.GetStream();
                List<byte> Frame = new List<byte>();
                int Byte;
                while ((Byte = Stream.ReadByte()) >= 0)
                {
                    Frame.Add((byte)Byte);
                    if (Byte != 0xFF) { continue; }
                    if (Frame[1] == 0x09)
                    {
                        byte[] Reply = Encode(Frame[0] & 0x0F, Frame[3] == 0x30 ? StatusReply : PositionReply);
                        Stream.Write(Reply, 0, Reply.Length);
                    }
                    Frames.Add(Frame.ToArray());
                    Frame.Clear();
                }
            }
            catch (Exception) { }
        }

        static byte[] Encode(int Address, int[] Numbers)
        {
            List<byte> Reply = new List<byte> { (byte)((Address + 8) << 4), 0x50 };
            foreach (int Number in Numbers)
            {
                for (int Shift = 12; Shift >= 0; Shift -= 4) { Reply.Add((byte)((Number >> Shift) & 0x0F)); }
            }
            Reply.Add(0xFF);
            return Reply.ToArray();
        }

        /// <summary>
        /// The next command frame received, as hex; inquiries are passed over.
        /// </summary>
        public string NextCommand()
        {
            byte[] Frame;
            do
            {
                Assert.True(Frames.TryTake(out Frame, 3000), "no frame received");
            } while (Frame[1] == 0x09);
            return BitConverter.ToString(Frame).Replace("-", " ");
        }

        /// <summary>
        /// True when no command frame arrives within the time given.
        /// </summary>
        public bool NoCommand(int Milliseconds)
        {
            byte[] Frame;
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            while (Frames.TryTake(out Frame, Math.Max(0, (int)(End - DateTime.Now).TotalMilliseconds)))
            {
                if (Frame[1] != 0x09) { return false; }
            }
            return true;
        }

        public void Dispose()
        {
            Listener.Stop();
            if (Client != null) { Client.Close(); }
        }
    }
}
