/*
 * Plays the "In the Zone" game on the virtual arm through VirtualArmTests.Practice and
 * VirtualArmTests.Play, then checks the score shown in the game history, the target label, and
 * whether the tabs are locked. Play's finally removes the frame handler, stops the monitor and
 * turns the communicator off. Because of that, only the tutorial test, which never calls Play,
 * needs its own finally.
 */
using System.Windows.Forms;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using global::CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;

namespace Tests.CAPS_GUI
{
    public class InTheZoneTests
    {
        public InTheZoneTests()
        {
            Definitions.Load();
        }

        [Fact]
        public void EveryTargetHeldInTheZoneScoresFull()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = VirtualArmTests.Practice(screen, "In the Zone", "Intermediate");
                Selnorex_InTheZone zone = Machine.Get<Selnorex_InTheZone>(screen, "InTheZonePanel");
                // 0 is passed as the class never made, so every target whose class number is not 0
                // is answered.
                Assert.Equal("100%", VirtualArmTests.Play(screen, practice, zone, 0));
                Assert.Equal("Game over: 4 of 4", Machine.Get<Label>(zone, "target_lbl").Text);
            }
        }

        [Fact]
        public void TargetNeverReachedIsAMiss()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = VirtualArmTests.Practice(screen, "In the Zone", "Advanced");
                // Class 16 is never made, so any target asking for it is left unreached and lowers
                // the score below 100%.
                Assert.Equal("75%", VirtualArmTests.Play(screen, practice, Machine.Get<Selnorex_InTheZone>(screen, "InTheZonePanel"), 16));
            }
        }

        [Fact]
        public void CancelledGameScoresNothingAndUnlocksTheTabs()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Selnorex_Practice practice = VirtualArmTests.Practice(screen, "In the Zone", "Beginner");
                Selnorex_InTheZone zone = Machine.Get<Selnorex_InTheZone>(screen, "InTheZonePanel");
                // With cancel set, Play clicks Start a second time. A cancelled game leaves the
                // score label hidden, which makes Play return null.
                Assert.Null(VirtualArmTests.Play(screen, practice, zone, 0, true));
                // Cancelling clears the panel's current target.
                Assert.Null(Machine.Get<Clas>(zone, "targetClass"));
                Assert.True(Machine.Get<Button>(screen, "CONTROLS_btn").Enabled);
            }
        }

        [Fact]
        public void TutorialRunsToItsEndAndUnlocksTheTabs()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                try
                {
                    Selnorex_Practice practice = VirtualArmTests.Practice(screen, "In the Zone", "Beginner");
                    // Running the tutorial locks the tabs, which shows as CONTROLS_btn being
                    // disabled.
                    practice.tutorial_btn.PerformClick();
                    Assert.False(Machine.Get<Button>(screen, "CONTROLS_btn").Enabled);
                    // The tutorial button's text returns to "Run Tutorial" when the tutorial ends,
                    // and that is the end point the test waits for.
                    screen.Until(() => practice.tutorial_btn.Text == "Run Tutorial");
                    Assert.True(Machine.Get<Button>(screen, "CONTROLS_btn").Enabled);
                    Assert.True(practice.startGame_btn.Enabled);
                }
                finally
                {
                    // Play is not used here, so its cleanup of the monitor and the communicator is
                    // repeated by hand.
                    PCEMonitor.StopMonitor();
                    Machine.Communicator(false);
                }
            }
        }
    }
}
