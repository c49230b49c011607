/*
 * Runs a user control that shows a hand panel of eight grip buttons plus an open button. It
 * colours button text on hover and click, and passes each button's mouse down and up on to
 * subscribers through two public events. Which grip buttons are enabled depends on shared static
 * state: whether the grasp is locked and which grasp is current in Selnorex_VR, and whether VR was
 * chosen in SetupScreen. The lock rule runs after every button click and again whenever the owner
 * calls updateActiveGrasp. resizePanel derives the height and fonts from the width, so the owner
 * has to set the width first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CAPS_GUI.GUI.Panels;


namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class TASKA_Control : UserControl
    {
        public TASKA_Control()
        {
            // InitializeComponent creates every button and attaches the movement_btn handlers, so
            // the button fields are null until this call returns.
            InitializeComponent();
            // Anchoring only to left and right lets the parent stretch the width, while the height
            // is left to resizePanel, which computes it from that width.
            this.Anchor = (AnchorStyles.Right | AnchorStyles.Left);
        }

        /// <summary>
        /// The cast succeeds because InitializeComponent attaches these handlers only to Button
        /// instances, including handOpen_btn; reverse_btn has no handlers and starts disabled.
        /// </summary>
        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }
        /// <summary>
        /// Restoring white here also clears the black text that movement_btn_Click sets, once the
        /// pointer leaves the button.
        /// </summary>
        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            // With no subscriber the press is simply not forwarded; nothing else in this control
            // reacts to mouse down.
            if (OnControlMouseDown != null)
            {
                // The pressed Button itself is passed as sender, not this control, so a subscriber
                // can tell which button was pressed.
                OnControlMouseDown(sender, e);
            }
        }
        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            // This mirrors the mouse-down path, so a subscriber to both events sees each press and
            // release with the same Button as sender.
            if (OnControlMouseUp != null)
            {
                OnControlMouseUp(sender, e);
            }
        }

        /// <summary>
        /// Text turns black as press feedback and stays that way until MouseEnter or MouseLeave
        /// recolours it. The handler then reapplies the lock rule, so the enabled buttons follow
        /// the current grasp after any click.
        /// </summary>
        private void movement_btn_Click(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.Black;
            // Unlike updateActiveGrasp, no branch here runs when VR is not selected, so a click
            // then leaves every enabled state as it was. Example: locked, VR selected and grasp
            // "Hook Grip" leaves hookGrip_btn enabled and the other seven grip buttons disabled;
            // handOpen_btn is never touched.
            if (!Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                keyGrip_btn.Enabled = true;
                keyboardGrip_btn.Enabled = true;
                hookGrip_btn.Enabled = true;
                pointGrip_btn.Enabled = true;
                chuckGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                activeIndex_btn.Enabled = true;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // Each case string has to equal, character for character, a value that
                // Selnorex_VR.currentHandGrasp can hold. Any other value falls to default and leaves
                // every button's enabled state as it was.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Key Grip":
                        keyGrip_btn.Enabled = true;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    // "Tap Grip" selects keyboardGrip_btn, the button whose Tag holds that string
                    // while its Text reads Keyboard.
                    case "Tap Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = true;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Hook Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = true;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = true;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    // The pinch button is selected by the grasp value "Fine Pinch", so a change to
                    // either the grasp names or this case has to keep them matching.
                    case "Fine Pinch":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Power Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        activeIndex_btn.Enabled = false;
                        break;
                    // The same button-to-grasp mapping appears in updateActiveGrasp below, so a
                    // change here has to be repeated there to keep the two paths in step.
                    case "Active Index":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = true;
                        break;
                    default:
                        break;

                }

            }
        }

        /// <summary>
        /// Raised from movement_btn_MouseDown and movement_btn_MouseUp for all nine movement
        /// buttons, never for reverse_btn.
        /// </summary>
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;
        #region Resize
        /// <summary>
        /// Has to be called after the owner sets Width, because Height is computed from the current
        /// value.
        /// </summary>
        public void resizePanel()
        {
            //Control Panel
            Left = 17; 
            // The cast truncates: a width of 284 gives 284 × 0.965 = 274.06, so the height becomes
            // 274, matching the designer size of 284 by 274.
            Height = (int)(Width * 0.965);

            
            // The fonts come from shared GUI_Settings instances; reverse_btn is not reassigned and
            // keeps its designer font of 14.25 points.
            hand_lbl.Font = GUI_Settings.font_10to6;
            handOpen_btn.Font = GUI_Settings.font_12to8;
            keyGrip_btn.Font = GUI_Settings.font_12to8;
            keyboardGrip_btn.Font = GUI_Settings.font_12to8;
            hookGrip_btn.Font = GUI_Settings.font_12to8;
            pointGrip_btn.Font = GUI_Settings.font_12to8;
            chuckGrip_btn.Font = GUI_Settings.font_12to8;
            pinchGrip_btn.Font = GUI_Settings.font_12to8;
            powerGrip_btn.Font = GUI_Settings.font_12to8;
            activeIndex_btn.Font = GUI_Settings.font_12to8;
        }

        /// <summary>
        /// This reapplies the lock rule from the current Selnorex_VR and SetupScreen state, so it must
        /// be called again after the grasp, the lock or the VR choice changes. Each case enables
        /// exactly one grip button and disables the other seven.
        /// </summary>
        public void updateActiveGrasp()
        {
            // Either condition failing unlocks all eight buttons, so switching VR off or releasing
            // the lock restores every grip button here, which a click alone does not do when VR is
            // off.
            if(!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)
            {
                keyGrip_btn.Enabled = true;
                keyboardGrip_btn.Enabled = true;
                hookGrip_btn.Enabled = true;
                pointGrip_btn.Enabled = true;
                chuckGrip_btn.Enabled = true;
                pinchGrip_btn.Enabled = true;
                powerGrip_btn.Enabled = true;
                activeIndex_btn.Enabled = true;
            }
            else if(Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // Each case string has to equal, character for character, a value that
                // Selnorex_VR.currentHandGrasp can hold. Any other value falls to default and leaves
                // every button's enabled state as it was.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    // The cases match the grasp value from Selnorex_VR, not the buttons' Tag
                    // strings. A grasp value with no case keeps whichever buttons an earlier call
                    // left enabled.
                    case "Key Grip":
                        keyGrip_btn.Enabled = true;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Tap Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = true;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Hook Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = true;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Point Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = true;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Chuck Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = true;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    // As in the click handler, the pinch button answers to "Fine Pinch" rather
                    // than to its own Tag value.
                    case "Fine Pinch":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = true;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = false;
                        break;
                    case "Power Grip":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = true;
                        activeIndex_btn.Enabled = false;
                        break;
                    // With the lock on "Active Index", only activeIndex_btn stays enabled among
                    // the grip buttons, and handOpen_btn stays enabled because this method never
                    // changes it.
                    case "Active Index":
                        keyGrip_btn.Enabled = false;
                        keyboardGrip_btn.Enabled = false;
                        hookGrip_btn.Enabled = false;
                        pointGrip_btn.Enabled = false;
                        chuckGrip_btn.Enabled = false;
                        pinchGrip_btn.Enabled = false;
                        powerGrip_btn.Enabled = false;
                        activeIndex_btn.Enabled = true;
                        break;
                    default:
                        break;

                }

            }
        }
        #endregion
    }
}
