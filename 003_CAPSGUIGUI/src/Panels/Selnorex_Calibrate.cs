/*
 * Calibration screen: the user picks which movements to train, the capture pace and device or
 * virtual-arm mode, then trains a pattern recognizer on the PCE engine. Load creates at most one
 * device-specific panel or shows the built-in movement grid. VisibleChanged, rerun after Load, on
 * reparenting and after each calibration, redraws everything from the Calibrate_* flags and
 * SetupScreen statics. Checkbox clicks and device panel changes flip selections and start the
 * fading recalibration prompt. Calibrate_btn_Click rebuilds the user's classifiers from the
 * selected DOFs and active channels, trains on the device, then shows per-class quality stars or
 * removes the failed classifier.
 */
using CAPS_CMN.Settings;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.GUI.Controls.Calibration_Panels;
using CAPS_GUI.GUI.Forms;
using CAPS_GUI.Properties;
using ZENREMEX;

namespace CAPS_GUI.GUI.Panels
{
    using Resources = CAPS_GUI.Properties.Resources;
    /// <summary>
    /// Talks to its host through three events. Its device panel fields and GUIFade_timer are
    /// public. updateCalibrateBooleans, promptUserToRecalibrate and switchToDeviceMode are the
    /// public methods other screens call to bring it in line with settings they changed. Much of
    /// its state lives in the SetupScreen and User.Current statics rather than in the instance, so
    /// two instances would see each other's changes to those.
    /// </summary>
    public class Selnorex_Calibrate : UserControl
    {
        /// <summary>
        /// Raised only at the end of a successful Calibrate_btn_Click, after the classifiers are
        /// rebuilt, the screen redrawn and the quality stars drawn, and before the fade is stopped.
        /// </summary>
        public event EventHandler OnCalibrationCompleted;
        /// <summary>
        /// Handler shape for requests to move the virtual arm. The string names the movement; the
        /// only call in this class passes "Reset to Open".
        /// </summary>
        public delegate void VirtualArmMovement(string motor);
        /// <summary>
        /// Raised whenever the selected set of movements changes, from a built-in checkbox click or
        /// a device panel's OnChangedActiveDOFs, so the host can treat the current calibration as
        /// out of date.
        /// </summary>
        public event EventHandler OnCalibrationRequired;
        /// <summary>
        /// Raised before the device/virtual toggle flips, so subscribers can put the virtual arm
        /// back in an open pose; nothing is sent when there are no subscribers.
        /// </summary>
        public event Selnorex_Calibrate.VirtualArmMovement OnVRMoveRequest;

        /// <summary>
        /// Built-in grid selection: each flag says whether that movement is ticked for the next
        /// calibration. activateSelectedDOFsForCalibration checks these before any device panel
        /// flag. updateCalibrateBooleans reloads them from the user's DOFs, and the mouse handlers
        /// redraw the checkboxes from them.
        /// </summary>
        private bool Calibrate_Elbow_FE;
        private bool Calibrate_Wrist_PS;
        private bool Calibrate_Wrist_FE;
        private bool Calibrate_KeyGrip;
        private bool Calibrate_ChuckGrip;
        /// <summary>
        /// Hand Open is the shared opening half of the grips. Ticking Key or Chuck Grip sets it,
        /// unticking the grips may clear it depending on the hand, and clicking Hand Open itself
        /// sets or clears every grip flag together.
        /// </summary>
        private bool Calibrate_HandOpen;
        /// <summary>
        /// Feature selections of the last recognizer that trained successfully, copied after
        /// training; written only in Calibrate_btn_Click.
        /// </summary>
        private List<uint> patRecTrainedFeatSelects = new List<uint>();
        /// <summary>
        /// Channel numbers, 1-based, of the recognizer being trained. Refilled once before training
        /// starts and again after a successful training.
        /// </summary>
        private List<int> patRecTrainedChans = new List<int>();
        /// <summary>
        /// The images are fetched once and kept, because the hover handlers decide state by
        /// comparing BackgroundImage by reference with these fields. An image fetched from
        /// Resources again would be a different object and would not match.
        /// </summary>
        private Image checkboxChecked = Resources.CheckBox_Checked;
        private Image checkboxHover = Resources.CheckBox_Hover;
        private Image checkboxUnChecked = Resources.CheckBox_Unchecked;
        private Image radioButtonDeselected = Resources.Radio_Button_deselected;
        private Image radioButtonSelected = Resources.Radio_Button_selected;
        private Image radioButtonHover = Resources.Radio_Button_hover;
        /// <summary>
        /// Device-specific calibration panels. Load creates at most one, so the others stay null,
        /// and many methods pick the device by testing which of these is non-null, though not
        /// always in the same order.
        /// </summary>
        public DEKA_Calibration_Panel dekaPanel;
        public bebionic_Calibration_Panel bebionicPanel;
        public Vincent_Calibration_Panel vincentPanel;
        public TASKA_Calibration_Panel taskaPanel;
        public ilimb_Quantum_Digital_Calibration_Panel ilimbQuantumDigitalPanel;
        /// <summary>
        /// Number of input channels polled into channelsActivated and offered to the recognizer,
        /// numbered 1 to 8.
        /// </summary>
        private const int numChannels = 8;
        /// <summary>
        /// Index i holds whether input channel i + 1 has a non-zero input gain. Refreshed on every
        /// VisibleChanged and read when the recognizer's channel list is built.
        /// </summary>
        private bool[] channelsActivated = new bool[8];
        /// <summary>
        /// Fade colour table: row 0 red, row 1 green, row 2 blue, one column per timer step; filled
        /// by initOrangeToWhite.
        /// </summary>
        private byte[,] rgb = new byte[3, 10];
        /// <summary>
        /// Column of rgb shown on the next tick, cycling 0 to 9; put back to 0 when the prompt
        /// stops.
        /// </summary>
        private uint fadeCounts;
        /// <summary>
        /// Receives the out value of GetChannel; nothing else in this class reads it.
        /// </summary>
        private byte nid;

        /// <summary>
        /// Owns the tooltip and fade timer, so Dispose releases them together with the control.
        /// </summary>
        private IContainer components;
        private Label Calibrate_Header_label;
        private PictureBox Calibrate_Logo_Box;
        private Button virtualArmDevice_btn;
        private Button Calibrate_btn;
        private Label Quality_lbl;
        private Button elbowFlex_CQI;
        private Button elbowExtend_CQI;
        private Button wristFlex_CQI;
        private Button wristExtend_CQI;
        private Label elbowFlex_lbl;
        private Label elbowExtend_lbl;
        private Label wristPronate_lbl;
        private Label wristSupinate_lbl;
        private TableLayoutPanel movements_panel;
        private Label wristFlex_lbl;
        private Label wristExtend_lbl;
        private Label chuckGrip_lbl;
        private Button chuckGrip_CQI;
        private Button handOpen_CQI;
        private Button wristPronate_CQI;
        private Button wristSupinate_CQI;
        private ToolTip Calibration_tooltip;
        private Panel CalibrationPace_Selection_Panel;
        private Button Fast_btn;
        private Button Medium_btn;
        private Button Slow_btn;
        private Label Fast_lbl;
        private Label Calibration_Pace_lbl;
        private Label Medium_lbl;
        private Label Slow_lbl;
        private Label activeMovements_lbl;
        private Label handOpen_lbl;
        private Button handOpen_btn;
        private Button chuckGrip_btn;
        private Button keyGrip_btn;
        private Button wristFE_btn;
        private Button wristPS_btn;
        private Button elbowFE_btn;
        /// <summary>
        /// Drives the fading Calibrate button text. It is public, and within this class it is
        /// started and stopped only through promptUserToRecalibrate.
        /// </summary>
        public Timer GUIFade_timer;
        private Label keyGrip_lbl;
        private Button keyGrip_CQI;

        /// <summary>
        /// Builds the designer controls and pins the grid's left edge. It then fills the fade
        /// table, so the table is ready before promptUserToRecalibrate can first start the timer.
        /// </summary>
        public Selnorex_Calibrate()
        {
            this.InitializeComponent();
            this.movements_panel.Left = 17;
            this.initOrangeToWhite();
        }

        /// <summary>
        /// Runs when the control loads. In order it chooses the device panel or the built-in grid,
        /// applies the elbow-lock layout, shows the stored calibration pace and loads the selection
        /// flags. Last it draws everything through the VisibleChanged handler and hooks reparenting
        /// to the same redraw.
        /// </summary>
        private void Selnorex_Calibrate_Load(object sender, EventArgs e)
        {
            // The first enabled device flag in this order wins: its panel is created, brought in
            // front of the other controls, and its OnChangedActiveDOFs routed to
            // calibrationPanel_OnChangedActiveDOFs. SetupScreen.robolimbEnabled gets neither a
            // panel nor the grid, and every remaining case shows the built-in grid, which the
            // designer leaves hidden and disabled.
            if (SetupScreen.beBionicHandEnabled)
            {
                bebionicPanel = new bebionic_Calibration_Panel();
                Controls.Add(bebionicPanel);
                bebionicPanel.BringToFront();
                bebionicPanel.OnChangedActiveDOFs += this.calibrationPanel_OnChangedActiveDOFs;
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                vincentPanel = new Vincent_Calibration_Panel();
                Controls.Add(vincentPanel);
                vincentPanel.BringToFront();
                vincentPanel.OnChangedActiveDOFs += this.calibrationPanel_OnChangedActiveDOFs;
            }
            else if (SetupScreen.dekaArmEnabled)
            {
                dekaPanel = new DEKA_Calibration_Panel();
                Controls.Add(dekaPanel);
                dekaPanel.BringToFront();
                dekaPanel.OnChangedActiveDOFs += this.calibrationPanel_OnChangedActiveDOFs;
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                taskaPanel = new TASKA_Calibration_Panel();
                Controls.Add(taskaPanel);
                taskaPanel.BringToFront();
                taskaPanel.OnChangedActiveDOFs += this.calibrationPanel_OnChangedActiveDOFs;
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel = new ilimb_Quantum_Digital_Calibration_Panel();
                Controls.Add(ilimbQuantumDigitalPanel);
                ilimbQuantumDigitalPanel.BringToFront();
                ilimbQuantumDigitalPanel.OnChangedActiveDOFs += this.calibrationPanel_OnChangedActiveDOFs;
            }
            else if (SetupScreen.robolimbEnabled) { }
            else
            {
                this.movements_panel.Enabled = true;
                this.movements_panel.Visible = true;
            }

            this.Dock = DockStyle.Fill;

            //LAYOUT HACK FOR ELBOW LOCKING
            if(SetupScreen.elbowLockEnabled)
            {
                // Elbow lock uses a single row: the flex label and its quality indicator are
                // hidden, and the extend label, renamed, spans both elbow rows (grid rows 2 and
                // 3).
                this.elbowFlex_lbl.Visible = false;
                this.elbowFlex_CQI.Visible = false;
                this.elbowExtend_lbl.Text = "Elbow (Un)Lock";
                this.movements_panel.SetRowSpan(this.elbowExtend_lbl, 2);
            }

            double currentCaptureDelay = 3;
            // Reads the engine's capture delay. 3, 2 and 1 are the values Level_Selection_Changed
            // stores for Slow, Medium and Fast, so the matching pace button starts out selected.
            PCELib.GetDouble("DVTRAIN_CAPT_DELAY", out currentCaptureDelay);

            // The cast drops any fraction, so 2.9 selects Medium. A value outside 1 to 3 matches
            // no case, and the pace buttons keep their designer look, with the Medium label white.
            switch((int)currentCaptureDelay)
            {
                case 3:
                    this.Slow_lbl.ForeColor = Color.White;
                    this.Medium_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Fast_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Slow_btn.BackgroundImage = radioButtonSelected;
                    this.Medium_btn.BackgroundImage = radioButtonDeselected;
                    this.Fast_btn.BackgroundImage = radioButtonDeselected;
                    break;
                case 2:
                    this.Slow_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Medium_lbl.ForeColor = Color.White;
                    this.Fast_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Slow_btn.BackgroundImage = radioButtonDeselected;
                    this.Medium_btn.BackgroundImage = radioButtonSelected;
                    this.Fast_btn.BackgroundImage = radioButtonDeselected;
                    break;
                case 1:
                    this.Slow_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Medium_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Fast_lbl.ForeColor = Color.White;
                    this.Slow_btn.BackgroundImage = radioButtonDeselected;
                    this.Medium_btn.BackgroundImage = radioButtonDeselected;
                    this.Fast_btn.BackgroundImage = radioButtonSelected;
                    break;
            }

            //sync DOF calibration list with potentially set DOF active states
            if (SetupScreen.dekaArmEnabled)
            {
                // Device panels refresh their own lists. The built-in grid, which is also the path
                // when SetupScreen.robolimbEnabled is set, reloads its flags from the user's DOFs
                // instead.
                this.dekaPanel.updateActiveForCalibrationList();
            }
            else if (SetupScreen.beBionicHandEnabled)
            {
                this.bebionicPanel.updateActiveForCalibrationList();
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                this.vincentPanel.updateActiveForCalibrationList();
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                this.taskaPanel.updateActiveForCalibrationList();
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                this.ilimbQuantumDigitalPanel.updateActiveForCalibrationList();
            }
            else
            {
                updateCalibrateBooleans();
            }

            // Draws the loaded state at once instead of waiting for the next visibility change.
            Selnorex_Calibrate_VisibleChanged(sender, e);
            // Putting the panel back on its tab raises no VisibleChanged, so the refresh runs then too.
            this.ParentChanged += delegate (object s, EventArgs a) { if (Parent != null) Selnorex_Calibrate_VisibleChanged(s, a); };
        }

        /// <summary>
        /// Full redraw of the screen: layout, recalibration fade, device/virtual toggle image,
        /// channel activity and the built-in grid. It is called by the VisibleChanged event, by
        /// Load, on reparenting and after each calibration outcome, so everything it sets must be
        /// safe to repeat.
        /// </summary>
        private void Selnorex_Calibrate_VisibleChanged(object sender, EventArgs e)
        {
            const bool TRUE = true;

            // Runs the same layout pass as a resize, so positions follow the current
            // SetupScreen.width each time the screen is shown.
            Selnorex_Calibrate_Resize(sender, e);

            // Mirrors the shared SetupScreen.recalibrationRequired flag into the button fade: true
            // restarts it, false stops it and resets the text to white.
            promptUserToRecalibrate(SetupScreen.recalibrationRequired);

            //--------SET DEVICE/VR Button state for all calibrate panels--------------//

            if (SetupScreen.VR_selected == TRUE)
            {
                virtualArmDevice_btn.BackgroundImage = Resources.Virtual_Selected_Toggle;
            }
            else
            {
                virtualArmDevice_btn.BackgroundImage = Resources.Device_Selected_Toggle;
            }

            // Polls input channels 1 to 8 of the current CAN input device, and a gain of zero
            // marks a channel off. Example: zero gain on channels 3 and 7 leaves six channels,
            // which Calibrate_btn_Click later passes as ChanNums 1, 2, 4, 5, 6 and 8.
            for (int i = 0; i < numChannels; ++i)
            {
                if (Convert.ToInt32(CAPS_CMN.Settings.CANDeviceSettings.CurrentCANInDev.GetChannel(i + 1, out this.nid).InputGain) == 0)
                {
                    this.channelsActivated[i] = false;
                }
                else
                {
                    this.channelsActivated[i] = true;
                }
            }

            //----------------------------------------------------------//

            if (SetupScreen.michelangeloHandEnabled && !Calibrate_KeyGrip && !Calibrate_ChuckGrip)
            {
                Calibrate_HandOpen = false;
            }

            //--------UPDATE GUI ELEMENTS IN CURRENTLY ACTIVE PANEL--------------//


            if (SetupScreen.basicHandEnabled)
            {
                // Each hand branch draws the shared rows through the two helpers, then rearranges
                // the grid for that hand. The Hand Open call comes last among the grasp calls
                // because every available grasp forces the Hand Open row to a ticked look, and
                // only the last call leaves it matching its own flag. With none of these four hand
                // flags set, the grid keeps its previous state.
                updateGUIElementsWithCalibratedDOFs(SetupScreen.elbowEnabled, Calibrate_Elbow_FE, elbowFlex_lbl, elbowExtend_lbl, elbowFE_btn, elbowFlex_CQI, elbowExtend_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristPronateSupinateEnabled, Calibrate_Wrist_PS, wristPronate_lbl, wristSupinate_lbl, wristPS_btn, wristPronate_CQI, wristSupinate_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristFlexExtendEnabled, Calibrate_Wrist_FE, wristFlex_lbl, wristExtend_lbl, wristFE_btn, wristFlex_CQI, wristExtend_CQI);
                updateGUIElementsWithCalibratedGrasps(SetupScreen.keyGripEnabled, Calibrate_KeyGrip, keyGrip_lbl, keyGrip_btn, keyGrip_CQI);
                updateGUIElementsWithCalibratedGrasps(SetupScreen.chuckGripEnabled, Calibrate_ChuckGrip, chuckGrip_lbl, chuckGrip_btn, chuckGrip_CQI);
                // On this hand the Hand Open row takes the chuck grip's availability and flag. Its
                // checkbox is then hidden, and the chuck checkbox, renamed Hand Close and spanning
                // rows 9 and 10, serves both rows.
                updateGUIElementsWithCalibratedGrasps(SetupScreen.chuckGripEnabled, Calibrate_ChuckGrip, handOpen_lbl, handOpen_btn, handOpen_CQI);
                handOpen_btn.Visible = false;
                chuckGrip_lbl.Text = "Hand Close";
                this.movements_panel.SetRowSpan(chuckGrip_btn, 2);
                chuckGrip_btn.Margin = new Padding(6, 0, 0, 2);
            }
            else if (SetupScreen.michelangeloHandEnabled)
            {
                updateGUIElementsWithCalibratedDOFs(SetupScreen.elbowEnabled, Calibrate_Elbow_FE, elbowFlex_lbl, elbowExtend_lbl, elbowFE_btn, elbowFlex_CQI, elbowExtend_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristPronateSupinateEnabled, Calibrate_Wrist_PS, wristPronate_lbl, wristSupinate_lbl, wristPS_btn, wristPronate_CQI, wristSupinate_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristFlexExtendEnabled, Calibrate_Wrist_FE, wristFlex_lbl, wristExtend_lbl, wristFE_btn, wristFlex_CQI, wristExtend_CQI);
                updateGUIElementsWithCalibratedGrasps(SetupScreen.keyGripEnabled, Calibrate_KeyGrip, keyGrip_lbl, keyGrip_btn, keyGrip_CQI);
                updateGUIElementsWithCalibratedGrasps(SetupScreen.chuckGripEnabled, Calibrate_ChuckGrip, chuckGrip_lbl, chuckGrip_btn, chuckGrip_CQI);
                // Hand Open is offered when either grip is available and is drawn from its own
                // flag.
                updateGUIElementsWithCalibratedGrasps(SetupScreen.keyGripEnabled || SetupScreen.chuckGripEnabled, Calibrate_HandOpen, handOpen_lbl, handOpen_btn, handOpen_CQI);
                // This hand keeps the key and chuck rows but shows them under its own grip names.
                keyGrip_lbl.Text = "Lateral Grip";
                chuckGrip_lbl.Text = "Opposition Grip";
            }
            else if (SetupScreen.ilimbQuantumEnabled)
            {
                updateGUIElementsWithCalibratedDOFs(SetupScreen.elbowEnabled, Calibrate_Elbow_FE, elbowFlex_lbl, elbowExtend_lbl, elbowFE_btn, elbowFlex_CQI, elbowExtend_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristPronateSupinateEnabled, Calibrate_Wrist_PS, wristPronate_lbl, wristSupinate_lbl, wristPS_btn, wristPronate_CQI, wristSupinate_CQI);
                // The flex and extend arguments are swapped so that the extend label, which stays
                // visible, gets the first-label role. The wrist flex/extend row then becomes a
                // one-row "Gesture Control" item moved to row 8, and the hidden key-grip controls
                // are parked in row 1.
                updateGUIElementsWithCalibratedDOFs(SetupScreen.ilimbQuantumEnabled, Calibrate_Wrist_FE, wristExtend_lbl, wristFlex_lbl, wristFE_btn, wristExtend_CQI, wristFlex_CQI);
                updateGUIElementsWithCalibratedGrasps(SetupScreen.chuckGripEnabled, Calibrate_ChuckGrip, chuckGrip_lbl, chuckGrip_btn, chuckGrip_CQI);
                // Hand Open is always offered on this hand, since SetupScreen.ilimbQuantumEnabled
                // is true inside this branch.
                updateGUIElementsWithCalibratedGrasps((SetupScreen.ilimbQuantumEnabled || SetupScreen.chuckGripEnabled), Calibrate_HandOpen, handOpen_lbl, handOpen_btn, handOpen_CQI);
                keyGrip_btn.Visible = false;
                this.movements_panel.SetRow(keyGrip_btn, 1);
                keyGrip_lbl.Visible = false;
                this.movements_panel.SetRow(keyGrip_lbl, 1);
                this.movements_panel.SetRowSpan(wristFE_btn, 1);
                this.movements_panel.SetRow(wristFE_btn, 8);
                wristFE_btn.Visible = true;
                this.movements_panel.SetRow(wristExtend_lbl, 8);
                wristExtend_lbl.Visible = true;
                wristFlex_lbl.Visible = false;
                // Gesture Control has no quality indicator of its own, so both wrist indicators
                // are hidden.
                wristExtend_CQI.Visible = false;
                wristFlex_CQI.Visible = false;
                wristExtend_lbl.Text = "Gesture Control";
                chuckGrip_lbl.Text = "Hand Close";
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                updateGUIElementsWithCalibratedDOFs(SetupScreen.elbowEnabled, Calibrate_Elbow_FE, elbowFlex_lbl, elbowExtend_lbl, elbowFE_btn, elbowFlex_CQI, elbowExtend_CQI);
                updateGUIElementsWithCalibratedDOFs(SetupScreen.wristPronateSupinateEnabled, Calibrate_Wrist_PS, wristPronate_lbl, wristSupinate_lbl, wristPS_btn, wristPronate_CQI, wristSupinate_CQI);
                // Same one-row Gesture Control layout as the branch above. This branch makes no
                // key or chuck grip helper call; only the chuck label text is changed.
                updateGUIElementsWithCalibratedDOFs(SetupScreen.ilimbQuantumDigitalEnabled, Calibrate_Wrist_FE, wristExtend_lbl, wristFlex_lbl, wristFE_btn, wristExtend_CQI, wristFlex_CQI);
                updateGUIElementsWithCalibratedGrasps((SetupScreen.ilimbQuantumDigitalEnabled || SetupScreen.chuckGripEnabled), Calibrate_HandOpen, handOpen_lbl, handOpen_btn, handOpen_CQI);
                keyGrip_btn.Visible = false;
                this.movements_panel.SetRow(keyGrip_btn, 1);
                keyGrip_lbl.Visible = false;
                this.movements_panel.SetRow(keyGrip_lbl, 1);
                this.movements_panel.SetRowSpan(wristFE_btn, 1);
                this.movements_panel.SetRow(wristFE_btn, 8);
                wristFE_btn.Visible = true;
                this.movements_panel.SetRow(wristExtend_lbl, 8);
                wristExtend_lbl.Visible = true;
                wristFlex_lbl.Visible = false;
                wristExtend_CQI.Visible = false;
                wristFlex_CQI.Visible = false;
                wristExtend_lbl.Text = "Gesture Control";
                chuckGrip_lbl.Text = "Hand Close";
            }

            //-------------------------------------------------//
        }

        /// <summary>
        /// Lays the screen out top to bottom from SetupScreen.width and the controls' own widths.
        /// Each block is placed a fixed gap below the one before: logo and header, device/virtual
        /// toggle, pace panel, then the built-in grid or the device panel, then the Calibrate
        /// button. Changing one block's height moves everything under it.
        /// </summary>
        private void Selnorex_Calibrate_Resize(object sender, EventArgs e)
        {
            //------Memory Savings-------//
            this.Calibration_Pace_lbl.Font = GUI_Settings.font_10to6;
            this.activeMovements_lbl.Font = GUI_Settings.font_10to6;
            this.Quality_lbl.Font = GUI_Settings.font_10to6;
            this.elbowFlex_lbl.Font = GUI_Settings.font_12to6;
            this.elbowExtend_lbl.Font = GUI_Settings.font_12to6;
            this.wristPronate_lbl.Font = GUI_Settings.font_12to6;
            this.wristSupinate_lbl.Font = GUI_Settings.font_12to6;
            this.wristFlex_lbl.Font = GUI_Settings.font_12to6;
            this.wristExtend_lbl.Font = GUI_Settings.font_12to6;
            this.handOpen_lbl.Font = GUI_Settings.font_12to6;
            this.chuckGrip_lbl.Font = GUI_Settings.font_12to6;
            this.keyGrip_lbl.Font = GUI_Settings.font_12to6;

            // The logo is square and scales with screen width: at width 1600 it is (int)(55.52 -
            // 5.56) = 49 pixels.
            this.Calibrate_Logo_Box.Width = (int)((SetupScreen.width * 0.0347) - 5.56);
            this.Calibrate_Logo_Box.Height = this.Calibrate_Logo_Box.Width;
            this.Calibrate_Header_label.Font = GUI_Settings.font_14to10_bold;
            this.Calibrate_Header_label.Height = this.Calibrate_Logo_Box.Height;
            // The header takes the logo's height and starts at the logo's right edge, so the two
            // sit on one line.
            this.Calibrate_Header_label.Left = this.Calibrate_Logo_Box.Right;

            // Keeps the toggle's shape: a toggle 284 wide becomes (int)49.98 = 49 high.
            this.virtualArmDevice_btn.Height = (int)(this.virtualArmDevice_btn.Width * 0.176);
            this.virtualArmDevice_btn.Top = this.Calibrate_Header_label.Bottom + 5;

            // The pace panel sits 25 pixels under the toggle, and the grid 25 pixels under the
            // pace panel.
            this.CalibrationPace_Selection_Panel.Top = this.virtualArmDevice_btn.Bottom + 25;
            this.Slow_lbl.Font = GUI_Settings.font_14to10;
            // The cast applies to the width before the integer arithmetic: width 1920 gives 96000
            // / 1600 = 60 and width 1600 gives 50. Medium and Fast copy the value, so the three
            // labels line up.
            this.Slow_lbl.Left = (int)SetupScreen.width * 50 / 1600;
            this.Medium_lbl.Left = this.Slow_lbl.Left;
            this.Medium_lbl.Font = GUI_Settings.font_14to10;
            this.Fast_lbl.Font = GUI_Settings.font_14to10;
            this.Fast_lbl.Left = this.Slow_lbl.Left;

            this.movements_panel.Top = this.CalibrationPace_Selection_Panel.Bottom + 25;
            // The grid's height tracks its width: the designer width 284 gives (int)332.28 = 332,
            // the designer height.
            this.movements_panel.Height = (int)(this.movements_panel.Width * 1.17);

            // Only the device panel in use is positioned, 17 pixels under the pace panel. Only
            // dekaPanel also gets its size here, as wide as the grid and 1.45 times that high; the
            // others size themselves in resizePanel.
            if (SetupScreen.dekaArmEnabled)
            {
                dekaPanel.Top = CalibrationPace_Selection_Panel.Bottom + 17;
                dekaPanel.Width = this.movements_panel.Width;
                dekaPanel.Height = (int)(dekaPanel.Width * 1.45);
                dekaPanel.Left = this.virtualArmDevice_btn.Left;
                dekaPanel.resizePanel();
            }
            else if (SetupScreen.beBionicHandEnabled)
            {
                bebionicPanel.Top = CalibrationPace_Selection_Panel.Bottom + 17;
                bebionicPanel.resizePanel();
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                vincentPanel.Top = CalibrationPace_Selection_Panel.Bottom + 17;
                vincentPanel.resizePanel();
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                taskaPanel.Top = CalibrationPace_Selection_Panel.Bottom + 17;
                taskaPanel.resizePanel();
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                ilimbQuantumDigitalPanel.Top = CalibrationPace_Selection_Panel.Bottom + 17;
                ilimbQuantumDigitalPanel.resizePanel();
            }

            this.Calibrate_btn.Font = GUI_Settings.font_14to10;
            // The button keeps a 5:1 shape; a width of 250 gives a height of 50.
            this.Calibrate_btn.Height = (int)(this.Calibrate_btn.Width * 0.2);

            // The button goes 10 pixels below the device panel in use, or 15 below the built-in
            // grid, which is why the panels are placed before this step.
            if (SetupScreen.dekaArmEnabled)
            {
                this.Calibrate_btn.Top = dekaPanel.Bottom + 10;
            }
            else if (SetupScreen.beBionicHandEnabled)
            {
                this.Calibrate_btn.Top = bebionicPanel.Bottom + 10;
            }
            else if (SetupScreen.vincentHandEnabled)
            {
                this.Calibrate_btn.Top = vincentPanel.Bottom + 10;
            }
            else if (SetupScreen.taskaHandEnabled)
            {
                this.Calibrate_btn.Top = taskaPanel.Bottom + 10;
            }
            else if (SetupScreen.ilimbQuantumDigitalEnabled)
            {
                this.Calibrate_btn.Top = ilimbQuantumDigitalPanel.Bottom + 10;
            }
            else
            {
                this.Calibrate_btn.Top = this.movements_panel.Bottom + 15;
            }
        }

        /// <summary>
        /// A device panel's selection changed: starts the fade and tells the host, the same as a
        /// click on a built-in checkbox.
        /// </summary>
        private void calibrationPanel_OnChangedActiveDOFs(object sender, EventArgs e)
        {
            this.promptUserToRecalibrate(true);
            if (this.OnCalibrationRequired != null)
            {
                OnCalibrationRequired.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Switches between driving the real prosthesis and the virtual arm.
        /// </summary>
        private void VR_Device_Toggle_btn_Click(object sender, EventArgs e)
        {
            const bool TRUE = true;

            if (OnVRMoveRequest != null)
            {
                // Asks subscribers to reset the virtual arm to open before the mode changes.
                OnVRMoveRequest("Reset to Open");
            } 

            // SetupScreen.VR_selected is shared state: VisibleChanged reads it for the toggle
            // image, and the training step reads it to decide motor power.
            SetupScreen.VR_selected = !SetupScreen.VR_selected;

            if (SetupScreen.VR_selected == TRUE)
            {
                virtualArmDevice_btn.BackgroundImage = Resources.Virtual_Selected_Toggle;
                Selnorex_VR.VRDisabled_lbl.Visible = false;
                // Virtual mode turns the prosthesis motors off and hides the VR-disabled label on
                // the Selnorex_VR screen; device mode turns the motors back on and shows the
                // label.
                PCEUtils.EnableMotors(false);

                SELNOREX_MessageBox.Show("Patient control of prosthesis disabled in Virtual Arm mode.", 3000);
            }
            else
            {
                virtualArmDevice_btn.BackgroundImage = Resources.Device_Selected_Toggle;
                Selnorex_VR.VRDisabled_lbl.Visible = true;
                PCEUtils.EnableMotors(true);
            }
        }

        private void GUIFade_timer_Tick(object sender, EventArgs e)
        {
            // Sets the Calibrate text to the current column of the fade table. With ten columns,
            // the colour goes from white to orange and back once every ten ticks.
            this.Calibrate_btn.ForeColor = Color.FromArgb(255, (int)rgb[0, fadeCounts], (int)rgb[1, fadeCounts], (int)rgb[2, fadeCounts]);

            // fadeCounts runs 0, 1 … 9 and then wraps to 0, so the index never leaves the table's
            // ten columns.
            ++fadeCounts;
            if (fadeCounts > 9)
            {
                fadeCounts = 0;
            }
        }

        /// <summary>
        /// Runs the whole calibration in a fixed order: stop the monitor and PCE, remove the user's
        /// classifiers, build the selected DOF list and a new recognizer, and check the DOF and
        /// channel counts. It then aligns feature selections to channels, sends the settings to
        /// PCE, configures the input device, trains, and waits for the engine's status. On success
        /// it rebuilds the classifiers; on failure it removes the failed one. An early return keeps
        /// whatever the steps before it changed.
        /// </summary>
        private void Calibrate_btn_Click(object sender, EventArgs e) //Whole Method Synchronous--takes abit long,
        {

//Start Monitor if it's not running
            if (!PCEMonitor.Capturing)
            {
                // Starting the monitor does not end the click. If PCE is running, the calibration
                // steps below still run, and the monitor is stopped again before training.
                PCEMonitor.StartMonitor();
                SELNOREX_MessageBox.Show("Please press \"Calibrate\" again.", 4000);
            }

            //Check if PCE is running
            if (PCEUtils.checkPCERunning())
            {
                // Stops the fade before the long work begins.
                promptUserToRecalibrate(false);
                // Manual motor control is checked once here, before anything changes, and once
                // more after the recognizer is built; a failure at either point ends the click.
                if (!PCEUtils.EnsureNotManualMotorCntl())
                {
                    return;
                }

                //Stop PCE Monitor if needed
                if (PCEMonitor.Capturing)
                {
                    // The monitor and the engine are both stopped before any classifier or DOF is
                    // changed.
                    PCEMonitor.StopMonitor();
                }

                //Create new classifier
                DOF[] tempDofs = null;
                Classifier tempClass = null;

                //Stop PCE
                if (PCEUtils.checkPCERunning())
                {
                    PCELib.Stop();
                }

                //------Modification of Classifiers and DOFS-------

                //Clean up CurrentUser's Classifier----------
                if (User.Current.Classifiers.Length > 0)
                {
                    // Walks from the last index down, so if removal shortens Classifiers, the
                    // entries not yet visited keep their indices. Each entry is cast to
                    // DOFClassifier, so any other classifier type raises InvalidCastException
                    // here. The DOFs of each removed classifier are set active again.
                    for (int i = User.Current.Classifiers.Length - 1; i >= 0; i--)
                    {
                        tempClass = User.Current.Classifiers[i];
                        tempDofs = ((DOFClassifier)tempClass).DOFArray;
                        if (User.Current.RemoveClassifier(tempClass))
                        {
                            foreach (DOF tempDOF in tempDofs)
                            {
                                tempDOF.setActive(true);
                            }
                        }
                        else //some error occured
                        {
                            // A failed removal ends the click, with the monitor and the engine
                            // both stopped.
                            return;
                        }
                    }
                }

                PatternRecognition newPatRec = null;

                //------------------------------------------------------
                tempDofs = null;

                // Sets Active on each of the user's DOFs from the built-in flags or the device
                // panel, and returns the selected ones in User.Current.DOFS order.
                tempDofs = activateSelectedDOFsForCalibration();
                if (tempDofs == null || tempDofs.Length == 0)
                {
                    // No movement selected: the monitor is started again and the click ends, since
                    // there is nothing to train.
                    SELNOREX_MessageBox.ShowMessage("Please select at least one\ndegree of freedom.\nThen recalibrate using\nthe button below.", 3000);
                    PCEMonitor.StartMonitor();
                    return;
                }

                // Each selected DOF adds its two classes in order, Clas1 then Clas2, and No
                // Movement goes after them, so three DOFs give seven classes. This order is also
                // the row order showCalibrationQuality expects in the confusion matrix.
                newPatRec = User.Current.GetNewPatternRec();
                foreach (DOF dof in tempDofs)
                {
                    newPatRec.AddClas(dof.Clas1);
                    newPatRec.AddClas(dof.Clas2);                    
                }

                //-------------------------
                //PatRec Customize here
                if (newPatRec != null && newPatRec.Clases.Count > 0)
                {

                    newPatRec.AddClas( User.Current.NO_MOVEMENT );
                    //-------------------------
                    if ((tempDofs != null) & (tempDofs.Length > 8))
                    {
                        SELNOREX_MessageBox.ShowMessage("The COMPLETE CONTROL system\ncan only support\nup to " + 8 + " degrees of freedom.", 3000);
                        PCEMonitor.StartMonitor();
                        return;
                    }
                    else
                    {
                        if (newPatRec == null)
                        {
                            throw new ArgumentException("PRClassifier and DOF array cannot both be empty.");
                        }
                    }

//=============================================>>>>>>>>>>>>>>>>>>
// Set Inputs
//---------
//Set the channel numbers from the CANInput
//-----------
               		for(int i = 0; i < Selnorex_Calibrate.numChannels ; i++ )
                    {
                        if(channelsActivated[i])
                        {
                            // Channel numbers are 1-based: channelsActivated[0] becomes channel 1.
                            newPatRec.ChanNums.Add(i + 1);
                        }
                    }

                
                    // Fewer than four active channels ends the click before any setting is sent to
                    // PCE.
                    if (newPatRec.ChanNums.Count < 4)
                    {
                        SELNOREX_MessageBox.ShowMessage("Please activate at least four channels.\nGo to the Inputs Check screen to activate channels.", 8000);
                        return;
                    }
  
                    PCEUtils.syncFeatSelects(newPatRec);
                    List<UInt32> temp = new List<uint>();
                    temp.Clear();
                    for (int i = 0; i < newPatRec.FeatSelects.Count; ++i)
                    {
                        temp.Add(newPatRec.FeatSelects[i]);
                    }
                    //Save trained Chan Nums
                    patRecTrainedChans.Clear();
                    // The channel list is saved here before training starts, and saved again after
                    // a successful training.
                    for (int i = 0; i < newPatRec.ChanNums.Count; ++i)      
                    {
                        patRecTrainedChans.Add(newPatRec.ChanNums[i]);
                    }
                }               

                // The Trained state from before training is kept. It decides whether classifiers
                // are built before training, and it is written back once training has started.
                bool oldTrainStatus = newPatRec.Trained;

                if (!PCEUtils.EnsureNotManualMotorCntl())
                {
                    return;
                }


//-------------
//pick the trained feature selections to use when PCE  was last trained.
//-------------
              for(int i = 0; i < newPatRec.FeatSelects.Count; ++i )
                {
                    //Ensure if chanNum is not active, then featSet is off
                    if(newPatRec.FeatSelects[i] > 0 && !newPatRec.ChanNums.Contains(i + 1))
                    {
                        // FeatSelects is indexed per channel, index i for channel i + 1. A
                        // non-zero entry for an inactive channel is zeroed, and a zero entry for
                        // an active channel takes the recognizer's combined FeatSelect. Example:
                        // with ChanNums 1, 2, 3 and 5, entry 3 (channel 4) is zeroed, and a zero
                        // entry 4 (channel 5) gets FeatSelect.
                        newPatRec.FeatSelects[i] = 0;
                    }
                    //Ensure if chanNum is active, then FeatSelect is on
                    if (newPatRec.FeatSelects[i] == 0 && newPatRec.ChanNums.Contains(i + 1))
                    {
                        newPatRec.FeatSelects[i] = newPatRec.FeatSelect;
                    }
                }

                if(newPatRec.ChanNums.Count > 0) //We are going to train
                {
                    // FeatSelect is rebuilt as the bitwise OR of every per-channel entry; entries
                    // 1, 4 and 0 give 5.
                    newPatRec.FeatSelect = 0;
                    for (int i = 0; i < newPatRec.FeatSelects.Count; ++i )
                    {
                        newPatRec.FeatSelect |= newPatRec.FeatSelects[i];
                    }
                }


//---------------------------------->>>>>>>>>>>>>>>>
                //Recreate Dofs with new PR
                if (!oldTrainStatus)
                {
                    // Only when the recognizer was not trained before are classifiers built from
                    // the selected DOFs at this point. Each DOF of the new classifier gets the
                    // default pattern-recognition output gain, and the state machine is resynced
                    // to the configured DOFs. The same rebuild runs again after a successful
                    // training.
                    DOFClassifier tcdof = User.Current.CreateClassifiersWithPatternRec(tempDofs, newPatRec);

                    if (tcdof != null)
                    {
                        foreach (DOF dof in tcdof.DOFs)
                        {
                            dof.OutputGain = AppSettings.Current.DefaultPrOutputGain;
                        }
                    }


                    StateMachine.SyncStateMachineWithConfDOFs(StateMachine.Current, User.Current.ConfiguredDOFs);
                }
                //Send to PCE

                if (!PCEUtils.SetTrainClassifierPCEVars(newPatRec, false))
                {
                    return;
                }

               var path = User.CurrentUserParentFolder + "\\DATA\\FET\\";

               path = "";
                   
                    // TRAIN_FEAT_FOLDER is sent to PCE before the input device is configured.
                    PCELib.SetString("TRAIN_FEAT_FOLDER", path);


                //Get Device Configuration Information and send to PCE
                if (PCEUtils.ConfigInDevice(User.Current) != 0)
                {
                    Logger.error("Unable to configure DAQ hardware; may be missing or shut off", false);
                    SELNOREX_MessageBox.ShowMessage("Complete Co-Amp is disconnected.\nEnsure proper connection and recalibrate.", 5000);
                    return;
                }
                //--------

                //Run classifier-device-run
                try
                {
                    // A non-zero start result stops device training again and ends the click. An
                    // exception from the start is logged and also ends the click.
                    if (PCELib.StartDeviceTraining() != 0)
                    {
                        SELNOREX_MessageBox.Show("Unable to calibrate.\nPlease check device connection.", 3000);
                        PCELib.StopDeviceTraining();
                        return;
                    }
                    // Motors run only in device mode, following SetupScreen.VR_selected.
                    PCEUtils.EnableMotors(!SetupScreen.VR_selected);
                }
                catch (Exception ex)
                {
                    Logger.error("Error starting Classifier Device-Train: " + ex.Message, false);
                    SELNOREX_MessageBox.ShowMessage("Unable to calibrate.\nPlease try to recalibrate.", 5000);
                    return;
                }

                // Trained is set back to its earlier value; the success test below reads it after
                // the status wait.
                newPatRec.Trained = oldTrainStatus;

                //Get Updated  RecStatus from PCE
                double trainingStatus;
                // First status read, right after training starts.
                PCELib.GetDouble("DVTRAIN_STATUS", out trainingStatus);

                // While DVTRAIN_STATUS is neither 5 nor 0, the prompt window is shown and the
                // status is read again. Apart from an exception, the loop has no other exit.
                while (trainingStatus != 5 && trainingStatus != 0)
                {
                    // Display dialog box
                    CalibrationPromptWindow.Show();
                    PCELib.GetDouble("DVTRAIN_STATUS", out trainingStatus);
                }
                
                // Success path: rebuild classifiers from the selected DOFs with the trained
                // recognizer, keep its feature selections and channels, redraw, show the stars,
                // notify the host and stop the fade.
                if(newPatRec.Trained )
                {
                    //Recreate Dofs with new info

                    DOFClassifier tcdof = User.Current.CreateClassifiersWithPatternRec(tempDofs, newPatRec);

                    // Every DOF of the rebuilt classifier gets the default pattern-recognition
                    // output gain, overriding any earlier per-DOF gain.
                    if (tcdof != null)
                    {
                        foreach (DOF dof in tcdof.DOFs)
                        {
                            dof.OutputGain = AppSettings.Current.DefaultPrOutputGain;
                        }
                    }
                    
 
                    // Keeps the state machine's DOF list the same as the user's configured DOFs
                    // after the rebuild.
                    StateMachine.SyncStateMachineWithConfDOFs(StateMachine.Current, User.Current.ConfiguredDOFs);
 
        
                    //Save trained Feat Selects and Chan Nums

                    { 
                        // Both saved lists are cleared and refilled from the trained recognizer,
                        // so they always describe the latest successful training.
                        patRecTrainedFeatSelects.Clear();
                        for (int i = 0; i < newPatRec.FeatSelects.Count; ++i) 
                       {
                           patRecTrainedFeatSelects.Add(newPatRec.FeatSelects[i]);
                       }

                        patRecTrainedChans.Clear();
                        for (int i = 0; i < newPatRec.ChanNums.Count; ++i)
                       {
                            patRecTrainedChans.Add(newPatRec.ChanNums[i]);
                       }
                    }
 
                    // Motor power is set again from SetupScreen.VR_selected after the rebuild.
                    PCEUtils.EnableMotors(!SetupScreen.VR_selected);
                    // The redraw decides which quality indicators are visible;
                    // showCalibrationQuality then fills in their images.
                    this.Selnorex_Calibrate_VisibleChanged(sender, e);
                    this.showCalibrationQuality(newPatRec);


                    if (this.OnCalibrationCompleted != null)
                    {
                        this.OnCalibrationCompleted(this, EventArgs.Empty);
                    }

                    // Calibration is current again, so the fade stops and the text returns to
                    // white.
                    promptUserToRecalibrate(false);
                }
                else
                {
//If Failure
                    SELNOREX_MessageBox.ShowMessage("Calibration unsuccessful.\n\nPlease check electrode contact\nand recalibrate with the software.", 8000);
                    // Failure path: marks recalibration as required, removes the classifier stored
                    // for this recognizer, resyncs the selection, redraws and restarts the
                    // monitor.
                    SetupScreen.recalibrationRequired = true;
                    promptUserToRecalibrate(true);

                    Classifier pcdt = null;
 
                    // get the classifier as a DOFClassifier
                    List<DOFClassifier> dofClassifiersFromFile = User.Current.FindClassifiers( newPatRec );
                    // FindClassifiers results are filtered to the exact DOFClassifier type, so
                    // subclasses are skipped; when several match, the last one is kept. The custom
                    // classifier profile is searched only when the list is null or empty.
                    if ( dofClassifiersFromFile != null && dofClassifiersFromFile.Count > 0 )
                    {
                        foreach (var dcff in dofClassifiersFromFile)
                        {
                            if (dcff != null && dcff.GetType() == typeof (DOFClassifier))
                            {
                                pcdt = dcff;
                            }
                        }

                    }
 
                    //NO DOF classifiers, then get it from the Custom Classifier List
                    else
                    {
                        pcdt = CustomClasProfile.Current.GetClassifier(newPatRec); 
                    }
                    // PCE is stopped before the classifier is removed. A removed DOFClassifier's
                    // DOFs are set active again, as in the clean-up at the start.
                    if ( pcdt != null) 
                    {
                        if (PCEUtils.checkPCERunning())
                        {
                            PCELib.Stop();
                        }

                        if (pcdt is DOFClassifier)
                        {
                            tempDofs = ((DOFClassifier)pcdt).DOFArray;
                            if (User.Current.RemoveClassifier(pcdt))
                            {
                                foreach (DOF tempDOF in tempDofs)
                                {
                                    tempDOF.setActive(true);
                                }
                            }
                        }
                        else if (pcdt is CustomClassifier)
                            {
                                // A classifier found in the custom profile is removed from that
                                // profile instead of from the user.
                                CustomClasProfile.Current.RemoveClassifier((CustomClassifier)pcdt);
                            }
                    }

                    // After the removal, the device panel or the built-in flags are resynced with
                    // the user's DOFs, as Load does.
                    if (SetupScreen.dekaArmEnabled)
                    {
                        this.dekaPanel.updateActiveForCalibrationList();
                    }
                    else if (SetupScreen.beBionicHandEnabled)
                    {
                        this.bebionicPanel.updateActiveForCalibrationList();
                    }
                    else if (SetupScreen.vincentHandEnabled)
                    {
                        this.vincentPanel.updateActiveForCalibrationList();
                    }
                    else if (SetupScreen.taskaHandEnabled)
                    {
                        this.taskaPanel.updateActiveForCalibrationList();
                    }
                    else if (SetupScreen.ilimbQuantumDigitalEnabled)
                    {
                        this.ilimbQuantumDigitalPanel.updateActiveForCalibrationList();
                    }
                    else
                    {
                        this.updateCalibrateBooleans();
                    }

                    // The redraw picks up SetupScreen.recalibrationRequired, set above, so the
                    // fade keeps running.
                    Selnorex_Calibrate_VisibleChanged(sender, e);

                    //Re-start the monitor (Cancel in the prompt window already started it, on the
                    //engine stopped above)
                    PCEMonitor.RestartMonitor();
                }
            }
            else
            {
                // When PCE is not running, the click does nothing beyond the monitor start above.
                return;
            }
        }

        /// <summary>
        /// Pace buttons: the clicked button's Name picks delay 3 (Slow), 2 (Medium) or 1 (Fast).
        /// All three buttons are disabled while this runs, and the labels and images switch to the
        /// new choice. The delay is written to the user's settings and saved to User.CurrentPath
        /// while the monitor is stopped, and the monitor starts again after 25 ms. Load reads the
        /// same scale back from the engine.
        /// </summary>
        private void Level_Selection_Changed(object sender, EventArgs e)
        {
            this.Slow_btn.Enabled = false;
            this.Medium_btn.Enabled = false;
            this.Fast_btn.Enabled = false;

            // The handler is wired only to the three pace buttons; any other sender without a
            // Button Name would throw here.
            switch ((sender as Button).Name)
            {
                case "Slow_btn":
                    this.Slow_lbl.ForeColor = Color.White;
                    this.Medium_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Fast_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Slow_btn.BackgroundImage = radioButtonSelected;
                    this.Medium_btn.BackgroundImage = radioButtonDeselected;
                    this.Fast_btn.BackgroundImage = radioButtonDeselected;
                    // The monitor is stopped around the save and started again only after a 25 ms
                    // pause.
                    PCEMonitor.StopMonitor();
                    User.Current.ApplicationSettings.CaptureDelay = 3;
                    User.Current.Save(User.CurrentPath);
                    System.Threading.Thread.Sleep(25);
                    PCEMonitor.StartMonitor();
                    break;
                case "Medium_btn":
                    this.Slow_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Medium_lbl.ForeColor = Color.White;
                    this.Fast_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Slow_btn.BackgroundImage = radioButtonDeselected;
                    this.Medium_btn.BackgroundImage = radioButtonSelected;
                    this.Fast_btn.BackgroundImage = radioButtonDeselected;
                    PCEMonitor.StopMonitor();
                    User.Current.ApplicationSettings.CaptureDelay = 2;
                    User.Current.Save(User.CurrentPath);
                    System.Threading.Thread.Sleep(25);
                    PCEMonitor.StartMonitor();
                    break;
                case "Fast_btn":
                    this.Slow_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Medium_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.Fast_lbl.ForeColor = Color.White;
                    this.Slow_btn.BackgroundImage = radioButtonDeselected;
                    this.Medium_btn.BackgroundImage = radioButtonDeselected;
                    this.Fast_btn.BackgroundImage = radioButtonSelected;
                    PCEMonitor.StopMonitor();
                    User.Current.ApplicationSettings.CaptureDelay = 1;
                    User.Current.Save(User.CurrentPath);
                    System.Threading.Thread.Sleep(25);
                    PCEMonitor.StartMonitor();
                    break;
            }

            // Re-enabled after the save, so no second pace change can begin while one is running.
            this.Slow_btn.Enabled = true;
            this.Medium_btn.Enabled = true;
            this.Fast_btn.Enabled = true;
        }

        /// <summary>
        /// Hover highlight for an unselected pace button only. The reference comparison with
        /// radioButtonDeselected means the selected button, whose image is radioButtonSelected,
        /// never shows hover.
        /// </summary>
        private void Level_Selection_btn_MouseEnter(object sender, EventArgs e)
        {
            Button buttonPressed = (Button)sender;

            if (buttonPressed.BackgroundImage == radioButtonDeselected)
            {
                buttonPressed.BackgroundImage = radioButtonHover;

                switch (buttonPressed.Name)
                {
                    case "Slow_btn":
                        this.Slow_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;
                    case "Medium_btn":
                        this.Medium_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;
                    case "Fast_btn":
                        this.Fast_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;
                }
            }
        }

        /// <summary>
        /// Undoes the hover only while the image is still the hover one, so a button that was
        /// selected while hovered keeps its selected look.
        /// </summary>
        private void Level_Selection_btn_MouseLeave(object sender, EventArgs e)
        {
            Button buttonPressed = (Button)sender;

            if (buttonPressed.BackgroundImage == radioButtonHover)
            {
                buttonPressed.BackgroundImage = radioButtonDeselected;

                switch (buttonPressed.Name)
                {
                    case "Slow_btn":
                        this.Slow_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;
                    case "Medium_btn":
                        this.Medium_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;
                    case "Fast_btn":
                        this.Fast_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;
                }
            }
        }

        /// <summary>
        /// Hover for the built-in grid checkboxes, keyed by the Tag the designer gives each button.
        /// A movement not available on the current hand shows no hover, and a tag with no case
        /// shows a message.
        /// </summary>
        private void DOF_Item_MouseEnter(object sender, EventArgs e)
        {
            switch((sender as Button).Tag.ToString())
            {
                case "Elbow FE":
                    if (SetupScreen.elbowEnabled)
                    {
                        this.elbowFlex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.elbowExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.elbowFE_btn.BackgroundImage = checkboxHover;
                    }
                    break;
                case "Wrist PS":
                    if (SetupScreen.wristPronateSupinateEnabled)
                    {
                        this.wristPronate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.wristSupinate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.wristPS_btn.BackgroundImage = checkboxHover;
                    }
                    break;
                case "Wrist FE":
                    // The wrist flex/extend row is also the Gesture Control row when either
                    // ilimbQuantum flag is set, so hover is allowed there too.
                    if (SetupScreen.wristFlexExtendEnabled || SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                    {
                        this.wristFlex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.wristExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.wristFE_btn.BackgroundImage = checkboxHover;
                    }
                    break;
                case "Key Grip":
                    if (SetupScreen.keyGripEnabled)
                    {
                        this.keyGrip_btn.BackgroundImage = checkboxHover;
                        this.keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    break;
                case "Chuck Grip":
                    if (SetupScreen.chuckGripEnabled)
                    {
                        // When SetupScreen.basicHandEnabled is set, the chuck checkbox also stands
                        // for Hand Open, so both rows light up.
                        if (SetupScreen.basicHandEnabled)
                        {
                            this.handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                            this.handOpen_btn.BackgroundImage = checkboxHover;
                        }
                        this.chuckGrip_btn.BackgroundImage = checkboxHover;
                        this.chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    break;
                case "Hand Open":
                    // Hand Open is not gated by an availability flag. It also lights the rows it
                    // controls, which depend on the hand: chuck only, key and chuck, wrist row and
                    // chuck, or the wrist row alone.
                    this.handOpen_btn.BackgroundImage = checkboxHover;
                    this.handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;

                    if (SetupScreen.basicHandEnabled)
                    {
                        this.chuckGrip_btn.BackgroundImage = checkboxHover;
                        this.chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    else if (SetupScreen.michelangeloHandEnabled)
                    {
                        this.keyGrip_btn.BackgroundImage = checkboxHover;
                        this.keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.chuckGrip_btn.BackgroundImage = checkboxHover;
                        this.chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    else if (SetupScreen.ilimbQuantumEnabled)
                    {
                        this.wristFE_btn.BackgroundImage = checkboxHover;
                        this.wristExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        this.chuckGrip_btn.BackgroundImage = checkboxHover;
                        this.chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    else if (SetupScreen.ilimbQuantumDigitalEnabled)
                    {
                        this.wristFE_btn.BackgroundImage = checkboxHover;
                        this.wristExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    break;
                default:
                    SELNOREX_MessageBox.Show("Missing a degree of freedom.", 1000);
                    break;
            }
        }

        /// <summary>
        /// Puts each hovered row back to the look its Calibrate_* flag gives.
        /// </summary>
        private void DOF_Item_MouseLeave(object sender, EventArgs e)
        {
            const bool TRUE = true;

            switch ((sender as Button).Tag.ToString())
            {
                case "Elbow FE":
                    if (SetupScreen.elbowEnabled)
                    {
                        if (this.Calibrate_Elbow_FE == TRUE)
                        {
                            this.elbowFlex_lbl.ForeColor = Color.White;
                            this.elbowExtend_lbl.ForeColor = Color.White;
                            this.elbowFE_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.elbowFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Wrist PS":
                    if (SetupScreen.wristPronateSupinateEnabled)
                    {
                        if (this.Calibrate_Wrist_PS == TRUE)
                        {
                            this.wristPronate_lbl.ForeColor = Color.White;
                            this.wristSupinate_lbl.ForeColor = Color.White;
                            this.wristPS_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristPS_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Wrist FE":
                    if (SetupScreen.wristFlexExtendEnabled || SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                    {
                        if (this.Calibrate_Wrist_FE == TRUE)
                        {
                            this.wristFlex_lbl.ForeColor = Color.White;
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFE_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.wristFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Key Grip":
                    if (SetupScreen.keyGripEnabled)
                    {
                        if (this.Calibrate_KeyGrip == TRUE)
                        {
                            this.keyGrip_lbl.ForeColor = Color.White;
                            this.keyGrip_btn.BackgroundImage = checkboxChecked;
                            // A ticked grip always shows Hand Open ticked, matching the click rule
                            // that ticking a grip sets Calibrate_HandOpen.
                            this.handOpen_lbl.ForeColor = Color.White;
                            this.handOpen_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.keyGrip_btn.BackgroundImage = checkboxUnChecked;
                            if (this.Calibrate_HandOpen)
                            {
                                // This break leaves the switch early, so while Calibrate_HandOpen
                                // is still set the Hand Open row keeps its ticked look after the
                                // grip row turns unticked.
                                break;
                            }
                            this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.handOpen_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Chuck Grip":
                    if (SetupScreen.chuckGripEnabled)
                    {
                        if (this.Calibrate_ChuckGrip == TRUE)
                        {
                            this.chuckGrip_lbl.ForeColor = Color.White;
                            this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                            this.handOpen_lbl.ForeColor = Color.White;
                            this.handOpen_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                            if (this.Calibrate_HandOpen)
                            {
                                // Same early exit as for Key Grip: Hand Open keeps its ticked look
                                // while its flag is set.
                                break;
                            }
                            this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.handOpen_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Hand Close":
                    if (SetupScreen.chuckGripEnabled)
                    {
                        if (this.Calibrate_ChuckGrip == TRUE)
                        {
                            this.chuckGrip_lbl.ForeColor = Color.White;
                        }
                        else
                        {
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        }
                    }
                    break;
                case "Hand Open":
                    // Redraws every row Hand Open controls: all unticked when Calibrate_HandOpen
                    // is false, or each drawn from its own flag when it is true.
                    if (this.Calibrate_HandOpen == false)
                    {
                        this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.handOpen_btn.BackgroundImage = checkboxUnChecked;

                        if (SetupScreen.keyGripEnabled)
                        {
                            this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.keyGrip_btn.BackgroundImage = checkboxUnChecked;
                        }
                        if (SetupScreen.chuckGripEnabled)
                        {
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                        }
                        if (SetupScreen.ilimbQuantumEnabled)
                        {
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                        }
                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                        {
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    else if (this.Calibrate_HandOpen == TRUE)
                    {
                        this.handOpen_lbl.ForeColor = Color.White;
                        this.handOpen_btn.BackgroundImage = checkboxChecked;

                        if (SetupScreen.keyGripEnabled)
                        {
                            if (this.Calibrate_KeyGrip == TRUE)
                            {
                                this.keyGrip_lbl.ForeColor = Color.White;
                                this.keyGrip_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.keyGrip_btn.BackgroundImage = checkboxUnChecked;
                            }
                        }

                        if (SetupScreen.chuckGripEnabled)
                        {
                            if (this.Calibrate_ChuckGrip == TRUE)
                            {
                                this.chuckGrip_lbl.ForeColor = Color.White;
                                this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                            }
                        }

                        if (SetupScreen.ilimbQuantumEnabled)
                        {
                            if (this.Calibrate_Wrist_FE == TRUE)
                            {
                                this.wristExtend_lbl.ForeColor = Color.White;
                                this.wristFE_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                            }

                            if (this.Calibrate_ChuckGrip == TRUE)
                            {
                                this.chuckGrip_lbl.ForeColor = Color.White;
                                this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                            }
                        }
                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                        {
                            if (this.Calibrate_Wrist_FE == TRUE)
                            {
                                this.wristExtend_lbl.ForeColor = Color.White;
                                this.wristFE_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Toggles one built-in grid movement from the clicked button's Tag, then redraws its row
        /// and any rows tied to it.
        /// </summary>
        private void DOF_Item_Click(object sender, EventArgs e)
        {
            const bool TRUE = true;

            // Every click starts the recalibration fade and raises OnCalibrationRequired before
            // the switch runs. This includes clicks on a movement not available on this hand and
            // on an unknown tag.
            this.promptUserToRecalibrate(true);

            if (this.OnCalibrationRequired != null)
            {
                this.OnCalibrationRequired(this, EventArgs.Empty);
            }

            switch ((sender as Button).Tag.ToString())
            {
                case "Elbow FE":
                    if (SetupScreen.elbowEnabled)
                    {
                        Calibrate_Elbow_FE = !Calibrate_Elbow_FE;

                        if (this.Calibrate_Elbow_FE == TRUE)
                        {
                            this.elbowFlex_lbl.ForeColor = Color.White;
                            this.elbowExtend_lbl.ForeColor = Color.White;
                            this.elbowFE_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.elbowFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Wrist PS":
                    if (SetupScreen.wristPronateSupinateEnabled)
                    {
                        Calibrate_Wrist_PS = !Calibrate_Wrist_PS;

                        if (this.Calibrate_Wrist_PS == TRUE)
                        {
                            this.wristPronate_lbl.ForeColor = Color.White;
                            this.wristSupinate_lbl.ForeColor = Color.White;
                            this.wristPS_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristPS_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Wrist FE":
                    if (SetupScreen.wristFlexExtendEnabled || SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                    {
                        // Ticking this row when SetupScreen.ilimbQuantumEnabled is set also ticks
                        // Chuck Grip and Hand Open; with SetupScreen.ilimbQuantumDigitalEnabled it
                        // ticks Hand Open only. Unticking the row clears neither.
                        Calibrate_Wrist_FE = !Calibrate_Wrist_FE;

                        if (this.Calibrate_Wrist_FE == TRUE)
                        {
                            this.wristFlex_lbl.ForeColor = Color.White;
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFE_btn.BackgroundImage = checkboxChecked;

                            if (SetupScreen.ilimbQuantumEnabled)
                            {
                                Calibrate_HandOpen = true;
                                Calibrate_ChuckGrip = true;
                                this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                                this.handOpen_btn.BackgroundImage = checkboxChecked;
                                this.chuckGrip_lbl.ForeColor = Color.White;
                                this.handOpen_lbl.ForeColor = Color.White;
                            }
                            else if (SetupScreen.ilimbQuantumDigitalEnabled)
                            {
                                Calibrate_HandOpen = true;
                                this.handOpen_btn.BackgroundImage = checkboxChecked;
                                this.handOpen_lbl.ForeColor = Color.White;
                            }
                        }
                        else
                        {
                            this.wristFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    break;
                case "Key Grip":
                    if (SetupScreen.keyGripEnabled)
                    {
                        Calibrate_KeyGrip = !Calibrate_KeyGrip;

                        if (this.Calibrate_KeyGrip == TRUE)
                        {
                            this.keyGrip_lbl.ForeColor = Color.White;
                            this.keyGrip_btn.BackgroundImage = checkboxChecked;
                            // Ticking any grip always ticks Hand Open.
                            Calibrate_HandOpen = true;
                            this.handOpen_lbl.ForeColor = Color.White;
                            this.handOpen_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.keyGrip_btn.BackgroundImage = checkboxUnChecked;

                            // With SetupScreen.basicHandEnabled or
                            // SetupScreen.michelangeloHandEnabled, Hand Open is cleared when Chuck
                            // Grip is also off; on any other hand it stays as it was.
                            if ((SetupScreen.basicHandEnabled && !Calibrate_ChuckGrip) || (SetupScreen.michelangeloHandEnabled && !Calibrate_ChuckGrip))
                            {
                                Calibrate_HandOpen = false;
                            }

                            if (this.Calibrate_HandOpen == TRUE)
                            {
                                this.handOpen_lbl.ForeColor = Color.White;
                                this.handOpen_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.handOpen_btn.BackgroundImage = checkboxUnChecked;
                            }
                        }
                    }
                    break;
                case "Chuck Grip":
                    if (SetupScreen.chuckGripEnabled)
                    {
                        Calibrate_ChuckGrip = !Calibrate_ChuckGrip;

                        if (this.Calibrate_ChuckGrip == TRUE)
                        {
                            this.chuckGrip_lbl.ForeColor = Color.White;
                            this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                            Calibrate_HandOpen = true;
                            this.handOpen_lbl.ForeColor = Color.White;
                            this.handOpen_btn.BackgroundImage = checkboxChecked;
                        }
                        else
                        {
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;

                            // Calibrate_ChuckGrip was just cleared, so the basic-hand test and the
                            // ilimbQuantum test hold whenever those flags are set, and Hand Open
                            // is cleared. With SetupScreen.michelangeloHandEnabled it is cleared
                            // only if Key Grip is off too. With none of those three flags set,
                            // Hand Open keeps its value.
                            if ((SetupScreen.basicHandEnabled && !Calibrate_ChuckGrip) || (SetupScreen.michelangeloHandEnabled && !Calibrate_KeyGrip) || (SetupScreen.ilimbQuantumEnabled && (!Calibrate_Wrist_FE || !Calibrate_ChuckGrip)))
                            {
                                Calibrate_HandOpen = false;
                            }

                            if (this.Calibrate_HandOpen == TRUE)
                            {
                                this.handOpen_lbl.ForeColor = Color.White;
                                this.handOpen_btn.BackgroundImage = checkboxChecked;
                            }
                            else
                            {
                                this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.handOpen_btn.BackgroundImage = checkboxUnChecked;

                                if (SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)  // To get partially active presumptive hand close functionality for iLIMB
                                {
                                    // With Hand Open cleared on either ilimbQuantum flag, the
                                    // Gesture Control row is unticked as well.
                                    Calibrate_Wrist_FE = false;
                                    this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                    this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                                }
                            }
                        }
                    }
                    break;
                case "Hand Open":
                    // This button is the master control for all grips. It is only visible on hands that do not have separate 
                    // grip for opening. Toggling this buttons state changes all other grasp settings
                    Calibrate_HandOpen = !Calibrate_HandOpen;

                    // Clearing Hand Open unticks every grip this hand offers and, on the two
                    // ilimbQuantum flags, the Gesture Control wrist row too; setting it ticks them
                    // all.
                    if (this.Calibrate_HandOpen == false)
                    {
                        this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.handOpen_btn.BackgroundImage = checkboxUnChecked;

                        if (SetupScreen.keyGripEnabled)
                        {
                            Calibrate_KeyGrip = false;
                            this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.keyGrip_btn.BackgroundImage = checkboxUnChecked;
                        }
                        if (SetupScreen.chuckGripEnabled)
                        {
                            Calibrate_ChuckGrip = false;
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                        }
                        // When SetupScreen.ilimbQuantumEnabled is set, chuck and the wrist Gesture
                        // Control row follow Hand Open, whatever SetupScreen.chuckGripEnabled
                        // says.
                        if (SetupScreen.ilimbQuantumEnabled)
                        {
                            Calibrate_ChuckGrip = false;
                            Calibrate_Wrist_FE = false;
                            this.chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.chuckGrip_btn.BackgroundImage = checkboxUnChecked;
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                        {
                            Calibrate_Wrist_FE = false;
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFE_btn.BackgroundImage = checkboxUnChecked;
                        }
                    }
                    else if (this.Calibrate_HandOpen == TRUE)
                    {
                        this.handOpen_lbl.ForeColor = Color.White;
                        this.handOpen_btn.BackgroundImage = checkboxChecked;

                        if (SetupScreen.keyGripEnabled)
                        {
                            Calibrate_KeyGrip = true;
                            this.keyGrip_lbl.ForeColor = Color.White;
                            this.keyGrip_btn.BackgroundImage = checkboxChecked;
                        }
                        if (SetupScreen.chuckGripEnabled)
                        {
                            Calibrate_ChuckGrip = true;
                            this.chuckGrip_lbl.ForeColor = Color.White;
                            this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                        }
                        if (SetupScreen.ilimbQuantumEnabled)
                        {
                            Calibrate_ChuckGrip = true;
                            Calibrate_Wrist_FE = true;
                            this.chuckGrip_lbl.ForeColor = Color.White;
                            this.chuckGrip_btn.BackgroundImage = checkboxChecked;
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFE_btn.BackgroundImage = checkboxChecked;
                        }
                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                        {
                            Calibrate_Wrist_FE = true;
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFE_btn.BackgroundImage = checkboxChecked;
                        }
                    }
                    break;
                case "Elbow Lock / Unlock":
                    // Nothing to do here
                    break;
                default:
                    // Unknown tag: only a message is shown, after the recalibration prompt has
                    // already started.
                    SELNOREX_MessageBox.Show("Unable to add or remove\nthis degree of freedom.", 3000);
                    break;
            }
        }

        private void unlockExtraGrips(object sender, MouseEventArgs e)
        {
            // A right click on the logo raises the grip limit to 6 on whichever of these four
            // device panels exists; dekaPanel is not among them.
            if (e.Button == MouseButtons.Right)
            {
                if (bebionicPanel != null)
                {
                    bebionicPanel.maximumNumberOfGripsAllowed = 6;
                }
                else if (vincentPanel != null)
                {
                    vincentPanel.maximumNumberOfGripsAllowed = 6;
                }
                else if (taskaPanel != null)
                {
                    taskaPanel.maximumNumberOfGripsAllowed = 6;
                }
                else if (ilimbQuantumDigitalPanel != null)
                {
                    ilimbQuantumDigitalPanel.maximumNumberOfGripsAllowed = 6;
                }
            }
        }

        private void secretEnableElbow(object sender, MouseEventArgs e)
        {
        }

        private void Calibrate_btn_MouseEnter(object sender, EventArgs e)
        {
            // Hover colours the Calibrate text only while SetupScreen.recalibrationRequired is
            // false. Otherwise the text keeps its current colour, which the fade timer may be
            // changing.
            if (SetupScreen.recalibrationRequired == false)
            {
                this.Calibrate_btn.ForeColor = GUI_Settings.hoverTextColor;
            }
        }

        private void Calibrate_btn_MouseLeave(object sender, EventArgs e)
        {
            if (SetupScreen.recalibrationRequired == false)
            {
                this.Calibrate_btn.ForeColor = Color.White;
            }
        }

        //-------------------- Begin Calibration Computing Functions ---------------------//

        private DOF[] activateSelectedDOFsForCalibration()
        {
            // A general solution
            List<DOF> dofsActivated = new List<DOF>();
            // Decides, for every DOF of the current user, whether it is Active and whether it
            // joins the result. Non-grasp DOFs are matched by their own LongName and grasps by
            // their second class's LongName. Where a built-in Calibrate_* flag exists and is set,
            // it wins; otherwise the first non-null device panel in the order dekaPanel,
            // bebionicPanel, vincentPanel, taskaPanel, ilimbQuantumDigitalPanel decides. With no
            // panel, the DOF is deactivated.
            foreach (DOF tempDof in CAPS_CMN.Settings.User.Current.DOFS)
            {
                // The names are fixed slots, and each device panel fills them with its own
                // movement. For example, the "Power Grip" slot follows CalibrateColumnGrip on
                // bebionicPanel, CalibrateTapGrip on vincentPanel, CalibrateKeyboardGrip on
                // taskaPanel and CalibrateNormalClose on ilimbQuantumDigitalPanel.
                if (tempDof.IsHandGrasp == false)
                {
                    switch (tempDof.LongName)
                    {
                        case "Shoulder Flex/Ext":
                            // Only dekaPanel offers this slot; without it the DOF is turned off.
                            if (this.dekaPanel != null && this.dekaPanel.CalibrateModeSelect == true)
                            {
                                tempDof.setActive(true);
                                dofsActivated.Add(tempDof);
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Humeral Rotation":
                            if (this.dekaPanel != null && this.dekaPanel.CalibrateHumeralRotation == true)
                            {
                                tempDof.setActive(true);
                                dofsActivated.Add(tempDof);
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Elbow Flex/Ext":
                            // Example: with Calibrate_Elbow_FE false and only bebionicPanel
                            // present, the elbow follows
                            // bebionicPanel.CalibrateElbowExtensionFlexion.
                            if (Calibrate_Elbow_FE == true)
                            {
                                //Active Variable
                                tempDof.setActive(true);

                                //add active DOF to active DOF List
                                dofsActivated.Add(tempDof);
                            }
                            else if (this.dekaPanel != null)
                            {
                                if (this.dekaPanel.CalibrateElbowExtensionFlexion == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateElbowExtensionFlexion == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateElbowExtensionFlexion == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateElbowExtensionFlexion == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateElbowExtensionFlexion == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Hip Flex/Ext":
                            // This slot, and Wrist Flex/Ext when the built-in wrist flag is off,
                            // both follow ilimbQuantumDigitalPanel.CalibrateGestureControl.
                            if (this.ilimbQuantumDigitalPanel != null && this.ilimbQuantumDigitalPanel.CalibrateGestureControl == true)
                            {
                                tempDof.setActive(true);
                                dofsActivated.Add(tempDof);
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Wrist Flex/Ext":
                            if (Calibrate_Wrist_FE == true)
                            {
                                //Active Variable
                                tempDof.setActive(true);

                                //add active DOF to active DOF List
                                dofsActivated.Add(tempDof);
                            }
                            else if (this.dekaPanel != null)
                            {
                                if (this.dekaPanel.CalibrateWristFlexionExtension == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateGestureControl == true)
                                {
                                    tempDof.setActive(true);
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Wrist Rotation":
                            // Wrist rotation follows Calibrate_Wrist_PS first, then the panel's
                            // pronation/supination flag.
                            if (Calibrate_Wrist_PS == true)
                            {
                                //Active Variable
                                tempDof.setActive(true);

                                //add active DOF to active DOF List
                                dofsActivated.Add(tempDof);
                            }
                            else if (this.dekaPanel != null)
                            {
                                if (this.dekaPanel.CalibrateWristPronationSupination == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateWristPronationSupination == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateWristPronationSupination == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateWristPronationSupination == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateWristPronationSupination == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Wrist Abd/Add":
                            // Only dekaPanel offers this slot, through its grip-toggle flag.
                            if (this.dekaPanel != null && this.dekaPanel.CalibrateToggleGrips == true)
                            {
                                tempDof.setActive(true);
                                dofsActivated.Add(tempDof);
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        // A non-grasp DOF with any other name keeps its current Active state and
                        // is not returned.
                        default:
                            break;
                    }
                }
                else
                {
                    // Grasp DOFs pair an opening class with a grip, so the grip in Clas2 names the
                    // slot.
                    switch (tempDof.Clas2.LongName)
                    {
                        case "Key Grip":
                            if (Calibrate_KeyGrip == true)
                            {
                                //Active Variable
                                tempDof.setActive(true);

                                //add active DOF to active DOF List
                                dofsActivated.Add(tempDof);
                            }
                            else if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateKeyGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateLateralGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateKeyGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateLateralGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Power Grip":
                            // No built-in flag feeds this slot, so on the built-in grid it is
                            // always turned off.
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateColumnGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateTapGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateKeyboardGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateNormalClose == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Tool Grip":
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateMouseGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateMouseGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateHookGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateStandardChuckOpened == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Point Grip":
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibratePointGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateCupholderGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibratePointGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateIndexPoint == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Chuck Grip":
                        // The Chuck and Hook slots share the built-in Calibrate_ChuckGrip flag, so
                        // ticking it returns both when the user has both. Only
                        // ilimbQuantumDigitalPanel gives them separate flags.
                        case "Hook Grip":
                            if (Calibrate_ChuckGrip == true)
                            {
                                //Active Variable
                                tempDof.setActive(true);

                                //add active DOF to active DOF List
                                dofsActivated.Add(tempDof);
                            }
                            else if (this.dekaPanel != null)
                            {
                                if (this.dekaPanel.CalibrateHandCloseOpen == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateChuckGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateCylindricalGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateChuckGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (tempDof.Clas2.LongName.Equals("Chuck Grip"))
                                {
                                    if (this.ilimbQuantumDigitalPanel.CalibrateStandardChuckClosed == true)
                                    {
                                        //Active Variable
                                        tempDof.setActive(true);

                                        //add active DOF to active DOF List
                                        dofsActivated.Add(tempDof);
                                    }
                                    else
                                    {
                                        tempDof.setActive(false);
                                    }
                                }
                                else if (tempDof.Clas2.LongName.Equals("Hook Grip"))
                                {
                                    if (this.ilimbQuantumDigitalPanel.CalibrateThumbPrecisionPinchClosed == true)
                                    {
                                        //Active Variable
                                        tempDof.setActive(true);

                                        //add active DOF to active DOF List
                                        dofsActivated.Add(tempDof);
                                    }
                                    else
                                    {
                                        tempDof.setActive(false);
                                    }
                                }

                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        // Two slot names map to each panel's pinch flag, so both are returned
                        // together when it is set.
                        case "Fine Pinch":
                        case "Middle Out":
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibratePinchGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibratePinchGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibratePinchGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateThumbPrecisionPinchOpened == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Middle In":
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibratePowerGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibratePowerGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibratePowerGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        case "Thumb Enclosed":
                            if (this.bebionicPanel != null)
                            {
                                if (this.bebionicPanel.CalibrateActiveIndex == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.vincentPanel != null)
                            {
                                if (this.vincentPanel.CalibrateIndexGrip == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.taskaPanel != null)
                            {
                                if (this.taskaPanel.CalibrateActiveIndex == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else if (this.ilimbQuantumDigitalPanel != null)
                            {
                                if (this.ilimbQuantumDigitalPanel.CalibrateThumbParkContinuous == true)
                                {
                                    //Active Variable
                                    tempDof.setActive(true);

                                    //add active DOF to active DOF List
                                    dofsActivated.Add(tempDof);
                                }
                                else
                                {
                                    tempDof.setActive(false);
                                }
                            }
                            else
                            {
                                tempDof.setActive(false);
                            }
                            break;
                        // A grasp in any other slot is always deactivated.
                        default:
                            tempDof.setActive(false);
                            break;
                    }
                }
            }

            //Ends for each loop
            return dofsActivated.ToArray();
        }

        //-------------------- End Calibration Computing Functions ---------------------//

        //-------------------- Begin GUI Helper Updating Functions ---------------------//

        private void updateGUIElementsWithCalibratedDOFs(Boolean dofEnabled, Boolean dofCalibrating, Label dof_lbl1, Label dof_lbl2, Button dof_btn, Button dof1_calibrationQualityIndicator, Button dof2_calibrationQualityIndicator)
        {
            // Draws one two-row movement of the built-in grid. Unavailable: both labels are greyed
            // with the disabled colour, and the checkbox and both quality indicators are hidden,
            // while the labels stay visible. Available: the checkbox and indicators are shown,
            // with white labels and a ticked box when selected, otherwise the deactivated grey and
            // an empty box.
            const bool TRUE = true;

            if (dofEnabled == false) // DOF is not used in the selected prosthetic hand.
            {
                dof_lbl1.ForeColor = GUI_Settings.disabledTextColor;
                dof_lbl2.ForeColor = GUI_Settings.disabledTextColor;
                dof_btn.Visible = false;
                dof1_calibrationQualityIndicator.Visible = false;
                dof2_calibrationQualityIndicator.Visible = false;
            }
            else if (dofEnabled == TRUE) // DOF is used in the selected prosthetic hand.
            {
                //Enable Checkboxes
                dof_btn.Visible = true;
                dof1_calibrationQualityIndicator.Visible = true;
                dof2_calibrationQualityIndicator.Visible = true;
                if (dofCalibrating == TRUE)
                {
                    dof_lbl1.ForeColor = Color.White;
                    dof_lbl2.ForeColor = Color.White;
                    dof_btn.BackgroundImage = checkboxChecked;
                }
                else
                {
                    dof_lbl1.ForeColor = GUI_Settings.deactivatedTextColor;
                    dof_lbl2.ForeColor = GUI_Settings.deactivatedTextColor;
                    dof_btn.BackgroundImage = checkboxUnChecked;
                }
            }
        }

        private void updateGUIElementsWithCalibratedGrasps(Boolean graspEnabled, Boolean graspCalibrating, Label grasp_lbl, Button grasp_btn, Button grasp_CalibrationQualityIndicator)
        {
            // Draws one grasp row in the same way. Any available grasp also forces the Hand Open
            // checkbox and indicator visible with a white, ticked look, which is why
            // VisibleChanged draws the Hand Open row last. An unavailable grasp leaves the Hand
            // Open row untouched.
            const Boolean TRUE = true;

            if (graspEnabled == false) // Grasp is not used in the selected prosthetic hand.
            {
                grasp_lbl.ForeColor = GUI_Settings.disabledTextColor;
                grasp_btn.Visible = false;
                grasp_CalibrationQualityIndicator.Visible = false;
            }
            else if (graspEnabled == TRUE) // Grasp is used in the selected prosthetic hand.
            {
                //Enable Checkboxes
                grasp_btn.Visible = true;
                grasp_CalibrationQualityIndicator.Visible = true;

                //Enable hand open master button
                this.handOpen_btn.Visible = true;
                this.handOpen_CQI.Visible = true;
                this.handOpen_lbl.ForeColor = Color.White;
                this.handOpen_btn.BackgroundImage = checkboxChecked;
                
                if (graspCalibrating == TRUE)
                {
                    grasp_lbl.ForeColor = Color.White;
                    grasp_btn.BackgroundImage = checkboxChecked;
                }
                else
                {
                    grasp_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    grasp_btn.BackgroundImage = checkboxUnChecked;
                }
            }
        }

        /// <summary>
        /// Shows each trained class's quality, 0 to 5 stars: the share of the frames collected for
        /// it that the trained recognizer gives back to it (the engine's TEST_CONFUSION_MTRX, a row
        /// per class collected and a column per class given, in the recognizer's class order), on
        /// the device panel in use, else on the built-in grid.
        /// </summary>
        private void showCalibrationQuality(PatternRecognition patRec)
        {
            Matrix confusion;
            // Skips the stars when the matrix cannot be read or its row count differs from the
            // recognizer's class count, because rows are matched to classes by position.
            if (PCELib.GetMatrix("TEST_CONFUSION_MTRX", out confusion) != 0 || confusion.Rows != patRec.Clases.Count)
            {
                return;
            }
            for (int i = 0; i < confusion.Rows; i++)
            {
                // Row i sums every frame collected for class i; the diagonal cell is the part the
                // recognizer gave back to that class.
                double collected = 0;
                for (int j = 0; j < confusion.Cols; j++)
                {
                    collected += confusion[i, j];
                }
                string clasName = patRec.Clases[i].LongName;
                // Example: a row of 80, 15 and 5 with 80 on the diagonal gives round(5 × 80 / 100)
                // = 4 stars. Math.Round rounds halves to even, so exactly 50% (2.5) gives 2 stars.
                // A row with no frames gives 0.
                int stars = collected > 0 ? (int)Math.Round(5 * confusion[i, i] / collected) : 0;
                // Stars go to the device panel in use, tested here in the order taskaPanel,
                // vincentPanel, dekaPanel, bebionicPanel, ilimbQuantumDigitalPanel. vincentPanel
                // and dekaPanel take a byte, which 0 to 5 always fits.
                if (this.taskaPanel != null) this.taskaPanel.updateQuality(clasName, stars);
                else if (this.vincentPanel != null) this.vincentPanel.updateQuality(clasName, (byte)stars);
                else if (this.dekaPanel != null) this.dekaPanel.updateQuality(clasName, (byte)stars);
                else if (this.bebionicPanel != null) this.bebionicPanel.updateQuality(clasName, stars);
                else if (this.ilimbQuantumDigitalPanel != null) this.ilimbQuantumDigitalPanel.updateQuality(clasName, stars);
                else this.updateQuality(clasName, stars);
            }
        }

        /// <summary>
        /// The built-in grid's quality indicator of a class, as updateGUIElementsWithCalibrated*
        /// pairs them (chuck and hook grips share the chuck row), gets its stars and keeps the
        /// count in its Tag. A class with no row (No Movement) is left out.
        /// </summary>
        private void updateQuality(string clasName, int stars)
        {
            Button indicator = null;
            // The names are matched against each class's LongName; an unlisted name gets no
            // indicator.
            switch (clasName)
            {
                case "Elbow Flexion": indicator = elbowFlex_CQI; break;
                case "Elbow Extension": indicator = elbowExtend_CQI; break;
                case "Wrist Flexion": indicator = wristFlex_CQI; break;
                case "Wrist Extension": indicator = wristExtend_CQI; break;
                case "Wrist Pronation": indicator = wristPronate_CQI; break;
                case "Wrist Supination": indicator = wristSupinate_CQI; break;
                case "Hand Open": indicator = handOpen_CQI; break;
                case "Key Grip": indicator = keyGrip_CQI; break;
                case "Chuck Grip":
                case "Hook Grip": indicator = chuckGrip_CQI; break;
            }
            if (indicator != null)
            {
                indicator.Tag = stars;
                // The image is looked up by name, so 4 stars reads the resource "_4_Stars".
                // ResourceManager.GetObject returns null for a name it lacks, which would clear
                // the image.
                indicator.BackgroundImage = (Image)Resources.ResourceManager.GetObject("_" + stars + "_Stars");
            }
        }

        //-------------------- End GUI Helper Updating Functions ---------------------//

        //-------- Set Device State for Tray mode and Minimal mode GUI elements ---------//
        public void switchToDeviceMode()
        {
            // Only the toggle image changes; SetupScreen.VR_selected and motor power are left as
            // they are.
            this.virtualArmDevice_btn.BackgroundImage = Resources.Device_Selected_Toggle;
        }

        private void initOrangeToWhite()
        {
            // Builds a ten-step cosine cycle for each colour channel. Step 0 has cos 1: floor(6.5
            // + 248.5), floor(77 + 178) and floor(110.5 + 144.5) give 255, 255, 255, which is
            // white. Step 5 has cos -1 and gives 242, 101, 34, an orange. The steps between change
            // smoothly, and step 9 leads back towards white.
            for (byte d = 0; d < 10; ++d)
            {
                rgb[0, d] = (byte)Math.Floor(6.5 * Math.Cos((2 * Math.PI / 10) * d) +248.5);
                rgb[1, d] = (byte)Math.Floor(77 * Math.Cos((2 * Math.PI / 10) * d) + 178);
                rgb[2, d] = (byte)Math.Floor(110.5 * Math.Cos((2 * Math.PI / 10) * d) + 144.5);
            }
        }


        /// <summary>
        /// This method is for the benefit of remote control panel and the device config panels to update calibration panel from current state in settings
        /// </summary>
        public void updateCalibrateBooleans() //sync calibration booleans to the dofs per profile
        {
            const Boolean TRUE = true;

            // Reloads the built-in grid's flags from the user's DOFs: a DOF counts as selected
            // when IsUsed is set or its State is KeepOpen. Names here are each DOF's own LongName,
            // not the class name used for grasps in activateSelectedDOFsForCalibration.
            foreach (DOF tempDof in CAPS_CMN.Settings.User.Current.DOFS)
            {

                if (tempDof.IsUsed || tempDof.State == DOFState.KeepOpen) // DOF is used in selected prosthetic hand
                {
                    switch (tempDof.LongName)
                    {
                        case ("Elbow Flex/Ext"):
                            this.Calibrate_Elbow_FE = TRUE;
                            break;
                        case ("Wrist Flex/Ext"):
                            this.Calibrate_Wrist_FE = TRUE;
                            break;
                        case ("Wrist Rotation"):
                            this.Calibrate_Wrist_PS = TRUE;
                            break;
                        case ("Key Grip"):
                            this.Calibrate_KeyGrip = TRUE;
                            // Key and Chuck Grip can set Calibrate_HandOpen, but nothing in this
                            // method clears it. VisibleChanged clears it when
                            // SetupScreen.michelangeloHandEnabled is set and neither grip is
                            // selected.
                            this.Calibrate_HandOpen = TRUE;
                            break;
                        case ("Chuck Grip"):
                            this.Calibrate_ChuckGrip = TRUE;
                            this.Calibrate_HandOpen = TRUE;
                            break;
                        // DOFs with other names leave every flag as it was, so device-only slots
                        // never touch the built-in flags.
                        default:
                            break;
                    }
                }
                else // DOF is not used in selected prosthetic hand
                {
                    switch (tempDof.LongName)
                    {
                        case ("Elbow Flex/Ext"):
                            this.Calibrate_Elbow_FE = false;
                            break;
                        case ("Wrist Flex/Ext"):
                            this.Calibrate_Wrist_FE = false;
                            break;
                        case ("Wrist Rotation"):
                            this.Calibrate_Wrist_PS = false;
                            break;
                        case ("Key Grip"):
                            this.Calibrate_KeyGrip = false;
                            break;
                        case ("Chuck Grip"):
                            this.Calibrate_ChuckGrip = false;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Public switch for the recalibration prompt, the fading Calibrate text.
        /// </summary>
        public void promptUserToRecalibrate(bool prompt)
        {
            const bool TRUE = true;

            if (prompt == TRUE)
            {
                // Stop followed by Start keeps fadeCounts, so a repeated prompt carries on the
                // fade from its current step.
                GUIFade_timer.Stop();
                GUIFade_timer.Start();
            }
            else
            {
                // Stopping also puts the text back to white and fadeCounts back to 0, so the next
                // prompt starts from the white step.
                GUIFade_timer.Stop();
                Calibrate_btn.ForeColor = Color.White;
                fadeCounts = 0;
            }
        }

        /// <summary>
        /// Disposes the designer components, the tooltip and the fade timer, when disposing
        /// explicitly, then the base control.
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
        /// Designer layout. movements_panel has three columns of 11, 58 and 31 percent (checkbox,
        /// label, quality stars) and eleven equal rows: 0 heading, 1 QUALITY, 2-3 elbow, 4-5 wrist
        /// rotation, 6-7 wrist flex/extend, 8 key grip, 9 chuck grip, 10 hand open. Two-row
        /// checkboxes span their pair, and each checkbox's Tag is the key the DOF_Item handlers
        /// switch on. The grid starts hidden. GUIFade_timer gets no Interval here, so it uses the
        /// WinForms default of 100 ms unless set through the public field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selnorex_Calibrate));
            this.Calibrate_Header_label = new System.Windows.Forms.Label();
            this.Calibration_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.chuckGrip_btn = new System.Windows.Forms.Button();
            this.keyGrip_btn = new System.Windows.Forms.Button();
            this.wristFE_btn = new System.Windows.Forms.Button();
            this.wristPS_btn = new System.Windows.Forms.Button();
            this.elbowFE_btn = new System.Windows.Forms.Button();
            this.chuckGrip_CQI = new System.Windows.Forms.Button();
            this.handOpen_CQI = new System.Windows.Forms.Button();
            this.wristSupinate_CQI = new System.Windows.Forms.Button();
            this.wristPronate_CQI = new System.Windows.Forms.Button();
            this.keyGrip_CQI = new System.Windows.Forms.Button();
            this.wristFlex_CQI = new System.Windows.Forms.Button();
            this.wristExtend_CQI = new System.Windows.Forms.Button();
            this.elbowFlex_CQI = new System.Windows.Forms.Button();
            this.elbowExtend_CQI = new System.Windows.Forms.Button();
            this.CalibrationPace_Selection_Panel = new System.Windows.Forms.Panel();
            this.Fast_btn = new System.Windows.Forms.Button();
            this.Medium_btn = new System.Windows.Forms.Button();
            this.Slow_btn = new System.Windows.Forms.Button();
            this.Fast_lbl = new System.Windows.Forms.Label();
            this.Calibration_Pace_lbl = new System.Windows.Forms.Label();
            this.Medium_lbl = new System.Windows.Forms.Label();
            this.Slow_lbl = new System.Windows.Forms.Label();
            this.GUIFade_timer = new System.Windows.Forms.Timer(this.components);
            this.movements_panel = new System.Windows.Forms.TableLayoutPanel();
            this.keyGrip_lbl = new System.Windows.Forms.Label();
            this.handOpen_lbl = new System.Windows.Forms.Label();
            this.Quality_lbl = new System.Windows.Forms.Label();
            this.wristPronate_lbl = new System.Windows.Forms.Label();
            this.wristSupinate_lbl = new System.Windows.Forms.Label();
            this.chuckGrip_lbl = new System.Windows.Forms.Label();
            this.activeMovements_lbl = new System.Windows.Forms.Label();
            this.wristExtend_lbl = new System.Windows.Forms.Label();
            this.wristFlex_lbl = new System.Windows.Forms.Label();
            this.elbowExtend_lbl = new System.Windows.Forms.Label();
            this.elbowFlex_lbl = new System.Windows.Forms.Label();
            this.Calibrate_btn = new System.Windows.Forms.Button();
            this.virtualArmDevice_btn = new System.Windows.Forms.Button();
            this.Calibrate_Logo_Box = new System.Windows.Forms.PictureBox();
            this.CalibrationPace_Selection_Panel.SuspendLayout();
            this.movements_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calibrate_Logo_Box)).BeginInit();
            this.SuspendLayout();
            // 
            // Calibrate_Header_label
            // 
            this.Calibrate_Header_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Calibrate_Header_label.BackColor = System.Drawing.Color.Transparent;
            this.Calibrate_Header_label.Font = new System.Drawing.Font("Gill Sans MT", 14F, System.Drawing.FontStyle.Bold);
            this.Calibrate_Header_label.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Calibrate_Header_label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibrate_Header_label.Location = new System.Drawing.Point(60, 16);
            this.Calibrate_Header_label.Name = "Calibrate_Header_label";
            this.Calibrate_Header_label.Size = new System.Drawing.Size(241, 50);
            this.Calibrate_Header_label.TabIndex = 8;
            this.Calibrate_Header_label.Text = "CALIBRATION";
            this.Calibrate_Header_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibrate_Header_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.secretEnableElbow);
            // 
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handOpen_btn.BackgroundImage")));
            this.handOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.handOpen_btn.Location = new System.Drawing.Point(6, 302);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 5);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(25, 25);
            this.handOpen_btn.TabIndex = 98;
            this.handOpen_btn.Tag = "Hand Open";
            this.Calibration_tooltip.SetToolTip(this.handOpen_btn, "Click to (de)activate ALL grips");
            this.handOpen_btn.UseVisualStyleBackColor = false;
            this.handOpen_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.handOpen_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.handOpen_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // chuckGrip_btn
            // 
            this.chuckGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chuckGrip_btn.BackgroundImage")));
            this.chuckGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chuckGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_btn.FlatAppearance.BorderSize = 0;
            this.chuckGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chuckGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.chuckGrip_btn.Location = new System.Drawing.Point(6, 272);
            this.chuckGrip_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.chuckGrip_btn.Name = "chuckGrip_btn";
            this.chuckGrip_btn.Size = new System.Drawing.Size(25, 25);
            this.chuckGrip_btn.TabIndex = 99;
            this.chuckGrip_btn.Tag = "Chuck Grip";
            this.Calibration_tooltip.SetToolTip(this.chuckGrip_btn, "Click to (de)activate Chuck Grip");
            this.chuckGrip_btn.UseVisualStyleBackColor = false;
            this.chuckGrip_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.chuckGrip_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.chuckGrip_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // keyGrip_btn
            // 
            this.keyGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGrip_btn.BackgroundImage")));
            this.keyGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.keyGrip_btn.Location = new System.Drawing.Point(6, 242);
            this.keyGrip_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.keyGrip_btn.Name = "keyGrip_btn";
            this.keyGrip_btn.Size = new System.Drawing.Size(25, 25);
            this.keyGrip_btn.TabIndex = 99;
            this.keyGrip_btn.Tag = "Key Grip";
            this.Calibration_tooltip.SetToolTip(this.keyGrip_btn, "Click to (de)activate Key Grip");
            this.keyGrip_btn.UseVisualStyleBackColor = false;
            this.keyGrip_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.keyGrip_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.keyGrip_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // wristFE_btn
            // 
            this.wristFE_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristFE_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristFE_btn.BackgroundImage")));
            this.wristFE_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristFE_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristFE_btn.FlatAppearance.BorderSize = 0;
            this.wristFE_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristFE_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristFE_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristFE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.wristFE_btn.Location = new System.Drawing.Point(6, 180);
            this.wristFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristFE_btn.Name = "wristFE_btn";
            this.movements_panel.SetRowSpan(this.wristFE_btn, 2);
            this.wristFE_btn.Size = new System.Drawing.Size(25, 60);
            this.wristFE_btn.TabIndex = 99;
            this.wristFE_btn.Tag = "Wrist FE";
            this.Calibration_tooltip.SetToolTip(this.wristFE_btn, "Click to (de)activate Wrist Flex / Extend");
            this.wristFE_btn.UseVisualStyleBackColor = false;
            this.wristFE_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.wristFE_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.wristFE_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // wristPS_btn
            // 
            this.wristPS_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristPS_btn.BackgroundImage")));
            this.wristPS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristPS_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPS_btn.FlatAppearance.BorderSize = 0;
            this.wristPS_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristPS_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.wristPS_btn.Location = new System.Drawing.Point(6, 120);
            this.wristPS_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.movements_panel.SetRowSpan(this.wristPS_btn, 2);
            this.wristPS_btn.Size = new System.Drawing.Size(25, 60);
            this.wristPS_btn.TabIndex = 99;
            this.wristPS_btn.Tag = "Wrist PS";
            this.Calibration_tooltip.SetToolTip(this.wristPS_btn, "Click to (de)activate Wrist Pronate / Supinate");
            this.wristPS_btn.UseVisualStyleBackColor = false;
            this.wristPS_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.wristPS_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.wristPS_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // elbowFE_btn
            // 
            this.elbowFE_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowFE_btn.BackgroundImage")));
            this.elbowFE_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowFE_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFE_btn.FlatAppearance.BorderSize = 0;
            this.elbowFE_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowFE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.elbowFE_btn.Location = new System.Drawing.Point(6, 60);
            this.elbowFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.movements_panel.SetRowSpan(this.elbowFE_btn, 2);
            this.elbowFE_btn.Size = new System.Drawing.Size(25, 60);
            this.elbowFE_btn.TabIndex = 99;
            this.elbowFE_btn.Tag = "Elbow FE";
            this.Calibration_tooltip.SetToolTip(this.elbowFE_btn, "Click to (de)activate Elbow Flex / Extend");
            this.elbowFE_btn.UseVisualStyleBackColor = false;
            this.elbowFE_btn.Click += new System.EventHandler(this.DOF_Item_Click);
            this.elbowFE_btn.MouseEnter += new System.EventHandler(this.DOF_Item_MouseEnter);
            this.elbowFE_btn.MouseLeave += new System.EventHandler(this.DOF_Item_MouseLeave);
            // 
            // chuckGrip_CQI
            // 
            this.chuckGrip_CQI.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chuckGrip_CQI.BackgroundImage")));
            this.chuckGrip_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chuckGrip_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_CQI.FlatAppearance.BorderSize = 0;
            this.chuckGrip_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chuckGrip_CQI.Location = new System.Drawing.Point(195, 275);
            this.chuckGrip_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.chuckGrip_CQI.Name = "chuckGrip_CQI";
            this.chuckGrip_CQI.Size = new System.Drawing.Size(89, 22);
            this.chuckGrip_CQI.TabIndex = 91;
            this.Calibration_tooltip.SetToolTip(this.chuckGrip_CQI, "Calibration feedback coming soon.");
            this.chuckGrip_CQI.UseVisualStyleBackColor = false;
            // 
            // handOpen_CQI
            // 
            this.handOpen_CQI.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handOpen_CQI.BackgroundImage")));
            this.handOpen_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handOpen_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_CQI.FlatAppearance.BorderSize = 0;
            this.handOpen_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.handOpen_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_CQI.Location = new System.Drawing.Point(200, 305);
            this.handOpen_CQI.Margin = new System.Windows.Forms.Padding(5);
            this.handOpen_CQI.Name = "handOpen_CQI";
            this.handOpen_CQI.Size = new System.Drawing.Size(79, 22);
            this.handOpen_CQI.TabIndex = 90;
            this.Calibration_tooltip.SetToolTip(this.handOpen_CQI, "Calibration feedback coming soon.");
            this.handOpen_CQI.UseVisualStyleBackColor = false;
            // 
            // wristSupinate_CQI
            // 
            this.wristSupinate_CQI.BackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristSupinate_CQI.BackgroundImage")));
            this.wristSupinate_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristSupinate_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_CQI.FlatAppearance.BorderSize = 0;
            this.wristSupinate_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristSupinate_CQI.Location = new System.Drawing.Point(195, 155);
            this.wristSupinate_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristSupinate_CQI.Name = "wristSupinate_CQI";
            this.wristSupinate_CQI.Size = new System.Drawing.Size(89, 22);
            this.wristSupinate_CQI.TabIndex = 89;
            this.Calibration_tooltip.SetToolTip(this.wristSupinate_CQI, "Calibration feedback coming soon.");
            this.wristSupinate_CQI.UseVisualStyleBackColor = false;
            // 
            // wristPronate_CQI
            // 
            this.wristPronate_CQI.BackColor = System.Drawing.Color.Transparent;
            this.wristPronate_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristPronate_CQI.BackgroundImage")));
            this.wristPronate_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristPronate_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_CQI.FlatAppearance.BorderSize = 0;
            this.wristPronate_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristPronate_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristPronate_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristPronate_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristPronate_CQI.Location = new System.Drawing.Point(195, 125);
            this.wristPronate_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristPronate_CQI.Name = "wristPronate_CQI";
            this.wristPronate_CQI.Size = new System.Drawing.Size(89, 22);
            this.wristPronate_CQI.TabIndex = 79;
            this.Calibration_tooltip.SetToolTip(this.wristPronate_CQI, "Calibration feedback coming soon.");
            this.wristPronate_CQI.UseVisualStyleBackColor = false;
            // 
            // keyGrip_CQI
            // 
            this.keyGrip_CQI.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGrip_CQI.BackgroundImage")));
            this.keyGrip_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGrip_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_CQI.FlatAppearance.BorderSize = 0;
            this.keyGrip_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGrip_CQI.Location = new System.Drawing.Point(195, 245);
            this.keyGrip_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.keyGrip_CQI.Name = "keyGrip_CQI";
            this.keyGrip_CQI.Size = new System.Drawing.Size(89, 22);
            this.keyGrip_CQI.TabIndex = 92;
            this.Calibration_tooltip.SetToolTip(this.keyGrip_CQI, "Calibration feedback coming soon.");
            this.keyGrip_CQI.UseVisualStyleBackColor = false;
            // 
            // wristFlex_CQI
            // 
            this.wristFlex_CQI.BackColor = System.Drawing.Color.Transparent;
            this.wristFlex_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristFlex_CQI.BackgroundImage")));
            this.wristFlex_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristFlex_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristFlex_CQI.FlatAppearance.BorderSize = 0;
            this.wristFlex_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristFlex_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristFlex_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristFlex_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristFlex_CQI.Location = new System.Drawing.Point(195, 215);
            this.wristFlex_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristFlex_CQI.Name = "wristFlex_CQI";
            this.wristFlex_CQI.Size = new System.Drawing.Size(89, 22);
            this.wristFlex_CQI.TabIndex = 77;
            this.Calibration_tooltip.SetToolTip(this.wristFlex_CQI, "Calibration feedback coming soon.");
            this.wristFlex_CQI.UseVisualStyleBackColor = false;
            this.wristFlex_CQI.Visible = false;
            // 
            // wristExtend_CQI
            // 
            this.wristExtend_CQI.BackColor = System.Drawing.Color.Transparent;
            this.wristExtend_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristExtend_CQI.BackgroundImage")));
            this.wristExtend_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristExtend_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristExtend_CQI.FlatAppearance.BorderSize = 0;
            this.wristExtend_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristExtend_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristExtend_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristExtend_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristExtend_CQI.Location = new System.Drawing.Point(195, 185);
            this.wristExtend_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristExtend_CQI.Name = "wristExtend_CQI";
            this.wristExtend_CQI.Size = new System.Drawing.Size(89, 22);
            this.wristExtend_CQI.TabIndex = 78;
            this.Calibration_tooltip.SetToolTip(this.wristExtend_CQI, "Calibration feedback coming soon.");
            this.wristExtend_CQI.UseVisualStyleBackColor = false;
            // 
            // elbowFlex_CQI
            // 
            this.elbowFlex_CQI.BackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowFlex_CQI.BackgroundImage")));
            this.elbowFlex_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowFlex_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_CQI.FlatAppearance.BorderSize = 0;
            this.elbowFlex_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowFlex_CQI.Location = new System.Drawing.Point(195, 95);
            this.elbowFlex_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowFlex_CQI.Name = "elbowFlex_CQI";
            this.elbowFlex_CQI.Size = new System.Drawing.Size(89, 22);
            this.elbowFlex_CQI.TabIndex = 75;
            this.Calibration_tooltip.SetToolTip(this.elbowFlex_CQI, "Calibration feedback coming soon.");
            this.elbowFlex_CQI.UseVisualStyleBackColor = false;
            // 
            // elbowExtend_CQI
            // 
            this.elbowExtend_CQI.BackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_CQI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowExtend_CQI.BackgroundImage")));
            this.elbowExtend_CQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowExtend_CQI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_CQI.FlatAppearance.BorderSize = 0;
            this.elbowExtend_CQI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_CQI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_CQI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_CQI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowExtend_CQI.Location = new System.Drawing.Point(195, 65);
            this.elbowExtend_CQI.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowExtend_CQI.Name = "elbowExtend_CQI";
            this.elbowExtend_CQI.Size = new System.Drawing.Size(89, 22);
            this.elbowExtend_CQI.TabIndex = 76;
            this.Calibration_tooltip.SetToolTip(this.elbowExtend_CQI, "Calibration feedback coming soon.");
            this.elbowExtend_CQI.UseVisualStyleBackColor = false;
            // 
            // CalibrationPace_Selection_Panel
            // 
            this.CalibrationPace_Selection_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationPace_Selection_Panel.BackColor = System.Drawing.Color.Transparent;
            this.CalibrationPace_Selection_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CalibrationPace_Selection_Panel.BackgroundImage")));
            this.CalibrationPace_Selection_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Fast_btn);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Medium_btn);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Slow_btn);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Fast_lbl);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Calibration_Pace_lbl);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Medium_lbl);
            this.CalibrationPace_Selection_Panel.Controls.Add(this.Slow_lbl);
            this.CalibrationPace_Selection_Panel.Location = new System.Drawing.Point(17, 146);
            this.CalibrationPace_Selection_Panel.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.CalibrationPace_Selection_Panel.Name = "CalibrationPace_Selection_Panel";
            this.CalibrationPace_Selection_Panel.Size = new System.Drawing.Size(284, 112);
            this.CalibrationPace_Selection_Panel.TabIndex = 76;
            this.Calibration_tooltip.SetToolTip(this.CalibrationPace_Selection_Panel, "Change delay between movements during calibration.");
            // 
            // Fast_btn
            // 
            this.Fast_btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Fast_btn.BackColor = System.Drawing.Color.Transparent;
            this.Fast_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Fast_btn.BackgroundImage")));
            this.Fast_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Fast_btn.FlatAppearance.BorderSize = 0;
            this.Fast_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Fast_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Fast_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fast_btn.Location = new System.Drawing.Point(11, 79);
            this.Fast_btn.Name = "Fast_btn";
            this.Fast_btn.Size = new System.Drawing.Size(25, 25);
            this.Fast_btn.TabIndex = 46;
            this.Calibration_tooltip.SetToolTip(this.Fast_btn, "Decreased relax time between calibration movements.");
            this.Fast_btn.UseVisualStyleBackColor = false;
            this.Fast_btn.Click += new System.EventHandler(this.Level_Selection_Changed);
            this.Fast_btn.MouseEnter += new System.EventHandler(this.Level_Selection_btn_MouseEnter);
            this.Fast_btn.MouseLeave += new System.EventHandler(this.Level_Selection_btn_MouseLeave);
            // 
            // Medium_btn
            // 
            this.Medium_btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Medium_btn.BackColor = System.Drawing.Color.Transparent;
            this.Medium_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Medium_btn.BackgroundImage")));
            this.Medium_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Medium_btn.FlatAppearance.BorderSize = 0;
            this.Medium_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Medium_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Medium_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Medium_btn.Location = new System.Drawing.Point(11, 53);
            this.Medium_btn.Name = "Medium_btn";
            this.Medium_btn.Size = new System.Drawing.Size(25, 25);
            this.Medium_btn.TabIndex = 45;
            this.Calibration_tooltip.SetToolTip(this.Medium_btn, "Standard relax time between calibration movements.");
            this.Medium_btn.UseVisualStyleBackColor = false;
            this.Medium_btn.Click += new System.EventHandler(this.Level_Selection_Changed);
            this.Medium_btn.MouseEnter += new System.EventHandler(this.Level_Selection_btn_MouseEnter);
            this.Medium_btn.MouseLeave += new System.EventHandler(this.Level_Selection_btn_MouseLeave);
            // 
            // Slow_btn
            // 
            this.Slow_btn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Slow_btn.BackColor = System.Drawing.Color.Transparent;
            this.Slow_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Slow_btn.BackgroundImage")));
            this.Slow_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Slow_btn.FlatAppearance.BorderSize = 0;
            this.Slow_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Slow_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Slow_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Slow_btn.Location = new System.Drawing.Point(11, 27);
            this.Slow_btn.Name = "Slow_btn";
            this.Slow_btn.Size = new System.Drawing.Size(25, 25);
            this.Slow_btn.TabIndex = 44;
            this.Calibration_tooltip.SetToolTip(this.Slow_btn, "Increased relax time between calibration movements.");
            this.Slow_btn.UseVisualStyleBackColor = false;
            this.Slow_btn.Click += new System.EventHandler(this.Level_Selection_Changed);
            this.Slow_btn.MouseEnter += new System.EventHandler(this.Level_Selection_btn_MouseEnter);
            this.Slow_btn.MouseLeave += new System.EventHandler(this.Level_Selection_btn_MouseLeave);
            // 
            // Fast_lbl
            // 
            this.Fast_lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Fast_lbl.AutoSize = true;
            this.Fast_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Fast_lbl.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.Fast_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.Fast_lbl.Location = new System.Drawing.Point(50, 79);
            this.Fast_lbl.Name = "Fast_lbl";
            this.Fast_lbl.Size = new System.Drawing.Size(42, 27);
            this.Fast_lbl.TabIndex = 42;
            this.Fast_lbl.Text = "Fast";
            this.Fast_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibration_tooltip.SetToolTip(this.Fast_lbl, "Decreased relax time during calibration movements.");
            // 
            // Calibration_Pace_lbl
            // 
            this.Calibration_Pace_lbl.AutoSize = true;
            this.Calibration_Pace_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Calibration_Pace_lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Calibration_Pace_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.Calibration_Pace_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Calibration_Pace_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibration_Pace_lbl.Location = new System.Drawing.Point(0, 0);
            this.Calibration_Pace_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Calibration_Pace_lbl.Name = "Calibration_Pace_lbl";
            this.Calibration_Pace_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.Calibration_Pace_lbl.Size = new System.Drawing.Size(163, 24);
            this.Calibration_Pace_lbl.TabIndex = 21;
            this.Calibration_Pace_lbl.Text = "PACE OF CALIBRATION";
            this.Calibration_tooltip.SetToolTip(this.Calibration_Pace_lbl, "Select pace of calibration movements.");
            // 
            // Medium_lbl
            // 
            this.Medium_lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Medium_lbl.AutoSize = true;
            this.Medium_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Medium_lbl.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.Medium_lbl.ForeColor = System.Drawing.Color.White;
            this.Medium_lbl.Location = new System.Drawing.Point(50, 53);
            this.Medium_lbl.Name = "Medium_lbl";
            this.Medium_lbl.Size = new System.Drawing.Size(75, 27);
            this.Medium_lbl.TabIndex = 41;
            this.Medium_lbl.Text = "Medium";
            this.Medium_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibration_tooltip.SetToolTip(this.Medium_lbl, "Standard relax time between calibration movements.");
            // 
            // Slow_lbl
            // 
            this.Slow_lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Slow_lbl.AutoSize = true;
            this.Slow_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Slow_lbl.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.Slow_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.Slow_lbl.Location = new System.Drawing.Point(50, 27);
            this.Slow_lbl.Name = "Slow_lbl";
            this.Slow_lbl.Size = new System.Drawing.Size(49, 27);
            this.Slow_lbl.TabIndex = 40;
            this.Slow_lbl.Text = "Slow";
            this.Slow_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Calibration_tooltip.SetToolTip(this.Slow_lbl, "Increased relax time between calibration movements.");
            // 
            // GUIFade_timer
            // 
            this.GUIFade_timer.Tick += new System.EventHandler(this.GUIFade_timer_Tick);
            // 
            // movements_panel
            // 
            this.movements_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.movements_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.movements_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.movements_panel.ColumnCount = 3;
            this.movements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.movements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.movements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.movements_panel.Controls.Add(this.handOpen_btn, 0, 10);
            this.movements_panel.Controls.Add(this.chuckGrip_btn, 0, 9);
            this.movements_panel.Controls.Add(this.keyGrip_btn, 0, 8);
            this.movements_panel.Controls.Add(this.wristFE_btn, 0, 6);
            this.movements_panel.Controls.Add(this.wristPS_btn, 0, 4);
            this.movements_panel.Controls.Add(this.elbowFE_btn, 0, 2);
            this.movements_panel.Controls.Add(this.keyGrip_lbl, 1, 8);
            this.movements_panel.Controls.Add(this.handOpen_lbl, 1, 10);
            this.movements_panel.Controls.Add(this.chuckGrip_CQI, 2, 9);
            this.movements_panel.Controls.Add(this.Quality_lbl, 2, 1);
            this.movements_panel.Controls.Add(this.handOpen_CQI, 2, 10);
            this.movements_panel.Controls.Add(this.wristSupinate_CQI, 2, 5);
            this.movements_panel.Controls.Add(this.wristPronate_lbl, 1, 4);
            this.movements_panel.Controls.Add(this.wristSupinate_lbl, 1, 5);
            this.movements_panel.Controls.Add(this.chuckGrip_lbl, 1, 9);
            this.movements_panel.Controls.Add(this.wristPronate_CQI, 2, 4);
            this.movements_panel.Controls.Add(this.keyGrip_CQI, 2, 8);
            this.movements_panel.Controls.Add(this.activeMovements_lbl, 0, 0);
            this.movements_panel.Controls.Add(this.wristFlex_CQI, 2, 7);
            this.movements_panel.Controls.Add(this.wristExtend_CQI, 2, 6);
            this.movements_panel.Controls.Add(this.wristExtend_lbl, 1, 6);
            this.movements_panel.Controls.Add(this.wristFlex_lbl, 1, 7);
            this.movements_panel.Controls.Add(this.elbowExtend_lbl, 1, 2);
            this.movements_panel.Controls.Add(this.elbowFlex_lbl, 1, 3);
            this.movements_panel.Controls.Add(this.elbowFlex_CQI, 2, 3);
            this.movements_panel.Controls.Add(this.elbowExtend_CQI, 2, 2);
            this.movements_panel.Location = new System.Drawing.Point(17, 283);
            this.movements_panel.Name = "movements_panel";
            this.movements_panel.RowCount = 11;
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.movements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.movements_panel.Size = new System.Drawing.Size(284, 332);
            this.movements_panel.TabIndex = 75;
            this.movements_panel.Visible = false;
            // 
            // keyGrip_lbl
            // 
            this.keyGrip_lbl.AutoSize = true;
            this.keyGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.keyGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.keyGrip_lbl.Location = new System.Drawing.Point(31, 240);
            this.keyGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.keyGrip_lbl.Name = "keyGrip_lbl";
            this.keyGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.keyGrip_lbl.Size = new System.Drawing.Size(164, 30);
            this.keyGrip_lbl.TabIndex = 89;
            this.keyGrip_lbl.Text = "Key Grip";
            this.keyGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handOpen_lbl
            // 
            this.handOpen_lbl.AutoSize = true;
            this.handOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.handOpen_lbl.Location = new System.Drawing.Point(31, 300);
            this.handOpen_lbl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.handOpen_lbl.Name = "handOpen_lbl";
            this.handOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
            this.handOpen_lbl.Size = new System.Drawing.Size(164, 30);
            this.handOpen_lbl.TabIndex = 95;
            this.handOpen_lbl.Text = "Hand Open";
            this.handOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Quality_lbl
            // 
            this.Quality_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Quality_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Quality_lbl.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.Quality_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.Quality_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Quality_lbl.Location = new System.Drawing.Point(198, 30);
            this.Quality_lbl.Name = "Quality_lbl";
            this.Quality_lbl.Size = new System.Drawing.Size(83, 30);
            this.Quality_lbl.TabIndex = 47;
            this.Quality_lbl.Text = "QUALITY";
            this.Quality_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristPronate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristPronate_lbl.Location = new System.Drawing.Point(31, 120);
            this.wristPronate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristPronate_lbl.Name = "wristPronate_lbl";
            this.wristPronate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristPronate_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristPronate_lbl.TabIndex = 82;
            this.wristPronate_lbl.Text = "Wrist Pronate";
            this.wristPronate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristSupinate_lbl
            // 
            this.wristSupinate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristSupinate_lbl.Location = new System.Drawing.Point(31, 150);
            this.wristSupinate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristSupinate_lbl.Name = "wristSupinate_lbl";
            this.wristSupinate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristSupinate_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristSupinate_lbl.TabIndex = 83;
            this.wristSupinate_lbl.Text = "Wrist Supinate";
            this.wristSupinate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chuckGrip_lbl
            // 
            this.chuckGrip_lbl.AutoSize = true;
            this.chuckGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.chuckGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.chuckGrip_lbl.Location = new System.Drawing.Point(31, 270);
            this.chuckGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.chuckGrip_lbl.Name = "chuckGrip_lbl";
            this.chuckGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chuckGrip_lbl.Size = new System.Drawing.Size(164, 30);
            this.chuckGrip_lbl.TabIndex = 87;
            this.chuckGrip_lbl.Text = "Chuck Grip";
            this.chuckGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeMovements_lbl
            // 
            this.activeMovements_lbl.BackColor = System.Drawing.Color.Transparent;
            this.movements_panel.SetColumnSpan(this.activeMovements_lbl, 3);
            this.activeMovements_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeMovements_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeMovements_lbl.ForeColor = System.Drawing.Color.White;
            this.activeMovements_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeMovements_lbl.Location = new System.Drawing.Point(3, 0);
            this.activeMovements_lbl.Name = "activeMovements_lbl";
            this.activeMovements_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeMovements_lbl.Size = new System.Drawing.Size(278, 30);
            this.activeMovements_lbl.TabIndex = 94;
            this.activeMovements_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeMovements_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeMovements_lbl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.secretEnableElbow);
            // 
            // wristExtend_lbl
            // 
            this.wristExtend_lbl.AutoSize = true;
            this.wristExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristExtend_lbl.Location = new System.Drawing.Point(31, 180);
            this.wristExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristExtend_lbl.Name = "wristExtend_lbl";
            this.wristExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristExtend_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristExtend_lbl.TabIndex = 85;
            this.wristExtend_lbl.Text = "Wrist Extend";
            this.wristExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristFlex_lbl
            // 
            this.wristFlex_lbl.AutoSize = true;
            this.wristFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristFlex_lbl.Location = new System.Drawing.Point(31, 210);
            this.wristFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristFlex_lbl.Name = "wristFlex_lbl";
            this.wristFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristFlex_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristFlex_lbl.TabIndex = 84;
            this.wristFlex_lbl.Text = "Wrist Flex";
            this.wristFlex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowExtend_lbl
            // 
            this.elbowExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowExtend_lbl.Location = new System.Drawing.Point(31, 60);
            this.elbowExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowExtend_lbl.Name = "elbowExtend_lbl";
            this.elbowExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowExtend_lbl.Size = new System.Drawing.Size(164, 30);
            this.elbowExtend_lbl.TabIndex = 81;
            this.elbowExtend_lbl.Text = "Elbow Extend";
            this.elbowExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowFlex_lbl
            // 
            this.elbowFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowFlex_lbl.Location = new System.Drawing.Point(31, 90);
            this.elbowFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowFlex_lbl.Name = "elbowFlex_lbl";
            this.elbowFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowFlex_lbl.Size = new System.Drawing.Size(164, 30);
            this.elbowFlex_lbl.TabIndex = 80;
            this.elbowFlex_lbl.Text = "Elbow Flex";
            this.elbowFlex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Calibrate_btn
            // 
            this.Calibrate_btn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Calibrate_btn.BackColor = System.Drawing.Color.Transparent;
            this.Calibrate_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Calibrate_btn.BackgroundImage")));
            this.Calibrate_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Calibrate_btn.FlatAppearance.BorderSize = 0;
            this.Calibrate_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Calibrate_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Calibrate_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Calibrate_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.Calibrate_btn.ForeColor = System.Drawing.Color.White;
            this.Calibrate_btn.Location = new System.Drawing.Point(34, 630);
            this.Calibrate_btn.Margin = new System.Windows.Forms.Padding(10, 15, 10, 15);
            this.Calibrate_btn.Name = "Calibrate_btn";
            this.Calibrate_btn.Size = new System.Drawing.Size(250, 50);
            this.Calibrate_btn.TabIndex = 40;
            this.Calibrate_btn.Text = "Calibrate";
            this.Calibrate_btn.UseVisualStyleBackColor = false;
            this.Calibrate_btn.Click += new System.EventHandler(this.Calibrate_btn_Click);
            this.Calibrate_btn.MouseEnter += new System.EventHandler(this.Calibrate_btn_MouseEnter);
            this.Calibrate_btn.MouseLeave += new System.EventHandler(this.Calibrate_btn_MouseLeave);
            // 
            // virtualArmDevice_btn
            // 
            this.virtualArmDevice_btn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.virtualArmDevice_btn.BackColor = System.Drawing.Color.Transparent;
            this.virtualArmDevice_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("virtualArmDevice_btn.BackgroundImage")));
            this.virtualArmDevice_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.virtualArmDevice_btn.FlatAppearance.BorderSize = 0;
            this.virtualArmDevice_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.virtualArmDevice_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.virtualArmDevice_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.virtualArmDevice_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.virtualArmDevice_btn.Location = new System.Drawing.Point(17, 71);
            this.virtualArmDevice_btn.Margin = new System.Windows.Forms.Padding(5);
            this.virtualArmDevice_btn.Name = "virtualArmDevice_btn";
            this.virtualArmDevice_btn.Size = new System.Drawing.Size(284, 50);
            this.virtualArmDevice_btn.TabIndex = 31;
            this.virtualArmDevice_btn.UseVisualStyleBackColor = false;
            this.virtualArmDevice_btn.Click += new System.EventHandler(this.VR_Device_Toggle_btn_Click);
            // 
            // Calibrate_Logo_Box
            // 
            this.Calibrate_Logo_Box.BackColor = System.Drawing.Color.Transparent;
            this.Calibrate_Logo_Box.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Calibrate_Logo_Box.BackgroundImage")));
            this.Calibrate_Logo_Box.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Calibrate_Logo_Box.Location = new System.Drawing.Point(10, 16);
            this.Calibrate_Logo_Box.Margin = new System.Windows.Forms.Padding(3, 16, 3, 3);
            this.Calibrate_Logo_Box.Name = "Calibrate_Logo_Box";
            this.Calibrate_Logo_Box.Size = new System.Drawing.Size(50, 50);
            this.Calibrate_Logo_Box.TabIndex = 9;
            this.Calibrate_Logo_Box.TabStop = false;
            this.Calibrate_Logo_Box.MouseClick += new System.Windows.Forms.MouseEventHandler(this.unlockExtraGrips);
            // 
            // Selnorex_Calibrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.Controls.Add(this.movements_panel);
            this.Controls.Add(this.CalibrationPace_Selection_Panel);
            this.Controls.Add(this.Calibrate_btn);
            this.Controls.Add(this.virtualArmDevice_btn);
            this.Controls.Add(this.Calibrate_Header_label);
            this.Controls.Add(this.Calibrate_Logo_Box);
            this.Name = "Selnorex_Calibrate";
            this.Size = new System.Drawing.Size(318, 803);
            this.Load += new System.EventHandler(this.Selnorex_Calibrate_Load);
            this.VisibleChanged += new System.EventHandler(this.Selnorex_Calibrate_VisibleChanged);
            this.Resize += new System.EventHandler(this.Selnorex_Calibrate_Resize);
            this.CalibrationPace_Selection_Panel.ResumeLayout(false);
            this.CalibrationPace_Selection_Panel.PerformLayout();
            this.movements_panel.ResumeLayout(false);
            this.movements_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calibrate_Logo_Box)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
