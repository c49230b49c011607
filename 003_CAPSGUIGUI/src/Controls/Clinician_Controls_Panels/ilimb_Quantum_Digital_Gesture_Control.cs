/*
 * Hosts the hand-movement buttons and a gesture-sensitivity slider, and passes the user's presses
 * on to whoever subscribes to its events. On Load the slider level (1 to 5) is read from the first
 * line of a text file under the DeviceShare folder. On mouse release over the slider, the level is
 * mapped to a percentage, raised through OnSensitivitySettingChanged, and written back to that
 * file. Button mouse-down and mouse-up are relayed unchanged, with the pressed button as sender.
 * Which grip buttons are enabled follows the static Selnorex_VR.graspLocked,
 * Selnorex_VR.currentHandGrasp and SetupScreen.VR_selected, read again on each movement click and
 * on each updateActiveGrasp call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CAPS_GUI.GUI.Panels;
using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class ilimb_Quantum_Digital_Gesture_Control : UserControl
    {
        /// <summary>
        /// Carries the mapped percentage (15, 25, 50, 75 or 85), not the slider level 1 to 5.
        /// </summary>
        public delegate void SetGestureSensitivity(int value);

        /// <summary>
        /// Raised for MouseDown on every movement button, including changeGrips_btn and
        /// handClose_btn, which have no Click handler; the sender is the Button itself, so a
        /// listener can tell them apart, for example by its Tag.
        /// </summary>
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;
        public event EventHandler OnReverseButtonClick;
        /// <summary>
        /// Raised only on mouse release over the slider, and only when a subscriber exists; the
        /// mapping to a percentage happens in changeGestureControlSensitivity.
        /// </summary>
        public event SetGestureSensitivity OnSensitivitySettingChanged;

        /// <summary>
        /// Anchor is set after InitializeComponent so the control stretches horizontally with its
        /// parent.
        /// </summary>
        public ilimb_Quantum_Digital_Gesture_Control()
        {
            InitializeComponent();
            Anchor = (AnchorStyles.Left | AnchorStyles.Right);
        }

        /// <summary>
        /// Restores the stored slider level when the control first loads.
        /// </summary>
        private void ilimb_Quantum_Digital_Gesture_Control_Load(object sender, EventArgs e)
        {
            try
            {
                // The path is the DeviceShare setting joined to a fixed relative path; the same
                // string is built again in changeGestureControlSensitivity, so both must change
                // together.
                if (File.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\i-limb quantum sensitivity.txt"))
                {
                    StreamReader sr = new StreamReader(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\i-limb quantum sensitivity.txt");

                    // Only the first line is read. ReadLine returns null for an empty file, which
                    // matches no case.
                    string value_str = sr.ReadLine();

                    // Only the exact strings "1" to "5" change the slider. Any other text, such as
                    // " 3" or "6", leaves the designer default of 1.
                    switch (value_str)
                    {
                        case "1":
                            gestureControlSensitivity_trackBar.Value = 1;
                            break;
                        case "2":
                            gestureControlSensitivity_trackBar.Value = 2;
                            break;
                        case "3":
                            gestureControlSensitivity_trackBar.Value = 3;
                            break;
                        case "4":
                            gestureControlSensitivity_trackBar.Value = 4;
                            break;
                        case "5":
                            gestureControlSensitivity_trackBar.Value = 5;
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
                // Any exception while opening or reading lands here and shows a message with 5000
                // as its second argument.
                SELNOREX_MessageBox.Show("Unable to load settings.\nPlease try again.", 5000);
            }
        }

        /// <summary>
        /// Hooked to the slider's MouseUp rather than a value-change event, so a drag raises one
        /// notification and one file write when the button is released.
        /// </summary>
        private void changeGestureControlSensitivity(object sender, MouseEventArgs e)
        {
            try
            {
                TrackBar tb = sender as TrackBar;

                if (OnSensitivitySettingChanged != null)
                {
                    // Levels map to percentages, for example level 3 gives 50 and level 5 gives
                    // 85. The slider's Minimum of 1 and Maximum of 5 keep Value inside the cases.
                    switch (tb.Value)
                    {
                        case 1:
                            OnSensitivitySettingChanged(15);
                            break;
                        case 2:
                            OnSensitivitySettingChanged(25);
                            break;
                        case 3:
                            OnSensitivitySettingChanged(50);
                            break;
                        case 4:
                            OnSensitivitySettingChanged(75);
                            break;
                        case 5:
                            OnSensitivitySettingChanged(85);
                            break;
                    }
                }

                // The file is written only when it already exists, so this method never creates
                // it.
                if (File.Exists(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\i-limb quantum sensitivity.txt"))
                {
                    // A StreamWriter opened on a path without an append flag replaces the file's
                    // contents. The file then holds just the new level on its first line, which is
                    // what the Load handler reads back.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\i-limb quantum sensitivity.txt");

                    // The raw level (1 to 5) is stored, not the percentage sent to listeners.
                    sw.WriteLine((tb.Value).ToString());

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

        /// <summary>
        /// Hover highlight for every movement button; the colour comes from the shared
        /// GUI_Settings.
        /// </summary>
        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            Button movement_btn = sender as Button;
            movement_btn.ForeColor = GUI_Settings.hoverTextColor;
        }

        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            Button movement_btn = sender as Button;
            // White matches the ForeColor the designer gives the buttons, so leaving restores the
            // initial look. It also clears the black text set on click.
            movement_btn.ForeColor = Color.White;
        }

        /// <summary>
        /// Relays the press unchanged; nothing is raised when no one has subscribed.
        /// </summary>
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnControlMouseDown != null)
            {
                OnControlMouseDown(sender, e);
            }
        }

        /// <summary>
        /// Pairs with the mouse-down relay, so a listener sees both press and release of the same
        /// button.
        /// </summary>
        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
            {
                OnControlMouseUp(sender, e);
            }
        }

        /// <summary>
        /// Forwards the original sender and event args to OnReverseButtonClick subscribers.
        /// </summary>
        private void reverse_btn_Click(object sender, EventArgs e)
        {
            if (OnReverseButtonClick != null)
            {
                OnReverseButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Runs for the grip buttons and handOpen_btn. The text turns black until the mouse leaves.
        /// When VR is not selected, neither branch below runs and every button's Enabled state is
        /// left as it is.
        /// </summary>
        private void movement_btn_Click(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.Black;
            
            //Enable all grasps unless a grasp is locked, otherwise only the locked grasp stays enabled
            if (GUI.Panels.Selnorex_VR.graspLocked == false && SetupScreen.VR_selected == true)
            {
                // With no grasp locked in VR mode, all eight grip buttons are enabled;
                // handOpen_btn, handClose_btn and changeGrips_btn are never touched here.
                normalClose_btn.Enabled = true;
                thumbPrecisionPinchOpened_btn.Enabled = true;
                thumbPrecisionPinchClosed_btn.Enabled = true;
                standardChuckOpened_btn.Enabled = true;
                standardChuckClosed_btn.Enabled = true;
                thumbParkContinuous_btn.Enabled = true;
                lateralGrip_btn.Enabled = true;
                indexPoint_btn.Enabled = true;
            }
            else if (GUI.Panels.Selnorex_VR.graspLocked == true && SetupScreen.VR_selected == true)
            {
                // The locked grasp's name picks the one button that stays enabled. For example,
                // "Key Grip" keeps lateralGrip_btn, "Point Grip" keeps indexPoint_btn, and "Power
                // Grip" keeps normalClose_btn.
                string temp = GUI.Panels.Selnorex_VR.currentHandGrasp;
                // A name not listed matches no case, so the previous Enabled states remain.
                switch (temp)
                {
                    case "Power Grip":
                        normalClose_btn.Enabled = true;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = true;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = true;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = true;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = true;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Thumb Park Continuous Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = true;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Key Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = true;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Point Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// FindForm must return a form, so this may only be called once the control sits on a form.
        /// </summary>
        public void resizePanel()
        {
            // The horizontal offset is fixed at 17 regardless of width.
            Left = 17;
            // The cast truncates the height. For example, a width of 284 gives 284 × 1.4 = 397.6,
            // so the height is 397. It is cut to the room left below the panel in the window, so
            // that its last row of grips stays on the screen (its rows are in percent).
            Height = Math.Min((int)(Width * 1.4), FindForm().RectangleToScreen(FindForm().ClientRectangle).Bottom - PointToScreen(Point.Empty).Y);

            // Fonts are the shared scaled ones from GUI_Settings, so every panel resized this way
            // uses the same sizes.
            hand_lbl.Font = GUI_Settings.font_10to6;
            changeGrips_btn.Font = GUI_Settings.font_12to8;

            hand_lbl.Font = GUI_Settings.font_10to6;
            // Every grip button, and handOpen_btn, share one font size; handClose_btn is not
            // reassigned and keeps its designer font.
            handOpen_btn.Font = GUI_Settings.font_13to9;
            normalClose_btn.Font = GUI_Settings.font_13to9;
            thumbPrecisionPinchOpened_btn.Font = GUI_Settings.font_13to9;
            thumbPrecisionPinchClosed_btn.Font = GUI_Settings.font_13to9;
            standardChuckOpened_btn.Font = GUI_Settings.font_13to9;
            standardChuckClosed_btn.Font = GUI_Settings.font_13to9;
            thumbParkContinuous_btn.Font = GUI_Settings.font_13to9;
            lateralGrip_btn.Font = GUI_Settings.font_13to9;
            indexPoint_btn.Font = GUI_Settings.font_13to9;
        }

        /// <summary>
        /// Public entry point for outside code to refresh the grip buttons after the grasp lock or
        /// the VR selection changes.
        /// </summary>
        public void updateActiveGrasp()
        {
            //Enable all grasps unless a grasp is locked, otherwise only the locked grasp stays enabled
            if (GUI.Panels.Selnorex_VR.graspLocked == false || SetupScreen.VR_selected == false)
            {
                normalClose_btn.Enabled = true;
                thumbPrecisionPinchOpened_btn.Enabled = true;
                thumbPrecisionPinchClosed_btn.Enabled = true;
                standardChuckOpened_btn.Enabled = true;
                standardChuckClosed_btn.Enabled = true;
                thumbParkContinuous_btn.Enabled = true;
                lateralGrip_btn.Enabled = true;
                indexPoint_btn.Enabled = true;
            }
            else if (GUI.Panels.Selnorex_VR.graspLocked == true && SetupScreen.VR_selected == true)
            {
                // Same name-to-button table as in movement_btn_Click; both switches must be kept
                // in step when a grasp is added or renamed.
                string temp = GUI.Panels.Selnorex_VR.currentHandGrasp;
                // An unknown grasp name matches no case and leaves the previous Enabled states
                // unchanged.
                switch (temp)
                {
                    case "Power Grip":
                        normalClose_btn.Enabled = true;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = true;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = true;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = true;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = true;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Thumb Park Continuous Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = true;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Key Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = true;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Point Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the sensitivity slider follows active. The movement buttons stay as they are, so
        /// mouse presses on them are still relayed while the slider is disabled.
        /// </summary>
        public void activateElements(bool active)
        {
            bool v = true;

            if (active == v)
            {
                gestureControlSensitivity_trackBar.Enabled = true;
            }
            else
            {
                gestureControlSensitivity_trackBar.Enabled = false;
            }
        }
    }
}
