/*
 * Tests the virtual arm and its games. The static helpers are shared with InTheZoneTests. Practice
 * chooses the game and level on a profile with a fresh two-DOF classifier. Player builds a frame
 * handler that imitates a user by making whichever class the game is asking for. Play starts the
 * game, optionally cancels it, waits for the end and reads the score label, and its finally always
 * removes the handler, stops the monitor and turns the communicator off. The joint-button test
 * skips the helpers and drives the arm with the Controls buttons.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Body3D;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using global::CAPS_GUI.GUI.Controls.Clinician_Controls_Panels;
using global::CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;
using ZENREMEX;

namespace Tests.CAPS_GUI
{
    public class VirtualArmTests
    {
        public VirtualArmTests()
        {
            Definitions.Load();
        }

        /// <summary>
        /// Waiting goes through Until rather than Thread.Sleep, so window messages keep being
        /// processed during the delay.
        /// </summary>
        private static void Wait(Screen screen, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            screen.Until(() => watch.ElapsedMilliseconds > ms);
        }

        /// <summary>
        /// PRACTICE in virtual mode, the profile calibrated for the elbow and the chuck grip (its
        /// classes: Elbow Flexion, Elbow Extension, Chuck Grip), the game and level chosen.
        /// </summary>
        internal static Selnorex_Practice Practice(Screen screen, string game, string level)
        {
            // The classifier is replaced only once PCE is capturing, after the profile has loaded.
            screen.Until(() => PCEMonitor.Capturing);
            User.Current.CreateNewDCClassifier(new[] { User.Current.FindDOF(4), User.Current.FindDOF(9) });
            Machine.Get<Button>(screen, "PRACTICE_btn").PerformClick();
            Selnorex_Practice practice = Machine.Get<Selnorex_Practice>(screen, "PracticePanel");
            Machine.Get<Button>(practice, "VR_Device_Toggle_btn").PerformClick();
            Machine.Get<ComboBox>(practice, "gameSelection_comboBox").SelectedItem = game;
            // The level name picks the button, so "Beginner" clicks Beginner_btn.
            Machine.Get<Button>(practice, level + "_btn").PerformClick();
            return practice;
        }

        /// <summary>
        /// The user, each PCE frame: the decoded movement (FDOF_ACT at 60% in its DOF's column of
        /// DOF_ID_MAP) is the class the game asks for, unless it is the class never made.
        /// </summary>
        internal static EventHandler Player(Control game, int neverMade)
        {
            return delegate
            {
                // The target is read again on every frame, so the player follows each new request
                // and makes nothing while no target is set.
                Clas target = Machine.Get<Clas>(game, "targetClass");
                Matrix map;
                PCELib.GetMatrix("DOF_ID_MAP", out map);
                // Every other DOF stays at 0, so only the target's DOF is decoded.
                Matrix act = new Matrix(MatrixType.DOUBLE, 1, map.Cols, 0.0);
                if (target != null && target.Number != neverMade)
                {
                    DOF dof = User.Current.FindConfiguredDOFs(target)[0];
                    // A DOF covers two classes: +60 selects ClasNum2 and -60 the other. For
                    // example, if the target's number equals ClasNum2 the column gets 60,
                    // otherwise -60.
                    act[0, PCEUtils.GetDOFActMapIdx(dof.Number)] = dof.ClasNum2 == target.Number ? 60 : -60;
                }
                // The row is written even when empty, which clears the previous frame's movement.
                PCELib.SetMatrix("FDOF_ACT", act);
            };
        }

        /// <summary>
        /// Plays the game to its end (or until cancel is asked) and gives the score shown in the
        /// game history.
        /// </summary>
        internal static string Play(Screen screen, Selnorex_Practice practice, Control game, int neverMade, bool cancel = false)
        {
            EventHandler player = Player(game, neverMade);
            PCEMonitor.NewFrameAcquired += player;
            try
            {
                practice.startGame_btn.PerformClick();
                // Cancelling is a second click on the same button, made once capturing is on, so
                // the game has started.
                if (cancel)
                {
                    screen.Until(() => PCEMonitor.Capturing);
                    practice.startGame_btn.PerformClick();
                }
                // The game has ended, whether finished or cancelled, when the button reads "Start
                // Game" again.
                screen.Until(() => practice.startGame_btn.Text == "Start Game");
                Label score = Machine.Get<Label>(practice, "trial1_Score_lbl");
                // The score label stays hidden after a cancelled game, so null stands for "no
                // score".
                return score.Visible ? score.Text : null;
            }
            finally
            {
                // Removing the handler and doing the rest of the cleanup here means the callers
                // need no try/finally of their own.
                PCEMonitor.NewFrameAcquired -= player;
                PCEMonitor.StopMonitor();
                Machine.Communicator(false);
            }
        }

        [Fact]
        public void HeldJointButtonMovesTheArmUntilReleasedAndAGripLocksTheGrasp()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                try
                {
                    screen.Until(() => PCEMonitor.Capturing);
                    Machine.Get<Button>(screen, "CONTROLS_btn").PerformClick();
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    Machine.Get<Button>(controls, "VR_Device_Toggle_btn").PerformClick();
                    // Screen.Start reran Selnorex_VR's type initializer, so the disabled label
                    // checked here belongs to this window.
                    Assert.False(Selnorex_VR.VRDisabled_lbl.Visible);

                    Body3DEngine engine = Machine.Get<Body3DEngine>(Machine.Get<Selnorex_VR>(screen, "VirtualArmPanel"), "engine");
                    // The elbow angle is the yaw of the right forearm joint, in degrees.
                    Func<float> elbow = () => Euler.GetDegVal(engine.Man.GetJointAngles("rForeArm"), EulerRotationType.Yaw);
                    float start = elbow();
                    Button flex = Machine.Get<Button>(controls, "Elbow_Flex_btn");
                    Machine.Press(flex, true);
                    // The button is held until the elbow has moved more than 10 degrees.
                    screen.Until(() => elbow() > start + 10);
                    Machine.Press(flex, false);
                    float released = elbow();
                    // After release, the angle must stay the same through 300 ms of message
                    // processing, which shows that movement stops when the button is let go.
                    Wait(screen, 300);
                    // The arm must have moved past start+10 degrees while staying at or under 120.
                    Assert.InRange(released, start + 10, 120);
                    Assert.Equal(released, elbow());

                    TASKA_Control taska = Machine.Get<TASKA_Control>(controls, "taskaHandPanel");
                    Button keyGrip = Machine.Get<Button>(taska, "keyGrip_btn");
                    Machine.Press(keyGrip, true);
                    Wait(screen, 200);
                    Machine.Press(keyGrip, false);
                    // A press and release alone is not enough; the click that follows is what
                    // locks the grasp.
                    keyGrip.PerformClick();
                    Assert.True(Selnorex_VR.graspLocked);
                    Assert.Equal("Key Grip", Selnorex_VR.currentHandGrasp);
                    // While Key Grip is locked, the Chuck Grip button is disabled.
                    Assert.False(Machine.Get<Button>(taska, "chuckGrip_btn").Enabled);
                }
                finally
                {
                    PCEMonitor.StopMonitor();
                    Machine.Communicator(false);
                }
            }
        }

        [Fact]
        public void SimonSaysCopiedInTimeScoresEveryClass()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = Practice(screen, "Simon Says", "Beginner");
                // No class is left unmade, so each requested class is copied in time and the score
                // is 100%.
                Assert.Equal("100%", Play(screen, practice, Machine.Get<Selnorex_VR>(screen, "VirtualArmPanel"), 0));
                Assert.Equal("Simon Says", Machine.Get<Label>(practice, "trial1_Game_lbl").Text);
            }
        }

        [Fact]
        public void SimonSaysClassNotCopiedInTimeIsAMiss()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = Practice(screen, "Simon Says", "Advanced");
                // Class 18 is never made, so a request for it times out as a miss and the score
                // falls to 67%.
                Assert.Equal("67%", Play(screen, practice, Machine.Get<Selnorex_VR>(screen, "VirtualArmPanel"), 18));
            }
        }

        [Fact]
        public void CancelledSimonSaysScoresNothingAndUnlocksTheTabs()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = Practice(screen, "Simon Says", "Beginner");
                Selnorex_VR arm = Machine.Get<Selnorex_VR>(screen, "VirtualArmPanel");
                // Cancelling the game leaves no score, clears the arm's target and unlocks the
                // tabs.
                Assert.Null(Play(screen, practice, arm, 0, true));
                Assert.Null(Machine.Get<Clas>(arm, "targetClass"));
                Assert.True(Machine.Get<Button>(screen, "CONTROLS_btn").Enabled);
            }
        }
    }
}
