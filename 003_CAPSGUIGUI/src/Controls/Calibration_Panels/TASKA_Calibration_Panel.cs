using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    /// <summary>
    /// A user control used to handle CAPS GUI's TASKA Calibration panel utility
    /// </summary>
    public partial class TASKA_Calibration_Panel : UserControl
    {
        /// <summary>
        /// Creates a new instance of the TASKA_Calibration_Panel class
        /// </summary>
        public TASKA_Calibration_Panel()
        {
            // First, initialize the GUI components of the user control.
            InitializeComponent();

            // Next, set the dimensions of the panel to appopriately fit inside the calibration form's
            //  tableLayoutPanel component.
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }


        //
        // TASKA CALIBRATION PANEL - PROPERTIES
        //

        /// <summary>
        /// Defines the number of grips that can be calibrated by changing this property as needed.
        /// </summary>
        public byte maximumNumberOfGripsAllowed = 4;

        /// <summary>
        /// The number of grips currently selected for calibration.
        /// </summary>
        private byte numberOfGripsToBeCalibrated;

        /// <summary>
        /// Determines if Elbow Extension/Flexion will be calibrated.
        /// </summary>
        private bool calibrateElbowFE;
        /// <summary>
        /// The setter repaints the two elbow labels and the checkbox on every assignment. It has no
        /// disabled state, which is why callers skip it while SetupScreen.elbowEnabled is false.
        /// </summary>
        public bool CalibrateElbowExtensionFlexion
        {
            get { return calibrateElbowFE; }

            set
            {
                calibrateElbowFE = value;
                if (value == true)
                {
                    // Activate the GUI elements
                    elbowFlex_lbl.ForeColor = Color.White;
                    elbowExtend_lbl.ForeColor = Color.White;
                    elbowFE_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    // Deactivate the GUI elements
                    elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowFE_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Wrist Pronation/Supination will be calibrated.
        /// </summary>
        private bool calibrateWristPS;
        /// <summary>
        /// This works like the elbow property. The wrist has no enabled check, so it is always
        /// repainted.
        /// </summary>
        public bool CalibrateWristPronationSupination
        {
            get { return calibrateWristPS; }

            set
            {
                calibrateWristPS = value;
                if (value == true)
                {
                    // Activate the GUI elements
                    wristPronate_lbl.ForeColor = Color.White;
                    wristSupinate_lbl.ForeColor = Color.White;
                    wristPS_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    // Deactivate the GUI elements
                    wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristPS_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Hand Open will be calibrated, and sets the "child" grasps
        /// to their appropriate state, depending on whether this value is "true" or "false".
        /// </summary>
        private bool calibrateHandOpen;
        /// <summary>
        /// Hand Open is the parent of the eight grip checkboxes. A grip can only stay checked while
        /// Hand Open is checked.
        /// </summary>
        public bool CalibrateHandOpen
        {
            get { return calibrateHandOpen; }

            set
            {
                calibrateHandOpen = value;
                // Turning Hand Open on leaves the grips as they are. Turning it off clears every
                // grip and zeroes the count, because the grip setters never change the count
                // themselves. Clearing grips here cannot loop back into this setter, since grip
                // setters only touch Hand Open when they are set to true.
                if (value == true)
                {
                    // Activate the GUI elements
                    handOpen_lbl.ForeColor = Color.White;
                    handOpen_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    // Deactivate the GUI elements
                    handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    handOpen_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;

                    // Deactivate all children, as well, because they cannot be calibrated without their "parent".
                    CalibrateKeyGrip = false;
                    CalibrateKeyboardGrip = false;
                    CalibrateHookGrip = false;
                    CalibratePointGrip = false;
                    CalibrateChuckGrip = false;
                    CalibratePinchGrip = false;
                    CalibratePowerGrip = false;
                    CalibrateActiveIndex = false;

                    // Set the number of grips to calibrate to 0.
                    numberOfGripsToBeCalibrated = 0;
                }
            }
        }

        /// <summary>
        /// Determines if Key Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibrateKeyGrip;
        /// <summary>
        /// The field is stored before Hand Open is turned on, and clearing a grip leaves Hand Open
        /// alone. Every grip property below follows this same pattern. None of them updates
        /// numberOfGripsToBeCalibrated, so callers have to keep the count in step.
        /// </summary>
        public bool CalibrateKeyGrip
        {
            get { return calibrateKeyGrip; }

            set
            {
                calibrateKeyGrip = value;
                // Setting Hand Open to true does not touch the grips, so this call cannot recurse
                // back into a grip setter.
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    keyGrip_lbl.ForeColor = Color.White;
                    keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Keyboard Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibrateKeyboardGrip;
        public bool CalibrateKeyboardGrip
        {
            get { return calibrateKeyboardGrip; }

            set
            {
                calibrateKeyboardGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    keyboardGrip_lbl.ForeColor = Color.White;
                    keyboardGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    keyboardGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    keyboardGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Hook Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibrateHookGrip;
        public bool CalibrateHookGrip
        {
            get { return calibrateHookGrip; }

            set
            {
                calibrateHookGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    hookGrip_lbl.ForeColor = Color.White;
                    hookGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    hookGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    hookGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Point Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibratePointGrip;
        public bool CalibratePointGrip
        {
            get { return calibratePointGrip; }

            set
            {
                calibratePointGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    pointGrip_lbl.ForeColor = Color.White;
                    pointGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    pointGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    pointGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Chuck Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibrateChuckGrip;
        public bool CalibrateChuckGrip
        {
            get { return calibrateChuckGrip; }

            set
            {
                calibrateChuckGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    chuckGrip_lbl.ForeColor = Color.White;
                    chuckGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    chuckGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Pinch Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is 
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibratePinchGrip;
        public bool CalibratePinchGrip
        {
            get { return calibratePinchGrip; }

            set
            {
                calibratePinchGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    pinchGrip_lbl.ForeColor = Color.White;
                    pinchGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    pinchGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    pinchGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Power Grip will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibratePowerGrip;
        public bool CalibratePowerGrip
        {
            get { return calibratePowerGrip; }

            set
            {
                calibratePowerGrip = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    powerGrip_lbl.ForeColor = Color.White;
                    powerGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    powerGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    powerGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Determines if Active Index will be calibrated, and sets the "parent" grasp
        /// to its appropriate state before calibration begins. If this value is
        /// "false", it does not determine if the "parent" grasp will be deactivated,
        /// primarily because the "parent" grasp may be used for another subgrasp.
        /// </summary>
        private bool calibrateActiveIndex;
        public bool CalibrateActiveIndex
        {
            get { return calibrateActiveIndex; }

            set
            {
                calibrateActiveIndex = value;
                if (value == true)
                {
                    // Activate the GUI elements, along with the parent grasp.
                    CalibrateHandOpen = true;
                    activeIndex_lbl.ForeColor = Color.White;
                    activeIndex_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    activeIndex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    activeIndex_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }
        }


        //
        // TASKA CALIBRATION PANEL - EVENTS
        //
        public event EventHandler OnChangedActiveDOFs;


        //
        // TASKA CALIBRATION PANEL - EVENT HANDLERS
        //

        /// <summary>
        /// This method runs when the CAPS GUI's TASKA Calibration panel loads, which will
        /// run it's update methods to initially determine what DOF's are present, as well
        /// as update its state based off of the available DOF's. In this method, it is 
        /// determined if the elbow is enabled, and deactivates any elbow-related GUI elements
        /// as appopriate. Afterwards, the update method is run.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void taska_Calibration_Panel_Load(object sender, EventArgs e)
        {
            // First, determine if the elbow is enabled, and if not, hide the elbow buttons
            //  and change the appearance of its labels to indicate that the elbow is disabled.
            if (!SetupScreen.elbowEnabled)
            {
                // The elbow is not enabled, so change whatever's necessary in the design to account for this change
                elbowFE_btn.Visible = false;
                // The checkbox and both quality buttons are hidden, so the user cannot toggle the
                // elbow here. The labels take disabledTextColor, which is distinct from the
                // deactivatedTextColor used for an unchecked row. This has to run before
                // updateActiveForCalibrationList, which leaves the elbow untouched while it is
                // disabled.
                elbowExtend_lbl.ForeColor = GUI_Settings.disabledTextColor;
                elbowFlex_lbl.ForeColor = GUI_Settings.disabledTextColor;
                elbowExtendCQI_btn.Visible = false;
                elbowFlexCQI_btn.Visible = false;
            }

            // Afterwards, update the state of the GUI based off of the values of the DOF's from
            //  the current settings.
            updateActiveForCalibrationList();
        }

        /// <summary>
        /// This method runs when a user clicks on any given degree of freedom button. If any
        /// 'Calibrate[DOF Name]' property is "false" when the button is clicked, it will set
        /// it to "true", and vice versa. The panel's appearance will update accordingly.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dofItem_Click(object sender, EventArgs e)
        {
            // First, determine which button was clicked, and change the values appropriately.
            switch ((sender as Button).Tag.ToString())
            {
                // Each click leads to the same two steps after this switch. If no grip is left
                // checked, Hand Open is switched off, which also zeroes the count. Then
                // OnChangedActiveDOFs fires, so subscribers only see the final state. Both steps
                // also run for the default case and for elbow and wrist clicks.
                case "Elbow Extension/Flexion":
                    CalibrateElbowExtensionFlexion = !CalibrateElbowExtensionFlexion;
                    break;

                case "Wrist Pronation/Supination":
                    CalibrateWristPronationSupination = !CalibrateWristPronationSupination;
                    break;

                // Turning Hand Open off goes through its setter, which clears every grip and
                // zeroes the count.
                case "Hand Open":
                    CalibrateHandOpen = !CalibrateHandOpen;

                    // Turning Hand Open on selects a fixed default set of four grips: Key, Point,
                    // Chuck and Pinch. The count is assigned directly because the grip setters
                    // never touch it. It is a literal 4 matching the four grips set true here, not
                    // maximumNumberOfGripsAllowed, so a change to either has to be made in both
                    // places.
                    if (CalibrateHandOpen)
                    {
                        // Automatically enable the default grasps for the Hand Open function, excluding
                        // 'Keyboard', 'Hook', 'Power' and 'Active Index'.
                        CalibrateKeyGrip = true;
                        CalibrateKeyboardGrip = false;
                        CalibrateHookGrip = false;
                        CalibratePointGrip = true;
                        CalibrateChuckGrip = true;
                        CalibratePinchGrip = true;
                        CalibratePowerGrip = false;
                        CalibrateActiveIndex = false;

                        // The number of grips to calibrate is 4, as a result
                        numberOfGripsToBeCalibrated = 4;

                    }
                    break;

                case "Key Grip":
                    // The backing field is passed by value. The toggled result only takes effect
                    // through the property assignment, which also repaints the row and turns Hand
                    // Open on when the result is true.
                    CalibrateKeyGrip = toggleGraspCalibrationStatus(calibrateKeyGrip);
                    break;

                case "Keyboard Grip":
                    CalibrateKeyboardGrip = toggleGraspCalibrationStatus(calibrateKeyboardGrip);
                    break;

                case "Hook Grip":
                    CalibrateHookGrip = toggleGraspCalibrationStatus(calibrateHookGrip);
                    break;

                case "Point Grip":
                    CalibratePointGrip = toggleGraspCalibrationStatus(calibratePointGrip);
                    break;

                case "Chuck Grip":
                    CalibrateChuckGrip = toggleGraspCalibrationStatus(calibrateChuckGrip);
                    break;

                case "Pinch Grip":
                    CalibratePinchGrip = toggleGraspCalibrationStatus(calibratePinchGrip);
                    break;

                case "Power Grip":
                    CalibratePowerGrip = toggleGraspCalibrationStatus(calibratePowerGrip);
                    break;

                case "Active Index":
                    CalibrateActiveIndex = toggleGraspCalibrationStatus(calibrateActiveIndex);
                    break;

                // The Tag did not match any case above. Matching depends on the exact Tag strings
                // set in the designer.
                default:
                    // If this code section is running, it means a different button has been pressed, and we've
                    //  tried to write code for something that shouldn't have code in it.
                    MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
                    break;
            }

            // As a final step, update the hand open value, just in case there are no longer
            //  any child grasps enabled.
            if (!CalibrateKeyGrip && !CalibrateKeyboardGrip && !CalibrateHookGrip && !CalibratePointGrip && !CalibrateChuckGrip && !CalibratePinchGrip && !CalibratePowerGrip && !CalibrateActiveIndex)
                CalibrateHandOpen = false;

            // Invoke the OnChangedActiveDOFs event to account for an updated list of active DOFs.
            OnChangedActiveDOFs?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method runs when a user hovers their mouse over any degree of
        /// freedom button in the GUI. It mimics the behavior of the CheckBox
        /// style, where the button changes to a "hover" styling image.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dofItem_MouseEnter(object sender, EventArgs e)
        {
            // Change the button cooresponding to the one that was just hovered
            // to be "hovered" in the GUI.
            (sender as Button).BackgroundImage = Properties.Resources.CheckBox_Hover;

            // The hover image has already been put on the hovered button. The cases below only
            // recolour labels, except Hand Open, which also changes the grip buttons.
            switch ((sender as Button).Tag.ToString())
            {

                case "Elbow Extension/Flexion":
                    elbowExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    elbowFlex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Wrist Pronation/Supination":
                    wristPronate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    wristSupinate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                // Hovering Hand Open paints every grip row as hovered, because all of them depend
                // on it. The matching MouseLeave case therefore has to restore all grip rows, not
                // just Hand Open.
                case "Hand Open":
                    // When hovered, all child controls should be shown as hovered, too
                    handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    keyboardGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    hookGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    pointGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    pinchGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    powerGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    activeIndex_lbl.ForeColor = GUI_Settings.hoverTextColor;

                    keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    keyboardGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    hookGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    pointGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    chuckGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    pinchGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    powerGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    activeIndex_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;
                    break;

                case "Key Grip":
                    keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Keyboard Grip":
                    keyboardGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Hook Grip":
                    hookGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Point Grip":
                    pointGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Chuck Grip":
                    chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Pinch Grip":
                    pinchGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Power Grip":
                    powerGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Active Index":
                    activeIndex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                default:
                    // Do nothing
                    break;
            }
        }

        /// <summary>
        /// This method runs when a user moves their mouse off of any degree of freedom button
        /// in the GUI. It mimics the behavior of the CheckBox style, where the button changes
        /// from the "hover" styling image back to its "checked" or "unchecked" styling image.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dofItem_MouseLeave(object sender, EventArgs e)
        {
            // First, we need a reference to the button that is being exited.
            Button _button = sender as Button;

            // These handlers are attached only to the checkbox Buttons in the designer. The labels
            // carry matching Tags but are not wired to them.
            switch (_button.Tag.ToString())
            {

                case "Elbow Extension/Flexion":
                    // The backing fields are read directly, so leaving a button restores the
                    // checked or unchecked look without running the property setters.
                    if (calibrateElbowFE)
                    {
                        // Use the checked styling
                        elbowFlex_lbl.ForeColor = Color.White;
                        elbowExtend_lbl.ForeColor = Color.White;
                        _button.BackgroundImage = Properties.Resources.CheckBox_Checked;
                    }
                    else
                    {
                        // Use the unchecked styling
                        elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        _button.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                    }
                    break;

                case "Wrist Pronation/Supination":
                    if (calibrateWristPS)
                    {
                        // Use the checked styling
                        wristPronate_lbl.ForeColor = Color.White;
                        wristSupinate_lbl.ForeColor = Color.White;
                        _button.BackgroundImage = Properties.Resources.CheckBox_Checked;
                    }
                    else
                    {
                        // Use the unchecked styling
                        wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        _button.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                    }
                    break;

                // Any grasp or Hand Open leaving repaints all nine grasp rows. That undoes the
                // group hover that Hand Open applies, whichever button is left.
                case "Hand Open": // Evaluates all grasp labels & buttons.
                case "Key Grip":
                case "Keyboard Grip":
                case "Hook Grip":
                case "Point Grip":
                case "Chuck Grip":
                case "Pinch Grip":
                case "Power Grip":
                case "Active Index":
                    updateGraspsOnMouseLeave();
                    break;

                default:
                    // Do nothing
                    break;
            }
        }


        //
        // TASKA CALIBRATION PANEL - METHODS
        //

        /// <summary>
        /// Determines which degrees of freedom are actively being calibrated, so that the GUI
        /// can update its appearance automatically to account for this fact.
        /// </summary>
        public void updateActiveForCalibrationList()
        {
            // Set the number of grips for calibration to 0, which is the case when no
            // grips are calibrated.
            numberOfGripsToBeCalibrated = 0;

            // Begin by determining what DOF's are current in the Current Design, and setting whatever
            // toggle values are necessary to view them.
            foreach (DOF _tempDOF in User.Current.DOFS)
            {
                // If not hand grasp
                if (!_tempDOF.IsHandGrasp)
                {
                    // Check if the DOF is used or is being trained
                    if (_tempDOF.IsUsed || _tempDOF.State == DOFState.Training)
                    {
                        switch (_tempDOF.LongName)
                        {

                            // The setter is skipped when the elbow is disabled. Calling it would
                            // overwrite the disabledTextColor that the Load handler gave the elbow
                            // labels with white or deactivatedTextColor.
                            case "Elbow Flex/Ext":
                                if (SetupScreen.elbowEnabled)
                                    CalibrateElbowExtensionFlexion = true;
                                break;

                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = true;
                                break;

                            default:
                                // Do nothing
                                break;

                        }
                    }
                    else
                    {
                        switch (_tempDOF.LongName)
                        {

                            // This uses the same guard as above, so a disabled elbow keeps its
                            // disabled styling.
                            case "Elbow Flex/Ext":
                                if (SetupScreen.elbowEnabled)
                                    CalibrateElbowExtensionFlexion = false;
                                break;

                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = false;
                                break;

                            default:
                                // Do nothing
                                break;

                        }
                    }
                }
                else
                {
                    // Check if the DOF is used or is being trained
                    if (_tempDOF.IsUsed || _tempDOF.State == DOFState.Training)

                    {
                        // Determine if number of grips is less than the allowed number
                        if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
                        {
                            // The case strings here are matched against Clas2.LongName of each
                            // hand-grasp DOF, not against the button Tags. Each one maps to one
                            // checkbox in a fixed pairing that does not follow the panel's own
                            // labels; for example, "Power Grip" sets the Keyboard checkbox and
                            // "Hook Grip" sets the Chuck checkbox. Any change to either set of
                            // names has to be made in all three grasp switches of this method.
                            switch (_tempDOF.Clas2.LongName)
                            {

                                case "Key Grip":
                                    CalibrateKeyGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Power Grip":
                                    CalibrateKeyboardGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Tool Grip":
                                    CalibrateHookGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;
                                
                                case "Point Grip":
                                    CalibratePointGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Hook Grip":
                                    CalibrateChuckGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;
                                
                                case "Middle Out":
                                    CalibratePinchGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Middle In":
                                    CalibratePowerGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Thumb Enclosed":
                                    CalibrateActiveIndex = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                default:
                                    // Do nothing
                                    break;

                            }
                            
                        }
                        else
                        {
                            // The cap has been reached, so this grasp is cleared even though it is
                            // used or training. This keeps the count and the number of checked
                            // grips equal after loading.
                            switch (_tempDOF.Clas2.LongName)
                            {

                                case "Key Grip":
                                    CalibrateKeyGrip = false;
                                    break;

                                case "Power Grip":
                                    CalibrateKeyboardGrip = false;
                                    break;

                                case "Tool Grip":
                                    CalibrateHookGrip = false;
                                    break;

                                case "Point Grip":
                                    CalibratePointGrip = false;
                                    break;

                                case "Hook Grip":
                                    CalibrateChuckGrip = false;
                                    break;

                                case "Middle Out":
                                    CalibratePinchGrip = false;
                                    break;

                                case "Middle In":
                                    CalibratePowerGrip = false;
                                    break;

                                case "Thumb Enclosed":
                                    CalibrateActiveIndex = false;
                                    break;

                                default:
                                    // Do nothing
                                    break;

                            }
                        }
                    }
                    else
                    {
                        // Grasps that are neither used nor training are cleared. Clearing a grip
                        // never turns Hand Open off, so Hand Open keeps whatever value it already
                        // had.
                        switch (_tempDOF.Clas2.LongName)
                        {

                            case "Key Grip":
                                CalibrateKeyGrip = false;
                                break;

                            case "Power Grip":
                                CalibrateKeyboardGrip = false;
                                break;

                            case "Tool Grip":
                                CalibrateHookGrip = false;
                                break;

                            case "Point Grip":
                                CalibratePointGrip = false;
                                break;

                            case "Hook Grip":
                                CalibrateChuckGrip = false;
                                break;

                            case "Middle Out":
                                CalibratePinchGrip = false;
                                break;

                            case "Middle In":
                                CalibratePowerGrip = false;
                                break;

                            case "Thumb Enclosed":
                                CalibrateActiveIndex = false;
                                break;

                            default:
                                // Do nothing
                                break;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the value of a given grasp calibration property.
        /// </summary>
        /// <param name="calibrateGrasp">The property to toggle.</param>
        /// <returns>The toggled property value.</returns>
        private bool toggleGraspCalibrationStatus(bool calibrateGrasp)
        {
            // The count is a byte, kept between 0 and maximumNumberOfGripsAllowed by this method
            // and by the direct assignments in the Hand Open handling.
            if (!calibrateGrasp && numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
            {
                // Change the value of the variable
                calibrateGrasp = true;

                // Update the number of grips to be calibrated
                numberOfGripsToBeCalibrated++;
            }
            else if (!calibrateGrasp && numberOfGripsToBeCalibrated >= maximumNumberOfGripsAllowed)
            {
                // Display an error message notifying the user this cannot be calibrated during calibration.
                SELNOREX_MessageBox.Show("Only " + maximumNumberOfGripsAllowed + " grips can be added\nfor calibration.\n" +
                    "\nPlease deselect another grip\nbefore continuing.", 5000);
            }
            else if (calibrateGrasp == true)
            {
                // Change the value of the variable
                calibrateGrasp = false;

                // Update the number of grips to be calibrated
                if (numberOfGripsToBeCalibrated > 0)
                    numberOfGripsToBeCalibrated--;
            }

            // The returned value is what the caller writes through the property. The count has
            // already been adjusted here, and the property setter never changes it.
            return calibrateGrasp;
        }

        /// <summary>
        /// Shows the calibration quality of a class (0 to 5 stars) on the row that
        /// updateActiveForCalibrationList pairs with its name, and keeps the count in the
        /// indicator's Tag. A class with no row here (No Movement) is left out.
        /// </summary>
        public void updateQuality(string clasName, int stars)
        {
            Button indicator = null;
            switch (clasName)
            {
                case "Elbow Flexion": indicator = elbowFlexCQI_btn; break;
                case "Elbow Extension": indicator = elbowExtendCQI_btn; break;
                case "Wrist Pronation": indicator = wristPronateCQI_btn; break;
                case "Wrist Supination": indicator = wristSupinateCQI_btn; break;
                case "Hand Open": indicator = handOpenCQI_btn; break;
                case "Key Grip": indicator = keyGripCQI_btn; break;
                case "Power Grip": indicator = columnGripCQI_btn; break;
                case "Tool Grip": indicator = mouseGripCQI_btn; break;
                case "Point Grip": indicator = pointGripCQI_btn; break;
                case "Hook Grip": indicator = chuckGripCQI_btn; break;
                case "Fine Pinch":
                case "Middle Out": indicator = pinchGripCQI_btn; break;
                case "Middle In": indicator = powerGripCQI_btn; break;
                case "Thumb Enclosed": indicator = activeIndexCQI_btn; break;
            }
            if (indicator != null)
            {
                indicator.Tag = stars;
                updateStarValue(indicator, stars);
            }
        }

        /// <summary>
        /// Updates the star value for a given quality indicator button based off of an input star count
        /// </summary>
        /// <param name="qualityIndicator">The quality indicator button to update</param>
        /// <param name="stars">The star count of the quality indicator</param>
        private void updateStarValue(Button qualityIndicator, int stars)
        {
            // Only counts 0 to 5 have an image. Any other count shows a message and leaves the
            // button's image unchanged.
            switch (stars)
            {

                case 0:
                    qualityIndicator.BackgroundImage = Properties.Resources._0_Stars;
                    break;

                case 1:
                    qualityIndicator.BackgroundImage = Properties.Resources._1_Stars;
                    break;

                case 2:
                    qualityIndicator.BackgroundImage = Properties.Resources._2_Stars;
                    break;

                case 3:
                    qualityIndicator.BackgroundImage = Properties.Resources._3_Stars;
                    break;

                case 4:
                    qualityIndicator.BackgroundImage = Properties.Resources._4_Stars;
                    break;

                case 5:
                    qualityIndicator.BackgroundImage = Properties.Resources._5_Stars;
                    break;

                default:
                    MessageBox.Show("Invalid calibration quality star count");
                    break;
            }
        }

        /// <summary>
        /// Resizes the GUI panel to account for the change in form size.
        /// </summary>
        public void resizePanel()
        {
            // 1) Adjust the panel size to account for changing screen sizes.
            this.Left = 17;
            // The height follows the width at a fixed ratio. A width of 284 gives 284 * 1.59 =
            // 451.56, and the cast truncates that to 451.
            this.Height = (int)(this.Width * 1.59);

            // 2) Adjust font sizes to account for changes in resolution.
            activeForCalibration_lbl.Font = GUI_Settings.font_10to6; ;
            // All row labels share the same font so the rows stay aligned in the table layout.
            elbowExtend_lbl.Font = GUI_Settings.font_12to8;
            elbowFlex_lbl.Font = GUI_Settings.font_12to8;
            wristPronate_lbl.Font = GUI_Settings.font_12to8;
            wristSupinate_lbl.Font = GUI_Settings.font_12to8;
            handOpen_lbl.Font = GUI_Settings.font_12to8;
            keyGrip_lbl.Font = GUI_Settings.font_12to8;
            keyboardGrip_lbl.Font = GUI_Settings.font_12to8;
            hookGrip_lbl.Font = GUI_Settings.font_12to8;
            pointGrip_lbl.Font = GUI_Settings.font_12to8;
            chuckGrip_lbl.Font = GUI_Settings.font_12to8;
            pinchGrip_lbl.Font = GUI_Settings.font_12to8;
            powerGrip_lbl.Font = GUI_Settings.font_12to8;
            activeIndex_lbl.Font = GUI_Settings.font_12to8;
        }

        /// <summary>
        /// Updates the state and appearance of the grasps on the TASKA calibration panel, because
        /// it is possible that a grasp's state will not be updated when the mouse is not hovered
        /// over an individual grasp's button.
        /// </summary>
        private void updateGraspsOnMouseLeave()
        {
            // This reads the current properties and repaints all nine rows. A row's value can
            // change while it is not hovered, for example when Hand Open clears or sets grips, so
            // every row is rebuilt here.
            if (CalibrateHandOpen)
            {
                // Use the checked styling
                handOpen_lbl.ForeColor = Color.White;
                handOpen_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                handOpen_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibrateKeyGrip)
            {
                // Use the checked styling
                keyGrip_lbl.ForeColor = Color.White;
                keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibrateKeyboardGrip)
            {
                // Use the checked styling
                keyboardGrip_lbl.ForeColor = Color.White;
                keyboardGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                keyboardGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                keyboardGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibrateHookGrip)
            {
                // Use the checked styling
                hookGrip_lbl.ForeColor = Color.White;
                hookGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                hookGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                hookGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibratePointGrip)
            {
                // Use the checked styling
                pointGrip_lbl.ForeColor = Color.White;
                pointGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                pointGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                pointGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibrateChuckGrip)
            {
                // Use the checked styling
                chuckGrip_lbl.ForeColor = Color.White;
                chuckGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                chuckGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibratePinchGrip)
            {
                // Use the checked styling
                pinchGrip_lbl.ForeColor = Color.White;
                pinchGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                pinchGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                pinchGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibratePowerGrip)
            {
                // Use the checked styling
                powerGrip_lbl.ForeColor = Color.White;
                powerGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                powerGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                powerGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
            if (CalibrateActiveIndex)
            {
                // Use the checked styling
                activeIndex_lbl.ForeColor = Color.White;
                activeIndex_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
            }
            else
            {
                // Use the unchecked styling
                activeIndex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                activeIndex_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
            }
        }
    }
}
