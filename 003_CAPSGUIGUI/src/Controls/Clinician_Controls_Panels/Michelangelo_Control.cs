using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    /// <summary>
    /// The Michelangelo hand's buttons on the Controls screen.
    /// </summary>
    public partial class Michelangelo_Control : UserControl
    {
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;

        public void resizePanel()
        {
        }

        public void updateActiveGrasp()
        {
        }
    }
}
