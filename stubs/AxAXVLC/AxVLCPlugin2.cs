// Stand-in for the VLC ActiveX control (AxAXVLC.AxVLCPlugin2), a video renderer that COM can't give
// here. It keeps the playlist the video panel builds, plays an item by drawing its name, and like
// the real control it gets the mouse messages of its window, so MyAxVLCPlugin.WndProc sees them.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AxAXVLC
{
    public class AxVLCPlugin2 : Control
    {
        public Playlist playlist;
        public Audio audio = new Audio();
        public bool Toolbar = true;

        public AxVLCPlugin2()
        {
            playlist = new Playlist(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        /// <summary>
        /// Like the real control, a tile does not keep the mouse after a button goes down:
        /// MyAxVLCPlugin takes the button-up messages, so a capture would never be released.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Capture = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (playlist.isPlaying)
                TextRenderer.DrawText(e.Graphics, playlist.items.Names[playlist.Current], Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public class Audio
        {
            public int Volume;
        }

        public class Items
        {
            public List<string> Urls = new List<string>();
            public List<string> Names = new List<string>();
            public List<string[]> Options = new List<string[]>();
            Playlist Owner;

            public Items(Playlist Owner) { this.Owner = Owner; }

            public int count { get { return Urls.Count; } }

            public void clear()
            {
                Owner.stop();
                Urls.Clear();
                Names.Clear();
                Options.Clear();
            }
        }

        public class Playlist
        {
            public Items items;
            public int Current = -1;
            AxVLCPlugin2 Player;

            public Playlist(AxVLCPlugin2 Player)
            {
                this.Player = Player;
                items = new Items(this);
            }

            public bool isPlaying { get { return Current >= 0; } }

            /// <summary>
            /// Adds an item and returns its index in the playlist.
            /// </summary>
            public int add(string Url, string Name, string[] Options)
            {
                items.Urls.Add(Url);
                items.Names.Add(Name);
                items.Options.Add(Options);
                return items.count - 1;
            }

            public void playItem(int Index)
            {
                if (Index < 0 || Index >= items.count)
                    throw new System.ArgumentOutOfRangeException("Index");
                Current = Index;
                Player.Invalidate();
            }

            public void stop()
            {
                Current = -1;
                Player.Invalidate();
            }

            public void clear()
            {
                items.clear();
            }
        }
    }
}
