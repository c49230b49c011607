using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CAPS_CMN.Structures;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The virtual arm, in the left half of SetupScreen.
    /// </summary>
    public partial class Selnorex_VR : UserControl
    {
        /// <summary>
        /// Shown over the arm while the prosthesis, not the virtual arm, is controlled.
        /// </summary>
        public static Label VRDisabled_lbl = new Label { Text = "Virtual Arm disabled", Dock = DockStyle.Top, Visible = false };
        public static bool graspLocked;
        public static string currentHandGrasp = "";

        public bool monitoringPCEEvents;

        public event EventHandler OnGameCompleted;
        public event EventHandler OnTutorialCompleted;

        public Selnorex_VR()
        {
            Controls.Add(VRDisabled_lbl);
        }

        public void VR_Move(string move)
        {
        }

        public void VR_Stop(object sender, EventArgs e)
        {
        }

        public void flipArmImage()
        {
        }

        public void startSimonSays(List<Clas> classes, string difficulty)
        {
        }

        public void cancelSimonSays()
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
