/*
 * Lets the user choose which arm movements and hand grips a calibration run covers, and shows a
 * star rating for each movement. Each row's state is a private bool behind a public property whose
 * setter also repaints that row's label colour and checkbox image. The grip properties are tied to
 * Hand Open: turning any grip on also turns Hand Open on, and turning Hand Open off clears all
 * eight grips and resets the grip counter. The rows are first filled from the current user's DOFs
 * when the control loads. After that, clicks change them, subject to a cap of
 * maximumNumberOfGripsAllowed grips, and each click ends by raising OnChangedActiveDOFs. Star
 * images arrive separately through updateQuality.
 */
using System;
using CAPS_CMN;
using System.Drawing;
using System.Windows.Forms;
using CAPS_GUI.GUI.Forms;
using CAPS_GUI.Properties;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using Application = System.Windows.Forms.Application;

namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    using Resources = CAPS_GUI.Properties.Resources;
    public partial class ilimb_Quantum_Digital_Calibration_Panel : UserControl
    {
        /// <summary>
        /// Backing field. Besides the getter, only dofItem_MouseLeave reads it directly, to restore
        /// the row after a hover.
        /// </summary>
        private bool calibrateElbowFE;
        /// <summary>
        /// Elbow flex and extend share one checkbox, so one flag drives both labels. White text
        /// with a checked box means the row is included; deactivatedTextColor with an unchecked box
        /// means it is left out.
        /// </summary>
        public bool CalibrateElbowExtensionFlexion
        {
            get { return calibrateElbowFE; }
            set
            {
                // The field is set before the repaint, and no other flag is touched, so elbow
                // choices never affect the grip rows or the grip counter.
                calibrateElbowFE = value;
                if (value)
                {
                    elbowFlex_lbl.ForeColor = Color.White;
                    elbowExtend_lbl.ForeColor = Color.White;
                    elbowFE_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowFE_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateWristPS;
        /// <summary>
        /// Pronate and supinate share one checkbox in the same way as the elbow rows. The setter
        /// changes only this flag and its two labels.
        /// </summary>
        public bool CalibrateWristPronationSupination
        {
            get { return calibrateWristPS; }
            set
            {
                calibrateWristPS = value;
                if (value)
                {
                    wristPronate_lbl.ForeColor = Color.White;
                    wristSupinate_lbl.ForeColor = Color.White;
                    wristPS_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristPS_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateGestureControl;
        /// <summary>
        /// Gesture Control has one label and no partner row. updateActiveForCalibrationList sets it
        /// from either a hip or a wrist flex/ext DOF.
        /// </summary>
        public bool CalibrateGestureControl
        {
            get { return calibrateGestureControl; }
            set
            {
                calibrateGestureControl = value;
                if (value)
                {
                    gestureControl_lbl.ForeColor = Color.White;
                    gestureControl_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    gestureControl_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    gestureControl_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateHandOpen;
        /// <summary>
        /// Parent switch for the grip rows. Setting it true only marks the row and does not touch
        /// any grip or the counter, so the grip setters can call it safely. Setting it false
        /// cascades: every grip setter is called with false, and numberOfGripsToBeCalibrated drops
        /// to 0.
        /// </summary>
        public bool CalibrateHandOpen
        {
            get { return calibrateHandOpen; }
            set
            {
                calibrateHandOpen = value;
                if (value)
                {
                    handOpen_lbl.ForeColor = Color.White;
                    handOpen_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    handOpen_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                    // These calls do not come back into this setter, because a grip setter calls
                    // CalibrateHandOpen only when given true. So the cascade cannot loop.
                    CalibrateNormalClose = false;
                    CalibrateThumbPrecisionPinchOpened = false;
                    CalibrateThumbPrecisionPinchClosed = false;
                    CalibrateStandardChuckOpened = false;
                    CalibrateStandardChuckClosed = false;
                    CalibrateThumbParkContinuous = false;
                    CalibrateLateralGrip = false;
                    CalibrateIndexPoint = false;
                    // The counter is reset after the grips because the grip setters never change
                    // it. Only toggleGraspCalibrationStatus, the Hand Open branch of dofItem_Click
                    // and updateActiveForCalibrationList count grips.
                    numberOfGripsToBeCalibrated = 0;
                }
            }
        }
        private bool calibrateNormalClose;
        /// <summary>
        /// The row is labelled "Normal", and updateActiveForCalibrationList sets it from a Power
        /// Grip grasp. Hand Open's click branch makes it the single default grip.
        /// </summary>
        public bool CalibrateNormalClose
        {
            get { return calibrateNormalClose; }
            set
            {
                calibrateNormalClose = value;
                if (value)
                {
                    // A grip cannot be on while Hand Open is off, so enabling one forces Hand Open
                    // on. Hand Open's true branch does not call back into the grips.
                    CalibrateHandOpen = true;
                    normalClose_lbl.ForeColor = Color.White;
                    normalClose_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    // Turning a grip off leaves Hand Open as it is. dofItem_Click checks
                    // afterwards whether any grip is still on.
                    normalClose_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    normalClose_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateThumbPrecisionPinchOpened;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "Pinch Open" and is set from a
        /// Fine Pinch grasp.
        /// </summary>
        public bool CalibrateThumbPrecisionPinchOpened
        {
            get { return calibrateThumbPrecisionPinchOpened; }
            set
            {
                calibrateThumbPrecisionPinchOpened = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    thumbPrecisionPinchOpened_lbl.ForeColor = Color.White;
                    thumbPrecisionPinchOpened_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    thumbPrecisionPinchOpened_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    thumbPrecisionPinchOpened_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }
        private bool calibrateThumbPrecisionPinchClosed;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "Pinch Close" and is set from
        /// a Hook Grip grasp.
        /// </summary>
        public bool CalibrateThumbPrecisionPinchClosed
        {
            get { return calibrateThumbPrecisionPinchClosed; }
            set
            {
                calibrateThumbPrecisionPinchClosed = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    thumbPrecisionPinchClosed_lbl.ForeColor = Color.White;
                    thumbPrecisionPinchClosed_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    thumbPrecisionPinchClosed_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    thumbPrecisionPinchClosed_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateStandardChuckOpened;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "3 Jaw Open" and is set from a
        /// Tool Grip grasp.
        /// </summary>
        public bool CalibrateStandardChuckOpened
        {
            get { return calibrateStandardChuckOpened; }
            set
            {
                calibrateStandardChuckOpened = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    standardChuckOpened_lbl.ForeColor = Color.White;
                    standardChuckOpened_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    standardChuckOpened_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    standardChuckOpened_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }
        private bool calibrateStandardChuckClosed;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "3 Jaw Close" and is set from
        /// a Chuck Grip grasp.
        /// </summary>
        public bool CalibrateStandardChuckClosed
        {
            get { return calibrateStandardChuckClosed; }
            set
            {
                calibrateStandardChuckClosed = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    standardChuckClosed_lbl.ForeColor = Color.White;
                    standardChuckClosed_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    standardChuckClosed_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    standardChuckClosed_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateThumbParkContinuous;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "Thumb Park" and is set from a
        /// Thumb Enclosed grasp.
        /// </summary>
        public bool CalibrateThumbParkContinuous
        {
            get { return calibrateThumbParkContinuous; }
            set
            {
                calibrateThumbParkContinuous = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    thumbParkContinuous_lbl.ForeColor = Color.White;
                    thumbParkContinuous_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    thumbParkContinuous_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    thumbParkContinuous_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateLateralGrip;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "Lateral" and is set from a
        /// Key Grip grasp.
        /// </summary>
        public bool CalibrateLateralGrip
        {
            get { return calibrateLateralGrip; }
            set
            {
                calibrateLateralGrip = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    lateralGrip_lbl.ForeColor = Color.White;
                    lateralGrip_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    lateralGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    lateralGrip_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        private bool calibrateIndexPoint;
        /// <summary>
        /// Same pattern as CalibrateNormalClose. The row is labelled "Index Point" and is set from
        /// a Point Grip grasp.
        /// </summary>
        public bool CalibrateIndexPoint
        {
            get { return calibrateIndexPoint; }
            set
            {
                calibrateIndexPoint = value;
                if (value)
                {
                    CalibrateHandOpen = true;
                    indexPoint_lbl.ForeColor = Color.White;
                    indexPoint_btn.BackgroundImage = Resources.CheckBox_Checked;
                }
                else
                {
                    indexPoint_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    indexPoint_btn.BackgroundImage = Resources.CheckBox_Unchecked;
                }
            }
        }

        /// <summary>
        /// Cap on how many grips can be on at once. It is public and not constant, so a caller may
        /// change it. Both toggleGraspCalibrationStatus and updateActiveForCalibrationList compare
        /// against its current value.
        /// </summary>
        public byte maximumNumberOfGripsAllowed = 4;
        /// <summary>
        /// Number of grips counted as on. It is never recomputed from the flags; it changes only in
        /// toggleGraspCalibrationStatus, the Hand Open branch of dofItem_Click, the Hand Open
        /// setter's false branch and updateActiveForCalibrationList.
        /// </summary>
        private byte numberOfGripsToBeCalibrated;

        /// <summary>
        /// Raised at the end of each checkbox click, after the Hand Open check. Property sets made
        /// from code and updateActiveForCalibrationList do not raise it.
        /// </summary>
        public event EventHandler OnChangedActiveDOFs;

        public ilimb_Quantum_Digital_Calibration_Panel()
        {
            InitializeComponent();
            // Left and right anchors let the parent stretch the panel horizontally. resizePanel
            // then derives the height from that width.
            Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        #region Dynamic Sizing
        /// <summary>
        /// Hides the elbow checkbox and both elbow quality indicators when the elbow is disabled
        /// and greys its labels. The rows are filled from the user's DOFs only after that.
        /// </summary>
        private void ilimb_Quantum_Digital_Calibration_Panel_Load(object sender, EventArgs e)
        {
            // When elbowEnabled is false, the elbow labels are greyed with disabledTextColor,
            // which is a different colour from the deactivatedTextColor used for merely unchecked
            // rows. updateActiveForCalibrationList skips the elbow DOF in that case, so nothing
            // later repaints these labels.
            if (SetupScreen.elbowEnabled == false)
            {
                elbowFE_btn.Visible = false;
                elbowExtend_lbl.ForeColor = GUI_Settings.disabledTextColor;
                elbowFlex_lbl.ForeColor = GUI_Settings.disabledTextColor;

                elbowExtendCQI_btn.Visible = false;
                elbowFlexCQI_btn.Visible = false;
            }

            // This is the first point at which the flags get values. Until then every row keeps
            // the grey label colour set in the designer.
            updateActiveForCalibrationList();
        }
        /// <summary>
        /// Shows or hides only the elbow checkbox and its two star indicators.
        /// CalibrateElbowExtensionFlexion and the label colours keep their current values.
        /// </summary>
        public void extraShowElbowFEButtons(bool state)
        {
            elbowFE_btn.Visible = state;
            elbowExtendCQI_btn.Visible = state;
            elbowFlexCQI_btn.Visible = state;
        }
        #endregion

        #region Active for Calibration Items

        /// <summary>
        /// Shared Click handler for all twelve checkbox buttons. Each button carries a Tag string
        /// that matches one case below, and the switch dispatches on that Tag.
        /// </summary>
        private void dofItem_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Tag.ToString())
            {
                case "Elbow Extension/Flexion":
                    // Non-grip rows flip freely, with no cap and no effect on any other row.
                    CalibrateElbowExtensionFlexion = !CalibrateElbowExtensionFlexion;
                    break;

                case "Wrist Pronation/Supination":
                    CalibrateWristPronationSupination = !CalibrateWristPronationSupination;
                    break;

                case "Gesture Control":
                    CalibrateGestureControl = !CalibrateGestureControl;
                    break;

                case "Hand Open":
                    // Hand Open toggles directly rather than through toggleGraspCalibrationStatus.
                    // Turning it off runs the setter's cascade, which clears all grips and sets
                    // the counter to zero.
                    CalibrateHandOpen = !CalibrateHandOpen;
                    if (CalibrateHandOpen)
                    {
                        // Turning Hand Open on always starts from the same state: only Normal
                        // Close on, every other grip off, counter at 1. Example: with Hand Open,
                        // Lateral and Index Point on, a first click clears all three, and a second
                        // click leaves only Normal Close on with the counter at 1.
                        CalibrateNormalClose = true;
                        CalibrateThumbPrecisionPinchOpened = false;
                        CalibrateThumbPrecisionPinchClosed = false;
                        CalibrateStandardChuckOpened = false;
                        CalibrateStandardChuckClosed = false;
                        CalibrateThumbParkContinuous = false;
                        CalibrateLateralGrip = false;
                        CalibrateIndexPoint = false;
                        // Set last because the grip setters above never change the counter. Normal
                        // Close is now the one grip that is on.
                        numberOfGripsToBeCalibrated = 1;
                    }
                    break;

                case "Normal Close":
                    // Grip rows go through toggleGraspCalibrationStatus, which receives the raw
                    // field and returns the new value while updating the counter. The setter then
                    // repaints the row and, when the result is true, forces Hand Open on.
                    CalibrateNormalClose = toggleGraspCalibrationStatus(calibrateNormalClose);
                    break;

                case "Thumb Precision Pinch Opened":
                    CalibrateThumbPrecisionPinchOpened = toggleGraspCalibrationStatus(calibrateThumbPrecisionPinchOpened);
                    break;

                case "Thumb Precision Pinch Closed":
                    CalibrateThumbPrecisionPinchClosed = toggleGraspCalibrationStatus(calibrateThumbPrecisionPinchClosed);
                    break;

                case "Standard Chuck Opened":
                    CalibrateStandardChuckOpened = toggleGraspCalibrationStatus(calibrateStandardChuckOpened);
                    break;

                case "Standard Chuck Closed":
                    CalibrateStandardChuckClosed = toggleGraspCalibrationStatus(calibrateStandardChuckClosed);
                    break;

                case "Thumb Park Continuous":
                    CalibrateThumbParkContinuous = toggleGraspCalibrationStatus(calibrateThumbParkContinuous);
                    break;

                case "Lateral Grip":
                    CalibrateLateralGrip = toggleGraspCalibrationStatus(calibrateLateralGrip);
                    break;

                case "Index Point":
                    CalibrateIndexPoint = toggleGraspCalibrationStatus(calibrateIndexPoint);
                    break;

                default:
                    // Reached only for a Tag with no matching case. Every button wired to this
                    // handler carries a Tag that does match.
                    MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
                    break;
            }

            // Runs after every click, not only grip clicks. When no grip is left on, Hand Open is
            // turned off too, so its row can never stay checked by itself, and its setter also
            // zeros the counter. Example: with only Lateral on, unchecking Lateral drops the
            // counter to 0 and then clears Hand Open.
            if (!CalibrateNormalClose &&
                !CalibrateThumbPrecisionPinchOpened &&
                !CalibrateThumbPrecisionPinchClosed &&
                !CalibrateStandardChuckOpened &&
                !CalibrateStandardChuckClosed &&
                !CalibrateThumbParkContinuous &&
                !CalibrateLateralGrip &&
                !CalibrateIndexPoint)
            {
                CalibrateHandOpen = false;
            }

            // Fires only when a handler is attached. Listeners see the flags after the Hand Open
            // check above has run.
            if (OnChangedActiveDOFs != null)
            {
                OnChangedActiveDOFs(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shared MouseEnter handler. The hovered checkbox shows the hover image and its label or
        /// labels take hoverTextColor. No flag changes here; dofItem_MouseLeave puts the real state
        /// back.
        /// </summary>
        private void dofItem_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.CheckBox_Hover;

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

                case "Gesture Control":
                    gestureControl_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                // Hovering Hand Open also lights every grip row and checkbox, since a click on it
                // can change all of them.
                case "Hand Open":
                    handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    lateralGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    normalClose_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    thumbPrecisionPinchOpened_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    standardChuckOpened_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    indexPoint_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    thumbPrecisionPinchClosed_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    standardChuckClosed_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    thumbParkContinuous_lbl.ForeColor = GUI_Settings.hoverTextColor;

                    lateralGrip_btn.BackgroundImage = Resources.CheckBox_Hover;
                    normalClose_btn.BackgroundImage = Resources.CheckBox_Hover;
                    thumbPrecisionPinchOpened_btn.BackgroundImage = Resources.CheckBox_Hover;
                    standardChuckOpened_btn.BackgroundImage = Resources.CheckBox_Hover;
                    indexPoint_btn.BackgroundImage = Resources.CheckBox_Hover;
                    thumbPrecisionPinchClosed_btn.BackgroundImage = Resources.CheckBox_Hover;
                    standardChuckClosed_btn.BackgroundImage = Resources.CheckBox_Hover;
                    thumbParkContinuous_btn.BackgroundImage = Resources.CheckBox_Hover;
                    break;

                case "Normal Close":
                    normalClose_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Thumb Precision Pinch Opened":
                    thumbPrecisionPinchOpened_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Thumb Precision Pinch Closed":
                    thumbPrecisionPinchClosed_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Standard Chuck Opened":
                    standardChuckOpened_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Standard Chuck Closed":
                    standardChuckClosed_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Thumb Park Continuous":
                    thumbParkContinuous_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Lateral Grip":
                    lateralGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Index Point":
                    indexPoint_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
            }
        }

        /// <summary>
        /// Shared MouseLeave handler. It repaints the rows that dofItem_MouseEnter changed, using
        /// the flags to decide each row's colour and image.
        /// </summary>
        private void dofItem_MouseLeave(object sender, EventArgs e)
        {
            // These three locals are always true, so each comparison below reduces to whether the
            // row's flag is set.
            bool elbowExtFlex_ActiveAndAvailable = true;
            bool wristPS_ActiveAndAvailable = true;
            bool gestureControl_ActiveAndAvailable = true;
            Button btn = (sender as Button);

            switch ((sender as Button).Tag.ToString())
            {
                case "Elbow Extension/Flexion":
                    // Compares the field rather than the property, so no setter runs; only the
                    // colours and the checkbox image are restored.
                    if (calibrateElbowFE == elbowExtFlex_ActiveAndAvailable)
                    {
                        elbowFlex_lbl.ForeColor = Color.White;
                        elbowExtend_lbl.ForeColor = Color.White;
                        btn.BackgroundImage = Resources.CheckBox_Checked;
                    }
                    else
                    {
                        elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        btn.BackgroundImage = Resources.CheckBox_Unchecked;
                    }
                    break;

                case "Wrist Pronation/Supination":
                    if (calibrateWristPS == wristPS_ActiveAndAvailable)
                    {
                        wristPronate_lbl.ForeColor = Color.White;
                        wristSupinate_lbl.ForeColor = Color.White;
                        btn.BackgroundImage = Resources.CheckBox_Checked;
                    }
                    else
                    {
                        wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        btn.BackgroundImage = Resources.CheckBox_Unchecked;
                    }
                    break;

                case "Gesture Control":
                    if (calibrateGestureControl == gestureControl_ActiveAndAvailable)
                    {
                        gestureControl_lbl.ForeColor = Color.White;
                        gestureControl_lbl.ForeColor = Color.White;
                        btn.BackgroundImage = Resources.CheckBox_Checked;
                    }
                    else
                    {
                        gestureControl_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        gestureControl_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        btn.BackgroundImage = Resources.CheckBox_Unchecked;
                    }
                    break;

                case "Hand Open":
                case "Normal Close":
                case "Thumb Precision Pinch Opened":
                case "Thumb Precision Pinch Closed":
                case "Standard Chuck Opened":
                case "Standard Chuck Closed":
                case "Thumb Park Continuous":
                case "Lateral Grip":
                case "Index Point":
                    // A hover on Hand Open can repaint all nine hand rows, so every hand row is
                    // restored together from its property.
                    updateGraspsOnMouseLeave();
                    break;
            }
        }

        /// <summary>
        /// Sets the row flags from User.Current.DOFS; Load calls it, and it is public so callers
        /// can rerun it. A DOF counts as active when IsUsed is true or its State is OverActuated.
        /// Non-grip DOFs are matched by LongName and grip DOFs by Clas2.LongName. Names with no
        /// matching case change nothing.
        /// </summary>
        public void updateActiveForCalibrationList()
        {
            // The counter restarts here, but the flags are not cleared first. A row whose DOF is
            // missing from the list therefore keeps its previous value.
            numberOfGripsToBeCalibrated = 0;

            foreach (DOF dof in User.Current.DOFS)
            {
                if (!dof.IsHandGrasp)
                {
                    if (dof.IsUsed || dof.State == DOFState.OverActuated)
                    {
                        switch (dof.LongName)
                        {
                            case "Elbow Flex/Ext":
                                // A continue inside the switch moves on to the next DOF. The elbow
                                // flag is left untouched, and the disabled colouring from Load
                                // stays.
                                if (SetupScreen.elbowEnabled == false) continue;
                                CalibrateElbowExtensionFlexion = true;
                                break;
                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = true;
                                break;
                            // Hip and wrist flex/ext both drive the Gesture Control row, so when
                            // both appear, the later one in the list decides. For example, an
                            // active hip followed by an inactive wrist leaves the row off.
                            case "Hip Flex/Ext":
                            case "Wrist Flex/Ext":
                                CalibrateGestureControl = true;
                                break;
                        }
                    }
                    else
                    {
                        switch (dof.LongName)
                        {
                            case "Elbow Flex/Ext":
                                if (SetupScreen.elbowEnabled == false) continue;
                                CalibrateElbowExtensionFlexion = false;
                                break;
                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = false;
                                break;
                            case "Hip Flex/Ext":
                            case "Wrist Flex/Ext":
                                CalibrateGestureControl = false;
                                break;
                        }
                    }
                }
                else
                {
                    if (dof.IsUsed || dof.State == DOFState.OverActuated)
                    {
                        // Grips are enabled in list order until the cap is reached. Example with
                        // the cap at 4 and Power, Fine Pinch, Chuck, Key and Point all active: the
                        // first four are turned on and the counter reaches 4. Point Grip then
                        // falls to the else branch and is turned off.
                        if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
                        {
                            switch (dof.Clas2.LongName)
                            {
                                case "Power Grip":
                                    // Turning a grip on here also forces Hand Open on through the
                                    // grip's setter.
                                    CalibrateNormalClose = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Fine Pinch":
                                    CalibrateThumbPrecisionPinchOpened = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Chuck Grip":
                                    CalibrateStandardChuckClosed = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Key Grip":
                                    CalibrateLateralGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Point Grip":
                                    CalibrateIndexPoint = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Tool Grip":
                                    CalibrateStandardChuckOpened = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Hook Grip":
                                    CalibrateThumbPrecisionPinchClosed = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Thumb Enclosed":
                                    CalibrateThumbParkContinuous = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;
                            }
                        }
                        else
                        {
                            // An active grip over the cap is turned off rather than left as it
                            // was, so this part of the result does not depend on earlier clicks.
                            switch (dof.Clas2.LongName)
                            {
                                case "Power Grip":
                                    CalibrateNormalClose = false;
                                    break;

                                case "Fine Pinch":
                                    CalibrateThumbPrecisionPinchOpened = false;
                                    break;

                                case "Chuck Grip":
                                    CalibrateStandardChuckClosed = false;
                                    break;

                                case "Key Grip":
                                    CalibrateLateralGrip = false;
                                    break;

                                case "Point Grip":
                                    CalibrateIndexPoint = false;
                                    break;

                                case "Tool Grip":
                                    CalibrateStandardChuckOpened = false;
                                    break;

                                case "Hook Grip":
                                    CalibrateThumbPrecisionPinchClosed = false;
                                    break;

                                case "Thumb Enclosed":
                                    CalibrateThumbParkContinuous = false;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Inactive grips are turned off. This pass never turns Hand Open off, even
                        // when no grip ends up on; only the check at the end of dofItem_Click does
                        // that.
                        switch (dof.Clas2.LongName)
                        {
                            case "Power Grip":
                                CalibrateNormalClose = false;
                                break;

                            case "Fine Pinch":
                                CalibrateThumbPrecisionPinchOpened = false;
                                break;

                            case "Chuck Grip":
                                CalibrateStandardChuckClosed = false;
                                break;

                            case "Key Grip":
                                CalibrateLateralGrip = false;
                                break;

                            case "Point Grip":
                                CalibrateIndexPoint = false;
                                break;

                            case "Tool Grip":
                                CalibrateStandardChuckOpened = false;
                                break;

                            case "Hook Grip":
                                CalibrateThumbPrecisionPinchClosed = false;
                                break;

                            case "Thumb Enclosed":
                                CalibrateThumbParkContinuous = false;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out a grip's next state and keeps the counter in step; the caller assigns the
        /// returned value through the property. Turning a grip on needs a free slot. Example: with
        /// the cap at 4 and the counter at 4, an unchecked grip stays unchecked, a message is shown
        /// and the counter is unchanged.
        /// </summary>
        private bool toggleGraspCalibrationStatus(bool calibrateGrasp)
        {
            if (!calibrateGrasp)
            {
                if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
                {
                    calibrateGrasp = true;
                    numberOfGripsToBeCalibrated++;
                }
                else
                {
                    SELNOREX_MessageBox.Show("Only " + maximumNumberOfGripsAllowed + " grips can be added\nfor calibration.\n\nPlease deselect another grip\nbefore continuing.", 5000);
                }
            }
            else
            {
                calibrateGrasp = false;
                // numberOfGripsToBeCalibrated is a byte, so decrementing 0 would wrap to 255 and
                // block every later grip. The counter can be 0 here when a grip kept from an
                // earlier pass was not counted by updateActiveForCalibrationList.
                if (numberOfGripsToBeCalibrated > 0)
                {
                    numberOfGripsToBeCalibrated--;
                }
            }

            return calibrateGrasp;
        }

        /// <summary>
        /// Shows a class's stars on the row that updateActiveForCalibrationList pairs with its
        /// name (Key Grip the Lateral row, Chuck Grip Standard Chuck Closed, Power Grip Normal
        /// Close, Fine Pinch Thumb Precision Pinch Opened, Tool Grip Standard Chuck Opened, Point
        /// Grip Index Point, Hook Grip Thumb Precision Pinch Closed, Thumb Enclosed Thumb Park
        /// Continuous, the wrist or hip flex/ext classes Gesture Control), and keeps the count in
        /// the indicator's Tag. A class with no row (No Movement) is left out.
        /// </summary>
        public void updateQuality(string clasName, int stars)
        {
            // A class name with no case leaves this null, and then nothing changes.
            Button indicator = null;
            switch (clasName)
            {
                case "Elbow Flexion": indicator = elbowFlexCQI_btn; break;
                case "Elbow Extension": indicator = elbowExtendCQI_btn; break;
                case "Wrist Pronation": indicator = wristPronateCQI_btn; break;
                case "Wrist Supination": indicator = wristSupinateCQI_btn; break;
                // This indicator has Visible set to false in the designer, and nothing in this
                // control shows it.
                case "Hand Open": indicator = handOpenCQI_btn; break;
                case "Key Grip": indicator = keyGripCQI_btn; break;
                case "Chuck Grip": indicator = columnGripCQI_btn; break;
                case "Power Grip": indicator = mouseGripCQI_btn; break;
                case "Fine Pinch": indicator = pointGripCQI_btn; break;
                case "Tool Grip": indicator = chuckGripCQI_btn; break;
                case "Point Grip": indicator = pinchGripCQI_btn; break;
                case "Hook Grip": indicator = powerGripCQI_btn; break;
                case "Thumb Enclosed": indicator = activeIndexCQI_btn; break;
                case "Wrist Flexion":
                case "Wrist Extension":
                case "Hip Flexion":
                case "Hip Extension": indicator = gestureControlCQI_btn; break;
            }
            if (indicator != null)
            {
                // Tag holds the star count as an int, unlike the checkbox buttons, whose Tag is a
                // row-name string. These indicators are not wired to the dofItem handlers, so
                // those switches never see this value.
                indicator.Tag = stars;
                // The image is found by name; for example, 3 stars looks up "_3_Stars".
                // ResourceManager.GetObject returns null for a name that is not in the resources,
                // so a count with no matching image clears the indicator instead of throwing.
                indicator.BackgroundImage = (Image)Resources.ResourceManager.GetObject("_" + stars + "_Stars");
            }
        }

        /// <summary>
        /// Lays the panel out after the parent has set its width: Left is fixed at 17 and Height
        /// follows Width at a ratio of 1.59. Example: a width of 284 gives 451.56, which the int
        /// cast truncates to 451, one pixel short of the designer's 452. Every label then gets a
        /// shared GUI_Settings font: 10to6 for the header and 12to8 for the rows.
        /// </summary>
        public void resizePanel()
        {
            Left = 17;
            Height = (int)(Width * 1.59);

            // Set Fonts
            activeForCalibration_lbl.Font = GUI_Settings.font_10to6;

            elbowExtend_lbl.Font = GUI_Settings.font_12to8;
            elbowFlex_lbl.Font = GUI_Settings.font_12to8;
            wristPronate_lbl.Font = GUI_Settings.font_12to8;
            wristSupinate_lbl.Font = GUI_Settings.font_12to8;
            gestureControl_lbl.Font = GUI_Settings.font_12to8;
            handOpen_lbl.Font = GUI_Settings.font_12to8;
            lateralGrip_lbl.Font = GUI_Settings.font_12to8;
            normalClose_lbl.Font = GUI_Settings.font_12to8;
            thumbPrecisionPinchOpened_lbl.Font = GUI_Settings.font_12to8;
            standardChuckOpened_lbl.Font = GUI_Settings.font_12to8;
            indexPoint_lbl.Font = GUI_Settings.font_12to8;
            thumbPrecisionPinchClosed_lbl.Font = GUI_Settings.font_12to8;
            standardChuckClosed_lbl.Font = GUI_Settings.font_12to8;
            thumbParkContinuous_lbl.Font = GUI_Settings.font_12to8;
        }

        /// <summary>
        /// Repaints Hand Open and all eight grip rows from their properties. Reading the getters
        /// has no side effects, unlike the setters, so nothing cascades here.
        /// </summary>
        private void updateGraspsOnMouseLeave()
        {
            if (CalibrateHandOpen)
            {
                handOpen_lbl.ForeColor = Color.White;
                handOpen_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                handOpen_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateNormalClose)
            {
                normalClose_lbl.ForeColor = Color.White;
                normalClose_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                normalClose_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                normalClose_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateThumbPrecisionPinchOpened)
            {
                thumbPrecisionPinchOpened_lbl.ForeColor = Color.White;
                thumbPrecisionPinchOpened_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                thumbPrecisionPinchOpened_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                thumbPrecisionPinchOpened_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateThumbPrecisionPinchClosed)
            {
                thumbPrecisionPinchClosed_lbl.ForeColor = Color.White;
                thumbPrecisionPinchClosed_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                thumbPrecisionPinchClosed_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                thumbPrecisionPinchClosed_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateStandardChuckOpened)
            {
                standardChuckOpened_lbl.ForeColor = Color.White;
                standardChuckOpened_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                standardChuckOpened_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                standardChuckOpened_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateStandardChuckClosed)
            {
                standardChuckClosed_lbl.ForeColor = Color.White;
                standardChuckClosed_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                standardChuckClosed_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                standardChuckClosed_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateThumbParkContinuous)
            {
                thumbParkContinuous_lbl.ForeColor = Color.White;
                thumbParkContinuous_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                thumbParkContinuous_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                thumbParkContinuous_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateLateralGrip)
            {
                lateralGrip_lbl.ForeColor = Color.White;
                lateralGrip_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                lateralGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                lateralGrip_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }

            if (CalibrateIndexPoint)
            {
                indexPoint_lbl.ForeColor = Color.White;
                indexPoint_btn.BackgroundImage = Resources.CheckBox_Checked;
            }
            else
            {
                indexPoint_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                indexPoint_btn.BackgroundImage = Resources.CheckBox_Unchecked;
            }
        }

        #endregion
    }
}
