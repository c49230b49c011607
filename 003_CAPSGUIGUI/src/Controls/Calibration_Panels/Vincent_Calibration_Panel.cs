/*
 * Keeps the grid of checkboxes that chooses which movements take part in calibration, and the star
 * ratings shown beside each row. Each Calibrate property pairs a bool field with its row's label
 * colour and checkbox image; turning any grip on also turns Hand Open on, and turning Hand Open
 * off clears every grip. Clicks go through dofItem_Click, which toggles rows, keeps the grip count
 * under a cap through toggleGraspCalibrationStatus and numberOfGripsToBeCalibrated, and then
 * raises OnChangedActiveDOFs. Hover handlers recolour rows, and the leave handler restores them
 * from the fields. On Load, and whenever updateActiveForCalibrationList is called again, the
 * checks are rebuilt from the current user's DOF list, while the Quality setters pick a 0 to 5
 * star image for each row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
public partial class Vincent_Calibration_Panel : UserControl
{
    /// <summary>
    /// These fields hold the logical selection state. The public Calibrate properties write them
    /// and keep the visible label colour and checkbox image in step. The hover and leave handlers
    /// read these fields directly, so that they restore the right look.
    /// </summary>
    private bool calibrateElbowFE;
    private bool calibrateWristPS;
    private bool calibrateHandOpen;
    private bool calibrateLateralGrip;
    private bool calibrateTapGrip;
    private bool calibrateMouseGrip;
    private bool calibrateCupholderGrip;
    private bool calibrateCylindricalGrip;
    private bool calibratePinchGrip;
    private bool calibratePowerGrip;
    private bool calibrateIndexGrip;

    /// <summary>
    /// Last star count received for each class. Every field except noMotionQuality has a matching
    /// indicator button that shows the stars.
    /// </summary>
    private byte noMotionQuality;
    private byte elbowExtendQuality;
    private byte elbowFlexQuality;
    private byte wristPronateQuality;
    private byte wristSupinateQuality;
    private byte handOpenQuality;
    private byte lateralGripQuality;
    private byte tapGripQuality;
    private byte mouseGripQuality;
    private byte cupholderGripQuality;
    private byte cylindricalGripQuality;
    private byte pinchGripQuality;
    private byte powerGripQuality;
    private byte indexGripQuality;

    /// <summary>
    /// Number of grip rows counted as selected. Only toggleGraspCalibrationStatus, the Hand Open
    /// click and updateActiveForCalibrationList change it, and the Hand Open setter resets it when
    /// Hand Open is cleared. The grip setters themselves never touch it, so assigning a Calibrate
    /// grip property from outside does not move the count.
    /// </summary>
    private byte numberOfGripsToBeCalibrated;
    /// <summary>
    /// Cap checked by toggleGraspCalibrationStatus and updateActiveForCalibrationList before
    /// another grip may be selected. It is public, so a caller can change the limit.
    /// </summary>
    public byte maximumNumberOfGripsAllowed = 4;

    /// <summary>
    /// Raised at the end of every dofItem_Click, including a click whose tag was not recognised. It
    /// is not raised by property setters or by updateActiveForCalibrationList.
    /// </summary>
    public event EventHandler OnChangedActiveDOFs;

    /// <summary>
    /// Elbow extension and flexion share one checkbox, so both labels turn white when it is active
    /// and take the deactivated colour when it is not.
    /// </summary>
    public bool CalibrateElbowExtensionFlexion
    {
        get { return calibrateElbowFE; }
        set 
        { 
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
        }
    }

    /// <summary>
    /// Same pattern as the elbow row: one checkbox drives both the pronate and the supinate labels.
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
        }
    }

    /// <summary>
    /// Hand Open is the parent of all grip rows. Setting it true only updates its own row. Setting
    /// it false also clears the whole grip set.
    /// </summary>
    public bool CalibrateHandOpen
    {
        get { return calibrateHandOpen; }
        set 
        {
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

                // Each grip is cleared through its property, so its label and checkbox update too.
                // The false branch of a grip setter never writes Hand Open back, so this cannot
                // recurse.
                CalibrateLateralGrip = false;
                CalibrateTapGrip = false;
                CalibrateMouseGrip = false;
                CalibrateCupholderGrip = false;
                CalibrateCylindricalGrip = false;
                CalibratePinchGrip = false;
                CalibratePowerGrip = false;
                CalibrateIndexGrip = false;

                // All grips were just cleared, so the count drops to zero. Without this reset,
                // later clicks would still be counted against the old grips and could reach the
                // cap too early.
                numberOfGripsToBeCalibrated = 0;
            }
        }
    }

    /// <summary>
    /// Same pattern for all eight grip properties. True forces Hand Open on, because a grip is only
    /// calibrated together with Hand Open; false updates only this row and leaves Hand Open
    /// unchanged.
    /// </summary>
    public bool CalibrateLateralGrip
    {
        get { return calibrateLateralGrip; }
        set 
        {
            calibrateLateralGrip = value;
            if (value == true)
            {
                // Calls the Hand Open setter with true, which only recolours the Hand Open row.
                // The two setters therefore never call each other in a loop.
                CalibrateHandOpen = true;

                lateralGrip_lbl.ForeColor = Color.White;
                lateralGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                lateralGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                lateralGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        }
    }

    public bool CalibrateTapGrip
    {
        get { return calibrateTapGrip; }
        set 
        {
            calibrateTapGrip = value;
            if (value == true)
            {
                CalibrateHandOpen = true;

                tapGrip_lbl.ForeColor = Color.White;
                tapGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                tapGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                tapGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        }
    }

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
        }
    }

    public bool CalibrateCupholderGrip
    {
        get { return calibrateCupholderGrip; }
        set 
        {
            calibrateCupholderGrip = value;
            if (value == true)
            {
                CalibrateHandOpen = true;

                cupholderGrip_lbl.ForeColor = Color.White;
                cupholderGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                cupholderGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                cupholderGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        }
    }

    public bool CalibrateCylindricalGrip
    {
        get { return calibrateCylindricalGrip; }
        set 
        {
            calibrateCylindricalGrip = value;
            if (value == true)
            {
                CalibrateHandOpen = true;

                cylindricalGrip_lbl.ForeColor = Color.White;
                cylindricalGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                cylindricalGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                cylindricalGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        }
    }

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
        }
    }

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
        }
    }

    public bool CalibrateIndexGrip
    {
        get { return calibrateIndexGrip; }
        set 
        {
            calibrateIndexGrip = value;
            if (value == true)
            {
                CalibrateHandOpen = true;

                indexGrip_lbl.ForeColor = Color.White;
                indexGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
            }
            else
            {
                indexGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                indexGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
            }
        }
    }

    /// <summary>
    /// Stores the no-movement rating only. This class has no row in the grid, so nothing is drawn.
    /// </summary>
    public byte RelaxedQuality
    {
        get { return noMotionQuality; }       
        set 
        {
            noMotionQuality = value;
        }
    }

    /// <summary>
    /// Each Quality setter stores the byte and passes it to updateStarValue. A value above 5 is
    /// still stored even though no star image is drawn for it.
    /// </summary>
    public byte ElbowFlexQuality
    {
        get { return elbowFlexQuality; }
        set
        {
            elbowFlexQuality = value;
            updateStarValue(elbowFlexCQI_btn, value);
        }
    }

    public byte ElbowExtendQuality
    {
        get { return elbowExtendQuality; }
        set
        {
            elbowExtendQuality = value;
            updateStarValue(elbowExtendCQI_btn, value);

        }
    }

    public byte WristPronateQuality
    {
        get { return wristPronateQuality; }
        set
        {
            wristPronateQuality = value;
            updateStarValue(wristPronateCQI_btn, value);

        }
    }

    public byte WristSupinateQuality
    {
        get { return wristSupinateQuality; }
        set
        {
            wristSupinateQuality = value;
            updateStarValue(wristSupinateCQI_btn, value);

        }
    }

    public byte HandOpenQuality
    {
        get { return handOpenQuality; }
        set
        {
            handOpenQuality = value;
            updateStarValue(handOpenCQI_btn, value);

        }
    }

    public byte LateralGripQuality
    {
        get { return lateralGripQuality; }
        set
        {
            lateralGripQuality = value;
            updateStarValue(lateralGripCQI_btn, value);

        }
    }

    public byte TapGripQuality
    {
        get { return tapGripQuality; }
        set
        {
            tapGripQuality = value;
            updateStarValue(tapGripCQI_btn, value);

        }
    }

    public byte MouseGripQuality
    {
        get { return mouseGripQuality; }
        set
        {
            mouseGripQuality = value;
            updateStarValue(mouseGripCQI_btn, value);

        }
    }

    public byte CupholderGripQuality
    {
        get { return cupholderGripQuality; }
        set
        {
            cupholderGripQuality = value;
            updateStarValue(cupholderGripCQI_btn, value);

        }
    }

    public byte CylindricalGripQuality
    {
        get { return cylindricalGripQuality; }
        set
        {
            cylindricalGripQuality = value;
            updateStarValue(cylindricalGripCQI_btn, value);

        }
    }

    public byte PinchGripQuality
    {
        get { return pinchGripQuality; }
        set
        {
            pinchGripQuality = value;
            updateStarValue(pinchGripCQI_btn, value);

        }
    }

    public byte PowerGripQuality
    {
        get { return powerGripQuality; }
        set
        {
            powerGripQuality = value;
            updateStarValue(powerGripCQI_btn, value);

        }
    }

    public byte IndexGripQuality
    {
        get { return indexGripQuality; }
        set
        {
            indexGripQuality = value;
            updateStarValue(indexGripCQI_btn, value);

        }
    }

    /// <summary>
    /// Gives a class's stars to the Quality property of the row that
    /// updateActiveForCalibrationList pairs with its name (Key Grip the Lateral row, Power Grip
    /// the Tap row, ...; Chuck Grip shares the Cylindrical row with Hook Grip, and Fine Pinch the
    /// Pinch row with Middle Out, as the calibrate screen activates them).
    /// </summary>
    public void updateQuality(string clasName, byte stars)
    {
        // A class name not listed here matches no case and is ignored, leaving every rating
        // unchanged.
        switch (clasName)
        {
            case "No Movement": RelaxedQuality = stars; break;
            case "Elbow Flexion": ElbowFlexQuality = stars; break;
            case "Elbow Extension": ElbowExtendQuality = stars; break;
            case "Wrist Pronation": WristPronateQuality = stars; break;
            case "Wrist Supination": WristSupinateQuality = stars; break;
            case "Hand Open": HandOpenQuality = stars; break;
            case "Key Grip": LateralGripQuality = stars; break;
            case "Power Grip": TapGripQuality = stars; break;
            case "Tool Grip": MouseGripQuality = stars; break;
            case "Point Grip": CupholderGripQuality = stars; break;
            case "Chuck Grip":
            case "Hook Grip": CylindricalGripQuality = stars; break;
            case "Fine Pinch":
            case "Middle Out": PinchGripQuality = stars; break;
            case "Middle In": PowerGripQuality = stars; break;
            case "Thumb Enclosed": IndexGripQuality = stars; break;
        }
    }

    /// <summary>
    /// The designer builds the grid; the panel's own height is set later by resizePanel.
    /// </summary>
    public Vincent_Calibration_Panel()
    {
        InitializeComponent();
        // Anchoring to left and right lets the panel's width follow its parent, and resizePanel
        // then derives the height from that width.
        this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
    }

    /// <summary>
    /// Wired to Load by the designer. It hides or greys out the elbow row before the first sync, so
    /// the sync starts from the right look.
    /// </summary>
    private void bebionic_Calibration_Panel_Load(object sender, EventArgs e)
    {
        // With the elbow turned off in SetupScreen, the elbow checkbox and both star indicators
        // are hidden, and the labels get the disabled colour rather than the deactivated one.
        if (!SetupScreen.elbowEnabled)
        {
            elbowFE_btn.Visible = false;
            elbowExtend_lbl.ForeColor = GUI_Settings.disabledTextColor;
            elbowFlex_lbl.ForeColor = GUI_Settings.disabledTextColor;
            elbowExtendCQI_btn.Visible = false;
            elbowFlexCQI_btn.Visible = false;
        }

        // Runs after the elbow handling. The sync skips the elbow setter when the elbow is
        // disabled, so the disabled colour set above is not painted over.
        updateActiveForCalibrationList();
    }

    /// <summary>
    /// Shared Click handler for every checkbox button; the button's Tag string chooses the row.
    /// </summary>
    private void dofItem_Click(object sender, EventArgs e)
    {
        // The Tag strings must match the designer's Tag values exactly; a typo falls through to
        // the default message box.
        switch ((sender as Button).Tag.ToString())
        {
            case "Elbow Extension/Flexion":
                CalibrateElbowExtensionFlexion = !CalibrateElbowExtensionFlexion;
                break;
            case "Wrist Pronation/Supination":
                CalibrateWristPronationSupination = !CalibrateWristPronationSupination;
                break;
            // Hand Open behaves differently from the other rows: turning it on selects a preset
            // grip set, and turning it off clears all grips through its setter.
            case "Hand Open":

                CalibrateHandOpen = !CalibrateHandOpen;

                // Reads the value just toggled, so this branch runs only when Hand Open went from
                // off to on.
                if (CalibrateHandOpen)
                {
                    CalibrateLateralGrip = true;
                    CalibrateTapGrip = false;
                    CalibrateMouseGrip = false;
                    CalibrateCupholderGrip = false;
                    CalibrateCylindricalGrip = true;
                    CalibratePinchGrip = true;
                    CalibratePowerGrip = false;
                    CalibrateIndexGrip = true;
                    // Set directly to 4 to match the four grips checked just above: Lateral,
                    // Cylindrical, Pinch and Index. Any grips checked before the click are reset
                    // by the false assignments.
                    numberOfGripsToBeCalibrated = 4;
                }
                break;
            case "Lateral Grip":
                // Passes the field, not the property, as the current state. The toggle helper
                // returns the new state and updates the count, and the setter then redraws the
                // row. At the cap it returns false, so the row stays unchecked.
                CalibrateLateralGrip = toggleGraspCalibrationStatus(calibrateLateralGrip);
                break;
            case "Tap Grip":
                CalibrateTapGrip = toggleGraspCalibrationStatus(calibrateTapGrip);
                break;
            case "Mouse Grip":
                CalibrateMouseGrip = toggleGraspCalibrationStatus(calibrateMouseGrip);
                break;
            case "Cupholder Grip":
                CalibrateCupholderGrip = toggleGraspCalibrationStatus(calibrateCupholderGrip);
                break;
            case "Cylindrical Grip":
                CalibrateCylindricalGrip = toggleGraspCalibrationStatus(calibrateCylindricalGrip);
                break;
            case "Pinch Grip":
                CalibratePinchGrip = toggleGraspCalibrationStatus(calibratePinchGrip);
                break;
            case "Power Grip":
                CalibratePowerGrip = toggleGraspCalibrationStatus(calibratePowerGrip);
                break;
            case "Index Grip":
                CalibrateIndexGrip = toggleGraspCalibrationStatus(calibrateIndexGrip);
                break;
            // Reached only for a button whose Tag matches no case; all buttons wired in the
            // designer carry one of the tags above.
            default:
                MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
                break;
        }

        // Keeps Hand Open tied to the grips: once the last grip is cleared, Hand Open goes off
        // too, and its setter resets the count to zero.
        if (!(CalibrateLateralGrip || CalibrateTapGrip || CalibrateMouseGrip || CalibrateCupholderGrip    ||
              CalibrateCylindricalGrip || CalibratePinchGrip || CalibratePowerGrip || CalibrateIndexGrip))
        {
            CalibrateHandOpen = false;
        }

        // Raised after all state changes, so a subscriber reading the Calibrate properties sees
        // the final selection.
        if (OnChangedActiveDOFs != null)
            OnChangedActiveDOFs(this, EventArgs.Empty);
    }

    /// <summary>
    /// Shared MouseEnter handler. It shows the hover checkbox image on the hovered button and
    /// paints the related labels in the hover colour.
    /// </summary>
    private void dofItem_MouseEnter(object sender, EventArgs e)
    {
        (sender as Button).BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
        // The hovered button's image is replaced before the switch, so every tagged row, including
        // elbow and wrist, gets the hover image.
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
            // Hovering Hand Open highlights every grip row as well, because clicking it changes
            // all of them.
            case "Hand Open":
                handOpen_lbl.ForeColor = GUI_Settings.hoverTextColor;
                lateralGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                tapGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                mouseGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                cupholderGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                cylindricalGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                pinchGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                powerGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                indexGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;

                // These hover images stay on the grip buttons until MouseLeave repaints them from
                // their fields.
                lateralGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                tapGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                cupholderGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                cylindricalGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                indexGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Hover;
                break;
            case "Lateral Grip":
                lateralGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Tap Grip":
                tapGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Mouse Grip":
                mouseGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Cupholder Grip":
                cupholderGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Cylindrical Grip":
                cylindricalGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Pinch Grip":
                pinchGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Power Grip":
                powerGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
            case "Index Grip":
                indexGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
                break;
        }
    }

    /// <summary>
    /// Shared MouseLeave handler. It undoes the hover look by repainting rows from the stored
    /// fields rather than from what was shown before.
    /// </summary>
    private void dofItem_MouseLeave(object sender, EventArgs e)
    {
        Button button = sender as Button;
        switch (button.Tag.ToString())
        {
            case "Elbow Extension/Flexion":
                // Reads the field, so a click during the hover is reflected: a row clicked on
                // shows its new state when the mouse leaves.
                if (calibrateElbowFE)
                {
                    elbowFlex_lbl.ForeColor = Color.White;
                    elbowExtend_lbl.ForeColor = Color.White;
                    button.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    elbowFlex_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    elbowExtend_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    button.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
                break;
            case "Wrist Pronation/Supination":
                if (calibrateWristPS)
                {
                    wristPronate_lbl.ForeColor = Color.White;
                    wristSupinate_lbl.ForeColor = Color.White;
                    button.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
                }
                else
                {
                    wristPronate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    wristSupinate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    button.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
                }
                break;
            // All hand rows are restored together, because hovering Hand Open recoloured every
            // grip row and a single grip's leave cannot know what was changed.
            case "Hand Open"    :
            case "Lateral Grip" :
            case "Tap Grip"     :
            case "Mouse Grip"   :
            case "Cupholder Grip":
            case "Cylindrical Grip":
            case "Pinch Grip":
            case "Power Grip":
            case "Index Grip":
                updateGraspsOnMouseLeave();
                break;
        }
    }

    /// <summary>
    /// Rebuilds the check states from CAPS_CMN.Settings.User.Current.DOFS. A DOF counts as selected
    /// when it is used or in the Calibrating state. The method is public, so a caller can resync
    /// after the DOF list changes.
    /// </summary>
    public void updateActiveForCalibrationList()
    {
        // The count is rebuilt from scratch on each sync, so grips selected by earlier clicks are
        // not counted twice.
        numberOfGripsToBeCalibrated = 0;
        // DOFs are taken in list order. With the cap at 4 and five selected grasp DOFs, the first
        // four are checked and counted, and the fifth finds the count at 4 and is unchecked.
        foreach (var dof in CAPS_CMN.Settings.User.Current.DOFS)
        {
            // Non-grasp DOFs are matched on dof.LongName, and grasp DOFs on dof.Clas2.LongName, so
            // the two switches use different name sets.
            if (!dof.IsHandGrasp) 
            {
                // Only the elbow and wrist names are handled here; any other non-grasp DOF is
                // ignored.
                if (dof.IsUsed || dof.State == CAPS_CMN.Structures.DOFState.Calibrating) 
                {
                    switch (dof.LongName)
                    {
                        case "Elbow Flex/Ext":
                            // The elbow setter would recolour the labels white or deactivated, so
                            // it is skipped while the elbow is disabled. This keeps the disabled
                            // colour from Load.
                            if (SetupScreen.elbowEnabled)
                                CalibrateElbowExtensionFlexion = true;
                            break;
                        case "Wrist Rotation":
                            CalibrateWristPronationSupination = true;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // An unused elbow or wrist DOF unchecks its row, so a row checked by an
                    // earlier sync or click is cleared.
                    switch (dof.LongName)
                    {
                        case "Elbow Flex/Ext":
                            if (SetupScreen.elbowEnabled)
                                CalibrateElbowExtensionFlexion = false;
                            break;
                        case "Wrist Rotation":
                            CalibrateWristPronationSupination = false;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // A grasp DOF that is selected is checked only while the cap allows it. The grip
                // setter also turns Hand Open on, but this method never turns Hand Open off.
                if (dof.IsUsed || dof.State == CAPS_CMN.Structures.DOFState.Calibrating) 
                {
                    // Compares before incrementing: with the default cap of 4, counts 0 to 3 allow
                    // another grip and count 4 blocks it.
                    if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed)
                    {
                        // The Vincent rows keep their own names: Key Grip maps to Lateral, Power
                        // Grip to Tap, Tool Grip to Mouse, Point Grip to Cupholder, Hook Grip to
                        // Cylindrical, Middle Out to Pinch, Middle In to Power, and Thumb Enclosed
                        // to Index. A name outside these cases is neither checked nor counted. Two
                        // DOFs with the same name each add one to the count.
                        switch (dof.Clas2.LongName)
                        {
                            case "Key Grip":
                                CalibrateLateralGrip = true;
                                numberOfGripsToBeCalibrated++;
                                break;
                            case "Power Grip":
                                CalibrateTapGrip = true;
                                numberOfGripsToBeCalibrated++;
                                break;
                            case "Tool Grip":
                                CalibrateMouseGrip = true;
                                numberOfGripsToBeCalibrated++;
                                break;
                            case "Point Grip":
                                CalibrateCupholderGrip = true;
                                numberOfGripsToBeCalibrated++;
                                break;
                            case "Hook Grip":
                                CalibrateCylindricalGrip = true;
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
                                CalibrateIndexGrip = true;
                                numberOfGripsToBeCalibrated++;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A DOF over the cap unchecks its row, so at most
                        // maximumNumberOfGripsAllowed grip rows come out of a sync checked.
                        switch (dof.Clas2.LongName)
                        {
                            case "Key Grip":
                                CalibrateLateralGrip = false;
                                break;
                            case "Power Grip":
                                CalibrateTapGrip = false;
                                break;
                            case "Tool Grip":
                                CalibrateMouseGrip = false;
                                break;
                            case "Point Grip":
                                CalibrateCupholderGrip = false;
                                break;
                            case "Hook Grip":
                                CalibrateCylindricalGrip = false;
                                break;
                            case "Middle Out":
                                CalibratePinchGrip = false;
                                break;
                            case "Middle In":
                                CalibratePowerGrip = false;
                                break;
                            case "Thumb Enclosed":
                                CalibrateIndexGrip = false;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // An unused grasp DOF clears its row, using the same name mapping as above.
                    switch (dof.Clas2.LongName)
                    {
                        case "Key Grip":
                            CalibrateLateralGrip = false;
                            break;
                        case "Power Grip":
                            CalibrateTapGrip = false;
                            break;
                        case "Tool Grip":
                            CalibrateMouseGrip = false;
                            break;
                        case "Point Grip":
                            CalibrateCupholderGrip = false;
                            break;
                        case "Hook Grip":
                            CalibrateCylindricalGrip = false;
                            break;
                        case "Middle Out":
                            CalibratePinchGrip = false;
                            break;
                        case "Middle In":
                            CalibratePowerGrip = false;
                            break;
                        case "Thumb Enclosed":
                            CalibrateIndexGrip = false;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Takes the grip's current state and returns its new state, updating the grip count on the
    /// way; the caller assigns the result to the property. Example with the cap at 4: off with
    /// count 3 gives true and count 4; off with count 4 gives false, a message, and count 4; on
    /// with count 4 gives false and count 3.
    /// </summary>
    private bool toggleGraspCalibrationStatus(bool calibrateGrasp)
    {
        if (!calibrateGrasp) 
        {
            // A grip is added only below the cap. Otherwise the grip stays off and the count does
            // not change.
            if (numberOfGripsToBeCalibrated < maximumNumberOfGripsAllowed) 
            {
                calibrateGrasp = true;
                numberOfGripsToBeCalibrated += 1;
            }
            else
            {
                // The message text is built from maximumNumberOfGripsAllowed, so it follows any
                // change to the cap. The second argument, 5000, is passed to
                // SELNOREX_MessageBox.Show unchanged.
                SELNOREX_MessageBox.Show("Only " + maximumNumberOfGripsAllowed + " grips can be added\n" + 
                                      "for calibration.\n\nPlease deselect another grip\nbefore continuing.",5000);
            }
        }
        else
        {
            calibrateGrasp = false;
            // Guards the byte against going below zero, which would wrap it to 255 and block every
            // later selection. This can happen when a grip was checked through a property setter,
            // which never counted it.
            if(numberOfGripsToBeCalibrated > 0) 
            {
                numberOfGripsToBeCalibrated -= 1;
            }
        }

        // Returns the original value when at the cap, so the caller's setter redraws the row as
        // unchecked.
        return calibrateGrasp;
    }

    /// <summary>
    /// stars must be 0 to 5. Other values leave the current image in place and show a message box,
    /// so an out-of-range quality is reported rather than drawn. The count is kept in the
    /// indicator's Tag.
    /// </summary>
    private void updateStarValue(Button qualityIndicator, int stars)
    {
        // The Tag is written before the switch, so it holds the value even when it is out of range
        // and no star image is chosen.
        qualityIndicator.Tag = stars;
        switch (stars)
        {
            case 0: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._0_Stars; break;
            case 1: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._1_Stars; break;
            case 2: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._2_Stars; break;
            case 3: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._3_Stars; break;
            case 4: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._4_Stars; break;
            case 5: qualityIndicator.BackgroundImage = CAPS_GUI.Properties.Resources._5_Stars; break;
            default:
                MessageBox.Show("Invalid calibration quality star count");
                break;
        }
    }

    /// <summary>
    /// Fixes the left edge at 17 and keeps the width-to-height ratio; for the designer width of
    /// 284, the height is 284 × 1.59 = 451.56, which truncates to 451.
    /// </summary>
    public void resizePanel()
    {
        this.Left = 17;
        // The cast to int truncates rather than rounds, so the height can come out one pixel short
        // of the exact product.
        this.Height = (int)(this.Width * 1.59);

        // The fonts are swapped for GUI_Settings fonts; the names suggest sizes that scale down,
        // but how they scale is defined in GUI_Settings.
        activeForCalibration_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_10to6;
        elbowExtend_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        elbowFlex_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        wristPronate_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        wristSupinate_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        handOpen_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        lateralGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        tapGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        mouseGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        cupholderGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        cylindricalGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        pinchGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        powerGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
        indexGrip_lbl.Font = CAPS_GUI.GUI.Controls.GUI_Settings.font_12to8;
    }

    /// <summary>
    /// Repaints Hand Open and all eight grip rows from their Calibrate properties. This undoes the
    /// hover images and colours, whichever hand row the mouse was over.
    /// </summary>
    private void updateGraspsOnMouseLeave()
    {
        // Hand Open is repainted first, the same way as the grips below: white label and checked
        // image when active, deactivated colour and unchecked image otherwise.
        if (CalibrateHandOpen)
        {
            handOpen_lbl.ForeColor = Color.White;
            handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            handOpen_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            handOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        // Each grip row follows the same pattern, so a grip kept on through a Hand Open hover
        // comes back checked.
        if (CalibrateLateralGrip)
        {
            lateralGrip_lbl.ForeColor = Color.White;
            lateralGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            lateralGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            lateralGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibrateTapGrip)
        {
            tapGrip_lbl.ForeColor = Color.White;
            tapGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            tapGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            tapGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibrateMouseGrip)
        {
            mouseGrip_lbl.ForeColor = Color.White;
            mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            mouseGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            mouseGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibrateCupholderGrip)
        {
            cupholderGrip_lbl.ForeColor = Color.White;
            cupholderGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            cupholderGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            cupholderGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibrateCylindricalGrip)
        {
            cylindricalGrip_lbl.ForeColor = Color.White;
            cylindricalGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            cylindricalGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            cylindricalGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibratePinchGrip)
        {
            pinchGrip_lbl.ForeColor = Color.White;
            pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            pinchGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            pinchGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibratePowerGrip)
        {
            powerGrip_lbl.ForeColor = Color.White;
            powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            powerGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            powerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }

        if (CalibrateIndexGrip)
        {
            indexGrip_lbl.ForeColor = Color.White;
            indexGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Checked;
        }
        else
        {
            indexGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
            indexGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.CheckBox_Unchecked;
        }
    }
}
}
