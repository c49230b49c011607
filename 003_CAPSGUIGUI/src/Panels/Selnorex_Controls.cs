/*
 * Drives a prosthesis's motors, or a virtual arm, by hand from on-screen buttons whose Tag strings
 * name a movement. Pressing a button starts a movement and releasing it stops it. In virtual mode,
 * movement names go out through the OnVRMoveRequest and OnVRStopRequest events. In device mode,
 * the Tag picks a motor index that loadMotorMapping found by matching motor names. A signed speed
 * is then written into the MANUAL_MOTOR_SPEED matrix while the ZENREMEX.PCELib controller is
 * stopped, and the controller is restarted. The static SetupScreen flags decide which panels exist
 * and which mode applies. loadMotorMapping runs on Load and must come before any device-mode
 * command, because until then the speed matrix is null.
 */
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.GUI.Controls.Clinician_Controls_Panels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CAPS_GUI.Properties;
using WindowsInput;

using System.Threading;
using CAPS_GUI.GUI.Forms;
using CAPS_CMN.Utils;
using CAPS_CMN.Settings;
using CAPS_CMN.Controls;
using CAPS_CMN.Structures;

namespace CAPS_GUI.GUI.Panels
{
    using Resources = CAPS_GUI.Properties.Resources;
    /// <summary>
    /// UserControl that docks to fill its parent once loaded. InitializeComponent builds the fixed
    /// layout; the Load handler then adds optional hand and arm panels, and the Resize handler
    /// stacks everything vertically.
    /// </summary>
    public class Selnorex_Controls : UserControl
    {
        /// <summary>
        /// Motors array from the current output-device settings, taken in loadMotorMapping. Its
        /// positions are the motor indexes stored in the fields below and used as rows of
        /// manualMotorSpeed.
        /// </summary>
        private Motor[] motorArray;
        /// <summary>
        /// One-column matrix with one row per DOF, created in loadMotorMapping and null before
        /// that. setSpeed clears it and sets a single row, so this panel drives at most one motor
        /// at a time.
        /// </summary>
        internal ZENREMEX.Matrix manualMotorSpeed;

        /// <summary>
        /// Each motor index starts at 0, because new Byte() is zero. loadMotorMapping overwrites an
        /// index only when a motor with the matching name exists, so a joint missing from the
        /// device keeps index 0 and its commands go to row 0.
        /// </summary>
        private Byte shoulder_FE_motorID = new Byte();
        private Byte shoulder_AA_motorID = new Byte();
        private Byte humeralRotation_motorID = new Byte();
        private Byte elbow_motorID = new Byte();
        private Byte wrist_FE_motorID = new Byte();
        private Byte wrist_PS_motorID = new Byte();
        private Byte wrist_AA_motorID = new Byte();
        /// <summary>
        /// Also written when a motor is named "Hook Grip", so whichever of "Chuck Grip" and "Hook
        /// Grip" comes later in the motor array decides this index. Hand Open and Hand Close both
        /// use it, in opposite directions.
        /// </summary>
        private Byte chuckGrip_motorID = new Byte();
        /// <summary>
        /// Shared by the "Key Grip" and "Lateral Grip" button tags.
        /// </summary>
        private Byte keyGrip_motorID = new Byte();
        /// <summary>
        /// Shared by the "Point Grip" and "Index Point" tags; loadMotorMapping gives
        /// cupholderGrip_motorID the same index.
        /// </summary>
        private Byte pointGrip_motorID = new Byte();
        /// <summary>
        /// Set by both the "Fine Pinch" and "Dummy Grip 1" motor names, so the later of the two in
        /// the motor array wins.
        /// </summary>
        private Byte pinchGrip_motorID = new Byte();
        private Byte columnGrip_motorID = new Byte();
        private Byte mouseGrip_motorID = new Byte();
        /// <summary>
        /// Filled only from the "Dummy Grip 2" motor name. A motor actually named "Power Grip" sets
        /// the normal-close, column and tap indexes instead.
        /// </summary>
        private Byte powerGrip_motorID = new Byte();
        /// <summary>
        /// Used by both the "Index" and "Active Index" tags; filled from the "Dummy Grip 3" motor
        /// name.
        /// </summary>
        private Byte activeIndex_motorID = new Byte();
        private Byte tapGrip_motorID = new Byte();
        private Byte cupholderGrip_motorID = new Byte();
        private Byte hookGrip_motorID = new Byte();
        private Byte normalCloseGrip_motorID = new Byte();
        private Byte standardChuckOpenedGrip_motorID = new Byte();
        private Byte thumbPrecisionPinchOpenedGrip_motorID = new Byte();
        private Byte thumbPrecisionPinchClosedGrip_motorID = new Byte();
        private Byte thumbParkContinuousGrip_motorID = new Byte();

        /// <summary>
        /// Each optional panel below is built in the Load handler only when its SetupScreen flag is
        /// set and stays null otherwise. That is why every later use sits behind the same flag
        /// check.
        /// </summary>
        private Dual_DOF_Control dekaHandPanel;
        private DEKA_Controls_Panel dekaControlsPanel;
        private ilimb_Quantum_Control ilimbQuantumPanel;
        private Michelangelo_Control michelangeloHandPanel;
        private bebionic_Control bebionicHandPanel;
        private Vincent_Control vincentHandPanel;
        private TASKA_Control taskaHandPanel;
        private ilimb_Quantum_Digital_Gesture_Control ilimbQuantumDigitalPanel;

        /// <summary>
        /// Raised with a virtual-arm movement name. The name is not always the button Tag: for
        /// example "Chuck Grip" sends "Hand Close" and "Normal Close" sends "Power Grip".
        /// </summary>
        public event VirtualArmMovement OnVRMoveRequest; //Delegate Type for OnVRMoveRequest Event
        /// <summary>
        /// Raised on every button release in virtual mode, whichever movement was started.
        /// </summary>
        public event EventHandler OnVRStopRequest; //Delegate Type for OnVRStopRequest Event
        public delegate void VirtualArmMovement(string motor); //Delegate Type for Virtual Arm Movement Thread

        /// <summary>
        /// Replaced in loadMotorMapping by the matrix read from the controller variable
        /// MOTOR_ENABLE.
        /// </summary>
        internal ZENREMEX.Matrix motorEnable = new ZENREMEX.Matrix();
        private int numStops = 3;
        //************************************************************************************************************************************
        //**************************************************Controls Panel Functions**********************************************************
        //************************************************************************************************************************************
        #region Form_Load, VisibleChanged, Resize Functions

        public Selnorex_Controls()
        {
            // Only builds the controls and wires events. The motor lookup and the optional panels
            // wait for the Load event, because they depend on SetupScreen state and the current
            // device settings.
            InitializeComponent();
            
        }

        //Loads Controls Panel on Form Load
        private void Selnorex_Controls_Load(object sender, EventArgs e)
        {
            // Runs first so the motor indexes and manualMotorSpeed exist before any button can
            // send a command. It also turns on ALLOW_MOTOR_OUTPUT on the controller.
            loadMotorMapping();

            humeralRotation_panel.Enabled = SetupScreen.dekaArmEnabled;
            // The elbow panel is disabled whenever the digital gesture hand is enabled, even if
            // elbow or elbow lock is configured.
            elbow_panel.Enabled = (SetupScreen.elbowEnabled || SetupScreen.elbowLockEnabled) && !SetupScreen.ilimbQuantumDigitalEnabled;
            wrist_panel.Enabled = (SetupScreen.wristFlexExtendEnabled || SetupScreen.wristPronateSupinateEnabled);
            // Enabled and Visible both follow basicHandEnabled. The optional hand panels are
            // placed at the same vertical slot, so the basic hand panel must be hidden when they
            // are used.
            hand_panel.Enabled = SetupScreen.basicHandEnabled;
            hand_panel.Visible = SetupScreen.basicHandEnabled;

            if (SetupScreen.elbowLockEnabled)
            {
                // Reshapes the elbow panel into a lock toggle plus a sensitivity slider and reads
                // the saved sensitivity. It must run after InitializeComponent, because it moves
                // existing controls.
                this.loadElbowLockSettings();
            }

            if (SetupScreen.dekaArmEnabled)
            {
                // The label arguments name the two movement pairs; the Tags that the panel raises
                // must match the "Hand Close", "Hand Open", "Grip +" and "Grip -" cases in the
                // mouse handlers.
                dekaHandPanel = new Dual_DOF_Control("HAND", "Close", "Open", "Grip +", "Grip -", "Hand Close", "Hand Open", "Grip +", "Grip -", "Hand Close/Open", "Grip +/-");
                dekaControlsPanel = new DEKA_Controls_Panel();

                // Adds both panels to this control and wires their events; for the "Radial"
                // configuration it also disables the humeral rotation and elbow panels.
                this.loadDEKAArmSettings();
            }

            // The flags are checked one by one rather than as alternatives, so every panel whose
            // flag is set is built and stacked into the same slot.
            if (SetupScreen.michelangeloHandEnabled)
            {
                michelangeloHandPanel = new Michelangelo_Control();
                this.loadMichelangeloHandItems();
            }

            if (SetupScreen.ilimbQuantumEnabled)
            {
                ilimbQuantumPanel = new ilimb_Quantum_Control();
                this.loadILimbQuantumItems();
            }

            if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel = new ilimb_Quantum_Digital_Gesture_Control();
                this.loadilimbQuantumDigitalItems();
            }
            //bebionic hand and vincent hand panel controls
            if (SetupScreen.beBionicHandEnabled)
            {
                bebionicHandPanel = new bebionic_Control();
                this.loadBebionicHandItems();
            }

            if (SetupScreen.vincentHandEnabled)
            {
                vincentHandPanel = new Vincent_Control();
                this.loadVincentHandItems();
            }

            if (SetupScreen.taskaHandEnabled)
            {
                taskaHandPanel = new TASKA_Control();
                this.loadTaskaHandItems();
            }

            // Docking happens after the optional panels are added, so the fill resize that follows
            // lays them out as well.
            this.Dock = DockStyle.Fill;
            // Calls the visibility handler once directly. This applies sizing, mode images and
            // active-grasp state now that the optional panels exist.
            Selnorex_Controls_VisibleChanged(sender, e);
        }

        #endregion


        //Initializes Controls Panel Based on Selections made in Setup Screen
        private void Selnorex_Controls_VisibleChanged(object sender, EventArgs e)
        {
            // Layout comes first so that panel positions are current before button states are
            // changed.
            Selnorex_Controls_Resize(sender, e);

            if (SetupScreen.VR_selected == true)
            {
                VR_Device_Toggle_btn.BackgroundImage = Resources.Virtual_Selected_Toggle;
                // In virtual mode every reverse button is shown as unavailable and disabled;
                // device mode restores them based on the configured joints.
                deactivateMotorControls();
            }
            else
            {
                VR_Device_Toggle_btn.BackgroundImage = Resources.Device_Selected_Toggle;
                activateMotorControls();
            }

            //Update Humeral Rotation
            if (humeralRotation_panel.Enabled == false) //If Humeral Rotation is Disabled
            {
                // A disabled panel always shows the unavailable image. An enabled one gets the
                // normal image only in device mode, because in virtual mode
                // deactivateMotorControls has already set the unavailable one.
                humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            }
            else
            {
                if (SetupScreen.VR_selected == false)
                {
                    humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                }
            }

            //Update Elbow
            if (elbow_panel.Enabled == false) //If Elbow Disabled
            {
                elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            }
            else
            {
                if (SetupScreen.VR_selected == false)
                {
                    elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                }
            }

            //Update Wrist
            if (wrist_panel.Enabled == false) //If Wrist Completely Disabled
            {
                wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            }
            else //Else Update Flexion Extension and Pronation Supination
            {
                //Flexion Extension
                if (SetupScreen.wristFlexExtendEnabled) //If Wrist Flexion Extension Enabled
                {
                    // The movement buttons follow only the configuration, not the mode.
                    // Wrist_Extend_btn starts disabled from InitializeComponent, so only this line
                    // enables it.
                    Wrist_Flex_btn.Enabled = true;
                    Wrist_Extend_btn.Enabled = true;

                    if (SetupScreen.VR_selected == false)
                    {
                        wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                        wristFEReverse_btn.Enabled = true;
                    }
                }
                else//Else Wrist Flexion Extension Disabled
                {
                    // With flexion/extension off, both movement buttons and the reverse button are
                    // disabled, whatever the mode.
                    Wrist_Flex_btn.Enabled = false;
                    Wrist_Extend_btn.Enabled = false;
                    wristFEReverse_btn.Enabled = false;
                    wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                }

                //Pronation Supination
                if (SetupScreen.wristPronateSupinateEnabled == true) //If Wrist Pronation Supination Enabled
                {
                    Wrist_Pronate_btn.Enabled = true;
                    Wrist_Supinate_btn.Enabled = true;

                    if (SetupScreen.VR_selected == false)
                    {
                        wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                        wristPSReverse_btn.Enabled = true;
                    }
                }
                else
                {
                    Wrist_Pronate_btn.Enabled = false;
                    Wrist_Supinate_btn.Enabled = false;
                    wristPSReverse_btn.Enabled = false;
                    wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                }
            }
            

            //Update Hand
            if (hand_panel.Enabled == false) //If Hand Disabled
            {
                // Only the unavailable case is handled here. activateMotorControls sets the normal
                // hand reverse image when basicHandEnabled is true.
                handCO_Reverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            }

            //Update Advanced Hand
            if (SetupScreen.michelangeloHandEnabled)
            {
                // This is an else-if chain, so only the first enabled hand panel in this order
                // refreshes its active grasp.
                michelangeloHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.beBionicHandEnabled)
            {
                bebionicHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                vincentHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                taskaHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel.updateActiveGrasp();

                // The digital panel's Visible reads false while this control is hidden, because a
                // child reports not visible when its parent is hidden. Hiding the panel therefore
                // halts the controller and gives up manual motor control.
                if (!this.ilimbQuantumDigitalPanel.Visible)
                {
                    ZENREMEX.PCELib.Stop();
                    ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 0);
                }
            }
        }


        //Resize Controls Panel
        private void Selnorex_Controls_Resize(object sender, EventArgs e)
        {
            //Resize Fonts
            humeralRotation_lbl.Font = GUI_Settings.font_10to6;
            // Fonts are reassigned from the shared GUI_Settings values on every resize.
            elbow_lbl.Font = GUI_Settings.font_10to6;
            wrist_lbl.Font = GUI_Settings.font_10to6;
            hand_lbl.Font = GUI_Settings.font_10to6;

            humeralRotationIn_btn.Font = GUI_Settings.font_13to9;
            humeralRotationOut_btn.Font = GUI_Settings.font_13to9;

            Elbow_Extend_btn.Font = GUI_Settings.font_13to9;
            Elbow_Flex_btn.Font = GUI_Settings.font_13to9;

            Wrist_Extend_btn.Font = GUI_Settings.font_13to9;
            Wrist_Flex_btn.Font = GUI_Settings.font_13to9;
            Wrist_Pronate_btn.Font = GUI_Settings.font_13to9;
            Wrist_Supinate_btn.Font = GUI_Settings.font_13to9;

            BasicHand_Close_btn.Font = GUI_Settings.font_13to9;
            BasicHand_Open_btn.Font = GUI_Settings.font_13to9;

            //Resize and Reposition Everything
            Controls_Logo_Box.Width = (int)(SetupScreen.width * 0.0347 - 5.56);
            // Keeps the logo square. With SetupScreen.width 1920, the width above is (int)(66.624
            // − 5.56) = 61, so the height is 61 as well.
            Controls_Logo_Box.Height = Controls_Logo_Box.Width;

            Controls_Header_label.Font = GUI_Settings.font_12to8_bold;
            // The header matches the logo's height and starts at its right edge, so the two stay
            // in one row at any width.
            Controls_Header_label.Height = Controls_Logo_Box.Height;
            Controls_Header_label.Left = Controls_Logo_Box.Right;
            
            // The toggle keeps a fixed aspect ratio: a 284-pixel width gives (int)49.984 = 49
            // pixels of height.
            VR_Device_Toggle_btn.Height = (int)(VR_Device_Toggle_btn.Width * 0.176);
            VR_Device_Toggle_btn.Top = Controls_Header_label.Bottom + 5;

            // The joint panels are stacked from top to bottom, each Top taken from the previous
            // panel's Bottom, so these assignments must stay in this order. At a width of 284,
            // 0.275 gives 78 pixels of height.
            humeralRotation_panel.Height = (int)(humeralRotation_panel.Width * 0.275);
            humeralRotation_panel.Top = VR_Device_Toggle_btn.Bottom + 25;

            elbow_panel.Height = (int)(elbow_panel.Width * 0.275);
            elbow_panel.Top = humeralRotation_panel.Bottom + 15;

            // The wrist panel has two button rows, so it uses a taller ratio: 284 × 0.444 =
            // 126.096, truncated to 126.
            wrist_panel.Height = (int)(wrist_panel.Width * 0.444);
            wrist_panel.Top = elbow_panel.Bottom + 15;

            hand_panel.Height = (int)(hand_panel.Width * 0.275);
            hand_panel.Top = wrist_panel.Bottom + 15;

            //Move Deka Arm Panels
            if (SetupScreen.dekaArmEnabled)
            {
                // The first optional panel takes the basic hand panel's slot and the second goes
                // 15 pixels below it. Top is set before resizePanel so each panel lays itself out
                // at its new position.
                dekaHandPanel.Top = hand_panel.Top;
                dekaHandPanel.resizePanel();

                dekaControlsPanel.Top = dekaHandPanel.Bottom + 15;
                dekaControlsPanel.resizePanel();
            }

            //Move iLimb Quantum Panel
            if (SetupScreen.ilimbQuantumEnabled)
            {
                ilimbQuantumPanel.Top = hand_panel.Top;
                ilimbQuantumPanel.resizePanel();
            }

            //Move iLimb Quantum Digital Panel
            if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                // wrist_panel.Bottom + 15 is the same value given to hand_panel.Top, so every
                // optional hand panel fills the basic hand slot.
                ilimbQuantumDigitalPanel.Top = wrist_panel.Bottom + 15;
                ilimbQuantumDigitalPanel.resizePanel();
            }

            //Move Michelangelo Hand Panel
            if (SetupScreen.michelangeloHandEnabled)
            {
                michelangeloHandPanel.Top = wrist_panel.Bottom + 15;
                michelangeloHandPanel.resizePanel();
            }

            //Move bebionic Hand Panel
            if (SetupScreen.beBionicHandEnabled)
            {
                bebionicHandPanel.Top = wrist_panel.Bottom + 15;
                bebionicHandPanel.resizePanel();
            }

            //Move vincent Hand Panel;
            if (SetupScreen.vincentHandEnabled)
            {
                vincentHandPanel.Top = wrist_panel.Bottom + 15;
                vincentHandPanel.resizePanel();
            }

            //Move taskaHandPanel
            if (SetupScreen.taskaHandEnabled)
            {
                taskaHandPanel.Top = wrist_panel.Bottom + 15;
                taskaHandPanel.resizePanel();
            }
        }



        #region Button Input Functions

        //************************************************************************************************************************************
        //*******************************************************Hardware Buttons Functions***************************************************
        //************************************************************************************************************************************
        #region Button_Input_Functions
        //Toggles between Virtual Reality mode and Hardware mode with button press
        private void VR_Device_btn_Click(object sender, EventArgs e)
        {
            // The virtual arm is sent "Reset to Open" before the mode flips, whichever direction
            // the switch goes.
            if (OnVRMoveRequest != null)
            {
                OnVRMoveRequest("Reset to Open");
            }

            // Flips the shared static mode flag. Every handler in this control reads it to choose
            // between the virtual path and the device path.
            SetupScreen.VR_selected = !SetupScreen.VR_selected;

            // The hand panels refresh after the flip so their grasp state reflects the new mode.
            if (SetupScreen.michelangeloHandEnabled)
            {
                michelangeloHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.beBionicHandEnabled)
            {
                bebionicHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                vincentHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                taskaHandPanel.updateActiveGrasp();
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel.updateActiveGrasp();
            }

            if (SetupScreen.VR_selected == true)
            {
                VR_Device_Toggle_btn.BackgroundImage = Resources.Virtual_Selected_Toggle;
                
                // Selnorex_VR.VRDisabled_lbl is a static label on another class. It is hidden in
                // virtual mode and shown in device mode.
                Selnorex_VR.VRDisabled_lbl.Visible = false;
                deactivateMotorControls();
                // Besides greying out the reverse buttons, this switches motor output off through
                // PCEUtils while the virtual arm is in use; the device branch switches it back on.
                PCEUtils.EnableMotors(false);

                SELNOREX_MessageBox.Show("Patient control of prosthesis disabled in Virtual Arm mode.", 3000);
            }
            else
            {
                VR_Device_Toggle_btn.BackgroundImage = Resources.Device_Selected_Toggle;

                Selnorex_VR.VRDisabled_lbl.Visible = true;
                activateMotorControls();
                PCEUtils.EnableMotors(true);
            }
        }


        //Adjusts the output signal for ramp down delay
        private void Controls_Logo_Box_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the dialog. The path points the slider at the saved
            // ramp-down file, and each change comes back through
            // rampDownDelayForm_OnSettingChanged.
            if (e.Button == MouseButtons.Right)
            {
                Slider_Adjustment rampDownDelayForm = new Slider_Adjustment("Adjust output signal decay by moving slider.", "slower", "faster", Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\rampDownDelay.txt");
                rampDownDelayForm.OnSettingChanged += rampDownDelayForm_OnSettingChanged;
                rampDownDelayForm.ShowDialog();
            }
        }

        /// <summary>
        /// Shared press handler for every movement button, including those inside the optional
        /// panels through their OnControlMouseDown events. The sender must be a Button with a
        /// non-null Tag, because of the cast and Tag.ToString(). A Tag with no matching case does
        /// nothing in either mode.
        /// </summary>
        private void movementCommand_MouseDown(object sender, MouseEventArgs e)
        {
            Button temp = (Button)sender;
            // The text turns black while the button is held; the release handler sets it back to
            // white.
            temp.ForeColor = Color.Black;

            //Command Input in Virtual Reality
            if (SetupScreen.VR_selected == true)
            {
                string p_outString;
                p_outString = temp.Tag.ToString();

                switch (p_outString)
                {
                    //Humeral Rotation
                    case "Humeral Rotation Out":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Humeral Rotation Out");
                        }
                        break;
                    case "Humeral Rotation In":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Humeral Rotation In");
                        }
                        break;

                    //Elbow Extend, Flex
                    case "Elbow Extend":
                        // With elbow lock on, Extend sends no virtual movement on press; the
                        // release handler shows a lock-toggle message instead.
                        if (OnVRMoveRequest != null && !SetupScreen.elbowLockEnabled)
                        {
                            OnVRMoveRequest("Elbow Extend");
                        }
                        break;
                    case "Elbow Flex":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Elbow Flex");
                        }
                        break;

                    //Wrist Pronate, Supinate
                    case "Wrist Pronate":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Wrist Pronate");
                        }
                        break;
                    case "Wrist Supinate":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Wrist Supinate");
                        }
                        break;

                    //Wrist Extend, Flex
                    case "Wrist Extend":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Wrist Extend");
                        }
                        break;
                    case "Wrist Flex":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Wrist Flex");
                        }
                        break;

                    //Basic Hand Open, Close
                    case "Hand Open":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Hand Open");
                        }
                        break;
                    case "Hand Close":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Hand Close");
                        }
                        break;

                    //Advanced Hand Commands
                    case "Standard Chuck Closed":
                        // Several tags translate to a different virtual-arm name: chuck and
                        // cylindrical grips both become "Hand Close", lateral becomes "Key Grip",
                        // pinch becomes "Fine Pinch", and all index tags become "Point Grip".
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Three Jaw Chuck Closed");
                        }
                        break;
                    case "Chuck Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Hand Close");
                        }
                        break;
                    case "Cylindrical Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Hand Close");
                        }
                        break;
                    case "Key Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Key Grip");
                        }
                        break;
                    case "Lateral Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Key Grip");
                        }
                        break;
                    case "Pinch Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Fine Pinch");
                        }
                        break;
                    case "Thumb Precision Pinch Opened":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Precision Pinch Open");
                        }
                        break;
                    case "Point Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Point Grip");
                        }
                        break;
                    case "Index":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Point Grip");
                        }
                        break;
                    case "Index Point":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Point Grip");
                        }
                        break;
                    case "Cupholder Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Cupholder Grip");
                        }
                        break;

                    //DEKA Arm Open, Close
                    case "Grip +":
                        // These three tags have no virtual movement and only show a short message.
                        SELNOREX_MessageBox.Show("Virtual Arm\nGrip +", 1000);
                        break;
                    case "Grip -":
                        SELNOREX_MessageBox.Show("Virtual Arm\nGrip -", 1000);
                        break;
                    case "Mode Select":
                        SELNOREX_MessageBox.Show("Virtual Arm\nMode Select", 1000);
                        break;

                    //iLimb Quantum Hand Controls
                    case "Column Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Column Grip");
                        }
                        break;
                    case "Tap Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Tap Grip");
                        }
                        break;

                    case "Mouse Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Mouse Grip");
                        }
                        break;

                    case "Power Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Power Grip");
                        }
                        break;

                    // "Normal Close" plays the same virtual motion as "Power Grip".
                    case "Normal Close":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Power Grip");
                        }
                        break;

                    case "Active Index":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Active Index");
                        }
                        break;

                    case "Hook Grip":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Hook Grip");
                        }
                        break;
                    case "Standard Chuck Opened":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Three Jaw Chuck Open");
                        }
                        break;
                    case "Thumb Precision Pinch Closed":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Precision Pinch Closed");
                        }
                        break;
                    case "Thumb Park Continuous":
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Thumb Park Continuous Grip");
                        }
                        break;
                }
            }

            //Command Input to Device
            else
            {
                // In device mode the Tag picks a motor index and a fixed speed. Humeral rotation
                // and elbow use 50, wrist rotation 100, wrist flexion 75, hand and grips 90, and
                // Grip +/- and Mode Select 100. Forward writes +speed and Reverse writes −speed.
                string p_ilimbString;
                p_ilimbString = temp.Tag.ToString();

                switch (p_ilimbString)
                {
                    //Humeral Rotation
                    case "Humeral Rotation Out":
                        // Rotating out drives the motor in reverse (−50); rotating in drives it
                        // forward (+50).
                        Selnorex_StartMotorReverse(humeralRotation_motorID, 50);
                        break;
                    case "Humeral Rotation In":
                        Selnorex_StartMotorForward(humeralRotation_motorID, 50);
                        break;

                    //Elbow Extend, Flex
                    case "Elbow Extend":
                        // Under elbow lock, pressing Extend starts nothing. The release handler
                        // then runs a timed reverse pulse.
                        if (!SetupScreen.elbowLockEnabled)
                        {
                            Selnorex_StartMotorForward(elbow_motorID, 50);
                        }
                        break;
                    case "Elbow Flex":
                        Selnorex_StartMotorReverse(elbow_motorID, 50);
                        break;

                    //Wrist Pronate,Supinate
                    case "Wrist Pronate":
                        Selnorex_StartMotorForward(wrist_PS_motorID, 100);
                        break;
                    case "Wrist Supinate":
                        Selnorex_StartMotorReverse(wrist_PS_motorID, 100);
                        break;

                    //Wrist Extend, Flex
                    case "Wrist Extend":
                        Selnorex_StartMotorForward(wrist_FE_motorID, 75);
                        break;
                    case "Wrist Flex":
                        Selnorex_StartMotorReverse(wrist_FE_motorID, 75);
                        break;

                    //Basic Hand Open, Close
                    case "Hand Close":
                        // Close, Standard Chuck Closed, Chuck and Cylindrical all drive the chuck
                        // motor forward. Hand Open drives the same motor in reverse, so open and
                        // close share one motor.
                        Selnorex_StartMotorForward(chuckGrip_motorID, 90);
                        break;
                    case "Standard Chuck Closed":
                        Selnorex_StartMotorForward(chuckGrip_motorID, 90);
                        break;
                    case "Chuck Grip":
                        Selnorex_StartMotorForward(chuckGrip_motorID, 90);
                        break;
                    case "Cylindrical Grip":
                        Selnorex_StartMotorForward(chuckGrip_motorID, 90);
                        break;
                    case "Key Grip":
                        Selnorex_StartMotorForward(keyGrip_motorID, 90);
                        break;
                    case "Lateral Grip":
                        Selnorex_StartMotorForward(keyGrip_motorID, 90);
                        break;
                    case "Pinch Grip":
                        Selnorex_StartMotorForward(pinchGrip_motorID, 90);
                        break;
                    case "Thumb Precision Pinch Opened":
                        Selnorex_StartMotorForward(thumbPrecisionPinchOpenedGrip_motorID, 90);
                        break;
                    case "Point Grip":
                        Selnorex_StartMotorForward(pointGrip_motorID, 90);
                        break;
                    case "Index":
                        // "Index" uses the active-index motor, while "Index Point" uses the
                        // point-grip motor.
                        Selnorex_StartMotorForward(activeIndex_motorID, 90);
                        break;
                    case "Index Point":
                        Selnorex_StartMotorForward(pointGrip_motorID, 90);
                        break;
                    case "Cupholder Grip":
                        Selnorex_StartMotorForward(cupholderGrip_motorID, 90);
                        break;
                    case "Hand Open":
                        Selnorex_StartMotorReverse(chuckGrip_motorID, 90);
                        break;

                    //DEKA Arm Open, Close
                    case "Grip +":
                        // Grip +/- use the wrist abduction/adduction motor index, and Mode Select
                        // uses the shoulder flexion/extension index. None of these is the motor
                        // that their labels name.
                        Selnorex_StartMotorForward(wrist_AA_motorID, 100);
                        break;
                    case "Grip -":
                        Selnorex_StartMotorReverse(wrist_AA_motorID, 100);
                        break;
                    case "Mode Select":
                        Selnorex_StartMotorForward(shoulder_FE_motorID, 100);
                        break;

                    //iLimb Quantum Hand Controls
                    case "Column Grip":
                        Selnorex_StartMotorForward(columnGrip_motorID, 90);
                        break;
                    case "Tap Grip":
                        Selnorex_StartMotorForward(tapGrip_motorID, 90);
                        break;

                    case "Mouse Grip":
                        Selnorex_StartMotorForward(mouseGrip_motorID, 90);
                        break;

                    case "Power Grip":
                        Selnorex_StartMotorForward(powerGrip_motorID, 90);
                        break;

                    case "Normal Close":
                        Selnorex_StartMotorForward(normalCloseGrip_motorID, 90);
                        break;

                    case "Active Index":
                        Selnorex_StartMotorForward(activeIndex_motorID, 90);
                        break;

                    case "Hook Grip":
                        Selnorex_StartMotorForward(hookGrip_motorID, 90);
                        break;
                    case "Standard Chuck Opened":
                        Selnorex_StartMotorForward(standardChuckOpenedGrip_motorID, 90);
                        break;
                    case "Thumb Precision Pinch Closed":
                        Selnorex_StartMotorForward(thumbPrecisionPinchClosedGrip_motorID, 90);
                        break;
                    case "Thumb Park Continuous":
                        Selnorex_StartMotorForward(thumbParkContinuousGrip_motorID, 90);
                        break;
                }
            }

        }
        /// <summary>
        /// Shared release handler. In device mode it stops the motor that the matching press case
        /// started, so tags here must stay paired with those in movementCommand_MouseDown.
        /// </summary>
        private void movementCommand_MouseUp(object sender, MouseEventArgs e)
        {
            Button temp = (Button)sender;
            temp.ForeColor = Color.White;

            //Command Input in Virtual Reality
            if (SetupScreen.VR_selected == true)
            {
                // The stop event fires for every released button, even one whose press sent no
                // virtual movement.
                if (OnVRStopRequest != null)
                {
                    OnVRStopRequest(this, EventArgs.Empty);
                }

                // In virtual mode, Extend acts as the lock toggle and only gives visual feedback.
                if (SetupScreen.elbowLockEnabled && temp.Tag.ToString() == "Elbow Extend")
                {
                    SELNOREX_MessageBox.Show("Virtual Arm\nElbow Lock Toggle", 1500);
                }
            }

            //Command Input to Device
            else
            {
                string p_ilimbString;
                p_ilimbString = temp.Tag.ToString();

                switch (p_ilimbString)
                {
                    //Humeral Rotation
                    case "Humeral Rotation Out":
                        Selnorex_StopMotor(humeralRotation_motorID);
                        break;
                    case "Humeral Rotation In":
                        Selnorex_StopMotor(humeralRotation_motorID);
                        break;

                    //Elbow Extend, Flex
                    case "Elbow Extend":
                    // Extend and Flex share one case. Under elbow lock, Elbow_Flex_btn has been
                    // disposed, so only Extend, relabelled "(Un)lock", reaches the lock branch.
                    case "Elbow Flex":
                        if (!SetupScreen.elbowLockEnabled)
                        {
                            Selnorex_StopMotor(elbow_motorID);
                        }
                        else if (SetupScreen.elbowLockEnabled)
                        {
                            //Back up elbow to lock hand position
                            Selnorex_StartMotorReverse(elbow_motorID, 90);

                            //Change number of ticks motor runs for based on sensitivity
                            switch (elbowLockSensitivity_trackBar.Value)
                            {
                                // The time is 275 ms plus a slider-dependent part: value 1 gives
                                // 275 + 1250 = 1525 ms, and value 5 gives 275 + 250 = 525 ms.
                                case 1:
                                    Thread.Sleep(275 + (1250));
                                    break;
                                case 2:
                                    Thread.Sleep(275 + (1000));
                                    break;
                                case 3:
                                    Thread.Sleep(275 + (750));
                                    break;
                                case 4:
                                    Thread.Sleep(275 + (500));
                                    break;
                                case 5:
                                    Thread.Sleep(275 + (250));
                                    break;
                            }
                            Selnorex_StopMotor(elbow_motorID);
                        }
                        break;

                    //Wrist Pronate, Supinate
                    case "Wrist Pronate":
                        Selnorex_StopMotor(wrist_PS_motorID);
                        break;
                    case "Wrist Supinate":
                        Selnorex_StopMotor(wrist_PS_motorID);
                        break;

                    //Wrist Extend, Flex
                    case "Wrist Extend":
                        Selnorex_StopMotor(wrist_FE_motorID);
                        break;
                    case "Wrist Flex":
                        Selnorex_StopMotor(wrist_FE_motorID);
                        break;

                    //Basic Hand Open, Close
                    case "Hand Close":
                        Selnorex_StopMotor(chuckGrip_motorID);
                        break;
                    case "Standard Chuck Closed":
                        Selnorex_StopMotor(chuckGrip_motorID);
                        break;
                    case "Chuck Grip":
                        Selnorex_StopMotor(chuckGrip_motorID);
                        break;
                    case "Cylindrical Grip":
                        Selnorex_StopMotor(chuckGrip_motorID);
                        break;
                    case "Key Grip":
                        Selnorex_StopMotor(keyGrip_motorID);
                        break;
                    case "Lateral Grip":
                        Selnorex_StopMotor(keyGrip_motorID);
                        break;
                    case "Pinch Grip":
                        Selnorex_StopMotor(pinchGrip_motorID);
                        break;
                    case "Thumb Precision Pinch Opened":
                        Selnorex_StopMotor(thumbPrecisionPinchOpenedGrip_motorID);
                        break;
                    case "Point Grip":
                        Selnorex_StopMotor(pointGrip_motorID);
                        break;
                    case "Index":
                        Selnorex_StopMotor(activeIndex_motorID);
                        break;
                    case "Index Point":
                        Selnorex_StopMotor(pointGrip_motorID);
                        break;
                    case "Hand Open":
                        Selnorex_StopMotor(chuckGrip_motorID);
                        break;

                    //DEKA Arm Open, Close
                    case "Grip +":
                        Selnorex_StopMotor(wrist_AA_motorID);
                        break;
                    case "Grip -":
                        Selnorex_StopMotor(wrist_AA_motorID);
                        break;
                    case "Mode Select":
                        Selnorex_StopMotor(shoulder_FE_motorID);
                        break;
                    // "Change Grip" has no press case. On release it runs the wrist flexion motor
                    // forward at 90 for a time taken from the elbow lock slider: 1 gives 1000 ms,
                    // 2 gives 675 ms, and 5 gives 300 ms. The slider keeps its value, 1 by
                    // default, even while hidden.
                    case "Change Grip":
                        Selnorex_StartMotorForward(wrist_FE_motorID, 90);
                        switch (elbowLockSensitivity_trackBar.Value)
                        {
                            case 1:
                                Thread.Sleep(700 + (300));
                                break;
                            case 2:
                                Thread.Sleep(675);
                                break;
                            case 3:
                                Thread.Sleep(550);
                                break;
                            case 4:
                                Thread.Sleep(425);
                                break;
                            case 5:
                                Thread.Sleep(300);
                                break;
                        }
                        Selnorex_StopMotor(wrist_FE_motorID);
                        break;

                    //iLimb Quantum Hand Controls
                    case "Column Grip":
                        Selnorex_StopMotor(columnGrip_motorID);
                        break;
                    case "Tap Grip":
                        Selnorex_StopMotor(tapGrip_motorID);
                        break;

                    case "Mouse Grip":
                        Selnorex_StopMotor(mouseGrip_motorID);
                        break;

                    case "Power Grip":
                        Selnorex_StopMotor(powerGrip_motorID);
                        break;

                    case "Normal Close":
                        Selnorex_StopMotor(normalCloseGrip_motorID);
                        break;

                    case "Active Index":
                        Selnorex_StopMotor(activeIndex_motorID);
                        break;

                    case "Cupholder Grip":
                        Selnorex_StopMotor(cupholderGrip_motorID);
                        break;
                    case "Hook Grip":
                        Selnorex_StopMotor(hookGrip_motorID);
                        break;
                    case "Standard Chuck Opened":
                        Selnorex_StopMotor(standardChuckOpenedGrip_motorID);
                        break;
                    case "Thumb Precision Pinch Closed":
                        Selnorex_StopMotor(thumbPrecisionPinchClosedGrip_motorID);
                        break;
                    case "Thumb Park Continuous":
                        Selnorex_StopMotor(thumbParkContinuousGrip_motorID);
                        break;
                }
            }
        }

        /// <summary>
        /// The hover colour is set on enter and reset to white on leave, even while the button is
        /// still held.
        /// </summary>
        private void movementCommand_MouseEnter(object sender, EventArgs e)
        {
            Button temp = (Button)sender;

            temp.ForeColor = GUI_Settings.hoverTextColor;
        }

        /// <summary>
        /// Leaving the button sets the text back to white.
        /// </summary>
        private void movementCommand_MouseLeave(object sender, EventArgs e)
        {
            Button temp = (Button)sender;

            temp.ForeColor = Color.White;
        }
        #endregion


        /// <summary>
        /// Sends the chosen elbow-lock sensitivity to the controller as a short pulse on the wrist
        /// flexion channel, then saves it. The speeds by slider value are 1→15, 2→25, 3→50, 4→75
        /// and 5→85. Any exception is caught and reported with a message.
        /// </summary>
        private void elbowLockSensitivity_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Same sequence as the start helpers: halt the controller, take manual control,
                // write the speed, then start.
                ZENREMEX.PCELib.Stop();
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 1);

                TrackBar tempTrackBar = (sender as TrackBar);
                int tempValue = tempTrackBar.Value;
                
                switch (tempValue)
                {
                    case 1:
                        setSpeed(wrist_FE_motorID, 15);
                        break;
                    case 2:
                        setSpeed(wrist_FE_motorID, 25);
                        break;
                    case 3:
                        setSpeed(wrist_FE_motorID, 50);
                        break;
                    case 4:
                        setSpeed(wrist_FE_motorID, 75);
                        break;
                    case 5:
                        setSpeed(wrist_FE_motorID, 85);
                        break;
                }

                // The pulse lasts 250 ms. Afterwards the speed is cleared and manual control
                // released, so no motor is left commanded.
                ZENREMEX.PCELib.Start();
                Thread.Sleep(250);
                ZENREMEX.PCELib.Stop();
                setSpeed(wrist_FE_motorID, 0);
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 0);

                //Save Settings
                if (File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\USERS\\OB_ErgoArm_LT\\lockSensitivity.txt"))
                {
                    StreamWriter sw = new StreamWriter(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\USERS\\OB_ErgoArm_LT\\lockSensitivity.txt");

                    tempValue = tempTrackBar.Value;
                    sw.WriteLine(tempValue.ToString());
                    sw.Close();
                }

                else if (File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\lockSensitivity.txt"))
                {
                    StreamWriter sw = new StreamWriter(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\lockSensitivity.txt");

                    tempValue = tempTrackBar.Value;
                    sw.WriteLine(tempValue.ToString());
                    sw.Close();
                }

                else
                {
                    MessageBox.Show("Unable to save file");
                }
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to save settings.\nPlease try again.", 5000);
            }
        }

        #region Advanced_Device_Functions

        //DEKA Arm Change Mode.
        private void dekaArmSendSettingChange(string setting, int value)
        {
            // Sends a DEKA panel setting to the controller as a 250 ms pulse on the shoulder
            // abduction/adduction channel. "Configuration" and "Mode Select" send −value, and
            // "Grip Change" sends +value. Any other setting name sets no speed but still runs the
            // pulse. Failures are caught and reported.
            try
            {
                ZENREMEX.PCELib.Stop();
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 1);
   
                switch(setting)
                {
                    case "Configuration":
                        // SetupScreen.dekaArmConfiguration is read at call time. "Radial" disables
                        // the humeral rotation and elbow panels, and "Humeral" re-enables them
                        // and, in device mode, reactivates the reverse buttons.
                        if (SetupScreen.dekaArmConfiguration == "Radial")
                        {
                            humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                            elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                            humeralRotation_panel.Enabled = false;
                            elbow_panel.Enabled = false;
                        }

                        else if (SetupScreen.dekaArmConfiguration == "Humeral")
                        {
                            humeralRotation_panel.Enabled = true;
                            elbow_panel.Enabled = true;
                            if (SetupScreen.VR_selected == false)
                            {
                                activateMotorControls();
                            }
                        }

                        setSpeed(shoulder_AA_motorID, -value);
                        break;

                    case "Mode Select":
                        setSpeed(shoulder_AA_motorID, -value);
                        break;

                    case "Grip Change":
                        setSpeed(shoulder_AA_motorID, value);
                        break;
                }

                // The start, 250 ms wait, stop, zero and release sequence matches the other
                // setting pulses in this control.
                ZENREMEX.PCELib.Start();
                Thread.Sleep(250);
                ZENREMEX.PCELib.Stop();
                setSpeed(shoulder_AA_motorID, 0);
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 0);
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to send setting to Controller.\nPlease try again.", 5000);
            }
        }


        //Update Ramp Down Delay.
        private void rampDownDelayForm_OnSettingChanged(int value)
        {
            // Receives the value from the ramp-down slider dialog. It uses the same five-step
            // speed table and wrist flexion pulse as the elbow-lock sensitivity, then saves the
            // value only if rampDownDelay.txt already exists.
            try
            {
                ZENREMEX.PCELib.Stop();
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 1);

                switch (value)
                {
                    case 1:
                        setSpeed(wrist_FE_motorID, 15);
                        break;
                    case 2:
                        setSpeed(wrist_FE_motorID, 25);
                        break;
                    case 3:
                        setSpeed(wrist_FE_motorID, 50);
                        break;
                    case 4:
                        setSpeed(wrist_FE_motorID, 75);
                        break;
                    case 5:
                        setSpeed(wrist_FE_motorID, 85);
                        break;
                }

                ZENREMEX.PCELib.Start();
                Thread.Sleep(250);
                ZENREMEX.PCELib.Stop();
                setSpeed(wrist_FE_motorID, 0);
                ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 0);

                if (File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\rampDownDelay.txt"))
                {
                    StreamWriter sw = new StreamWriter(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\rampDownDelay.txt");

                    sw.WriteLine(value.ToString());
                    sw.Close();
                }

                else
                {
                    MessageBox.Show("Unable to save file.");
                }
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to send setting to Controller.\nPlease try again.", 5000);
            }
        }

        //Reverse Motor Based on Tag
        private void reverseMotor_Click(object sender, EventArgs e)
        {
            // Swaps the positive and negative input signal channels of the motor named by the
            // button Tag, then saves both settings files. PCEMonitor is paused before the settings
            // are changed. An unknown Tag shows a message and returns without touching the
            // settings.
            int motorID = 0;

            PCEMonitor.StopMonitor();
            
            Button temp = sender as Button;
            switch (temp.Tag.ToString())
            {
                case "Humeral Rotation":
                    motorID = humeralRotation_motorID;
                    break;
                case "Elbow Extend/Flex":
                    motorID = elbow_motorID;
                    break;
                case "Wrist Pronate/Supinate":
                    motorID = wrist_PS_motorID;
                    break;
                case "Wrist Extend/Flex":
                    motorID = wrist_FE_motorID;
                    break;
                case "Hand Close/Open":
                    motorID = chuckGrip_motorID;
                    break;
                case "Grip +/-":
                    motorID = wrist_AA_motorID;
                    break;

                default:
                    SELNOREX_MessageBox.Show("Unable to reverse motor", 2500);
                    return;
            }

            //Change Positive and Negative Input Signal
            double tempSignal = CAPS_CMN.Settings.OutDevice.Current.Motors[motorID].DA_Chans[0].NegDOFSigChanNumber;
            // The tempSignal line above holds the old negative channel. For example, Neg 3 and Pos
            // 4 become Neg 4 and Pos 3, and a second click restores the original. Only the motor's
            // first DA channel is changed.
            CAPS_CMN.Settings.OutDevice.Current.Motors[motorID].DA_Chans[0].NegDOFSigChanNumber = CAPS_CMN.Settings.OutDevice.Current.Motors[motorID].DA_Chans[0].PosDOFSigChanNumber;
            CAPS_CMN.Settings.OutDevice.Current.Motors[motorID].DA_Chans[0].PosDOFSigChanNumber = tempSignal;

            //Save and Pull Data for Refresh
            CAPS_CMN.Settings.OutDevice.Current.Save(CONSTANTS.OUT_DEVICE_FOLDER + CAPS_CMN.Settings.OutDevice.Current.OutDeviceFile);
            // The output-device file is written under CONSTANTS.OUT_DEVICE_FOLDER, then the user
            // settings go to their current path, so the swap persists.
            CAPS_CMN.Settings.User.Current.Save(CAPS_CMN.Settings.User.CurrentPath);

            PCEMonitor.StartMonitor();

            PCEMonitor.StopMonitor();
            SELNOREX_MessageBox.Show(temp.Tag.ToString() + " Reversed", 2500);
        }

        //iLimb Quantum Override Gesture Sensitivity
        private void ilimbQuantumSetSensitivity(int value)
        {
            // The sensitivity goes out as a 250 ms forward pulse whose speed is the value itself,
            // on the elbow motor index.
            Selnorex_StartMotorForward(elbow_motorID, value);
            Thread.Sleep(250);
            Selnorex_StopMotor(elbow_motorID);
        }

        //iLimb Quantum Digital Gesture Sensitivity
        private void ilimbQuantumDigitalSetSensitivity(int value)
        {
            // Same pulse pattern as the non-digital version, but on the shoulder flexion/extension
            // index. Because the digital flag is set, the stop helper here ends with a zero-speed
            // restart.
            Selnorex_StartMotorForward(shoulder_FE_motorID, value);
            Thread.Sleep(250);
            Selnorex_StopMotor(shoulder_FE_motorID);
        }
        #endregion


        #endregion

        #region Panel_Load_Functions
        private void loadMotorMapping()
        {
            // Motor indexes are positions in this array. The loop below indexes it up to the DOF
            // count, so Motors must have at least that many entries.
            motorArray = CAPS_CMN.Settings.OutDevice.Current.Motors;
            List<OutDeviceDOFInfo> allDOFs = CAPS_CMN.Settings.OutDevice.Current.DOFs;

            //Create motorEnable  matrix to read motor on/off
            motorEnable = new ZENREMEX.Matrix(ZENREMEX.MatrixType.T_DOUBLE, allDOFs.Count, 1);     //Contains all mappable DOFs
            // The out parameter replaces the matrix created just above with the controller's
            // MOTOR_ENABLE contents.
            ZENREMEX.PCELib.GetMatrix("MOTOR_ENABLE", out motorEnable);
            // Sized to the DOF count. setSpeed writes row motorIDx, so every mapped index must be
            // below this count.
            manualMotorSpeed = new ZENREMEX.Matrix(ZENREMEX.MatrixType.T_DOUBLE, allDOFs.Count, 1);     //Contains all mappable DOFs

            ZENREMEX.PCELib.SetDouble("ALLOW_MOTOR_OUTPUT", 1);

            for (Byte i = 0; i < allDOFs.Count; i++)        //For every motor
            {
                // Matching uses the exact LongName string. Unmatched names are ignored, and some
                // names fill several index fields at once.
                switch (motorArray[i].LongName.ToString())      //Find the current motor location  (Note that the order of every motor may change)
                {
                    case "Shoulder Flex/Ext":
                        shoulder_FE_motorID = i;
                        break;
                    case "Shoulder Abd/Add":
                        shoulder_AA_motorID = i;
                        break;
                    case "Humeral Rotation":
                        humeralRotation_motorID = i;
                        break;
                    case "Elbow Flex/Ext":
                        elbow_motorID = i;
                        break;
                    case "Wrist Rotation":
                        wrist_PS_motorID = i;
                        break;
                    // A motor named "Hip Flex/Ext" is treated as the wrist flexion/extension
                    // motor.
                    case "Hip Flex/Ext":
                    case "Wrist Flex/Ext":
                        wrist_FE_motorID = i;
                        break;
                    case "Wrist Abd/Add":
                        wrist_AA_motorID = i;
                        break;
                    case "Key Grip":

                        keyGrip_motorID = i;
                        break;
                    case "Chuck Grip":

                        chuckGrip_motorID = i;
                        break;
                    case "Point Grip":
                    case "Index Point":

                        pointGrip_motorID = i;
                        cupholderGrip_motorID = i;
                        break;

                    case "Fine Pinch":

                        thumbPrecisionPinchOpenedGrip_motorID = i;
                        pinchGrip_motorID = i;
                        break;

                    // A motor named "Power Grip" sets the normal-close, column and tap indexes,
                    // not powerGrip_motorID.
                    case "Power Grip":

                        normalCloseGrip_motorID = i;
                        columnGrip_motorID = i;
                        tapGrip_motorID = i;
                        break;

                    case "Tool Grip":

                        mouseGrip_motorID = i;
                        hookGrip_motorID = i;
                        break;

                    // A motor named "Hook Grip" sets the chuck index. The hook grip button uses
                    // the "Tool Grip" motor instead.
                    case "Hook Grip":

                        chuckGrip_motorID = i;

                        break;

                    // pinchGrip_motorID is also set by "Fine Pinch", so the later of the two
                    // entries in the motor array decides it.
                    case "Dummy Grip 1":

                        pinchGrip_motorID = i;
                        standardChuckOpenedGrip_motorID = i;

                        break;

                    case "Dummy Grip 2":

                        powerGrip_motorID = i;
                        thumbPrecisionPinchClosedGrip_motorID = i;

                        break;

                    case "Dummy Grip 3":

                        activeIndex_motorID = i;
                        thumbParkContinuousGrip_motorID = i;
                        break;

                    default:
                        break;
                }
            }
        }

        private void loadElbowLockSettings()
        {
            // Disposing removes these buttons from elbow_panel, which frees the cells for the
            // sensitivity slider.
            Elbow_Flex_btn.Dispose();
            elbowFEReverse_btn.Dispose();

            // Adding the slider to elbow_panel moves it out of this control, because a control has
            // only one parent. It fills cell (1,1) across the two right-hand columns.
            elbow_panel.Controls.Add(elbowLockSensitivity_trackBar, 1, 1);
            elbow_panel.SetColumnSpan(elbowLockSensitivity_trackBar, 2);
            elbowLockSensitivity_trackBar.Dock = DockStyle.Fill;
            Elbow_Extend_btn.Text = "(Un)lock";
            elbowLockSensitivity_trackBar.Visible = true;

            try
            {
                // The per-user file is read before the shared CONFIG file. Only the text "1"
                // through "5" changes the slider; any other first line leaves its current value, 1
                // by default. If neither file exists, a message box appears.
                if (File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\USERS\\OB_ErgoArm_LT\\lockSensitivity.txt"))
                {
                    StreamReader sr = new StreamReader(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\USERS\\OB_ErgoArm_LT\\lockSensitivity.txt");
                    string lockSensitivityBuffer = sr.ReadLine();

                    switch (lockSensitivityBuffer)
                    {
                        case "1":
                            elbowLockSensitivity_trackBar.Value = 1;
                            break;
                        case "2":
                            elbowLockSensitivity_trackBar.Value = 2;
                            break;
                        case "3":
                            elbowLockSensitivity_trackBar.Value = 3;
                            break;
                        case "4":
                            elbowLockSensitivity_trackBar.Value = 4;
                            break;
                        case "5":
                            elbowLockSensitivity_trackBar.Value = 5;
                            break;
                    }
                    sr.Close();
                }

                else if (File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\lockSensitivity.txt"))
                {
                    StreamReader sr = new StreamReader(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\lockSensitivity.txt");
                    string lockSensitivityBuffer = sr.ReadLine();

                    switch (lockSensitivityBuffer)
                    {
                        case "1":
                            elbowLockSensitivity_trackBar.Value = 1;
                            break;
                        case "2":
                            elbowLockSensitivity_trackBar.Value = 2;
                            break;
                        case "3":
                            elbowLockSensitivity_trackBar.Value = 3;
                            break;
                        case "4":
                            elbowLockSensitivity_trackBar.Value = 4;
                            break;
                        case "5":
                            elbowLockSensitivity_trackBar.Value = 5;
                            break;
                    }
                    sr.Close();
                }
                else
                {
                    MessageBox.Show("Unable to load file");
                }
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to load settings.\nPlease try again.", 5000);
            }
        }

        /// <summary>
        /// Each optional-panel loader adds the panel on top of the fixed layout and routes its
        /// button presses and releases to the shared handlers, so its Tags go through the same
        /// switches.
        /// </summary>
        private void loadMichelangeloHandItems()
        {
            this.Controls.Add(michelangeloHandPanel);
            michelangeloHandPanel.BringToFront();

            michelangeloHandPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            michelangeloHandPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
        }

        /// <summary>
        /// Besides presses, this panel's reverse clicks and sensitivity changes go to
        /// reverseMotor_Click and ilimbQuantumSetSensitivity.
        /// </summary>
        private void loadILimbQuantumItems()
        {
            this.Controls.Add(ilimbQuantumPanel);
            ilimbQuantumPanel.BringToFront();

            ilimbQuantumPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            ilimbQuantumPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
            ilimbQuantumPanel.OnReverseButtonClick += new EventHandler(reverseMotor_Click);
            ilimbQuantumPanel.OnSensitivitySettingChanged += new ilimb_Quantum_Control.SetGestureSensitivity(ilimbQuantumSetSensitivity);
        }

        /// <summary>
        /// The digital gesture panel has no reverse event here; its sensitivity changes go to
        /// ilimbQuantumDigitalSetSensitivity.
        /// </summary>
        private void loadilimbQuantumDigitalItems()
        {
            this.Controls.Add(ilimbQuantumDigitalPanel);
            ilimbQuantumDigitalPanel.BringToFront();

            ilimbQuantumDigitalPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            ilimbQuantumDigitalPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
            ilimbQuantumDigitalPanel.OnSensitivitySettingChanged += new ilimb_Quantum_Digital_Gesture_Control.SetGestureSensitivity(ilimbQuantumDigitalSetSensitivity);
        }

        private void loadBebionicHandItems()
        {
            this.Controls.Add(bebionicHandPanel);
            bebionicHandPanel.BringToFront();

            bebionicHandPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            bebionicHandPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
        }

        private void loadVincentHandItems()
        {
            this.Controls.Add(vincentHandPanel);
            vincentHandPanel.BringToFront();

            vincentHandPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            vincentHandPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
        }

        private void loadTaskaHandItems()
        {
            this.Controls.Add(taskaHandPanel);
            taskaHandPanel.BringToFront();

            taskaHandPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            taskaHandPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
        }

        /// <summary>
        /// The hand panel's reverse buttons use reverseMotor_Click with "Hand Close/Open" and "Grip
        /// +/-" Tags. The controls panel sends setting changes and Mode Select presses.
        /// </summary>
        private void loadDEKAArmSettings()
        {
            this.Controls.Add(dekaHandPanel);
            dekaHandPanel.BringToFront();

            dekaHandPanel.OnControlMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            dekaHandPanel.OnControlMouseUp += new MouseEventHandler(movementCommand_MouseUp);
            dekaHandPanel.OnReverseButtonClick += new EventHandler(reverseMotor_Click);

            this.Controls.Add(dekaControlsPanel);
            dekaControlsPanel.BringToFront();

            dekaControlsPanel.OnDekaArmSettingChanged += new DEKA_Controls_Panel.DekaSetting(dekaArmSendSettingChange);
            dekaControlsPanel.OnModeSelectMouseDown += new MouseEventHandler(movementCommand_MouseDown);
            dekaControlsPanel.OnModeSelectMouseUp += new MouseEventHandler(movementCommand_MouseUp);

            // The Radial configuration disables humeral rotation and elbow at load; they are
            // re-enabled only when a Humeral configuration change arrives.
            if (SetupScreen.dekaArmConfiguration == "Radial")
            {
                humeralRotation_panel.Enabled = false;
                elbow_panel.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Changes only the toggle image. VR_selected and the button states stay as they are.
        /// </summary>
        public void switchToDeviceMode()
        {
            VR_Device_Toggle_btn.BackgroundImage = Resources.Device_Selected_Toggle;
        }

        //Deactivate all active motor commands and change background image correspondingly
        private void deactivateMotorControls()
        {
            //Humeral Rotation
            humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            //Elbow
            elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            //Wrist
            wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
            //Basic Hand
            handCO_Reverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;

            // Besides the images, every fixed reverse button is disabled and the elbow-lock slider
            // is hidden, so no device command can come from them in virtual mode.
            humeralRotationReverse_btn.Enabled = false;
            elbowFEReverse_btn.Enabled = false;
            wristFEReverse_btn.Enabled = false;
            wristPSReverse_btn.Enabled = false;
            handCO_Reverse_btn.Enabled = false;
            elbowLockSensitivity_trackBar.Visible = false;
            
            if (SetupScreen.dekaArmEnabled)
            {
                // The DEKA hand panel's reverse buttons follow the same rule as this panel's.
                dekaHandPanel.reverse1_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                dekaHandPanel.reverse2_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                dekaHandPanel.reverse1_btn.Enabled = false;
                dekaHandPanel.reverse2_btn.Enabled = false;
            }

            // An else-if, so the digital panel is deactivated only when the non-digital flag is
            // off.
            if (SetupScreen.ilimbQuantumEnabled)
            {
                ilimbQuantumPanel.activateElements(false);
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel.activateElements(false);
            }
        }

        //Activate all Motor commands and change the background image correspondingly
        private void activateMotorControls()
        {
            // The slider reappears in device mode only when elbow lock is configured.
            if (SetupScreen.elbowLockEnabled == true)
            {
                elbowLockSensitivity_trackBar.Visible = true;
            }

            if (SetupScreen.dekaArmEnabled)
            {
                // Humeral rotation and elbow reverse buttons are enabled only in the Humeral
                // configuration; this is the only place the humeral reverse button is re-enabled.
                if (SetupScreen.dekaArmConfiguration == "Humeral")
                {
                    humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                    elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                    humeralRotationReverse_btn.Enabled = true;
                    elbowFEReverse_btn.Enabled = true;
                }
                dekaHandPanel.reverse1_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                dekaHandPanel.reverse2_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                dekaHandPanel.reverse1_btn.Enabled = true;
                dekaHandPanel.reverse2_btn.Enabled = true;
            }

            if (SetupScreen.ilimbQuantumEnabled)
            {
                ilimbQuantumPanel.activateElements(true);
            }
            if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel.activateElements(true);
            }



            // Without the DEKA arm, the elbow reverse image depends only on elbowEnabled.
            if (SetupScreen.elbowEnabled)
            {
                if (!SetupScreen.dekaArmEnabled)
                {
                    elbowFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                }
            }

            if (SetupScreen.wristPronateSupinateEnabled)
            {
                wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                wristPSReverse_btn.Enabled = true;
            }

            else
            {
                wristPSReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                wristPSReverse_btn.Enabled = false;
            }
            
            if (SetupScreen.wristFlexExtendEnabled)
            {
                wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
                wristFEReverse_btn.Enabled = true;
            }
            else
            {
                wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button_Unavailable;
                wristFEReverse_btn.Enabled = false;
            }

            if (SetupScreen.basicHandEnabled)
            {
                handCO_Reverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
            }
            

            // These two are enabled unconditionally at the end, whatever images the checks above
            // chose.
            elbowFEReverse_btn.Enabled = true;
            handCO_Reverse_btn.Enabled = true;
        }

        

        #region Motor Control Functions

        /// <summary>
        /// The speed is written while the controller is stopped and takes effect on Start. Manual
        /// control stays on until Selnorex_StopMotor.
        /// </summary>
        private void Selnorex_StartMotorForward(int motorID, int speed)
        {
            // Halting the controller first means the manual-control flag and speed change together
            // when it restarts.
            ZENREMEX.PCELib.Stop();
            ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 1);
            // setSpeed clears every other row first, so starting one motor stops any other manual
            // motor. In virtual mode setSpeed writes nothing, but the controller is still stopped
            // and started.
            setSpeed(motorID, speed);
            ZENREMEX.PCELib.Start();
        }

        /// <summary>
        /// Same sequence with the sign flipped: Reverse(elbow, 50) writes −50 to the elbow row.
        /// </summary>
        private void Selnorex_StartMotorReverse(int motorID, int speed)
        {
            ZENREMEX.PCELib.Stop();
            ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 1);
            setSpeed(motorID, -speed);
            ZENREMEX.PCELib.Start();
        }

        /// <summary>
        /// Order matters: halt, clear the speed, then release manual control, so the motor never
        /// runs uncommanded.
        /// </summary>
        private void Selnorex_StopMotor(int motorID)
        {
            ZENREMEX.PCELib.Stop();
            setSpeed(motorID, 0);
            ZENREMEX.PCELib.SetDouble("MANUAL_MOTOR_CNTL", 0);

            //If iLimb Quantum Digital, send confirmation command
            if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                // For the digital gesture hand, the stop ends with a forward start at speed 0. The
                // controller is left running with manual control on and every speed at zero.
                Selnorex_StartMotorForward(motorID, 0);
            }
        }

        /// <summary>
        /// Has no effect in virtual mode. Otherwise it rewrites the whole MANUAL_MOTOR_SPEED matrix
        /// with one non-zero row. For example, with 4 rows, setSpeed(2, −75) sends [0, 0, −75, 0].
        /// motorIDx must be below the row count.
        /// </summary>
        internal void setSpeed(int motorIDx, int speedVal)
        {
            if (!SetupScreen.VR_selected)
            {
                // Clearing every row means a stale speed from an earlier motor can never stay
                // active.
                for (int ii = 0; ii < manualMotorSpeed.Rows; ii++)
                {
                    manualMotorSpeed[ii, 0] = 0;
                }

                manualMotorSpeed[motorIDx, 0] = speedVal;
                // A non-zero return is treated as a failure and logged; the matrix is not resent.
                if (ZENREMEX.PCELib.SetMatrix("MANUAL_MOTOR_SPEED", manualMotorSpeed) != 0)
                {
                    Logger.error("Error setting PCE var MANUAL_MOTOR_SPEED", false);
                }
            }
        }


        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the tooltip; Dispose disposes it with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button Wrist_Extend_btn;
        private Button wristFEReverse_btn;
        private Button Wrist_Flex_btn;
        private Button Wrist_Supinate_btn;
        private Button wristPSReverse_btn;
        private Button Wrist_Pronate_btn;
        private Button handCO_Reverse_btn;
        /// <summary>
        /// Relabelled "(Un)lock" under elbow lock, where it toggles the lock through the release
        /// handler.
        /// </summary>
        private Button Elbow_Extend_btn;
        private Label Controls_Header_label;
        private Button elbowFEReverse_btn;
        private Button VR_Device_Toggle_btn;
        private Label hand_lbl;
        private Button BasicHand_Close_btn;
        private Button BasicHand_Open_btn;
        private PictureBox Controls_Logo_Box;
        private TableLayoutPanel elbow_panel;
        /// <summary>
        /// Disposed under elbow lock so the sensitivity slider can take its cell.
        /// </summary>
        private Button Elbow_Flex_btn;
        private Label elbow_lbl;
        private TableLayoutPanel wrist_panel;
        private Label wrist_lbl;
        private TableLayoutPanel hand_panel;
        private ToolTip toolTip1;
        /// <summary>
        /// Range 1 to 5, starting at 1 and hidden. It sits on this control until
        /// loadElbowLockSettings moves it into elbow_panel.
        /// </summary>
        private TrackBar elbowLockSensitivity_trackBar;
        private TableLayoutPanel humeralRotation_panel;
        private Button humeralRotationReverse_btn;
        private Label humeralRotation_lbl;
        private Button humeralRotationIn_btn;
        private Button humeralRotationOut_btn;

        /// <summary>
        /// Disposes the component container before the base control tears down the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. Each reverse button's Tag matches a case in reverseMotor_Click,
        /// and each movement button's Tag matches a case in the press and release handlers, all
        /// sharing the same four mouse handlers. Each joint panel is a 284-pixel three-column grid
        /// split 41/41/18 percent. Wrist_Extend_btn starts disabled. Load, VisibleChanged and
        /// Resize are wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selnorex_Controls));
            this.Controls_Header_label = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.handCO_Reverse_btn = new Button();
            this.wristFEReverse_btn = new Button();
            this.wristPSReverse_btn = new Button();
            this.elbowFEReverse_btn = new Button();
            this.elbowLockSensitivity_trackBar = new TrackBar();
            this.humeralRotationReverse_btn = new Button();
            this.hand_panel = new TableLayoutPanel();
            this.hand_lbl = new Label();
            this.BasicHand_Open_btn = new Button();
            this.BasicHand_Close_btn = new Button();
            this.wrist_panel = new TableLayoutPanel();
            this.wrist_lbl = new Label();
            this.Wrist_Pronate_btn = new Button();
            this.Wrist_Supinate_btn = new Button();
            this.Wrist_Flex_btn = new Button();
            this.Wrist_Extend_btn = new Button();
            this.elbow_panel = new TableLayoutPanel();
            this.elbow_lbl = new Label();
            this.Elbow_Flex_btn = new Button();
            this.Elbow_Extend_btn = new Button();
            this.VR_Device_Toggle_btn = new Button();
            this.Controls_Logo_Box = new PictureBox();
            this.humeralRotation_panel = new TableLayoutPanel();
            this.humeralRotation_lbl = new Label();
            this.humeralRotationIn_btn = new Button();
            this.humeralRotationOut_btn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.elbowLockSensitivity_trackBar)).BeginInit();
            this.hand_panel.SuspendLayout();
            this.wrist_panel.SuspendLayout();
            this.elbow_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Controls_Logo_Box)).BeginInit();
            this.humeralRotation_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Controls_Header_label
            // 
            this.Controls_Header_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Controls_Header_label.BackColor = Color.Transparent;
            this.Controls_Header_label.Font = new Font("Gill Sans MT", 12F, FontStyle.Bold);
            this.Controls_Header_label.ForeColor = Color.WhiteSmoke;
            this.Controls_Header_label.ImageAlign = ContentAlignment.MiddleLeft;
            this.Controls_Header_label.Location = new Point(60, 16);
            this.Controls_Header_label.Name = "Controls_Header_label";
            this.Controls_Header_label.Size = new Size(239, 50);
            this.Controls_Header_label.TabIndex = 40;
            this.Controls_Header_label.Text = "CLINICIAN CONTROLS";
            this.Controls_Header_label.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // handCO_Reverse_btn
            // 
            this.handCO_Reverse_btn.BackColor = Color.Transparent;
            this.handCO_Reverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
            this.handCO_Reverse_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.handCO_Reverse_btn.Dock = DockStyle.Fill;
            this.handCO_Reverse_btn.FlatAppearance.BorderSize = 0;
            this.handCO_Reverse_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.handCO_Reverse_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.handCO_Reverse_btn.FlatStyle = FlatStyle.Flat;
            this.handCO_Reverse_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.handCO_Reverse_btn.ForeColor = Color.White;
            this.handCO_Reverse_btn.Location = new Point(235, 30);
            this.handCO_Reverse_btn.Margin = new Padding(3, 5, 5, 4);
            this.handCO_Reverse_btn.Name = "handCO_Reverse_btn";
            this.handCO_Reverse_btn.Size = new Size(44, 44);
            this.handCO_Reverse_btn.TabIndex = 35;
            this.handCO_Reverse_btn.Tag = "Hand Close/Open";
            this.toolTip1.SetToolTip(this.handCO_Reverse_btn, "Reverse");
            this.handCO_Reverse_btn.UseVisualStyleBackColor = false;
            this.handCO_Reverse_btn.Click += new EventHandler(this.reverseMotor_Click);
            // 
            // wristFEReverse_btn
            // 
            this.wristFEReverse_btn.BackColor = Color.Transparent;
            this.wristFEReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
            this.wristFEReverse_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.wristFEReverse_btn.Dock = DockStyle.Fill;
            this.wristFEReverse_btn.FlatAppearance.BorderSize = 0;
            this.wristFEReverse_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.wristFEReverse_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.wristFEReverse_btn.FlatStyle = FlatStyle.Flat;
            this.wristFEReverse_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wristFEReverse_btn.ForeColor = Color.White;
            this.wristFEReverse_btn.Location = new Point(235, 78);
            this.wristFEReverse_btn.Margin = new Padding(3, 3, 5, 4);
            this.wristFEReverse_btn.Name = "wristFEReverse_btn";
            this.wristFEReverse_btn.Size = new Size(44, 44);
            this.wristFEReverse_btn.TabIndex = 38;
            this.wristFEReverse_btn.Tag = "Wrist Extend/Flex";
            this.toolTip1.SetToolTip(this.wristFEReverse_btn, "Reverse");
            this.wristFEReverse_btn.UseVisualStyleBackColor = false;
            this.wristFEReverse_btn.Click += new EventHandler(this.reverseMotor_Click);
            // 
            // wristPSReverse_btn
            // 
            this.wristPSReverse_btn.BackColor = Color.Transparent;
            this.wristPSReverse_btn.BackgroundImage = ((Image)(resources.GetObject("wristPSReverse_btn.BackgroundImage")));
            this.wristPSReverse_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.wristPSReverse_btn.Dock = DockStyle.Fill;
            this.wristPSReverse_btn.FlatAppearance.BorderSize = 0;
            this.wristPSReverse_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.wristPSReverse_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.wristPSReverse_btn.FlatStyle = FlatStyle.Flat;
            this.wristPSReverse_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wristPSReverse_btn.ForeColor = Color.White;
            this.wristPSReverse_btn.Location = new Point(235, 28);
            this.wristPSReverse_btn.Margin = new Padding(3, 3, 5, 3);
            this.wristPSReverse_btn.Name = "wristPSReverse_btn";
            this.wristPSReverse_btn.Size = new Size(44, 44);
            this.wristPSReverse_btn.TabIndex = 35;
            this.wristPSReverse_btn.Tag = "Wrist Pronate/Supinate";
            this.toolTip1.SetToolTip(this.wristPSReverse_btn, "Reverse");
            this.wristPSReverse_btn.UseVisualStyleBackColor = false;
            this.wristPSReverse_btn.Click += new EventHandler(this.reverseMotor_Click);
            // 
            // elbowFEReverse_btn
            // 
            this.elbowFEReverse_btn.BackColor = Color.Transparent;
            this.elbowFEReverse_btn.BackgroundImage = ((Image)(resources.GetObject("elbowFEReverse_btn.BackgroundImage")));
            this.elbowFEReverse_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.elbowFEReverse_btn.Dock = DockStyle.Fill;
            this.elbowFEReverse_btn.FlatAppearance.BorderSize = 0;
            this.elbowFEReverse_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.elbowFEReverse_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.elbowFEReverse_btn.FlatStyle = FlatStyle.Flat;
            this.elbowFEReverse_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.elbowFEReverse_btn.ForeColor = Color.White;
            this.elbowFEReverse_btn.Location = new Point(235, 30);
            this.elbowFEReverse_btn.Margin = new Padding(3, 5, 5, 4);
            this.elbowFEReverse_btn.Name = "elbowFEReverse_btn";
            this.elbowFEReverse_btn.Size = new Size(44, 44);
            this.elbowFEReverse_btn.TabIndex = 35;
            this.elbowFEReverse_btn.Tag = "Elbow Extend/Flex";
            this.toolTip1.SetToolTip(this.elbowFEReverse_btn, "Reverse");
            this.elbowFEReverse_btn.UseVisualStyleBackColor = false;
            this.elbowFEReverse_btn.Click += new EventHandler(this.reverseMotor_Click);
            // 
            // elbowLockSensitivity_trackBar
            // 
            this.elbowLockSensitivity_trackBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.elbowLockSensitivity_trackBar.BackColor = Color.FromArgb(50, 50, 50);
            this.elbowLockSensitivity_trackBar.LargeChange = 1;
            this.elbowLockSensitivity_trackBar.Location = new Point(17, 578);
            this.elbowLockSensitivity_trackBar.Maximum = 5;
            this.elbowLockSensitivity_trackBar.Minimum = 1;
            this.elbowLockSensitivity_trackBar.Name = "elbowLockSensitivity_trackBar";
            this.elbowLockSensitivity_trackBar.Size = new Size(284, 45);
            this.elbowLockSensitivity_trackBar.TabIndex = 55;
            this.elbowLockSensitivity_trackBar.TickStyle = TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.elbowLockSensitivity_trackBar, "Adjust elbow lock sensitivity");
            this.elbowLockSensitivity_trackBar.Value = 1;
            this.elbowLockSensitivity_trackBar.Visible = false;
            this.elbowLockSensitivity_trackBar.MouseUp += new MouseEventHandler(this.elbowLockSensitivity_trackBar_MouseUp);
            // 
            // humeralRotationReverse_btn
            // 
            this.humeralRotationReverse_btn.BackColor = Color.Transparent;
            this.humeralRotationReverse_btn.BackgroundImage = Resources.Manual_Reverse_Button;
            this.humeralRotationReverse_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.humeralRotationReverse_btn.Dock = DockStyle.Fill;
            this.humeralRotationReverse_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotationReverse_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.humeralRotationReverse_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.humeralRotationReverse_btn.FlatStyle = FlatStyle.Flat;
            this.humeralRotationReverse_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.humeralRotationReverse_btn.ForeColor = Color.White;
            this.humeralRotationReverse_btn.Location = new Point(235, 30);
            this.humeralRotationReverse_btn.Margin = new Padding(3, 5, 5, 4);
            this.humeralRotationReverse_btn.Name = "humeralRotationReverse_btn";
            this.humeralRotationReverse_btn.Size = new Size(44, 44);
            this.humeralRotationReverse_btn.TabIndex = 35;
            this.humeralRotationReverse_btn.Tag = "Humeral Rotation";
            this.toolTip1.SetToolTip(this.humeralRotationReverse_btn, "Reverse");
            this.humeralRotationReverse_btn.UseVisualStyleBackColor = false;
            this.humeralRotationReverse_btn.Click += new EventHandler(this.reverseMotor_Click);
            // 
            // hand_panel
            // 
            this.hand_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.hand_panel.BackgroundImage = Resources.Single_Container_Background;
            this.hand_panel.ColumnCount = 3;
            this.hand_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.hand_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.hand_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.hand_panel.Controls.Add(this.handCO_Reverse_btn, 2, 1);
            this.hand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.hand_panel.Controls.Add(this.BasicHand_Open_btn, 1, 1);
            this.hand_panel.Controls.Add(this.BasicHand_Close_btn, 0, 1);
            this.hand_panel.Location = new Point(17, 474);
            this.hand_panel.Margin = new Padding(3, 25, 3, 0);
            this.hand_panel.Name = "hand_panel";
            this.hand_panel.RowCount = 2;
            this.hand_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.hand_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 67F));
            this.hand_panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.hand_panel.Size = new Size(284, 78);
            this.hand_panel.TabIndex = 51;
            // 
            // hand_lbl
            // 
            this.hand_lbl.AutoSize = true;
            this.hand_lbl.BackColor = Color.Transparent;
            this.hand_panel.SetColumnSpan(this.hand_lbl, 3);
            this.hand_lbl.Dock = DockStyle.Fill;
            this.hand_lbl.Font = new Font("Gill Sans MT", 10F);
            this.hand_lbl.ForeColor = Color.WhiteSmoke;
            this.hand_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.hand_lbl.Location = new Point(3, 3);
            this.hand_lbl.Margin = new Padding(3, 3, 0, 0);
            this.hand_lbl.Name = "hand_lbl";
            this.hand_lbl.Size = new Size(281, 22);
            this.hand_lbl.TabIndex = 38;
            this.hand_lbl.Text = "HAND";
            // 
            // BasicHand_Open_btn
            // 
            this.BasicHand_Open_btn.BackColor = Color.Transparent;
            this.BasicHand_Open_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.BasicHand_Open_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.BasicHand_Open_btn.Dock = DockStyle.Fill;
            this.BasicHand_Open_btn.FlatAppearance.BorderSize = 0;
            this.BasicHand_Open_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BasicHand_Open_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BasicHand_Open_btn.FlatStyle = FlatStyle.Flat;
            this.BasicHand_Open_btn.Font = new Font("Gill Sans MT", 14F);
            this.BasicHand_Open_btn.ForeColor = Color.White;
            this.BasicHand_Open_btn.Location = new Point(119, 30);
            this.BasicHand_Open_btn.Margin = new Padding(3, 5, 1, 4);
            this.BasicHand_Open_btn.Name = "BasicHand_Open_btn";
            this.BasicHand_Open_btn.Size = new Size(112, 44);
            this.BasicHand_Open_btn.TabIndex = 34;
            this.BasicHand_Open_btn.Tag = "Hand Open";
            this.BasicHand_Open_btn.Text = "Open";
            this.BasicHand_Open_btn.UseVisualStyleBackColor = false;
            this.BasicHand_Open_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.BasicHand_Open_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.BasicHand_Open_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.BasicHand_Open_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // BasicHand_Close_btn
            // 
            this.BasicHand_Close_btn.BackColor = Color.Transparent;
            this.BasicHand_Close_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.BasicHand_Close_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.BasicHand_Close_btn.Dock = DockStyle.Fill;
            this.BasicHand_Close_btn.FlatAppearance.BorderSize = 0;
            this.BasicHand_Close_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BasicHand_Close_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BasicHand_Close_btn.FlatStyle = FlatStyle.Flat;
            this.BasicHand_Close_btn.Font = new Font("Gill Sans MT", 14F);
            this.BasicHand_Close_btn.ForeColor = Color.White;
            this.BasicHand_Close_btn.Location = new Point(3, 30);
            this.BasicHand_Close_btn.Margin = new Padding(3, 5, 1, 4);
            this.BasicHand_Close_btn.Name = "BasicHand_Close_btn";
            this.BasicHand_Close_btn.Size = new Size(112, 44);
            this.BasicHand_Close_btn.TabIndex = 33;
            this.BasicHand_Close_btn.Tag = "Hand Close";
            this.BasicHand_Close_btn.Text = "Close";
            this.BasicHand_Close_btn.UseVisualStyleBackColor = false;
            this.BasicHand_Close_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.BasicHand_Close_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.BasicHand_Close_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.BasicHand_Close_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // wrist_panel
            // 
            this.wrist_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.wrist_panel.BackgroundImage = Resources.Double_Container_Background;
            this.wrist_panel.ColumnCount = 3;
            this.wrist_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.wrist_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.wrist_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.wrist_panel.Controls.Add(this.wristFEReverse_btn, 2, 2);
            this.wrist_panel.Controls.Add(this.wrist_lbl, 0, 0);
            this.wrist_panel.Controls.Add(this.Wrist_Pronate_btn, 0, 1);
            this.wrist_panel.Controls.Add(this.Wrist_Supinate_btn, 1, 1);
            this.wrist_panel.Controls.Add(this.wristPSReverse_btn, 2, 1);
            this.wrist_panel.Controls.Add(this.Wrist_Flex_btn, 1, 2);
            this.wrist_panel.Controls.Add(this.Wrist_Extend_btn, 0, 2);
            this.wrist_panel.Location = new Point(17, 332);
            this.wrist_panel.Margin = new Padding(3, 25, 3, 0);
            this.wrist_panel.Name = "wrist_panel";
            this.wrist_panel.RowCount = 3;
            this.wrist_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.wrist_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.wrist_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.wrist_panel.Size = new Size(284, 126);
            this.wrist_panel.TabIndex = 50;
            // 
            // wrist_lbl
            // 
            this.wrist_lbl.AutoSize = true;
            this.wrist_lbl.BackColor = Color.Transparent;
            this.wrist_panel.SetColumnSpan(this.wrist_lbl, 3);
            this.wrist_lbl.Dock = DockStyle.Fill;
            this.wrist_lbl.Font = new Font("Gill Sans MT", 10F);
            this.wrist_lbl.ForeColor = Color.WhiteSmoke;
            this.wrist_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.wrist_lbl.Location = new Point(3, 3);
            this.wrist_lbl.Margin = new Padding(3, 3, 0, 0);
            this.wrist_lbl.Name = "wrist_lbl";
            this.wrist_lbl.Size = new Size(281, 22);
            this.wrist_lbl.TabIndex = 25;
            this.wrist_lbl.Text = "WRIST";
            // 
            // Wrist_Pronate_btn
            // 
            this.Wrist_Pronate_btn.BackColor = Color.Transparent;
            this.Wrist_Pronate_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Wrist_Pronate_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Wrist_Pronate_btn.Dock = DockStyle.Fill;
            this.Wrist_Pronate_btn.FlatAppearance.BorderSize = 0;
            this.Wrist_Pronate_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Wrist_Pronate_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Wrist_Pronate_btn.FlatStyle = FlatStyle.Flat;
            this.Wrist_Pronate_btn.Font = new Font("Gill Sans MT", 14F);
            this.Wrist_Pronate_btn.ForeColor = Color.White;
            this.Wrist_Pronate_btn.Location = new Point(3, 28);
            this.Wrist_Pronate_btn.Margin = new Padding(3, 3, 1, 3);
            this.Wrist_Pronate_btn.Name = "Wrist_Pronate_btn";
            this.Wrist_Pronate_btn.Size = new Size(112, 44);
            this.Wrist_Pronate_btn.TabIndex = 34;
            this.Wrist_Pronate_btn.Tag = "Wrist Pronate";
            this.Wrist_Pronate_btn.Text = "Pronate";
            this.Wrist_Pronate_btn.UseVisualStyleBackColor = false;
            this.Wrist_Pronate_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Wrist_Pronate_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Wrist_Pronate_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Wrist_Pronate_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // Wrist_Supinate_btn
            // 
            this.Wrist_Supinate_btn.BackColor = Color.Transparent;
            this.Wrist_Supinate_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Wrist_Supinate_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Wrist_Supinate_btn.Dock = DockStyle.Fill;
            this.Wrist_Supinate_btn.FlatAppearance.BorderSize = 0;
            this.Wrist_Supinate_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Wrist_Supinate_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Wrist_Supinate_btn.FlatStyle = FlatStyle.Flat;
            this.Wrist_Supinate_btn.Font = new Font("Gill Sans MT", 14F);
            this.Wrist_Supinate_btn.ForeColor = Color.White;
            this.Wrist_Supinate_btn.Location = new Point(119, 28);
            this.Wrist_Supinate_btn.Margin = new Padding(3, 3, 1, 3);
            this.Wrist_Supinate_btn.Name = "Wrist_Supinate_btn";
            this.Wrist_Supinate_btn.Size = new Size(112, 44);
            this.Wrist_Supinate_btn.TabIndex = 33;
            this.Wrist_Supinate_btn.Tag = "Wrist Supinate";
            this.Wrist_Supinate_btn.Text = "Supinate";
            this.Wrist_Supinate_btn.UseVisualStyleBackColor = false;
            this.Wrist_Supinate_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Wrist_Supinate_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Wrist_Supinate_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Wrist_Supinate_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // Wrist_Flex_btn
            // 
            this.Wrist_Flex_btn.BackColor = Color.Transparent;
            this.Wrist_Flex_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Wrist_Flex_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Wrist_Flex_btn.Dock = DockStyle.Fill;
            this.Wrist_Flex_btn.FlatAppearance.BorderSize = 0;
            this.Wrist_Flex_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Wrist_Flex_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Wrist_Flex_btn.FlatStyle = FlatStyle.Flat;
            this.Wrist_Flex_btn.Font = new Font("Gill Sans MT", 14F);
            this.Wrist_Flex_btn.ForeColor = Color.White;
            this.Wrist_Flex_btn.Location = new Point(119, 78);
            this.Wrist_Flex_btn.Margin = new Padding(3, 3, 1, 4);
            this.Wrist_Flex_btn.Name = "Wrist_Flex_btn";
            this.Wrist_Flex_btn.Size = new Size(112, 44);
            this.Wrist_Flex_btn.TabIndex = 37;
            this.Wrist_Flex_btn.Tag = "Wrist Flex";
            this.Wrist_Flex_btn.Text = " Flex";
            this.Wrist_Flex_btn.UseVisualStyleBackColor = false;
            this.Wrist_Flex_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Wrist_Flex_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Wrist_Flex_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Wrist_Flex_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // Wrist_Extend_btn
            // 
            this.Wrist_Extend_btn.BackColor = Color.Transparent;
            this.Wrist_Extend_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Wrist_Extend_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Wrist_Extend_btn.Dock = DockStyle.Fill;
            this.Wrist_Extend_btn.Enabled = false;
            this.Wrist_Extend_btn.FlatAppearance.BorderSize = 0;
            this.Wrist_Extend_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Wrist_Extend_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Wrist_Extend_btn.FlatStyle = FlatStyle.Flat;
            this.Wrist_Extend_btn.Font = new Font("Gill Sans MT", 14F);
            this.Wrist_Extend_btn.ForeColor = Color.White;
            this.Wrist_Extend_btn.Location = new Point(3, 78);
            this.Wrist_Extend_btn.Margin = new Padding(3, 3, 1, 4);
            this.Wrist_Extend_btn.Name = "Wrist_Extend_btn";
            this.Wrist_Extend_btn.Size = new Size(112, 44);
            this.Wrist_Extend_btn.TabIndex = 36;
            this.Wrist_Extend_btn.Tag = "Wrist Extend";
            this.Wrist_Extend_btn.Text = "Extend";
            this.Wrist_Extend_btn.UseVisualStyleBackColor = false;
            this.Wrist_Extend_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Wrist_Extend_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Wrist_Extend_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Wrist_Extend_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // elbow_panel
            // 
            this.elbow_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.elbow_panel.BackgroundImage = Resources.Single_Container_Background;
            this.elbow_panel.ColumnCount = 3;
            this.elbow_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.elbow_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.elbow_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.elbow_panel.Controls.Add(this.elbowFEReverse_btn, 2, 1);
            this.elbow_panel.Controls.Add(this.elbow_lbl, 0, 0);
            this.elbow_panel.Controls.Add(this.Elbow_Flex_btn, 1, 1);
            this.elbow_panel.Controls.Add(this.Elbow_Extend_btn, 0, 1);
            this.elbow_panel.Location = new Point(17, 239);
            this.elbow_panel.Margin = new Padding(3, 3, 3, 0);
            this.elbow_panel.Name = "elbow_panel";
            this.elbow_panel.RowCount = 2;
            this.elbow_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.elbow_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 67F));
            this.elbow_panel.Size = new Size(284, 78);
            this.elbow_panel.TabIndex = 49;
            // 
            // elbow_lbl
            // 
            this.elbow_lbl.AutoSize = true;
            this.elbow_lbl.BackColor = Color.Transparent;
            this.elbow_panel.SetColumnSpan(this.elbow_lbl, 3);
            this.elbow_lbl.Dock = DockStyle.Fill;
            this.elbow_lbl.Font = new Font("Gill Sans MT", 10F);
            this.elbow_lbl.ForeColor = Color.WhiteSmoke;
            this.elbow_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.elbow_lbl.Location = new Point(3, 3);
            this.elbow_lbl.Margin = new Padding(3, 3, 0, 0);
            this.elbow_lbl.Name = "elbow_lbl";
            this.elbow_lbl.Size = new Size(281, 22);
            this.elbow_lbl.TabIndex = 22;
            this.elbow_lbl.Text = "ELBOW";
            // 
            // Elbow_Flex_btn
            // 
            this.Elbow_Flex_btn.BackColor = Color.Transparent;
            this.Elbow_Flex_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Elbow_Flex_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Elbow_Flex_btn.Dock = DockStyle.Fill;
            this.Elbow_Flex_btn.FlatAppearance.BorderSize = 0;
            this.Elbow_Flex_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Elbow_Flex_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Elbow_Flex_btn.FlatStyle = FlatStyle.Flat;
            this.Elbow_Flex_btn.Font = new Font("Gill Sans MT", 14F);
            this.Elbow_Flex_btn.ForeColor = Color.White;
            this.Elbow_Flex_btn.Location = new Point(119, 30);
            this.Elbow_Flex_btn.Margin = new Padding(3, 5, 1, 4);
            this.Elbow_Flex_btn.Name = "Elbow_Flex_btn";
            this.Elbow_Flex_btn.Size = new Size(112, 44);
            this.Elbow_Flex_btn.TabIndex = 35;
            this.Elbow_Flex_btn.Tag = "Elbow Flex";
            this.Elbow_Flex_btn.Text = "Flex";
            this.Elbow_Flex_btn.UseVisualStyleBackColor = false;
            this.Elbow_Flex_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Elbow_Flex_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Elbow_Flex_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Elbow_Flex_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // Elbow_Extend_btn
            // 
            this.Elbow_Extend_btn.BackColor = Color.Transparent;
            this.Elbow_Extend_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.Elbow_Extend_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Elbow_Extend_btn.Dock = DockStyle.Fill;
            this.Elbow_Extend_btn.FlatAppearance.BorderSize = 0;
            this.Elbow_Extend_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Elbow_Extend_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Elbow_Extend_btn.FlatStyle = FlatStyle.Flat;
            this.Elbow_Extend_btn.Font = new Font("Gill Sans MT", 14F);
            this.Elbow_Extend_btn.ForeColor = Color.White;
            this.Elbow_Extend_btn.Location = new Point(3, 30);
            this.Elbow_Extend_btn.Margin = new Padding(3, 5, 1, 4);
            this.Elbow_Extend_btn.Name = "Elbow_Extend_btn";
            this.Elbow_Extend_btn.Size = new Size(112, 44);
            this.Elbow_Extend_btn.TabIndex = 33;
            this.Elbow_Extend_btn.Tag = "Elbow Extend";
            this.Elbow_Extend_btn.Text = "Extend";
            this.Elbow_Extend_btn.UseVisualStyleBackColor = false;
            this.Elbow_Extend_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.Elbow_Extend_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.Elbow_Extend_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.Elbow_Extend_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // VR_Device_Toggle_btn
            // 
            this.VR_Device_Toggle_btn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.VR_Device_Toggle_btn.BackgroundImage = Resources.Device_Selected_Toggle;
            this.VR_Device_Toggle_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.VR_Device_Toggle_btn.FlatAppearance.BorderSize = 0;
            this.VR_Device_Toggle_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.VR_Device_Toggle_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.VR_Device_Toggle_btn.FlatStyle = FlatStyle.Flat;
            this.VR_Device_Toggle_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.VR_Device_Toggle_btn.Location = new Point(17, 71);
            this.VR_Device_Toggle_btn.Margin = new Padding(5);
            this.VR_Device_Toggle_btn.Name = "VR_Device_Toggle_btn";
            this.VR_Device_Toggle_btn.Size = new Size(284, 50);
            this.VR_Device_Toggle_btn.TabIndex = 42;
            this.VR_Device_Toggle_btn.UseVisualStyleBackColor = true;
            this.VR_Device_Toggle_btn.Click += new EventHandler(this.VR_Device_btn_Click);
            // 
            // Controls_Logo_Box
            // 
            this.Controls_Logo_Box.BackColor = Color.Transparent;
            this.Controls_Logo_Box.BackgroundImage = ((Image)(resources.GetObject("Controls_Logo_Box.BackgroundImage")));
            this.Controls_Logo_Box.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls_Logo_Box.Location = new Point(10, 16);
            this.Controls_Logo_Box.Name = "Controls_Logo_Box";
            this.Controls_Logo_Box.Size = new Size(50, 50);
            this.Controls_Logo_Box.TabIndex = 41;
            this.Controls_Logo_Box.TabStop = false;
            this.Controls_Logo_Box.MouseClick += new MouseEventHandler(this.Controls_Logo_Box_MouseClick);
            // 
            // humeralRotation_panel
            // 
            this.humeralRotation_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.humeralRotation_panel.BackgroundImage = Resources.Single_Container_Background;
            this.humeralRotation_panel.ColumnCount = 3;
            this.humeralRotation_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.humeralRotation_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 41F));
            this.humeralRotation_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.humeralRotation_panel.Controls.Add(this.humeralRotationReverse_btn, 2, 1);
            this.humeralRotation_panel.Controls.Add(this.humeralRotation_lbl, 0, 0);
            this.humeralRotation_panel.Controls.Add(this.humeralRotationIn_btn, 1, 1);
            this.humeralRotation_panel.Controls.Add(this.humeralRotationOut_btn, 0, 1);
            this.humeralRotation_panel.Location = new Point(17, 146);
            this.humeralRotation_panel.Margin = new Padding(3, 25, 3, 0);
            this.humeralRotation_panel.Name = "humeralRotation_panel";
            this.humeralRotation_panel.RowCount = 2;
            this.humeralRotation_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.humeralRotation_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 67F));
            this.humeralRotation_panel.Size = new Size(284, 78);
            this.humeralRotation_panel.TabIndex = 56;
            // 
            // humeralRotation_lbl
            // 
            this.humeralRotation_lbl.AutoSize = true;
            this.humeralRotation_lbl.BackColor = Color.Transparent;
            this.humeralRotation_panel.SetColumnSpan(this.humeralRotation_lbl, 3);
            this.humeralRotation_lbl.Dock = DockStyle.Fill;
            this.humeralRotation_lbl.Font = new Font("Gill Sans MT", 10F);
            this.humeralRotation_lbl.ForeColor = Color.WhiteSmoke;
            this.humeralRotation_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.humeralRotation_lbl.Location = new Point(3, 3);
            this.humeralRotation_lbl.Margin = new Padding(3, 3, 0, 0);
            this.humeralRotation_lbl.Name = "humeralRotation_lbl";
            this.humeralRotation_lbl.Size = new Size(281, 22);
            this.humeralRotation_lbl.TabIndex = 38;
            this.humeralRotation_lbl.Text = "HUMERAL ROTATION";
            // 
            // humeralRotationIn_btn
            // 
            this.humeralRotationIn_btn.BackColor = Color.Transparent;
            this.humeralRotationIn_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.humeralRotationIn_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.humeralRotationIn_btn.Dock = DockStyle.Fill;
            this.humeralRotationIn_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotationIn_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.humeralRotationIn_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.humeralRotationIn_btn.FlatStyle = FlatStyle.Flat;
            this.humeralRotationIn_btn.Font = new Font("Gill Sans MT", 14F);
            this.humeralRotationIn_btn.ForeColor = Color.White;
            this.humeralRotationIn_btn.Location = new Point(119, 30);
            this.humeralRotationIn_btn.Margin = new Padding(3, 5, 1, 4);
            this.humeralRotationIn_btn.Name = "humeralRotationIn_btn";
            this.humeralRotationIn_btn.Size = new Size(112, 44);
            this.humeralRotationIn_btn.TabIndex = 34;
            this.humeralRotationIn_btn.Tag = "Humeral Rotation In";
            this.humeralRotationIn_btn.Text = "In";
            this.humeralRotationIn_btn.UseVisualStyleBackColor = false;
            this.humeralRotationIn_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.humeralRotationIn_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.humeralRotationIn_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.humeralRotationIn_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // humeralRotationOut_btn
            // 
            this.humeralRotationOut_btn.BackColor = Color.Transparent;
            this.humeralRotationOut_btn.BackgroundImage = Resources.Manual_Control_Button;
            this.humeralRotationOut_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.humeralRotationOut_btn.Dock = DockStyle.Fill;
            this.humeralRotationOut_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotationOut_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.humeralRotationOut_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.humeralRotationOut_btn.FlatStyle = FlatStyle.Flat;
            this.humeralRotationOut_btn.Font = new Font("Gill Sans MT", 14F);
            this.humeralRotationOut_btn.ForeColor = Color.White;
            this.humeralRotationOut_btn.Location = new Point(3, 30);
            this.humeralRotationOut_btn.Margin = new Padding(3, 5, 1, 4);
            this.humeralRotationOut_btn.Name = "humeralRotationOut_btn";
            this.humeralRotationOut_btn.Size = new Size(112, 44);
            this.humeralRotationOut_btn.TabIndex = 33;
            this.humeralRotationOut_btn.Tag = "Humeral Rotation Out";
            this.humeralRotationOut_btn.Text = "Out";
            this.humeralRotationOut_btn.UseVisualStyleBackColor = false;
            this.humeralRotationOut_btn.MouseDown += new MouseEventHandler(this.movementCommand_MouseDown);
            this.humeralRotationOut_btn.MouseEnter += new EventHandler(this.movementCommand_MouseEnter);
            this.humeralRotationOut_btn.MouseLeave += new EventHandler(this.movementCommand_MouseLeave);
            this.humeralRotationOut_btn.MouseUp += new MouseEventHandler(this.movementCommand_MouseUp);
            // 
            // Selnorex_Controls
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(70, 68, 65);
            this.Controls.Add(this.humeralRotation_panel);
            this.Controls.Add(this.elbowLockSensitivity_trackBar);
            this.Controls.Add(this.hand_panel);
            this.Controls.Add(this.wrist_panel);
            this.Controls.Add(this.elbow_panel);
            this.Controls.Add(this.Controls_Header_label);
            this.Controls.Add(this.VR_Device_Toggle_btn);
            this.Controls.Add(this.Controls_Logo_Box);
            this.DoubleBuffered = true;
            this.Name = "Selnorex_Controls";
            this.Size = new Size(318, 803);
            this.Load += new EventHandler(this.Selnorex_Controls_Load);
            this.VisibleChanged += new EventHandler(this.Selnorex_Controls_VisibleChanged);
            this.Resize += new EventHandler(this.Selnorex_Controls_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.elbowLockSensitivity_trackBar)).EndInit();
            this.hand_panel.ResumeLayout(false);
            this.hand_panel.PerformLayout();
            this.wrist_panel.ResumeLayout(false);
            this.wrist_panel.PerformLayout();
            this.elbow_panel.ResumeLayout(false);
            this.elbow_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Controls_Logo_Box)).EndInit();
            this.humeralRotation_panel.ResumeLayout(false);
            this.humeralRotation_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
