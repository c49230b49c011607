/*
 * Opens the INPUTS view on engine data set up by the test, then checks the per-channel signal
 * status and the gain control. openInputs waits until the program is capturing and runs the
 * caller's setup. Only then does it click INPUTS, so the matrices, the gains and the event
 * subscriptions are in place before the panel reads them. The channel statuses are collected from
 * two ChannelStatusChanged events into one array.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Algorithms;
using CAPS_GUI.GUI.Panels;
using Tests.CAPS_CMN;
using Xunit;
using ZENREMEX;

namespace Tests.CAPS_GUI
{
    public class PlotterTests
    {
        public PlotterTests()
        {
            Definitions.Load();
        }

        /// <summary>
        /// Starts the program on the TASKA profile and opens INPUTS; the plotter is returned.
        /// </summary>
        private static Selnorex_Plotter openInputs(Screen screen, Action beforeInputs)
        {
            Button inputs = Machine.Get<Button>(screen, "INPUTS_btn");
            // Setup must wait until INPUTS is enabled and PCE is capturing; the matrices written
            // in beforeInputs are then the ones the panel finds when it opens.
            screen.Until(() => inputs.Enabled && PCEMonitor.Capturing);
            beforeInputs();
            inputs.PerformClick();
            return Machine.Get<Selnorex_Plotter>(screen, "PlotterPanel");
        }

        [Fact]
        public void FlatSaturatedNormalOffAndUncalibratedChannelsGetTheirStatus()
        {
            // One slot per channel, 0 to 7, each holding the latest status reported for that
            // channel.
            string[] status = new string[8];
            // Only the channel and the status text are kept, and later reports overwrite earlier
            // ones; the fade argument is ignored.
            SignalDiagnostics.ChannelStatus record = (ch, s, fade) => status[ch] = s;
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                try
                {
                    byte nid;
                    Selnorex_Plotter plotter = openInputs(screen, () =>
                    {
                        // The engine's input: channel 1 flat, 2 saturated, 3 a normal signal, the
                        // others flat; channels 1 to 4 are in the classifier, 2 has a high gain, 4 is off.
                        Matrix hp = new Matrix(MatrixType.DOUBLE, 200, 32, 0.0);
                        Matrix clasfr = new Matrix(MatrixType.DOUBLE, 32, 8, 0.0);
                        for (int row = 0; row < 200; row++)
                        {
                            // The sign of sin(row) makes column 1 jump between +MAX_VOLTAGE and
                            // -MAX_VOLTAGE; row 0 gives sin 0, so 0, and row 1 gives +MAX_VOLTAGE.
                            // Column 2 is a 0.5-amplitude sine.
                            hp[row, 1] = CONSTANTS.MAX_VOLTAGE * Math.Sign(Math.Sin(row));
                            hp[row, 2] = 0.5 * Math.Sin(row);
                        }
                        for (int ch = 0; ch < 4; ch++)
                            clasfr[ch, 0] = 1;
                        // Each classifier channel's features score clipping EMG (class 5) highest.
                        Matrix feat = new Matrix(MatrixType.DOUBLE, 1, 40, 0.0);
                        // col takes 6, 16, 26 and 36, one value of 3 at the same offset in each of
                        // four 10-column blocks.
                        for (int col = 6; col < 40; col += 10)
                            feat[0, col] = 3;
                        PCELib.SetMatrix("FEAT_DATA", feat);
                        PCELib.SetMatrix("HP_DATA", hp);
                        PCELib.SetMatrix("CLASFR_CHAN", clasfr);
                        CANDeviceSettings.CurrentCANInDev.GetChannel(2, out nid).InputGain = 5;
                        CANDeviceSettings.CurrentCANInDev.GetChannel(4, out nid).InputGain = 0;
                        // Subscribed inside the setup, before INPUTS opens, so statuses raised
                        // while the panel opens are not missed.
                        SignalDiagnostics.OnChannelStatusChanged += record;
                    });
                    plotter.OnChannelStatusChanged += record;
                    string[] expected = { "Liftoff", "High", "OK", "Inactive", "Calibration Required" };
                    // The statuses arrive asynchronously, so the test pumps until slots 0 to 4
                    // match and then asserts the same comparison.
                    screen.Until(() => expected.SequenceEqual(status.Take(5)));
                    Assert.Equal(expected, status.Take(5));
                    Assert.DoesNotContain(screen.Seen, text => text.StartsWith("Issue with real-time signals check"));
                    Assert.StartsWith("Unreliable GREY signal.", Machine.Get<Selnorex_InputCheck>(screen, "InputsPanel").ch1_lbl.Text);
                }
                finally
                {
                    // record is a closure over `status`, not a Control, so Screen.Dispose would
                    // leave it on the static event; it is removed here.
                    SignalDiagnostics.OnChannelStatusChanged -= record;
                    PCEMonitor.StopMonitor();
                    Machine.Communicator(false);
                }
            }
        }

        [Fact]
        public void AGainChangeReachesPCEAndAsksForRecalibration()
        {
            Machine.Communicator(true);
            using (Screen screen = Screen.Start("PCEVars_143.PVD"))
            {
                try
                {
                    Selnorex_Plotter plotter = openInputs(screen, () => { });
                    // The second NumericUpDown on the plotter is the one set to 3; the asserts
                    // below expect that change in CAN_ISETUP and in gainValues[1].
                    plotter.Controls.OfType<NumericUpDown>().ElementAt(1).Value = 3;

                    Matrix canIsetup;
                    PCELib.GetMatrix("CAN_ISETUP", out canIsetup);
                    Assert.Equal(3, canIsetup[9, 0]);
                    Assert.Equal(3, Selnorex_Plotter.gainValues[1]);
                    // The gain change also raises the program-wide recalibration flag and shows
                    // the plotter's calibration label.
                    Assert.True(global::CAPS_GUI.SetupScreen.recalibrationRequired);
                    Assert.True(plotter.calibrationRequired_lbl.Visible);
                }
                finally
                {
                    PCEMonitor.StopMonitor();
                    Machine.Communicator(false);
                }
            }
        }
    }
}
