/*
 * Runs a per-frame health check on each EMG channel and reports its status through a static event.
 * checkForSignalIssues takes the frame's raw samples and a shared feature matrix. It counts how
 * many samples fall in fixed level bands and builds an 11-value feature vector from ten matrix
 * features plus kurtosis. It scores that vector with a fixed linear model. It then moves two
 * per-channel counters up or down, and past a threshold it raises "Liftoff" or "High" and keeps
 * the message up for a fixed number of frames. All state is static and shared across channels, so
 * the order of calls matters.
 */
using Accord.Statistics;
using ZENREMEX;
using System;
using System.Linq;
using System.Windows.Forms;
using CAPS_GUI.GUI.Panels;

namespace CAPS_GUI.GUI.Algorithms
{
    /// <summary>
    /// Every member is static, so one set of counters and one feature cursor serve the whole
    /// program.
    /// </summary>
    public static class SignalDiagnostics
    {
        /// <summary>
        /// fadeCount is the number of frames a raised message still has to show; it is 0 with "OK".
        /// </summary>
        public delegate void ChannelStatus(int channel, String status, byte fadeCount);
        public static event ChannelStatus OnChannelStatusChanged;

        /// <summary>
        /// The constant values 0 to 6 line up with the seven score slots in probMat, so featInd can
        /// be read against them.
        /// </summary>
        struct SignalDiagnoses
        {
            public const int GOOD_EMG = 0;             // no problems
            public const int INTERMITTENT_LIFTOFF = 1; // 25% under max for channel
            public const int NON_CLIPPING_LIFTOFF = 2; // ""    above 25% max
            public const int RELAXED = 3;              // good EMG
            public const int AMPLIFIER_OFF = 4; //  ""   below 25% max    ~950 counts with v3 myo @ 3V    
            public const int CLIPPING_EMG = 5;         // above max samples
            public const int CLIPPING_LIFTOFF = 6;     // below max samples
        };

        /// <summary>
        /// Start of the current 10-feature block in row 0 of featData. It advances by 10 on each
        /// call for a channel that is in the classifier, whatever the channel number. The block
        /// read therefore depends on call order, not on the channel argument.
        /// </summary>
        private static byte featDataIndex = 0;

        private const byte numChannels = 8;
        /// <summary>
        /// Column 0 is the liftoff counter, capped at 8. Column 1 is the high-signal counter,
        /// capped at 6.
        /// </summary>
        private static byte[,] errorConditionCounts = new byte[numChannels, 2];
        /// <summary>
        /// Frames left to show a raised message per channel: column 0 for Liftoff, column 1 for
        /// High.
        /// </summary>
        private static byte[,] errorDisplayTimer = new byte[numChannels, 2];
        /// <summary>
        /// A flag is raised once its counter exceeds these values, so liftoff needs 8 and high
        /// needs 6.
        /// </summary>
        private const byte countsToRaiseLiftoffFlag = 7;
        private const byte countsToRaiseHighSignalFlag = 5;
        private const byte framesToDisplayMessage = 20;

        /// <summary>
        /// probMat holds the seven class scores and chanFeats holds the eleven inputs; both are
        /// overwritten on every checked frame.
        /// </summary>
        private static double[] probMat = new double[7];
        private static double[] chanFeats = new double[11];

        /// <summary>
        /// Weight table with 11 rows, one per entry of chanFeats, and 7 columns, one per class
        /// score.
        /// </summary>
        private static double[,] Wg = new double[,] { { 0.01596531202377, 0.0154125190162378, 0.0160059846454274, 0.00904239308295811, 0.000614151045962943, 0.0168642426351394, 0.0172222388611671 }, { -0.0158726941832689, -0.015300594726989, -0.0159914782448335, -0.00874788302492487, 0.000177355347082518, -0.0146137477053319, -0.0152795821666038 }, { 1000.70405235566, 966.44119546152, 1004.79834546782, 467.552282634252, 2.04452202833675, 960.77603911505, 969.334038923608 }, { 674.423110943114, 666.582354710794, 665.329210264626, 484.447544403508, -6.8196281833386, 657.036800101787, 584.479826572803 }, { -611.037709945205, -603.769514503313, -616.431767011723, -363.313726659149, 5.81161325371935, -579.77908129523, -553.311074257689 }, { -89.9861837566769, -106.443889098788, - 105.61364752109, -20.0224315053454, -3.2531142772609, -51.3369194400788, -83.9934996968208 }, { 419.876419447821, 395.518358081364, 402.712765893061, 282.606113389499, -10.3291536353165, 434.918711083422, 371.361860371258 }, { 546.627683012465, 523.261147256939, 525.007730005281, 329.506693518115, -5.49199330715468, 528.64643977517, 476.246714443267 }, { 407.890603456789, 389.309584668659, 376.124586417457, 257.886043819029, -3.19948394734215, 385.665116454309, 336.157428671826 }, { 121.926058760883, 118.603208427467, 99.9322224800493, 128.760327437788, -2.83444789161223, 103.682070173971, 65.2027399428283 }, { 1.45300744808045, 2.27742926176698, 1.27273248898656, 0.980753723171576, 4.83613649004566, 1.49628894789608, 2.0299677613005 } };
        /// <summary>
        /// Constant term added to each of the seven class scores.
        /// </summary>
        private static double[] Cg = new double[] { -570.617790198539, -538.854212088741, -560.81853876571, -237.877959065032, -23.853623872036, -566.880133464369, -502.854828267276 };

        static SignalDiagnostics()
        {
            for (int chanInd = 0; chanInd < numChannels; chanInd++)
            {
                errorDisplayTimer[chanInd, 0] = 0;
                errorDisplayTimer[chanInd, 1] = 0;            
            }
        }

        /// <summary>
        /// channelInClassifier is compared exactly with 1 and 0; any other value produces no update
        /// and no event. A signalVector shorter than 200 samples throws inside the try and ends in
        /// the message box.
        /// </summary>
        public static void checkForSignalIssues
            (int channel       , double[] signalVector, 
            Matrix featData   , bool       channelActive, double channelInClassifier)
        {
            try
            {
                if (channelActive)
                {
                    if (channelInClassifier == 1)
                    {
                        // Only the first 200 samples are binned. Each flag is set when its bin
                        // count passes a fixed threshold.
                        bool[] signalCheckFlags = updateSignalLevelCounters(signalVector);
                        bool clipping = signalCheckFlags[0];
                        bool abnormalHighSignal = signalCheckFlags[1];
                        bool pinnedToZero = signalCheckFlags[2];

                        // featDataIndex is a multiple of 10, so i % 10 fills chanFeats[0..9] in
                        // order. For example, an index of 20 copies columns 20 to 29.
                        for (int i = featDataIndex; i < featDataIndex + 10; i++)
                        {
                            chanFeats[i % 10] = featData[0, i];
                        }
                        // The cursor wraps after the last full block. With 80 columns it runs 0,
                        // 10, …, 70 and then returns to 0.
                        if (featDataIndex == featData.Cols - 10)
                        {
                            featDataIndex = 0;
                        }
                        else
                        {
                            featDataIndex = (byte)(featDataIndex + 10);
                        }

                        // The eleventh feature is the kurtosis of the same 200 samples.
                        chanFeats[10] = computeKurtosis(signalVector);

                        // Each score is the dot product of the 11 features with one column of Wg,
                        // plus that column's Cg value.
                        double probMatEval = 0;
                        for (int i = 0; i < 7; i++)
                        {
                            for (int j = 0; j < 11; j++)
                            {
                                probMatEval += chanFeats[j] * Wg[j, i];
                            }
                            probMat[i] = probMatEval + Cg[i];
                            probMatEval = 0;
                        }

                        // probMat has 7 slots, one per score, all written above. On a tie IndexOf
                        // picks the lowest index.
                        int featInd = probMat.ToList().IndexOf(probMat.Max());

                        // Classes 0 and 3 match GOOD_EMG and RELAXED, so both counters decay by
                        // one, never going below zero.
                        if (featInd == 0 || featInd == 3)
                        {
                            if (errorConditionCounts[channel, 0] > 0)
                            {
                                errorConditionCounts[channel, 0]--;
                            }
                            if (errorConditionCounts[channel, 1] > 0)
                            {
                                errorConditionCounts[channel, 1]--;
                            }
                        }
                        else if (((abnormalHighSignal && !pinnedToZero && chanFeats[10] < -.7) || (abnormalHighSignal && featInd == 2) || (abnormalHighSignal && featInd == 1) || featInd == 6 || featInd == 4) || (clipping))
                        {
                            // The liftoff branch adds one to the liftoff counter up to the cap of
                            // 8.
                            if (errorConditionCounts[channel, 0] < (countsToRaiseLiftoffFlag + 1))
                            {
                                errorConditionCounts[channel, 0]++;
                            }
                            // Class 1 adds up to four more in the same frame. From 0 the counter
                            // reaches 5, and a second such frame reaches 8, which raises the flag.
                            for (int i = 0; i < 4; i++)
                            {
                                if (errorConditionCounts[channel, 0] < (countsToRaiseLiftoffFlag + 1) && featInd == 1)
                                {
                                    errorConditionCounts[channel, 0]++;
                                }
                            }

                            // A liftoff frame also decays the high-signal counter, so the two
                            // conditions push against each other.
                            if (errorConditionCounts[channel, 1] > 0)
                            {
                                errorConditionCounts[channel, 1]--;
                            }
                        }
                        else if ((featInd == 5 || chanFeats[10] < -.8) && pinnedToZero && Selnorex_Plotter.gainValues[channel] > 4)
                        {
                            // This high-signal branch only runs with the pinnedToZero flag set and
                            // a gain above 4, and then either class 5 or kurtosis below -0.8.
                            if (errorConditionCounts[channel, 0] > 0)
                            {
                                errorConditionCounts[channel, 0]--;
                            }
                            if (errorConditionCounts[channel, 1] < (countsToRaiseHighSignalFlag + 1))
                            {
                                errorConditionCounts[channel, 1]++;
                            }
                        }
                        else
                        {
                            // No condition matched, so both counters decay toward zero.
                            if (errorConditionCounts[channel, 0] > 0)
                            {
                                errorConditionCounts[channel, 0]--;
                            }
                            if (errorConditionCounts[channel, 1] > 0)
                            {
                                errorConditionCounts[channel, 1]--;
                            }
                        }

                        // Liftoff takes priority. It is raised only while no High message is
                        // showing, and it resets its timer to 20 on each frame the counter stays
                        // above 7.
                        if (OnChannelStatusChanged != null && (errorConditionCounts[channel, 0] > countsToRaiseLiftoffFlag && errorDisplayTimer[channel, 1] == 0))
                        {
                            errorDisplayTimer[channel, 0] = framesToDisplayMessage;
                            OnChannelStatusChanged.Invoke(channel, "Liftoff", (byte)(errorDisplayTimer[channel, 0] - 1));
                        }
                        else if (OnChannelStatusChanged != null && Selnorex_Plotter.gainValues[channel] > 4 && (errorConditionCounts[channel, 1] > countsToRaiseHighSignalFlag && errorDisplayTimer[channel, 0] == 0))
                        {
                            // High is raised only when the gain is above 4 and no Liftoff message
                            // is showing; it is reported as 19 frames left.
                            errorDisplayTimer[channel, 1] = framesToDisplayMessage;
                            OnChannelStatusChanged.Invoke(channel, "High", (byte)(errorDisplayTimer[channel, 1] - 1));
                        }
                        else if (errorDisplayTimer[channel, 0] != 0 || errorDisplayTimer[channel, 1] != 0)
                        {
                            // While a message is still fading, each frame takes one from its timer
                            // and reports the new value. Once both timers hit 0, later frames
                            // report "OK".
                            if (errorDisplayTimer[channel, 0] > 0)
                            {
                                errorDisplayTimer[channel, 0]--;
                                OnChannelStatusChanged.Invoke(channel, "Liftoff", errorDisplayTimer[channel, 0]);
                            }
                            if (errorDisplayTimer[channel, 1] > 0)
                            {
                                errorDisplayTimer[channel, 1]--;
                                OnChannelStatusChanged.Invoke(channel, "High", errorDisplayTimer[channel, 1]);
                            }
                        }
                        else if (OnChannelStatusChanged != null && errorDisplayTimer[channel, 0] == 0 && errorDisplayTimer[channel, 1] == 0)
                        {
                            // "OK" is sent only when neither timer is running.
                            OnChannelStatusChanged.Invoke(channel, "OK", 0);
                        }
                    }
                    else if (channelInClassifier == 0)
                    {
                        if (OnChannelStatusChanged != null)
                        {
                            // An active channel that is not in the classifier drops any fading
                            // message and asks for calibration. Its feature cursor does not move.
                            errorDisplayTimer[channel, 0] = 0;
                            errorDisplayTimer[channel, 1] = 0;
                            OnChannelStatusChanged.Invoke(channel, "Calibration Required", (byte)(framesToDisplayMessage - 1));
                        }
                    }
                }
                else if (!channelActive && channelInClassifier == 1)
                {
                    // An inactive channel that is in the classifier still owns a feature block, so
                    // the cursor is advanced to keep later channels aligned with their columns.
                    if (featDataIndex == featData.Cols - 10)
                    {
                        featDataIndex = 0;
                    }
                    else
                    {
                        featDataIndex = (byte)(featDataIndex + 10);
                    }
                }
            }
            catch
            {
                // Any exception in the check, including a short signal or an out-of-range channel,
                // is turned into this dialog.
                MessageBox.Show("Issue with real-time signals check.\nPlease contact ZENMETRA at 800-555-0100.");
            }

        }
        /// <summary>
        /// Puts one channel back to a clean state, so the next frame starts with no counts and no
        /// fading message.
        /// </summary>
        public static void clearSignalCheckCounters(int channel)
        {
            errorConditionCounts[channel, 0] = 0;
            errorConditionCounts[channel, 1] = 0;
            errorDisplayTimer[channel, 0] = 0;
            errorDisplayTimer[channel, 1] = 0;
        }

        private static double computeKurtosis(double[] signalVector)
        {
            // The true argument asks Accord for the unbiased estimate. A constant input yields
            // NaN, which is mapped to 0 so the score stays finite.
            double outVal = Accord.Statistics.Tools.Kurtosis(signalVector.Take(200).ToArray(), true);
            if (Double.IsNaN(outVal))
            {
                outVal = 0;
            }
            return outVal;
        }

        private static bool[] updateSignalLevelCounters(double[] signalVector)
        {
            ushort[] binCounts = new ushort[3];
            binCounts = binSignalLevels(signalVector);
            // The flags are read by position: the first returned count (the narrow middle band)
            // drives clipping, the second (the outer bands) drives abnormalHighSignal, and the
            // third (the extremes) drives pinnedToZero.
            bool clipping = binCounts[0] > 175;
            bool abnormalHighSignal = binCounts[1] > 50;
            bool pinnedToZero = binCounts[2] > 10;
            return new bool[3] { clipping, abnormalHighSignal, pinnedToZero };
        }

        private static ushort[] binSignalLevels(double[] signal)
        {
            // The limits are raw sample counts on a 0 to 65535 scale. The bands are tested in
            // order, and each sample is counted at most once.
            ushort numSamples = 200;
            ushort pinnedToZero = 0;
            ushort clipping = 0;
            ushort highSignal = 0;
            ushort BAND0_MAX = 32669;
            ushort BAND0_MIN = 32866;
            ushort BAND1_MAX = 983;
            ushort BAND1_MIN = 64552;
            ushort BAND2_MAX = 26214;
            ushort BAND2_MIN = 39321;

            for (int i = 0; i < numSamples; i++)
            {
                // Samples below 983 or above 64552 are tested first, so the extremes never reach
                // the wider outer-band test below.
                if (signal[i] > BAND1_MIN || signal[i] < BAND1_MAX)
                {
                    pinnedToZero++;
                }
                else if (signal[i] > BAND0_MAX && signal[i] < BAND0_MIN)
                {
                    highSignal++;
                }
                else if (signal[i] >= BAND2_MIN || signal[i] <= BAND2_MAX)
                {
                    clipping++;
                }
            }

            // Samples from 26214 to 32669 and from 32866 to 39321 fall in no bin. The order here
            // is highSignal, clipping, pinnedToZero.
            return new ushort[3] { highSignal, clipping, pinnedToZero };
        }
    }
}
