/*
 * Shows a modal, borderless prompt that follows a hardware calibration run by polling the device
 * from a UI timer and telling the user which movement to hold. Each tick reads the training status
 * and, while collecting, the current class number, maps that class through the user's class list
 * and the hardware flags on SetupScreen to a display phrase, and raises static events that ask a
 * virtual model to move or stop. The window closes itself when the run ends, fails, throws or is
 * cancelled. The constructor turns the device's close permission off, and OnClosed turns it back
 * on and, without VR, re-enables the motors. The static Show method allows only one window at a
 * time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CAPS_CMN;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;

namespace CAPS_GUI.GUI.Forms
{
    public partial class CalibrationPromptWindow : Form
    {
        /// <summary>
        /// Holds the single open window; Show checks it to refuse a second window, and OnClosed
        /// clears it so a later Show can open a new one.
        /// </summary>
        private static CalibrationPromptWindow instance;
        /// <summary>
        /// Set by the Cancel button and acted on only at the next timer tick, after that tick's
        /// status read and class handling, so closing waits for one more tick.
        /// </summary>
        private bool btnCancelPressed = false;
        /// <summary>
        /// Re-entrancy guard for the tick handler: it is cleared at the start of the body and set
        /// again only at its end, so any tick that returns early through Close, or throws, leaves
        /// it false and later ticks do nothing.
        /// </summary>
        private bool timerEventEnable = true;
        /// <summary>
        /// Cleared only when auto-start finds the device running after calibration, so OnClosed
        /// then leaves the close permission disabled instead of turning it back on.
        /// </summary>
        private bool setPCEAllowCloseOnFormClose = true;

        /// <summary>
        /// Handlers receive a movement name such as "Wrist Flex" or "Reset"; these are fixed
        /// literals in the tick handler and often differ from the text shown to the user.
        /// </summary>
        public delegate void VRmoved(String motor);

        /// <summary>
        /// Static, so handlers attached once stay attached across every window instance; each raise
        /// is wrapped in a null check because no handler may be attached.
        /// </summary>
        public static event VRmoved OnVRMoveRequest;
        /// <summary>
        /// Raised with this window as sender to halt the virtual movement: on reaching the general
        /// relax class, on cancel, and when auto-start finds the device running.
        /// </summary>
        public static event EventHandler OnVRStopRequest;

        /// <summary>
        /// Private so windows are created only through Show, which keeps the single-instance field
        /// accurate.
        /// </summary>
        private CalibrationPromptWindow()
        {
            // Builds the controls and the timer, which the designer marks enabled with the default
            // 100 ms interval, so ticks start once ShowDialog runs the message loop.
            InitializeComponent();

            // disable close button 
            ZENREMEX.PCELib.EnableClose(false);
        }
        //calibration prompt timer tick
        private void calibrationPrompt_timer_Tick(object sender, EventArgs e)
        {
            // Any exception in the body is logged and closes the window, so a failing poll does
            // not keep repeating on every tick.
            try
            {
                // status is filled by the out parameter of the first read and is what every later
                // branch tests; train_class is read only while collecting.
                double status, train_class;
                // The default is never shown, because every case of the inner status switch below
                // overwrites it before it reaches the label.
                string text = "unknown status";
                // Only shown in the collecting case, and only changed when the status read says
                // collecting.
                string training_class = "unknown class";

                if (!this.timerEventEnable)
                    return;

                // Cleared before any device call, so a tick raised before this body finishes
                // returns at the check above.
                this.timerEventEnable = false;

                //get current training status
                if (ZENREMEX.PCELib.GetDouble("DVTRAIN_STATUS", out status) != CAPS_CMN.Structures.PCEReturnCode.NO_ERROR)
                {
                    // The red background flags a failed read; nothing in this class sets it back
                    // after later successful reads.
                    this.BackColor = Color.Red;
                    this.calibrationStatus_lbl.Text = "Could not connect to hardware.\nPlease ensure proper device connection.";
                }

                /* Train Status Values
                 *  0 = Not Controlling
                 *  1 = Ready to Collect
                 *  2 = Transitioning
                 *  3 = Collecting
                 *  4 = Building Controls (Training)
                 *  5 = Training Terminated
                 *  6 = Transitioning to Exit
                 */
                if (status == (double)CAPS_CMN.Structures.TrainStatus.SYS_STATUS_COLLECT)
                {
                    // get current training class and stop motor if Relax
                    CAPS_CMN.Utils.PCEUtils.GetDouble("DVTRAIN_COLLECT_CLASS", out train_class);
                    // Two relax class numbers are checked: the DEKA one only sets the label text,
                    // while the general one also stops the virtual movement.
                    if (train_class == (double)CAPS_CMN.Structures.TrainClass.DEKA_CLASS_RELAX)
                    {
                        training_class = "Relax";
                    }
                    else if (train_class == (double)CAPS_CMN.Structures.TrainClass.CLASS_RELAX)
                    {
                        // stop the virtual motor movement when returning to the new relax state during calibration
                        training_class = "Relax";

                        // Raised on every tick that reads the general relax class while
                        // collecting, not only the first time.
                        if (OnVRStopRequest != null)
                        {
                            OnVRStopRequest(this, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        // training_class str to be displayed
                        training_class = "Unknown Class";
                        // The device reports the class as a double that is compared with each
                        // entry's Number; if no entry matches, the label keeps "Unknown Class" and
                        // Tag is left unchanged.
                        CAPS_CMN.Structures.Clas[] classList = CAPS_CMN.Settings.User.Current.Classes;

                        //get training_class value for displaying to calibration window
                        for (int i = 0; i < classList.Length; i++)
                        {
                            // Tag becomes the integer 1 while the designer set the string "0";
                            // Convert.ToInt32 below accepts both, so once any listed class has
                            // been matched, later relax phases drop the recording note.
                            if (classList[i].Number == train_class)
                            {
                                //sets tag on calibrationStatus_lbl to activated once training has started (!= "Relax")
                                calibrationStatus_lbl.Tag = 1;

                                // Case labels are class LongName values; the phrase shown and the
                                // movement requested depend on which hand or arm flag is set on
                                // SetupScreen, and several cases leave "Unknown Class" on screen
                                // when none of their flags is set.
                                switch (classList[i].LongName)
                                {
                                    // Both shoulder classes share this branch and never request a
                                    // movement; without the DEKA arm flag they show "Unknown
                                    // Class".
                                    case "Shoulder Flexion":
                                    case "Shoulder Extension":
                                        //dekaArm doesn't have a vr, so popup shows Mode Select instead
                                        if (SetupScreen.dekaArmEnabled) 
                                        {
                                            training_class = "Mode Select";
                                        }
                                        break;
                                    // The movement name sent to the virtual model and the text
                                    // shown differ, e.g. "Humeral Rotation Out" is shown as
                                    // "Rotate Forearm Out".
                                    case "Humeral Rotation Out":
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Humeral Rotation Out");
                                        }
                                        training_class = "Rotate Forearm Out";
                                        break;
                                    case "Humeral Rotation In":
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Humeral Rotation In");
                                        }
                                        training_class = "Rotate Forearm In";
                                        break;
                                    case "Elbow Extension":
                                        // With elbow locking on, both extension and flexion show
                                        // the same toggle text and request no movement; the
                                        // else-if is the exact complement of the if, so one of the
                                        // two branches always runs.
                                        bool lockingEnabled = SetupScreen.elbowLockEnabled;
                                        if (!lockingEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Elbow Extend");
                                            }
                                            training_class = "Elbow Down";
                                        }
                                        else if (lockingEnabled == true)
                                        {
                                            training_class = "Elbow Toggle Lock";
                                        }
                                        break;
                                    case ("Elbow Flexion"):

                                        lockingEnabled = SetupScreen.elbowLockEnabled;
                                        if (!lockingEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Elbow Flex");
                                            }
                                            training_class = "Elbow Up";
                                        }
                                        else if (lockingEnabled == true)
                                        {
                                            training_class = "Elbow Toggle Lock";
                                        }
                                        break;
                                    case "Wrist Pronation":
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Wrist Pronate");
                                        }
                                        training_class = "Rotate Palm Down";
                                        break;
                                    case "Wrist Supination":
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Wrist Supinate");
                                        }
                                        training_class = "Rotate Palm Up";
                                        break;
                                    // Hip and wrist flexion share the wrist-flex movement; either
                                    // Quantum flag replaces it with a gesture prompt and no
                                    // movement request.
                                    case "Hip Flexion":
                                    case "Wrist Flexion":
                                        //ilimb doesn't have a vr and quantum has a new gesture control instead
                                        if (SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            training_class = "Activate Gesture Control";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Wrist Flex");
                                            }
                                            training_class = "Flex Wrist In";
                                        }
                                        break;
                                    // Mirrors the flexion case above, using the wrist-extend
                                    // movement and text.
                                    case "Hip Extension":
                                    case "Wrist Extension":
                                        //ilimb doesn't have a vr and quantum has a new gesture control instead
                                        if (SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            training_class = "Activate Gesture Control";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Wrist Extend");
                                            }
                                            training_class = "Extend Wrist Out";
                                        }
                                        break;
                                    case "Wrist Abduction":
                                        // Abduction and adduction never request a movement; on the
                                        // DEKA arm the text depends on the grip change method
                                        // string, and a method other than the two listed leaves
                                        // "Unknown Class".
                                        if (SetupScreen.dekaArmEnabled && SetupScreen.dekaArmGripChangeMethod == "Toggle +/-")
                                        {
                                            training_class = "Grip -";
                                        }
                                        else if (SetupScreen.dekaArmEnabled && SetupScreen.dekaArmGripChangeMethod == "Increment")
                                        {
                                            training_class = "Grip +";
                                        }
                                        else if (!SetupScreen.dekaArmEnabled)
                                        {
                                            training_class = "Wrist Down";
                                        }
                                        break;
                                    case "Wrist Adduction":
                                        // Adduction shows "Grip +" on the DEKA arm whatever the
                                        // grip change method is.
                                        if (SetupScreen.dekaArmEnabled)
                                        {
                                            training_class = "Grip +";
                                        }
                                        else
                                        {
                                            training_class = "Wrist Up";
                                        }
                                        break;
                                    case "Hand Open":
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Hand Open");
                                        }
                                        training_class = "Hand Open";
                                        break;
                                    case ("Key Grip"):
                                        // The movement is requested before the hand check, so
                                        // every hand gets the key-grip movement and only the label
                                        // varies.
                                        if (OnVRMoveRequest != null)
                                        {
                                            OnVRMoveRequest("Key Grip");
                                        }
                                        if (SetupScreen.michelangeloHandEnabled || SetupScreen.vincentHandEnabled ||SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            training_class = "Lateral Grip";
                                        }
                                        else 
                                        {
                                            training_class = "Key Grip";
                                        }
                                        break;
                                    case "Chuck Grip":
                                        // The digital Quantum branch is tested first and wins;
                                        // every other hand requests the hand-close movement, and
                                        // michelangeloHandEnabled shows "Opposition Grip" even
                                        // when beBionicHandEnabled is also set.
                                        if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Three Jaw Chuck Closed");
                                            }
                                            training_class = "Standard 3 Jaw Closed";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Hand Close");
                                            }
                                            if (SetupScreen.beBionicHandEnabled || SetupScreen.michelangeloHandEnabled || SetupScreen.ilimbQuantumDigitalEnabled)
                                            {
                                                if (SetupScreen.michelangeloHandEnabled)
                                                {
                                                    training_class = "Opposition Grip";
                                                }
                                                else
                                                {
                                                    training_class = "Chuck Grip";
                                                }
                                            }
                                            else
                                            {
                                                training_class = "Hand Close";
                                            }
                                        }
                                        break;
                                    case "Power Grip":
                                        // Flags are tested in order and the first set one decides;
                                        // vincentHandEnabled and taskaHandEnabled request the same
                                        // "Tap Grip" movement but show different text, and with
                                        // none of the four set nothing is requested and "Unknown
                                        // Class" stays.
                                        if (SetupScreen.beBionicHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Column Grip");
                                            }
                                            training_class = "Column Grip";
                                        }
                                        else if (SetupScreen.vincentHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Tap Grip");
                                            }
                                            training_class = "Tap Grip";
                                        }
                                        else if (SetupScreen.taskaHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Tap Grip");
                                            }
                                            training_class = "Keyboard Grip";
                                        }
                                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Power Grip");
                                            }
                                            training_class = "Normal Close";
                                        }
                                        break;
                                    case ("Fine Pinch"):
                                        //ilimb has an alternate grip 
                                        if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Precision Pinch Open");
                                            }
                                            training_class = "Thumb Precision Pinch Opened";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Fine Pinch");
                                            }
                                            training_class = "Pinch Grip";
                                        }
                                        break;
                                    case "Tool Grip":
                                        // Each listed hand gets its own movement; with none of the
                                        // three flag groups set, nothing is requested and "Unknown
                                        // Class" stays.
                                        if (SetupScreen.beBionicHandEnabled || SetupScreen.vincentHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Mouse Grip");
                                            }
                                            training_class = "Mouse Grip";
                                        }
                                        else if (SetupScreen.taskaHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Hook Grip");
                                            }
                                            training_class = "Hook Grip";
                                        }
                                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Three Jaw Chuck Open");
                                            }
                                            training_class = "Standard 3 Jaw Opened";
                                        }
                                       break;
                                    case ("Point Grip"):
                                        // Point grip always requests a movement; only the vincent
                                        // and digital Quantum flags change which one and the text
                                        // shown.
                                        if (SetupScreen.vincentHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Cupholder Grip");
                                            }
                                            training_class = "Cupholder Grip";
                                        }
                                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Point Grip");
                                            }
                                            training_class = "Index Point";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Point Grip");
                                            }
                                            training_class = "Point Grip";
                                        }
                                        break;
                                    case ("Hook Grip"):
                                        //ilimb has a alternative precision pinch
                                        if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Precision Pinch Closed");
                                            }
                                            training_class = "Thumb Precision Pinch Closed";
                                        }
                                        else
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Hand Close");
                                            }
                                            if (SetupScreen.beBionicHandEnabled || SetupScreen.taskaHandEnabled)
                                            {
                                                training_class = "Chuck Grip";
                                            }
                                            else if (SetupScreen.vincentHandEnabled)
                                            {
                                                training_class = "Cylindrical Grip";
                                            }
                                        }
                                        break;
                                    case "Middle Out":
                                        // Middle Out and Middle In act only for the beBionic,
                                        // vincent and taska flags; other hardware gets no movement
                                        // and "Unknown Class".
                                        if (SetupScreen.beBionicHandEnabled || SetupScreen.vincentHandEnabled || SetupScreen.taskaHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Fine Pinch");
                                            }
                                            training_class = "Pinch Grip";
                                        }
                                        break;
                                    case "Middle In":
                                        if (SetupScreen.beBionicHandEnabled || SetupScreen.vincentHandEnabled || SetupScreen.taskaHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Power Grip");
                                            }
                                            training_class = "Power Grip";
                                        }
                                        break;
                                    case "Thumb Enclosed":
                                        // Flags are tested in order, and each of the three groups
                                        // maps to a different movement; with none set, nothing is
                                        // requested.
                                        if (SetupScreen.beBionicHandEnabled || SetupScreen.taskaHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Active Index");
                                            }
                                            training_class = "Active Index";
                                        }
                                        else if (SetupScreen.vincentHandEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Point Grip");
                                            }
                                            training_class = "Index Grip";
                                        }
                                        else if (SetupScreen.ilimbQuantumDigitalEnabled)
                                        {
                                            if (OnVRMoveRequest != null)
                                            {
                                                OnVRMoveRequest("Thumb Park Continuous Grip");
                                            }
                                            training_class = "Thumb Park Continuous";
                                        }
                                        break;
                                    default:
                                        // Classes without a case are shown by their LongName and
                                        // request no movement.
                                        training_class = classList[i].LongName;
                                        break;
                                }
                                // Ends the class search at the first matching number, so a
                                // duplicate number later in the list is ignored.
                                break;
                            }
                        }
                    }
                }
               
                //When cancel is clicked, close window
                if (btnCancelPressed)
                {
                    // stop device training
                    ZENREMEX.PCELib.StopDeviceTraining();

                    // stop the virtual motor movement when cancel is pressed during calibration
                    if (OnVRStopRequest != null)
                    {
                        // The stop follows any move request raised earlier in this same tick, so
                        // the virtual model ends up stopped.
                        OnVRStopRequest(this, EventArgs.Empty);
                    }

                    // re-enable motor movement monitoring
                    CAPS_CMN.Utils.PCEMonitor.StartMonitor();

                    // Close ends the ShowDialog call in Show, which then returns true.
                    Close();
                    return;
                }

                // determines window updates at specific training status events
                switch ((int)status)
                {
                    // (int) truncates the double, so a fractional read such as 3.7 is handled as
                    // 3.
                    case (int)(TrainStatus.SYS_STATUS_NOTEXEC):
                        // A run that ends without completing marks every PR classifier untrained
                        // before closing.
                        foreach(CAPS_CMN.Structures.PatternRecognition classifier in CAPS_CMN.Settings.User.Current.PRClassifiers)
                        {
                            classifier.Trained = false;
                        }
                        Close();
                        return;
                    case ((int)TrainStatus.SYS_STATUS_COMPLETE):
                        // Each classifier is marked trained before its model variables are
                        // fetched, so on the first failed fetch that classifier and those before
                        // it stay marked trained while the rest keep their earlier value, and the
                        // window closes.
                        foreach (CAPS_CMN.Structures.PatternRecognition classifier in CAPS_CMN.Settings.User.Current.PRClassifiers)
                        {
                            classifier.Trained = true;
                            if (!CAPS_CMN.Utils.PCEUtils.GetClassifierModelPCEVars(classifier))
                            {
                                SELNOREX_MessageBox.Show("Error calibrating\nPlease check signals and try again.", 8000);
                                Close();
                                return;
                            }
                        }

                        this.calibrationStatus_lbl.Text = "Enjoy.";

                        //start the arm after calibration if the checkbox is selected
                        double autoStart = 0;
                        // A nonzero value starts the wait; the cast truncates, so a read of 0.5
                        // counts as off.
                        CAPS_CMN.Utils.PCEUtils.GetDouble("DVTRAIN_AUTOSTART", out autoStart);
                        if ((int)autoStart != 0)
                        {
                            // Polls about every 100 ms for roughly ten seconds at most; timer
                            // ticks run on the UI thread, so the window does not respond during
                            // this wait.
                            DateTime startWaitTime = DateTime.Now;
                            while (!CAPS_CMN.Utils.PCEUtils.checkPCERunning())
                            {
                                if ((DateTime.Now - startWaitTime).TotalSeconds > 10)
                                {
                                    break;
                                }

                                System.Threading.Thread.Sleep(100);
                            }

                            // Tested again after the loop because the loop also exits on timeout;
                            // only a running device triggers the stop, the monitor restart and the
                            // flag change.
                            if (CAPS_CMN.Utils.PCEUtils.checkPCERunning())
                            {
                                // stop the virtual motor movement once the arm is running
                                if (OnVRStopRequest != null)
                                {
                                    OnVRStopRequest(this, EventArgs.Empty);
                                }

                                // re-enable motor movement monitoring
                                CAPS_CMN.Utils.PCEMonitor.StartMonitor();

                                this.setPCEAllowCloseOnFormClose = false;
                            }
                        }

                        // The window closes whether or not auto-start was requested or the device
                        // came up in time.
                        Close();
                        return;

                    case ((int)TrainStatus.SYS_STATUS_TRANSITION_EXIT):
                        //Prepare to close, hardware is in "relax" state
                        this.calibrationStatus_lbl.Text = "Moving into start position... Relax";

                        // Requested on every tick while the device stays in this status, not once.
                        if (OnVRMoveRequest != null)
                        {
                            OnVRMoveRequest("Reset");
                        }
                        
                        break;
                    default:
                        //Build more text friendly labels dependent on hardware's current status (based off training_class)
                        switch ((int)status)
                        {
                            // Both pre-collection statuses show the same text and request Reset on
                            // each tick.
                            case ((int)TrainStatus.SYS_STATUS_TRANSITION_COLLECT):
                                text = "Moving into start position... Relax";
                                if (OnVRMoveRequest != null)
                                {
                                    OnVRMoveRequest("Reset");
                                }
                                break;
                            case ((int)TrainStatus.SYS_STATUS_READYCOLLECT):
                                text = "Moving into start position... Relax";
                                if (OnVRMoveRequest != null)
                                {
                                    OnVRMoveRequest("Reset");
                                }
                                break;
                            // Uses the class text chosen earlier in this same tick.
                            case ((int)TrainStatus.SYS_STATUS_COLLECT):
                                //prompt user to relax once (at beginning of calibration)
                                if (training_class == "Relax" && Convert.ToInt32(calibrationStatus_lbl.Tag) == 0)
                                {
                                    // Tag 0 means no listed class has been matched yet in this
                                    // window, so the first relax phase carries the recording note.
                                    text = training_class + "\n(recording...)";
                                }
                                //keep other classes on the screen during the transition
                                else if (training_class == "Relax" && Convert.ToInt32(calibrationStatus_lbl.Tag) == 1)
                                {
                                    // After a listed class has been matched, relax phases show
                                    // plain "Relax" without the note.
                                    text = training_class;
                                }
                                else
                                {
                                    text = training_class + "\n(recording...)";
                                }
                                break;
                            case ((int)TrainStatus.SYS_STATUS_TRAINING):
                                //Prompt user to move back to stat position 
                                text = "Building your control... Relax";
                                break;
                            default:
                                // Any other status shows its truncated number, e.g. a read of 5.0
                                // shows "Unknown Status: 5".
                                text = "Unknown Status: " + (int)status;
                                break;    
                        }

                        // Only this generic branch writes text here; the other outer cases set the
                        // label themselves or close.
                        calibrationStatus_lbl.Text = text;

                        break;
                }

                // Reached only on paths that did not close, which lets the next tick run the body
                // again.
                this.timerEventEnable = true;
            }
            //Catch any errors to prevent window from crashing on update
            catch (Exception ex)
            {
                Logger.error(ex.Message, true);
                // After an exception the guard stays cleared, so no later tick runs the body while
                // the window closes.
                Close();
            }
        }

        // set allow close button to true on window close
        protected override void OnClosed(EventArgs e)
        {
            // Skipped only when auto-start left the device running, in which case the
            // constructor's EnableClose(false) stays in effect.
            if (this.setPCEAllowCloseOnFormClose)
            {
                ZENREMEX.PCELib.EnableClose(true);
            }

            if (!SetupScreen.VR_selected)
            {
                // Motors are re-enabled only when VR is not selected on SetupScreen.
                CAPS_CMN.Utils.PCEUtils.EnableMotors(true);
            }

            // Cleared before base.OnClosed, so Show can open a new window afterwards.
            CalibrationPromptWindow.instance = null;
            base.OnClosed(e);
        }

        // cancel button click event
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Only records the request; the tick handler does the stop, the monitor restart and
            // the close.
            btnCancelPressed = true;
        }

        // called to show the calibration window
        public static bool Show()
        {
            // Returns false without showing anything if a window is already open; otherwise it
            // blocks in ShowDialog until the window closes and then returns true, however the
            // calibration ended.
            if (instance == null)
            {
                CalibrationPromptWindow.instance = new CalibrationPromptWindow();
                // The designer sets StartPosition to Manual, so this Location taken from the
                // shared message box coordinates is used as given.
                CalibrationPromptWindow.instance.Location = new Point(SetupScreen.MessageBox_xPosition, SetupScreen.MessageBox_yPosition);
                CalibrationPromptWindow.instance.ShowDialog();
                return true;
            }
            else
                return false;
        }
    }
}
