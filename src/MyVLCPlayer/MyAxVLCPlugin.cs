/*
 * Intercepts raw window messages for the VLC ActiveX plugin, turning left button down and up,
 * right button up and mouse move into custom events. Those four messages are consumed here, and
 * every other message goes to the base handler.
 */
using System;
using System.Windows.Forms;

namespace MyVLCPlayer
{
    public class MyAxVLCPlugin : AxAXVLC.AxVLCPlugin2
    {

       
        /// <summary>
        /// When raised from WndProc these events pass null as EventArgs, so handlers must not read
        /// e.
        /// </summary>
        public event EventHandler MyClick;
        public event EventHandler MyMouseUp;
        public event EventHandler MyMouseMove;

       public event EventHandler MyRightMouseUp;

        /// <summary>
        /// Raises MyClick with the given arguments, and does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnMyClick(EventArgs e)
        {
            if (MyClick != null)
                MyClick(this, e);
        }
        protected virtual void OnMyMouseUp(EventArgs e)
        {
            if (MyMouseUp != null)
                MyMouseUp(this, e);
        }

        protected virtual void OnMyRightMouseUp(EventArgs e)
        {
            if (MyRightMouseUp != null)
                MyRightMouseUp(this, e);
        }

        protected virtual void OnMyMouseMove(EventArgs e)
        {
            if (MyMouseMove != null) MyMouseMove(this, e);


        }

        

        /// <summary>
        /// A matched mouse message raises its event even with no subscriber, then returns without
        /// calling base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0201) //wm_lbuttondown
            {
                if (MyClick != null)
                {
                    MyClick(this, null);
                }
            }

            else if (m.Msg == 514) // wm_LBUTTONUP
            {
                if (MyMouseUp != null) MyMouseUp(this, null);

            }

            else if (m.Msg == 517) // wm_RBUTTONUP
            {
                if (MyRightMouseUp != null) MyRightMouseUp(this, null);
            }

            else if (m.Msg == 512) // wm_MOUSEMOVE
            {
                if (MyMouseMove != null) MyMouseMove(this, null);
            }
            else
            {
                // Unmatched messages, such as right button down, still reach the plugin.
                base.WndProc(ref m);
            }
        }

        public MyAxVLCPlugin()
        {
        }

    }
    

}
