/*
 * A WinForms user control that lists arm, wrist, hand, mode-select and grip-change rows, each with
 * a checkbox-style button, its labels and a star image for calibration quality. A row's active
 * state comes from three places: the static SetupScreen strings read by loadDekaArmSettings on
 * Load and on every VisibleChanged, the user's DOF list read by updateActiveForCalibrationList
 * right after it on Load, and clicks handled by dofItem_Click. Each state lives in a calibrate
 * flag exposed read-only, and that flag decides the label colour and checkbox image that
 * MouseLeave restores after hover. Star counts arrive through the per-row Quality properties or by
 * class name through updateQuality, and both end in updateStarValue. Toggling an arm, wrist or
 * hand row raises OnChangedActiveDOFs.
 */
namespace CAPS_GUI.GUI.Controls
{
    using CAPS_GUI.GUI.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DEKA_Calibration_Panel : UserControl
    {
        /// <summary>
        /// Row activation flags, true when the row counts as active for calibration. They are
        /// written only by dofItem_Click, loadDekaArmSettings and updateActiveForCalibrationList.
        /// Outside code reads them through the getters below. The checkbox image and label colour
        /// are redrawn from these flags on mouse leave, so the flag and the visuals must be changed
        /// together.
        /// </summary>
        private bool calibrateModeSelect;
        private bool calibrateHumeralRotation;
        private bool calibrateElbowFE;
        private bool calibrateWristPS;
        private bool calibrateWristFE;
        private bool calibrateHandCO;
        /// <summary>
        /// Set only by loadDekaArmSettings from the grip-change setting. A click on the Toggle
        /// Grips row shows a message and leaves this flag as it is.
        /// </summary>
        private bool calibrateToggleGrips;
        /// <summary>
        /// Last star count written through each Quality property. The setter stores the value
        /// before updateStarValue checks its range, so a value such as 9 stays here even though no
        /// star image matches it.
        /// </summary>
        private byte noMotionQuality;
        private byte humeralRotationOutQuality;
        private byte humeralRotationInQuality;
        private byte elbowExtendQuality;
        private byte elbowFlexQuality;
        private byte wristPronateQuality;
        private byte wristSupinateQuality;
        private byte wristExtendQuality;
        private byte wristFlexQuality;
        private byte handCloseQuality;
        private byte handOpenQuality;
        private byte toggleGripsPositiveQuality;
        private byte toggleGripsNegativeQuality;
        /// <summary>
        /// Holds toolTip1 and is disposed in Dispose. The other controls are disposed through the
        /// control tree instead.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Three-column table: checkbox buttons in column 0, movement labels in column 1 and star
        /// indicators in column 2. Its layout is built in InitializeComponent.
        /// </summary>
        private TableLayoutPanel deka_panel;
        /// <summary>
        /// Checkbox buttons carry a Tag string such as "Hand Close/Open". The click, enter and
        /// leave handlers switch on that string, so renaming a Tag in the designer breaks those
        /// handlers.
        /// </summary>
        private Button handCO_btn;
        private Button wristPS_btn;
        private Button elbowFE_btn;
        private Button humeralRotation_btn;
        private Label handClose_lbl;
        /// <summary>
        /// The CQI buttons serve only as star-image displays. No handlers are wired to them, and
        /// updateStarValue keeps their star count in Tag.
        /// </summary>
        private Button handCloseCQI_btn;
        private Label quality_lbl;
        private Button handOpenCQI_btn;
        private Button elbowFlexCQI_btn;
        private Label wristPronate_lbl;
        private Label wristSupinate_lbl;
        private Label elbowFlex_lbl;
        private Button elbowExtendCQI_btn;
        private Button wristExtendCQI_btn;
        private Label activeForCalibration_lbl;
        private Button wristSupinateCQI_btn;
        private Button wristPronateCQI_btn;
        private Label wristExtend_lbl;
        private Label wristFlex_lbl;
        private Label humeralRotationIn_lbl;
        private Label humeralRotationOut_lbl;
        private Button humeralRotationOutCQI_btn;
        private Button humeralRotationInCQI_btn;
        private Label handOpen_lbl;
        private Label elbowExtend_lbl;
        private Button wristFE_btn;
        private Button wristFlexCQI_btn;
        /// <summary>
        /// Hidden at design time. It is shown only once loadDekaArmSettings sees Mode Select
        /// "Enabled".
        /// </summary>
        private Button modeSelectCQI_btn;
        private Label modeSelect_lbl;
        /// <summary>
        /// Hidden by loadDekaArmSettings unless the grip-change method is "Toggle +/-". "Increment"
        /// shows only gripPlusCQI_btn.
        /// </summary>
        private Button gripMinusCQI_btn;
        private Button gripPlusCQI_btn;
        private Label gripMinus_lbl;
        private Label gripPlus_lbl;
        private Button modeSelect_btn;
        private Button gripToggle_btn;
        private ToolTip toolTip1;
        /// <summary>
        /// Raised with empty args at the end of dofItem_Click, after a user toggle that could
        /// change an arm, wrist or hand flag. Loading settings or the DOF list does not raise it.
        /// </summary>
        public event EventHandler OnChangedActiveDOFs;

        /// <summary>
        /// Read-only view of the Mode Select flag. Only loadDekaArmSettings changes it, from
        /// SetupScreen.dekaArmModeSelectEnabled.
        /// </summary>
        public bool CalibrateModeSelect
        {
            get { return calibrateModeSelect; }
        }

        /// <summary>
        /// Can be true only while the configuration is "Humeral". A "Radial" configuration forces
        /// it to false when settings are loaded.
        /// </summary>
        public bool CalibrateHumeralRotation
        {
            get { return calibrateHumeralRotation; }
        }

        public bool CalibrateElbowExtensionFlexion
        {
            get { return calibrateElbowFE; }
        }

        public bool CalibrateWristPronationSupination
        {
            get { return calibrateWristPS; }
        }

        public bool CalibrateWristFlexionExtension
        {
            get { return calibrateWristFE; }
        }

        public bool CalibrateHandCloseOpen
        {
            get { return calibrateHandCO; }
        }

        public bool CalibrateToggleGrips
        {
            get { return calibrateToggleGrips; }
        }

        /// <summary>
        /// Backed by noMotionQuality but shown on the Mode Select row's indicator. updateQuality
        /// routes the "No Movement" class here.
        /// </summary>
        public byte RelaxedQuality
        {
            get
            {
                return noMotionQuality;
            }
            set
            {
                noMotionQuality = value;
                // The field is written first and the image second. For an out-of-range byte the
                // field keeps the new value while the indicator keeps its old image and a message
                // box appears.
                updateStarValue(modeSelectCQI_btn, value);
            }
        }

        public byte HumeralRotationOutQuality
        {
            get
            {
                return humeralRotationOutQuality;
            }
            set
            {
                humeralRotationOutQuality = value;
                // Same pattern as the other quality setters: store the value, then redraw this
                // row's star indicator.
                updateStarValue(humeralRotationOutCQI_btn, value);
            }
        }

        public byte HumeralRotationInQuality
        {
            get
            {
                return humeralRotationInQuality;
            }
            set
            {
                humeralRotationInQuality = value;
                updateStarValue(humeralRotationInCQI_btn, value);
            }
        }

        public byte ElbowFlexQuality
        {
            get
            {
                return elbowFlexQuality;
            }
            set
            {
                elbowFlexQuality = value;
                // Elbow Flex writes to the indicator in table row 5 and Elbow Extend (below) to
                // row 4, matching where InitializeComponent places them.
                updateStarValue(elbowFlexCQI_btn, value);
            }
        }

        public byte ElbowExtendQuality
        {
            get
            {
                return elbowExtendQuality;
            }
            set
            {
                elbowExtendQuality = value;
                updateStarValue(elbowExtendCQI_btn, value);
            }
        }

        public byte WristPronateQuality
        {
            get
            {
                return wristPronateQuality;
            }
            set
            {
                wristPronateQuality = value;
                updateStarValue(wristPronateCQI_btn, value);
            }
        }

        public byte WristSupinateQuality
        {
            get
            {
                return wristSupinateQuality;
            }
            set
            {
                wristSupinateQuality = value;
                updateStarValue(wristSupinateCQI_btn, value);
            }
        }

        public byte WristExtendQuality
        {
            get
            {
                return wristExtendQuality;
            }
            set
            {
                wristExtendQuality = value;
                updateStarValue(wristExtendCQI_btn, value);
            }
        }

        public byte WristFlexQuality
        {
            get
            {
                return wristFlexQuality;
            }
            set
            {
                wristFlexQuality = value;
                updateStarValue(wristFlexCQI_btn, value);
            }
        }

        public byte HandCloseQuality
        {
            get
            {
                return handCloseQuality;
            }
            set
            {
                handCloseQuality = value;
                // Hand Close has one indicator, but updateQuality feeds it from two class names
                // ("Chuck Grip" and "Hook Grip"), so the later call wins.
                updateStarValue(handCloseCQI_btn, value);
            }
        }

        public byte HandOpenQuality
        {
            get
            {
                return handOpenQuality;
            }
            set
            {
                handOpenQuality = value;
                updateStarValue(handOpenCQI_btn, value);
            }
        }

        /// <summary>
        /// Shown on the Grip + row. Its indicator is visible for both the "Toggle +/-" and
        /// "Increment" grip methods.
        /// </summary>
        public byte ToggleGripsPositiveQuality
        {
            get
            {
                return toggleGripsPositiveQuality;
            }
            set
            {
                toggleGripsPositiveQuality = value;
                updateStarValue(gripPlusCQI_btn, value);
            }
        }
        /// <summary>
        /// Shown on the Grip - row. Its indicator is visible only for the "Toggle +/-" grip method.
        /// </summary>
        public byte ToggleGripsNegativeQuality
        {
            get
            {
                return toggleGripsNegativeQuality;
            }
            set
            {
                toggleGripsNegativeQuality = value;
                updateStarValue(gripMinusCQI_btn, value);
            }
        }

        /// <summary>
        /// Gives a class's stars to the Quality property of its row: the relaxed class to Mode
        /// Select's, chuck (and hook) grip to Hand Close, wrist adduction to Grip + and abduction
        /// to Grip -, as the calibration prompt names them.
        /// </summary>
        public void updateQuality(string clasName, byte stars)
        {
            // Matching is exact and case-sensitive. A name not listed, including null, falls
            // through with no change and no message. Example: "Hook Grip" with stars 4 sets
            // HandCloseQuality to 4 and shows the four-star image on handCloseCQI_btn.
            switch (clasName)
            {
                case "No Movement": RelaxedQuality = stars; break;
                case "Humeral Rotation Out": HumeralRotationOutQuality = stars; break;
                case "Humeral Rotation In": HumeralRotationInQuality = stars; break;
                case "Elbow Flexion": ElbowFlexQuality = stars; break;
                case "Elbow Extension": ElbowExtendQuality = stars; break;
                case "Wrist Pronation": WristPronateQuality = stars; break;
                case "Wrist Supination": WristSupinateQuality = stars; break;
                case "Wrist Extension": WristExtendQuality = stars; break;
                case "Wrist Flexion": WristFlexQuality = stars; break;
                case "Chuck Grip":
                case "Hook Grip": HandCloseQuality = stars; break;
                case "Hand Open": HandOpenQuality = stars; break;
                case "Wrist Adduction": ToggleGripsPositiveQuality = stars; break;
                case "Wrist Abduction": ToggleGripsNegativeQuality = stars; break;
            }
        }

        /// <summary>
        /// Builds the controls only. The row states stay at their designer defaults until the Load
        /// handler runs.
        /// </summary>
        public DEKA_Calibration_Panel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters. loadDekaArmSettings first clears the humeral and elbow rows for a
        /// "Radial" configuration, then updateActiveForCalibrationList turns on rows whose DOF is
        /// in use. That second pass re-checks the configuration, so humeral and elbow stay off
        /// under "Radial".
        /// </summary>
        private void DEKA_Calibration_Panel_Load(object sender, EventArgs e)
        {
            this.loadDekaArmSettings();
            this.updateActiveForCalibrationList();
        }

        /// <summary>
        /// Shared Click handler for every checkbox button. It flips the matching flag and redraws
        /// that row's labels and checkbox, or shows a message for rows that can't be toggled here.
        /// Afterwards it decides whether to raise OnChangedActiveDOFs.
        /// </summary>
        private void dofItem_Click(object sender, EventArgs e)
        {
            // Fixed reference value for the comparisons inside each case. Inside an `if (flag2)`
            // block flag2 is true, so the comparison with this true value never leaves early.
            bool flag = true;
            Button fBtn = sender as Button;
            // Depends on sender being one of the tagged buttons wired in InitializeComponent. A
            // button without a Tag would throw here.
            string fItemName = fBtn.Tag.ToString();
            bool flag2;
            switch (fItemName)
            {
                case "Mode Select":
                    {
                        // Mode Select is not toggled from this panel. The user is told where to
                        // change it, and calibrateModeSelect stays as loadDekaArmSettings left it.
                        SELNOREX_MessageBox.Show("Enable or disable Mode Select\nin Clinician Controls environment", 2500);
                        break;
                    }
                case "Humeral Rotation":
                    {
                        // Humeral rotation can be toggled only under the "Humeral" configuration.
                        // Any other configuration value leaves the flag untouched and shows the
                        // message below.
                        if (SetupScreen.dekaArmConfiguration == "Humeral")
                        {
                            // The flag is flipped before the redraw, so the branch below paints
                            // the new state. Example: false becomes true, both humeral labels turn
                            // white and the checkbox shows checked.
                            this.calibrateHumeralRotation = !this.calibrateHumeralRotation;
                            flag2 = this.calibrateHumeralRotation;
                            if (flag2)
                            {
                                if (flag2 != flag)
                                {
                                    break;
                                }
                                this.humeralRotationOut_lbl.ForeColor = Color.White;
                                this.humeralRotationIn_lbl.ForeColor = Color.White;
                                fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            }
                            else
                            {
                                // Deactivated rows use the shared deactivated text colour and the
                                // unchecked image, the same look loadDekaArmSettings and
                                // updateActiveForCalibrationList give an inactive row.
                                this.humeralRotationOut_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.humeralRotationIn_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                            }
                            break;
                        }
                        SELNOREX_MessageBox.Show("Humeral Rotation not available\nfor Radial Configuration", 2500);
                        break;
                    }
                case "Elbow Extension/Flexion":
                    {
                        // Same configuration rule as humeral rotation: elbow extend/flex is
                        // available only under "Humeral".
                        if (SetupScreen.dekaArmConfiguration == "Humeral")
                        {
                            this.calibrateElbowFE = !this.calibrateElbowFE;
                            flag2 = this.calibrateElbowFE;
                            if (flag2)
                            {
                                if (flag2 != flag)
                                {
                                    break;
                                }
                                this.elbowFlex_lbl.ForeColor = Color.White;
                                this.elbowExtend_lbl.ForeColor = Color.White;
                                fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            }
                            else
                            {
                                this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                                fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                            }
                            break;
                        }
                        SELNOREX_MessageBox.Show("Elbow Extend / Flex not available\nfor Radial Configuration", 2500);
                        break;
                    }
                case "Wrist Pronation/Supination":
                    {
                        // The wrist and hand rows toggle under any arm configuration.
                        this.calibrateWristPS = !this.calibrateWristPS;
                        flag2 = this.calibrateWristPS;
                        if (flag2)
                        {
                            if (flag2 != flag)
                            {
                                break;
                            }
                            this.wristPronate_lbl.ForeColor = Color.White;
                            this.wristSupinate_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Wrist Extension/Flexion":
                    {
                        this.calibrateWristFE = !this.calibrateWristFE;
                        flag2 = this.calibrateWristFE;
                        if (flag2)
                        {
                            if (flag2 != flag)
                            {
                                break;
                            }
                            this.wristFlex_lbl.ForeColor = Color.White;
                            this.wristExtend_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.wristFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Hand Close/Open":
                    {
                        this.calibrateHandCO = !this.calibrateHandCO;
                        flag2 = this.calibrateHandCO;
                        if (flag2)
                        {
                            if (flag2 != flag)
                            {
                                break;
                            }
                            this.handClose_lbl.ForeColor = Color.White;
                            this.handOpen_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.handClose_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                // Grip change, like Mode Select, is only reported here. calibrateToggleGrips is
                // set by loadDekaArmSettings.
                case "Toggle Grips":
                    {
                        SELNOREX_MessageBox.Show("Enable or disable grip change\nin Clinician Controls environment", 2500);
                        break;
                    }
                default:
                    {
                        // Reached only for a Tag not listed above. It uses the standard message
                        // box rather than SELNOREX_MessageBox.
                        MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
                        break;
                    }
            }
            // The Tag is read again after the switch to decide whether the event is raised. The
            // event is raised only when at least one handler is subscribed.
            string text = fBtn.Tag.ToString();
            // Mode Select and Toggle Grips clicks only show a message and change no flag, so
            // subscribers are not told.
            if (this.OnChangedActiveDOFs != null && text != "Toggle Grips" && text != "Mode Select")
            {
                // Under "Radial", humeral and elbow clicks changed nothing, so the event is
                // skipped for them. Example: under "Radial", a Wrist Extension/Flexion click
                // raises the event but a Humeral Rotation click does not.
                if (SetupScreen.dekaArmConfiguration != "Radial" || (!(text == "Humeral Rotation") && !(text == "Elbow Extension/Flexion")))
                {
                    this.OnChangedActiveDOFs(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Shared MouseEnter handler. It shows the hover checkbox and hover text colour on the
        /// row's labels, whatever the row's state. dofItem_MouseLeave undoes both from the row's
        /// flag.
        /// </summary>
        private void dofItem_MouseEnter(object sender, EventArgs e)
        {
            Button fBtn = sender as Button;
            // The hover image replaces the checked or unchecked image until the mouse leaves.
            fBtn.BackgroundImage = Properties.Resources.CheckBox_Hover;
            string text = (sender as Button).Tag.ToString();
            switch (text)
            {
                case "Mode Select":
                    this.modeSelect_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Humeral Rotation":
                    this.humeralRotationOut_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    this.humeralRotationIn_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Elbow Extension/Flexion":
                    this.elbowExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    this.elbowFlex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Wrist Pronation/Supination":
                    this.wristPronate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    this.wristSupinate_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Wrist Extension/Flexion":
                    this.wristExtend_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    this.wristFlex_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Hand Close/Open":
                    this.handClose_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    this.handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;
                case "Toggle Grips":
                    this.gripPlus_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    // Increment grip change uses only the Grip + row (see loadDekaArmSettings), so
                    // Grip - is not highlighted and stays dimmed.
                    if (SetupScreen.dekaArmGripChangeMethod != "Increment")
                    {
                        this.gripMinus_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared MouseLeave handler. It repaints the label colours and checkbox image from the
        /// row's calibrate flag, so hover never changes state.
        /// </summary>
        private void dofItem_MouseLeave(object sender, EventArgs e)
        {
            bool flag = true;
            Button fBtn = sender as Button;
            // Provisional image. Every tag listed below replaces it with the checked or unchecked
            // image. A tag not listed keeps the hover image.
            fBtn.BackgroundImage = Properties.Resources.CheckBox_Hover;
            string text = fBtn.Tag.ToString();
            switch (text)
            {
                case "Mode Select":
                    {
                        // Mode Select's flag comes from loadDekaArmSettings, so this restores
                        // whatever the setup screen last said, not a user click.
                        bool flag2 = this.calibrateModeSelect;
                        if (flag2)
                        {
                            if (flag2 != flag)
                            {
                                break;
                            }
                            this.modeSelect_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.modeSelect_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Humeral Rotation":
                    {
                        bool flag3 = this.calibrateHumeralRotation;
                        if (flag3)
                        {
                            if (flag3 != flag)
                            {
                                break;
                            }
                            this.humeralRotationOut_lbl.ForeColor = Color.White;
                            this.humeralRotationIn_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.humeralRotationOut_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.humeralRotationIn_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Hand Close/Open":
                    {
                        bool flag4 = this.calibrateHandCO;
                        if (flag4)
                        {
                            if (flag4 != flag)
                            {
                                break;
                            }
                            this.handClose_lbl.ForeColor = Color.White;
                            this.handOpen_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.handClose_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Elbow Extension/Flexion":
                    {
                        bool flag5 = this.calibrateElbowFE;
                        if (flag5)
                        {
                            if (flag5 != flag)
                            {
                                break;
                            }
                            this.elbowFlex_lbl.ForeColor = Color.White;
                            this.elbowExtend_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Wrist Extension/Flexion":
                    {
                        bool flag6 = this.calibrateWristFE;
                        if (flag6)
                        {
                            if (flag6 != flag)
                            {
                                break;
                            }
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFlex_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Toggle Grips":
                    {
                        // Unlike the other cases, the checked branch tests equality directly. The
                        // effect is the same: white labels and a checked image when the flag is
                        // true.
                        bool flag7 = this.calibrateToggleGrips;
                        if (flag7)
                        {
                            if (flag7 == flag)
                            {
                                this.gripPlus_lbl.ForeColor = Color.White;
                                // Grip - turns white only outside "Increment" mode, matching
                                // loadDekaArmSettings, which leaves it dimmed for that method.
                                if (SetupScreen.dekaArmGripChangeMethod != "Increment")
                                {
                                    this.gripMinus_lbl.ForeColor = Color.White;
                                }
                                fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            }
                        }
                        else
                        {
                            // When grips are off, both grip labels dim regardless of the grip
                            // method.
                            this.gripPlus_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.gripMinus_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
                case "Wrist Pronation/Supination":
                    {
                        bool flag8 = this.calibrateWristPS;
                        if (flag8)
                        {
                            if (flag8 != flag)
                            {
                                break;
                            }
                            this.wristPronate_lbl.ForeColor = Color.White;
                            this.wristSupinate_lbl.ForeColor = Color.White;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        }
                        else
                        {
                            this.wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            fBtn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs on both show and hide. It re-applies the setup-screen settings but does not re-read
        /// the DOF list, so wrist and hand flags keep their values from Load or from clicks.
        /// </summary>
        private void DEKA_Calibration_Panel_VisibleChanged(object sender, EventArgs e)
        {
            this.loadDekaArmSettings();
        }

        /// <summary>
        /// Reads three static strings from SetupScreen and forces the matching rows on or off.
        /// Unrecognised values and null leave the current state as it is, so the designer defaults
        /// or earlier settings remain.
        /// </summary>
        private void loadDekaArmSettings()
        {
            string text = SetupScreen.dekaArmConfiguration;
            // "Humeral" leaves the humeral and elbow rows as they are. "Radial" forces both off.
            // Any other value changes neither.
            if (text != "Humeral")
            {
                if (text == "Radial")
                {
                    this.calibrateHumeralRotation = false;
                    this.calibrateElbowFE = false;
                    this.humeralRotation_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                    this.humeralRotationOut_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.humeralRotationIn_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.elbowFE_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                    this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                }
            }
            // Mode Select: "Enabled" turns the row on and shows its star indicator, "Disabled"
            // turns it off and hides the indicator, and anything else changes nothing.
            text = SetupScreen.dekaArmModeSelectEnabled;
            if (text != null)
            {
                if (!(text == "Enabled"))
                {
                    if (text == "Disabled")
                    {
                        this.calibrateModeSelect = false;
                        this.modeSelect_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.modeSelect_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.modeSelectCQI_btn.Visible = false;
                    }
                }
                else
                {
                    this.calibrateModeSelect = true;
                    this.modeSelect_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                    this.modeSelect_lbl.ForeColor = Color.White;
                    this.modeSelectCQI_btn.Visible = true;
                }
            }
            // Grip change method: "Toggle +/-" activates Grip + and Grip -, "Increment" only Grip
            // +, and "Disabled" neither. Each case also shows or hides the matching star
            // indicators.
            text = SetupScreen.dekaArmGripChangeMethod;
            if (text != null)
            {
                if (!(text == "Toggle +/-"))
                {
                    if (!(text == "Increment"))
                    {
                        if (text == "Disabled")
                        {
                            this.calibrateToggleGrips = false;
                            this.gripToggle_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                            this.gripPlus_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.gripMinus_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.gripPlusCQI_btn.Visible = false;
                            this.gripMinusCQI_btn.Visible = false;
                        }
                    }
                    else
                    {
                        this.calibrateToggleGrips = true;
                        this.gripToggle_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        this.gripPlus_lbl.ForeColor = Color.White;
                        // Increment mode uses a single grip row, so Grip - stays dimmed and its
                        // indicator hidden while the toggle flag is still set true.
                        this.gripMinus_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.gripPlusCQI_btn.Visible = true;
                        this.gripMinusCQI_btn.Visible = false;
                    }
                }
                else
                {
                    this.calibrateToggleGrips = true;
                    this.gripToggle_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                    this.gripPlus_lbl.ForeColor = Color.White;
                    this.gripMinus_lbl.ForeColor = Color.White;
                    this.gripPlusCQI_btn.Visible = true;
                    this.gripMinusCQI_btn.Visible = true;
                }
            }
        }

        /// <summary>
        /// Public, so the host can call it again. It syncs the humeral, elbow, wrist and hand rows
        /// with the current user's DOF list. Mode Select and grip rows are not touched, and
        /// OnChangedActiveDOFs is not raised.
        /// </summary>
        public void updateActiveForCalibrationList()
        {
            foreach (CAPS_CMN.Structures.DOF current in CAPS_CMN.Settings.User.Current.DOFS)
            {
                // A DOF counts as active when it is in use or its state is REP_WO. Example: a
                // "Wrist Rotation" entry with IsUsed true turns on the pronate/supinate row and
                // sets calibrateWristPS.
                if (current.IsUsed || current.State == CAPS_CMN.Structures.DOFState.REP_WO)
                {
                    // LongName is read through ElementEx, and the switch compares it exactly
                    // against the names below. Other names change nothing.
                    string longName = ((CAPS_CMN.Structures.ElementEx)current).LongName;
                    switch (longName)
                    {
                        case "Humeral Rotation":
                            // An active humeral DOF turns the row on only under "Humeral".
                            // Otherwise the row stays as loadDekaArmSettings left it.
                            if (SetupScreen.dekaArmConfiguration == "Humeral")
                            {
                                this.humeralRotationIn_lbl.ForeColor = Color.White;
                                this.humeralRotationOut_lbl.ForeColor = Color.White;
                                this.humeralRotation_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                                this.calibrateHumeralRotation = true;
                            }
                            break;
                        case "Elbow Flex/Ext":
                            if (SetupScreen.dekaArmConfiguration == "Humeral")
                            {
                                this.elbowExtend_lbl.ForeColor = Color.White;
                                this.elbowFlex_lbl.ForeColor = Color.White;
                                this.elbowFE_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                                this.calibrateElbowFE = true;
                            }
                            break;
                        case "Wrist Rotation":
                            this.wristPronate_lbl.ForeColor = Color.White;
                            this.wristSupinate_lbl.ForeColor = Color.White;
                            this.wristPS_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            this.calibrateWristPS = true;
                            break;
                        case "Wrist Flex/Ext":
                            this.wristExtend_lbl.ForeColor = Color.White;
                            this.wristFlex_lbl.ForeColor = Color.White;
                            this.wristFE_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            this.calibrateWristFE = true;
                            break;
                        // The "Chuck Grip" DOF drives the Hand Close/Open row.
                        case "Chuck Grip":
                            this.handClose_lbl.ForeColor = Color.White;
                            this.handOpen_lbl.ForeColor = Color.White;
                            this.handCO_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            this.calibrateHandCO = true;
                            break;
                    }
                    // Skips the deactivation pass below, which handles DOFs that are neither used
                    // nor REP_WO.
                    continue;
                }
                // Inactive DOFs switch their row off under any configuration. If a name appears
                // more than once in DOFS, the later entry decides the row.
                string longName2 = ((CAPS_CMN.Structures.ElementEx)current).LongName;
                switch (longName2)
                {
                    case "Humeral Rotation":
                        this.humeralRotationOut_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.humeralRotationIn_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.humeralRotation_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.calibrateHumeralRotation = false;
                        break;
                    case "Elbow Flex/Ext":
                        this.elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.elbowFE_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.calibrateElbowFE = false;
                        break;
                    case "Wrist Flex/Ext":
                        this.wristExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.wristFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.wristFE_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.calibrateWristFE = false;
                        break;
                    case "Wrist Rotation":
                        this.wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.wristPS_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.calibrateWristPS = false;
                        break;
                    case "Chuck Grip":
                        this.handClose_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        this.handCO_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        this.calibrateHandCO = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a quality of 0 to 5 onto the matching star image. The setters pass a byte, so
        /// values 6 to 255 can arrive. Those show a modal message box and leave the indicator's
        /// previous image in place. The count is kept in the indicator's Tag.
        /// </summary>
        private void updateStarValue(Button qualityIndicator, int stars)
        {
            // The count goes into Tag before the range check, so an out-of-range value such as 8
            // is stored in Tag while the image stays as it was.
            qualityIndicator.Tag = stars;
            // Each valid count returns straight away. Only the default case falls to the end after
            // showing its message.
            switch (stars)
            {
                case 0:
                    qualityIndicator.BackgroundImage = Properties.Resources._0_Stars;
                    return;

                case 1:
                    qualityIndicator.BackgroundImage = Properties.Resources._1_Stars;
                    return;

                case 2:
                    qualityIndicator.BackgroundImage = Properties.Resources._2_Stars;
                    return;

                case 3:
                    qualityIndicator.BackgroundImage = Properties.Resources._3_Stars;
                    return;

                case 4:
                    qualityIndicator.BackgroundImage = Properties.Resources._4_Stars;
                    return;

                case 5:
                    qualityIndicator.BackgroundImage = Properties.Resources._5_Stars;
                    return;

                default:
                    {
                        MessageBox.Show("Invalid calibration quality star count");
                        break;
                    }
            }
        }

        /// <summary>
        /// Swaps fonts for GUI_Settings ones. The header and the two humeral labels get font_10to6,
        /// matching their 10pt design size. The other movement labels get font_12to8, matching
        /// their 12pt design size. quality_lbl keeps its design-time font.
        /// </summary>
        public void resizePanel()
        {
            activeForCalibration_lbl.Font = GUI_Settings.font_10to6;
            modeSelect_lbl.Font = GUI_Settings.font_12to8;
            humeralRotationOut_lbl.Font = GUI_Settings.font_10to6;
            humeralRotationIn_lbl.Font = GUI_Settings.font_10to6;
            elbowExtend_lbl.Font = GUI_Settings.font_12to8;
            elbowFlex_lbl.Font = GUI_Settings.font_12to8;
            wristPronate_lbl.Font = GUI_Settings.font_12to8;
            wristSupinate_lbl.Font = GUI_Settings.font_12to8;
            wristExtend_lbl.Font = GUI_Settings.font_12to8;
            wristFlex_lbl.Font = GUI_Settings.font_12to8;
            handClose_lbl.Font = GUI_Settings.font_12to8;
            handOpen_lbl.Font = GUI_Settings.font_12to8;
            gripPlus_lbl.Font = GUI_Settings.font_12to8;
            gripMinus_lbl.Font = GUI_Settings.font_12to8;
        }
        /// <summary>
        /// Disposes the components container (which holds toolTip1) only on explicit disposal, then
        /// lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. A 3-column table at 11/58/31 percent widths holds, for each row, a
        /// checkbox button in column 0 (spanning two rows for paired movements), a label in column
        /// 1 and a star indicator in column 2. Each checkbox button's Tag and its Click, MouseEnter
        /// and MouseLeave handlers are set here. Load and VisibleChanged are also wired here, and
        /// they start loadDekaArmSettings and updateActiveForCalibrationList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEKA_Calibration_Panel));
            this.deka_panel = new System.Windows.Forms.TableLayoutPanel();
            this.gripToggle_btn = new System.Windows.Forms.Button();
            this.modeSelect_btn = new System.Windows.Forms.Button();
            this.wristFlexCQI_btn = new System.Windows.Forms.Button();
            this.modeSelectCQI_btn = new System.Windows.Forms.Button();
            this.elbowFlexCQI_btn = new System.Windows.Forms.Button();
            this.elbowExtendCQI_btn = new System.Windows.Forms.Button();
            this.wristExtendCQI_btn = new System.Windows.Forms.Button();
            this.wristSupinateCQI_btn = new System.Windows.Forms.Button();
            this.wristPronateCQI_btn = new System.Windows.Forms.Button();
            this.humeralRotationOutCQI_btn = new System.Windows.Forms.Button();
            this.humeralRotationInCQI_btn = new System.Windows.Forms.Button();
            this.wristFE_btn = new System.Windows.Forms.Button();
            this.modeSelect_lbl = new System.Windows.Forms.Label();
            this.wristPS_btn = new System.Windows.Forms.Button();
            this.elbowFE_btn = new System.Windows.Forms.Button();
            this.humeralRotation_btn = new System.Windows.Forms.Button();
            this.quality_lbl = new System.Windows.Forms.Label();
            this.activeForCalibration_lbl = new System.Windows.Forms.Label();
            this.humeralRotationIn_lbl = new System.Windows.Forms.Label();
            this.humeralRotationOut_lbl = new System.Windows.Forms.Label();
            this.elbowExtend_lbl = new System.Windows.Forms.Label();
            this.elbowFlex_lbl = new System.Windows.Forms.Label();
            this.wristExtend_lbl = new System.Windows.Forms.Label();
            this.wristPronate_lbl = new System.Windows.Forms.Label();
            this.wristFlex_lbl = new System.Windows.Forms.Label();
            this.wristSupinate_lbl = new System.Windows.Forms.Label();
            this.handOpen_lbl = new System.Windows.Forms.Label();
            this.handClose_lbl = new System.Windows.Forms.Label();
            this.handOpenCQI_btn = new System.Windows.Forms.Button();
            this.handCloseCQI_btn = new System.Windows.Forms.Button();
            this.handCO_btn = new System.Windows.Forms.Button();
            this.gripPlus_lbl = new System.Windows.Forms.Label();
            this.gripMinus_lbl = new System.Windows.Forms.Label();
            this.gripMinusCQI_btn = new System.Windows.Forms.Button();
            this.gripPlusCQI_btn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.deka_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // deka_panel
            // 
            this.deka_panel.BackgroundImage = CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.deka_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.deka_panel.ColumnCount = 3;
            this.deka_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.deka_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.deka_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.deka_panel.Controls.Add(this.gripToggle_btn, 0, 10);
            this.deka_panel.Controls.Add(this.modeSelect_btn, 0, 1);
            this.deka_panel.Controls.Add(this.wristFlexCQI_btn, 2, 9);
            this.deka_panel.Controls.Add(this.modeSelectCQI_btn, 2, 1);
            this.deka_panel.Controls.Add(this.elbowFlexCQI_btn, 2, 5);
            this.deka_panel.Controls.Add(this.elbowExtendCQI_btn, 2, 4);
            this.deka_panel.Controls.Add(this.wristExtendCQI_btn, 2, 8);
            this.deka_panel.Controls.Add(this.wristSupinateCQI_btn, 2, 7);
            this.deka_panel.Controls.Add(this.wristPronateCQI_btn, 2, 6);
            this.deka_panel.Controls.Add(this.wristFE_btn, 0, 8);
            this.deka_panel.Controls.Add(this.modeSelect_lbl, 1, 1);
            this.deka_panel.Controls.Add(this.wristPS_btn, 0, 6);
            this.deka_panel.Controls.Add(this.elbowFE_btn, 0, 4);
            this.deka_panel.Controls.Add(this.humeralRotation_btn, 0, 2);
            this.deka_panel.Controls.Add(this.quality_lbl, 2, 0);
            this.deka_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.deka_panel.Controls.Add(this.elbowExtend_lbl, 1, 4);
            this.deka_panel.Controls.Add(this.elbowFlex_lbl, 1, 5);
            this.deka_panel.Controls.Add(this.wristExtend_lbl, 1, 8);
            this.deka_panel.Controls.Add(this.wristPronate_lbl, 1, 6);
            this.deka_panel.Controls.Add(this.wristFlex_lbl, 1, 9);
            this.deka_panel.Controls.Add(this.wristSupinate_lbl, 1, 7);
            this.deka_panel.Controls.Add(this.handOpen_lbl, 1, 13);
            this.deka_panel.Controls.Add(this.handClose_lbl, 1, 12);
            this.deka_panel.Controls.Add(this.handOpenCQI_btn, 2, 13);
            this.deka_panel.Controls.Add(this.handCloseCQI_btn, 2, 12);
            this.deka_panel.Controls.Add(this.handCO_btn, 0, 12);
            this.deka_panel.Controls.Add(this.gripPlus_lbl, 1, 10);
            this.deka_panel.Controls.Add(this.gripMinus_lbl, 1, 11);
            this.deka_panel.Controls.Add(this.gripMinusCQI_btn, 2, 11);
            this.deka_panel.Controls.Add(this.gripPlusCQI_btn, 2, 10);
            this.deka_panel.Controls.Add(this.humeralRotationOutCQI_btn, 2, 2);
            this.deka_panel.Controls.Add(this.humeralRotationInCQI_btn, 2, 3);
            this.deka_panel.Controls.Add(this.humeralRotationOut_lbl, 1, 2);
            this.deka_panel.Controls.Add(this.humeralRotationIn_lbl, 1, 3);
            this.deka_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deka_panel.Location = new System.Drawing.Point(0, 0);
            this.deka_panel.Margin = new System.Windows.Forms.Padding(0);
            this.deka_panel.Name = "deka_panel";
            this.deka_panel.RowCount = 14;
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142859F));
            this.deka_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.deka_panel.Size = new System.Drawing.Size(284, 412);
            this.deka_panel.TabIndex = 80;
            // 
            // gripToggle_btn
            // 
            this.gripToggle_btn.BackColor = System.Drawing.Color.Transparent;
            this.gripToggle_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gripToggle_btn.BackgroundImage")));
            this.gripToggle_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gripToggle_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripToggle_btn.FlatAppearance.BorderSize = 0;
            this.gripToggle_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gripToggle_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gripToggle_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gripToggle_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.gripToggle_btn.Location = new System.Drawing.Point(6, 292);
            this.gripToggle_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.gripToggle_btn.Name = "gripToggle_btn";
            this.deka_panel.SetRowSpan(this.gripToggle_btn, 2);
            this.gripToggle_btn.Size = new System.Drawing.Size(25, 54);
            this.gripToggle_btn.TabIndex = 112;
            this.gripToggle_btn.Tag = "Toggle Grips";
            this.toolTip1.SetToolTip(this.gripToggle_btn, "Pattern recognition enabled for Grip Change");
            this.gripToggle_btn.UseVisualStyleBackColor = false;
            this.gripToggle_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.gripToggle_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.gripToggle_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // modeSelect_btn
            // 
            this.modeSelect_btn.BackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("modeSelect_btn.BackgroundImage")));
            this.modeSelect_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.modeSelect_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelect_btn.FlatAppearance.BorderSize = 0;
            this.modeSelect_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modeSelect_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.modeSelect_btn.Location = new System.Drawing.Point(6, 31);
            this.modeSelect_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.modeSelect_btn.Name = "modeSelect_btn";
            this.modeSelect_btn.Size = new System.Drawing.Size(25, 25);
            this.modeSelect_btn.TabIndex = 111;
            this.modeSelect_btn.Tag = "Mode Select";
            this.toolTip1.SetToolTip(this.modeSelect_btn, "Pattern recognition enabled for Mode Select");
            this.modeSelect_btn.UseVisualStyleBackColor = false;
            this.modeSelect_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.modeSelect_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.modeSelect_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // wristFlexCQI_btn
            // 
            this.wristFlexCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristFlexCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristFlexCQI_btn.BackgroundImage")));
            this.wristFlexCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristFlexCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristFlexCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristFlexCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristFlexCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristFlexCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristFlexCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristFlexCQI_btn.Location = new System.Drawing.Point(195, 266);
            this.wristFlexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristFlexCQI_btn.Name = "wristFlexCQI_btn";
            this.wristFlexCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.wristFlexCQI_btn.TabIndex = 102;
            this.wristFlexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // modeSelectCQI_btn
            // 
            this.modeSelectCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.modeSelectCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("modeSelectCQI_btn.BackgroundImage")));
            this.modeSelectCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.modeSelectCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelectCQI_btn.FlatAppearance.BorderSize = 0;
            this.modeSelectCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.modeSelectCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.modeSelectCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.modeSelectCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modeSelectCQI_btn.Location = new System.Drawing.Point(195, 34);
            this.modeSelectCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.modeSelectCQI_btn.Name = "modeSelectCQI_btn";
            this.modeSelectCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.modeSelectCQI_btn.TabIndex = 101;
            this.modeSelectCQI_btn.UseVisualStyleBackColor = false;
            this.modeSelectCQI_btn.Visible = false;
            // 
            // elbowFlexCQI_btn
            // 
            this.elbowFlexCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowFlexCQI_btn.BackgroundImage")));
            this.elbowFlexCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowFlexCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlexCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowFlexCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowFlexCQI_btn.Location = new System.Drawing.Point(195, 150);
            this.elbowFlexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowFlexCQI_btn.Name = "elbowFlexCQI_btn";
            this.elbowFlexCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.elbowFlexCQI_btn.TabIndex = 89;
            this.elbowFlexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // elbowExtendCQI_btn
            // 
            this.elbowExtendCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowExtendCQI_btn.BackgroundImage")));
            this.elbowExtendCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowExtendCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtendCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowExtendCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowExtendCQI_btn.Location = new System.Drawing.Point(195, 121);
            this.elbowExtendCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowExtendCQI_btn.Name = "elbowExtendCQI_btn";
            this.elbowExtendCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.elbowExtendCQI_btn.TabIndex = 79;
            this.elbowExtendCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristExtendCQI_btn
            // 
            this.wristExtendCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristExtendCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristExtendCQI_btn.BackgroundImage")));
            this.wristExtendCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristExtendCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristExtendCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristExtendCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristExtendCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristExtendCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristExtendCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristExtendCQI_btn.Location = new System.Drawing.Point(195, 237);
            this.wristExtendCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristExtendCQI_btn.Name = "wristExtendCQI_btn";
            this.wristExtendCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.wristExtendCQI_btn.TabIndex = 92;
            this.wristExtendCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristSupinateCQI_btn
            // 
            this.wristSupinateCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristSupinateCQI_btn.BackgroundImage")));
            this.wristSupinateCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristSupinateCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristSupinateCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristSupinateCQI_btn.Location = new System.Drawing.Point(195, 208);
            this.wristSupinateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristSupinateCQI_btn.Name = "wristSupinateCQI_btn";
            this.wristSupinateCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.wristSupinateCQI_btn.TabIndex = 77;
            this.wristSupinateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronateCQI_btn
            // 
            this.wristPronateCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristPronateCQI_btn.BackgroundImage")));
            this.wristPronateCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristPronateCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristPronateCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristPronateCQI_btn.Location = new System.Drawing.Point(195, 179);
            this.wristPronateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristPronateCQI_btn.Name = "wristPronateCQI_btn";
            this.wristPronateCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.wristPronateCQI_btn.TabIndex = 78;
            this.wristPronateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // humeralRotationOutCQI_btn
            // 
            this.humeralRotationOutCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.humeralRotationOutCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("humeralRotationOutCQI_btn.BackgroundImage")));
            this.humeralRotationOutCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.humeralRotationOutCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.humeralRotationOutCQI_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotationOutCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationOutCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationOutCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationOutCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.humeralRotationOutCQI_btn.Location = new System.Drawing.Point(195, 63);
            this.humeralRotationOutCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.humeralRotationOutCQI_btn.Name = "humeralRotationOutCQI_btn";
            this.humeralRotationOutCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.humeralRotationOutCQI_btn.TabIndex = 75;
            this.humeralRotationOutCQI_btn.UseVisualStyleBackColor = false;
            // 
            // humeralRotationInCQI_btn
            // 
            this.humeralRotationInCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.humeralRotationInCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("humeralRotationInCQI_btn.BackgroundImage")));
            this.humeralRotationInCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.humeralRotationInCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.humeralRotationInCQI_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotationInCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationInCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationInCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.humeralRotationInCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.humeralRotationInCQI_btn.Location = new System.Drawing.Point(195, 92);
            this.humeralRotationInCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.humeralRotationInCQI_btn.Name = "humeralRotationInCQI_btn";
            this.humeralRotationInCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.humeralRotationInCQI_btn.TabIndex = 76;
            this.humeralRotationInCQI_btn.UseVisualStyleBackColor = false;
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
            this.wristFE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.wristFE_btn.Location = new System.Drawing.Point(6, 232);
            this.wristFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristFE_btn.Name = "wristFE_btn";
            this.deka_panel.SetRowSpan(this.wristFE_btn, 2);
            this.wristFE_btn.Size = new System.Drawing.Size(25, 58);
            this.wristFE_btn.TabIndex = 103;
            this.wristFE_btn.Tag = "Wrist Extension/Flexion";
            this.toolTip1.SetToolTip(this.wristFE_btn, "Click to (de)activate Wrist Extend / Flex");
            this.wristFE_btn.UseVisualStyleBackColor = false;
            this.wristFE_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.wristFE_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.wristFE_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // modeSelect_lbl
            // 
            this.modeSelect_lbl.BackColor = System.Drawing.Color.Transparent;
            this.modeSelect_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelect_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.modeSelect_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.modeSelect_lbl.Location = new System.Drawing.Point(31, 29);
            this.modeSelect_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.modeSelect_lbl.Name = "modeSelect_lbl";
            this.modeSelect_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.modeSelect_lbl.Size = new System.Drawing.Size(164, 29);
            this.modeSelect_lbl.TabIndex = 100;
            this.modeSelect_lbl.Text = "Mode Select";
            this.modeSelect_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.wristPS_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.wristPS_btn.Location = new System.Drawing.Point(6, 174);
            this.wristPS_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.deka_panel.SetRowSpan(this.wristPS_btn, 2);
            this.wristPS_btn.Size = new System.Drawing.Size(25, 58);
            this.wristPS_btn.TabIndex = 99;
            this.wristPS_btn.Tag = "Wrist Pronation/Supination";
            this.toolTip1.SetToolTip(this.wristPS_btn, "Click to (de)activate Wrist Pronate / Supinate");
            this.wristPS_btn.UseVisualStyleBackColor = false;
            this.wristPS_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.wristPS_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.wristPS_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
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
            this.elbowFE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.elbowFE_btn.Location = new System.Drawing.Point(6, 116);
            this.elbowFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.deka_panel.SetRowSpan(this.elbowFE_btn, 2);
            this.elbowFE_btn.Size = new System.Drawing.Size(25, 58);
            this.elbowFE_btn.TabIndex = 99;
            this.elbowFE_btn.Tag = "Elbow Extension/Flexion";
            this.toolTip1.SetToolTip(this.elbowFE_btn, "Click to (de)activate Elbow Extend/Flex");
            this.elbowFE_btn.UseVisualStyleBackColor = false;
            this.elbowFE_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.elbowFE_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.elbowFE_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // humeralRotation_btn
            // 
            this.humeralRotation_btn.BackColor = System.Drawing.Color.Transparent;
            this.humeralRotation_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("humeralRotation_btn.BackgroundImage")));
            this.humeralRotation_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.humeralRotation_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.humeralRotation_btn.FlatAppearance.BorderSize = 0;
            this.humeralRotation_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.humeralRotation_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.humeralRotation_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.humeralRotation_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.humeralRotation_btn.Location = new System.Drawing.Point(6, 58);
            this.humeralRotation_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.humeralRotation_btn.Name = "humeralRotation_btn";
            this.deka_panel.SetRowSpan(this.humeralRotation_btn, 2);
            this.humeralRotation_btn.Size = new System.Drawing.Size(25, 58);
            this.humeralRotation_btn.TabIndex = 99;
            this.humeralRotation_btn.Tag = "Humeral Rotation";
            this.toolTip1.SetToolTip(this.humeralRotation_btn, "Click to (de)activate Humeral Rotation");
            this.humeralRotation_btn.UseVisualStyleBackColor = false;
            this.humeralRotation_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.humeralRotation_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.humeralRotation_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // quality_lbl
            // 
            this.quality_lbl.BackColor = System.Drawing.Color.Transparent;
            this.quality_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quality_lbl.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.quality_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.quality_lbl.Location = new System.Drawing.Point(195, 0);
            this.quality_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.quality_lbl.Name = "quality_lbl";
            this.quality_lbl.Size = new System.Drawing.Size(89, 29);
            this.quality_lbl.TabIndex = 47;
            this.quality_lbl.Text = "QUALITY";
            this.quality_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // activeForCalibration_lbl
            // 
            this.activeForCalibration_lbl.BackColor = System.Drawing.Color.Transparent;
            this.deka_panel.SetColumnSpan(this.activeForCalibration_lbl, 2);
            this.activeForCalibration_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeForCalibration_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeForCalibration_lbl.ForeColor = System.Drawing.Color.White;
            this.activeForCalibration_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeForCalibration_lbl.Location = new System.Drawing.Point(3, 0);
            this.activeForCalibration_lbl.Name = "activeForCalibration_lbl";
            this.activeForCalibration_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeForCalibration_lbl.Size = new System.Drawing.Size(189, 29);
            this.activeForCalibration_lbl.TabIndex = 94;
            this.activeForCalibration_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeForCalibration_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // humeralRotationIn_lbl
            // 
            this.humeralRotationIn_lbl.BackColor = System.Drawing.Color.Transparent;
            this.humeralRotationIn_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.humeralRotationIn_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.humeralRotationIn_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.humeralRotationIn_lbl.Location = new System.Drawing.Point(31, 87);
            this.humeralRotationIn_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.humeralRotationIn_lbl.Name = "humeralRotationIn_lbl";
            this.humeralRotationIn_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.humeralRotationIn_lbl.Size = new System.Drawing.Size(164, 29);
            this.humeralRotationIn_lbl.TabIndex = 81;
            this.humeralRotationIn_lbl.Text = "Humeral Rotation In";
            this.humeralRotationIn_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // humeralRotationOut_lbl
            // 
            this.humeralRotationOut_lbl.BackColor = System.Drawing.Color.Transparent;
            this.humeralRotationOut_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.humeralRotationOut_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.humeralRotationOut_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.humeralRotationOut_lbl.Location = new System.Drawing.Point(31, 58);
            this.humeralRotationOut_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.humeralRotationOut_lbl.Name = "humeralRotationOut_lbl";
            this.humeralRotationOut_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.humeralRotationOut_lbl.Size = new System.Drawing.Size(164, 29);
            this.humeralRotationOut_lbl.TabIndex = 80;
            this.humeralRotationOut_lbl.Text = "Humeral Rotation Out";
            this.humeralRotationOut_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowExtend_lbl
            // 
            this.elbowExtend_lbl.AutoSize = true;
            this.elbowExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.elbowExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowExtend_lbl.Location = new System.Drawing.Point(31, 116);
            this.elbowExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowExtend_lbl.Name = "elbowExtend_lbl";
            this.elbowExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowExtend_lbl.Size = new System.Drawing.Size(164, 29);
            this.elbowExtend_lbl.TabIndex = 104;
            this.elbowExtend_lbl.Text = "Elbow Extend";
            this.elbowExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowFlex_lbl
            // 
            this.elbowFlex_lbl.AutoSize = true;
            this.elbowFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.elbowFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowFlex_lbl.Location = new System.Drawing.Point(31, 145);
            this.elbowFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowFlex_lbl.Name = "elbowFlex_lbl";
            this.elbowFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowFlex_lbl.Size = new System.Drawing.Size(164, 29);
            this.elbowFlex_lbl.TabIndex = 87;
            this.elbowFlex_lbl.Text = "Elbow Flex";
            this.elbowFlex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristExtend_lbl
            // 
            this.wristExtend_lbl.AutoSize = true;
            this.wristExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristExtend_lbl.Location = new System.Drawing.Point(31, 232);
            this.wristExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristExtend_lbl.Name = "wristExtend_lbl";
            this.wristExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristExtend_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristExtend_lbl.TabIndex = 85;
            this.wristExtend_lbl.Text = "Wrist Extend";
            this.wristExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristPronate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristPronate_lbl.Location = new System.Drawing.Point(31, 174);
            this.wristPronate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristPronate_lbl.Name = "wristPronate_lbl";
            this.wristPronate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristPronate_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristPronate_lbl.TabIndex = 82;
            this.wristPronate_lbl.Text = "Wrist Pronate";
            this.wristPronate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristFlex_lbl
            // 
            this.wristFlex_lbl.AutoSize = true;
            this.wristFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristFlex_lbl.Location = new System.Drawing.Point(31, 261);
            this.wristFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristFlex_lbl.Name = "wristFlex_lbl";
            this.wristFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristFlex_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristFlex_lbl.TabIndex = 84;
            this.wristFlex_lbl.Text = "Wrist Flex";
            this.wristFlex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristSupinate_lbl
            // 
            this.wristSupinate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.wristSupinate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristSupinate_lbl.Location = new System.Drawing.Point(31, 203);
            this.wristSupinate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristSupinate_lbl.Name = "wristSupinate_lbl";
            this.wristSupinate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristSupinate_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristSupinate_lbl.TabIndex = 83;
            this.wristSupinate_lbl.Text = "Wrist Supinate";
            this.wristSupinate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handOpen_lbl
            // 
            this.handOpen_lbl.AutoSize = true;
            this.handOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.handOpen_lbl.Location = new System.Drawing.Point(31, 377);
            this.handOpen_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.handOpen_lbl.Name = "handOpen_lbl";
            this.handOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.handOpen_lbl.Size = new System.Drawing.Size(164, 35);
            this.handOpen_lbl.TabIndex = 105;
            this.handOpen_lbl.Text = "Hand Open";
            this.handOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handClose_lbl
            // 
            this.handClose_lbl.AutoSize = true;
            this.handClose_lbl.BackColor = System.Drawing.Color.Transparent;
            this.handClose_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handClose_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handClose_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.handClose_lbl.Location = new System.Drawing.Point(31, 348);
            this.handClose_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.handClose_lbl.Name = "handClose_lbl";
            this.handClose_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.handClose_lbl.Size = new System.Drawing.Size(164, 29);
            this.handClose_lbl.TabIndex = 95;
            this.handClose_lbl.Text = "Hand Close";
            this.handClose_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handOpenCQI_btn
            // 
            this.handOpenCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handOpenCQI_btn.BackgroundImage")));
            this.handOpenCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handOpenCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpenCQI_btn.FlatAppearance.BorderSize = 0;
            this.handOpenCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpenCQI_btn.Location = new System.Drawing.Point(195, 382);
            this.handOpenCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.handOpenCQI_btn.Name = "handOpenCQI_btn";
            this.handOpenCQI_btn.Size = new System.Drawing.Size(89, 27);
            this.handOpenCQI_btn.TabIndex = 90;
            this.handOpenCQI_btn.UseVisualStyleBackColor = false;
            // 
            // handCloseCQI_btn
            // 
            this.handCloseCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.handCloseCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handCloseCQI_btn.BackgroundImage")));
            this.handCloseCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handCloseCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handCloseCQI_btn.FlatAppearance.BorderSize = 0;
            this.handCloseCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.handCloseCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handCloseCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handCloseCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handCloseCQI_btn.Location = new System.Drawing.Point(195, 353);
            this.handCloseCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.handCloseCQI_btn.Name = "handCloseCQI_btn";
            this.handCloseCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.handCloseCQI_btn.TabIndex = 91;
            this.handCloseCQI_btn.UseVisualStyleBackColor = false;
            // 
            // handCO_btn
            // 
            this.handCO_btn.BackColor = System.Drawing.Color.Transparent;
            this.handCO_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handCO_btn.BackgroundImage")));
            this.handCO_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handCO_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handCO_btn.FlatAppearance.BorderSize = 0;
            this.handCO_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handCO_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handCO_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handCO_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.handCO_btn.Location = new System.Drawing.Point(6, 351);
            this.handCO_btn.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.handCO_btn.Name = "handCO_btn";
            this.deka_panel.SetRowSpan(this.handCO_btn, 2);
            this.handCO_btn.Size = new System.Drawing.Size(25, 58);
            this.handCO_btn.TabIndex = 99;
            this.handCO_btn.Tag = "Hand Close/Open";
            this.toolTip1.SetToolTip(this.handCO_btn, "Click to (de)activate Hand Close / Open");
            this.handCO_btn.UseVisualStyleBackColor = false;
            this.handCO_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.handCO_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.handCO_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // gripPlus_lbl
            // 
            this.gripPlus_lbl.AutoSize = true;
            this.gripPlus_lbl.BackColor = System.Drawing.Color.Transparent;
            this.gripPlus_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripPlus_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.gripPlus_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.gripPlus_lbl.Location = new System.Drawing.Point(31, 290);
            this.gripPlus_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.gripPlus_lbl.Name = "gripPlus_lbl";
            this.gripPlus_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.gripPlus_lbl.Size = new System.Drawing.Size(164, 29);
            this.gripPlus_lbl.TabIndex = 107;
            this.gripPlus_lbl.Text = "Grip +";
            this.gripPlus_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gripMinus_lbl
            // 
            this.gripMinus_lbl.AutoSize = true;
            this.gripMinus_lbl.BackColor = System.Drawing.Color.Transparent;
            this.gripMinus_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripMinus_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.gripMinus_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.gripMinus_lbl.Location = new System.Drawing.Point(31, 319);
            this.gripMinus_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.gripMinus_lbl.Name = "gripMinus_lbl";
            this.gripMinus_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.gripMinus_lbl.Size = new System.Drawing.Size(164, 29);
            this.gripMinus_lbl.TabIndex = 108;
            this.gripMinus_lbl.Text = "Grip -";
            this.gripMinus_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gripMinusCQI_btn
            // 
            this.gripMinusCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.gripMinusCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gripMinusCQI_btn.BackgroundImage")));
            this.gripMinusCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gripMinusCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripMinusCQI_btn.FlatAppearance.BorderSize = 0;
            this.gripMinusCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.gripMinusCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gripMinusCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gripMinusCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gripMinusCQI_btn.Location = new System.Drawing.Point(195, 324);
            this.gripMinusCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.gripMinusCQI_btn.Name = "gripMinusCQI_btn";
            this.gripMinusCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.gripMinusCQI_btn.TabIndex = 110;
            this.gripMinusCQI_btn.UseVisualStyleBackColor = false;
            // 
            // gripPlusCQI_btn
            // 
            this.gripPlusCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.gripPlusCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gripPlusCQI_btn.BackgroundImage")));
            this.gripPlusCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gripPlusCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripPlusCQI_btn.FlatAppearance.BorderSize = 0;
            this.gripPlusCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.gripPlusCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gripPlusCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gripPlusCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gripPlusCQI_btn.Location = new System.Drawing.Point(195, 295);
            this.gripPlusCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.gripPlusCQI_btn.Name = "gripPlusCQI_btn";
            this.gripPlusCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.gripPlusCQI_btn.TabIndex = 109;
            this.gripPlusCQI_btn.UseVisualStyleBackColor = false;
            // 
            // DEKA_Calibration_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deka_panel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DEKA_Calibration_Panel";
            this.Size = new System.Drawing.Size(284, 412);
            this.Load += new System.EventHandler(this.DEKA_Calibration_Panel_Load);
            this.VisibleChanged += new System.EventHandler(this.DEKA_Calibration_Panel_VisibleChanged);
            this.deka_panel.ResumeLayout(false);
            this.deka_panel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
