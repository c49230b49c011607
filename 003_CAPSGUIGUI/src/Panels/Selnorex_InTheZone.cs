using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CAPS_CMN.Structures;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The "In the Zone" practice game, in the left half of SetupScreen.
    /// </summary>
    public partial class Selnorex_InTheZone : UserControl
    {
        public bool monitoringPCEEvents;

        public event EventHandler OnGameCompleted;
        public event EventHandler OnTutorialCompleted;

        public void startInTheZone(List<Clas> classes, string difficulty)
        {
        }

        public void cancelInTheZone()
        {
        }

        public void startTutorial()
        {
        }

        public void cancelTutorial()
        {
        }
    }
}
