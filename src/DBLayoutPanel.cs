/*
 * Table layout panel that draws through an off-screen buffer to reduce flicker during repaints.
 */
using System.Windows.Forms;

namespace Camera_Controller
{
    public class DBLayoutPanel : TableLayoutPanel
    {
        public DBLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }
}
