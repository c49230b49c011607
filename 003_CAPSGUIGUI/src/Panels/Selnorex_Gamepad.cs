/*
 * Turns classifier output frames into simulated keyboard and mouse input for a web page shown in
 * an embedded web control, and lights on-screen indicator buttons to match. Once
 * monitoringPCEEvents is set true, each NewFrameAcquired event reads two matrices. decodeFrame
 * picks the first active DOF and its signed amplitude, dampenFrame smooths that against the
 * running activity, and gamepadSetState applies the result only when it differs from the last one
 * applied. gamepadSetState calls gamepadReset first, so at most one of its keys is held at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Timers;

using WindowsInput;

using Awesomium.Windows.Forms;

namespace CAPS_GUI.GUI.Panels
{
    public partial class Selnorex_Gamepad : UserControl
    {
        /// <summary>
        /// Replaced on every frame by the PCELib.GetMatrix out parameter, so the instance created
        /// here only matters before the first frame arrives.
        /// </summary>
        public ZENREMEX.Matrix classifierOutputMatrix = new ZENREMEX.Matrix(ZENREMEX.MatrixType.DENSE);
        public ZENREMEX.Matrix dofIDMapMatrix = new ZENREMEX.Matrix(ZENREMEX.MatrixType.DENSE);

        /// <summary>
        /// Backing field for monitoringPCEEvents; it is public, so writing it directly bypasses the
        /// event subscription logic in that property.
        /// </summary>
        public bool monitoringUserInputs;

        /// <summary>
        /// Highlight colour for the indicator of the command being applied; Silver marks an idle
        /// indicator.
        /// </summary>
        private Color zenmetraOrange = Color.FromArgb(242, 101, 34);

        private InputSimulator simkeys = new InputSimulator();  //Simulates user keyboard/mouse inputs

        /// <summary>
        /// Raw activity decoded from the latest frame, as (movement name, absolute amplitude).
        /// </summary>
        private Tuple<string, int> incomingFrameAct = Tuple.Create("No Movement", 0);
        /// <summary>
        /// Smoothed activity carried from frame to frame; it is the oldAct that dampenFrame decays
        /// or blends toward the incoming one.
        /// </summary>
        private Tuple<string, int> currentActivity = Tuple.Create("No Movement", 0);
        /// <summary>
        /// Activity last sent to gamepadSetState, updated only when a state is applied, so later
        /// comparisons are against that applied count.
        /// </summary>
        private Tuple<string, int> lastActivity = Tuple.Create("No Movement", 0);

        // For the below 3 variables, orientations with their count below the switch threshold will be ignored, using the previous best orientation instead
        int switchThreshold = 10; // Sets the evidence requirement for orientation switches. Larger values require more agreement.
        // The gain for the below difference equation
        double diffGain = 0.2;       // New counts must be greater than old for orientation switch. Lower means more conservative EMA counters.
        // The rate at which the below difference equation's larger than new orientation counts decays
        int decayRate = 6;      // One should only worry about tuning this parameter if it is being used.  The decayRate can slow craaaaaaazy orientation switching

        public Selnorex_Gamepad()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // The centre is computed once, from SetupScreen's offsets and this control's size at
            // construction time; no other code recomputes it, so later resizes do not move the
            // target point.
            this.browserCenterX = (int)(SetupScreen.left + (this.Width / 2));
            this.browserCenterY = (int)(SetupScreen.top + (this.Height / 2));
        }

        public bool monitoringPCEEvents
        {
            get { return monitoringUserInputs; }
            // Subscribes only when switching on from a not-monitoring state, so setting true twice
            // does not attach the handler twice; any false value unsubscribes.
            set
            {
                bool start = true;

                if (value == start)
                {
                    if (value == start && !monitoringUserInputs) { CAPS_CMN.Utils.PCEMonitor.NewFrameAcquired += PCEMonitor_NewFrameAcquired; }
                }
                else { CAPS_CMN.Utils.PCEMonitor.NewFrameAcquired -= PCEMonitor_NewFrameAcquired; }

                monitoringUserInputs = value;
            }
        }

        public int browserCenterX;
        public int browserCenterY;

        /// <summary>
        /// Lifts every key this class can press and greys all indicators, so no simulated key stays
        /// held after the interface is switched away.
        /// </summary>
        public void releaseControls() //This function needed for when user selects a different interface mid-session                                       
        {
            //This releases all pressed keys when the user PauseUserInit() is called.
            up_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.UP);
            down_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.DOWN);
            left_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.LEFT);
            right_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.RIGHT);
            a_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.SHIFT);
            b_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.CONTROL);
            x_indicator_btn.BackColor = Color.Silver;
            y_indicator_btn.BackColor = Color.Silver;
        }

        /// <summary>
        /// Same release as releaseControls, then disposes the web control and shuts down the
        /// Awesomium core, so the browser cannot be used again afterward; call it only as the
        /// program exits.
        /// </summary>
        public void releaseForSoftwareClosing()
        {
            up_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.UP);
            down_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.DOWN);
            left_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.LEFT);
            right_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.RIGHT);
            a_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.SHIFT);
            b_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.CONTROL);
            x_indicator_btn.BackColor = Color.Silver;
            y_indicator_btn.BackColor = Color.Silver;

            googleEarth_webControl.Dispose();
            Awesomium.Core.WebCore.Shutdown();
        }

        /// <summary>
        /// Called at the start of every gamepadSetState to clear the previous command. The cursor
        /// target is the browser centre shifted 50 pixels down, converted to the 0 to 65535
        /// absolute range MoveMouseTo expects. For example, a centre x of 960 on a 1920-wide area
        /// gives 960*65535/1920 = 32767.
        /// </summary>
        private void gamepadReset()
        {
            up_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.UP);
            down_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.DOWN);
            left_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.LEFT);
            right_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.RIGHT);
            a_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.SHIFT);
            b_indicator_btn.BackColor = Color.Silver;
            simkeys.Keyboard.KeyUp(WindowsInput.Native.VirtualKeyCode.CONTROL);
            x_indicator_btn.BackColor = Color.Silver;
            y_indicator_btn.BackColor = Color.Silver;
            simkeys.Mouse.MoveMouseTo(browserCenterX * 65535 / Screen.PrimaryScreen.WorkingArea.Width, (browserCenterY + 50) * 65535 / Screen.PrimaryScreen.WorkingArea.Height);
        }

        public void gamepadSetState(Tuple<string, int> activity)
        {
            // Local constant, so each comparison below simply tests whether
            // SetupScreen.leftArmActivated is true.
            bool LEFT_ARM_ACTIVATED = true;
            
            gamepadReset();

            // Each case holds one key, or moves the cursor, and highlights one indicator. Names
            // with no case, such as "Key Grip" or "No Movement", leave everything in the released,
            // centred state gamepadReset produced.
            switch (activity.Item1)
            {
                case "Hand Open":
                    simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.DOWN);
                    b_indicator_btn.BackColor = zenmetraOrange;
                    break;
                case "Chuck Grip":
                    simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.UP);
                    a_indicator_btn.BackColor = zenmetraOrange;
                    break;
                case "Wrist Pronation":
                    // Pronation and supination map to opposite arrow keys for the left arm, so the
                    // same physical rotation turns the view the same way on either arm.
                    if (SetupScreen.leftArmActivated == LEFT_ARM_ACTIVATED)
                    {
                        simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.RIGHT);
                        right_indicator_btn.BackColor = zenmetraOrange;
                    }
                    else
                    {
                        simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.LEFT);
                        left_indicator_btn.BackColor = zenmetraOrange;
                    }
                    break;
                case "Wrist Supination":
                    if (SetupScreen.leftArmActivated == LEFT_ARM_ACTIVATED)
                    {
                        simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.LEFT);
                        left_indicator_btn.BackColor = zenmetraOrange;
                    }
                    else
                    {
                        simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.RIGHT);
                        right_indicator_btn.BackColor = zenmetraOrange;
                    }
                    break;
                case "Wrist Extension":
                    if (SetupScreen.leftArmActivated == LEFT_ARM_ACTIVATED)
                    {
                        // Offsetting by 10000 absolute units moves the cursor about 15% of the
                        // working-area width from the centre (32767 - 10000 = 22767, about pixel
                        // 667 on a 1920-wide area). The offset is fixed, whatever the amplitude.
                        simkeys.Mouse.MoveMouseTo(browserCenterX * 65535 / Screen.PrimaryScreen.WorkingArea.Width - 10000, (browserCenterY + 50) * 65535 / Screen.PrimaryScreen.WorkingArea.Height);
                        x_indicator_btn.BackColor = zenmetraOrange;

                    }
                    else
                    {
                        simkeys.Mouse.MoveMouseTo(browserCenterX * 65535 / Screen.PrimaryScreen.WorkingArea.Width + 10000, (browserCenterY + 50) * 65535 / Screen.PrimaryScreen.WorkingArea.Height);
                        y_indicator_btn.BackColor = zenmetraOrange;
                    }
                    break;
                case "Wrist Flexion":
                    if (SetupScreen.leftArmActivated == LEFT_ARM_ACTIVATED)
                    {
                        simkeys.Mouse.MoveMouseTo(browserCenterX * 65535 / Screen.PrimaryScreen.WorkingArea.Width + 10000, (browserCenterY + 50) * 65535 / Screen.PrimaryScreen.WorkingArea.Height);
                        y_indicator_btn.BackColor = zenmetraOrange;
                    }
                    else
                    {
                        simkeys.Mouse.MoveMouseTo(browserCenterX * 65535 / Screen.PrimaryScreen.WorkingArea.Width - 10000, (browserCenterY + 50) * 65535 / Screen.PrimaryScreen.WorkingArea.Height);
                        x_indicator_btn.BackColor = zenmetraOrange; 
                    }
                    break;
                case "Elbow Extension":
                    simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.CONTROL);
                    down_indicator_btn.BackColor = zenmetraOrange;
                    break;
                case "Elbow Flexion":
                    simkeys.Keyboard.KeyDown(WindowsInput.Native.VirtualKeyCode.SHIFT);
                    up_indicator_btn.BackColor = zenmetraOrange;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Searches the flattened activity matrix for the first nonzero entry, then reads row 0 at
        /// that index from both matrices, so both are treated as single rows with matching DOF
        /// columns. The DOF ID chooses the movement pair, and the amplitude's sign chooses which
        /// movement of the pair. Example: IDs [4,5,6] with activity [0,-37,0] give index 1, ID "5",
        /// amp -37, and the result ("Wrist Supination", 37). If no entry is nonzero, or the ID is
        /// unlisted, the movement name is "No Movement".
        /// </summary>
        private Tuple<string, int> decodeFrame(ZENREMEX.Matrix dofMat, ZENREMEX.Matrix activityMat)
        {
            int amp = 0;
            string dofOut = "No Movement";
            // Find the index for the first active DOF
            int activeDOFind = Array.FindIndex(activityMat.ToArray(), item => item != 0);
            if (activeDOFind >= 0)
            {
                amp = (int)activityMat[0, activeDOFind];
                switch (Convert.ToString(dofMat[0, activeDOFind]))
                {
                    case "4": // Elbow
                        dofOut = amp > 0 ? "Elbow Extension" : "Elbow Flexion";
                        break;
                    case "5": // Wrist Pro
                        dofOut = amp > 0 ? "Wrist Pronation" : "Wrist Supination";
                        break;
                    case "6":
                        dofOut = amp > 0 ? "Wrist Extension" : "Wrist Flexion";
                        break;
                    case "43": // Region 2 wrist
                        dofOut = amp > 0 ? "Wrist Extension" : "Wrist Flexion";
                        break;
                    case "9":
                        dofOut = amp > 0 ? "Chuck Grip" : "Hand Open";
                        break;
                    case "8":
                        dofOut = amp > 0 ? "Key Grip" : "Hand Open";
                        break;
                    case "11":
                        dofOut = amp > 0 ? "Fine Pinch" : "Hand Open";
                        break;
                    case "13":
                        dofOut = amp > 0 ? "Point Grip" : "Hand Open";
                        break;
                    default:
                        dofOut = "No Movement";
                        break;
                }
            }
            return Tuple.Create(dofOut, Math.Abs(amp));
        }

        /// <summary>
        /// Smooths activity changes. A count below thresh is treated as "No Movement". A matching
        /// activity moves toward the new count by gain, e.g. old 50, new 100 gives
        /// 50+(int)(0.2*50)=60. A different activity decays the old count by decay instead, e.g. 60
        /// becomes 54 and the old activity is kept. Only when the decayed count drops below thresh
        /// (14 becomes 8) does the new activity take over, starting at 0. Later matching frames
        /// then build it up: an incoming 80 gives (int)(0.2*80)=16.
        /// </summary>
        private Tuple<string, int> dampenFrame(Tuple<string, int> inFrameAct, Tuple<string, int> oldAct, int thresh, double gain, int decay)
        {
            Tuple<string, int> cAct = Tuple.Create("No Movement", 0);
            // First check that the new orientation is above some null threshold
            if (inFrameAct.Item2 < thresh)
            {
                inFrameAct = Tuple.Create("No Movement", 0);
            }
            if (inFrameAct.Item1 == oldAct.Item1) // Our currently selected activity matches the input activity
            {
                cAct = Tuple.Create(inFrameAct.Item1, oldAct.Item2 + (int)(gain * ((double)(inFrameAct.Item2) - oldAct.Item2)));
            }
            else // Our currently selected activity does not match the input activity
            {
                    cAct = Tuple.Create(oldAct.Item1, oldAct.Item2 - decay * Math.Sign(oldAct.Item2));
                // A count of 0, as from the initial "No Movement", decays by 6*Sign(0)=0 and is
                // already below thresh, so the first real activity is adopted on the next frame.
                if (Math.Abs(cAct.Item2) < thresh) // Switch between movements such as pronation and supination
                {
                    cAct = Tuple.Create(inFrameAct.Item1, 0);
                }
            }
            return cAct;
        }

        /// <summary>
        /// Frames are ignored unless SetupScreen.VR_selected is true, so no input is simulated
        /// while another mode is active.
        /// </summary>
        private void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
        {
            if (SetupScreen.VR_selected)
            {
                ZENREMEX.PCELib.GetMatrix("DOF_ID_MAP", out dofIDMapMatrix);           // Localize local matrix
                ZENREMEX.PCELib.GetMatrix("FDOF_ACT", out classifierOutputMatrix);    // Get new instantaneous activity
  
                incomingFrameAct = decodeFrame(dofIDMapMatrix, classifierOutputMatrix);
                currentActivity = dampenFrame(incomingFrameAct, currentActivity, switchThreshold, diffGain, decayRate);
                // Because && binds tighter than ||, the state is reapplied when the movement name
                // changes, or when a wrist flexion or extension count has moved more than 10 since
                // it was last applied. For example, with last ("Wrist Flexion",40) and current
                // ("Wrist Flexion",52), the difference is 12, so the state is sent again.
                if (currentActivity.Item1 != lastActivity.Item1 || 
                    (currentActivity.Item1 == "Wrist Flexion" || currentActivity.Item1 == "Wrist Extension") &&  //x and y are continuously controlled
                    (Math.Abs(currentActivity.Item2 - lastActivity.Item2) > 10))  //10 is a rough arbitrary observation of overlap in pronat/supination
                {
                    // Focus goes to the web control before keys are pressed, so the simulated
                    // keystrokes reach the page instead of this panel.
                    this.googleEarth_webControl.Focus(); //Shifting the focus from the Selnorex interface brings in the recently accessed browser
                    gamepadSetState(currentActivity);
                    lastActivity = currentActivity;
                }

            }
        }

        /// <summary>
        /// Starting navigation on Load shows the page as soon as the panel appears; the loading
        /// button stays over the first row until the first frame finishes.
        /// </summary>
        private void Selnorex_Gamepad_Load(object sender, EventArgs e)
        {
            Uri webSite = new Uri("http://www.planetinaction.com/gexplorer/");
            googleEarth_webControl.Source = webSite;
            googleEarth_webControl.Visible = true;
        }

        /// <summary>
        /// Hides the loading button and stretches the web control over all three layout rows,
        /// covering the indicator row. Repeated frame-complete events only set the same values
        /// again.
        /// </summary>
        private void Awesomium_Windows_Forms_WebControl_LoadingFrameComplete(object sender, Awesomium.Core.FrameEventArgs e)
        {
            loadGoogleEarth_btn.Visible = false;
            this.GamePad_layoutPanel.SetRow(this.googleEarth_webControl, 0);
            this.GamePad_layoutPanel.SetRowSpan(this.googleEarth_webControl, 3);
        }
    }
}
