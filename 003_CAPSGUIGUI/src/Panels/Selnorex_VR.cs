using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Body3D;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The virtual arm, in the left half of SetupScreen: Body3D's figure in an OgrePanel, moved
    /// through Body3D's movement and morph pools. It also runs the "Simon Says" game, which shows
    /// each class on the arm and waits for the user's decoded movement to copy it.
    /// </summary>
    public partial class Selnorex_VR : UserControl
    {
        /// <summary>
        /// Shown over the arm while the prosthesis, not the virtual arm, is controlled.
        /// </summary>
        public static Label VRDisabled_lbl = new Label { Text = "Virtual Arm disabled", Dock = DockStyle.Top, Visible = false, ForeColor = System.Drawing.Color.White, Height = 40, Font = GUI_Settings.font_14to10 };
        public static bool graspLocked;
        public static string currentHandGrasp = "";

        public event EventHandler OnGameCompleted;
        public event EventHandler OnTutorialCompleted;

        // Joint moves sent by the Controls and Calibrate screens: Body3D movement and direction.
        // The directions follow the DOF definitions' VR limits, as the game's classes do
        // (Elbow Flexion toward 150, Wrist Pronation toward 75).
        private static readonly Dictionary<string, Tuple<string, float>> jointMoves = new Dictionary<string, Tuple<string, float>>
        {
            { "Humeral Rotation In", Tuple.Create("Humeral Rotation", 1f) },
            { "Humeral Rotation Out", Tuple.Create("Humeral Rotation", -1f) },
            { "Elbow Flex", Tuple.Create("Elbow Flex/Ext", 1f) },
            { "Elbow Extend", Tuple.Create("Elbow Flex/Ext", -1f) },
            { "Wrist Pronate", Tuple.Create("Wrist Rotation", 1f) },
            { "Wrist Supinate", Tuple.Create("Wrist Rotation", -1f) },
            { "Wrist Flex", Tuple.Create("Wrist Flex/Ext", 1f) },
            { "Wrist Extend", Tuple.Create("Wrist Flex/Ext", -1f) },
        };
        private const float JOINT_STEP = 2.0f;      // degrees per rendered frame
        private const float GRASP_STEP = 4.0f;      // percent of the grip per rendered frame
        private const int SIMON_HOLD_FRAMES = 5;    // PCE frames the copied movement must last
        private const int TUTORIAL_STEP_SECONDS = 3;

        private Body3DEngine engine = new Body3DEngine();
        private OgrePanel arm_panel;
        private OgreFormTimer renderTimer;
        private Body3DMovementMorphPool pool = new Body3DMovementMorphPool();
        private Label prompt_lbl = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, ForeColor = System.Drawing.Color.White, Font = GUI_Settings.font_14to10 };

        // The movement the arm keeps making each rendered frame until VR_Stop
        private string currentMove = "";
        private float moveStep;

        // Simon Says: the classes in turn, the one shown now (null when no game runs)
        private List<Clas> gameClasses = new List<Clas>();
        private Clas targetClass;
        private int matchedFrames;
        private double waitSeconds;
        private DateTime promptTime;
        public int successCount;
        public int numClasses;
        private int tutorialStep = -1;
        private DateTime tutorialStepTime;
        private bool monitoringUserInputs;

        public Selnorex_VR()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = System.Drawing.Color.FromArgb(70, 68, 65);
            // The labels dock first, at the top, so the arm fills what they leave
            arm_panel = new OgrePanel(engine) { Dock = DockStyle.Fill };
            Controls.Add(arm_panel);
            Controls.Add(prompt_lbl);
            Controls.Add(VRDisabled_lbl);
            VRDisabled_lbl.Visible = !SetupScreen.VR_selected;

            engine.Initialize(arm_panel.Handle, false);
            pool.DefaultOgreBody = engine.Man;
            pool.AddMovements(Body3DMovementFactory.Movements);
            pool.AddMovements(Body3DMorphFactory.Morphs);
            Body3DMovementFactory.ResetBody(engine.Man);

            renderTimer = new OgreFormTimer(engine);
            renderTimer.Tick += renderTimer_Tick;
            renderTimer.InitTimer(25);
            this.Disposed += delegate { renderTimer.StopTimer(); };
        }

        public bool monitoringPCEEvents
        {
            get { return monitoringUserInputs; }
            set
            {
                // Subscribes only on a false-to-true change, so the handler never runs twice per frame.
                if (value && !monitoringUserInputs) { PCEMonitor.NewFrameAcquired += PCEMonitor_NewFrameAcquired; }
                else if (!value) { PCEMonitor.NewFrameAcquired -= PCEMonitor_NewFrameAcquired; }

                monitoringUserInputs = value;
            }
        }

        /// <summary>
        /// Starts a move that goes on each rendered frame until VR_Stop: a joint move, a grip (a
        /// Body3D morph name, "Hand Close" being the chuck grip) or "Hand Open". "Reset" puts the
        /// joints back to their start; "Reset to Open" also opens the hand.
        /// </summary>
        public void VR_Move(string move)
        {
            Tuple<string, float> joint;
            switch (move)
            {
                case "Reset":
                case "Reset to Open":
                    VR_Stop(this, EventArgs.Empty);
                    Body3DMovementFactory.ResetBody(engine.Man);
                    if (move == "Reset to Open" && currentHandGrasp != "")
                    {
                        pool.SetAngle(currentHandGrasp, 0);
                        graspLocked = false;
                    }
                    break;
                case "Hand Open":
                    startMove(currentHandGrasp, -1);
                    break;
                case "Hand Close":
                    startMove("Chuck Grip", 1);
                    break;
                default:
                    if (jointMoves.TryGetValue(move, out joint)) { startMove(joint.Item1, joint.Item2); }
                    else { startMove(move, 1); }
                    break;
            }
        }

        public void VR_Stop(object sender, EventArgs e)
        {
            currentMove = "";
        }

        public void flipArmImage()
        {
            engine.FlipSceneToggle();
        }

        /// <summary>
        /// A grip locks the hand in its grasp until it is fully open again; a new grip starts from
        /// the open hand.
        /// </summary>
        private void startMove(string name, float direction)
        {
            if (Array.Exists(Body3DMorphFactory.Morphs, morph => morph.Name == name))
            {
                if (direction < 0) { name = currentHandGrasp; }
                else if (name != currentHandGrasp)
                {
                    if (currentHandGrasp != "") { pool.SetAngle(currentHandGrasp, 0); }
                    currentHandGrasp = name;
                }
                if (direction > 0) { graspLocked = true; }
                moveStep = direction * GRASP_STEP;
            }
            else
            {
                moveStep = direction * JOINT_STEP;
            }
            currentMove = name;
        }

        private void renderTimer_Tick(object sender, EventArgs e)
        {
            if (currentMove != "")
            {
                pool.Move(currentMove, moveStep);
                if (moveStep < 0 && currentMove == currentHandGrasp && pool.GetGraspPercentage(currentMove) <= 0) { graspLocked = false; }
            }

            if (targetClass != null)
            {
                // The game stopped PCE monitoring before it started; frames come again once it runs
                if (!PCEMonitor.Capturing) { PCEMonitor.StartMonitor(); }
                if ((DateTime.Now - promptTime).TotalSeconds > waitSeconds) { nextClass("Missed: " + targetClass.LongName); }
            }

            if (tutorialStep >= 0 && (DateTime.Now - tutorialStepTime).TotalSeconds > TUTORIAL_STEP_SECONDS) { showTutorialStep(tutorialStep + 1); }
        }

        /// <summary>
        /// The decoded movement of the current PCE frame, read as Selnorex_Gamepad reads it: the
        /// first active DOF of FDOF_ACT, its DOF number from DOF_ID_MAP, the sign of its amplitude
        /// choosing the DOF's second (positive) or first class. Gives the class number and the
        /// amplitude; No Movement (1) when nothing is active.
        /// </summary>
        public static Tuple<int, int> decodeFrame()
        {
            ZENREMEX.Matrix dofMat, activityMat;
            ZENREMEX.PCELib.GetMatrix("DOF_ID_MAP", out dofMat);
            ZENREMEX.PCELib.GetMatrix("FDOF_ACT", out activityMat);

            int activeDOFind = Array.FindIndex(activityMat.ToArray(), item => item != 0);
            if (activeDOFind < 0 || activeDOFind >= dofMat.Cols) { return Tuple.Create(1, 0); }

            int amp = (int)activityMat[0, activeDOFind];
            DOFXml dof = DOFDef.GetDOFInfo((int)dofMat[0, activeDOFind]);
            return Tuple.Create(amp > 0 ? dof.ClasNum2 : dof.ClasNum1, Math.Abs(amp));
        }

        private void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
        {
            if (targetClass == null) return;

            matchedFrames = decodeFrame().Item1 == targetClass.Number ? matchedFrames + 1 : 0;
            if (matchedFrames >= SIMON_HOLD_FRAMES)
            {
                successCount++;
                nextClass("Well done: " + targetClass.LongName);
            }
        }

        /// <summary>
        /// The difficulty sets how long each class waits for the user: Beginner 8 s, Intermediate
        /// 5 s, Advanced 3 s.
        /// </summary>
        public void startSimonSays(List<Clas> classes, string difficulty)
        {
            switch (difficulty)
            {
                case "Advanced": waitSeconds = 3; break;
                case "Intermediate": waitSeconds = 5; break;
                default: waitSeconds = 8; break;
            }
            gameClasses = new List<Clas>(classes);
            numClasses = gameClasses.Count;
            successCount = 0;
            if (numClasses == 0) { SELNOREX_MessageBox.Show("Calibrate movements before practising.", 2000); }
            nextClass("");
        }

        /// <summary>
        /// Shows the next class on the arm, or ends the game after the last.
        /// </summary>
        private void nextClass(string result)
        {
            matchedFrames = 0;
            VR_Move("Reset to Open");
            if (gameClasses.Count == 0)
            {
                targetClass = null;
                prompt_lbl.Text = "Game over: " + successCount + " of " + numClasses;
                if (OnGameCompleted != null) OnGameCompleted(this, EventArgs.Empty);
                return;
            }

            targetClass = gameClasses[0];
            gameClasses.RemoveAt(0);
            promptTime = DateTime.Now;
            prompt_lbl.Text = (result == "" ? "" : result + "\n") + "Simon says: " + targetClass.LongName;

            // A class moves its DOF toward that class's own VR limit
            List<DOF> dofs = User.Current.FindDOFs(targetClass);
            if (dofs.Count > 0)
            {
                DOF dof = dofs[0];
                startMove(dof.LongName, dof.ClasNum1 == targetClass.Number ? Math.Sign(dof.VRLimit1 - dof.VRLimit2) : Math.Sign(dof.VRLimit2 - dof.VRLimit1));
            }
        }

        public void cancelSimonSays()
        {
            targetClass = null;
            gameClasses.Clear();
            prompt_lbl.Text = "";
            VR_Move("Reset to Open");
        }

        public void startTutorial()
        {
            showTutorialStep(0);
        }

        public void cancelTutorial()
        {
            tutorialStep = -1;
            prompt_lbl.Text = "";
            VR_Move("Reset to Open");
        }

        /// <summary>
        /// The tutorial's steps, each shown for TUTORIAL_STEP_SECONDS, the arm showing an example;
        /// after the last OnTutorialCompleted is raised.
        /// </summary>
        private void showTutorialStep(int step)
        {
            string[] steps =
            {
                "Simon Says: watch the virtual arm.",
                "It makes a movement, like closing the hand...",
                "...copy it and hold it until Simon moves on.",
                "Each movement copied in time scores a point.",
            };
            tutorialStep = step;
            tutorialStepTime = DateTime.Now;
            VR_Move(step == 1 ? "Hand Close" : "Reset to Open");
            if (step < steps.Length)
            {
                prompt_lbl.Text = steps[step];
                return;
            }
            tutorialStep = -1;
            prompt_lbl.Text = "";
            if (OnTutorialCompleted != null) OnTutorialCompleted(this, EventArgs.Empty);
        }
    }
}
