/*
 * Drives the running program's CALIBRATE screen on the TASKA profile. Open chooses the classes and
 * shortens the capture timing. Follow acts as the user: a WinForms timer writes the prompted class
 * into the engine's CHAN_MAV matrix and passes each open prompt window to a callback. Each test
 * clicks Calibrate and then checks one path: a successful training with its prompts and quality
 * values, a cancel in a prompt, or a refusal for too few channels. Stop shuts down the monitor,
 * the engine and the communicator, in that order, in every test's finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using global::CAPS_GUI;
using global::CAPS_GUI.GUI.Controls.Calibration_Panels;
using global::CAPS_GUI.GUI.Forms;
using global::CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;
using ZENREMEX;

namespace Tests.CAPS_GUI
{
    public class CalibrateTests
    {
        public CalibrateTests()
        {
            Definitions.Load();
        }

        /// <summary>
        /// The CALIBRATE tab of the TASKA profile with elbow, wrist rotation, key and pinch grips chosen, the
        /// fast pace picked, then the capture delay and duration cut short to keep the test short.
        /// </summary>
        private static Selnorex_Calibrate Open(Screen screen)
        {
            // The prompt window type is added to the Gui helper's watched list before any prompt
            // opens.
            screen.Until(() => PCEMonitor.Capturing);
            Machine.Get<Gui>(screen, "gui").Watched.Add(typeof(CalibrationPromptWindow));
            Selnorex_Calibrate calibrate = Machine.Get<Selnorex_Calibrate>(screen, "CalibratePanel");
            Machine.Get<Button>(screen, "CALIBRATE_btn").PerformClick();
            // The TASKA panel only exists after the CALIBRATE click, so the test waits for it.
            // Elbow and wrist are clicked only when they are off, so they end up chosen whatever
            // the profile had. Key and pinch are clicked every time.
            screen.Until(() => calibrate.taskaPanel != null);
            TASKA_Calibration_Panel taska = calibrate.taskaPanel;
            if (taska.CalibrateHandOpen)
                Machine.Get<Button>(taska, "handOpen_btn").PerformClick();
            Machine.Get<Button>(taska, "keyGrip_btn").PerformClick();
            Machine.Get<Button>(taska, "pinchGrip_btn").PerformClick();
            if (!taska.CalibrateElbowExtensionFlexion)
                Machine.Get<Button>(taska, "elbowFE_btn").PerformClick();
            if (!taska.CalibrateWristPronationSupination)
                Machine.Get<Button>(taska, "wristPS_btn").PerformClick();
            // The Fast pace must set a capture delay of 1. The delay and duration are then
            // overwritten directly, and the test waits for the engine to be running again.
            Machine.Get<Button>(calibrate, "Fast_btn").PerformClick();
            Assert.Equal(1, User.Current.ApplicationSettings.CaptureDelay);
            User.Current.ApplicationSettings.CaptureDelay = 0.1;
            User.Current.ApplicationSettings.CaptureDuration = 0.3;
            screen.Until(() => PCEMonitor.Capturing && PCEUtils.checkPCERunning());
            return calibrate;
        }

        /// <summary>
        /// The user: while a class is prompted, the channels show it (the class number's bits).
        /// </summary>
        private static Timer Follow(Action<CalibrationPromptWindow> prompted)
        {
            // Every 10 ms, while DVTRAIN_STATUS is 2 or 3, row i of CHAN_MAV column 0 is set to
            // bit i of the class being collected. For example, class 6 (binary 110) gives rows 0,
            // 1 and 2 the values 0, 1 and 1, and the other rows 0. Distinct classes therefore give
            // distinct channel patterns.
            Timer user = new Timer { Interval = 10 };
            user.Tick += delegate
            {
                PCELib.GetDouble("DVTRAIN_STATUS", out double status);
                if (status == 2 || status == 3)
                {
                    PCELib.GetDouble("DVTRAIN_COLLECT_CLASS", out double clas);
                    PCELib.GetMatrix("CHAN_MAV", out Matrix mav);
                    for (int i = 0; i < mav.Rows; i++)
                        mav[i, 0] = ((int)clas >> i) & 1;
                    PCELib.SetMatrix("CHAN_MAV", mav);
                }
                // The open forms are copied with ToArray first, because a callback that clicks
                // cancel can close a form while the loop is still running.
                foreach (CalibrationPromptWindow prompt in Application.OpenForms.OfType<CalibrationPromptWindow>().ToArray())
                    prompted(prompt);
            };
            user.Start();
            return user;
        }

        /// <summary>
        /// The monitor is stopped before the engine, and the communicator is switched off last.
        /// </summary>
        private static void Stop()
        {
            PCEMonitor.StopMonitor();
            PCELib.Stop();
            Machine.Communicator(false);
        }

        [Fact]
        public void CalibratePromptsEachClassTrainsTheRecognizerAndShowsItsQuality()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Timer user = null;
                try
                {
                    screen.Until(() => PCEMonitor.Capturing);
                    // A gain changed on INPUTS: calibration is due, the Calibrate tab glows.
                    typeof(SetupScreen).GetMethod("PlotterPanel_OnGainChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
                    Selnorex_Calibrate calibrate = Open(screen);
                    Assert.True(SetupScreen.recalibrationRequired && calibrate.GUIFade_timer.Enabled);

                    // Two classifiers of an earlier setup: the calibration replaces them.
                    User.Current.CreateNewDCClassifier(new[] { User.Current.FindDOF(5) });
                    User.Current.CreateNewDCClassifier(new[] { User.Current.FindDOF(9) });
                    user = Follow(prompt => { });
                    Machine.Get<Button>(calibrate, "Calibrate_btn").PerformClick();

                    // Only one trained pattern-recognition classifier may be left, with 8 classes,
                    // and it must be the one the only remaining classifier uses.
                    Assert.True(User.Current.PRClassifiers.Single().Trained);
                    Assert.Same(User.Current.PRClassifiers.Single(), User.Current.Classifiers.Single().PatternRec);
                    Assert.Equal(8, User.Current.PRClassifiers.Single().Clases.Count);
                    // The prompts are compared as sorted sets, and only the first one is pinned,
                    // to Relax. Each button tag must be 5, and both the recalibration flag and the
                    // fade timer must be cleared.
                    string[] prompts = screen.Seen.Where(t => t.EndsWith("\n(recording...)")).ToArray();
                    Assert.Equal(new[] { "Relax", "Elbow Up", "Elbow Down", "Rotate Palm Up", "Rotate Palm Down", "Hand Open", "Key Grip", "Pinch Grip" }.OrderBy(t => t),
                        prompts.Select(t => t.Split('\n')[0]).OrderBy(t => t));
                    Assert.Equal("Relax\n(recording...)", prompts[0]);
                    screen.Until(() => screen.Seen.Contains("Calibration successful!"));
                    Assert.Contains("Calibration successful!", screen.Seen);
                    foreach (string row in new[] { "elbowFlexCQI_btn", "elbowExtendCQI_btn", "wristPronateCQI_btn", "wristSupinateCQI_btn", "handOpenCQI_btn", "keyGripCQI_btn", "pinchGripCQI_btn" })
                        Assert.Equal(5, Machine.Get<Button>(calibrate.taskaPanel, row).Tag);
                    Assert.False(SetupScreen.recalibrationRequired || calibrate.GUIFade_timer.Enabled);
                    // With no device panel, as for the hands that have none, the built-in grid shows them.
                    calibrate.taskaPanel = null;
                    typeof(Selnorex_Calibrate).GetMethod("showCalibrationQuality", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calibrate, new object[] { User.Current.PRClassifiers.Single() });
                    Assert.Equal(5, Machine.Get<Button>(calibrate, "keyGrip_CQI").Tag);
                }
                finally
                {
                    user?.Dispose();
                    Stop();
                }
            }
        }

        [Fact]
        public void CancelInThePromptStopsTheTraining()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                Timer user = null;
                try
                {
                    Selnorex_Calibrate calibrate = Open(screen);
                    // The first prompt whose status starts with Elbow is cancelled. Training
                    // status must fall back to 0, no Rotate prompt may appear, no
                    // pattern-recognition classifier may be kept, and recalibration must still be
                    // required once the engine runs again.
                    user = Follow(prompt =>
                    {
                        if (Machine.Get<Label>(prompt, "calibrationStatus_lbl").Text.StartsWith("Elbow"))
                            Machine.Get<Button>(prompt, "cancel_btn").PerformClick();
                    });
                    Machine.Get<Button>(calibrate, "Calibrate_btn").PerformClick();

                    PCELib.GetDouble("DVTRAIN_STATUS", out double status);
                    Assert.Equal(0, status);
                    Assert.DoesNotContain(screen.Seen, t => t.StartsWith("Rotate"));
                    Assert.Contains("Calibration unsuccessful.\n\nPlease check electrode contact\nand recalibrate with the software.", screen.Seen);
                    Assert.Empty(User.Current.PRClassifiers);
                    screen.Until(() => PCEUtils.checkPCERunning());
                    Assert.True(SetupScreen.recalibrationRequired && PCEMonitor.Capturing && PCEUtils.checkPCERunning());
                }
                finally
                {
                    user?.Dispose();
                    Stop();
                }
            }
        }

        [Fact]
        public void ChannelsAtGainZeroAreLeftOutAndTooFewAreRefused()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                try
                {
                    Selnorex_Calibrate calibrate = Open(screen);
                    // Back to INPUTS, five gains set to 0, then CALIBRATE again.
                    Machine.Get<Button>(screen, "INPUTS_btn").PerformClick();
                    for (int chan = 4; chan <= 8; chan++)
                        CANDeviceSettings.CurrentCANInDev.GetChannel(chan, out byte nid).InputGain = 0;
                    Machine.Get<Button>(screen, "CALIBRATE_btn").PerformClick();
                    screen.Until(() => PCEMonitor.Capturing && PCEUtils.checkPCERunning());
                    Machine.Get<Button>(calibrate, "Calibrate_btn").PerformClick();

                    Assert.Contains("Please activate at least four channels.\nGo to the Inputs Check screen to activate channels.", screen.Seen);
                    PCELib.GetDouble("DVTRAIN_STATUS", out double status);
                    Assert.Equal(0, status);
                }
                finally
                {
                    Stop();
                }
            }
        }
    }
}
