using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// RadioButton on which the arrow keys neither move the focus nor pick another button. They are
    /// taken as input keys, so they reach KeyDown, where the windows swallow them.
    /// </summary>
    public class RadioButtonNoArrows : RadioButton
    {
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }
    }
}
