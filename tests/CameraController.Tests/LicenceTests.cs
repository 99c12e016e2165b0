using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Camera_Controller.Tests
{
    public class LicenceTests : ProgramTest
    {
        /// <summary>
        /// Left null in tests that need nothing listening on port 18080, so that the update address
        /// goes unanswered.
        /// </summary>
        VersionFile Server;
        /// <summary>
        /// Read from the settings dialog inside EnterKey before it closes, so that the tests can
        /// assert on them afterwards.
        /// </summary>
        string ProtocolShown;
        bool MultiVideoEnabled;
        Color MultiVideoColour;

        public override void Dispose()
        {
            base.Dispose();
            // The base Dispose closes every started main window and pumps first, so the listener
            // is stopped only after that.
            if (Server != null) { Server.Dispose(); }
        }

        /// <summary>
        /// Confirm runs after the key is typed and before OK, so a message box watcher it sets up
        /// is already waiting when OK asks to overwrite a stored key.
        /// </summary>
        void EnterKey(CameraController Main, string Key, Action Confirm = null)
        {
            WhenShown<ApplicationSettings>(Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                // Registered before the click that opens the key dialog, because that click does
                // not return until the key dialog has closed.
                WhenShown<Enter_Activation_Key>(KeyBox =>
                {
                    Find<TextBox>(KeyBox, "TB_ActivationKey").Text = Key;
                    if (Confirm != null) { Confirm(); }
                    Click(KeyBox, "BTN_Ok");
                    // Answering No leaves the key dialog open.
                    if (KeyBox.Visible) { Click(KeyBox, "BTN_Cancel"); }
                });
                Click(Settings, "BTN_ActivationKey");
                // RefreshPage has read the stored settings again, so the box is empty once more.
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                // The first test expects Visca to be read back here, so without an accepted key
                // this PelcoD selection does not stick.
                Find<ComboBox>(Settings, "TB_Protocol").SelectedItem = "PelcoD";
                ProtocolShown = Find<ComboBox>(Settings, "TB_Protocol").Text;
                MultiVideoEnabled = Find<CheckBox>(Settings, "CB_MultiVideo").Enabled;
                MultiVideoColour = Find<Label>(Settings, "LBL_MultiVideo").ForeColor;
                Settings.Close();
            });
            // Opens the settings dialog, which runs the handler registered above; the fields are
            // set by the time this returns.
            ClickMenu(Main, "Settings");
        }

        [Fact]
        public void EnteredKeyIsStoredAndUnlocksNothing()
        {
            CameraController Main = Start();
            EnterKey(Main, "ABCD-EFGH-1234");

            // The key is stored exactly as typed even though the status bar reports it was not
            // accepted.
            Assert.Equal("ABCD-EFGH-1234", File.ReadAllText(LicencePath));
            Assert.Equal(new bool[4], Main.GetLicenceFeatures());
            Assert.Equal("Visca", ProtocolShown);
            Assert.False(MultiVideoEnabled);
            Assert.Equal(Color.Red, MultiVideoColour);
            Assert.Equal("Activation key not accepted", Status(Main));
            Main.Close();

            // A second start reads the stored key again and still enables none of the four
            // features or multi video.
            CameraController Again = Start();
            Assert.Equal(new bool[4], Again.GetLicenceFeatures());
            Assert.False(Again.GetMultiVideoLicense());
        }

        [Fact]
        public void StoredKeyIsOverwrittenOnlyWhenConfirmed()
        {
            CameraController Main = Start();
            EnterKey(Main, "FIRST");
            string Asked = null;
            // The watcher answers No and keeps the question text; the stored key must remain
            // FIRST.
            EnterKey(Main, "SECOND", () => WhenMessageBox("No", Text => Asked = Text));
            Assert.Equal("Are you sure you want to overwrite the existing Activation Code?", Asked);
            Assert.Equal("FIRST", File.ReadAllText(LicencePath));

            EnterKey(Main, "SECOND", () => WhenMessageBox("Yes", Text => { }));
            Assert.Equal("SECOND", File.ReadAllText(LicencePath));
        }

        /// <summary>
        /// Returns the Update dialog if one opened, or null, and gives the text of any message box
        /// in Message, or null. On the Update dialog, BTN_Update is clicked.
        /// </summary>
        Update CheckNow(CameraController Main, out string Message)
        {
            Update Shown = null;
            string Said = null;
            WhenShown<ApplicationSettings>(Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                WhenShown<Update>(UpdateBox => { Shown = UpdateBox; Click(UpdateBox, "BTN_Update"); });
                // Both watchers are registered before the click, because the check opens either
                // the Update dialog or a message box. The one that stays unused is disposed with
                // the other watchers in Dispose.
                WhenMessageBox("OK", Text => Said = Text);
                Click(Settings, "BTN_CheckUpdates");
                Settings.Close();
            });
            ClickMenu(Main, "Settings");
            Message = Said;
            return Shown;
        }

        [Fact]
        public void NewerVersionOpensTheUpdateDialogAndItsAddress()
        {
            // The download address is a program of the test's own, so that opening it is seen.
            string Download = Path.GetTempFileName();
            // The script creates a marker file named after itself, so its running can be seen.
            // chmod makes it executable.
            File.WriteAllText(Download, "#!/bin/sh\ntouch \"$0.opened\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Download + "\"").WaitForExit();
            Server = new VersionFile("1.0.0.1\r\n" + Download + "\r\n");

            string Message;
            Update UpdateBox = CheckNow(Start(), out Message);

            Assert.NotNull(UpdateBox);
            Assert.Null(Message);
            Assert.Equal("1.0.0.0", Find<Label>(UpdateBox, "LBL_CurrentVersion").Text);
            Assert.Equal("1.0.0.1", Find<Label>(UpdateBox, "LBL_LatestVersion").Text);
            Assert.Equal(Download, Find<Label>(UpdateBox, "LBL_DownloadLink").Text);
            // Waits up to five seconds for the marker, which shows that BTN_Update opened the
            // download address.
            PumpUntil(() => File.Exists(Download + ".opened"));
            // Nothing disposes the settings dialog's Update dialog; Mono's finalizer would then
            // lay out its disposed owner.
            UpdateBox.Dispose();
            File.Delete(Download);
            File.Delete(Download + ".opened");
        }

        [Fact]
        public void SameVersionSaysThereAreNoUpdates()
        {
            Server = new VersionFile("1.0.0.0\nhttp://127.0.0.1:18080/CameraController-1.0.0.0.zip\n");
            string Message;
            Assert.Null(CheckNow(Start(), out Message));
            Assert.Equal("There are currently no updates available.", Message);
        }

        [Fact]
        public void AutomaticCheckAtStartShowsANewerVersion()
        {
            // The automatic check is switched on and stored first, so only the second Start makes
            // the check against the server.
            SaveSettings(Start(), Settings =>
            {
                Find<TextBox>(Settings, "TB_IPAddress").Text = "127.0.0.1";
                Find<CheckBox>(Settings, "CB_ShowUpdates").Checked = true;
            });
            Server = new VersionFile("1.0.0.1\nhttp://127.0.0.1:18080/CameraController-1.0.0.1.zip\n");

            string Latest = null;
            // Registered before Start, because the check runs while the program starts up.
            WhenShown<Update>(UpdateBox => { Latest = Find<Label>(UpdateBox, "LBL_LatestVersion").Text; UpdateBox.Close(); });
            Start();
            PumpUntil(() => Latest != null);
            Assert.Equal("1.0.0.1", Latest);
        }

        [Fact]
        public void UnansweredUpdateAddressIsReported()
        {
            // No server is started, so the check produces neither dialog and reports only on the
            // status bar.
            CameraController Main = Start();
            string Message;
            Assert.Null(CheckNow(Main, out Message));
            Assert.Null(Message);
            Assert.StartsWith("No answer from http://127.0.0.1:18080/version.txt", Status(Main));
        }
    }

    /// <summary>
    /// Serves the version file at the UpdateAddress of the tests' App.config, on this machine.
    /// </summary>
    class VersionFile : IDisposable
    {
        HttpListener Listener = new HttpListener();

        public VersionFile(string Text)
        {
            // Must match the UpdateAddress the program reads, and the port that
            // UnansweredUpdateAddressIsReported expects to be silent.
            Listener.Prefixes.Add("http://127.0.0.1:18080/");
            Listener.Start();
            Thread Serve = new Thread(() =>
            {
                try
                {
                    // Ends when Dispose closes the listener: GetContext then throws, and the catch
                    // below ends the thread.
                    while (true)
                    {
                        HttpListenerContext Context = Listener.GetContext();
                        // Any path other than /version.txt gets an empty body, and so a 404
                        // status.
                        byte[] Body = Encoding.ASCII.GetBytes(Context.Request.Url.AbsolutePath == "/version.txt" ? Text : "");
                        Context.Response.StatusCode = Body.Length > 0 ? 200 : 404;
                        Context.Response.KeepAlive = false;
                        Context.Response.OutputStream.Write(Body, 0, Body.Length);
                        Context.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            // A background thread does not keep the test process alive if the listener is never
            // closed.
            Serve.IsBackground = true;
            Serve.Start();
        }

        public void Dispose()
        {
            Listener.Close();
        }
    }
}
