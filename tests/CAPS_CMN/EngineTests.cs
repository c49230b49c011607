/*
 * Exercises the processing engine through PCEUtils, PCELib and PCEMonitor with remote mode off.
 * Each test builds a small user profile, pushes it into the engine, then reads named engine
 * matrices and variables back to check what arrived. Trials and the monitor run inside a Gui scope
 * that pumps Windows messages. RunDecoding also points the engine at a frames file through the
 * PCE_FRAMES_FILE environment variable for one trial. Tests that change static state, such as
 * StateMachine.Current or the monitor's events, restore it in finally blocks so that later tests
 * start from the same point.
 */
using System;
using System.IO;
using System.Linq;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;
using ZENREMEX;
using Xunit;

namespace Tests.CAPS_CMN
{
    public class EngineTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. Load only
        /// forces the static constructor, which loads the definition files once per process, and
        /// remote mode is turned off before any engine call is made.
        /// </summary>
        public EngineTests()
        {
            Definitions.Load();
            PCELib.SetRemoteMode(false);
        }

        /// <summary>
        /// Runs a trial as the program does: on the UI thread, which it keeps awake.
        /// </summary>
        static void Run(TestTrial trial)
        {
            // The Gui scope is disposed only after teardown. Each ThreadAwake the trial raises
            // pumps the message queue with DoEvents, so UI-thread work queued during the trial
            // still runs. setup, start and teardown must be called in this order.
            using (Gui gui = new Gui())
            {
                trial.ThreadAwake += (s, e) => System.Windows.Forms.Application.DoEvents();
                trial.setup();
                trial.start();
                trial.teardown();
            }
        }

        /// <summary>
        /// Runs a trial with the engine decoding the user's signals as the frames given.
        /// </summary>
        static void RunDecoding(TestTrial trial, string frames)
        {
            // The frames go to a fixed temp path. The environment variable is cleared in finally,
            // so the next test runs without a frames file even if this trial throws.
            string path = Definitions.TempFile("frames.txt");
            File.WriteAllText(path, frames);
            Environment.SetEnvironmentVariable("PCE_FRAMES_FILE", path);
            try
            {
                Run(trial);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PCE_FRAMES_FILE", null);
            }
        }

        /// <summary>
        /// Adds one OutDeviceDOFInfo per given ID to a fresh device and marks that device current
        /// before creating the user. The user's profile path is a temp file.
        /// </summary>
        static User UserOf(params int[] dofIds)
        {
            OutDevice device = new OutDevice("Test hand");
            foreach (int dof in dofIds)
                device.DOFs.Add(new OutDeviceDOFInfo { ID = dof });
            device.SetAsCurrent(true);
            return User.CreateInstance("tester", device, Definitions.TempFile("engine.usr"));
        }

        /// <summary>
        /// Builds the profile whose values later assertions expect: DOFs 5 and 8, one
        /// direct-control classifier on DOF 5 with its first class on channel 2 and its second on
        /// channel 3, and channel 2 at gain 4. Each Single call throws unless exactly one channel
        /// has that number.
        /// </summary>
        static User NewUser()
        {
            User user = UserOf(5, 8);
            DOF wrist = user.FindDOF(5);
            DOFClassifier clsf = user.CreateNewDCClassifier(new[] { wrist });
            clsf.SetClasChan(wrist.Clas1, user.Channels.Single(c => c.Number == 2));
            clsf.SetClasChan(wrist.Clas2, user.Channels.Single(c => c.Number == 3));
            user.Channels.Single(c => c.Number == 2).InputGain = 4;
            return user;
        }

        [Fact]
        public void SetPCEConfigPutsTheProfileIntoTheEngine()
        {
            // SetPCEConfig returns true on success. Element (0,0) of the XFR_CNTL matrix must then
            // hold NewUser's channel 2 and gain 4. The first two entries of DOF_CLASS_ID_MAP must
            // be the wrist's class numbers, in Clas1, Clas2 order.
            User user = NewUser();
            Assert.True(PCEUtils.SetPCEConfig(user, true));

            PCELib.GetMatrix("XFR_CNTL", out Matrix xfr);
            PCEXfrCntlIn cntl = (PCEXfrCntlIn)xfr;
            Assert.Equal(2, cntl.GetChan1(0, 0));
            Assert.Equal(4, cntl.GetInGain1(0, 0));
            PCELib.GetMatrix("DOF_CLASS_ID_MAP", out Matrix classes);
            DOF wrist = user.FindDOF(5);
            Assert.Equal(new double[] { wrist.Clas1.Number, wrist.Clas2.Number }, classes.ToArray().Take(2));
        }

        /// <summary>
        /// DOFs with a classifier each and no transitions are parallel networks of their own.
        /// </summary>
        [Fact]
        public void ParallelDOFsShareAClassOnlyWhenBothAreHandGrasps()
        {
            // Each DOF gets its own classifier and there are no transitions, so every DOF forms a
            // separate parallel network. The first pair must configure without throwing.
            // Assert.Throws<Exception> needs exactly System.Exception with this exact message, not
            // a derived type.
            Action<int[]> configure = ids =>
            {
                User user = UserOf(ids);
                foreach (int id in ids)
                    user.CreateNewDCClassifier(new[] { user.FindDOF(id) });
                PCEUtils.SetPCEConfig(user, true);
            };
            // Key Grip and Fine Pinch both open the hand.
            configure(new[] { 8, 11 });
            // Middle In/Out and a dummy grip share Middle Out.
            Exception refused = Assert.Throws<Exception>(() => configure(new[] { 17, 19 }));
            Assert.Equal("Two or more parrallel DOFs share the same Class.", refused.Message);
        }

        /// <summary>
        /// A transition from a DOF back to itself, as the first one, makes one network of that DOF.
        /// </summary>
        [Fact]
        public void ATransitionBackToItsOwnDOFIsSetUp()
        {
            // The Single call needs exactly one switch classifier to exist once the Toggle event
            // has been created. The event's second class is put on channels 2 and 3, and the
            // transition leads from the wrist back to the wrist.
            User user = UserOf(5);
            DOF wrist = user.FindDOF(5);
            user.CreateNewDCClassifier(new[] { wrist });
            SwitchEvent toggle = (SwitchEvent)user.CreateNewEvent("Toggle");
            Channel[] sites = user.Channels.Where(c => c.Number == 2 || c.Number == 3).ToArray();
            user.Classifiers.OfType<SwtClassifier>().Single().SetClasChan(toggle.Clas2, sites);
            user.CreateNewTransition(wrist, wrist, toggle, false, out bool exists);
            Assert.True(PCEUtils.SetPCEConfig(user, true));
        }

        [Fact]
        public void SyncWithRunningEngineTakesItsSettings()
        {
            User user = NewUser();
            PCEUtils.SetPCEConfig(user, true);
            // The local FrameInc is moved 5 away from the value the engine was configured with.
            // After the sync it must be back to that value: for example, 10 is changed to 15 and
            // the sync restores 10.
            int frameInc = (int)user.PceSettings.FrameInc;
            user.PceSettings.FrameInc = frameInc + 5;

            Assert.True(PCEUtils.SyncWithAlreadyRunningPCE(user));
            Assert.Equal(frameInc, (int)user.PceSettings.FrameInc);
        }

        [Fact]
        public void MonitorRaisesNewFramesAndStopsCleanly()
        {
            // Only the side effects of creating the profile are used here, and its return value is
            // discarded.
            NewUser();
            int frames = 0;
            bool stopped = false;
            EventHandler onFrame = (s, e) => frames++;
            EventHandler onStopped = (s, e) => stopped = true;
            // The handlers go on static events and are removed in finally, so they cannot keep
            // counting frames in later tests. Until pumps messages until three frames have
            // arrived. Once StopMonitor has run, the handler has set stopped, capturing is false
            // and the engine reports that it is not running.
            PCEMonitor.NewFrameAcquired += onFrame;
            PCEMonitor.MonitorStopped += onStopped;
            try
            {
                using (Gui gui = new Gui())
                {
                    PCEMonitor.StartMonitor();
                    gui.Until(() => frames >= 3);
                    Assert.True(frames >= 3);
                    Assert.True(PCEMonitor.Capturing);
                    PCEMonitor.StopMonitor();
                }
            }
            finally
            {
                PCEMonitor.NewFrameAcquired -= onFrame;
                PCEMonitor.MonitorStopped -= onStopped;
            }
            Assert.True(stopped);
            Assert.False(PCEMonitor.Capturing);
            Assert.False(PCEUtils.checkPCERunning());
        }

        [Fact]
        public void StateMachineOfTwoStatesGivesItsMatrices()
        {
            User user = NewUser();
            // Rest and Grip are added in that order and Go leads from Rest to Grip. After syncing
            // with the configured DOFs, the machine is made current so that SetPCEConfig sends it.
            // It is then replaced in finally by an empty machine, so later configurations do not
            // carry it.
            StateMachine machine = new StateMachine();
            SMNode rest = machine.CreateNode("Rest"), grip = machine.CreateNode("Grip");
            machine.RootGroup.AddChild(rest);
            machine.RootGroup.AddChild(grip);
            Element go = machine.CreateNewEvent("Go");
            machine.CreateNewTransition(rest, grip, go, false, out bool exists);
            StateMachine.SyncStateMachineWithConfDOFs(machine, user.ConfiguredDOFs);
            StateMachine.Current = machine;
            try
            {
                PCEUtils.SetPCEConfig(user, true);
            }
            finally
            {
                StateMachine.Current = new StateMachine();
            }

            // SM_NODE row 0 holds the node numbers in the order they were added. SM_SWITCH_MAP has
            // one entry per node for the single event: Grip's number for Rest, and -1 for Grip,
            // which has no outgoing transition. SM_EVENT has one column per event.
            PCELib.GetMatrix("SM_NODE", out Matrix nodes);
            PCELib.GetMatrix("SM_SWITCH_MAP", out Matrix map);
            PCELib.GetMatrix("SM_EVENT", out Matrix events);
            Assert.Equal(new double[] { rest.Number, grip.Number }, new[] { nodes[0, 0], nodes[0, 1] });
            // The event switches Rest to Grip and Grip nowhere.
            Assert.Equal(new double[] { grip.Number, -1 }, map.ToArray());
            Assert.Equal(1, events.Cols);
        }

        [Fact]
        public void CANMessageLandsInTheEngine()
        {
            // The first six values of CAN_ADHOC_MSG must be the NID 12, the FromMaster mode, 0,
            // the data length 2, and then the bytes 7 and 9.
            PCEUtils.SendCANMessage(new CANMessage { NID = 12, Priority = CANMessagePriority.High, Data = new byte[] { 7, 9 } });

            PCELib.GetMatrix("CAN_ADHOC_MSG", out Matrix msg);
            Assert.Equal(new double[] { 12, (int)CANMessageMode.FromMaster, 0, 2, 7, 9 }, msg.ToArray().Take(6));
        }

        [Fact]
        public void MotionTestSessionWritesItsLog()
        {
            User user = NewUser();
            DOF wrist = user.FindDOF(5);
            // The log is deleted first so the assertions only see lines written by this run. With
            // one repetition and one iteration of the wrist's second class, the session yields a
            // single trial and hasNext is false after it.
            string path = Definitions.TempFile("motion.log");
            File.Delete(path);
            TestDataLog log = new TestDataLog(path, ',');
            MotionTestConfig config = new MotionTestConfig { Repetitions = 1, Timeout = 5 };
            MotionTestSession session = new MotionTestSession(config, log);
            wrist.Clas2.Iterations = 1;
            session.setup(new System.Collections.ArrayList { wrist.Clas2 });
            // A user who makes the wrist's second movement.
            TestTrial trial = session.next();
            RunDecoding(trial, "FDOF_ACT 50 0");
            Assert.Equal(TestTrial.RESULT_SUCCESS, trial.Result);
            Assert.False(session.hasNext());
            session.teardown();

            // The log is read after teardown. It must contain a RESULTS line, a SUCCESS line and a
            // header row that starts TRIAL,FRAME.
            string[] lines = File.ReadAllLines(path);
            Assert.Contains(lines, l => l.StartsWith("RESULTS"));
            Assert.Contains(lines, l => l.Contains("SUCCESS"));
            Assert.Contains(lines, l => l.StartsWith("TRIAL,FRAME"));
        }

        [Fact]
        public void TacTestTrialTimesOutIntoItsLog()
        {
            User user = NewUser();
            // No frames file is given here, so nothing drives the movement toward the 20-unit
            // target, and the trial ends with the timeout result after its 1-unit limit. The log
            // must contain a TEST CONFIG line and a trial row starting "1," that names the wrist.
            string path = Definitions.TempFile("tac.log");
            File.Delete(path);
            TacTestConfig config = new TacTestConfig { Repetitions = 1, Timeout = 1, DofComplexity = 1 };
            config.MovementDistances.Add(20);
            TacTestSession session = new TacTestSession(config, new TestDataLog(path, ','));
            session.setup(new System.Collections.ArrayList { user.FindDOF(5).Clas2 });
            TestTrial trial = session.next();
            Run(trial);
            session.teardown();

            Assert.Equal(TestTrial.RESULT_TIMEOUT, trial.Result);
            string[] lines = File.ReadAllLines(path);
            Assert.Contains(lines, l => l.StartsWith("TEST CONFIG"));
            Assert.Contains(lines, l => l.StartsWith("1,") && l.Contains("Wrist"));
        }

        [Fact]
        public void TacTestTrialOfTheMovementMadeSucceeds()
        {
            // NeutralTarget is false and the single distance is the wrist's VRLimit2 cast to
            // short. With the decoded frame and a dwell of 0.5, the trial must reach success
            // within its timeout of 10.
            User user = NewUser();
            // The target is at the end of the wrist's second movement, its whole way from neutral.
            TacTestConfig config = new TacTestConfig { Repetitions = 1, Timeout = 10, DofComplexity = 1, NeutralTarget = false, DwellTime = 0.5m };
            config.MovementDistances.Add((short)user.FindDOF(5).VRLimit2);
            TacTestSession session = new TacTestSession(config, new TestDataLog(Definitions.TempFile("tac-success.log"), ','));
            session.setup(new System.Collections.ArrayList { user.FindDOF(5).Clas2 });
            TestTrial trial = session.next();
            RunDecoding(trial, "FDOF_ACT 50 0");
            session.teardown();

            Assert.Equal(TestTrial.RESULT_SUCCESS, trial.Result);
        }

        [Fact]
        public void EngineStepErrorReachesErrorUtils()
        {
            // The logger writes to a freshly deleted temp file. The input settings name a frames
            // file that does not exist, so the monitor's start fails at the
            // CONFIGURE__SETUP__INPUT_DEVICE step. Until waits for MonitorStopped. The log must
            // then hold that step's error, while PceStoppedSuccessfully stays false.
            string log = Definitions.TempFile("error.log");
            File.Delete(log);
            Logger.InitLogger("Tests", log);
            User user = NewUser();
            user.InDeviceSettings.IsFileDevice = true;
            user.InDeviceSettings.FileName = Definitions.TempFile("no-such-frames-file");
            bool stopped = false;
            EventHandler onStopped = (s, e) => stopped = true;
            PCEMonitor.MonitorStopped += onStopped;
            try
            {
                using (Gui gui = new Gui())
                {
                    PCEMonitor.StartMonitor();
                    gui.Until(() => stopped);
                }
            }
            finally
            {
                PCEMonitor.MonitorStopped -= onStopped;
            }
            Assert.True(stopped);
            Assert.False(PCEMonitor.PceStoppedSuccessfully);
            Assert.Contains("PCE step CONFIGURE__SETUP__INPUT_DEVICE failed: Input file not found", File.ReadAllText(log));
            // The step error is the one message: the stopped engine's wait adds none.
            Assert.DoesNotContain("PCEWaitVarValue", File.ReadAllText(log));
        }
    }
}
