using CAPS_GUI.GUI.Panels;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    /// <summary>
    /// The Michelangelo hand's buttons on the Controls screen: Open, Lateral and Opposition. The
    /// Tags ("Hand Open", "Lateral Grip", "Chuck Grip") are the host's case labels.
    /// </summary>
    public partial class Michelangelo_Control : UserControl
    {
        public Michelangelo_Control()
        {
            InitializeComponent();
            // Stretches horizontally with the parent only. Height is set in resizePanel.
            Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        }

        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }

        // Raised with the pressed button as sender, so the host tells the buttons apart by Tag.
        public event MouseEventHandler OnControlMouseDown;
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnControlMouseDown != null)
            {
                this.OnControlMouseDown(sender, e);
            }
        }

        public event MouseEventHandler OnControlMouseUp;
        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
            {
                this.OnControlMouseUp(sender, e);
            }
        }

        private void movement_btn_Click(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.Black;
            // In the virtual arm a click re-applies the grasp lock, as updateActiveGrasp does.
            if (SetupScreen.VR_selected)
            {
                updateActiveGrasp();
            }
        }

        public void resizePanel()
        {
            Left = 17;
            // Same shape as the two-row joint panels: a width of 284 gives 126, the designer size.
            Height = (int)(Width * 0.444);

            hand_lbl.Font = GUI_Settings.font_10to6;
            handOpen_btn.Font = GUI_Settings.font_13to9;
            lateralGrip_btn.Font = GUI_Settings.font_13to9;
            oppositionGrip_btn.Font = GUI_Settings.font_13to9;
        }

        /// <summary>
        /// While the virtual arm holds a grasp only that grasp's button stays enabled; otherwise
        /// both grips are. The virtual arm calls lateral "Key Grip" and opposition "Chuck Grip".
        /// Hand Open is never disabled.
        /// </summary>
        public void updateActiveGrasp()
        {
            if (!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)
            {
                lateralGrip_btn.Enabled = true;
                oppositionGrip_btn.Enabled = true;
                return;
            }
            switch (Selnorex_VR.currentHandGrasp)
            {
                case "Key Grip":
                    lateralGrip_btn.Enabled = true;
                    oppositionGrip_btn.Enabled = false;
                    break;
                case "Chuck Grip":
                    lateralGrip_btn.Enabled = false;
                    oppositionGrip_btn.Enabled = true;
                    break;
            }
        }
    }
}
