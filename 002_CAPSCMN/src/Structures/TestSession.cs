using CAPS_CMN.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// An abstract class that is intended to encapsulates functionality of a UWP or Benchmark Test 
    /// </summary>
    public abstract class TestSession
    {
        //*************************
        //*        members        *
        //*************************
        private Random random = new Random();
        /// <summary>
        /// Trials stay in schedule order; next() hands them out by index, so reordering mid-session
        /// changes which trial comes next.
        /// </summary>
        protected List<TestTrial> trials;
        private TestTrial currentTrial;
        private int currentTrialIndex;
        private bool abortFlag;
        private bool randomized;

        //*************************
        //*       functions       *
        //*************************

        /// <summary>
        /// Abstract setup to be implemented by classes derieved from TestSession
        /// </summary>
        public abstract void setup(System.Collections.ArrayList chosenClasses);

        /// <summary>
        /// Abstract teardown to be implemented by classes derieved from TestSession
        /// </summary>
        public abstract void teardown();

        /// <summary>
        /// Abstract results functionality to be implemented by classes derieved from TestSession
        /// </summary>
        public abstract string[] getResultsRow(int[] dofIds, string motionGroupName, bool withHeader);

        public abstract string[] getCountsRow(int[] dofIds, string motionGroupName, bool withHeader);

        public abstract string[] ResultsColumns { get; }

        public abstract string[] CountsColumns { get; }

        /// <summary>
        /// Default constructor, initialize an empty, non-randomized TestList
        /// </summary>
        protected TestSession()
        {
            trials = new List<TestTrial>();
            randomized = false;
            currentTrialIndex = 0;
        }

        /// <summary>
        /// Constructor with a specified list of Trials and randomization is optional
        /// </summary>
        /// <param name="testTrials"></param>
        /// <param name="randomize"></param>
        protected TestSession(List<TestTrial> testTrials, bool randomize)
        {
            if (testTrials == null)
            {
                this.trials = new List<TestTrial>();
            }
            else
            {
                // The caller's list is kept, not copied; randomizing empties it and replaces it
                // with a new list.
                this.trials = testTrials;
                if (randomize)
                {
                    randomizeTestSchedule();
                }
            }
            currentTrialIndex = 0;
        }


        /// <summary>
        /// The number of trials.
        /// </summary>
        public int TrialCount
        {
            get
            {
                return trials.Count;
            }
        }

        /// <summary>
        /// The current/most recent trial.
        /// </summary>
        public TestTrial CurrentTrial
        {
            get
            {
                return currentTrial;
            }
        }

        /// <summary>
        /// The number completed trials.
        /// </summary>
        public int CurrentTrialIndex
        {
            get { return currentTrialIndex; }
        }

        /// <summary>
        /// The total amount of time elapsed while testing.
        /// </summary>
        public TimeSpan CurrentTestingTime
        {
            get
            {
                TimeSpan currTime = new TimeSpan(0);
                if (trials != null)
                {
                    // Only completed trials count: indices below CurrentTrialIndex, which next()
                    // advances when a trial is handed out.
                    for (int i = 0; i < CurrentTrialIndex; i++)
                    {
                        currTime += trials.ToArray()[i].ElapsedTime;
                    }
                }
                return currTime;
            }
        }

        public bool Randomized
        {
            get
            {
                return randomized;
            }
        }

        /// <summary>
        /// Check to see if a motion group has any passes or skips
        /// </summary>
        /// <param name="motionGroup"></param>
        /// <returns></returns>
        public virtual bool motionGroupTested(MotionGroup motionGroup)
        {
            foreach (TestTrial t in trials)
            {
                for (int i = 0; i < t.DesiredMotions.Count; i++)
                {
                    // A group counts as tested when any trial with one of its motions ended
                    // SUCCESS, SKIPPED or TIMEOUT; other results are ignored.
                    if (MiscUtils.DOFArrayContainsClas(motionGroup.DofNums, t.DesiredMotions[i].Number))
                    {
                        if ((t.Result == "SUCCESS")
                            || (t.Result == "SKIPPED")
                            || (t.Result == "TIMEOUT"))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds the TestTrial object to the current TestList
        /// </summary>
        /// <param name="test"></param>
        public void addTrial(TestTrial trial)
        {
            if (trial != null)
            {
                this.trials.Add(trial);
            }
        }

        /// <summary>
        /// Removes the specified TestTrial object from the current TestList
        /// </summary>
        /// <param name="test"></param>
        public void removeTrial(TestTrial test)
        {
            // Remove takes the first equal entry, so a trial added twice leaves one copy behind.
            if (trials.Contains(test))
            {
                trials.Remove(test);
            }
        }

        /// <summary>
        /// Resets the TestSessions to Default and empties the trial list.
        /// </summary>
        public void reset()
        {
            // The current trial is not cleared, so CurrentTrial still returns the last trial
            // handed out.
            this.trials.Clear();
            this.currentTrialIndex = 0;
            this.abortFlag = false;
            this.randomized = false;
        }

        /// <summary>
        /// Flags the session to stop handing out trials.
        /// </summary>
        public virtual void abort()
        {
            abortFlag = true;
        }

        /// <summary>
        /// Returns true if there are remaining TestTrials to test
        /// </summary>
        /// <returns></returns>
        public bool hasNext()
        {
            bool flag = false;
            // After abort, hasNext stays false until reset, even with trials left.
            if (abortFlag)
            {
                flag = false;
            }
            else
            {
                flag = currentTrialIndex < trials.Count;
            }
            return flag;

           
        }

        /// <summary>
        /// Returns the next TestTrials from the current list
        /// </summary>
        /// <returns></returns>
        public TestTrial next()
        {
            TestTrial t = null;

            // Past the end this returns null and leaves the index and current trial unchanged.
            if (currentTrialIndex < trials.Count)
            {
                t = trials.ToArray()[currentTrialIndex];
                // Numbers are 1-based and follow position, so a repeated trial keeps its number.
                t.Number = currentTrialIndex + 1;        // Update trial number for the logs
                currentTrial = t;               // Sets the active trial
                currentTrialIndex++;            // Update the current index
            }
            return t;
        }

		public void repeatTest() 
		{
			// Steps back one so the next call to next() hands out the same trial again. With no
			// prior next() the index goes to -1 and hasNext stays true.
			currentTrialIndex--;
		}

        /// <summary>
        /// Randomizes the current test schedule.
        /// </summary>
        protected void randomizeTestSchedule()
        {
			trials = randomize(trials);
            randomized = true;
        }

        /// <summary>
        /// Consumes rawTrials: it is empty on return. Each remaining trial is picked with equal
        /// chance, giving a uniform shuffle.
        /// </summary>
        protected List<TestTrial> randomize(List<TestTrial> rawTrials) 
        {
            List<TestTrial> randTrials = new List<TestTrial>();
            int rand = 0;
            //Moves a randomly chosen remaining trial into the new list until none are left.
            while(rawTrials.Count > 0){
                // The upper bound is exclusive, so rand lies in 0..Count-1.
                rand = random.Next(0, rawTrials.Count);
                randTrials.Add(rawTrials[rand]);
                rawTrials.RemoveAt(rand);
            }
			return randTrials;
        }
    }
}
