/*
 * Checks what happens at startup for three cases: the TASKA profile loads when the communicator is
 * present, an unknown currentUser line forces a close, and a missing communicator makes the
 * program ask for it. The window's close requests are recorded by Screen instead of closing it, so
 * each failing start is awaited through CloseRequested.
 */
using System.IO;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using Tests.CAPS_CMN;
using Xunit;

namespace Tests.CAPS_GUI
{
    public class StartTests
    {
        public StartTests()
        {
            Definitions.Load();
        }

        [Fact]
        public void StartLoadsTheProfileCurrentUserNamesAndTheToggleSavesIt()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Label profile = Machine.Get<Label>(screen, "userProfile_lbl");
                // Startup is asynchronous, so the test waits until the profile label reads TASKA
                // and PCE is capturing.
                screen.Until(() => profile.Text == "TASKA" && PCEMonitor.Capturing);
                try
                {
                    Assert.Equal("TASKA", profile.Text);
                    Assert.Equal("TASKA", User.Current.Userid);
                    Assert.Equal("TASKA", OutDevice.Current.LongName);
                    Assert.Equal(8, CANDeviceSettings.CurrentCANInDev.NumOfChannels);
                    Assert.Contains("Wireless connection established.\nPlease wait while the profile loads...", screen.Seen);

                    // The test reads the current side first, so it can expect the opposite value
                    // after the toggle whichever side the profile began with.
                    bool left = User.Current.OutDeviceSelectedLeft;
                    Machine.Get<Button>(screen, "leftRightArmToggle_btn").PerformClick();
                    // The toggle must save the profile at once: the file at User.CurrentPath holds
                    // the negated bool as "True" or "False".
                    Assert.Contains("<outDeviceSelectedLeft>" + !left + "</outDeviceSelectedLeft>", File.ReadAllText(User.CurrentPath));
                }
                finally
                {
                    PCEMonitor.StopMonitor();
                    Machine.Communicator(false);
                }
            }
        }

        [Fact]
        public void UnknownCurrentUserLineNeedsTheLatestSoftware()
        {
            Machine.Communicator(true);
            try
            {
                // The currentUser line names a file this build does not know.
                using (Screen screen = Screen.Start("PCEVars_999.PVD"))
                {
                    // The program answers by requesting a close; Screen records it in
                    // CloseRequested and keeps the window open for the asserts.
                    screen.Until(() => screen.CloseRequested);
                    Assert.Contains(screen.Seen, text => text.StartsWith("This user requires the latest software."));
                    Assert.True(global::CAPS_GUI.SetupScreen.applicationForceClose);
                }
            }
            finally
            {
                Machine.Communicator(false);
            }
        }

        [Fact]
        public void WithoutTheCommunicatorItAsksToInsertIt()
        {
            // The communicator is left off for the whole test, so nothing has to be restored
            // afterwards.
            Machine.Communicator(false);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                // With no communicator, the program shows the insert prompt and then asks to
                // close.
                screen.Until(() => screen.CloseRequested);
                Assert.Contains(screen.Seen, text => text.StartsWith("Please insert the\nCOMPLETE COMMUNICATOR"));
            }
        }
    }
}
