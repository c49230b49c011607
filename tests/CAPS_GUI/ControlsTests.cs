/*
 * Opens the CONTROLS screen for several shipped profiles and checks the hand panels against the
 * engine and the saved files. A held grip or mode button must switch manual motor control on with
 * one speed row set, and releasing it must clear them. The wrist reverse button must swap a
 * motor's output channels and save the device file. The DEKA mode select setting must be written
 * to its settings text file. Every visible button declared on a panel must lie inside the window.
 * Each test calls Stop in finally.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;
using SetupScreen = global::CAPS_GUI.SetupScreen;

namespace Tests.CAPS_GUI
{
    public class ControlsTests
    {
        public ControlsTests()
        {
            Definitions.Load();
        }

        /// <summary>
        /// Starts the program on the profile the line names and opens CONTROLS (device mode).
        /// </summary>
        private static Screen OpenControls(string currentUser, string profile)
        {
            // Until's result is not used, so the name assertion reports a wrong or unloaded
            // profile with both the expected and the actual text.
            Machine.Communicator(true);
            Screen screen = Screen.Start(currentUser);
            Label name = Machine.Get<Label>(screen, "userProfile_lbl");
            screen.Until(() => name.Text == profile && PCEMonitor.Capturing);
            Assert.Equal(profile, name.Text);
            Machine.Get<Button>(screen, "CONTROLS_btn").PerformClick();
            return screen;
        }

        /// <summary>
        /// The engine's manual control flag and its speed matrix's column.
        /// </summary>
        private static double[] Manual()
        {
            // The result is the manual flag followed by column 0 of every speed row. For example,
            // {1, 0, 0, 0, 90} means the flag is on and row 3 runs at 90.
            global::ZENREMEX.PCELib.GetDouble("MANUAL_MOTOR_CNTL", out double on);
            global::ZENREMEX.PCELib.GetMatrix("MANUAL_MOTOR_SPEED", out global::ZENREMEX.Matrix speed);
            return new[] { on }.Concat(Enumerable.Range(0, speed.Rows).Select(r => speed[r, 0])).ToArray();
        }

        private static void Stop()
        {
            PCEMonitor.StopMonitor();
            Machine.Communicator(false);
        }

        [Fact]
        public void AGripHeldRunsItsMotorAtManualSpeedUntilReleased()
        {
            using (Screen screen = OpenControls("PCEVars_217.PVD", "OB AxonArm Michelangelo"))
            {
                try
                {
                    // The Michelangelo panel is created after CONTROLS opens, so the test waits
                    // for it before reading its opposition button.
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    screen.Until(() => Machine.Get<Control>(controls, "michelangeloHandPanel") != null);
                    Button opposition = Machine.Get<Button>(Machine.Get<Control>(controls, "michelangeloHandPanel"), "oppositionGrip_btn");

                    Machine.Press(opposition, true);
                    // Elbow, wrist rotation, lateral (key) and opposition (chuck): the chuck row runs.
                    Assert.Equal(new double[] { 1, 0, 0, 0, 90 }, Manual());
                    Machine.Press(opposition, false);
                    Assert.Equal(new double[] { 0, 0, 0, 0, 0 }, Manual());
                }
                finally
                {
                    Stop();
                }
            }
        }

        [Fact]
        public void EachTaskaGripButtonRunsAMotorRowOfItsOwn()
        {
            using (Screen screen = OpenControls("PCEVars_143.PVD", "TASKA"))
            {
                try
                {
                    // Each of the eight grips is pressed, read and released in turn. The speed
                    // rows must add up to 90, and the row is found as the index of 90 searched
                    // from position 1, minus 1. For example, {1, 0, 0, 90, ...} gives index 3,
                    // which is row 2.
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    screen.Until(() => Machine.Get<Control>(controls, "taskaHandPanel") != null);
                    Control taska = Machine.Get<Control>(controls, "taskaHandPanel");
                    int[] rows = new[] { "pinchGrip_btn", "chuckGrip_btn", "keyGrip_btn", "keyboardGrip_btn", "activeIndex_btn", "pointGrip_btn", "powerGrip_btn", "hookGrip_btn" }.Select(name =>
                    {
                        Button grip = Machine.Get<Button>(taska, name);
                        Machine.Press(grip, true);
                        double[] manual = Manual();
                        Machine.Press(grip, false);
                        Assert.Equal(90, manual.Skip(1).Sum());
                        return System.Array.IndexOf(manual, 90.0, 1) - 1;
                    }).ToArray();
                    // Row 0 is the elbow's.
                    Assert.DoesNotContain(0, rows);
                    // No two grips may give the same row.
                    Assert.Equal(rows.Length, rows.Distinct().Count());
                }
                finally
                {
                    Stop();
                }
            }
        }

        [Fact]
        public void ReverseSwapsTheMotorsOutputChannelsAndSavesThem()
        {
            using (Screen screen = OpenControls("PCEVars_217.PVD", "OB AxonArm Michelangelo"))
            {
                try
                {
                    // The first click must make motor 1's first output channel negative 3 and
                    // positive 2, write the new negative channel into the current device's saved
                    // file, and show the reversed message. The second click must set the negative
                    // channel back to 2.
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    Button reverse = Machine.Get<Button>(controls, "wristPSReverse_btn");
                    string saved = CONSTANTS.OUT_DEVICE_FOLDER + OutDevice.Current.OutDeviceFile;

                    reverse.PerformClick();
                    Assert.Equal(new double[] { 3, 2 }, new[] { OutDevice.Current.Motors[1].DA_Chans[0].NegDOFSigChanNumber, OutDevice.Current.Motors[1].DA_Chans[0].PosDOFSigChanNumber });
                    Assert.Contains("<negDOFSigChanNumber>3</negDOFSigChanNumber>", File.ReadAllText(saved));
                    Assert.Contains("Wrist Pronate/Supinate Reversed", screen.Seen);

                    reverse.PerformClick();
                    Assert.Equal(2, OutDevice.Current.Motors[1].DA_Chans[0].NegDOFSigChanNumber);
                }
                finally
                {
                    Stop();
                }
            }
        }

        [Fact]
        public void DekaModeSelectIsHeldAndItsSettingIsSaved()
        {
            using (Screen screen = OpenControls("PCEVars_237.PVD", "DEKA Arm"))
            {
                try
                {
                    // Holding mode select must set the flag and 100 in the first of eight rows. On
                    // release, the sum of absolute values catches a leftover negative speed too.
                    // The setting button must then switch mode select to Disabled, disable its
                    // button, and write the three-line settings file under the base directory.
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    screen.Until(() => Machine.Get<Control>(controls, "dekaControlsPanel") != null);
                    Control deka = Machine.Get<Control>(controls, "dekaControlsPanel");
                    Button modeSelect = Machine.Get<Button>(deka, "modeSelect_btn");

                    Machine.Press(modeSelect, true);
                    // Mode select runs the Shoulder Flex/Ext row, the first.
                    Assert.Equal(new double[] { 1, 100, 0, 0, 0, 0, 0, 0, 0 }, Manual());
                    Machine.Press(modeSelect, false);
                    Assert.Equal(0, Manual().Sum(System.Math.Abs));

                    Machine.Get<Button>(deka, "modeSelectSetting_btn").PerformClick();
                    Assert.Equal("Disabled", SetupScreen.dekaArmModeSelectEnabled);
                    Assert.False(modeSelect.Enabled);
                    Assert.Equal(new[] { "Humeral", "Disabled", "Toggle +/-" },
                        File.ReadAllLines(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "share/CAPSv2/CONFIG/DEKA Arm Settings.txt")));
                }
                finally
                {
                    Stop();
                }
            }
        }

        [Theory]
        [InlineData("PCEVars_237.PVD", "DEKA Arm", new[] { "dekaHandPanel", "dekaControlsPanel" })]
        [InlineData("PCEVars_188.PVD", "TB i-limb quantum digital", new[] { "ilimbQuantumDigitalPanel" })]
        public void EveryButtonOfTheHandPanelsLiesWithinTheWindow(string currentUser, string profile, string[] panels)
        {
            using (Screen screen = OpenControls(currentUser, profile))
            {
                try
                {
                    // The window and each button are compared in screen coordinates. Buttons are
                    // found as the non-public instance fields of the panel's own type, so private
                    // fields of a base class are left out. Only visible buttons on this form are
                    // checked, and a failure names the button and both rectangles.
                    Selnorex_Controls controls = Machine.Get<Selnorex_Controls>(screen, "ControlsPanel");
                    screen.Until(() => Machine.Get<Control>(controls, panels[0]) != null);
                    Rectangle window = screen.RectangleToScreen(screen.ClientRectangle);
                    foreach (Control panel in panels.Select(p => Machine.Get<Control>(controls, p)))
                        foreach (Button button in panel.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(panel)).OfType<Button>().Where(b => b.Visible && b.FindForm() == screen))
                            Assert.True(window.Contains(button.RectangleToScreen(button.ClientRectangle)), button.Name + " " + button.RectangleToScreen(button.ClientRectangle) + " outside " + window);
                }
                finally
                {
                    Stop();
                }
            }
        }
    }
}
