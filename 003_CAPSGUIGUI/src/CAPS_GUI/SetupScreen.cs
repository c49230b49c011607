/*
 * Runs the main setup window and its startup sequence. The constructor starts a background worker
 * that looks for a network adapter whose description contains "RNDIS". On completion, the form
 * pings the device, reads the current-user file from the device share, loads the user profile and
 * CAN settings, and sets static capability flags through a switch on the profile's display name.
 * The left toolbar then swaps panels into splitVrControl.Panel1 and RightHandPanel; each swap
 * decides which panels watch PCE events, whether motors are enabled and whether PCEMonitor
 * captures. Static fields share state with other classes, and a two-second timer pings the device
 * and shows a disconnect window after four failures in a row.
 */
using Awesomium.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.GUI.Forms;
using CAPS_GUI.GUI.Panels;
using ZENREMEX;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using CAPS_GUI.GUI.Algorithms;

namespace CAPS_GUI
{
    public partial class SetupScreen : Form
    {
        #region global variables
        /// <summary>
        /// A single Ping object, reused by every tick of hardwarePing_timer_Elapsed to send its 250
        /// ms echo.
        /// </summary>
        Ping hardwarePing = new Ping();
        /// <summary>
        /// Fires every 2000 ms. It is a System.Timers.Timer, so Elapsed runs on a thread-pool
        /// thread rather than the UI thread. OnLoad subscribes it with AutoReset on but leaves it
        /// disabled; it is started only after a successful startup in
        /// startSystem_RunWorkerCompleted.
        /// </summary>
        System.Timers.Timer hardwarePing_timer = new System.Timers.Timer(2000);
        #region static fields
        /// <summary>
        /// Static copies of the form's outer size. The constructor and SetupScreen_Resize write
        /// them, and the Resize handler then scales every toolbar and home-panel control from them.
        /// </summary>
        public static double width = 0;
        public static double height = 0;
        /// <summary>
        /// Written only by SetupScreen_LocationChanged, from the form's Top and Left.
        /// </summary>
        public static double top = 0;
        public static double left = 0;
        /// <summary>
        /// Screen coordinates for centred pop-up messages, recomputed on load, move and resize. x =
        /// form X + (Panel1 width − 500) / 2 and y = title panel height + form Y + (form height −
        /// 280) / 2. For a form at (10,10) with Panel1 1150 wide, a 55-pixel title and height 862:
        /// x = 10 + 325 = 335 and y = 55 + 10 + 291 = 356.
        /// </summary>
        public static int MessageBox_xPosition = 0;
        public static int MessageBox_yPosition = 0;
		
        #region static misc
        /// <summary>
        /// Capability flags start false. In this file, only the startup switch in
        /// startSystem_RunWorkerCompleted sets them, through the enable* helpers or by direct
        /// assignment. Any flag a profile's case does not touch stays false.
        /// </summary>
        public static bool elbowEnabled = false;
        /// <summary>
        /// Set together with elbowEnabled by enableElbowLock, so a profile with elbow lock also
        /// counts as having an elbow.
        /// </summary>
        public static bool elbowLockEnabled = false;
        public static bool wristPronateSupinateEnabled = false;
        public static bool wristFlexExtendEnabled = false;
        public static bool basicHandEnabled = false;
        /// <summary>
        /// taskaHandEnabled and vincentHandEnabled are assigned directly in the switch rather than
        /// through a helper. Their cases therefore leave keyGripEnabled and chuckGripEnabled
        /// untouched.
        /// </summary>
        public static bool taskaHandEnabled = false;
        public static bool vincentHandEnabled = false;
        public static bool beBionicHandEnabled = false;
        public static bool michelangeloHandEnabled = false;
        public static bool robolimbEnabled = false;
        public static bool ilimbQuantumDigitalEnabled = false;
        public static bool dekaArmEnabled = false;
        public static bool ilimbQuantumEnabled = false;
        /// <summary>
        /// Several helpers set these grip flags. chuckGripEnabled is set by every hand helper
        /// (open/close, Michelangelo, bebionic, robo-limb and i-limb quantum), and keyGripEnabled
        /// by all of them except the open/close and i-limb quantum helpers.
        /// </summary>
        public static bool keyGripEnabled = false;
        public static bool chuckGripEnabled = false;
        /// <summary>
        /// These three fields hold the first three lines of the arm settings file, in that order.
        /// They stay null until the loadSettingsFile worker has read them on a background thread.
        /// </summary>
        public static string dekaArmConfiguration;
        public static string dekaArmModeSelectEnabled;
        public static string dekaArmGripChangeMethod;
        /// <summary>
        /// Set true by a gain change or a calibration-required event. Cleared by a completed
        /// calibration or by a PCE stop that reports status 6 or 1. While true, every tab handler
        /// draws CALIBRATE_btn with a glowing image.
        /// </summary>
        public static bool recalibrationRequired = false;
        /// <summary>
        /// While true, the Inputs, Calibrate and Practice tabs call EnableMotors(false) instead of
        /// true. This file sets it true only in gamepad start mode and false in the PCE-stopped
        /// reset.
        /// </summary>
        public static bool VR_selected = false;
        /// <summary>
        /// A two-element array from getUserProfileFromResistorID: [0] is the .usr profile path and
        /// [1] is the display name that drives the capability switch and the profile label.
        /// </summary>
        public static string[] userInfo;
        /// <summary>
        /// Toggled by the on/off button and forced by the PCEStarted and PCEStopped handlers. The
        /// on/off button's click and hover handlers choose their images from it.
        /// </summary>
        public static bool SYSTEM_IS_RUNNING = false;
        /// <summary>
        /// Loaded from User.Current.OutDeviceSelectedLeft after the profile loads. The arm toggle
        /// flips it and saves it back to the same user setting.
        /// </summary>
        public static bool leftArmActivated = false;
        /// <summary>
        /// When either force flag is set, FormClosing skips saving. If only applicationForceClose
        /// is set, closing the form kills the process.
        /// </summary>
        public static bool applicationForceRestart = false;
        public static bool applicationForceClose = false;
        /// <summary>
        /// Program's mode argument: "support" opens the support package form and "gamepad" the
        /// EMG gamepad once the profile has loaded; anything else starts at home.
        /// </summary>
        public static string startMode = string.Empty;
        /// <summary>
        /// Written on the worker thread by checkIfDonglePluggedIn and read later in
        /// startSystem_RunWorkerCompleted.
        /// </summary>
        private bool donglePluggedIn = false;
        /// <summary>
        /// The result of makeConnectionAttempts. Together with donglePluggedIn, it decides whether
        /// startup continues or the form closes.
        /// </summary>
        private bool deviceConnected = false;
        /// <summary>
        /// Set at the end of loadUserProfile. FormClosing saves User.Current only when it is true.
        /// </summary>
        public bool userProfileLoaded = false;
        /// <summary>
        /// Counts consecutive failed pings. Any successful ping resets it to zero.
        /// </summary>
        private int disconnectCount = 0;
        #endregion
        #region setupscreen panels
        /// <summary>
        /// Each panel is created once with the form and reused. Tab switches only Clear and Add
        /// them to the two containers, so a panel keeps its state between visits.
        /// </summary>
        Selnorex_Plotter PlotterPanel = new Selnorex_Plotter();
        Selnorex_VR VirtualArmPanel = new Selnorex_VR();
        Selnorex_Calibrate CalibratePanel = new Selnorex_Calibrate();
        Selnorex_InputCheck InputsPanel = new Selnorex_InputCheck();
        Selnorex_Controls ControlsPanel = new Selnorex_Controls();
        Selnorex_Practice PracticePanel = new Selnorex_Practice();
        Selnorex_InTheZone InTheZonePanel = new Selnorex_InTheZone();
        #endregion
        #endregion
        #endregion
        #region Constructors / Destructors
        /// <summary>
        /// The order matters: InitializeComponent builds the controls first, then the colour tables
        /// are filled, and only then does the dongle check start. Everything else in startup
        /// happens in the worker's completion handler.
        /// </summary>
        public SetupScreen()
        {
            InitializeComponent();
            // Fills the GUI_Settings colour tables that updateChannelStatus indexes later.
            GUI_Settings.instantiateColors();
            // Starts the dongle check on a background thread. The constructor carries on sizing
            // the form without waiting for it.
            this.startSystem.RunWorkerAsync();

            // Set form sizes
            this.Width = Screen.PrimaryScreen.Bounds.Width - 25;
            // The requested size is the primary screen minus 25 by 50, but the designer's
            // MaximumSize of 1600×900 clamps it. On a 1920×1080 screen, the request is 1895×1030
            // and the form ends up 1600×900.
            this.Height = Screen.PrimaryScreen.Bounds.Height - 50;

            // After construction, GrowOnly auto-sizing lets the form enlarge to fit its contents
            // but never shrink below the size just set.
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;

            // Seeds the static size before the first Resize. Message box placement and layout read
            // these values.
            height = this.Height;
            width = this.Width;
        }
        /// <summary>
        /// Acts only when the event arrives on a thread other than the UI thread and PCEMonitor
        /// reports that it did not stop successfully. It then queues the restart onto the UI
        /// thread. If the event arrives on the UI thread, nothing happens.
        /// </summary>
        void PCEMonitor_MonitorStopped(object sender, EventArgs e)
        {
            if (this.InvokeRequired && !PCEMonitor.PceStoppedSuccessfully)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    restart_PCE_ifConnectionFault();
                });
            }
        }
        /// <summary>
        /// Marks the system as running and shows the On image, keeping the on/off button in step
        /// with the monitor even when the monitor was started elsewhere.
        /// </summary>
        void PCEMonitor_PCEStarted(object sender, EventArgs e)
        {
            SetupScreen.SYSTEM_IS_RUNNING = true;
            ON_OFF_BUTTON.BackgroundImage = Properties.Resources.On;
        }
        /// <summary>
        /// Clears the running flag. If the device reports training status 6 or 1, it also resets
        /// calibration, VR and device mode across the panels.
        /// </summary>
        void PCEMonitor_PCEStopped(object sender, EventArgs e)
        {
            // Turn off prosthesis
            SetupScreen.SYSTEM_IS_RUNNING = false;
            // The image is left alone while the Controls tab is shown, because that tab stops the
            // monitor itself and disables the on/off button.
            if (!RightHandPanel.Contains(ControlsPanel)) { ON_OFF_BUTTON.BackgroundImage = Properties.Resources.Off; }
            // Force user to recalibrate if needed
            double prostheticStatus = -1;
            // The value is filled from the PCE variable DVTRAIN_STATUS through the out argument.
            PCEUtils.GetDouble("DVTRAIN_STATUS", out prostheticStatus);
            // Status 6 or 1 starts the full reset below. Any other value leaves the calibration,
            // VR and device-mode state as it is.
            if (prostheticStatus == 6 || prostheticStatus == 1) // this means the user has scrambled their recipe (user status = 6)
            {
                // Only the prompt window is marshalled to the UI thread with BeginInvoke. The
                // resets after it run on whatever thread raised the event.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    CalibrationPromptWindow.Show();
                });
                // Hides the plotter's calibration warning and the recalibration prompt, then
                // clears the flag. CALIBRATE_btn then shows a non-glowing image, selected or
                // deselected depending on whether the Calibrate tab is open.
                PlotterPanel.calibrationRequired_lbl.Visible = false;
                CalibratePanel.promptUserToRecalibrate(false);
                recalibrationRequired = false;
                if (RightHandPanel.Contains(CalibratePanel)) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Selected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }

                // Sends the virtual arm the "Reset" move, turns VR off and shows the VR-disabled
                // label. This undoes any VR session that was running.
                VirtualArmPanel.VR_Move("Reset");
                VR_selected = false;
                Selnorex_VR.VRDisabled_lbl.Visible = true;

                // Puts the Controls, Calibrate and Practice panels back into device mode, matching
                // VR_selected = false.
                ControlsPanel.switchToDeviceMode();
                CalibratePanel.switchToDeviceMode();
                PracticePanel.switchToDeviceMode();
            }
        }
        #endregion
        #region setup screen event handling
        /// <summary>
        /// Runs once when the form is first shown. Base OnLoad is called first so the Load event
        /// fires before the size is reset and the event wiring below is done.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Repeats the constructor's screen-based size. A startup folder named "Debug"
            // overrides it with a fixed 1341×718.
            Width = Screen.PrimaryScreen.Bounds.Width - 25;
            Height = Screen.PrimaryScreen.Bounds.Height - 50;
            if(new DirectoryInfo(Application.StartupPath).Name.Equals("Debug")) { this.Size = new Size(1341, 718); }

            // Removes the designer's HomePanel from the left side. startSystem_RunWorkerCompleted
            // puts it back only after the device connects and the profile loads, so nothing is
            // shown there until then.
            splitVrControl.Panel1.Controls.Clear();
            // These are the first placements for message boxes, using the formula described at the
            // field declarations.
            MessageBox_xPosition = this.Location.X + (splitVrControl.Panel1.Width - 500) / 2;
            MessageBox_yPosition = splitTitle.Panel1.Height + this.Location.Y + (this.Height - 280) / 2;

            // Plotter
            PlotterPanel.OnGainChanged += PlotterPanel_OnGainChanged;
            PlotterPanel.OnChannelStatusChanged += this.updateChannelStatus;
            CAPS_GUI.GUI.Algorithms.SignalDiagnostics.OnChannelStatusChanged += this.updateChannelStatus;

            // Controls
            ControlsPanel.OnVRMoveRequest += moveVirtualArm;
            ControlsPanel.OnVRStopRequest += this.stopVirtualArm;

            // Calibration
            CalibratePanel.OnCalibrationRequired += CalibratePanel_OnCalibrationRequired;
            CalibratePanel.OnCalibrationCompleted += CalibratePanel_OnCalibrationCompleted;
            CalibratePanel.OnVRMoveRequest += moveVirtualArm;
            CalibrationPromptWindow.OnVRMoveRequest += moveVirtualArm;
            CalibrationPromptWindow.OnVRStopRequest += this.stopVirtualArm;

            // Practice
            PracticePanel.OnVRMoveRequest += moveVirtualArm;
            PracticePanel.OnGameChanged += PracticePanel_OnGameChanged;
            PracticePanel.OnGameStarted += PracticePanel_OnGameStarted;
            PracticePanel.OnGameCancelled += PracticePanel_OnGameCancelled;
            PracticePanel.OnTutorialStarted += PracticePanel_OnTutorialStarted;
            PracticePanel.OnTutorialCancelled += PracticePanel_OnTutorialCancelled;
            VirtualArmPanel.OnGameCompleted += OnGameCompleted;
            InTheZonePanel.OnGameCompleted += OnGameCompleted;
            VirtualArmPanel.OnTutorialCompleted += OnTutorialCompleted;
            InTheZonePanel.OnTutorialCompleted += OnTutorialCompleted;

            // PCE Status
            PCEMonitor.PCEStarted += PCEMonitor_PCEStarted;
            PCEMonitor.PCEStopped += PCEMonitor_PCEStopped;
            PCEMonitor.MonitorStopped += PCEMonitor_MonitorStopped;

            // Hardware ping
            hardwarePing_timer.Elapsed += hardwarePing_timer_Elapsed;
            hardwarePing_timer.AutoReset = true;
            hardwarePing_timer.Enabled = false;
        }
        /// <summary>
        /// Runs on a thread-pool thread and only sets donglePluggedIn. No UI is touched here.
        /// </summary>
        private void startSystem_DoWork(object sender, DoWorkEventArgs e)
        {
            checkIfDonglePluggedIn();
        }
        /// <summary>
        /// Continues startup after the dongle check. If a dongle is present, it connects, then
        /// loads the profile and applies capabilities. Otherwise it shows a message, cancels the
        /// worker and closes the form.
        /// </summary>
        private void startSystem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(donglePluggedIn)
            {
                // makeConnectionAttempts runs in this completion handler, so its pings (up to 300
                // + 5000 + 5000 ms of timeouts) hold the form until they finish.
                deviceConnected = makeConnectionAttempts();
                if(deviceConnected)
                {
                    SELNOREX_MessageBox.ShowMessage("Wireless connection established.\nPlease wait while the profile loads...", 2500);

                    // Need to find user profile(s) on the hardware to display current user there
                    userInfo = getUserProfileFromResistorID();
                    // The profile path, element 0, is loaded before the display name, element 1,
                    // is used by the switch below.
                    loadUserProfile(userInfo[0]);
                }
            }
            else
            {
                // With no dongle, this message is shown, and the final else branch then cancels
                // the worker and closes the form.
                SELNOREX_MessageBox.Show_withImage("Please insert the\nCOMPLETE COMMUNICATOR\ninto an available USB port and then restart the software.", 6000, Properties.Resources.Communicator);
            }
            // If Dongle was plugged in and the connection was successful
            if (donglePluggedIn && deviceConnected)
            {
                userProfile_lbl.Text = userInfo[1];
                // Cases match the display names produced by getUserProfileFromResistorID, and
                // several names share one body through fall-through. An unmatched name takes the
                // default: elbow flex/extend, wrist pronate/supinate and a basic open/close hand,
                // with wrist flex/extend off.
                switch ((userInfo[1]))
                {
                    case "Zenmetra 1DOF Standard":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "MC Hybrid 1DOF":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "Zenmetra 4DOF Standard":
                    case "DEKA 4DOF TH":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(true);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "Zenmetra 3DOF TR":
                    case "DEKA 3DOF TR":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(true);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "MC 3DOF TR":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(true);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "Zenmetra 3DOF Standard":
                    case "Zenmetra 3DOF iLimb":
                    case "OB DynamicArm TMR":
                    case "OB DynamicArm":
                    case "MC U3+ 3DOF":
                    case "OB Demo B 6-Output":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "Zenmetra 2DOF iLimb":
                    case "MC U3 2DOF":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "MC_2DOF":
                    case "Zenmetra 2DOF Standard":
                    case "OB 2DOF MyoRotronic":
                    case "MC Hybrid 2DOF":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "MC Hybrid":
                    case "OB ErgoArm":
                        {
                            // Instead of enableElbowFlexExtend, this case calls enableElbowLock,
                            // which sets both elbowEnabled and elbowLockEnabled.
                            enableElbowLock(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "Zenmetra 4 Grips":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableBeBionicHand(true);
                        }
                        break;
                    case "Zenmetra WR + 4 Grips":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableBeBionicHand(true);
                        }
                        break;
                    case "DEKA Arm":
                        {
                            // enableDEKAArm also starts the loadSettingsFile worker, so the
                            // dekaArm* strings fill in on a background thread after this switch
                            // has finished.
                            enableDEKAArm(true);

                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(true);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                    case "robo-limb":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableRoboLimb(true);
                        }
                        break;
                    case "TB i-limb quantum":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableILimbQuantum(true);
                        }
                        break;
                    case "TB i-limb quantum digital":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            // Sets only the digital quantum hand flag, so this case leaves the
                            // grip flags untouched. calibration completion checks this flag to
                            // pick the panel whose list it updates.
                            ilimbQuantumDigitalEnabled = true;
                        }
                        break;
                    case "OB AxonArm Michelangelo":
                        {
                            enableElbowLock(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableMichelangeloHand(true);
                        }
                        break;
                    case "OB 2DOF Michelangelo":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableMichelangeloHand(true);
                        }
                        break;
                    case "OB Michelangelo":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(false);

                            enableMichelangeloHand(true);
                        }
                        break;
                    case "OB Demo A 7-Output":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(true);
                            enableWristPronateSupinate(true);

                            enableMichelangeloHand(true);
                        }
                        break;
                    case "Steeper 3DOF bebionic":
                    case "MC U3+ bebionic":
                    case "Zenmetra Evaluation":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableBeBionicHand(true);
                        }
                        break;
                    case "Steeper 2DOF bebionic":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableBeBionicHand(true);
                        }
                        break;
                    case "Vincent 3DOF Evolution 2":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            vincentHandEnabled = true;
                        }
                        break;
                    case "Vincent 2DOF Evolution 2":
                        {
                            enableElbowFlexExtend(false);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            vincentHandEnabled = true;
                        }
                        break;
                    case "TASKA":
                    case "MC U3+ TASKA":
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            taskaHandEnabled = true;
                        }
                        break;
                    default:
                        {
                            enableElbowFlexExtend(true);
                            enableWristFlexExtend(false);
                            enableWristPronateSupinate(true);

                            enableHandOpenClose(true);
                        }
                        break;
                }

                // Makes the home area visible and enables every toolbar, info and toggle button
                // that the designer created disabled. The user cannot navigate until this runs.
                this.HomePanel.Visible = true;
                this.ON_OFF_BUTTON.Enabled = true;
                this.leftRightArmToggle_btn.Enabled = true;
                this.HOME_btn.Enabled = true;
                this.INPUTS_btn.Enabled = true;
                this.CONTROLS_btn.Enabled = true;
                this.CALIBRATE_btn.Enabled = true;
                this.PRACTICE_btn.Enabled = true;
                this.infoInputsCheck_btn.Enabled = true;
                this.infoControls_btn.Enabled = true;
                this.infoCalibration_btn.Enabled = true;
                this.infoPractice_btn.Enabled = true;
                // Re-adding HomePanel raises splitVrControl_Panel1_ControlAdded, which runs the
                // layout pass in SetupScreen_Resize.
                this.splitVrControl.Panel1.Controls.Add(this.HomePanel);

                /// Set global flag 'leftArmActivated' to value from the settings file read in on subscribe
                leftArmActivated = User.Current.OutDeviceSelectedLeft;
                
                // The designer starts the form showing the right arm. For a saved left-arm
                // setting, the toggle image, the virtual arm and the In the Zone background are
                // switched to their left forms here.
                if(leftArmActivated)
                {
                    leftRightArmToggle_btn.BackgroundImage = Properties.Resources.Left_Arm_Selected_Button;
                    VirtualArmPanel.flipArmImage();
                    InTheZonePanel.BackgroundImage = Properties.Resources.ITZ_arm_left;
                }
                
                // From here on, the device is pinged every two seconds for the rest of the
                // session.
                this.hardwarePing_timer.Start();

                // Shrinking the form by one pixel changes its size, which raises Resize. The
                // layout is then recomputed with all controls enabled and placed.
                this.Height--;
                this.Width--;

                // The support form opens once this screen has drawn itself (it captures it) and
                // restarts the monitor when it closes. The gamepad takes the arm's panel as a VR
                // interface (motors off); leaving it or closing releases its keys.
                if (startMode == "support")
                {
                    // A one-shot WinForms timer: it ticks on the UI thread after 500 ms and
                    // disposes itself on its first tick. It then stops the monitor before opening
                    // the support form.
                    System.Windows.Forms.Timer open = new System.Windows.Forms.Timer { Interval = 500 };
                    open.Tick += (s, ev) => { open.Dispose(); PCEMonitor.StopMonitor(); Clinician_Assistant.ShowClinicianAssistantForm(); };
                    open.Start();
                }
                else if (startMode == "gamepad")
                {
                    // Gamepad mode sets VR on and turns motors off, then replaces whatever is in
                    // Panel1 with a new gamepad panel that starts watching PCE events.
                    Selnorex_Gamepad gamepad = new Selnorex_Gamepad();
                    VR_selected = true;
                    PCEUtils.EnableMotors(false);
                    splitVrControl.Panel1.Controls.Clear();
                    splitVrControl.Panel1.Controls.Add(gamepad);
                    gamepad.monitoringPCEEvents = true;
                    // The handler stays subscribed for the whole session, but it acts only when
                    // the control being removed is this gamepad, for example when a tab switch
                    // clears Panel1.
                    splitVrControl.Panel1.ControlRemoved += (s, ev) => { if (ev.Control == gamepad) { gamepad.monitoringPCEEvents = false; gamepad.releaseControls(); } };
                    FormClosing += (s, ev) => gamepad.releaseForSoftwareClosing();
                }
            }
            else
            {
                // Startup failed, either with no dongle or no connection: the worker is cancelled
                // and the form closes, and this triggers FormClosing.
                this.startSystem.CancelAsync();
                this.Close();
            }
        }
        /// <summary>
        /// Runs on a background thread, started by enableDEKAArm, and only reads the arm settings
        /// file.
        /// </summary>
        private void loadSettingsFile_DoWork(object sender, DoWorkEventArgs e)
        {
            loadDekaArmSettings();
        }
        /// <summary>
        /// The Home tab, also wired in the designer. It does nothing if home_panel is already
        /// shown. Otherwise it restores the home panels, turns off panel monitoring, keeps the
        /// on/off button usable and makes sure PCEMonitor is capturing.
        /// </summary>
        private void SETUP_BUTTON_Click(object sender, EventArgs e)
        {
            if (!RightHandPanel.Contains(home_panel))
            {
                // Handle button looks
                HOME_btn.BackgroundImage = Properties.Resources.Home_Selected;
                // Each tab handler repaints all five toolbar buttons. Only its own button gets a
                // Selected image, and Calibrate glows whenever recalibration is pending.
                INPUTS_btn.BackgroundImage = Properties.Resources.Inputs_Deselected;
                CONTROLS_btn.BackgroundImage = Properties.Resources.Controls_Deselected;
                if (!recalibrationRequired) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
                PRACTICE_btn.BackgroundImage = Properties.Resources.Practice_Deselected;
                // Hide recalibration prompt
                CalibratePanel.promptUserToRecalibrate(false);
                // Adjust for other tabs
                RightHandPanel.Controls.Clear();
                // Adding home_panel raises RightHandPanel_ControlAdded, so the layout is
                // recalculated for the newly shown panel.
                RightHandPanel.Controls.Add(home_panel);
                home_panel.Dock = DockStyle.Fill;
                splitVrControl.Panel1.Controls.Clear();
                splitVrControl.Panel1.Controls.Add(HomePanel);
                ON_OFF_BUTTON.Enabled = true;

                // Stop plotter/array monitors
                PlotterPanel.monitoringPCEEvents = false;
                VirtualArmPanel.monitoringPCEEvents = false;
                InTheZonePanel.monitoringPCEEvents = false;

                // Start checking PCE status
                if(!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
            }
        }
        /// <summary>
        /// The Inputs tab, reached from INPUTS_btn or the home info button. It shows the plotter on
        /// the left and the inputs panel on the right, with only the plotter monitoring PCE events.
        /// </summary>
        private void INPUTS_BUTTON_Click(object sender, EventArgs e)
        {
            if (!RightHandPanel.Contains(InputsPanel))
            {
                // Handle button looks
                HOME_btn.BackgroundImage = Properties.Resources.Home_Deselected;
                CONTROLS_btn.BackgroundImage = Properties.Resources.Controls_Deselected;
                INPUTS_btn.BackgroundImage = Properties.Resources.Inputs_Selected;
                if (!recalibrationRequired) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
                PRACTICE_btn.BackgroundImage = Properties.Resources.Practice_Deselected;
                // Hide recalibration prompt
                CalibratePanel.promptUserToRecalibrate(false);
                // Adjust size/replace panels
                splitVrControl.Panel1.Controls.Clear();
                // Clearing Panel1 removes any virtual-arm, game or gamepad panel. A gamepad's
                // ControlRemoved hook then releases its controls.
                splitVrControl.Panel1.Controls.Add(PlotterPanel);
                RightHandPanel.Controls.Clear();
                RightHandPanel.Controls.Add(InputsPanel);
                // Motors follow VR mode. With VR off, the real device moves; with VR on, the
                // motors are disabled so only the virtual arm responds.
                if (!VR_selected) { PCEUtils.EnableMotors(true); }
                else { PCEUtils.EnableMotors(false); }
                ON_OFF_BUTTON.Enabled = true;

                // Stop array monitor
                // Start plotter monitor
                PlotterPanel.monitoringPCEEvents = true;
                VirtualArmPanel.monitoringPCEEvents = false;
                InTheZonePanel.monitoringPCEEvents = false;

                // Start checking PCE status
                if(!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
            }
        }
        /// <summary>
        /// The Controls tab. It shows the controls panel with the virtual arm and stops PCEMonitor
        /// entirely, then disables the on/off button so the monitor cannot be restarted while this
        /// tab is open.
        /// </summary>
        private void CONTROLS_BUTTON_Click(object sender, EventArgs e)
        {
            if (!RightHandPanel.Contains(ControlsPanel))
            {
                // Handle button looks
                HOME_btn.BackgroundImage = Properties.Resources.Home_Deselected;
                INPUTS_btn.BackgroundImage = Properties.Resources.Inputs_Deselected;
                CONTROLS_btn.BackgroundImage = Properties.Resources.Controls_Selected;
                if (!recalibrationRequired) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
                PRACTICE_btn.BackgroundImage = Properties.Resources.Practice_Deselected;
                // Hide recalibration prompt
                CalibratePanel.promptUserToRecalibrate(false);
                // Adjust for other tabs
                RightHandPanel.Controls.Clear();
                RightHandPanel.Controls.Add(ControlsPanel);
                // The virtual arm is added only if it is not already on the left, so coming from
                // Calibrate or a Simon Says practice keeps the same panel without clearing it.
                if (!splitVrControl.Panel1.Contains(VirtualArmPanel))
                {
                    splitVrControl.Panel1.Controls.Clear();
                    splitVrControl.Panel1.Controls.Add(VirtualArmPanel);
                    VirtualArmPanel.monitoringPCEEvents = true;
                }

                // Stop plotter/array monitor
                PlotterPanel.monitoringPCEEvents = false;
                InTheZonePanel.monitoringPCEEvents = false;

                // Stop checking PCE status
                // User is always in device mode on this tab
                PCEMonitor.StopMonitor();
                // Disabling the button here is also why the PCEStopped handler does not change the
                // on/off image while this tab is open.
                ON_OFF_BUTTON.Enabled = false;
                
                // VR allowed here when adding axis changes...
                // DO NOT enable/disable motors here in this case...
                // Let VirtualArmPanel.cs handle Enable/Disabling motors
            }
        }
        /// <summary>
        /// The Calibrate tab. Unlike the other tabs, it leaves the recalibration prompt alone and
        /// uses the Glowing_Selected image when recalibration is pending.
        /// </summary>
        private void CALIBRATE_BUTTON_Click(object sender, EventArgs e)
        {
            if (!RightHandPanel.Contains(CalibratePanel))
            {
                // Handle button looks
                HOME_btn.BackgroundImage = Properties.Resources.Home_Deselected;
                INPUTS_btn.BackgroundImage = Properties.Resources.Inputs_Deselected;
                CONTROLS_btn.BackgroundImage = Properties.Resources.Controls_Deselected;
                if (!recalibrationRequired) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Selected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing_Selected; }
                PRACTICE_btn.BackgroundImage = Properties.Resources.Practice_Deselected;
                ON_OFF_BUTTON.Enabled = true;
                // Adjust size/replace panels
                RightHandPanel.Controls.Clear();
                RightHandPanel.Controls.Add(CalibratePanel);
                // Calibration always shows the virtual arm on the left. It is swapped in only if
                // absent, and then starts watching PCE events.
                if (!splitVrControl.Panel1.Contains(VirtualArmPanel))
                {
                    splitVrControl.Panel1.Controls.Clear();
                    splitVrControl.Panel1.Controls.Add(VirtualArmPanel);
                    VirtualArmPanel.monitoringPCEEvents = true;
                }

                // Stop plotter/array monitor
                PlotterPanel.monitoringPCEEvents = false;
                InTheZonePanel.monitoringPCEEvents = false;

                // Start checking PCE status
                if (!VR_selected) { PCEUtils.EnableMotors(true); }
                else { PCEUtils.EnableMotors(false); }
                // Capturing restarts here if another tab, or the on/off button, had stopped it.
                if(!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
            }
        }
        /// <summary>
        /// The Practice tab. The left panel depends on the currently selected game.
        /// </summary>
        private void PRACTICE_BUTTON_Click(object sender, EventArgs e)
        {
            if (!RightHandPanel.Contains(PracticePanel))
            {
                // Handle button looks
                HOME_btn.BackgroundImage = Properties.Resources.Home_Deselected;
                INPUTS_btn.BackgroundImage = Properties.Resources.Inputs_Deselected;
                CONTROLS_btn.BackgroundImage = Properties.Resources.Controls_Deselected;
                if (!recalibrationRequired) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
                else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
                PRACTICE_btn.BackgroundImage = Properties.Resources.Practice_Selected;
                // Hide recalibration prompt
                CalibratePanel.promptUserToRecalibrate(false);
                ON_OFF_BUTTON.Enabled = true;
                // Adjust size/replace panels
                RightHandPanel.Controls.Clear();
                RightHandPanel.Controls.Add(PracticePanel);
                // "Simon Says" uses the virtual arm and "In the Zone" uses its own panel; each is
                // swapped in only if absent. Any other selection leaves Panel1 as it was, for
                // example the plotter or the home panel.
                switch(PracticePanel.SelectedGame)
                {
                    case "Simon Says":
                        {
                            if(!splitVrControl.Panel1.Contains(VirtualArmPanel))
                            {
                                splitVrControl.Panel1.Controls.Clear();
                                splitVrControl.Panel1.Controls.Add(VirtualArmPanel);
                                VirtualArmPanel.monitoringPCEEvents = true;
                                InTheZonePanel.monitoringPCEEvents = false;
                            }
                        }
                        break;
                    case "In the Zone":
                        {
                            if (!splitVrControl.Panel1.Contains(InTheZonePanel))
                            {
                                splitVrControl.Panel1.Controls.Clear();
                                splitVrControl.Panel1.Controls.Add(InTheZonePanel);
                                VirtualArmPanel.monitoringPCEEvents = false;
                                InTheZonePanel.monitoringPCEEvents = true;
                            }
                        }
                        break;
                    default:
                        {
                            // No additional panels to adjust or stop monitoring
                        }
                        break;
                }

                // Stop plotter monitor
                PlotterPanel.monitoringPCEEvents = false;

                // Start checking PCE status
                if (!VR_selected) { PCEUtils.EnableMotors(true); }
                else { PCEUtils.EnableMotors(false); }
                if(!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
            }
        }
        /// <summary>
        /// Flips SYSTEM_IS_RUNNING first and then acts on the new value. Turning on starts the
        /// monitor if it is not already capturing and shows the On image. Turning off stops the
        /// monitor and shows Off.
        /// </summary>
        public void ON_OFF_BUTTON_Click(object sender, System.EventArgs e)
        {
            bool donePressingButton = true;
            SetupScreen.SYSTEM_IS_RUNNING = !SetupScreen.SYSTEM_IS_RUNNING;
            switch (SetupScreen.SYSTEM_IS_RUNNING)
            {
                case true:
                    // The loop body runs exactly once, because it clears its own condition.
                    while (donePressingButton)
                    {
                        if (!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
                        ON_OFF_BUTTON.BackgroundImage = Properties.Resources.On;
                        donePressingButton = false;
                    }
                    break;
                case false:
                    PCEMonitor.StopMonitor();
                    ON_OFF_BUTTON.BackgroundImage = Properties.Resources.Off;
                    break;
            }
        }
        /// <summary>
        /// Flips leftArmActivated and updates the toggle image, the virtual arm and the In the Zone
        /// background. It then saves the choice to the user file and restarts PCE capture.
        /// </summary>
        private void LA_RA_Toggle_btn_Click(object sender, EventArgs e)
        {
            bool donePressingButton = true;
            leftArmActivated = !leftArmActivated;
            switch (SetupScreen.leftArmActivated)
            {
                case true:
                    // This loop also runs exactly once.
                    while (donePressingButton)
                    {
                        leftRightArmToggle_btn.BackgroundImage = Properties.Resources.Left_Arm_Selected_Button;
                        VirtualArmPanel.flipArmImage();
                        InTheZonePanel.BackgroundImage = Properties.Resources.ITZ_arm_left;
                        donePressingButton = false;
                    }
                    break;
                case false:
                    leftRightArmToggle_btn.BackgroundImage = Properties.Resources.Right_Arm_Selected_Button;
                    VirtualArmPanel.flipArmImage();
                    InTheZonePanel.BackgroundImage = Properties.Resources.ITZ_arm_right;
                    break;
            }
            // Stop capturing PCE events if true
            if (PCEMonitor.Capturing) { PCEMonitor.StopMonitor(); }
            // Persist change for next time user is loaded...
            User.Current.OutDeviceSelectedLeft = leftArmActivated;
            // The choice is saved at once, which is why leftArmActivated can be restored from
            // User.Current on the next startup.
            User.Current.Save(User.CurrentPath);
            // Add little delay for PCE
            Thread.Sleep(25);
            // Start capturing PCE events again
            PCEMonitor.StartMonitor();
        }
        /// <summary>
        /// The hover image shows the state a click would lead to: Off_Hover while running and
        /// On_Hover while stopped.
        /// </summary>
        private void ON_OFF_BUTTON_MouseEnter(object sender, EventArgs e)
        {
            bool donePressingButton = true;
            switch (SYSTEM_IS_RUNNING)
            {
                case true:
                    // The loop runs once.
                    while (donePressingButton)
                    {
                        ON_OFF_BUTTON.BackgroundImage = Properties.Resources.Off_Hover;
                        donePressingButton = false;
                    }
                    break;
                case false:
                    ON_OFF_BUTTON.BackgroundImage = Properties.Resources.On_Hover;
                    break;
            }
        }
        /// <summary>
        /// Restores the plain On or Off image that matches the current running state.
        /// </summary>
        private void ON_OFF_BUTTON_MouseLeave(object sender, EventArgs e)
        {
            bool donePressingButton = true;
            switch (SYSTEM_IS_RUNNING)
            {
                case true:
                    while (donePressingButton)
                    {
                        ON_OFF_BUTTON.BackgroundImage = Properties.Resources.On;
                        donePressingButton = false;
                    }
                    break;
                case false:
                    ON_OFF_BUTTON.BackgroundImage = Properties.Resources.Off;
                    break;
            }
        }
        /// <summary>
        /// Picks the button by its designer Name and shows a hover image only when that tab is not
        /// the active one. The active tab keeps its Selected image.
        /// </summary>
        private void toolbarButton_MouseEnter(object sender, EventArgs e)
        {
            Button button = (sender as Button);
            switch (button.Name)
            {
                case "HOME_btn":
                    {
                        if(!RightHandPanel.Contains(home_panel)) { button.BackgroundImage = Properties.Resources.Home_Hover; }
                    }
                    break;
                case "INPUTS_btn":
                    {
                        if (!RightHandPanel.Contains(InputsPanel)) { button.BackgroundImage = Properties.Resources.Inputs_Hover; }
                    }
                    break;
                case "CONTROLS_btn":
                    {
                        if (!RightHandPanel.Contains(ControlsPanel)) { button.BackgroundImage = Properties.Resources.Controls_Hover; }
                    }
                    break;
                case "CALIBRATE_btn":
                    {
                        if (!RightHandPanel.Contains(CalibratePanel)) 
                        {
                            // A pending recalibration gives Calibrate a glowing hover image
                            // instead of the plain one.
                            if (!recalibrationRequired) { button.BackgroundImage = Properties.Resources.Calibrate_Hover; }
                            else { button.BackgroundImage = Properties.Resources.Calibrate_Glowing_Hover; }
                        }
                    }
                    break;
                case "PRACTICE_btn":
                    {
                        if (!RightHandPanel.Contains(PracticePanel)) { button.BackgroundImage = Properties.Resources.Practice_Hover; }
                    }
                    break;
            }
        }
        /// <summary>
        /// Mirrors the enter handler: inactive tabs return to their Deselected images, and
        /// Calibrate returns to Glowing if recalibration is pending.
        /// </summary>
        private void toolbarButton_MouseLeave(object sender, EventArgs e)
        {
            Button button = (sender as Button);
            switch (button.Name)
            {
                case "HOME_btn":
                    {
                        if (!RightHandPanel.Contains(home_panel)) { button.BackgroundImage = Properties.Resources.Home_Deselected; }
                    }
                    break;
                case "INPUTS_btn":
                    {
                        if (!RightHandPanel.Contains(InputsPanel)) { button.BackgroundImage = Properties.Resources.Inputs_Deselected; }
                    }
                    break;
                case "CONTROLS_btn":
                    {
                        if (!RightHandPanel.Contains(ControlsPanel)) { button.BackgroundImage = Properties.Resources.Controls_Deselected; }
                    }
                    break;
                case "CALIBRATE_btn":
                    {
                        if (!RightHandPanel.Contains(CalibratePanel)) 
                        {
                            if (!recalibrationRequired) { button.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
                            else { button.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
                        }
                    }
                    break;
                case "PRACTICE_btn":
                    {
                        if (!RightHandPanel.Contains(PracticePanel)) { button.BackgroundImage = Properties.Resources.Practice_Deselected; }
                    }
                    break;
            }
        }
        /// <summary>
        /// Keeps top, left and the message-box coordinates in step with the window's position.
        /// </summary>
        private void SetupScreen_LocationChanged(object sender, EventArgs e)
        {
            top = base.Top;
            left = base.Left;
            MessageBox_xPosition = this.Location.X + (splitVrControl.Panel1.Width - 500) / 2;
            MessageBox_yPosition = splitTitle.Panel1.Height + this.Location.Y + (this.Height - 280) / 2;
        }
        /// <summary>
        /// On a normal close, this shows a message, stops and disposes the ping timer, stops
        /// capture, waits 100 ms, saves the loaded profile, enables motors and calls PCELib.Start.
        /// With only applicationForceClose set, it kills the process. With applicationForceRestart
        /// set, it does nothing.
        /// </summary>
        private void SetupScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!applicationForceClose && !applicationForceRestart)
            {
                SELNOREX_MessageBox.Show("Saving and exiting...", 1000);

                this.hardwarePing_timer.Stop();
                this.hardwarePing_timer.Dispose();
                if (PCEMonitor.Capturing) { PCEMonitor.StopMonitor(); }
                // A short pause after stopping capture and before the profile is saved.
                Thread.Sleep(100);

                // Save user settings to xml file before closing
                // Save existing user setting(s) to xml
                if(userProfileLoaded) { User.Current.Save(User.CurrentPath); }

                // Re-enables motors that VR, gamepad or game modes may have turned off during the
                // session.
                PCEUtils.EnableMotors(true);

                PCELib.Start();
            }
            else if (applicationForceClose && !applicationForceRestart)
            {
                // This is the path taken after startup failures that set applicationForceClose and
                // call Close.
                Process.GetCurrentProcess().Kill();
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread every two seconds and sends a 250 ms ping. Failures are
        /// counted, and any success resets the count. The fourth failure in a row (the count
        /// passing 3) stops and disposes the timer and shows the disconnect window. With four
        /// failed ticks at 2, 4, 6 and 8 s, the window appears at about 8 s.
        /// </summary>
        private void hardwarePing_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (hardwarePing.Send(Properties.Settings.Default.DeviceAddress, 250).Status != IPStatus.Success)
            {
                disconnectCount++;
                if (disconnectCount > 3)
                {
                    hardwarePing_timer.Enabled = false;
                    hardwarePing_timer.Close();
                    hardwarePing_timer.Dispose();
                    DisconnectWindow.ShowMessage();
                }
            }
            // Reset poor connection counter if connection is good
            else { disconnectCount = 0; }
        }

        /// <summary>
        /// A gain change on the plotter marks recalibration as needed. It shows the plotter's
        /// warning and makes CALIBRATE_btn glow, with the selected variant if the Calibrate tab is
        /// open.
        /// </summary>
        private void PlotterPanel_OnGainChanged(object sender, EventArgs e)
        {
            // Recalibration is necessary - this means they modified their recipe
            recalibrationRequired = true;
            PlotterPanel.calibrationRequired_lbl.Visible = true;
            if (RightHandPanel.Contains(CalibratePanel)) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing_Selected; }
            else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
        }
        /// <summary>
        /// Maps channels 0–7 to Inputs labels ch1–ch8, each with its own colour table; any other
        /// channel number is ignored. fadeCounts picks the column in that table. For example,
        /// channel 2 sets Channel3Status, and ch3_lbl takes the red entry at that column.
        /// </summary>
        private void updateChannelStatus(int channel, string status, byte fadeCounts)
        {
            switch(channel)
            {
                case 0:
                    InputsPanel.Channel1Status = status;
                    InputsPanel.ch1_lbl.ForeColor = Color.FromArgb(GUI_Settings.gray[0, fadeCounts], GUI_Settings.gray[1, fadeCounts], GUI_Settings.gray[2, fadeCounts]);
                    break;
                case 1:
                    InputsPanel.Channel2Status = status;
                    InputsPanel.ch2_lbl.ForeColor = Color.FromArgb(GUI_Settings.brown[0, fadeCounts], GUI_Settings.brown[1, fadeCounts], GUI_Settings.brown[2, fadeCounts]);
                    break;
                case 2:
                    InputsPanel.Channel3Status = status;
                    InputsPanel.ch3_lbl.ForeColor = Color.FromArgb(GUI_Settings.red[0, fadeCounts], GUI_Settings.red[1, fadeCounts], GUI_Settings.red[2, fadeCounts]);
                    break;
                case 3:
                    InputsPanel.Channel4Status = status;
                    InputsPanel.ch4_lbl.ForeColor = Color.FromArgb(GUI_Settings.orange[0, fadeCounts], GUI_Settings.orange[1, fadeCounts], GUI_Settings.orange[2, fadeCounts]);
                    break;
                case 4:
                    InputsPanel.Channel5Status = status;
                    InputsPanel.ch5_lbl.ForeColor = Color.FromArgb(GUI_Settings.yellow[0, fadeCounts], GUI_Settings.yellow[1, fadeCounts], GUI_Settings.yellow[2, fadeCounts]);
                    break;
                case 5:
                    InputsPanel.Channel6Status = status;
                    InputsPanel.ch6_lbl.ForeColor = Color.FromArgb(GUI_Settings.green[0, fadeCounts], GUI_Settings.green[1, fadeCounts], GUI_Settings.green[2, fadeCounts]);
                    break;
                case 6:
                    InputsPanel.Channel7Status = status;
                    InputsPanel.ch7_lbl.ForeColor = Color.FromArgb(GUI_Settings.blue[0, fadeCounts], GUI_Settings.blue[1, fadeCounts], GUI_Settings.blue[2, fadeCounts]);
                    break;
                case 7:
                    InputsPanel.Channel8Status = status;
                    InputsPanel.ch8_lbl.ForeColor = Color.FromArgb(GUI_Settings.purple[0, fadeCounts], GUI_Settings.purple[1, fadeCounts], GUI_Settings.purple[2, fadeCounts]);
                    break;
            }
        }
        /// <summary>
        /// Same effect on the flag and button as a gain change, but the plotter's warning label is
        /// left as it is.
        /// </summary>
        private void CalibratePanel_OnCalibrationRequired(object sender, EventArgs e)
        {
            // Recalibration is necessary - this means they modified their recipe
            recalibrationRequired = true;
            if (RightHandPanel.Contains(CalibratePanel)) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing_Selected; }
            else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Glowing; }
        }
        /// <summary>
        /// Clears the recalibration warning, flag and glow. It then refreshes one panel's
        /// calibration list, chosen by the first matching flag in the order DEKA arm, bebionic,
        /// Vincent, TASKA, i-limb quantum digital, otherwise the generic booleans.
        /// </summary>
        private void CalibratePanel_OnCalibrationCompleted(object sender, EventArgs e)
        {
            PlotterPanel.calibrationRequired_lbl.Visible = false;
            SetupScreen.recalibrationRequired = false;
            if (RightHandPanel.Contains(CalibratePanel)) { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Selected; }
            else { CALIBRATE_btn.BackgroundImage = Properties.Resources.Calibrate_Deselected; }
            // Update lists that exist in the same table as calibrate_btn
            if(dekaArmEnabled) { CalibratePanel.dekaPanel.updateActiveForCalibrationList(); }
            else if(beBionicHandEnabled) { CalibratePanel.bebionicPanel.updateActiveForCalibrationList(); }
            else if (vincentHandEnabled) { CalibratePanel.vincentPanel.updateActiveForCalibrationList(); }
            else if (taskaHandEnabled) { CalibratePanel.taskaPanel.updateActiveForCalibrationList(); }
            else if (ilimbQuantumDigitalEnabled) { CalibratePanel.ilimbQuantumDigitalPanel.updateActiveForCalibrationList(); }
            else { CalibratePanel.updateCalibrateBooleans(); }
            SELNOREX_MessageBox.Show("Calibration successful!", 2000);
        }
        /// <summary>
        /// Swaps the left panel to match a newly chosen game, but only when neither that game's
        /// panel nor the plotter is showing. This leaves the plotter in place on the Inputs tab.
        /// Other game names are ignored.
        /// </summary>
        private void PracticePanel_OnGameChanged(string selectedGame, string selectedDifficulty, List<CAPS_CMN.Structures.Clas> classesToPractice)
        {
            switch(selectedGame)
            {
                case "Simon Says":
                    {
                        if(!splitVrControl.Panel1.Contains(VirtualArmPanel) && !splitVrControl.Panel1.Contains(PlotterPanel))
                        {
                            splitVrControl.Panel1.Controls.Clear();
                            splitVrControl.Panel1.Controls.Add(VirtualArmPanel);
                            VirtualArmPanel.monitoringPCEEvents = true;
                            InTheZonePanel.monitoringPCEEvents = false;
                        }
                    }
                    break;
                case "In the Zone":
                    {
                        if(!splitVrControl.Panel1.Contains(InTheZonePanel) && !splitVrControl.Panel1.Contains(PlotterPanel))
                        {
                            splitVrControl.Panel1.Controls.Clear();
                            splitVrControl.Panel1.Controls.Add(InTheZonePanel);
                            VirtualArmPanel.monitoringPCEEvents = false;
                            InTheZonePanel.monitoringPCEEvents = true;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Stops capture, turns motors off and locks the toolbar before the chosen game starts.
        /// Only "Simon Says" and "In the Zone" launch; any other name shows a message.
        /// </summary>
        private void PracticePanel_OnGameStarted(string selectedGame, string selectedDifficulty, List<CAPS_CMN.Structures.Clas> classesToPractice)
        {
            PCEMonitor.StopMonitor();
            PCEUtils.EnableMotors(false); // When game starts, disable motors!
            enableTabs(false);
            switch (selectedGame)
            {
                case "Simon Says":
                    {
                        VirtualArmPanel.startSimonSays(classesToPractice, selectedDifficulty);
                    }
                    break;
                case "In the Zone":
                    {
                        InTheZonePanel.startInTheZone(classesToPractice, selectedDifficulty);
                    }
                    break;
                default:
                    {
                        SELNOREX_MessageBox.Show("Unable to launch game", 1500);
                    }
                    break;
            }
        }
        /// <summary>
        /// Unlocks the toolbar and cancels whichever game PracticePanel currently has selected.
        /// </summary>
        private void PracticePanel_OnGameCancelled(object sender, EventArgs e)
        {
            enableTabs(true);
            switch (PracticePanel.SelectedGame)
            {
                case "Simon Says":
                    {
                        VirtualArmPanel.cancelSimonSays();
                    }
                    break;
                case "In the Zone":
                    {
                        InTheZonePanel.cancelInTheZone();
                    }
                    break;
                default:
                    {
                        SELNOREX_MessageBox.Show("Unable to cancel game", 1500);
                    }
                    break;
            }
        }
        private void OnGameCompleted(object sender, EventArgs e)
        {
            // The finished game's panel holds its score; a game with no classes has none
            if (sender == VirtualArmPanel && VirtualArmPanel.numClasses > 0) PracticePanel.displayGameResults("Simon Says", VirtualArmPanel.successCount, VirtualArmPanel.numClasses);
            if (sender == InTheZonePanel && InTheZonePanel.numClasses > 0) PracticePanel.displayGameResults("In the Zone", InTheZonePanel.successCount, InTheZonePanel.numClasses);
            // Practice is reset and the toolbar unlocked whether or not results were shown.
            // Capture is not restarted here; the next tab click starts it again.
            PracticePanel.resetAfterGame();
            enableTabs(true);
        }
        /// <summary>
        /// Set up the same way as a game start: capture stopped, motors off and toolbar locked. The
        /// selected game's panel then runs its own tutorial.
        /// </summary>
        private void PracticePanel_OnTutorialStarted(string selectedGame, string selectedDifficulty, List<CAPS_CMN.Structures.Clas> classesToPractice)
        {
            PCEMonitor.StopMonitor();
            PCEUtils.EnableMotors(false); // When game starts, disable motors!
            enableTabs(false);
            switch (selectedGame)
            {
                case "Simon Says":
                    {
                        VirtualArmPanel.startTutorial();
                    }
                    break;
                case "In the Zone":
                    {
                        InTheZonePanel.startTutorial();
                    }
                    break;
                default:
                    {
                        SELNOREX_MessageBox.Show("Unable to launch tutorial", 1500);
                    }
                    break;
            }
        }
        /// <summary>
        /// Unlocks the toolbar and cancels the tutorial of the game PracticePanel has selected.
        /// </summary>
        private void PracticePanel_OnTutorialCancelled(object sender, EventArgs e)
        {
            enableTabs(true);
            switch(PracticePanel.SelectedGame)
            {
                case "Simon Says":
                    {
                        VirtualArmPanel.cancelTutorial();
                    }
                    break;
                case "In the Zone":
                    {
                        InTheZonePanel.cancelTutorial();
                    }
                    break;
                default:
                    {
                        SELNOREX_MessageBox.Show("Unable to cancel tutorial", 1500);
                    }
                    break;
            }
        }
        /// <summary>
        /// Called by either game panel when its tutorial ends. It unlocks the toolbar and resets
        /// the Practice panel.
        /// </summary>
        private void OnTutorialCompleted(object sender, EventArgs e)
        {
            enableTabs(true);
            PracticePanel.resetAfterTutorial();
        }
        /// <summary>
        /// The single route for all move requests. dof is passed unchanged to VR_Move; the PCE-stop
        /// reset sends "Reset" the same way.
        /// </summary>
        private void moveVirtualArm(string dof)
        {
            VirtualArmPanel.VR_Move(dof);
        }
        /// <summary>
        /// Forwards stop requests to the virtual arm, keeping the original sender and event
        /// arguments.
        /// </summary>
        private void stopVirtualArm(object sender, EventArgs e)
        {
            VirtualArmPanel.VR_Stop(sender, e);
        }
        /// <summary>
        /// Rebuilds the layout from the form's size. For width 1600 and height 900: button size =
        /// (int)(1600 × 0.0694 + 0.89) = 111, so toolbar tops are 0, 111, 222, 333 and 444. Info
        /// buttons sit 11 px lower, at 944 × 88 (111 × 4 / 5 in integers) and left 208. The logo is
        /// 49 px, and the profile panel's top is 900 / 9 = 100.
        /// </summary>
        private void SetupScreen_Resize(object sender, EventArgs e)
        {
            width = this.Width;
            height = this.Height;
            // The layout is skipped if either dimension is zero or negative.
            if (height > 0 && width > 0)
            {
                // Font sizes are recomputed first, because the labels below take the GUI_Settings
                // fonts that depend on them.
                GUI_Settings.recalculateFontSizes();

                int panel_button_size = (int)(width * 0.0694 + 0.89);
                Size ButtonSize = new Size(panel_button_size, panel_button_size);
                this.ScreenSelectPanel.Width = panel_button_size;

                // Task Button Panel
                HOME_btn.Size = ButtonSize;
                INPUTS_btn.Size = ButtonSize;
                INPUTS_btn.Top = panel_button_size;
                CONTROLS_btn.Size = ButtonSize;
                CONTROLS_btn.Top = panel_button_size * 2;
                CALIBRATE_btn.Size = ButtonSize;
                CALIBRATE_btn.Top = panel_button_size * 3;
                PRACTICE_btn.Size = ButtonSize;
                PRACTICE_btn.Top = panel_button_size * 4;

                // Task Buttons
                this.infoInputsCheck_btn.Top = INPUTS_btn.Top + 11;
                this.infoControls_btn.Top = CONTROLS_btn.Top + 11;
                this.infoCalibration_btn.Top = CALIBRATE_btn.Top + 11;
                this.infoPractice_btn.Top = PRACTICE_btn.Top + 11;
                Size TaskButtonSize = new Size((int)(width * 0.59), panel_button_size * 4 / 5);
                this.infoInputsCheck_btn.Size = TaskButtonSize;
                this.infoControls_btn.Size = TaskButtonSize;
                this.infoCalibration_btn.Size = TaskButtonSize;
                this.infoPractice_btn.Size = TaskButtonSize;
                int taskButtonLeftVal = (int)(width * 0.13);
                this.infoInputsCheck_btn.Left = taskButtonLeftVal;
                this.infoControls_btn.Left = taskButtonLeftVal;
                this.infoCalibration_btn.Left = taskButtonLeftVal;
                this.infoPractice_btn.Left = taskButtonLeftVal;

                // Home panel
                homeLogo_pictureBox.Width = (int)(width * 0.0347 - 5.56);
                // The header label sits just to the right of the logo and matches its height.
                homeLogo_pictureBox.Height = homeLogo_pictureBox.Width;
                homeHeader_lbl.Font = GUI_Settings.font_14to10_bold;
                homeHeader_lbl.Height = homeLogo_pictureBox.Height;
                homeHeader_lbl.Left = homeLogo_pictureBox.Right;
                activeProfile_panel.Top = (int)height / 9;
                // The profile box height is 27% of its width; a 286-pixel width gives 77.
                activeProfile_panel.Height = (int)(activeProfile_panel.Width * 0.27);
                activeProfile_lbl.Font = GUI_Settings.font_10to6;
                userProfile_lbl.Font = GUI_Settings.font_14to10_bold;
                // The arm toggle sits 25 px below the profile box, and its height is 17.6% of its
                // width; a 284-pixel width gives 49.
                leftRightArmToggle_btn.Top = (activeProfile_panel.Bottom + 25);
                leftRightArmToggle_btn.Height = (int)(leftRightArmToggle_btn.Width * 0.176);
                // Since window moved, need to update Message Box Positions...
                MessageBox_xPosition = this.Location.X + (splitVrControl.Panel1.Width - 500) / 2;
                MessageBox_yPosition = splitTitle.Panel1.Height + this.Location.Y + (this.Height - 280) / 2;
            }
        }
        /// <summary>
        /// Any panel swapped into RightHandPanel triggers a full layout pass, so every tab is laid
        /// out at the current size.
        /// </summary>
        private void RightHandPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            SetupScreen_Resize(sender, e);
        }
        /// <summary>
        /// The same layout pass runs for panels swapped into the left side, including HomePanel at
        /// startup.
        /// </summary>
        private void splitVrControl_Panel1_ControlAdded(object sender, ControlEventArgs e)
        {
            SetupScreen_Resize(sender, e);
        }
        #endregion / setup screen event handling
        #region miscellaneous methods

        #region off screen rendering fix
        /// <summary>
        /// Adds one extended window-style bit to the base creation parameters when the form's
        /// window handle is created. The surrounding region names it as the off-screen rendering
        /// fix.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }
        #endregion 

        /// <summary>
        /// Sets donglePluggedIn on the first adapter whose description contains "RNDIS". The match
        /// is case-sensitive. If no adapter matches, the flag stays false.
        /// </summary>
        private void checkIfDonglePluggedIn()
        {
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.Description.Contains("RNDIS"))
                {
                    donglePluggedIn = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Makes at most three pings to the configured device address. It returns true on the first
        /// success. A first failure shows "Attempting to Connect" and pings again for 5 s, showing
        /// a power-cycle hint if that fails. A second failure triggers one more "Attempting to
        /// Connect" message and a final 5 s ping, then returns false.
        /// </summary>
        private bool makeConnectionAttempts()
        {
            int attempts = 0;
            string ipAddress = Properties.Settings.Default.DeviceAddress;
            bool firstSendSuccess = false;
            bool secondSendSuccess = false;
            bool thirdSendSuccess = false;
            Ping ping = new Ping();

            // The assignment inside the return yields true, so an immediate success skips all
            // messages.
            if(ping.Send(ipAddress, 300).Status == IPStatus.Success) { return firstSendSuccess = true; }
            attempts = 1;
            if (!firstSendSuccess)
            {
                // give it three chances to establish the initial connection
                while (attempts < 3)
                {
                    switch (attempts)
                    {
                        case 1:
                            {
                                SELNOREX_MessageBox.ShowMessage("Attempting to Connect.\nPlease wait...", 5000);
                                if (ping.Send(ipAddress, 5000).Status == IPStatus.Success) { return secondSendSuccess = true; }
                                else
                                {
                                    if (secondSendSuccess == false)
                                    {
                                        SELNOREX_MessageBox.ShowMessage("Wireless connection not established." +
                                            "\n\nEnsure the prosthesis is powered on." +
                                            "\nIf needed, power cycle the prosthesis.", 5000);
                                    }
                                }
                            }
                            break;
                        case 2:
                            {
                                SELNOREX_MessageBox.ShowMessage("Attempting to Connect.\nPlease wait...", 3000);
                                if (ping.Send(ipAddress, 5000).Status == IPStatus.Success) { return thirdSendSuccess = true; }
                                else
                                {
                                    if (thirdSendSuccess == false)
                                    {
                                        return false;
                                    }
                                }
                            }
                            break;
                    }
                    attempts++;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the device's current-user file and turns its first line into a profile path and
        /// display name. If the file is missing, it probes three profile folders in a fixed order
        /// instead. An unknown name, or no folder found, shows a message, sets
        /// applicationForceClose and closes the form; the array is still returned with whatever was
        /// set, empty strings if nothing.
        /// </summary>
        private string[] getUserProfileFromResistorID()
        {
            string ini;
            string userName = "";
            string userPath = "";
            string[] toReturn = new string[2];
            // Resets the profile label while the lookup runs; the caller later sets it to the
            // display name.
            userProfile_lbl.Text = "Loading...";

            if (File.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\HARDWARE_ID\currentUser.txt"))
            {
                // Only the first line is read, and the reader is closed right after.
                StreamReader reader = new StreamReader(Properties.Settings.Default.DeviceShare + @"\CAPSv2\HARDWARE_ID\currentUser.txt");
                ini = reader.ReadLine();
                reader.Close();
                // Only the first line of currentUser.txt is read. It names the variables file, and
                // each known name maps to a profile path and a display name. PCEVars_214 and
                // PCEVars_215 share one profile. Display names need not match folder names:
                // PCEVars_174 loads the Steeper_3DOF_bebionic folder but shows "Zenmetra
                // Evaluation". The display name, not the path, drives the capability switch at
                // startup.
                switch (ini)
                {
                    case "PCEVars_143.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\TASKA\TASKA.usr";
                        userName = "TASKA";
                        break;
                    case "PCEVars_159.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\Vincent_2DOF_Evo2\Vincent_2DOF_Evo2.usr";
                        userName = "Vincent 2DOF Evolution 2";
                        break;
                    case "PCEVars_174.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\Steeper_3DOF_bebionic\Steeper_3DOF_bebionic.usr";
                        userName = "Zenmetra Evaluation";
                        break;
                    case "PCEVars_175.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\Steeper_2DOF_bebionic\Steeper_2DOF_bebionic.usr";
                        userName = "Steeper 2DOF bebionic";
                        break;
                    case "PCEVars_188.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\TB i-limb quantum digital\TB i-limb quantum digital.usr";
                        userName = "TB i-limb quantum digital";
                        break;
                    case "PCEVars_189.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\TB i-limb quantum\TB i-limb quantum.usr";
                        userName = "TB i-limb quantum";
                        break;
                    case "PCEVars_200.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_U3Plus_TASKA\MC_U3Plus_TASKA.usr";
                        userName = "MC U3+ TASKA";
                        break;
                    case "PCEVars_201.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_U3Plus_bebionic\MC_U3Plus_bebionic.usr";
                        userName = "MC U3+ bebionic";
                        break;
                    case "PCEVars_202.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_3DOF_TR\MC_3DOF_TR.usr";
                        userName = "MC 3DOF TR";
                        break;
                    case "PCEVars_203.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_Hybrid\MC_Hybrid.usr";
                        userName = "MC Hybrid";
                        break;
                    case "PCEVars_204.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_Hybrid_2DOF\MC_Hybrid_2DOF.usr";
                        userName = "MC Hybrid 2DOF";
                        break;
                    case "PCEVars_205.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\MC_Hybrid_1DOF\MC_Hybrid_1DOF.usr";
                        userName = "MC Hybrid 1DOF";
                        break;
                    case "PCEVars_206.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\MC_U3_2DOF\MC_U3_2DOF.usr";
                        userName = "MC U3 2DOF";
                        break;
                    case "PCEVars_207.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\MC_U3_3DOF\MC_U3_3DOF.usr";
                        userName = "MC U3+ 3DOF";
                        break;
                    case "PCEVars_213.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\OB_Michelangelo\OB_Michelangelo.usr";
                        userName = "OB Michelangelo";
                        break;
                    case "PCEVars_214.PVD":
                    case "PCEVars_215.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\OB_2DOF_MyoRotronic\OB_2DOF_MyoRotronic.usr";
                        userName = "OB 2DOF MyoRotronic";
                        break;
                    case "PCEVars_216.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\OB_2DOF_Michelangelo\OB_2DOF_Michelangelo.usr";
                        userName = "OB 2DOF Michelangelo";
                        break;
                    case "PCEVars_217.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\OB_ErgoArm_Michelangelo\OB_ErgoArm_Michelangelo.usr";
                        userName = "OB AxonArm Michelangelo";
                        break;
                    case "PCEVars_218.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\OB_ErgoArm_LT\OB_ErgoArm_LT.usr";
                        userName = "OB ErgoArm";
                        break;
                    case "PCEVars_219.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\OB_DynamicArm\OB_DynamicArm.usr";
                        userName = "OB DynamicArm";
                        break;
                    case "PCEVars_221.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\OB_DynamicArm_TMR\OB_DynamicArm_TMR.usr";
                        userName = "OB DynamicArm TMR";
                        break;
                    case "PCEVars_222.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\USERS\OB_DemoB_6_Output\OB_DemoB_6_Output.usr";
                        userName = "OB Demo B 6-Output";
                        break;
                    case "PCEVars_223.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\OB_DemoA_7_Output\OB_DemoA_7_Output.usr";
                        userName = "OB Demo A 7-Output";
                        break;
                    case "PCEVars_237.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\DEKA_CAN\DEKA_CAN.usr";
                        userName = "DEKA Arm";
                        break;
                    case "PCEVars_238.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\DEKA_4DOF_TH\DEKA_4DOF_TH.usr";
                        userName = "DEKA 4DOF TH";
                        break;
                    case "PCEVars_239.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\DEKA_3DOF_TR\DEKA_3DOF_TR.usr";
                        userName = "DEKA 3DOF TR";
                        break;
                    case "PCEVars_249.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_4Grips\Zenmetra_4Grips.usr";
                        userName = "Zenmetra 4 Grips";
                        break;
                    case "PCEVars_250.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_4Grips_WR\Zenmetra_4Grips_WR.usr";
                        userName = "Zenmetra WR + 4 Grips";
                        break;
                    case "PCEVars_251.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_3DOF_TR\Zenmetra_3DOF_TR.usr";
                        userName = "Zenmetra 3DOF TR";
                        break;
                    case "PCEVars_252.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_4DOF_Standard\Zenmetra_4DOF_Standard.usr";
                        userName = "Zenmetra 4DOF Standard";
                        break;
                    case "PCEVars_253.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_Hand_Only\Zenmetra_Hand_Only.usr";
                        userName = "Zenmetra 1DOF Standard";
                        break;
                    case "PCEVars_254.PVD":
                        userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\Zenmetra_2DOF_TR\Zenmetra_2DOF_TR.usr";
                        userName = "Zenmetra 2DOF Standard";
                        break;
                    case "PCEVars_255.PVD":
                        // Probes three profile folders in a fixed order and takes the first that
                        // exists. This is the same order as the fallback used when currentUser.txt
                        // is absent.
                        if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_Standard\"))
                        {
                            userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_Standard\BE_3DOF_Standard.usr";
                            userName = "Zenmetra 3DOF Standard";
                        }
                        else if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_iLimb\"))
                        {
                            userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_iLimb\BE_3DOF_iLimb.usr";
                            userName = "Zenmetra 3DOF iLimb";
                        }
                        else if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_2DOF_iLimb\"))
                        {
                            userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_2DOF_iLimb\BE_2DOF_iLimb.usr";
                            userName = "Zenmetra 2DOF iLimb";
                        }
                        else
                        {
                            // With none of the three folders present, closing with
                            // applicationForceClose set leads FormClosing to kill the process.
                            SELNOREX_MessageBox.Show("No user files found", 5000);
                            applicationForceClose = true;
                            this.Close();
                        }
                        break;
                    default:
                        // Any name not listed above is treated as needing newer software, and the
                        // application closes with a forced close.
                        SELNOREX_MessageBox.ShowMessage("This user requires the latest software.\n\nPlease visit prosthetics-support.example\nto download and install\nthe latest version of\nComplete ControlRoom.", 10000);
                        applicationForceClose = true;
                        this.Close();
                        break;
                }
            }
            else
            {
                // If currentUser.txt does not exist, the same three-folder probe picks the
                // profile.
                if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_Standard\"))
                {
                    userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_Standard\BE_3DOF_Standard.usr";
                    userName = "Zenmetra 3DOF Standard";
                }
                else if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_iLimb\"))
                {
                    userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_3DOF_iLimb\BE_3DOF_iLimb.usr";
                    userName = "Zenmetra 3DOF iLimb";
                }
                else if (Directory.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_2DOF_iLimb\"))
                {
                    userPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\Users\BE_2DOF_iLimb\BE_2DOF_iLimb.usr";
                    userName = "Zenmetra 2DOF iLimb";
                }
                else
                {
                    SELNOREX_MessageBox.Show("No user files found.", 5000);
                    applicationForceClose = true;
                    this.Close();
                }
            }
            // [0] is the path, which goes to loadUserProfile; [1] is the display name, which goes
            // to the capability switch.
            toReturn[0] = userPath;
            toReturn[1] = userName;
            return toReturn;
        }
        /// <summary>
        /// Loads the user profile in a fixed order: remote mode on, capture stopped, profile XML
        /// loaded, a 25 ms pause, capture restarted, output device made current, then CAN input and
        /// output settings. Missing CAN files fall back to empty settings. Any other exception
        /// shows a message, sets applicationForceClose, logs the error and closes the form.
        /// </summary>
        private void loadUserProfile(string profileName)
        {
            try
            {
                PCELib.SetRemoteMode(true);
                // Capture is paused around User.LoadFromXML and resumes 25 ms after the load.
                PCEMonitor.StopMonitor();
                string msg = "Could not load user file.";
                User.LoadFromXML(profileName, out msg);
                
                Thread.Sleep(25);
                PCEMonitor.StartMonitor();

                // The output device file named in the loaded user is read from the output device
                // folder. If it loads, SetAsCurrent(true) writes it to the PCE; a null result
                // skips that step.
                OutDevice od = OutDevice.LoadFromXML(CONSTANTS.OUT_DEVICE_FOLDER + User.Current.OutDeviceXMLFileName);
                if (od != null)
                {
                    od.SetAsCurrent(true); // Force SW to write to PCE
                }
                CAPS_CMN.Settings.CANDeviceSettings candev;
                // A failed CAN input load is replaced with empty settings. The warning is logged
                // only for BEBIONIC or DEKA input devices, so other users get no warning.
                try
                {
                    candev = CAPS_CMN.Settings.CANDeviceSettings.Load(CONSTANTS.CONFIG_FOLDER + "/" + User.Current.InDeviceSettings.CanSettingsFileName);
                }
                catch
                {
                    candev = new CAPS_CMN.Settings.CANDeviceSettings();
                    if (User.Current.InDeviceSettings.DeviceType == CAPS_CMN.Settings.InputDeviceType.BEBIONIC || User.Current.InDeviceSettings.DeviceType == CAPS_CMN.Settings.InputDeviceType.DEKA)
                    {
                        Logger.warn("Could not find CAN Input Configuration: \"" + User.Current.InDeviceSettings.CanSettingsFileName + "\"\nUsing empty config file.", true);
                    }
                }
                // Publishes the chosen input CAN settings statically, whether they were loaded or
                // empty.
                CAPS_CMN.Settings.CANDeviceSettings.CurrentCANInDev = candev;
                CAPS_CMN.Settings.CANDeviceSettings candevOut;
                try
                {
                    candevOut = CAPS_CMN.Settings.CANDeviceSettings.Load(CONSTANTS.CONFIG_FOLDER + "/" + User.Current.CANOutDeviceFile);
                }
                catch
                {
                    // A failed output load also falls back to empty settings. A warning is logged
                    // only when a file name was given and the current output device type is CAN or
                    // MyoElectricVelocity.
                    candevOut = new CAPS_CMN.Settings.CANDeviceSettings();
                    if (!StringUtils.IsEmpty(User.Current.CANOutDeviceFile))
                    {
                        if (CAPS_CMN.Settings.OutDevice.Current.OutDeviceType == CAPS_CMN.Settings.OutDeviceType.CAN ||
                            CAPS_CMN.Settings.OutDevice.Current.OutDeviceType == CAPS_CMN.Settings.OutDeviceType.MyoElectricVelocity)
                        {
                            Logger.warn("Could not find CAN Output Configuration: \"" + User.Current.CANOutDeviceFile + "\"\nUsing empty config file.", true);
                        }
                    }
                }
                // Publishes the output CAN settings in the same way.
                CAPS_CMN.Settings.CANDeviceSettings.CurrentCANOutDev = candevOut;
            }
            catch(Exception e)
            {
                SELNOREX_MessageBox.ShowMessage("Unable to load user file.", 3000);
                applicationForceClose = true;
                Logger.error(e.Message, e, false);
                this.Close();
            }
            userProfileLoaded = true;
        }
        /// <summary>
        /// Reached through BeginInvoke from PCEMonitor_MonitorStopped after a failed stop. It shows
        /// a one-second connection hint and starts capture again.
        /// </summary>
        private void restart_PCE_ifConnectionFault()
        {
            SELNOREX_MessageBox.Show("Please wait...\n\nCheck connection to the\nCOMPLETE CO-AMP", 1000);
            PCEMonitor.StartMonitor();
        }
        
        #region enable hand config(s)
        /// <summary>
        /// Sets the quantum hand flag and the chuck grip flag from the same argument.
        /// </summary>
        private void enableILimbQuantum(bool enable)
        {
            ilimbQuantumEnabled = enable;
            chuckGripEnabled = enable;
        }
        /// <summary>
        /// Marks the arm as present and starts the loadSettingsFile worker, which fills the three
        /// dekaArm* strings in the background.
        /// </summary>
        private void enableDEKAArm(bool enable)
        {
            dekaArmEnabled = true;
            this.loadSettingsFile.RunWorkerAsync();
        }
        /// <summary>
        /// Sets only elbowEnabled; elbowLockEnabled stays as it was.
        /// </summary>
        private void enableElbowFlexExtend(bool enable)
        {
            elbowEnabled = enable;
        }
        /// <summary>
        /// Turns on elbow and elbow lock together, for the profiles whose elbow uses a lock.
        /// </summary>
        private void enableElbowLock(bool enable)
        {
            elbowEnabled = enable;
            elbowLockEnabled = enable;
        }
        private void enableWristPronateSupinate(bool enable)
        {
            wristPronateSupinateEnabled = enable;
        }
        private void enableWristFlexExtend(bool enable)
        {
            wristFlexExtendEnabled = enable;
        }
        /// <summary>
        /// A basic open/close hand also counts as having a chuck grip.
        /// </summary>
        private void enableHandOpenClose(bool enable)
        {
            basicHandEnabled = enable;
            chuckGripEnabled = enable;
        }
        /// <summary>
        /// Sets the Michelangelo flag together with the key grip and chuck grip flags.
        /// </summary>
        private void enableMichelangeloHand(bool enable)
        {
            michelangeloHandEnabled = enable;
            keyGripEnabled = enable;
            chuckGripEnabled = enable;
        }
        /// <summary>
        /// Same pattern for bebionic: the hand flag plus key grip and chuck grip.
        /// </summary>
        private void enableBeBionicHand(bool enable)
        {
            beBionicHandEnabled = enable;
            keyGripEnabled = enable;
            chuckGripEnabled = enable;
        }
        /// <summary>
        /// Same pattern for robo-limb: the hand flag plus key grip and chuck grip.
        /// </summary>
        private void enableRoboLimb(bool enable)
        {
            robolimbEnabled = enable;
            keyGripEnabled = enable;
            chuckGripEnabled = enable;
        } 
        #endregion
        /// <summary>
        /// Reads the first three lines of the arm settings file, in order, into configuration, mode
        /// select and grip change method. A shorter file leaves the remaining fields null, because
        /// ReadLine returns null at end of file. A missing file shows a plain message box, and a
        /// read error shows a five-second message.
        /// </summary>
        private void loadDekaArmSettings()
        {
            try
            {
                if (File.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\DEKA Arm Settings.txt"))
                {
                    StreamReader reader = new StreamReader(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\DEKA Arm Settings.txt");
                    dekaArmConfiguration = reader.ReadLine();
                    dekaArmModeSelectEnabled = reader.ReadLine();
                    dekaArmGripChangeMethod = reader.ReadLine();

                    reader.Close();
                }
                else { MessageBox.Show("Unable to load DEKA arm settings file"); }
            }
            catch
            { SELNOREX_MessageBox.Show("Unable to load DEKA arm settings.\nPlease try again.", 5000); }
        }
        /// <summary>
        /// Enables or disables only the five toolbar buttons, while games and tutorials run. The
        /// home info buttons, the arm toggle and the on/off button are left as they are.
        /// </summary>
        private void enableTabs(bool enable)
        {
            if(enable)
            {
                HOME_btn.Enabled = true;
                INPUTS_btn.Enabled = true;
                CONTROLS_btn.Enabled = true;
                CALIBRATE_btn.Enabled = true;
                PRACTICE_btn.Enabled = true;
            }
            else
            {
                HOME_btn.Enabled = false;
                INPUTS_btn.Enabled = false;
                CONTROLS_btn.Enabled = false;
                CALIBRATE_btn.Enabled = false;
                PRACTICE_btn.Enabled = false;
            }
        }

        #endregion
    }
}
