using CAPS_CMN;
using CAPS_CMN.Structures;
using CAPS_GUI.GUI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    /// <summary>
    /// Builds the quadruple panel which resides on the 3rd tab of the UMP.
    /// Handles movement calibration for the first three degrees of freedom
    /// on the device, Elbow, Wrist Rotation, and Hand Open, as well as all of
    /// the grasps available on the device.
    /// </summary>
    public partial class bebionic_Calibration_Panel : UserControl
    {

#region PROPERTIES
        // Private Bool variables are used to hold the active for calibration
        // state of each dof.
        private bool calibrateElbowFE = false;
        private bool calibrateWristPS = false;
        private bool calibrateHandOpen = false;
        private bool calibrateKeyGrip = false;
        private bool calibrateColumnGrip = false;
        private bool calibrateMouseGrip = false;
        private bool calibratePointGrip = false;
        private bool calibrateChuckGrip = false;
        private bool calibratePinchGrip = false;
        private bool calibratePowerGrip = false;
        private bool calibrateActiveIndex = false;

        /// <summary>
        /// Count of grip boxes currently checked. It is kept only by toggleGraspCalibrationStatus,
        /// the Hand Open preset in dofItem_Click, the reset when hand open is turned off, and
        /// updateActiveForCalibrationList. The property setters never touch it, so code that sets a
        /// grip property directly must adjust this count itself.
        /// </summary>
        private byte numberOfGripsToBeCalibrated = 0;
        /// <summary>
        /// Upper limit on checked grips, enforced by toggleGraspCalibrationStatus and
        /// updateActiveForCalibrationList. The Hand Open preset in dofItem_Click checks four grips
        /// and sets the count to 4 whatever this field holds.
        /// </summary>
        public byte maximumNumberOfGripsAllowed = 4;

        /// <summary>
        /// Keep track of whether or not the Elbow DOF is active for calibration.
        /// </summary>
        public bool CalibrateElbowExtensionFlexion
        {
            get { return calibrateElbowFE; }
            set 
            {
                // Each setter stores the state first and then repaints its labels and checkbox.
                // Setting the property from code therefore updates the display at once, but it
                // does not raise OnChangedActiveDOFs.
                calibrateElbowFE = value;
                if (value == true)
                {
                    elbowFlex_lbl.ForeColor = Color.White;
                    elbowExtend_lbl.ForeColor = Color.White;
                    elbowFE_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowFE_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateElbowExtensionFlexion


        /// <summary>
        /// Keep track of whether or not the Wrist DOF is active for calibration.
        /// </summary>
        public bool CalibrateWristPronationSupination
        {
            get { return calibrateWristPS; }
            set 
            {
                calibrateWristPS = value;
                if (value == true)
                {
                    wristPronate_lbl.ForeColor = Color.White;
                    wristSupinate_lbl.ForeColor = Color.White;
                    wristPS_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristPS_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateWristPronationSupination


        /// <summary>
        /// Keep track of whether or not the Hand Open DOF is active for calibration.
        /// </summary>
        public bool CalibrateHandOpen
        {
            get { return calibrateHandOpen; }
            set 
            {
                // Turning hand open on changes only its own row. Turning it off also clears every
                // grip, because a grip cannot stay active without hand open.
                calibrateHandOpen = value;
                if (value == true)
                {
                    handOpen_lbl.ForeColor = Color.White;
                    handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;

                    // This else statement will be responsible for unchecking the hand open checkbox,
                    // then checking whether or not the correct boxes are checked for the hand grip
                    // calibrations that are available.
                    CalibrateKeyGrip = false;
                    CalibrateColumnGrip = false;
                    CalibrateMouseGrip = false;
                    CalibratePointGrip = false;
                    CalibrateChuckGrip = false;
                    CalibratePinchGrip = false;
                    CalibratePowerGrip = false;
                    CalibrateActiveIndex = false;

                    // All grips were just cleared through their setters, and those setters leave
                    // the count alone, so it is zeroed here to match.
                    numberOfGripsToBeCalibrated = 0;
                }
            } // End of set{}
        } // End of CalibrateHandOpen


        /// <summary>
        /// Keep track of whether or not the Key Grip DOF is active for calibration.
        /// </summary>
        public bool CalibrateKeyGrip
        {
            get { return calibrateKeyGrip; }
            set 
            {
                // The grip count is not changed here; callers keep numberOfGripsToBeCalibrated in
                // step.
                calibrateKeyGrip = value;
                if (value == true)
                {
                    // A grip requires hand open, so checking any grip forces hand open on. This
                    // cannot loop: the true branch of CalibrateHandOpen never sets a grip, and the
                    // false branch of a grip setter never sets hand open.
                    CalibrateHandOpen = true;
                    keyGrip_lbl.ForeColor = Color.White;
                    keyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    keyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateKeyGrip


        /// <summary>
        /// Keep track of whether or not the Column Grip DOF is active for calibration.
        /// </summary>
        public bool CalibrateColumnGrip
        {
            get { return calibrateColumnGrip; }
            set 
            {
                calibrateColumnGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    columnGrip_lbl.ForeColor = Color.White;
                    columnGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    columnGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    columnGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateColumnGrip


        /// <summary>
        /// Keep track of whether or not the Mouse Grip DOF is active for calibration.
        /// </summary>
        public bool CalibrateMouseGrip
        {
            get { return calibrateMouseGrip; }
            set 
            {
                calibrateMouseGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    mouseGrip_lbl.ForeColor = Color.White;
                    mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    mouseGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateMouseGrip


        /// <summary>
        /// Keep track of whether or not the Point Grip DOF is active for calibration.
        /// </summary>
        public bool CalibratePointGrip
        {
            get { return calibratePointGrip; }
            set 
            {
                calibratePointGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    pointGrip_lbl.ForeColor = Color.White;
                    pointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    pointGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    pointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibratePointGrip


        /// <summary>
        /// Keep track of whether or not the Chuck Grip DOF is active for calibration.
        /// </summary>
        public bool CalibrateChuckGrip
        {
            get { return calibrateChuckGrip; }
            set 
            {
                calibrateChuckGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    chuckGrip_lbl.ForeColor = Color.White;
                    chuckGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    chuckGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateChuckGrip


        /// <summary>
        /// Keep track of whether or not the Pinch Grip DOF is active for calibration.
        /// </summary>
        public bool CalibratePinchGrip
        {
            get { return calibratePinchGrip; }
            set 
            {
                calibratePinchGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    pinchGrip_lbl.ForeColor = Color.White;
                    pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    pinchGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibratePinchGrip


        /// <summary>
        /// Keep track of whether or not the Power Grip DOF is active for calibration.
        /// </summary>
        public bool CalibratePowerGrip
        {
            get { return calibratePowerGrip; }
            set 
            {
                calibratePowerGrip = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    powerGrip_lbl.ForeColor = Color.White;
                    powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    powerGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibratePowerGrip


        /// <summary>
        /// Keep track of whether or not the Active Index DOF is active for calibration.
        /// </summary>
        public bool CalibrateActiveIndex
        {
            get { return calibrateActiveIndex; }
            set 
            {
                calibrateActiveIndex = value;
                if (value == true)
                {
                    CalibrateHandOpen = true;
                    activeIndex_lbl.ForeColor = Color.White;
                    activeIndex_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    activeIndex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    activeIndex_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
            } // End of set{}
        } // End of CalibrateActiveIndex
#endregion


        /// <summary>
        /// Raised at the end of every click in dofItem_Click, including the unknown-tag case. It is
        /// not raised by property setters or by updateActiveForCalibrationList.
        /// </summary>
        public event EventHandler OnChangedActiveDOFs;


#region METHODS
        /// <summary>
        /// Default constructor for the Movement calibration panel.
        /// </summary>
        public bebionic_Calibration_Panel()
        {
            InitializeComponent();
            // Anchoring left and right lets the width follow the host, and resizePanel then
            // derives the height from that width.
            this.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
        } // End of Default Constructor


        /// <summary>
        /// Set up the panel and its active for calibration list.
        /// </summary>
        private void bebionic_Calibration_Panel_Load(object sender, EventArgs e)
        {
            // When the elbow is disabled, its checkbox and quality buttons are hidden and both
            // labels get the disabled color. This must come before updateActiveForCalibrationList,
            // which then skips the elbow so the setter cannot repaint those labels white or
            // deactivated.
            if (!SetupScreen.elbowEnabled)
            {
                elbowFE_btn.Visible = false;
                elbowExtend_lbl.ForeColor = GUI_Settings.disabledTextColor;
                elbowFlex_lbl.ForeColor = GUI_Settings.disabledTextColor;
                elbowExtendCQI_btn.Visible = false;
                elbowFlexCQI_btn.Visible = false;
            }

            // Loads the initial checkbox state from the current user's DOF list.
            updateActiveForCalibrationList();
        } // End of bebionic_Calibration_Panel_Load(object sender, EventArgs e)


        /// <summary>
        /// Click event for the buttons, which toggle between adding and removing
        /// the dof or grip from the active for calibration list.
        /// </summary>
        private void dofItem_Click(object sender, EventArgs e)
        {
            // Each case string must match a button Tag set in the designer character for
            // character. A button with no matching tag falls to the default message.
            switch ((sender as Button).Tag.ToString())
            {
                // Check to see if the elbow was clicked.
                case "Elbow Extension/Flexion":
                    CalibrateElbowExtensionFlexion = !CalibrateElbowExtensionFlexion;
                    break;

                // Check to see if the wrist was clicked.
                case "Wrist Pronation/Supination":
                    CalibrateWristPronationSupination = !CalibrateWristPronationSupination;
                    break;

                // Check to see if the hand open was clicked.
                case "Hand Open":
                    // The setter runs before the preset below. When this turns hand open off, the
                    // setter has already cleared every grip and zeroed the count.
                    CalibrateHandOpen = !CalibrateHandOpen;
                    if (CalibrateHandOpen)
                    {
                        // Turning hand open on always starts from a fixed set of four grips: Key,
                        // Point, Chuck and Pinch. The count is set to 4 by hand below, so changing
                        // this preset means changing that number too, or later toggles will use a
                        // wrong count against the cap.
                        CalibrateKeyGrip = true;
                        CalibrateColumnGrip = false;
                        CalibrateMouseGrip = false;
                        CalibratePointGrip = true;
                        CalibrateChuckGrip = true;
                        CalibratePinchGrip = true;
                        CalibratePowerGrip = false;
                        CalibrateActiveIndex = false;

                        // Reset the grasp counter on the UMP3 each time a user
                        // clicks to activate hand open calibration.
                        numberOfGripsToBeCalibrated = 4;
                    }
                    break;

                // Check to see if the hand grip is being clicked.
                case "Key Grip":
                    // The field, not the property, is passed in. The helper returns the new state
                    // and adjusts the grip count itself, and assigning through the property then
                    // repaints the row and, if checked, forces hand open on.
                    CalibrateKeyGrip = toggleGraspCalibrationStatus(calibrateKeyGrip);
                    break;

                case "Column Grip":
                    CalibrateColumnGrip = toggleGraspCalibrationStatus(calibrateColumnGrip);
                    break;

                case "Mouse Grip":
                    CalibrateMouseGrip = toggleGraspCalibrationStatus(calibrateMouseGrip);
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

                // Default case if something unpredictable happens.
                default:
                    // An unknown tag changes nothing, but the empty-grip check and the change
                    // event below still run.
                    MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
                    break;
            } // End of switch((sender as Button).Tag){}

            // Unchecking the last grip also turns hand open off, so hand open is never left
            // checked with no grip. When no grip is checked this assignment also zeroes the count
            // again, which is harmless.
            if ((CalibrateKeyGrip == false) &&
                (CalibrateColumnGrip == false) &&
                (CalibrateMouseGrip == false) &&
                (CalibratePointGrip == false) &&
                (CalibrateChuckGrip == false) &&
                (CalibratePinchGrip == false) &&
                (CalibratePowerGrip == false) &&
                (CalibrateActiveIndex == false))
            {
                CalibrateHandOpen = false;
            }

            // Hosts are told after every click so they can re-read the Calibrate properties.
            if (OnChangedActiveDOFs != null)
            {
                OnChangedActiveDOFs(this, EventArgs.Empty);
            }

        } // End of dofItem_Click(object sender, EventArgs e){}


        /// <summary>
        /// Event that updates all dofs with the hover colors
        /// </summary>
        private void dofItem_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
            // The hovered button's box has already been painted with the hover image. The cases
            // below then highlight the labels that belong to it.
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

                // Hand Open controls every grip, so hovering it highlights all grip labels and
                // boxes to show what a click would affect.
                case "Hand Open":
                    handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    columnGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    mouseGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    pointGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    chuckGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    pinchGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    powerGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    activeIndex_lbl.ForeColor = GUI_Settings.hoverTextColor;

                    keyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    columnGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    pointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    chuckGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    activeIndex_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                    break;

                case "Key Grip":
                    keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Column Grip":
                    columnGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                    break;

                case "Mouse Grip":
                    mouseGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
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
            }
        }// End of dofItem_MouseEnter(object sender, EventArgs e)       


        /// <summary>
        /// Event that resets all dofs to standard colors.
        /// </summary>
        private void dofItem_MouseLeave(object sender, EventArgs e)
        {
            // Restores each row from the stored fields rather than from the properties, so leaving
            // a button never changes calibration state.
            switch ((sender as Button).Tag.ToString())
            {
                case "Elbow Extension/Flexion":
                    if (calibrateElbowFE == true)
                    {
                        elbowFlex_lbl.ForeColor = Color.White;
                        elbowExtend_lbl.ForeColor = Color.White;
                        (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                    }
                    else
                    {
                        elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                    }
                    break;

                case "Wrist Pronation/Supination":
                    if (calibrateWristPS == true)
                    {
                        wristPronate_lbl.ForeColor = Color.White;
                        wristSupinate_lbl.ForeColor = Color.White;
                        (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                    }
                    else
                    {
                        wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                    }
                    break;

                // Hand Open and the grips share one repaint. Hovering Hand Open painted every grip
                // row, so all of them must be restored together.
                case "Hand Open":
                case "Key Grip":
                case "Column Grip":
                case "Mouse Grip":
                case "Point Grip":
                case "Chuck Grip":
                case "Pinch Grip":
                case "Power Grip":
                case "Active Index":
                    updateGraspsOnMouseLeave();
                    break;
            }
        }// End of dofItem_MouseLeave(object sender, EventArgs e)       


        /// <summary>
        /// Use the list of Active DOFs to put check marks next to each one on the panel.
        /// </summary>
        public void updateActiveForCalibrationList()
        {
            // The grip count is rebuilt from scratch while walking the DOF list, so it always ends
            // equal to the grips checked here.
            numberOfGripsToBeCalibrated = 0;

            // Grips are taken in the order of this list. Once the cap is reached, later used grips
            // are shown unchecked.
            foreach (DOF dof in CAPS_CMN.Settings.User.Current.DOFS)
            {
                // Only Do the REST of the dofs (not hand grasps)
                if (!dof.IsHandGrasp)
                {
                    // dof used or being calibrated?
                    if ((dof.IsUsed) || (dof.State == DOFState.Calibrating))
                    {
                        // Only elbow and wrist are matched by LongName. Any other non-grasp DOF
                        // leaves the panel unchanged.
                        switch (((ElementEx)dof).LongName)
                        {
                            case "Elbow Flex/Ext":
                                if (!SetupScreen.elbowEnabled)
                                {
                                    // Inside a switch, continue moves on to the next DOF in the
                                    // foreach. A disabled elbow therefore keeps the disabled label
                                    // color set at load.
                                    continue;
                                }
                                CalibrateElbowExtensionFlexion = true;
                                break;

                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = true;
                                break;
                        } // End of switch(dof.LongName){}
                    }
                    // dof neither used nor being calibrated?
                    else
                    {
                        switch (((ElementEx)dof).LongName)
                        {
                            case "Elbow Flex/Ext":
                                if (!SetupScreen.elbowEnabled)
                                {
                                    continue;
                                }
                                CalibrateElbowExtensionFlexion = false;
                                break;

                            case "Wrist Rotation":
                                CalibrateWristPronationSupination = false;
                                break;
                        } // End of switch(dof.LongName){}
                    } // End of else{} for if statements about dof usage.

                    // Non-grasp DOFs are finished here. Everything after this point handles hand
                    // grasps only.
                    continue;

                } // End of if(dof.IsHandGrasp==false){}

                // Extra code that will handle the Hand Grasps for the Bebionic hand.
                else // dof.IsHandGrasp == true;
                {                        
                    // A grasp counts as active if it is in use or is currently calibrating.
                    if ((dof.IsUsed) || (dof.State == DOFState.Calibrating))
                    {
                        // Used grasps beyond the cap skip this block and fall through to the
                        // unchecking switch below. At most maximumNumberOfGripsAllowed boxes end
                        // up checked.
                        if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
                        {
                            // Grasps are matched by the LongName of Clas2, and the device names
                            // differ from the panel rows. Power Grip checks Column, Tool Grip
                            // checks Mouse, Hook Grip checks Chuck, Middle Out checks Pinch,
                            // Middle In checks Power, and Thumb Enclosed checks Active Index. An
                            // unmatched name checks nothing and adds nothing to the count.
                            switch (((ElementEx)dof.Clas2).LongName)
                            {
                                case "Key Grip":
                                    CalibrateKeyGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Power Grip":
                                    CalibrateColumnGrip = true;
                                    numberOfGripsToBeCalibrated++;
                                    break;

                                case "Tool Grip":
                                    CalibrateMouseGrip = true;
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
                            } // End of switch(.LongName){}
                            // Skips the unchecking switch for a grasp that was just checked.
                            continue;
                        } // End of if(numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed){}
                    }

                    // Reached for grasps that are unused, and for used grasps once the cap is
                    // full. Unchecking a grip does not turn hand open off here. In this method
                    // hand open is only ever set, and only as a side effect of checking a grip.
                    switch (((ElementEx)dof.Clas2).LongName)
                    {
                        case "Key Grip":
                            CalibrateKeyGrip = false;
                            break;

                        case "Power Grip":
                            CalibrateColumnGrip = false;
                            break;

                        case "Tool Grip":
                            CalibrateMouseGrip = false;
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
                    } // End of switch(.LongName){}
                } // End of else{}, after if(dof.IsHandGrasp==false){}
            } // End of foreach(DOF dof in Settings.User.Current.DOFS){}
        } // End of updateActiveForCalibrationList()
        #endregion


        #region HELPER METHODS
        /// <summary>
        /// Applies the calibration status (add or remove) for the specific grasp to the UMP.
        /// </summary>
        /// <param name="calibrateGrasp">boolean value to specify if the grasp should be updated.</param>
        /// <returns>
        /// ACTION:  adds or removes a check box (all controlled via the bool calibrateGrasp)
        /// RETURNS:  boolean value to tell if the check box is checked or not. (active for calibration or not).
        /// </returns>
        private bool toggleGraspCalibrationStatus(bool calibrateGrasp)
        {
            // An unchecked grip is checked only while the count is below the cap. Example: with
            // the cap at 4, counts 0 to 3 allow one more grip, and a count of 4 shows the message
            // and returns false unchanged.
            if (calibrateGrasp == false && numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
            {
                calibrateGrasp = true;
                numberOfGripsToBeCalibrated++;
            }
            else if (calibrateGrasp == false && numberOfGripsToBeCalibrated >= maximumNumberOfGripsAllowed)
            {
                SELNOREX_MessageBox.Show("Only " + maximumNumberOfGripsAllowed + " grips can be added\nfor calibration.\n\nPlease deselect another grip\nbefore continuing.", 5000);
            }
            else if (calibrateGrasp == true)
            {
                calibrateGrasp = false;
                // The count is a byte, so without this guard a decrement from 0 would wrap to 255
                // and block every later grip.
                if (numberOfGripsToBeCalibrated > 0) { numberOfGripsToBeCalibrated--; }
            }
            return calibrateGrasp;
        } /// End of toggleGraspCalibrationStatus(bool calibrateGrasp)


        /// <summary>
        /// Shows a class's stars on the row that updateActiveForCalibrationList pairs with its
        /// name (Power Grip the Column row, Tool Grip the Mouse row, ...; Chuck Grip shares the
        /// Chuck row with Hook Grip, and Fine Pinch the Pinch row with Middle Out, as the
        /// calibrate screen activates them), and keeps the count in the indicator's Tag. A class
        /// with no row (No Movement) is left out.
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
                case "Chuck Grip":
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
        /// Set the star count on the quality indicator box.
        /// </summary>
        private void updateStarValue(Button qualityIndicator, int stars)
        {
            // Only 0 to 5 stars have images. Any other value shows a message and leaves the
            // current image in place.
            switch (stars)
            {
                case 0:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._0_Stars;
                    break;

                case 1:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._1_Stars;
                    break;

                case 2:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._2_Stars;
                    break;

                case 3:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._3_Stars;
                    break;

                case 4:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._4_Stars;
                    break;

                case 5:
                    qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._5_Stars;
                    break;

                // Handle all other cases as errors.
                default:
                    MessageBox.Show("Invalid calibration quality star count");
                    break;
            } // End of switch(stars){}
        } // End of updateStarValue(Button qualityIndicator, int stars)


        #region RESIZING METHODS
        /// <summary>
        /// Places the panel 17 pixels from the left, sets height from width at a 1.59 ratio and
        /// applies the scaled fonts. The int cast truncates: a width of 284 gives 451.56, so the
        /// height becomes 451.
        /// </summary>
        public void resizePanel()
        {
            //
            //  LOCATION
            //
            Left = 17;

            //
            //  SIZE
            //
            Height = (int)(Width * 1.59);

            //
            //  FONT
            //
            activeForCalibration_lbl.Font = GUI_Settings.font_10to6;
            
            // Every movement and grip label uses the same scaled font, so rows stay aligned in the
            // table.
            elbowExtend_lbl.Font = GUI_Settings.font_12to8;
            elbowFlex_lbl.Font = GUI_Settings.font_12to8;
            wristPronate_lbl.Font = GUI_Settings.font_12to8;
            wristSupinate_lbl.Font = GUI_Settings.font_12to8;
            handOpen_lbl.Font = GUI_Settings.font_12to8;
            keyGrip_lbl.Font = GUI_Settings.font_12to8;
            columnGrip_lbl.Font = GUI_Settings.font_12to8;
            mouseGrip_lbl.Font = GUI_Settings.font_12to8;
            pointGrip_lbl.Font = GUI_Settings.font_12to8;
            chuckGrip_lbl.Font = GUI_Settings.font_12to8;
            pinchGrip_lbl.Font = GUI_Settings.font_12to8;
            powerGrip_lbl.Font = GUI_Settings.font_12to8;
            activeIndex_lbl.Font = GUI_Settings.font_12to8;

        } // End of resizePanel()

        /// <summary>
        /// Repaints hand open and all eight grip rows from their fields. It is used after hovering
        /// any of them, since the Hand Open hover changes every grip row's look.
        /// </summary>
        private void updateGraspsOnMouseLeave()
        {
            if (calibrateHandOpen == true)
            {
                handOpen_lbl.ForeColor = Color.White;
                handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibrateKeyGrip == true)
            {
                keyGrip_lbl.ForeColor = Color.White;
                keyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                keyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibrateColumnGrip == true)
            {
                columnGrip_lbl.ForeColor = Color.White;
                columnGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                columnGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                columnGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibrateMouseGrip == true)
            {
                mouseGrip_lbl.ForeColor = Color.White;
                mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                mouseGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibratePointGrip == true)
            {
                pointGrip_lbl.ForeColor = Color.White;
                pointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                pointGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                pointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibrateChuckGrip == true)
            {
                chuckGrip_lbl.ForeColor = Color.White;
                chuckGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                chuckGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                chuckGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibratePinchGrip == true)
            {
                pinchGrip_lbl.ForeColor = Color.White;
                pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                pinchGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibratePowerGrip == true)
            {
                powerGrip_lbl.ForeColor = Color.White;
                powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                powerGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
            if (calibrateActiveIndex == true)
            {
                activeIndex_lbl.ForeColor = Color.White;
                activeIndex_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                activeIndex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                activeIndex_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        } // End of updateGraspsOnMouseLeave()

       
        #endregion
        #endregion
      
    } // End of bebionic_Calibration_Panel Class

} // End of Namespace
