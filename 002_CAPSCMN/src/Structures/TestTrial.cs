using System;
using System.Windows.Forms;
using System.Text;
using System.Threading;

using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

using ZENREMEX;

/*
 * The TestTrial class is the base class for a single trial of a test.
 * A TestTrial object will encapsulate the information necessary to perform
 * single trial, including the desired motion(s).
 */

namespace CAPS_CMN.Structures {
    /// <summary>
    /// Base class for one trial. It runs a timed loop while PCEMonitor frame events update the
    /// counters, then writes a single status row.
    /// </summary>
    public abstract class TestTrial {

        #region Enums

        private enum TestState { NONE, SETUP, TORNDOWN }

        #endregion

        #region Protected Fields

        protected int number = 1;
        protected string name;
        protected string result;
        protected TestSession session;
        protected TestConfig config;
        protected TestDataLog log;

        protected MotionCombination desiredMotions;

        protected DateTime startTime, timeoutTime;
        protected TimeSpan elapsedTime;
        protected bool stopFlag;

        protected double firstMovementFrame;
        protected double firstCorrectFrame;
        protected double successFrameCount;
        protected int correctClassifications;

        #endregion

        #region Public Constants

        public const string RESULT_ABORTED = "ABORTED";
        public const string RESULT_FAILED = "FAILED";
        public const string RESULT_SKIPPED = "SKIPPED";
        public const string RESULT_SUCCESS = "SUCCESS";
        public const string RESULT_TIMEOUT = "TIMEOUT";
        public const string RESULT_INCOMPLETE = "INCOMPLETE";

        #endregion

        #region Private Fields

        private TestState state = TestState.NONE;
        protected Matrix vrPosOut = new Matrix();
        protected Matrix fdofAct = new Matrix();
        protected Matrix chanMAV = new Matrix();

        #endregion

        #region Events

        public event EventHandler ThreadAwake;

        #endregion

        #region Properties

        public int Number {
            get { return number; }
            set { number = value; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public string Result {
            get { return result; }
            set { result = value; }
        }

        public MotionCombination DesiredMotions {
            get { return desiredMotions; }
        }

        public TimeSpan ElapsedTime {
            get { return elapsedTime; }
        }

        public virtual double CompletionTime {
            get {
                double result = 0;
                if (this.result == RESULT_SUCCESS) {
                    // Converts frame counts to seconds. FrameInc samples per frame at SampFreq
                    // gives milliseconds per frame, and dividing by 1000 gives seconds. Returns 0
                    // unless the trial succeeded.
                    result = successFrameCount * MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq) / 1000;
                }
                return result;
            }
        }

        public virtual double SelectionTime {
            get {
                double result = 0;
                if (this.result == RESULT_SUCCESS) {
                    result = firstCorrectFrame * MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq) / 1000;
                }
                return result;
            }
        }

        public abstract string PromptText {
            get;
        }

        #endregion

        #region Constructors

        // Constructor takes the session, config, and log objects, and a MotionCombination object
        protected TestTrial(TestSession session, TestConfig config, TestDataLog log, MotionCombination desiredMotions)
        {
            StringBuilder nameSb = new StringBuilder();
            for (int i = 0; i < desiredMotions.Count; i++) {
                nameSb.Append(desiredMotions[i].LongName);
                nameSb.Append(" ");
            }
            this.name = nameSb.ToString().Trim();

            this.session = session;
            this.result = TestTrial.RESULT_INCOMPLETE;
            this.config = config;
            this.log = log;
            this.desiredMotions = desiredMotions;

            stopFlag = false;
            number = 1;
            firstMovementFrame = 0;
            firstCorrectFrame = 0;
            successFrameCount = 0;
            correctClassifications = 0;

            vrPosOut = new Matrix();
            fdofAct = new Matrix();
            chanMAV = new Matrix();

            state = TestState.NONE;
        }

        #endregion

        #region Methods

        // Perform any preliminary setup for the trial
        // and add listeners and handlers, for example
        public virtual void setup()
        {
            // Every handler added here must be removed in teardown. Otherwise handlers from
            // earlier trials keep firing on new frames.
            PCEMonitor.NewFrameAcquired += new EventHandler(PCEMonitor_NewFrameAcquired);
            PCEMonitor.PCEStarting += new EventHandler(PCEMonitor_PCEStarting);
            PCEMonitor.PCEStarted += new EventHandler(PCEMonitor_PCEStarted);

            firstMovementFrame = 0;
            firstCorrectFrame = 0;
            successFrameCount = 0;
            correctClassifications = 0;

            stopFlag = false;

            state = TestState.SETUP;
        }

        // Perform any after-trial conditions, for example removing event handlers/listeners
        public virtual void teardown() {
            // The delegates are new objects, but C# removal matches on target and method, so these
            // calls do remove the handlers added in setup.
            PCEMonitor.NewFrameAcquired -= new EventHandler(PCEMonitor_NewFrameAcquired);
            PCEMonitor.PCEStarting -= new EventHandler(PCEMonitor_PCEStarting);
            PCEMonitor.PCEStarted -= new EventHandler(PCEMonitor_PCEStarted);

            state = TestState.TORNDOWN;
        }

        // Stops the current trial and marks it incomplete
        public virtual void stop() {
            // Clearing stopFlag again only happens in setup, so a stopped trial needs setup before
            // it can start over.
            this.stopFlag = true;
            this.result = TestTrial.RESULT_INCOMPLETE;
        }

        // Skips the current trial and records such
        public virtual void skip() {
            this.stopFlag = true;
            this.result = TestTrial.RESULT_SKIPPED;
        }

        // Performs the actual test
        public virtual void start()
        {
            // Guards against repeated subscriptions, since setup adds event handlers.
            if (this.state != TestState.SETUP) {
                setup();
            }

            DateTime curTime = DateTime.Now;
            startTime = curTime;
            timeoutTime = curTime.Add(TimeSpan.FromSeconds(config.Timeout));

            PCEMonitor.StartMonitor();

            // Polls about every 5 ms. The loop ends on timeout, or when stop or skip sets
            // stopFlag, possibly from the frame handler.
            while ((curTime.Ticks < timeoutTime.Ticks) && (!stopFlag)) {
                // Handle ThreadAwake which is the Thread that instantiates this TestTrial
                if (this.ThreadAwake != null) {
                    this.ThreadAwake(this, new EventArgs());
                }

                // The rate-limiting (actually rate-enforcing) element in all the testing
                Thread.Sleep(5);

                curTime = DateTime.Now;
            }

            // If the test hit a Timeout, record the elapsed time.
            if (!stopFlag && curTime.Ticks >= timeoutTime.Ticks) {
                result = RESULT_TIMEOUT;
                elapsedTime = curTime - startTime;
            }

            PCEMonitor.StopMonitor();

            // Create a new TestFrameData and fill in all the specifics of this trial
            TestFrameData frameData = createFrameData(true);

            // Subclasses fill their own fields before the common status fields below are set and
            // the row is logged.
            handleTestResult(this.Result, frameData);

            frameData.StatusRow = true;
            frameData.TrialNumber = number;
            frameData.FrameCount = successFrameCount;
            frameData.TrialTestingTime = elapsedTime;
            frameData.SessionTestingTime = session.CurrentTestingTime;
            frameData.PromptedMotions = this.desiredMotions.LongNames;
            frameData.Status = result;

            frameData.SelectionTime = SelectionTime;
            frameData.CompletionTime = CompletionTime;
            log.AddFrame(frameData);
        }

        // Abstract function to create a frameData object,
        // which will vary based on subclass of TestTrial
        protected abstract TestFrameData createFrameData(bool statusRow);

        // Abstract function to handle the test result.
        // For example, TT_TestTrial will need to add a row for motions correct
        // and motions wrong.
        protected abstract void handleTestResult(string result, TestFrameData fd);

        // The handler for the PCE pipeline's PCEStarting event.
        protected abstract void PCEMonitor_PCEStarting(object sender, EventArgs e);

        // The handler for the PCE pipeline's PCEStarted event.
        protected abstract void PCEMonitor_PCEStarted(object sender, EventArgs e);

        // The handler for the PCE pipeline's NewFrameAcquired event.
        // This method should do all of the appropriate book keeping and classifier processing,
        // then update count variables and call the appropriate handlers from the UI
        protected abstract void PCEMonitor_NewFrameAcquired(object sender, EventArgs e);

        #endregion

    }
}
