/*
 * Builds a test schedule of motion combinations and scores the trials that run from it. setup
 * expands the chosen classes into combinations of one, two or three motions according to
 * config.DofComplexity, then createTestSchedule turns each combination and movement distance into
 * a TacTestTrial, repeated config.Repetitions times and optionally shuffled. After the trials run,
 * teardown adds the report sections to the log and flushes it; the counts section calls back into
 * getCountsRow, and getResultsRow and getCountsRow build their cells from the aggregate helpers.
 * Every helper scans all trials and counts once per desired motion that matches the given DOF ids,
 * so a multi-motion trial can count more than once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {

    public class TacTestSession : TestSession {

        #region Fields

        private TacTestConfig config;
        private TestDataLog log;

        #endregion

        #region Properties

        public TacTestConfig Config
        {
            get { return config; }
            set { config = value; }
        }

        public TestDataLog Log
        {
            get { return log; }
            set { log = value; }
        }

        /// <summary>
        /// The first label heads the group-name cell that getResultsRow adds when withHeader is
        /// true; the other six match its values in order.
        /// </summary>
        public override string[] ResultsColumns
        {
            get { return new string[] { "RESULTS",
                "CompRate (%)", "MeanST (sec)", "MedST (sec)", "MeanCT (sec)", "MedCT (sec)", "MeanPE (%)" }; }
        }

        /// <summary>
        /// As with ResultsColumns, the first label heads the group-name cell and the other four
        /// match getCountsRow's values.
        /// </summary>
        public override string[] CountsColumns
        {
            get { return new string[] { "COUNTS",
                "# Successful", "# Timed Out", "# Skipped", "Total" }; }
        }

        #endregion

        #region Constructors

        public TacTestSession(TacTestConfig config, TestDataLog log)
        {
            this.config = config;
            this.log = log;
        }

        #endregion

        #region Methods

        public override void setup(ArrayList chosenClasses) {
            this.reset();

            List<MotionCombination> motionCombos = new List<MotionCombination>();
            // One motion per combination: each chosen class becomes its own combination, in list
            // order and without a duplicate check.
            if (config.DofComplexity == 1) {
                foreach (Clas clas in chosenClasses) {
                    MotionCombination newMotionCombination = new MotionCombination();
                    newMotionCombination.Add(clas);
                    motionCombos.Add(newMotionCombination);
                }
            }
            else if (config.DofComplexity == 2) {
                // Every ordered pair is tried, a class with itself included. A pair of two hand
                // grasps is skipped, as is a second class that ContainsMotionWithSameDOF reports
                // as sharing a DOF with the first.
                foreach (Clas a in chosenClasses) {
                    foreach (Clas b in chosenClasses) {
                        if (!a.IsHandGrasp || !b.IsHandGrasp) {
                            MotionCombination newMotionCombination = new MotionCombination();

                            newMotionCombination.Add(a);

                            if (!newMotionCombination.ContainsMotionWithSameDOF(b)) {
                                newMotionCombination.Add(b);

                                // Only complete pairs are kept, and motionCombos.Contains drops
                                // repeats, so whether both (a, b) and (b, a) survive depends on
                                // MotionCombination's equality.
                                if (newMotionCombination.Count == config.DofComplexity) {
                                    if (!motionCombos.Contains(newMotionCombination)) {
                                        motionCombos.Add(newMotionCombination);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (config.DofComplexity == 3) {
                foreach (Clas a in chosenClasses) {
                    foreach (Clas b in chosenClasses) {
                        foreach (Clas c in chosenClasses) {
                            // The three pairwise tests allow at most one hand grasp in a triple.
                            if ((!a.IsHandGrasp || !b.IsHandGrasp) &&
                                (!a.IsHandGrasp || !c.IsHandGrasp) &&
                                (!b.IsHandGrasp || !c.IsHandGrasp)) {

                                MotionCombination newMotionCombination = new MotionCombination();

                                newMotionCombination.Add(a);

                                // A rejected b does not end this pass, but the count check below
                                // then fails: a and b on one DOF plus c on another leave two
                                // motions, and the triple is dropped.
                                if (!newMotionCombination.ContainsMotionWithSameDOF(b)) {
                                    newMotionCombination.Add(b);
                                }

                                if (!newMotionCombination.ContainsMotionWithSameDOF(c)) {
                                    newMotionCombination.Add(c);

                                    if (newMotionCombination.Count == config.DofComplexity) {
                                        if (!motionCombos.Contains(newMotionCombination)) {
                                            motionCombos.Add(newMotionCombination);
                                        }
                                    }
                                }

                            }

                        }
                    }
                }
            }
            // Any DofComplexity other than 1, 2 or 3 leaves motionCombos empty, so the schedule
            // gets no trials.
            this.createTestSchedule(motionCombos);
        }

        // Creates the schedule for the test and stores it
        private void createTestSchedule(List<MotionCombination> motionCombinations) {

            // Each repetition builds one block of combinations × distances trials; e.g. 4
            // combinations, 3 distances and 2 repetitions give 24 trials in two blocks of 12.
            for (int i = 0; i < config.Repetitions; i++) {
                List<TestTrial> randomizable = new List<TestTrial>();
                int motionIndex = 1;
                // Create test trials for each motion combination
                foreach (MotionCombination motionCombination in motionCombinations) {
                    // Add a new trial for each target distance
                    for (int j = 0; j < config.MovementDistances.Count; j++) {
                        randomizable.Add(
                            new TacTestTrial(this, config, log, motionCombination, config.MovementDistances[j]));
                    }

                    motionIndex++;
                }
                // Check if we are randomizing within a timed session
                if ((config.SessionTime > 0) && (config.Randomized)) {
                    randomizable = randomize(randomizable);
                }

                foreach (TestTrial trial in randomizable) {
                    addTrial(trial);
                }
            }

            // Shuffle the test schedule if desired
            if (config.Randomized && config.SessionTime == 0) {
                this.randomizeTestSchedule();
            }
        }

        public override void teardown() {
            // The sections are added in this order, and log.flush is called only after all of
            // them.
            log.AddSection(new TestHeaderLogSection(User.Current));
            log.AddSection(new TestResultsLogSection(this));
            log.AddSection(new TestCountsLogSection(this));
            log.AddSection(new UserConfigLogSection());
            log.AddSection(new VRSettingsLogSection());
            log.AddSection(new TacTestConfigLogSection(config));
            log.AddSection(new TestControlLogSection(User.Current));

            log.flush();
        }

        // Helper to print completion rate
        public double getCompletionRate(int[] dofIds) {
            // -1 stands for no data; getResultsRow prints it as N/A.
            double rate = -1;

            double successCount = 0, timeoutCount = 0;

            // Skipped and other results count on neither side. Example: 3 successes and 1 timeout
            // among matching motions give 100 × 3 / 4 = 75.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        successCount++;
                    }
                    else if (ttt.Result == "TIMEOUT" &&
                            MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        timeoutCount++;
                    }
                }
            }

            if ((successCount + timeoutCount) > 0) {
                rate = 100 * (successCount / (successCount + timeoutCount));
            }

            return rate;
        }

        // Helper to print mean selection time
        public double getMeanSelectionTime(int[] dofIds) {
            double time = -1;

            double total = 0;
            int count = 0;

            // Averages over matching motions, not over trials: a successful two-motion trial with
            // both motions in dofIds adds its SelectionTime twice.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        total += ttt.SelectionTime;
                        count++;
                    }
                }
            }

            if (count > 0) {
                time = total / count;
            }

            return time;
        }

        // Helper to print median selection time
        public double getMedianSelectionTime(int[] dofIds) {
            double time = -1;

            List<double> times = new List<double>();

            // Same weighting as the mean; MathUtils.Median is applied to the collected times.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        times.Add(ttt.SelectionTime);
                    }
                }
            }

            if (times.Count > 0) {
                time = MathUtils.Median(times.ToArray());
            }

            return time;
        }

        // Helper to print mean completion time
        public double getMeanCompletionTime(int[] dofIds) {
            double time = -1;

            double total = 0;
            int count = 0;

            // Same scheme as getMeanSelectionTime, using CompletionTime.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        total += ttt.CompletionTime;
                        count++;
                    }
                }
            }

            if (count > 0) {
                time = total / count;
            }

            return time;
        }

        // Helper to print median completion time
        public double getMedianCompletionTime(int[] dofIds) {
            double time = -1;

            List<double> times = new List<double>();

            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        times.Add(ttt.CompletionTime);
                    }
                }
            }

            if (times.Count > 0) {
                time = MathUtils.Median(times.ToArray());
            }

            return time;
        }

        // Helper to print mean path efficiency
        public double getMeanPathEfficiency(int[] dofIds) {
            double pe = -1;

            double total = 0;
            int count = 0;

            // Path efficiency of successful trials, once per matching motion, averaged the same
            // way; -1 when nothing matches.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        total += ttt.PathEfficiency;
                        count++;
                    }
                }
            }

            if (count > 0) {
                pe = total / count;
            }

            return pe;
        }

        // Helper to print success count
        public int getSuccessCount(int[] dofIds) {
            int count = 0;

            // Counts matching motions, so one successful trial with two matching motions adds 2.
            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SUCCESS" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        count++;
                    }
                }
            }

            return count;
        }

        // Helper to print timeout count
        public int getTimeoutCount(int[] dofIds) {
            int count = 0;

            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "TIMEOUT" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        count++;
                    }
                }
            }

            return count;
        }

        // Helper to print skip count
        public int getSkipCount(int[] dofIds) {
            int count = 0;

            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (ttt.Result == "SKIPPED" &&
                        MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        count++;
                    }
                }
            }

            return count;
        }

        // Helper to print total count
        public int getTotalCount(int[] dofIds) {

            int count = 0;

            foreach (TacTestTrial ttt in trials) {
                for (int i = 0; i < ttt.DesiredMotions.Count; i++) {
                    if (MiscUtils.DOFArrayContainsClas(dofIds, ttt.DesiredMotions[i].Number)) {
                        // Only SUCCESS, SKIPPED and TIMEOUT are totalled; INCOMPLETE, ABORTED or
                        // FAILED trials are left out, so Total can be lower than the number of
                        // trials.
                        if (ttt.Result == "SUCCESS" || ttt.Result == "SKIPPED" || ttt.Result == "TIMEOUT") {
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        /*
         * The argument is the array of DOFNumbers or ClassNumbers to print
         * this data for.  For example, arg1 could be {1,2} to print
         * this data from the two DOFs in the group named HAND, {1} to
         * print this data for a single DOF named "" or {1,2,3,4} to print
         * this data for the four DOFS of a complex group named COMPLEX.
         */
        public override string[] getResultsRow(int[] dofIds, string motionGroupName, bool withHeader) {
            // Cells follow ResultsColumns: completion rate and path efficiency with one decimal,
            // times with two, and N/A wherever a helper returns its -1 sentinel.
            List<string> row = new List<string>();

            // Print the header
            if (withHeader) {
                row.Add(motionGroupName);
            }

            // Completion Rate
            double rate = getCompletionRate(dofIds);
            if (rate >= 0) {
                row.Add(rate.ToString("F1"));
            }
            else {
                row.Add("N/A");
            }

            // Mean Selection Time
            double meanST = getMeanSelectionTime(dofIds);
            if (meanST >= 0) {
                row.Add(meanST.ToString("F2"));
            }
            else {
                row.Add("N/A");
            }

            // Median Selection Time
            double medianST = getMedianSelectionTime(dofIds);
            if (medianST >= 0) {
                row.Add(medianST.ToString("F2"));
            }
            else {
                row.Add("N/A");
            }

            // Mean Completion Time
            double meanCT = getMeanCompletionTime(dofIds);
            if (meanCT >= 0) {
                row.Add(meanCT.ToString("F2"));
            }
            else {
                row.Add("N/A");
            }

            // Median Completion Time
            double medianCT = getMedianCompletionTime(dofIds);
            if (medianCT >= 0) {
                row.Add(medianCT.ToString("F2"));
            }
            else {
                row.Add("N/A");
            }

            // Path Efficiency
            double pE = getMeanPathEfficiency(dofIds);
            if (pE >= 0) {
                row.Add(pE.ToString("F1"));
            }
            else {
                row.Add("N/A");
            }

            return row.ToArray();
        }

        public override string[] getCountsRow(int[] dofIds, string motionGroupName, bool withHeader) {
            List<string> row = new List<string>();

            // Print the header
            if (withHeader) {
                row.Add(motionGroupName);
            }

            int totalDivisor = 1;
            // When the DOF ids cover every motion of each trial, an N-motion trial is counted N
            // times, so the OVERALL row divides by N; e.g. DofComplexity 2 and 5 successful trials
            // give getSuccessCount 10 and a printed 5. Integer division truncates, and other group
            // names are not divided.
            if ((config.DofComplexity > 1) && (motionGroupName.Equals("OVERALL"))) {
                totalDivisor = config.DofComplexity;
            }

            int successCount = this.getSuccessCount(dofIds) / totalDivisor;
            row.Add(successCount.ToString());

            int timeoutCount = this.getTimeoutCount(dofIds) / totalDivisor;
            row.Add(timeoutCount.ToString());

            int skipCount = this.getSkipCount(dofIds) / totalDivisor;
            row.Add(skipCount.ToString());

            int total = this.getTotalCount(dofIds) / totalDivisor;
            row.Add(total.ToString());

            return row.ToArray();
        }

        #endregion

    }

}
