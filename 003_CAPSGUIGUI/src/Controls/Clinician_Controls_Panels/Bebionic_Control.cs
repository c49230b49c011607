/*
 * Lays out a grid of hand movement buttons, an open button and eight grasps, and passes their
 * mouse presses and releases up to whatever hosts the panel through two public events. Each event
 * is raised with the pressed button as sender. Hover handlers recolour the button text, and a
 * click turns it black until the mouse leaves. When Selnorex_VR.graspLocked and
 * SetupScreen.VR_selected are both true, the click handler and updateActiveGrasp disable every
 * grasp button except the one named by Selnorex_VR.currentHandGrasp; in other cases they may
 * re-enable all eight. The open button is never disabled here, and resizePanel derives height and
 * fonts from the current width.
 */
using CAPS_GUI.GUI.Panels;
using CAPS_GUI.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class bebionic_Control : UserControl
    {
        public bebionic_Control()
        {
            // InitializeComponent must run first because it creates the buttons and attaches the
            // handlers below; before it, every button field is null.
            InitializeComponent();
            // Anchoring only left and right lets the parent stretch the width, while the height
            // stays as set until resizePanel recomputes it from that width.
            Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        }

        /** Handles when the user hovers their mouse over a movement button. **/
        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        /** Handles when the user's mouse exits the movement button. **/
        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }

        // Constructs an event handler to be bubbled up to the user of this custom control panel
        public event MouseEventHandler OnControlMouseDown;
        /// <summary>
        /// Forwards a press on any movement button. The sender is the Button itself, so a
        /// subscriber can read its Tag, for example "Pinch Grip", to tell which movement was
        /// pressed.
        /// </summary>
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            // With no subscriber the event is null and the press is dropped without error.
            if (OnControlMouseDown != null)
            {
                this.OnControlMouseDown(sender, e);
            }
        }

        // Constructs an event handler to be bubbled up to the user of this custom control panel
        public event MouseEventHandler OnControlMouseUp;
        /// <summary>
        /// Mirrors the MouseDown forwarder for releases, with the same null check and the same
        /// button passed as sender, so a subscriber can pair each release with its press.
        /// </summary>
        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
            {
                this.OnControlMouseUp(sender, e);
            }
        }

        /// <summary>
        /// Turns the clicked button's text black, then re-applies the grasp lock to the eight grasp
        /// buttons. The open button also routes here, so clicking it re-applies the lock too. When
        /// VR is not selected, neither branch runs and every Enabled state stays as it was.
        /// </summary>
        private void movement_btn_Click(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.Black;
            // Unlocked with VR selected: every grasp button becomes available again, and the
            // return skips the lock table.
            if (!Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                keyGrip_btn.Enabled = true;
                columnGrip_btn.Enabled = true;
                mouseGrip_btn.Enabled = true;
                pointGrip_btn.Enabled = true;
                chuckGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                activeIndex_btn.Enabled = true;
                return; 
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // The case labels must match Selnorex_VR.currentHandGrasp exactly. A value matching
                // no case changes nothing, so the buttons keep whatever state they had.
                string grasp = Selnorex_VR.currentHandGrasp;
                switch (grasp)
                {
                    // Each case enables exactly one of the eight grasp buttons and disables the
                    // other seven; no case touches handOpen_btn or reverse_btn.
                    case "Power Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        activeIndex_btn.Enabled = false;
                        break;
                    // The "Fine Pinch" label is the case that leaves pinchGrip_btn enabled.
                    case "Fine Pinch":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Column Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = true;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Key Grip":
                        keyGrip_btn.Enabled = true;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Mouse Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = true;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = true;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Active Index":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = true;
                        break;
                }
            }
        }

        /** Updates the font sizes of all the grasp buttons. */
        public void resizePanel()
        {
            // Fixed left offset inside the parent, applied again on every resize.
            Left = 17;
            // Height follows width at a ratio of 0.965, truncated by the int cast: a width of 284
            // gives 274.06, hence 274, which matches the designer size of 284 by 274.
            Height = (int)(Width * .965);

            // Perform adjustments with all the button fonts
            hand_lbl.Font = GUI_Settings.font_10to6;
            // Only fonts need swapping, because the table's rows and columns are sized in
            // percentages and the docked buttons already follow the new panel size.
            handOpen_btn.Font = GUI_Settings.font_13to9;
            keyGrip_btn.Font = GUI_Settings.font_13to9;
            columnGrip_btn.Font = GUI_Settings.font_13to9;
            mouseGrip_btn.Font = GUI_Settings.font_13to9;
            pointGrip_btn.Font = GUI_Settings.font_13to9;
            chuckGrip_btn.Font = GUI_Settings.font_13to9;
            pinchGrip_btn.Font = GUI_Settings.font_13to9;
            powerGrip_btn.Font = GUI_Settings.font_13to9;
            // Active Index gets a smaller font than the other buttons, mirroring the designer's 12
            // point against 13 point.
            activeIndex_btn.Font = GUI_Settings.font_12to8;
        }

        /// <summary>
        /// Applies the same lock table as the click handler but can be called without a click and
        /// leaves every button's text colour alone.
        /// </summary>
        public void updateActiveGrasp()
        {
            // This test differs from the click handler's: when VR is not selected, all eight grasp
            // buttons are enabled here, whereas a click would leave them unchanged. The following
            // else branch is therefore reached only when both flags are true.
            if (!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)
            {
                keyGrip_btn.Enabled = true;
                columnGrip_btn.Enabled = true;
                mouseGrip_btn.Enabled = true;
                pointGrip_btn.Enabled = true;
                chuckGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                activeIndex_btn.Enabled = true;
                return;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                string grasp = Selnorex_VR.currentHandGrasp;
                // Same case table as movement_btn_Click, and a grasp name matching no case leaves
                // every button in its previous state, so both switches must be kept in step
                // whenever a grasp name is added or renamed.
                switch (grasp)
                {
                    case "Power Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Fine Pinch":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Column Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = true;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Key Grip":
                        keyGrip_btn.Enabled = true;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Mouse Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = true;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = true;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Active Index":
                        keyGrip_btn.Enabled = false;
                        columnGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = true;
                        break;
                }
            }
        }
    }
}
