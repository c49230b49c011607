/*
 * Turns a caller's chosen motion classes into a schedule of single-motion trials and then scores
 * the finished trials. setup writes the repetition count from config onto each chosen class,
 * builds a schedule with MiscUtils.BuildClassSched and creates one MotionTestTrial per scheduled
 * entry, shuffling the order if config asks for it. The statistic methods pick out trials whose
 * first desired motion belongs to a given DOF group and compare the trial's Result string against
 * SUCCESS, TIMEOUT or SKIPPED. The row builders format those figures under ResultsColumns and
 * CountsColumns, and teardown writes the log sections and flushes the log.
 */
using System.Collections.Generic;
using System.Collections;

using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Test session that runs a schedule of motion test trials
    /// </summary>
    public class MotionTestSession : TestSession
    {
        /// <summary>
        /// Every trial built in setup receives this same config, and setup itself reads Repetitions
        /// and Randomized from it.
        /// </summary>
        private MotionTestConfig config;
        public MotionTestConfig Config {
            get { return config; }
            set { config = value; }
        }

        /// <summary>
        /// Each trial receives this same log, and teardown writes its sections into it.
        /// </summary>
        private TestDataLog log;
        public TestDataLog Log {
            get { return log; }
            set { log = value; }
        }

        public override string[] ResultsColumns
        {
            // The first entry heads the group-name column, which getResultsRow fills only when
            // withHeader is true. The other six entries match the six values it adds, in the same
            // order.
            get { return new string[] { "RESULTS", "CompRate (%)", "MeanST (sec)", "MedST (sec)", "MeanCT (sec)", "MedCT (sec)", "MeanDE (%)" }; }
        }

        public override string[] CountsColumns
        {
            // This matches getCountsRow in the same way: an optional group name, then success,
            // timeout, skip and total counts.
            get { return new string[] { "COUNTS", "# Successful", "# Timed Out", "# Skipped", "Total" }; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        /// <param name="log"></param>
        public MotionTestSession(MotionTestConfig config, TestDataLog log)
        {
            this.config = config;
            this.log = log;
        }

        /// <summary>
        /// Configures this test session with all the parameters that don't rely on user
        /// input. Configuration data depends on user input should be set by the user
        /// when the test is actually ready to be run. User input data includes the group
        /// and motions. Other members of the parent class
        /// (<see cref="CAPS_CMN.Structures.TestSession"/>) are taken directly from the setting user configuration
        /// stored in the <see cref="CAPS_CMN.Settings"/> static class
        /// </summary>
        public override void setup(ArrayList ChosenClasses)
        {
            reset();

            List<Clas> movements = new List<Clas>();
            foreach (Clas c in ChosenClasses)
            {
                // This changes the caller's own Clas objects, so they keep config.Repetitions
                // after setup returns. An element that is not a Clas makes the foreach cast throw.
                c.Iterations = config.Repetitions;
                movements.Add(c);
            }

            // The trials are built from this returned schedule, not from movements, and each entry
            // in it gives one trial.
            List<Clas> movesChosen = MiscUtils.BuildClassSched(movements, false);

            int i = 1;
            foreach (Clas movement in movesChosen)
            {
                // Each combination holds exactly one motion, which is why every statistic below
                // reads only DesiredMotions[0].
                MotionCombination movementComb = new MotionCombination();
                movementComb.Add(movement);
                addTrial(new MotionTestTrial(this, config, log, movementComb));
                i++;
            }

            // The shuffle runs only after every trial has been added, so it reorders the whole
            // schedule.
            if (config.Randomized)
            {
                randomizeTestSchedule();
            }
        }

        /// <summary>
        /// Teardown the test session. Writes the header, results, counts and configuration
        /// sections to the log and flushes it.
        /// </summary>
        public override void teardown()
        {
            // Sections are added in the order they appear in the log, and flush comes last so that
            // every section is included.
            log.AddSection(new TestHeaderLogSection(Settings.User.Current));
            log.AddSection(new TestResultsLogSection(this));
            log.AddSection(new TestCountsLogSection(this));
            log.AddSection(new UserConfigLogSection());
            log.AddSection(new VRSettingsLogSection());
            log.AddSection(new MotionTestConfigLogSection(config));
            log.AddSection(new TestControlLogSection(Settings.User.Current));
            log.flush();
        }

        /// <summary>
        /// Returns the percentage of successes among the group's trials that ended in success or
        /// timeout, so skipped trials do not count. For example, 3 successes and 1 timeout give 100
        /// × 3/4 = 75.0. The result is -1 when the group has neither.
        /// </summary>
        public double getCompletionRate(int[] dofIds)
        {
            double rate = -1;
            // These are doubles so that s / (s + t) is not integer division, which would truncate
            // 3/4 to 0.
            double s = 0, t = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS" && MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    ++s;
                }
                else if (trial.Result == "TIMEOUT" && MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    ++t;
                }
            }
            if (s + t > 0) { rate = 100.0 * (s / (s + t)); }
            return rate;
        }

        /// <summary>
        /// Averages DynamicEfficiency over the group's successful and timed-out trials, so for
        /// example 80 and 60 average to 70. The result is -1 when there are no such trials.
        /// </summary>
        public double getMeanDynamicEfficiency(int[] dofIds)
        {
            double meanDE = -1.0;
            double deTotal = 0.0;
            int deTrialCount = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS" || trial.Result == "TIMEOUT")
                {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                    {
                        deTotal += trial.DynamicEfficiency;
                        ++deTrialCount;
                    }
                }
            }
            if (deTrialCount > 0) { meanDE = deTotal / (double)deTrialCount; }
            return meanDE;
        }

        /// <summary>
        /// Averages SelectionTime over the group's successful trials only, so 1.0 and 2.0 give 1.5.
        /// The result is -1 when there are none.
        /// </summary>
        public double getMeanSelectionTime(int[] dofIds)
        {
            double meanST = -1.0;
            double stTotal = 0.0;
            int stTrialCount = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS")
                {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                    {
                        stTotal += trial.SelectionTime;
                        ++stTrialCount;
                    }
                }
            }
            if (stTrialCount > 0) { meanST = stTotal / (double)stTrialCount; }
            return meanST;
        }

        /// <summary>
        /// Collects the selection times of the group's successful trials and passes them to
        /// MathUtils.Median. The result is -1 when none are collected.
        /// </summary>
        public double getMedianSelectionTime(int[] dofIds)
        {
            double medianST = -1.0;
            List<double> times = new List<double>();
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS")
                {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                    {
                        times.Add(trial.SelectionTime);
                    }
                }
            }
            if (times.Count > 0) { medianST = MathUtils.Median(times.ToArray()); }
            return medianST;
        }

        /// <summary>
        /// Averages CompletionTime over the group's successful trials only. The result is -1 when
        /// there are none.
        /// </summary>
        public double getMeanCompletionTime(int[] dofIds)
        {
            double meanCT = -1.0;
            double ctTotal = 0.0;
            int ctTrialCount = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS")
                {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                    {
                        ctTotal += trial.CompletionTime;
                        ++ctTrialCount;
                    }
                }
            }
            if (ctTrialCount > 0) { meanCT = ctTotal / (double)ctTrialCount; }
            return meanCT;
        }

        /// <summary>
        /// Works like getMedianSelectionTime but uses CompletionTime. The result is -1 when no
        /// successful trial is in the group.
        /// </summary>
        public double getMedianCompletionTime(int[] dofIds)
        {
            double medianCT = -1.0;
            List<double> times = new List<double>();
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS")
                {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                    {
                        times.Add(trial.CompletionTime);
                    }
                }
            }
            if (times.Count > 0) { medianCT = CAPS_CMN.Utils.MathUtils.Median(times.ToArray()); }
            return medianCT;
        }

        /// <summary>
        /// Counts the group's trials whose Result is SUCCESS. The result is 0 for an empty group.
        /// </summary>
        public int getSuccessCount(int[] dofIds)
        {
            int c = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SUCCESS" && MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    ++c;
                }
            }
            return c;
        }

        /// <summary>
        /// Counts the group's trials whose Result is TIMEOUT.
        /// </summary>
        public int getTimeoutCount(int[] dofIds)
        {
            int c = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "TIMEOUT" && MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    ++c;
                }
            }
            return c;
        }

        /// <summary>
        /// Counts the group's trials whose Result is SKIPPED.
        /// </summary>
        public int getSkipCount(int[] dofIds)
        {
            int c = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (trial.Result == "SKIPPED" && MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    ++c;
                }
            }
            return c;
        }

        /// <summary>
        /// Counts only trials with one of the three known results, so it equals the sum of the
        /// three counts above. A trial with any other Result string is left out.
        /// </summary>
        public int getTotalCount(int[] dofIds)
        {
            int c = 0;
            foreach (MotionTestTrial trial in trials)
            {
                if (MiscUtils.DOFArrayContainsClas(dofIds, trial.DesiredMotions[0].Number))
                {
                    if (trial.Result == "SUCCESS" || trial.Result == "SKIPPED" || trial.Result == "TIMEOUT")
                    {
                        ++c;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// A negative statistic is written as "N/A", so the -1 returned when no trials qualify
        /// never appears as a number. Percentages use one decimal place and times use two, so 75
        /// becomes "75.0" and 1.5 becomes "1.50".
        /// </summary>
        public override string[] getResultsRow(int[] dofIds, string motionGroupName, bool withHeader)
        {
            List<string> values = new List<string>();

            if (withHeader) { values.Add(motionGroupName); }

            double completionRate = getCompletionRate(dofIds);
            if (completionRate >= 0) { values.Add(completionRate.ToString("F1")); } else { values.Add("N/A"); }

            double meanST = getMeanSelectionTime(dofIds);
            if (meanST >= 0) { values.Add(meanST.ToString("F2")); } else { values.Add("N/A"); }

            double medianST = getMedianSelectionTime(dofIds);
            if (medianST >= 0) { values.Add(medianST.ToString("F2")); } else { values.Add("N/A"); }

            double meanCT = getMeanCompletionTime(dofIds);
            if (meanCT >= 0) { values.Add(meanCT.ToString("F2")); } else { values.Add("N/A"); }

            double medianCT = getMedianCompletionTime(dofIds);
            if (medianCT >= 0) { values.Add(medianCT.ToString("F2")); } else { values.Add("N/A"); }

            double dynamicEfficiency = getMeanDynamicEfficiency(dofIds);
            if (dynamicEfficiency >= 0) { values.Add(dynamicEfficiency.ToString("F1")); } else { values.Add("N/A"); }

            return values.ToArray();
        }

        /// <summary>
        /// Each count is written as a plain integer string and can be 0, so this row has no "N/A"
        /// case.
        /// </summary>
        public override string[] getCountsRow(int[] dofIds, string motionGroupName, bool withHeader)
        {
            List<string> values = new List<string>();

            if (withHeader) { values.Add(motionGroupName); }

            values.Add(getSuccessCount(dofIds).ToString());

            values.Add(getTimeoutCount(dofIds).ToString());

            values.Add(getSkipCount(dofIds).ToString());

            values.Add(getTotalCount(dofIds).ToString());
                                                
            return values.ToArray();
        }
    }
}
