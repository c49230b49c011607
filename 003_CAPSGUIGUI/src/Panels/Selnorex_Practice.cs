/*
 * Drives the practice panel: the user picks virtual-arm or device mode, a game from a two-item
 * combo box and a difficulty from three image-based radio buttons, then starts a game or tutorial.
 * The panel raises events that carry the game name, the difficulty string and a shuffled list of
 * motion classes. The mode lives in the shared static SetupScreen.VR_selected, which both the
 * toggle handler and the visibility refresh read; the refresh runs on load, visibility change and
 * parent change. The start and tutorial buttons use their own text as state, and the host calls
 * resetAfterGame, resetAfterTutorial or displayGameResults when a run ends.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Structures;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using System.Collections.Generic;
using CAPS_GUI.GUI.Forms;
using CAPS_GUI.GUI.Controls;

namespace CAPS_GUI.GUI.Panels
{
    // Selnorex_Practice is used to select the practice game to play. 2 games available (Simon Says and in the Zone).
    // Also includes 
    // Difficulty settings : Beginner, Intermediate, Advanced
    // START GAME functionality 
    // GAME HISTORY functionality
    public class Selnorex_Practice : UserControl
    {
        /* Variables */
        private string selectedDifficulty = "Beginner";
        /// <summary>
        /// Stays null until a value is stored through SelectedGame.
        /// </summary>
        private string selectedGame;
        /// <summary>
        /// Rebuilt and replaced by a new list on each game start. This same reference goes to event
        /// subscribers, so a subscriber keeps the list it was given even after a later shuffle.
        /// </summary>
        private List<Clas> configuredClasses = new List<Clas>();
        /// <summary>
        /// The three images are loaded once and kept so the hover handlers can read a button's
        /// state by comparing BackgroundImage references. Any code that sets a radio button image
        /// must use these fields, or the comparisons will not match.
        /// </summary>
        private Image radioButtonDeselected = Properties.Resources.Radio_Button_deselected;
        private Image radioButtonSelected = Properties.Resources.Radio_Button_selected;
        private Image radioButtonHover = Properties.Resources.Radio_Button_hover;

        /// <summary>
        /// Receives a motion command string; this panel only sends "Reset to Open" and "Reset".
        /// </summary>
        public delegate void VirtualArmMovement(string motor);
        /// <summary>
        /// Shared by the game-changed, game-started and tutorial-started events, so each receives
        /// the same game, difficulty and class list triple.
        /// </summary>
        public delegate void GameParameters(string selectedGame, string difficulty, List<Clas> classesToPractice);
        public event VirtualArmMovement OnVRMoveRequest;
        public event GameParameters OnGameChanged;
        public event GameParameters OnGameStarted;
        public event EventHandler OnGameCancelled;
        public event GameParameters OnTutorialStarted;
        public event EventHandler OnTutorialCancelled;

        public Selnorex_Practice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this keeps the field, the OnGameChanged event and the combo box in step, and
        /// shows the reset button only for Simon Says.
        /// </summary>
        public string SelectedGame
        {
            get { return selectedGame; }
            set
            {
                // The field, the event and the combo box change only when OnGameChanged has a
                // subscriber and the value differs. Writing the combo box raises
                // SelectedIndexChanged, which calls back into this setter with an equal value, so
                // it stops here.
                if (OnGameChanged != null && selectedGame != value)
                {
                    selectedGame = value;
                    OnGameChanged(selectedGame, selectedDifficulty, configuredClasses);
                    gameSelection_comboBox.SelectedItem = selectedGame;
                }
                // Reads the stored field, not the incoming value. A value other than the two game
                // names leaves the reset button's visibility unchanged.
                switch(selectedGame)
                {
                    case "Simon Says": resetVR_btn.Visible = true; break;
                    case "In the Zone": resetVR_btn.Visible = false; break;
                }
                
            }
        }

        /// <summary>
        /// Marks Beginner with the cached selected image to match the default difficulty, selects
        /// Simon Says, then runs the visibility refresh so the panels match the current mode before
        /// first display.
        /// </summary>
        private void Selnorex_Practice_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            Beginner_btn.BackgroundImage = radioButtonSelected;
            Intermediate_btn.BackgroundImage = radioButtonDeselected;
            Advanced_btn.BackgroundImage = radioButtonDeselected;
            SelectedGame = "Simon Says";
            gameSelection_comboBox.SelectedItem = "Simon Says";
            Selnorex_Practice_VisibleChanged(sender, e);
        }

        /// <summary>
        /// Sends the virtual arm back to open before switching, so it starts from a known pose
        /// whichever mode is entered.
        /// </summary>
        private void VR_Device_Toggle_btn_Click(object sender, EventArgs e)
        {
            const bool ENABLE = true;

            //Resetting Virtual Arm for when this is toggled on
            if (OnVRMoveRequest != null)
            {
                OnVRMoveRequest("Reset to Open");
            }

            // Shared static state; the visibility refresh and other panels read this flag, so it
            // is flipped before anything that depends on it.
            SetupScreen.VR_selected = !SetupScreen.VR_selected;
            switch (SetupScreen.VR_selected)
            {
                case ENABLE:
                    VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Virtual_Selected_Toggle;
                    PCEUtils.EnableMotors(false);
                    Selnorex_VR.VRDisabled_lbl.Visible = false;
                    SELNOREX_MessageBox.Show("Patient control of prosthesis disabled in Virtual Arm mode.", 3000);
                    // Passing through the setter makes the reset button visible, because the
                    // switch there sees Simon Says.
                    SelectedGame = "Simon Says";
                    gameSelection_panel.Visible = true;
                    difficultySelection_Panel.Visible = true;
                    startGame_btn.Visible = true;
                    tutorial_btn.Visible = true;
                    break;

                default:
                    VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Device_Selected_Toggle;
                    PCEUtils.EnableMotors(true);
                    Selnorex_VR.VRDisabled_lbl.Visible = true;
                    // The setter may make the reset button visible here, so the hide further down
                    // must stay after this call.
                    SelectedGame = "Simon Says";
                    gameSelection_panel.Visible = false;
                    difficultySelection_Panel.Visible = false;
                    startGame_btn.Visible = false;
                    tutorial_btn.Visible = false;
                    resetVR_btn.Visible = false;
                    break;

            }
        }

        // resize settings so title matches box is used for all tabs
        private void Selnorex_Practice_Resize(object sender, EventArgs e)
        {
            // Sizes scale with the shared screen size. For example, a width of 1600 gives
            // 1600*0.0347-5.56 = 49.96, which truncates to a 49 px square logo, and the header
            // height follows it.
            Practice_Logo_Box.Width = (int)(SetupScreen.width * 0.0347 - 5.56);
            Practice_Logo_Box.Height = Practice_Logo_Box.Width;
            Practice_Header_lbl.Font = GUI_Settings.font_14to10_bold;
            Practice_Header_lbl.Height = Practice_Logo_Box.Height;
            Practice_Header_lbl.Left = Practice_Logo_Box.Right;

            VR_Device_Toggle_btn.Top = Practice_Header_lbl.Bottom + 5;
            VR_Device_Toggle_btn.Height = (int)(VR_Device_Toggle_btn.Width * 0.176);

            gameSelection_panel.Top = VR_Device_Toggle_btn.Bottom + 25;
            // Keeps the designer's 284:78 ratio against the combo box width. A 272 px combo gives
            // 272*78/284 = 74 after integer division, and then the combo top is 74*32/78 = 30.
            gameSelection_panel.Height = gameSelection_comboBox.Width * 78 / 284;
            selectGame_lbl.Font = GUI_Settings.font_10to6;
            gameSelection_comboBox.Top = gameSelection_panel.Height * 32 / 78;
            gameSelection_comboBox.Font = GUI_Settings.font_12to8;

            difficultySelection_Panel.Top = gameSelection_panel.Bottom + 20;
            selectLevel_lbl.Font = GUI_Settings.font_10to6;
            Beginner_lbl.Font = GUI_Settings.font_14to10;
            Intermediate_lbl.Font = GUI_Settings.font_14to10;
            Advanced_lbl.Font = GUI_Settings.font_14to10;

            gameHistory_panel.Top = difficultySelection_Panel.Bottom + 20;

            startGame_btn.Height = startGame_btn.Width / 5;
            tutorial_btn.Height = startGame_btn.Height;
            resetVR_btn.Height = startGame_btn.Height;
            // Positions are fractions of a 900 px reference height. At height 900 the reset button
            // sits at 725, the tutorial button at 665 and start at 605, which matches the designer
            // layout.
            resetVR_btn.Top = (int)((double)SetupScreen.height * 725 / 900);
            tutorial_btn.Top = resetVR_btn.Top - (int)((double)SetupScreen.height * 60 / 900);
            startGame_btn.Top = tutorial_btn.Top - (int)((double)SetupScreen.height * 60 / 900);
            startGame_btn.Font = GUI_Settings.font_14to10;
            tutorial_btn.Font = GUI_Settings.font_14to10;
            resetVR_btn.Font = GUI_Settings.font_14to10;
        }

        // Updates all values of elements in panel based on what has changed recently on other panels 
        private void Selnorex_Practice_VisibleChanged(object sender, EventArgs e)
        {
            // Re-applies layout and mode-dependent visibility from SetupScreen.VR_selected without
            // flipping the mode, changing motors or touching SelectedGame. In virtual mode the
            // reset button's visibility is left as the setter last set it.
            const bool ENABLE = true;
            Selnorex_Practice_Resize(sender, e);
            switch (SetupScreen.VR_selected)
            {
              
                case ENABLE:
                    VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Virtual_Selected_Toggle;
                    gameSelection_panel.Visible = true;
                    difficultySelection_Panel.Visible = true;
                    startGame_btn.Visible = true;
                    tutorial_btn.Visible = true;
                    break;
                default:
                    VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Device_Selected_Toggle;
                    gameSelection_panel.Visible = false;
                    difficultySelection_Panel.Visible = false;
                    startGame_btn.Visible = false;
                    tutorial_btn.Visible = false;
                    resetVR_btn.Visible = false;
                    break;

            }
        }


        /* BUTTON CLICKS/CHANGES */
        private void Reset_VR_btn_Click(object sender, EventArgs e)
        {
            // Sends the same reset-to-open command the mode toggle uses, without changing any
            // other panel state.
            if (OnVRMoveRequest != null)
            {
                OnVRMoveRequest("Reset to Open");
            }
        }

        /// <summary>
        /// Shared by the start, tutorial and reset buttons; MouseLeave restores white text.
        /// </summary>
        private void PracticePanel_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        private void PracticePanel_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = System.Drawing.Color.White;
        }

        private void StartGame_btn_Click(object sender, EventArgs e)
        {
            // The button text is the state: "Start Game" begins a run and "Cancel Game" ends it.
            // Any other text matches neither case and does nothing.
            Button currButton = sender as Button;
            switch (currButton.Text)
            {
                case "Start Game":
                    VR_Device_Toggle_btn.Enabled = false;
                    gameSelection_panel.Enabled = false;
                    difficultySelection_Panel.Enabled = false;
                    startGame_btn.Text = "Cancel Game";
                    tutorial_btn.Enabled = false;

                    if (OnVRMoveRequest != null)
                    {
                        OnVRMoveRequest("Reset");
                    }

                    // The class list is rebuilt before OnGameStarted so subscribers receive the
                    // list for this run and the game chosen now.
                    shuffleAvailableMotionClasses();
                    if (OnGameStarted != null) OnGameStarted(selectedGame, selectedDifficulty, configuredClasses);
                    break;
                case "Cancel Game":
                    VR_Device_Toggle_btn.Enabled = true;
                    gameSelection_panel.Enabled = true;
                    difficultySelection_Panel.Enabled = true;
                    startGame_btn.Text = "Start Game";
                    tutorial_btn.Enabled = true;
                    // Only the user's cancel raises OnGameCancelled; resetAfterGame restores the
                    // same controls without raising it.
                    if (OnGameCancelled != null) OnGameCancelled(this, EventArgs.Empty);
                    break;
            }
        }

        private void tutorial_btn_Click(object sender, EventArgs e)
        {
            // Works like the start button, with the tutorial text as state. No shuffle happens
            // here, so subscribers get the list from the last game start, which is empty before
            // any game.
            Button currButton = sender as Button;
            switch (currButton.Text)
            {
                case "Run Tutorial":
                    VR_Device_Toggle_btn.Enabled = false;
                    gameSelection_panel.Enabled = false;
                    difficultySelection_Panel.Enabled = false;
                    startGame_btn.Enabled = false;
                    tutorial_btn.Text = "Cancel Tutorial";
                    if (OnTutorialStarted != null) OnTutorialStarted(selectedGame, selectedDifficulty, configuredClasses);
                    break;
                case "Cancel Tutorial":
                    VR_Device_Toggle_btn.Enabled = true;
                    gameSelection_panel.Enabled = true;
                    difficultySelection_Panel.Enabled = true;
                    startGame_btn.Enabled = true;
                    tutorial_btn.Text = "Run Tutorial";
                    if (OnTutorialCancelled != null) OnTutorialCancelled(this, EventArgs.Empty);
                    break;
            }
        }

        private void gameSelection_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox currCombo = sender as ComboBox;
            // The combo box is a drop-down list holding only the two game names, so the item text
            // goes straight into SelectedGame.
            SelectedGame = currCombo.SelectedItem.ToString();
        }

        private void Level_Selection_Changed(object sender, EventArgs e)
        {
            // Chooses the level by the clicked button's Name. The chosen row gets white text and
            // the selected image, and the other two rows get the deactivated color and the
            // deselected image.
            string difficulty = (sender as Button).Name;
            switch (difficulty)
            {
                case "Beginner_btn":
                    selectedDifficulty = "Beginner";
                    Beginner_lbl.ForeColor = System.Drawing.Color.White;
                    Intermediate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Advanced_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Beginner_btn.BackgroundImage = radioButtonSelected;
                    Intermediate_btn.BackgroundImage = radioButtonDeselected;
                    Advanced_btn.BackgroundImage = radioButtonDeselected;
                    break;
                case "Intermediate_btn":
                    selectedDifficulty = "Intermediate";
                    Beginner_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Intermediate_lbl.ForeColor = System.Drawing.Color.White;
                    Advanced_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Beginner_btn.BackgroundImage = radioButtonDeselected;
                    Intermediate_btn.BackgroundImage = radioButtonSelected;
                    Advanced_btn.BackgroundImage = radioButtonDeselected;
                    break;
                case "Advanced_btn":  // Advanced 
                    selectedDifficulty = "Advanced";
                    Beginner_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Intermediate_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    Advanced_lbl.ForeColor = System.Drawing.Color.White;
                    Beginner_btn.BackgroundImage = radioButtonDeselected;
                    Intermediate_btn.BackgroundImage = radioButtonDeselected;
                    Advanced_btn.BackgroundImage = radioButtonSelected;
                    break;
            }
        }

        private void radioButton_MouseEnter(object sender, EventArgs e)
        {
            Button currButton = sender as Button;
            // Only a deselected button gets the hover image, so the selected level keeps its look
            // under the mouse.
            if(ReferenceEquals(currButton.BackgroundImage, radioButtonDeselected))
            {
                currButton.BackgroundImage = radioButtonHover;
                currButton.ForeColor = GUI_Settings.hoverTextColor;
            }
        }

        private void radioButton_MouseLeave(object sender, EventArgs e)
        {
            Button currButton = sender as Button;
            // Acts only when the hover image is showing, so a button clicked while hovered keeps
            // its selected image. The matching label goes back to the deactivated color.
            if (ReferenceEquals(currButton.BackgroundImage, radioButtonHover))
            {
                currButton.BackgroundImage = radioButtonDeselected;
                switch (currButton.Name)
                {
                    case "Beginner_btn": Beginner_lbl.ForeColor = GUI_Settings.deactivatedTextColor; break;
                    case "Intermediate_btn": Intermediate_lbl.ForeColor = GUI_Settings.deactivatedTextColor; break;
                    case "Advanced_btn": Advanced_lbl.ForeColor = GUI_Settings.deactivatedTextColor; break;
                }
            }
        }

        /// <summary>
        /// Applies the device-mode layout for callers outside this panel. It does not flip
        /// SetupScreen.VR_selected or change motors, so the caller handles those.
        /// </summary>
        public void switchToDeviceMode()
        {
            VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Device_Selected_Toggle;
            SelectedGame = "Simon Says";
            gameSelection_panel.Visible = false;
            difficultySelection_Panel.Visible = false;
            startGame_btn.Visible = false;
            tutorial_btn.Visible = false;
            resetVR_btn.Visible = false;
        }

        // Shuffles the available nonGrasp classes to ensure a randomized selection of classes for the patient
        private void shuffleAvailableMotionClasses()
        {
            // Builds the run's classes from the current user's settings. For example, two usable
            // non-grasp DOFs and three grasps give 2*2+3 = 7 classes, or 8 for In the Zone.
            configuredClasses.Clear();

            // Add non-grasp classes based on switch settings
            foreach(DOF nonGrasp in CAPS_CMN.Settings.User.Current.ConfiguredNonGrasps)
            {
                // Skip nonGrasp classes that aren't available to Selnorex
                if (SetupScreen.elbowLockEnabled && nonGrasp.LongName == "Elbow Flex/Ext") continue;
                // A non-grasp DOF is skipped by its LongName when the matching hardware flag on
                // SetupScreen is set, and neither of its classes is added.
                if ((SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled) && nonGrasp.LongName == "Wrist Flex/Ext") continue;
                if ((SetupScreen.ilimbQuantumEnabled || SetupScreen.ilimbQuantumDigitalEnabled) && nonGrasp.LongName == "Hip Flex/Ext") continue;
                if (SetupScreen.dekaArmEnabled && nonGrasp.LongName == "Shoulder Flex/Ext") continue;
                if (SetupScreen.dekaArmEnabled && nonGrasp.LongName == "Wrist Abd/Add") continue;

                // Add classes
                configuredClasses.Add(nonGrasp.Clas1);
                configuredClasses.Add(nonGrasp.Clas2);
            }

            // Add grasp classes
            Clas repeatGraspClass = null;
            // Each grasp adds only its Clas2. Clas1 is remembered, so after the loop it holds the
            // last grasp's Clas1.
            foreach (DOF grasp in CAPS_CMN.Settings.User.Current.ConfiguredGrasps)
            {
                configuredClasses.Add(grasp.Clas2);
                repeatGraspClass = grasp.Clas1;
            }

            // Following code block is to account for situation where only grasps are configured to ensure there is something for ItZ game to not crash
            // Only add duplicate grasp class if ITZ is configured and there are some grasps available
            if (selectedGame == "In the Zone" && CAPS_CMN.Settings.User.Current.ConfiguredGrasps.Length > 0)
            {
                // Adds one extra class so In the Zone has an entry beyond the grasp list. The
                // length check keeps the null starting value out when no grasps are configured.
                configuredClasses.Add(repeatGraspClass);
            }

            // Finally, shuffle classes in list
            Random rand = new Random();
            // Orders the list by random keys drawn from 0 to Count-1, and keys can repeat. The
            // result is copied into a new list, which replaces the field.
            Clas[] shuffledClasses = configuredClasses.OrderBy(motionClass => rand.Next(configuredClasses.Count)).ToArray();
            configuredClasses = shuffledClasses.ToList<Clas>();
        }

        public void displayGameResults(string game, int successCount, int numClasses)
        {
            // Reveal the history (hidden until a first result) and its first row
            gameHistory_panel.Visible = true;
            trial1_Date_lbl.Visible = true;
            // Date sets the time to midnight, and ToString() formats date and time in the current
            // culture, so the label shows the date followed by a midnight time.
            trial1_Date_lbl.Text = DateTime.Now.Date.ToString();

            trial1_Game_lbl.Visible = true;
            trial1_Game_lbl.Text = selectedGame;

            trial1_Score_lbl.Visible = true;
            // Gives a whole-number percentage. For example, 7 of 9 gives 700/9 = 77.78, shown as
            // 78%. Math.Round rounds halves to even, so 1 of 8 gives 12.5 and shows 12%. A
            // numClasses of zero makes the decimal division throw.
            trial1_Score_lbl.Text = Math.Round((decimal)successCount * 100 / (decimal)numClasses, 0).ToString() + "%";
        }

        /// <summary>
        /// Called by the host when a tutorial ends on its own. It restores the same controls as the
        /// cancel branch but raises no event.
        /// </summary>
        public void resetAfterTutorial()
        {
            tutorial_btn.Text = "Run Tutorial";
            startGame_btn.Enabled = true;
            VR_Device_Toggle_btn.Enabled = true;
            difficultySelection_Panel.Enabled = true;
            gameSelection_panel.Enabled = true;
        }

        /// <summary>
        /// Counterpart of the game cancel branch for a game that finishes. It raises no event and
        /// leaves the history to displayGameResults.
        /// </summary>
        public void resetAfterGame()
        {
            startGame_btn.Text = "Start Game";
            tutorial_btn.Enabled = true;
            VR_Device_Toggle_btn.Enabled = true;
            difficultySelection_Panel.Enabled = true;
            gameSelection_panel.Enabled = true;
        }

        /* DESIGNER */
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-created controls. The history table holds a header row and four trial rows, and
        /// only the first trial row is written by code here.
        /// </summary>
        private Panel difficultySelection_Panel;
        private Button Advanced_btn;
        private Button Intermediate_btn;
        private Button Beginner_btn;
        private Label Advanced_lbl;
        private Label selectLevel_lbl;
        private Label Intermediate_lbl;
        private Label Beginner_lbl;
        private Button VR_Device_Toggle_btn;
        private Label Practice_Header_lbl;
        private PictureBox Practice_Logo_Box;
        private Button resetVR_btn;
        private TableLayoutPanel gameHistory_panel;
        private Label gameHistory_lbl;
        private Label trial1_Game_lbl;
        private Label trial4_Date_lbl;
        private Label trial3_Game_lbl;
        private Label trial2_Game_lbl;
        private Label trial2_Score_lbl;
        private Label trial1_Score_lbl;
        private Label trial3_Score_lbl;
        private Label trial4_Game_lbl;
        private Label score_lbl;
        private Label date_lbl;
        private Label trial1_Date_lbl;
        private Label trial2_Date_lbl;
        private Label trial3_Date_lbl;
        private Label trial4_Score_lbl;
        private Panel gameSelection_panel;
        private Label selectGame_lbl;
        /// <summary>
        /// Public so the host can reach the start and tutorial buttons directly.
        /// </summary>
        public Button startGame_btn;
        public Button tutorial_btn;
        private ComboBox gameSelection_comboBox;

        /// <summary>
        /// Releases designer components when disposing from code, then lets the base class dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout for a 318x803 surface. The game, difficulty, start, tutorial and
        /// history controls start hidden and are shown by the mode refresh or by
        /// displayGameResults. The radio buttons, combo box and action buttons are wired here to
        /// the handlers above, and the history table uses 40/35/25 percent columns and five 20
        /// percent rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selnorex_Practice));
            this.Practice_Header_lbl = new Label();
            this.difficultySelection_Panel = new Panel();
            this.Advanced_btn = new Button();
            this.Intermediate_btn = new Button();
            this.Beginner_btn = new Button();
            this.Advanced_lbl = new Label();
            this.selectLevel_lbl = new Label();
            this.Intermediate_lbl = new Label();
            this.Beginner_lbl = new Label();
            this.startGame_btn = new Button();
            this.resetVR_btn = new Button();
            this.VR_Device_Toggle_btn = new Button();
            this.Practice_Logo_Box = new PictureBox();
            this.gameHistory_panel = new TableLayoutPanel();
            this.trial2_Score_lbl = new Label();
            this.trial1_Score_lbl = new Label();
            this.trial3_Score_lbl = new Label();
            this.trial4_Game_lbl = new Label();
            this.score_lbl = new Label();
            this.date_lbl = new Label();
            this.gameHistory_lbl = new Label();
            this.trial4_Date_lbl = new Label();
            this.trial3_Game_lbl = new Label();
            this.trial2_Game_lbl = new Label();
            this.trial1_Game_lbl = new Label();
            this.trial1_Date_lbl = new Label();
            this.trial2_Date_lbl = new Label();
            this.trial3_Date_lbl = new Label();
            this.trial4_Score_lbl = new Label();
            this.gameSelection_panel = new Panel();
            this.gameSelection_comboBox = new ComboBox();
            this.selectGame_lbl = new Label();
            this.tutorial_btn = new Button();
            this.difficultySelection_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Practice_Logo_Box)).BeginInit();
            this.gameHistory_panel.SuspendLayout();
            this.gameSelection_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Practice_Header_lbl
            // 
            this.Practice_Header_lbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Practice_Header_lbl.BackColor = Color.Transparent;
            this.Practice_Header_lbl.Font = new Font("Gill Sans MT", 14F, FontStyle.Bold);
            this.Practice_Header_lbl.ForeColor = Color.WhiteSmoke;
            this.Practice_Header_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.Practice_Header_lbl.Location = new Point(60, 16);
            this.Practice_Header_lbl.Name = "Practice_Header_lbl";
            this.Practice_Header_lbl.Size = new Size(241, 50);
            this.Practice_Header_lbl.TabIndex = 77;
            this.Practice_Header_lbl.Text = "PRACTICE";
            this.Practice_Header_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // difficultySelection_Panel
            // 
            this.difficultySelection_Panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.difficultySelection_Panel.BackColor = Color.Transparent;
            this.difficultySelection_Panel.BackgroundImage = Properties.Resources.Double_Container_Background;
            this.difficultySelection_Panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.difficultySelection_Panel.Controls.Add(this.Advanced_btn);
            this.difficultySelection_Panel.Controls.Add(this.Intermediate_btn);
            this.difficultySelection_Panel.Controls.Add(this.Beginner_btn);
            this.difficultySelection_Panel.Controls.Add(this.Advanced_lbl);
            this.difficultySelection_Panel.Controls.Add(this.selectLevel_lbl);
            this.difficultySelection_Panel.Controls.Add(this.Intermediate_lbl);
            this.difficultySelection_Panel.Controls.Add(this.Beginner_lbl);
            this.difficultySelection_Panel.Location = new Point(17, 240);
            this.difficultySelection_Panel.Margin = new Padding(5, 10, 5, 10);
            this.difficultySelection_Panel.Name = "difficultySelection_Panel";
            this.difficultySelection_Panel.Size = new Size(284, 112);
            this.difficultySelection_Panel.TabIndex = 80;
            this.difficultySelection_Panel.Visible = false;
            // 
            // Advanced_btn
            // 
            this.Advanced_btn.Anchor = AnchorStyles.Left;
            this.Advanced_btn.BackColor = Color.Transparent;
            this.Advanced_btn.BackgroundImage = ((Image)(resources.GetObject("Advanced_btn.BackgroundImage")));
            this.Advanced_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Advanced_btn.FlatAppearance.BorderSize = 0;
            this.Advanced_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.Advanced_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Advanced_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Advanced_btn.FlatStyle = FlatStyle.Flat;
            this.Advanced_btn.Location = new Point(11, 79);
            this.Advanced_btn.Name = "Advanced_btn";
            this.Advanced_btn.Size = new Size(25, 25);
            this.Advanced_btn.TabIndex = 46;
            this.Advanced_btn.UseVisualStyleBackColor = false;
            this.Advanced_btn.Click += new EventHandler(this.Level_Selection_Changed);
            this.Advanced_btn.MouseEnter += new EventHandler(this.radioButton_MouseEnter);
            this.Advanced_btn.MouseLeave += new EventHandler(this.radioButton_MouseLeave);
            // 
            // Intermediate_btn
            // 
            this.Intermediate_btn.Anchor = AnchorStyles.Left;
            this.Intermediate_btn.BackColor = Color.Transparent;
            this.Intermediate_btn.BackgroundImage = Properties.Resources.Radio_Button_deselected;
            this.Intermediate_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Intermediate_btn.FlatAppearance.BorderSize = 0;
            this.Intermediate_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.Intermediate_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Intermediate_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Intermediate_btn.FlatStyle = FlatStyle.Flat;
            this.Intermediate_btn.Location = new Point(11, 53);
            this.Intermediate_btn.Name = "Intermediate_btn";
            this.Intermediate_btn.Size = new Size(25, 25);
            this.Intermediate_btn.TabIndex = 45;
            this.Intermediate_btn.UseVisualStyleBackColor = false;
            this.Intermediate_btn.Click += new EventHandler(this.Level_Selection_Changed);
            this.Intermediate_btn.MouseEnter += new EventHandler(this.radioButton_MouseEnter);
            this.Intermediate_btn.MouseLeave += new EventHandler(this.radioButton_MouseLeave);
            // 
            // Beginner_btn
            // 
            this.Beginner_btn.Anchor = AnchorStyles.Left;
            this.Beginner_btn.BackColor = Color.Transparent;
            this.Beginner_btn.BackgroundImage = Properties.Resources.Radio_Button_selected;
            this.Beginner_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.Beginner_btn.FlatAppearance.BorderSize = 0;
            this.Beginner_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.Beginner_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Beginner_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Beginner_btn.FlatStyle = FlatStyle.Flat;
            this.Beginner_btn.Location = new Point(11, 27);
            this.Beginner_btn.Name = "Beginner_btn";
            this.Beginner_btn.Size = new Size(25, 25);
            this.Beginner_btn.TabIndex = 44;
            this.Beginner_btn.UseVisualStyleBackColor = false;
            this.Beginner_btn.Click += new EventHandler(this.Level_Selection_Changed);
            this.Beginner_btn.MouseEnter += new EventHandler(this.radioButton_MouseEnter);
            this.Beginner_btn.MouseLeave += new EventHandler(this.radioButton_MouseLeave);
            // 
            // Advanced_lbl
            // 
            this.Advanced_lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.Advanced_lbl.BackColor = Color.Transparent;
            this.Advanced_lbl.Font = new Font("Gill Sans MT", 14F);
            this.Advanced_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.Advanced_lbl.Location = new Point(50, 77);
            this.Advanced_lbl.Name = "Advanced_lbl";
            this.Advanced_lbl.Size = new Size(217, 25);
            this.Advanced_lbl.TabIndex = 42;
            this.Advanced_lbl.Text = "Advanced";
            this.Advanced_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // selectLevel_lbl
            // 
            this.selectLevel_lbl.AutoSize = true;
            this.selectLevel_lbl.BackColor = Color.Transparent;
            this.selectLevel_lbl.Dock = DockStyle.Top;
            this.selectLevel_lbl.Font = new Font("Gill Sans MT", 10F);
            this.selectLevel_lbl.ForeColor = Color.WhiteSmoke;
            this.selectLevel_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.selectLevel_lbl.Location = new Point(0, 0);
            this.selectLevel_lbl.Margin = new Padding(3, 3, 3, 0);
            this.selectLevel_lbl.Name = "selectLevel_lbl";
            this.selectLevel_lbl.Padding = new Padding(3, 3, 0, 0);
            this.selectLevel_lbl.Size = new Size(99, 24);
            this.selectLevel_lbl.TabIndex = 21;
            this.selectLevel_lbl.Text = "SELECT LEVEL";
            // 
            // Intermediate_lbl
            // 
            this.Intermediate_lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.Intermediate_lbl.BackColor = Color.Transparent;
            this.Intermediate_lbl.Font = new Font("Gill Sans MT", 14F);
            this.Intermediate_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.Intermediate_lbl.Location = new Point(50, 53);
            this.Intermediate_lbl.Name = "Intermediate_lbl";
            this.Intermediate_lbl.Size = new Size(217, 25);
            this.Intermediate_lbl.TabIndex = 41;
            this.Intermediate_lbl.Text = "Intermediate";
            this.Intermediate_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Beginner_lbl
            // 
            this.Beginner_lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.Beginner_lbl.BackColor = Color.Transparent;
            this.Beginner_lbl.Font = new Font("Gill Sans MT", 14F);
            this.Beginner_lbl.ForeColor = Color.White;
            this.Beginner_lbl.Location = new Point(50, 27);
            this.Beginner_lbl.Name = "Beginner_lbl";
            this.Beginner_lbl.Size = new Size(217, 25);
            this.Beginner_lbl.TabIndex = 40;
            this.Beginner_lbl.Text = "Beginner";
            this.Beginner_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // startGame_btn
            // 
            this.startGame_btn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.startGame_btn.BackColor = Color.Transparent;
            this.startGame_btn.BackgroundImage = Properties.Resources.Run_Inputs_Check_Button;
            this.startGame_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.startGame_btn.FlatAppearance.BorderSize = 0;
            this.startGame_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.startGame_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.startGame_btn.FlatStyle = FlatStyle.Flat;
            this.startGame_btn.Font = new Font("Gill Sans MT", 14F);
            this.startGame_btn.ForeColor = Color.White;
            this.startGame_btn.Location = new Point(34, 605);
            this.startGame_btn.Margin = new Padding(10, 15, 10, 15);
            this.startGame_btn.Name = "startGame_btn";
            this.startGame_btn.Size = new Size(250, 50);
            this.startGame_btn.TabIndex = 84;
            this.startGame_btn.Text = "Start Game";
            this.startGame_btn.UseVisualStyleBackColor = false;
            this.startGame_btn.Visible = false;
            this.startGame_btn.Click += new EventHandler(this.StartGame_btn_Click);
            this.startGame_btn.MouseEnter += new EventHandler(this.PracticePanel_btn_MouseEnter);
            this.startGame_btn.MouseLeave += new EventHandler(this.PracticePanel_btn_MouseLeave);
            // 
            // resetVR_btn
            // 
            this.resetVR_btn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.resetVR_btn.BackColor = Color.Transparent;
            this.resetVR_btn.BackgroundImage = Properties.Resources.Run_Inputs_Check_Button;
            this.resetVR_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.resetVR_btn.FlatAppearance.BorderSize = 0;
            this.resetVR_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.resetVR_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.resetVR_btn.FlatStyle = FlatStyle.Flat;
            this.resetVR_btn.Font = new Font("Gill Sans MT", 14F);
            this.resetVR_btn.ForeColor = Color.White;
            this.resetVR_btn.Location = new Point(34, 725);
            this.resetVR_btn.Margin = new Padding(10, 15, 10, 15);
            this.resetVR_btn.Name = "resetVR_btn";
            this.resetVR_btn.Size = new Size(250, 50);
            this.resetVR_btn.TabIndex = 82;
            this.resetVR_btn.Text = "Reset Virtual Arm";
            this.resetVR_btn.UseVisualStyleBackColor = false;
            this.resetVR_btn.Click += new EventHandler(this.Reset_VR_btn_Click);
            this.resetVR_btn.MouseEnter += new EventHandler(this.PracticePanel_btn_MouseEnter);
            this.resetVR_btn.MouseLeave += new EventHandler(this.PracticePanel_btn_MouseLeave);
            // 
            // VR_Device_Toggle_btn
            // 
            this.VR_Device_Toggle_btn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.VR_Device_Toggle_btn.BackColor = Color.Transparent;
            this.VR_Device_Toggle_btn.BackgroundImage = Properties.Resources.Device_Selected_Toggle;
            this.VR_Device_Toggle_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.VR_Device_Toggle_btn.FlatAppearance.BorderSize = 0;
            this.VR_Device_Toggle_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.VR_Device_Toggle_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.VR_Device_Toggle_btn.FlatStyle = FlatStyle.Flat;
            this.VR_Device_Toggle_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.VR_Device_Toggle_btn.Location = new Point(17, 71);
            this.VR_Device_Toggle_btn.Margin = new Padding(5);
            this.VR_Device_Toggle_btn.Name = "VR_Device_Toggle_btn";
            this.VR_Device_Toggle_btn.Size = new Size(284, 50);
            this.VR_Device_Toggle_btn.TabIndex = 79;
            this.VR_Device_Toggle_btn.UseVisualStyleBackColor = false;
            this.VR_Device_Toggle_btn.Click += new EventHandler(this.VR_Device_Toggle_btn_Click);
            // 
            // Practice_Logo_Box
            // 
            this.Practice_Logo_Box.BackColor = Color.Transparent;
            this.Practice_Logo_Box.BackgroundImage = Properties.Resources.Practice;
            this.Practice_Logo_Box.BackgroundImageLayout = ImageLayout.Stretch;
            this.Practice_Logo_Box.Location = new Point(10, 16);
            this.Practice_Logo_Box.Margin = new Padding(3, 16, 3, 3);
            this.Practice_Logo_Box.Name = "Practice_Logo_Box";
            this.Practice_Logo_Box.Size = new Size(50, 50);
            this.Practice_Logo_Box.TabIndex = 78;
            this.Practice_Logo_Box.TabStop = false;
            // 
            // gameHistory_panel
            // 
            this.gameHistory_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.gameHistory_panel.BackgroundImage = Properties.Resources.Triple_Container_Background;
            this.gameHistory_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.gameHistory_panel.ColumnCount = 3;
            this.gameHistory_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.gameHistory_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.gameHistory_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.gameHistory_panel.Controls.Add(this.trial2_Score_lbl, 2, 2);
            this.gameHistory_panel.Controls.Add(this.trial1_Score_lbl, 2, 1);
            this.gameHistory_panel.Controls.Add(this.trial3_Score_lbl, 2, 3);
            this.gameHistory_panel.Controls.Add(this.trial4_Game_lbl, 0, 4);
            this.gameHistory_panel.Controls.Add(this.score_lbl, 2, 0);
            this.gameHistory_panel.Controls.Add(this.date_lbl, 1, 0);
            this.gameHistory_panel.Controls.Add(this.gameHistory_lbl, 0, 0);
            this.gameHistory_panel.Controls.Add(this.trial4_Date_lbl, 0, 4);
            this.gameHistory_panel.Controls.Add(this.trial3_Game_lbl, 0, 3);
            this.gameHistory_panel.Controls.Add(this.trial2_Game_lbl, 0, 2);
            this.gameHistory_panel.Controls.Add(this.trial1_Game_lbl, 0, 1);
            this.gameHistory_panel.Controls.Add(this.trial1_Date_lbl, 1, 1);
            this.gameHistory_panel.Controls.Add(this.trial2_Date_lbl, 1, 2);
            this.gameHistory_panel.Controls.Add(this.trial3_Date_lbl, 1, 3);
            this.gameHistory_panel.Controls.Add(this.trial4_Score_lbl, 1, 4);
            this.gameHistory_panel.Location = new Point(17, 377);
            this.gameHistory_panel.Name = "gameHistory_panel";
            this.gameHistory_panel.RowCount = 5;
            this.gameHistory_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.gameHistory_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.gameHistory_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.gameHistory_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.gameHistory_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.gameHistory_panel.Size = new Size(284, 134);
            this.gameHistory_panel.TabIndex = 88;
            this.gameHistory_panel.Visible = false;
            // 
            // trial2_Score_lbl
            // 
            this.trial2_Score_lbl.AutoSize = true;
            this.trial2_Score_lbl.BackColor = Color.Transparent;
            this.trial2_Score_lbl.Dock = DockStyle.Fill;
            this.trial2_Score_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial2_Score_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial2_Score_lbl.Location = new Point(212, 52);
            this.trial2_Score_lbl.Margin = new Padding(0);
            this.trial2_Score_lbl.Name = "trial2_Score_lbl";
            this.trial2_Score_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial2_Score_lbl.Size = new Size(72, 26);
            this.trial2_Score_lbl.TabIndex = 101;
            this.trial2_Score_lbl.Text = "100%";
            this.trial2_Score_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial2_Score_lbl.Visible = false;
            // 
            // trial1_Score_lbl
            // 
            this.trial1_Score_lbl.AutoSize = true;
            this.trial1_Score_lbl.BackColor = Color.Transparent;
            this.trial1_Score_lbl.Dock = DockStyle.Fill;
            this.trial1_Score_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial1_Score_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial1_Score_lbl.Location = new Point(212, 26);
            this.trial1_Score_lbl.Margin = new Padding(0);
            this.trial1_Score_lbl.Name = "trial1_Score_lbl";
            this.trial1_Score_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial1_Score_lbl.Size = new Size(72, 26);
            this.trial1_Score_lbl.TabIndex = 101;
            this.trial1_Score_lbl.Text = "100%";
            this.trial1_Score_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial1_Score_lbl.Visible = false;
            // 
            // trial3_Score_lbl
            // 
            this.trial3_Score_lbl.AutoSize = true;
            this.trial3_Score_lbl.BackColor = Color.Transparent;
            this.trial3_Score_lbl.Dock = DockStyle.Fill;
            this.trial3_Score_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial3_Score_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial3_Score_lbl.Location = new Point(212, 78);
            this.trial3_Score_lbl.Margin = new Padding(0);
            this.trial3_Score_lbl.Name = "trial3_Score_lbl";
            this.trial3_Score_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial3_Score_lbl.Size = new Size(72, 26);
            this.trial3_Score_lbl.TabIndex = 101;
            this.trial3_Score_lbl.Text = "100%";
            this.trial3_Score_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial3_Score_lbl.Visible = false;
            // 
            // trial4_Game_lbl
            // 
            this.trial4_Game_lbl.AutoSize = true;
            this.trial4_Game_lbl.BackColor = Color.Transparent;
            this.trial4_Game_lbl.Dock = DockStyle.Fill;
            this.trial4_Game_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial4_Game_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial4_Game_lbl.Location = new Point(0, 104);
            this.trial4_Game_lbl.Margin = new Padding(0);
            this.trial4_Game_lbl.Name = "trial4_Game_lbl";
            this.trial4_Game_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial4_Game_lbl.Size = new Size(113, 30);
            this.trial4_Game_lbl.TabIndex = 101;
            this.trial4_Game_lbl.Text = "Test";
            this.trial4_Game_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial4_Game_lbl.Visible = false;
            // 
            // score_lbl
            // 
            this.score_lbl.BackColor = Color.Transparent;
            this.score_lbl.Dock = DockStyle.Fill;
            this.score_lbl.Font = new Font("Gill Sans MT", 12F);
            this.score_lbl.ForeColor = Color.White;
            this.score_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.score_lbl.Location = new Point(215, 0);
            this.score_lbl.Name = "score_lbl";
            this.score_lbl.Padding = new Padding(3, 3, 0, 0);
            this.score_lbl.Size = new Size(66, 26);
            this.score_lbl.TabIndex = 96;
            this.score_lbl.Text = "SCORE";
            this.score_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // date_lbl
            // 
            this.date_lbl.BackColor = Color.Transparent;
            this.date_lbl.Dock = DockStyle.Fill;
            this.date_lbl.Font = new Font("Gill Sans MT", 12F);
            this.date_lbl.ForeColor = Color.White;
            this.date_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.date_lbl.Location = new Point(116, 0);
            this.date_lbl.Name = "date_lbl";
            this.date_lbl.Padding = new Padding(3, 3, 0, 0);
            this.date_lbl.Size = new Size(93, 26);
            this.date_lbl.TabIndex = 95;
            this.date_lbl.Text = "DATE";
            this.date_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gameHistory_lbl
            // 
            this.gameHistory_lbl.BackColor = Color.Transparent;
            this.gameHistory_lbl.Dock = DockStyle.Fill;
            this.gameHistory_lbl.Font = new Font("Gill Sans MT", 12F);
            this.gameHistory_lbl.ForeColor = Color.White;
            this.gameHistory_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.gameHistory_lbl.Location = new Point(3, 0);
            this.gameHistory_lbl.Name = "gameHistory_lbl";
            this.gameHistory_lbl.Padding = new Padding(3, 3, 0, 0);
            this.gameHistory_lbl.Size = new Size(107, 26);
            this.gameHistory_lbl.TabIndex = 94;
            this.gameHistory_lbl.Text = "GAME";
            this.gameHistory_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // trial4_Date_lbl
            // 
            this.trial4_Date_lbl.AutoSize = true;
            this.trial4_Date_lbl.BackColor = Color.Transparent;
            this.trial4_Date_lbl.Dock = DockStyle.Fill;
            this.trial4_Date_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial4_Date_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial4_Date_lbl.Location = new Point(113, 104);
            this.trial4_Date_lbl.Margin = new Padding(0);
            this.trial4_Date_lbl.Name = "trial4_Date_lbl";
            this.trial4_Date_lbl.Padding = new Padding(5, 0, 0, 3);
            this.trial4_Date_lbl.Size = new Size(99, 30);
            this.trial4_Date_lbl.TabIndex = 86;
            this.trial4_Date_lbl.Text = "MM/DD/YYYY";
            this.trial4_Date_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial4_Date_lbl.Visible = false;
            // 
            // trial3_Game_lbl
            // 
            this.trial3_Game_lbl.AutoSize = true;
            this.trial3_Game_lbl.BackColor = Color.Transparent;
            this.trial3_Game_lbl.Dock = DockStyle.Fill;
            this.trial3_Game_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial3_Game_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial3_Game_lbl.Location = new Point(0, 78);
            this.trial3_Game_lbl.Margin = new Padding(0);
            this.trial3_Game_lbl.Name = "trial3_Game_lbl";
            this.trial3_Game_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial3_Game_lbl.Size = new Size(113, 26);
            this.trial3_Game_lbl.TabIndex = 82;
            this.trial3_Game_lbl.Text = "Test";
            this.trial3_Game_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial3_Game_lbl.Visible = false;
            // 
            // trial2_Game_lbl
            // 
            this.trial2_Game_lbl.AutoSize = true;
            this.trial2_Game_lbl.BackColor = Color.Transparent;
            this.trial2_Game_lbl.Dock = DockStyle.Fill;
            this.trial2_Game_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial2_Game_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial2_Game_lbl.Location = new Point(0, 52);
            this.trial2_Game_lbl.Margin = new Padding(0);
            this.trial2_Game_lbl.Name = "trial2_Game_lbl";
            this.trial2_Game_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial2_Game_lbl.Size = new Size(113, 26);
            this.trial2_Game_lbl.TabIndex = 84;
            this.trial2_Game_lbl.Text = "Test";
            this.trial2_Game_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial2_Game_lbl.Visible = false;
            // 
            // trial1_Game_lbl
            // 
            this.trial1_Game_lbl.AutoSize = true;
            this.trial1_Game_lbl.BackColor = Color.Transparent;
            this.trial1_Game_lbl.Dock = DockStyle.Fill;
            this.trial1_Game_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial1_Game_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial1_Game_lbl.Location = new Point(0, 26);
            this.trial1_Game_lbl.Margin = new Padding(0);
            this.trial1_Game_lbl.Name = "trial1_Game_lbl";
            this.trial1_Game_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial1_Game_lbl.Size = new Size(113, 26);
            this.trial1_Game_lbl.TabIndex = 80;
            this.trial1_Game_lbl.Text = "Test";
            this.trial1_Game_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial1_Game_lbl.Visible = false;
            // 
            // trial1_Date_lbl
            // 
            this.trial1_Date_lbl.AutoSize = true;
            this.trial1_Date_lbl.BackColor = Color.Transparent;
            this.trial1_Date_lbl.Dock = DockStyle.Fill;
            this.trial1_Date_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial1_Date_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial1_Date_lbl.Location = new Point(113, 26);
            this.trial1_Date_lbl.Margin = new Padding(0);
            this.trial1_Date_lbl.Name = "trial1_Date_lbl";
            this.trial1_Date_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial1_Date_lbl.Size = new Size(99, 26);
            this.trial1_Date_lbl.TabIndex = 97;
            this.trial1_Date_lbl.Text = "MM/DD/YYYY";
            this.trial1_Date_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial1_Date_lbl.Visible = false;
            // 
            // trial2_Date_lbl
            // 
            this.trial2_Date_lbl.AutoSize = true;
            this.trial2_Date_lbl.BackColor = Color.Transparent;
            this.trial2_Date_lbl.Dock = DockStyle.Fill;
            this.trial2_Date_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial2_Date_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial2_Date_lbl.Location = new Point(113, 52);
            this.trial2_Date_lbl.Margin = new Padding(0);
            this.trial2_Date_lbl.Name = "trial2_Date_lbl";
            this.trial2_Date_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial2_Date_lbl.Size = new Size(99, 26);
            this.trial2_Date_lbl.TabIndex = 98;
            this.trial2_Date_lbl.Text = "MM/DD/YYYY";
            this.trial2_Date_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial2_Date_lbl.Visible = false;
            // 
            // trial3_Date_lbl
            // 
            this.trial3_Date_lbl.AutoSize = true;
            this.trial3_Date_lbl.BackColor = Color.Transparent;
            this.trial3_Date_lbl.Dock = DockStyle.Fill;
            this.trial3_Date_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial3_Date_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial3_Date_lbl.Location = new Point(113, 78);
            this.trial3_Date_lbl.Margin = new Padding(0);
            this.trial3_Date_lbl.Name = "trial3_Date_lbl";
            this.trial3_Date_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial3_Date_lbl.Size = new Size(99, 26);
            this.trial3_Date_lbl.TabIndex = 99;
            this.trial3_Date_lbl.Text = "MM/DD/YYYY";
            this.trial3_Date_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial3_Date_lbl.Visible = false;
            // 
            // trial4_Score_lbl
            // 
            this.trial4_Score_lbl.AutoSize = true;
            this.trial4_Score_lbl.BackColor = Color.Transparent;
            this.trial4_Score_lbl.Dock = DockStyle.Fill;
            this.trial4_Score_lbl.Font = new Font("Gill Sans MT", 12F);
            this.trial4_Score_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.trial4_Score_lbl.Location = new Point(212, 104);
            this.trial4_Score_lbl.Margin = new Padding(0);
            this.trial4_Score_lbl.Name = "trial4_Score_lbl";
            this.trial4_Score_lbl.Padding = new Padding(5, 0, 0, 0);
            this.trial4_Score_lbl.Size = new Size(72, 30);
            this.trial4_Score_lbl.TabIndex = 100;
            this.trial4_Score_lbl.Text = "100%";
            this.trial4_Score_lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.trial4_Score_lbl.Visible = false;
            // 
            // gameSelection_panel
            // 
            this.gameSelection_panel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.gameSelection_panel.BackColor = Color.Transparent;
            this.gameSelection_panel.BackgroundImage = Properties.Resources.Double_Container_Background;
            this.gameSelection_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.gameSelection_panel.Controls.Add(this.gameSelection_comboBox);
            this.gameSelection_panel.Controls.Add(this.selectGame_lbl);
            this.gameSelection_panel.Location = new Point(17, 146);
            this.gameSelection_panel.Margin = new Padding(5, 10, 5, 10);
            this.gameSelection_panel.Name = "gameSelection_panel";
            this.gameSelection_panel.Size = new Size(284, 78);
            this.gameSelection_panel.TabIndex = 81;
            this.gameSelection_panel.Visible = false;
            // 
            // gameSelection_comboBox
            // 
            this.gameSelection_comboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.gameSelection_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gameSelection_comboBox.Font = new Font("Gill Sans MT", 12F);
            this.gameSelection_comboBox.FormattingEnabled = true;
            this.gameSelection_comboBox.Items.AddRange(new object[] {
            "Simon Says",
            "In the Zone"});
            this.gameSelection_comboBox.Location = new Point(6, 32);
            this.gameSelection_comboBox.Margin = new Padding(6, 3, 6, 3);
            this.gameSelection_comboBox.Name = "gameSelection_comboBox";
            this.gameSelection_comboBox.Size = new Size(272, 31);
            this.gameSelection_comboBox.TabIndex = 91;
            this.gameSelection_comboBox.SelectedIndexChanged += new EventHandler(this.gameSelection_comboBox_SelectedIndexChanged);
            // 
            // selectGame_lbl
            // 
            this.selectGame_lbl.AutoSize = true;
            this.selectGame_lbl.BackColor = Color.Transparent;
            this.selectGame_lbl.Dock = DockStyle.Top;
            this.selectGame_lbl.Font = new Font("Gill Sans MT", 10F);
            this.selectGame_lbl.ForeColor = Color.WhiteSmoke;
            this.selectGame_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.selectGame_lbl.Location = new Point(0, 0);
            this.selectGame_lbl.Margin = new Padding(3, 3, 3, 0);
            this.selectGame_lbl.Name = "selectGame_lbl";
            this.selectGame_lbl.Padding = new Padding(3, 3, 0, 0);
            this.selectGame_lbl.Size = new Size(100, 24);
            this.selectGame_lbl.TabIndex = 21;
            this.selectGame_lbl.Text = "SELECT GAME";
            // 
            // tutorial_btn
            // 
            this.tutorial_btn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.tutorial_btn.BackColor = Color.Transparent;
            this.tutorial_btn.BackgroundImage = Properties.Resources.Run_Inputs_Check_Button;
            this.tutorial_btn.BackgroundImageLayout = ImageLayout.Stretch;
            this.tutorial_btn.FlatAppearance.BorderSize = 0;
            this.tutorial_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.tutorial_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.tutorial_btn.FlatStyle = FlatStyle.Flat;
            this.tutorial_btn.Font = new Font("Gill Sans MT", 14F);
            this.tutorial_btn.ForeColor = Color.White;
            this.tutorial_btn.Location = new Point(34, 665);
            this.tutorial_btn.Margin = new Padding(10, 15, 10, 15);
            this.tutorial_btn.Name = "tutorial_btn";
            this.tutorial_btn.Size = new Size(250, 50);
            this.tutorial_btn.TabIndex = 90;
            this.tutorial_btn.Text = "Run Tutorial";
            this.tutorial_btn.UseVisualStyleBackColor = false;
            this.tutorial_btn.Visible = false;
            this.tutorial_btn.Click += new EventHandler(this.tutorial_btn_Click);
            this.tutorial_btn.MouseEnter += new EventHandler(this.PracticePanel_btn_MouseEnter);
            this.tutorial_btn.MouseLeave += new EventHandler(this.PracticePanel_btn_MouseLeave);
            // 
            // Selnorex_Practice
            // 
            this.AutoScaleDimensions = new SizeF(12F, 27F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(70, 68, 65);
            this.Controls.Add(this.tutorial_btn);
            this.Controls.Add(this.gameSelection_panel);
            this.Controls.Add(this.gameHistory_panel);
            this.Controls.Add(this.difficultySelection_Panel);
            this.Controls.Add(this.startGame_btn);
            this.Controls.Add(this.resetVR_btn);
            this.Controls.Add(this.VR_Device_Toggle_btn);
            this.Controls.Add(this.Practice_Header_lbl);
            this.Controls.Add(this.Practice_Logo_Box);
            this.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Transparent;
            this.Margin = new Padding(6);
            this.Name = "Selnorex_Practice";
            this.Size = new Size(318, 803);
            this.Load += new EventHandler(this.Selnorex_Practice_Load);
            this.VisibleChanged += new EventHandler(this.Selnorex_Practice_VisibleChanged);
            // Putting the panel back on its tab raises no VisibleChanged, so the update runs then too.
            this.ParentChanged += new EventHandler(this.Selnorex_Practice_VisibleChanged);
            this.Resize += new EventHandler(this.Selnorex_Practice_Resize);
            this.difficultySelection_Panel.ResumeLayout(false);
            this.difficultySelection_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Practice_Logo_Box)).EndInit();
            this.gameHistory_panel.ResumeLayout(false);
            this.gameHistory_panel.PerformLayout();
            this.gameSelection_panel.ResumeLayout(false);
            this.gameSelection_panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
