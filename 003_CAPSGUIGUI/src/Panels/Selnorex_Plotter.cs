/*
 * Plots the 8 input channels live and lets the user edit each channel's gain. Setting
 * monitoringPCEEvents to true loads the gains from the current CAN input device, empties the
 * traces and subscribes to PCE frames. Each frame's filtered block is shifted into per-channel
 * traces and the control repaints. Once 200 samples have arrived, each channel's latest 200
 * samples also go to SignalDiagnostics. A gain edit updates the device channel, the static
 * gainValues array and PCE's CAN_ISETUP matrix, then resets that channel's signal checks; OnLayout
 * and OnPaint share strip() so boxes and traces line up.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using CAPS_GUI.GUI.Algorithms;
using CAPS_GUI.GUI.Controls;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The live input channels, on the INPUTS tab beside Selnorex_InputCheck.
    /// </summary>
    public partial class Selnorex_Plotter : UserControl
    {
        /// <summary>
        /// Gain of each of the 8 input channels.
        /// </summary>
        public static double[] gainValues = new double[8];

        public Label calibrationRequired_lbl = new Label { Text = "Calibration Required", Dock = DockStyle.Top, AutoSize = true, Visible = false };

        public event EventHandler OnGainChanged;
        public event SignalDiagnostics.ChannelStatus OnChannelStatusChanged;

        private const int numChannels = 8;
        // SignalDiagnostics checks the last 200 samples of a channel, in ADC counts.
        private const int diagnosedSamples = 200;
        private const double countsPerVolt = 32767 / CONSTANTS.MAX_VOLTAGE;

        // The filtered input signal; a block of new samples comes each frame.
        private FilteredSignal signal = new FilteredSignal(1) { SelectedChansMask = 0xFF };
        // The last XScale.Max samples of each channel, oldest first.
        private double[][] traces;
        /// <summary>
        /// Samples since clearTraces; diagnostics wait until 200 so the window they read holds
        /// received data, not the zeros the traces start with.
        /// </summary>
        private int samplesReceived;
        private NumericUpDown[] gainBoxes = new NumericUpDown[numChannels];
        private byte[][,] channelColors = { GUI_Settings.gray, GUI_Settings.brown, GUI_Settings.red, GUI_Settings.orange, GUI_Settings.yellow, GUI_Settings.green, GUI_Settings.blue, GUI_Settings.purple };
        /// <summary>
        /// Set while loadGains fills the boxes, so gainBox_ValueChanged neither writes those values
        /// back to the device and PCE nor clears the diagnostic counters.
        /// </summary>
        private bool loadingGains;
        private bool monitoring;

        public Selnorex_Plotter()
        {
            Dock = DockStyle.Fill;
            BackColor = Color.Black;
            ForeColor = Color.White;
            DoubleBuffered = true;
            for (int ch = 0; ch < numChannels; ch++)
            {
                gainBoxes[ch] = new NumericUpDown { Width = 80, Minimum = 0, Maximum = 10, DecimalPlaces = 1 };
                gainBoxes[ch].ValueChanged += gainBox_ValueChanged;
            }
            // The signal field is initialised before this body runs, so its XScale is available to
            // size the traces.
            clearTraces();
            Controls.Add(calibrationRequired_lbl);
            Controls.AddRange(gainBoxes);
        }

        /// <summary>
        /// While true, each PCE frame's input samples are plotted and checked.
        /// </summary>
        public bool monitoringPCEEvents
        {
            get { return monitoring; }
            set
            {
                // Only the false-to-true change reloads gains, clears the traces, restarts the
                // signal and subscribes, so setting true twice adds no second handler.
                if (value && !monitoring)
                {
                    loadGains();
                    clearTraces();
                    signal.PCEStarted();
                    PCEMonitor.NewFrameAcquired += PCEMonitor_NewFrameAcquired;
                }
                else if (!value)
                {
                    PCEMonitor.NewFrameAcquired -= PCEMonitor_NewFrameAcquired;
                }
                monitoring = value;
            }
        }

        private void clearTraces()
        {
            // Each channel gets XScale.Max zeros, filled from the right as frames arrive.
            traces = Enumerable.Range(0, numChannels).Select(ch => new double[(int)signal.XScale.Max]).ToArray();
            samplesReceived = 0;
        }

        /// <summary>
        /// The gains of the current CAN input device's channels; a channel it lacks has gain 0.
        /// </summary>
        private void loadGains()
        {
            loadingGains = true;
            for (int ch = 0; ch < numChannels; ch++)
            {
                byte nid;
                // GetChannel numbers channels from 1; the nid output is not used here.
                Channel chan = CANDeviceSettings.CurrentCANInDev.GetChannel(ch + 1, out nid);
                gainValues[ch] = chan == null ? 0 : chan.InputGain;
                gainBoxes[ch].Enabled = chan != null;
                // The box shows at most its Maximum of 10: a device gain of 12.5 displays as 10
                // while gainValues keeps 12.5.
                gainBoxes[ch].Value = (decimal)Math.Min(gainValues[ch], (double)gainBoxes[ch].Maximum);
            }
            loadingGains = false;
        }

        private void gainBox_ValueChanged(object sender, EventArgs e)
        {
            if (loadingGains)
            {
                return;
            }
            // The sender's position in gainBoxes is the channel index.
            int ch = Array.IndexOf(gainBoxes, sender);
            byte nid;
            Channel chan = CANDeviceSettings.CurrentCANInDev.GetChannel(ch + 1, out nid);
            chan.InputGain = gainValues[ch] = (double)gainBoxes[ch].Value;
            writeGain(ch, chan.InputGain);
            // Counters built up under the old gain are dropped so the checks restart for the new
            // one.
            SignalDiagnostics.clearSignalCheckCounters(ch);
            if (OnGainChanged != null)
            {
                OnGainChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Writes a channel's gain into PCE's CAN input setup: a column per feed, the gains of its
        /// channels from row 8. Before PCE is configured there is none, and the configuration
        /// takes the gain from the device settings.
        /// </summary>
        private static void writeGain(int channel, double gain)
        {
            ZENREMEX.Matrix canIsetup;
            if (ZENREMEX.PCELib.GetMatrix("CAN_ISETUP", out canIsetup) != 0)
            {
                return;
            }
            // col counts feeds across all devices and chanCount is the running channel index. With
            // two 4-channel feeds, channel 5 is passed in the second feed at row 9, so column 1,
            // row 9 gets the gain.
            int col = 0, chanCount = 0;
            foreach (CANDevice device in CANDeviceSettings.CurrentCANInDev.CanDevices)
            {
                foreach (CANSubDevice feed in device.Feeds)
                {
                    for (int row = 8; row < 8 + feed.NumberOfChans; row++)
                    {
                        if (chanCount++ == channel)
                        {
                            canIsetup[row, col] = gain;
                        }
                    }
                    col++;
                }
            }
            PCEUtils.SetMatrix("CAN_ISETUP", canIsetup);
        }

        private void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
        {
            // No block means nothing new this frame; the traces and plot stay as they are.
            double[,] block = signal.GetData();
            if (block == null)
            {
                return;
            }
            // The block holds one row per channel and one column per sample.
            int count = block.GetLength(1);
            for (int ch = 0; ch < numChannels && ch < block.GetLength(0); ch++)
            {
                double[] trace = traces[ch];
                // Slides the trace left by the block length and appends the block: with a
                // 1000-sample trace and 50 new samples, entries 50 to 999 move to 0 to 949 and the
                // block fills 950 to 999.
                Array.Copy(trace, count, trace, 0, trace.Length - count);
                for (int i = 0; i < count; i++)
                {
                    trace[trace.Length - count + i] = block[ch, i];
                }
            }
            samplesReceived += count;
            Invalidate();
            if (samplesReceived < diagnosedSamples)
            {
                return;
            }

            // Channels in order, as SignalDiagnostics walks the features of the classifier's
            // channels (FEAT_DATA) one after the other.
            ZENREMEX.Matrix featData, clasfrChan;
            PCEUtils.GetMatrix("FEAT_DATA", out featData);
            PCEUtils.GetMatrix("CLASFR_CHAN", out clasfrChan);
            for (int ch = 0; ch < numChannels; ch++)
            {
                // Volts become counts offset by 32767, so 0 V gives 32767 and a negative
                // full-scale value gives 0.
                double[] counts = traces[ch].Skip(traces[ch].Length - diagnosedSamples).Select(v => v * countsPerVolt + 32767).ToArray();
                // Convert.ToInt32 rounds half to even, so a gain of 0.4 or 0.5 counts as inactive
                // and 0.6 as active.
                bool active = Convert.ToInt32(gainValues[ch]) != 0;
                SignalDiagnostics.checkForSignalIssues(ch, counts, featData, active, clasfrChan[ch, 0]);
                if (!active && OnChannelStatusChanged != null)
                {
                    // Past 200 samples this fires on every frame for each inactive channel.
                    OnChannelStatusChanged(ch, "Inactive", 0);
                }
            }
        }

        /// <summary>
        /// A strip per channel, below the calibration label.
        /// </summary>
        private Rectangle strip(int ch)
        {
            // The strips start below the label while it shows; integer division leaves any spare
            // pixels at the bottom.
            int top = calibrationRequired_lbl.Visible ? calibrationRequired_lbl.Bottom : 0;
            int height = (ClientSize.Height - top) / numChannels;
            return new Rectangle(0, top + ch * height, ClientSize.Width, height);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            for (int ch = 0; ch < numChannels; ch++)
            {
                Rectangle r = strip(ch);
                // Centres each gain box vertically in its channel's strip.
                gainBoxes[ch].Location = new Point(5, r.Top + (r.Height - gainBoxes[ch].Height) / 2);
            }
        }

        /// <summary>
        /// Each channel's trace in its strip, in the channel's colour, scaled to the signal's
        /// voltage range.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int ch = 0; ch < numChannels; ch++)
            {
                Rectangle r = strip(ch);
                int left = gainBoxes[ch].Right + 5;
                int width = r.Width - left;
                // DrawLines needs at least two points.
                if (width < 2)
                {
                    continue;
                }
                PointF[] points = new PointF[width];
                for (int x = 0; x < width; x++)
                {
                    // Samples are picked in proportion to the width: with a 1000-sample trace in
                    // 500 pixels, x = 250 reads sample 500. The long product cannot overflow int.
                    double v = traces[ch][(long)x * traces[ch].Length / width];
                    // 0 V is the strip's middle, YScale.Max its top and -YScale.Max its bottom.
                    points[x] = new PointF(left + x, (float)(r.Top + r.Height / 2.0 * (1 - v / signal.YScale.Max)));
                }
                byte[,] c = channelColors[ch];
                // Each colour table holds red, green and blue in column 0, rows 0 to 2.
                using (Pen pen = new Pen(Color.FromArgb(c[0, 0], c[1, 0], c[2, 0])))
                {
                    e.Graphics.DrawLines(pen, points);
                }
            }
        }
    }
}
