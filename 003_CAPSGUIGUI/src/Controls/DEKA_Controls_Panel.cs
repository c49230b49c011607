using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls
{
    /// <summary>
    /// The DEKA arm's settings and mode select on the Controls screen.
    /// </summary>
    public partial class DEKA_Controls_Panel : UserControl
    {
        public delegate void DekaSetting(string setting, int value);

        public event DekaSetting OnDekaArmSettingChanged;
        public event MouseEventHandler OnModeSelectMouseDown;
        public event MouseEventHandler OnModeSelectMouseUp;

        public void resizePanel()
        {
        }
    }
}
