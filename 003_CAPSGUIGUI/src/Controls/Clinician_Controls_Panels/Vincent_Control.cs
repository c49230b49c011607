/*
 * A user control that shows a grid of grip-selection buttons for the hand and controls which of
 * them can be pressed. It passes each button's mouse-down and mouse-up on to outside subscribers
 * through two public events. It also changes a button's text colour on hover and on click. When VR
 * is selected and a grasp is locked, it enables only the button that matches the current grasp,
 * reading the shared static state on Selnorex_VR and SetupScreen. The grip buttons and
 * handOpen_btn all share the same handlers, while reverse_btn starts disabled and has no handlers
 * attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CAPS_GUI.GUI.Controls.Clinician_Controls_Panels;
using CAPS_GUI.GUI.Panels;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class Vincent_Control : UserControl
    {
        public Vincent_Control()
        {
            // This call must come before anything else, because it creates the buttons and
            // attaches the handlers below; every later reference to a button field would be null
            // without it.
            InitializeComponent();
            // This replaces the anchoring set by InitializeComponent. Anchoring to left and right
            // only stretches the control horizontally when its parent resizes; because top and
            // bottom are not anchored, height is left to resizePanel.
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        // Effects button backcolor and text color when moused over.
        private void movement_btn_MouseEnter(
            System.Object sender, 
            System.EventArgs e)
        {
            ((Button)sender).ForeColor = GUI_Settings.hoverTextColor;
        }

        // Resets the button backcolor and text color when moused left.
        private void movement_btn_MouseLeave(
            System.Object sender, 
            System.EventArgs e)
        {
            ((Button)sender).ForeColor = System.Drawing.Color.White;
        }
        
        // Events triggered when mouse is down or up that are utilized by the main
        // manual control screen.
        public event MouseEventHandler OnControlMouseDown;

        /// <summary>
        /// Both events are null until something subscribes, which is why the handlers below check
        /// for null before raising them.
        /// </summary>
        public event MouseEventHandler OnControlMouseUp;

        //Invokes the delegates when the mouse button is down or up. These delegates
        //are excecuted by the manual_Control_Panel object.
        private void movement_btn_MouseDown(
            System.Object sender, 
            System.Windows.Forms.MouseEventArgs e)
        {
            // With no subscriber the press is ignored. The sender passed on is the pressed button
            // itself, unchanged, so a subscriber can tell the buttons apart, for example by their
            // Tag values.
            if (OnControlMouseDown != null)
                OnControlMouseDown(sender, e);
        }

        /// <summary>
        /// This is the release counterpart of the mouse-down handler and follows the same rule: it
        /// is raised only when a subscriber exists, and the button is passed on as the sender.
        /// </summary>
        private void movement_btn_MouseUp(
            System.Object sender, 
            System.Windows.Forms.MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
                OnControlMouseUp(sender, e);
        }

        // Allows the user to select the desired type of grip. Constraints are applied to eliminate 
        // certain grip types based on the grip chosen
        private void movement_btn_Click(
            System.Object sender, 
            System.EventArgs e)
        {
            // Hightlights the selected button and resets focus color.
            Button button = ((Button)sender);
            // Black text marks the clicked button. It stays black until MouseLeave sets it back to
            // white, so the highlight lasts only while the pointer stays over the button.
            button.ForeColor = Color.Black;
            // There are three outcomes. If VR is selected and the grasp is not locked, all eight
            // grip buttons are enabled. If VR is selected and the grasp is locked, the switch
            // enables only one button. If VR is not selected, neither branch runs and every
            // Enabled state is left as it was. handOpen_btn is never touched here, so it stays
            // enabled in every case.
            if (!Selnorex_VR.graspLocked && SetupScreen.VR_selected)       // VR is selected and right trigger not pressed
            {
                lateralGrip_btn.Enabled = true;
                tapGrip_btn.Enabled = true;
                mouseGrip_btn.Enabled = true;
                cupholderGrip_btn.Enabled = true;
                cylindricalGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                indexGrip_btn.Enabled = true;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)   // VR is selected and right trigger is currently pressed
            {
                // The string is matched exactly, including case. Several labels differ from the
                // button names: "Key Grip" enables lateralGrip_btn, "Chuck Grip" enables
                // cylindricalGrip_btn, "Fine Pinch" enables pinchGrip_btn, and "Point Grip"
                // enables indexGrip_btn. A value that matches no case changes nothing, so the
                // buttons keep whatever state they already had.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Key Grip":
                        lateralGrip_btn.Enabled = true;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Tap Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = true;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Mouse Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = true;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Cupholder Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = true;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Fine Pinch":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Power Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = true;
                        break;
                }
            }
        }

        // Resizes panel to stay width of the screen and be proportional to the screen
        // size.
        public void resizePanel()
        {
            // The left edge is fixed at 17 pixels no matter how wide the parent is; only the
            // height is derived from the width.
            this.Left = 17;
            // The height follows the width at a ratio of 0.965, and the cast to int truncates the
            // result. For example, a width of 284 gives 274.06, which becomes 274, the same as the
            // control's initial 284 by 274 size.
            this.Height = (int)(this.Width * .965);
            // These fonts are shared objects from GUI_Settings rather than new Font instances.
            // reverse_btn is not in this list, so it keeps its 14.25 point font from
            // InitializeComponent.
            hand_lbl.Font = GUI_Settings.font_10to6;
            handOpen_btn.Font = GUI_Settings.font_13to9;
            lateralGrip_btn.Font = GUI_Settings.font_13to9;
            tapGrip_btn.Font = GUI_Settings.font_13to9;
            mouseGrip_btn.Font = GUI_Settings.font_13to9;
            cupholderGrip_btn.Font = GUI_Settings.font_13to9;
            cylindricalGrip_btn.Font = GUI_Settings.font_13to9;
            pinchGrip_btn.Font = GUI_Settings.font_13to9;
            powerGrip_btn.Font = GUI_Settings.font_13to9;
            indexGrip_btn.Font = GUI_Settings.font_13to9;
        }

        /// <summary>
        /// Unlike the click handler, the first test here uses OR. So whenever VR is not selected or
        /// the grasp is not locked, all eight grip buttons are re-enabled. The else-if is reached
        /// only when both conditions hold, so its own test is always true at that point.
        /// </summary>
        public void updateActiveGrasp()
        {
            if (!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)       // VR is not selected or right trigger not pressed
            {
                lateralGrip_btn.Enabled = true;
                tapGrip_btn.Enabled = true;
                mouseGrip_btn.Enabled = true;
                cupholderGrip_btn.Enabled = true;
                cylindricalGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                indexGrip_btn.Enabled = true;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)   // VR is selected and right trigger is currently pressed
            {
                // This is the same grasp-to-button mapping as in movement_btn_Click: exactly one
                // of the eight grip buttons is left enabled for each known string. A change to one
                // switch needs the same change in the other, or clicking a button and calling this
                // method will leave the buttons in different states. An unknown string again
                // leaves the buttons unchanged.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Key Grip":
                        lateralGrip_btn.Enabled = true;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Tap Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = true;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Mouse Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = true;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Cupholder Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = true;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Fine Pinch":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Power Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        indexGrip_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        lateralGrip_btn.Enabled = false;
                        tapGrip_btn.Enabled = false;
                        mouseGrip_btn.Enabled = false;
                        cupholderGrip_btn.Enabled = false;
                        cylindricalGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        indexGrip_btn.Enabled = true;
                        break;
                }
            }
        }
    }
}
