/*
 * Base record for one logged test frame, holding trial and frame numbers, session and trial times,
 * predicted and prompted motion names, selection and completion times, and a status.
 * getColumnHeaders and ToString(delimiter) produce matching delimited columns that end with a
 * delimiter, so subclasses can call both first and append their own. A status row sums up a
 * trial's outcome, while other rows give each classifier's prediction for a frame; only successful
 * status rows carry the prompted motions and the two times.
 */
using System;
using System.Text;

using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {

    public abstract class TestFrameData {

        #region Fields

        protected int trialNumber;
        protected double frameCount;
        protected TimeSpan trialTestingTime, sessionTestingTime;
        protected int maxPromptedMotions;
        protected string[] promptedMotions;
        protected string[] predictedMotions;
        protected double selTime;
        protected double compTime;
        protected bool statusRow;
        protected string status;

        #endregion

        #region Constructors

        /// <summary>
        /// maxPrompted sets how many PROMPTED columns every row pads to; the status starts empty.
        /// </summary>
        public TestFrameData(int maxPrompted, bool statusRow) {
            maxPromptedMotions = maxPrompted;
            this.statusRow = statusRow;
            status = "";
        }

        #endregion

        #region Properties

        public TimeSpan TrialTestingTime {
            get { return trialTestingTime; }
            set { trialTestingTime = value; }
        }

        public TimeSpan SessionTestingTime {
            get { return sessionTestingTime; }
            set { sessionTestingTime = value; }
        }

        public int TrialNumber {
            get { return trialNumber; }
            set { trialNumber = value; }
        }

        public double FrameCount {
            get { return frameCount; }
            set { frameCount = value; }
        }

        public string[] PromptedMotions {
            get { return promptedMotions; }
            set { promptedMotions = value; }
        }

        public string[] PredictedMotions {
            get { return predictedMotions; }
            set { predictedMotions = value; }
        }

        public double SelectionTime {
            get { return selTime; }
            set { selTime = value; }
        }

        public double CompletionTime {
            get { return compTime; }
            set { compTime = value; }
        }

        public bool StatusRow {
            get { return statusRow; }
            set { statusRow = value; }
        }

        public string Status {
            get { return status; }
            set { status = value; }
        }

        #endregion

        #region Methods

        // Get the headers from this traial
        public virtual string getColumnHeaders(char delimiter) {
            StringBuilder sb = new StringBuilder("");
            sb.Append("TRIAL");
            sb.Append(delimiter);
            sb.Append("FRAME");
            sb.Append(delimiter);
            sb.Append("SESSION_TIME_sec");
            sb.Append(delimiter);
            sb.Append("TRIAL_TIME_sec");
            sb.Append(delimiter);

            // One PREDICTED column per classifier, labelled from its number through
            // getClsfrDisplayValue.
            for (int i = 0; i < User.Current.Classifiers.Length; i++) {
                sb.Append("PREDICTED_" + this.getClsfrDisplayValue(User.Current.Classifiers[i].Number));
                sb.Append(delimiter);
            }

            for (int i = 1; i <= maxPromptedMotions; i++) {
                sb.Append("PROMPTED_" + i);
                sb.Append(delimiter);
            }

            sb.Append("SEL TIME_sec");
            sb.Append(delimiter);
            sb.Append("COMP TIME_sec");
            sb.Append(delimiter);

            return sb.ToString();
        }

        public override string ToString() {
            return ToString(',');
        }

        // Get the data of this trial
        public virtual string ToString(char delimiter) {
            StringBuilder sb = new StringBuilder();

            // Description of the current trial
            sb.Append(trialNumber);
            sb.Append(delimiter);
            sb.Append(this.FrameCount);
            sb.Append(delimiter);

            // Session and Trial Testing Times
            TimeSpan sessionSpan = sessionTestingTime;
            sb.Append(sessionSpan.TotalSeconds);
            sb.Append(delimiter);
            TimeSpan trialSpan = trialTestingTime;
            sb.Append(trialSpan.TotalSeconds);
            sb.Append(delimiter);

            if (statusRow) {

                // Test status
                sb.Append(status);
                sb.Append(delimiter);

                // The status cell takes the first classifier column; this loop adds the remaining
                // empty ones.
                for (int i = 1; i < User.Current.Classifiers.Length; i++) {
                    sb.Append(delimiter);
                }

                // Chosen motions
                if (Status.Equals("SUCCESS")) {
                    // Status rows other than SUCCESS stop after the classifier columns, so their
                    // line has no prompted or time cells.
                    for (int i = 0; i < promptedMotions.Length; i++) {
                        sb.Append(promptedMotions[i]);
                        sb.Append(delimiter);
                    }

                    for (int i = promptedMotions.Length; i < maxPromptedMotions; i++) {
                        sb.Append(User.Current.NO_MOVEMENT.LongName);
                        sb.Append(delimiter);
                    }

                    // Two decimals, matching the _sec headers.
                    sb.Append(selTime.ToString("F2"));
                    sb.Append(delimiter);
                    sb.Append(compTime.ToString("F2"));
                    sb.Append(delimiter);
                }
            }
            // not statusRow
            else {
                // For each classifier, every predicted motion is checked against both classes of
                // each of its DOFs. break leaves only the DOF loop, so the j loop goes on and a
                // later matching prediction replaces an earlier one. Null entries are skipped, and
                // each classifier must be a DOFClassifier or the cast throws.
                for (int i = 0; i < User.Current.Classifiers.Length; i++) {
                    bool found = false;
                    string foundMotion = "";
                    for (int j = 0; j < predictedMotions.Length; j++) {
                        foreach (DOF d in ((DOFClassifier)User.Current.Classifiers[i]).DOFs) {
                            if (predictedMotions[j] != null) {
                                if (predictedMotions[j].Equals(d.Clas1.LongName)
                                    || predictedMotions[j].Equals(d.Clas2.LongName)) {
                                    found = true;
                                    foundMotion = predictedMotions[j];
                                    break;
                                }
                            }
                        }
                    }

                    // With no match the no-movement name is written, so every classifier column
                    // gets a value.
                    if (found) {
                        sb.Append(foundMotion);
                        sb.Append(delimiter);
                    }
                    else {
                        sb.Append(User.Current.NO_MOVEMENT.LongName);
                        sb.Append(delimiter);
                    }
                }

                for (int i = 0; i < promptedMotions.Length; i++) {
                    sb.Append(promptedMotions[i]);
                    sb.Append(delimiter);
                }

                for (int i = promptedMotions.Length; i < maxPromptedMotions; i++) {
                    sb.Append(User.Current.NO_MOVEMENT.LongName);
                    sb.Append(delimiter);
                }

                // Always blank for non status rows
                sb.Append(delimiter);
                sb.Append(delimiter);
            }

            return sb.ToString();
        }

        #endregion

        #region Private Helper Methods

        private string getClsfrDisplayValue(int classifierNumber) {
            string result = "";
            // Numbers 1 to 26 are converted by StringUtils.GetLetterFromNumber; 0, negatives and
            // 27 or more are shown as digits, e.g. 30 becomes "30".
            if (classifierNumber > 0 && classifierNumber < 27) {
                result = StringUtils.GetLetterFromNumber(classifierNumber);
            }
            else {
                result = classifierNumber.ToString();
            }

            return result;
        }

        protected bool containsPromptedMotion(Clas motionClas) {
            for (int i = 0; i < promptedMotions.Length; i++) {
                // Upper-cases both sides and trims trailing whitespace before comparing with
                // either the long or the short name, so a trailing space or a different case does
                // not stop a match.
                if (promptedMotions[i].ToUpper().TrimEnd().Equals(motionClas.LongName.ToUpper().TrimEnd())
                    || promptedMotions[i].ToUpper().TrimEnd().Equals(motionClas.ShortName.ToUpper().TrimEnd())) {
                    return true;
                }
            }
            return false;
        }

        #endregion

    }

}
