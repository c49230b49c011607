// Stand-in for the native PCE client library (Module1), which talks to the PCE control engine
// running on the communicator device. The device and its engine can't be had, so the engine runs
// here, in-process: a store of named variables (double, string, double and 16-bit matrices), step
// controls, slave variable links, lock state, error texts, a shared-memory block holding the step
// error, and timers. While started it steps on a background thread, so FRAME_CNT advances once a
// frame (DAQ_FRINC / DAQ_SAMP seconds when both are set), and the VR step's VR_FRAME_CNT with it,
// the limb (VR_POS_OUT) placed by VR_POS_IN and moved by the decoded movements; a stopped engine
// doesn't step. What the engine's steps compute from the user's signals (decoded movements,
// signals) comes each frame from the frames file named by the environment variable
// PCE_FRAMES_FILE, or from what was set. It answers only from what it was given.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

public static unsafe class Module1
{
    // Return codes of the engine (the first three match the engine's own PCEErrorCodes).
    public const int SUCCESS = 0;
    public const int FUNC_TIMEOUT = 115;
    public const int WAIT_DATA_TIMEOUT = 116;
    public const int VAR_NOT_VALID = 126;
    public const int FUNC_UNKNOWN = 127;
    public const int VAR_TYPE_INVALID = 128;
    public const int NOT_SUPPORTED = 129;
    public const int DAQ_INVALID_FILE = 30;
    const int ENOENT = 2;
    const int STEP_CONFIGURE_INPUT_DEVICE = 1;

    // Variable types (PCEVarType) and function requests (PCEStepState) the engine understands.
    const short MAT_DBL = 1, MAT_BYTE = 2, DBL = 3, STR = 4;
    const int STEP_SLAVE_CONFIGURE = 1, STEP_SLAVE_SETVALUES = 2, STEP_SLAVE_START = 3, STEP_SLAVE_STOP = 4,
        STEP_START_DEVICE_TRAINING = 12, STEP_STOP_DEVICE_TRAINING = 13, STEP_TERMINATE = 7;
    const short STEP_CNTL_RESET = 2;
    const short DIR_IN = 1, DIR_OUT = 2;

    public static nint PCEsm;
    public static nint hMapFile;
    public static short RemotePCE;
    public static int g_RemotePCEPort;
    public static short myPCELockCode;

    class Var
    {
        public short Type;
        public int Rows, Cols, MaxEl;
        public double[] Cells = new double[0];
        public string Text = "";
        public short LockState;
        public readonly Dictionary<short, short> SlaveLinks = new Dictionary<short, short>();
    }

    class Step
    {
        public short Control, RunMode;
        public string Command;
    }

    static readonly object engine = new object();
    static readonly Dictionary<string, Var> vars = new Dictionary<string, Var>();
    static readonly SortedDictionary<short, Step> steps = new SortedDictionary<short, Step>();
    static readonly Dictionary<int, nint> errorTexts = new Dictionary<int, nint>();
    static nint sharedMemory;
    static Thread stepper;
    static volatile bool running;

    /// <summary>
    /// The engine starts with the variables its environment file (PCEEnvironment.txt, beside the
    /// program) defines: one a line, its name and type (DBL, STR or MAT_DBL), at 0, "" or 0x0.
    /// </summary>
    static Module1()
    {
        string env = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PCEEnvironment.txt");
        foreach (string line in System.IO.File.ReadAllLines(env))
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2 && !parts[0].StartsWith("#"))
                getOrAdd(parts[0], parts[1] == "DBL" ? DBL : parts[1] == "STR" ? STR : MAT_DBL, 1).Cells =
                    parts[1] == "DBL" ? new double[1] : new double[0];
        }
    }

    // Shared memory: int 0 the PCE return code of the step in error, int 1 its native code,
    // uint 2 the id of the step.
    static int* errorBlock => (int*)sharedMemory;

    #region memory
    public static void* malloc(uint size) => (void*)Marshal.AllocHGlobal((int)Math.Max(size, 1u));

    public static void free(void* ptr)
    {
        if (ptr != null)
            Marshal.FreeHGlobal((IntPtr)ptr);
    }
    #endregion

    #region connection
    public static int PCEOpen()
    {
        lock (engine)
        {
            if (sharedMemory == 0)
            {
                sharedMemory = Marshal.AllocHGlobal(64);
                for (int i = 0; i < 16; i++)
                    errorBlock[i] = 0;
            }
            PCEsm = sharedMemory;
            hMapFile = 1;
            myPCELockCode = 1;
            return SUCCESS;
        }
    }

    public static void PCEClose(nint sm, nint hMap)
    {
        // The mapping is the engine's own memory: closing drops the client's handle only.
        hMapFile = 0;
    }

    public static void PCEEnableClientLogging(short enable)
    {
        // This stand-in keeps no client log.
    }

    public static int PCESyncDateTime() => SUCCESS;

    public static int PCERemoteSystemCall(sbyte* cmd) => NOT_SUPPORTED;

    public static void PCERemoteCancelIO()
    {
        // Every request completes before it returns, so no I/O is ever pending.
    }
    #endregion

    #region variables
    static string str(sbyte* s) => new string(s);

    static void putDouble(string name, double value)
    {
        Var v = getOrAdd(name, DBL, 1);
        v.Rows = v.Cols = 1;
        v.Cells = new[] { value };
    }

    static double dbl(string name) => vars.TryGetValue(name, out Var v) && v.Type == DBL ? v.Cells[0] : 0;

    static void putMatrix(string name, int rows, int cols, double[] cells)
    {
        Var v = getOrAdd(name, MAT_DBL, cells.Length);
        v.Rows = rows;
        v.Cols = cols;
        v.Cells = cells;
    }

    /// <summary>The engine stops stepping.</summary>
    static void stopEngine()
    {
        running = false;
        putDouble("PCE_RUNNING", 0);
        Monitor.PulseAll(engine);
    }

    static Var getOrAdd(string name, short type, int maxEl)
    {
        if (!vars.TryGetValue(name, out Var v))
            vars[name] = v = new Var { Rows = type == DBL ? 1 : 0, Cols = type == DBL ? 1 : 0 };
        v.Type = type;
        v.MaxEl = Math.Max(v.MaxEl, maxEl);
        return v;
    }

    /// <summary>Creates or replaces a variable. data: a double, an ANSI string, or rows*cols cells
    /// (column-major) of doubles (MAT_DBL) or 16-bit values (MAT_BYTE).</summary>
    public static int PCEPutVar(sbyte* name, short type, void* data, int rows, int cols, uint maxEl, short lockVar)
    {
        lock (engine)
        {
            string n = str(name);
            if (type < MAT_DBL || type > STR)
                return VAR_TYPE_INVALID;
            int count = rows * cols;
            Var v = getOrAdd(n, type, (int)Math.Min(maxEl, int.MaxValue));
            v.LockState |= lockVar != 0 ? myPCELockCode : (short)0;
            v.Rows = rows;
            v.Cols = cols;
            if (type == STR)
                v.Text = str((sbyte*)data);
            else if (type == DBL)
                v.Cells = new[] { *(double*)data };
            else
            {
                v.Cells = new double[count];
                for (int i = 0; i < count; i++)
                    v.Cells[i] = type == MAT_DBL ? ((double*)data)[i] : ((ushort*)data)[i];
            }
            v.MaxEl = Math.Max(v.MaxEl, type == STR ? v.Text.Length : count);
            v.LockState &= (short)~myPCELockCode;
            Monitor.PulseAll(engine);
            return SUCCESS;
        }
    }

    static int[] selected(int n, ulong mask) =>
        Enumerable.Range(0, n).Where(i => mask == 0 || (i < 64 && (mask & (1UL << i)) != 0)).ToArray();

    /// <summary>Reads a variable into a buffer allocated with malloc (the caller frees it): a double,
    /// an ANSI string, or the matrix cells, column-major, of the rows and columns whose mask bits are
    /// set (a mask of 0 selects all).</summary>
    public static int PCEGetVar(sbyte* name, short* type, void** data, int* rows, int* cols, ulong rowMask, ulong colMask, short lockVar)
    {
        lock (engine)
        {
            if (!vars.TryGetValue(str(name), out Var v))
                return VAR_NOT_VALID;
            *type = v.Type;
            if (v.Type == STR)
            {
                byte[] bytes = Encoding.Default.GetBytes(v.Text);
                byte* buf = (byte*)malloc((uint)bytes.Length + 1);
                Marshal.Copy(bytes, 0, (IntPtr)buf, bytes.Length);
                buf[bytes.Length] = 0;
                *data = buf;
                *rows = 1;
                *cols = v.Text.Length;
                return SUCCESS;
            }
            int[] r = v.Type == DBL ? new[] { 0 } : selected(v.Rows, rowMask);
            int[] c = v.Type == DBL ? new[] { 0 } : selected(v.Cols, colMask);
            int size = v.Type == MAT_BYTE ? 2 : 8;
            byte* cells = (byte*)malloc((uint)(r.Length * c.Length * size));
            for (int j = 0; j < c.Length; j++)
                for (int i = 0; i < r.Length; i++)
                {
                    double value = v.Cells[c[j] * v.Rows + r[i]];
                    if (size == 2)
                        ((ushort*)cells)[j * r.Length + i] = (ushort)value;
                    else
                        ((double*)cells)[j * r.Length + i] = value;
                }
            *data = cells;
            *rows = r.Length;
            *cols = c.Length;
            return SUCCESS;
        }
    }

    /// <summary>Returns 1 when the variable exists (its facts filled in), else 0.</summary>
    public static int PCEGetVarInfo(sbyte* name, int* maxEl, int* size, int* refs, short* type)
    {
        lock (engine)
        {
            if (!vars.TryGetValue(str(name), out Var v))
                return 0;
            *maxEl = v.MaxEl;
            *size = v.Type == STR ? v.Text.Length : v.Rows * v.Cols;
            *refs = v.SlaveLinks.Count;
            *type = v.Type;
            return 1;
        }
    }

    /// <summary>Names of the variables linked to a step (0: any step) in the given directions (bit 1
    /// in, bit 2 out; with both, step 0 lists every variable), one a line. Writes at most bufLen
    /// bytes with its terminating null, and sets needed to the whole length.</summary>
    public static int PCEGetVarList(int step, short dir, sbyte* buf, int bufLen, int* needed)
    {
        lock (engine)
        {
            bool all = step == 0 && (dir & (DIR_IN | DIR_OUT)) == (DIR_IN | DIR_OUT);
            IEnumerable<string> names = vars.Where(kv => all || kv.Value.SlaveLinks.Any(l =>
                (step == 0 || l.Key == step) && (l.Value & dir) != 0)).Select(kv => kv.Key);
            byte[] bytes = Encoding.Default.GetBytes(string.Join("\n", names));
            *needed = bytes.Length + 1;
            if (buf != null && bufLen > 0)
            {
                int n = Math.Min(bytes.Length, bufLen - 1);
                Marshal.Copy(bytes, 0, (IntPtr)buf, n);
                buf[n] = 0;
            }
            return SUCCESS;
        }
    }

    /// <summary>Links an existing variable to a slave step as its input or output.</summary>
    public static int PCESetVar(sbyte* name, short varType, uint maxEl, int reserved, short stepId, short slaveDir)
    {
        lock (engine)
        {
            if (!vars.TryGetValue(str(name), out Var v))
                return VAR_NOT_VALID;
            v.SlaveLinks.TryGetValue(stepId, out short dirs);
            v.SlaveLinks[stepId] = (short)(dirs | slaveDir);
            v.MaxEl = Math.Max(v.MaxEl, (int)Math.Min(maxEl, int.MaxValue));
            return SUCCESS;
        }
    }

    public static short PCEGetVarLockState(sbyte* name)
    {
        lock (engine)
            return vars.TryGetValue(str(name), out Var v) ? v.LockState : (short)0;
    }

    /// <summary>Waits until a double variable reaches value. Returns at once VAR_NOT_VALID, the
    /// engine's PCE_NOT_RUNNING, when a step error has stopped the engine, WAIT_DATA_TIMEOUT after
    /// timeoutSec seconds.</summary>
    public static int PCEWaitVarValue(sbyte* name, double value, double* current, int timeoutSec)
    {
        string n = str(name);
        DateTime end = DateTime.UtcNow.AddSeconds(timeoutSec);
        lock (engine)
        {
            while (true)
            {
                if (!vars.TryGetValue(n, out Var v) || v.Type != DBL)
                    return VAR_NOT_VALID;
                *current = v.Cells[0];
                if (sharedMemory != 0 && errorBlock[1] != SUCCESS)
                    return VAR_NOT_VALID;
                if (*current >= value)
                    return SUCCESS;
                TimeSpan left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero)
                    return WAIT_DATA_TIMEOUT;
                Monitor.Wait(engine, left);
            }
        }
    }
    #endregion

    #region steps
    public static int PCESetStepCntl(short step, short cntl, short runMode, sbyte* cmd)
    {
        lock (engine)
        {
            if (cntl == STEP_CNTL_RESET)
                steps.Remove(step);
            else
                steps[step] = new Step { Control = cntl, RunMode = runMode, Command = str(cmd) };
            return SUCCESS;
        }
    }

    /// <summary>The ids of the steps that hold a control; with ids null only count is set.</summary>
    public static int PCEGetStepIDs(short* ids, int max, int* count)
    {
        lock (engine)
        {
            *count = steps.Count;
            int i = 0;
            if (ids != null)
                foreach (short id in steps.Keys.Take(max))
                    ids[i++] = id;
            return SUCCESS;
        }
    }

    public static int PCEGetStepError(int* pceCode, int* nativeCode, uint* stepId)
    {
        lock (engine)
        {
            *pceCode = errorBlock[0];
            *nativeCode = errorBlock[1];
            *stepId = (uint)errorBlock[2];
            return SUCCESS;
        }
    }

    public static void PCEResetStepErrors()
    {
        lock (engine)
        {
            errorBlock[0] = 0;
            errorBlock[1] = 0;
        }
    }

    /// <summary>Runs a function request (a PCEStepState) to its end.</summary>
    public static int PCEFuncRqst(int state, int timeoutSec)
    {
        lock (engine)
        {
            switch (state)
            {
                case STEP_SLAVE_START:
                    if (!running)
                    {
                        running = true;
                        readFrames();
                        putDouble("PCE_RUNNING", 1);
                        stepper = new Thread(step) { IsBackground = true, Name = "PCE stepper" };
                        stepper.Start();
                    }
                    return SUCCESS;
                case STEP_START_DEVICE_TRAINING:
                    int rc = startDeviceTraining();
                    if (rc != SUCCESS)
                        return rc;
                    goto case STEP_SLAVE_START;
                case STEP_STOP_DEVICE_TRAINING:
                case STEP_SLAVE_STOP:
                case STEP_TERMINATE:
                    // A stopped engine trains no more: device training ends, not running.
                    trainOrder = null;
                    putDouble("DVTRAIN_STATUS", 0);
                    stopEngine();
                    return SUCCESS;
                default:
                    return state >= STEP_SLAVE_CONFIGURE && state <= STEP_STOP_DEVICE_TRAINING ? SUCCESS : FUNC_UNKNOWN;
            }
        }
    }

    static int[] dims(string name)
    {
        return vars.TryGetValue(name, out Var v) && v.Type == MAT_DBL ? new[] { v.Rows, v.Cols } : new[] { 0, 0 };
    }

    static void shape(string name, int rows, int cols)
    {
        int[] d = dims(name);
        if (d[0] != rows || d[1] != cols)
            putMatrix(name, rows, cols, new double[rows * cols]);
    }

    static double frameSeconds()
    {
        double inc = dbl("DAQ_FRINC"), samp = dbl("DAQ_SAMP");
        return inc > 0 && samp > 0 ? inc / samp : 0.05;
    }

    // The frames file (PCE_FRAMES_FILE): the values the engine's steps give each frame. A frame
    // is a block of lines, blocks are parted by blank lines, '#' starts a comment; a line is a
    // variable's name and its cells, column-major: as many as its shape holds, else a row.
    // At the end the frames start over.
    static List<string[]> frames;
    static int frameIdx;

    static void readFrames()
    {
        string path = Environment.GetEnvironmentVariable("PCE_FRAMES_FILE");
        frames = new List<string[]>();
        frameIdx = 0;
        if (string.IsNullOrEmpty(path))
            return;
        // A frames file that isn't there is the input device step's error (see step).
        if (!System.IO.File.Exists(path))
        {
            frames = null;
            return;
        }
        List<string> block = new List<string>();
        foreach (string raw in System.IO.File.ReadAllLines(path).Concat(new[] { "" }))
        {
            string line = raw.Split('#')[0].Trim();
            if (line.Length > 0)
                block.Add(line);
            else if (block.Count > 0)
            {
                frames.Add(block.ToArray());
                block.Clear();
            }
        }
    }

    static void applyFrame()
    {
        if (frames.Count == 0)
            return;
        foreach (string line in frames[frameIdx])
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            double[] cells = parts.Skip(1).Select(c => double.Parse(c, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            vars.TryGetValue(parts[0], out Var v);
            if (v != null && v.Type == DBL && cells.Length == 1)
                v.Cells = cells;
            else if (v != null && v.Type == MAT_DBL && v.Rows * v.Cols == cells.Length)
                putMatrix(parts[0], v.Rows, v.Cols, cells);
            else
                putMatrix(parts[0], 1, cells.Length, cells);
        }
        frameIdx = (frameIdx + 1) % frames.Count;
    }

    static void step()
    {
        lock (engine)
        {
            while (running)
            {
                // A frame lasts its time: writes that wake the engine meanwhile don't shorten it.
                DateTime next = DateTime.UtcNow.AddSeconds(frameSeconds());
                for (TimeSpan left = next - DateTime.UtcNow; running && left > TimeSpan.Zero; left = next - DateTime.UtcNow)
                    Monitor.Wait(engine, left);
                // A stop and a start while this thread waited left a newer stepper to run on.
                if (!running || stepper != Thread.CurrentThread)
                    break;
                // The input device step: a playback file or frames file that isn't there stops the
                // engine.
                if (frames == null || vars.TryGetValue("DAQ_IN_FNAME", out Var input) && input.Type == STR && input.Text.Length > 0
                    && !System.IO.File.Exists(input.Text))
                {
                    errorBlock[0] = DAQ_INVALID_FILE;
                    errorBlock[1] = ENOENT;
                    errorBlock[2] = STEP_CONFIGURE_INPUT_DEVICE;
                    stopEngine();
                    break;
                }
                // Each frame's outputs are shaped by the configuration: a column per DOF of
                // DOF_ID_MAP, a row per channel of FILTER_CHAN, DAQ_FRAME samples; they hold what
                // was set in them, else zeros.
                int dofs = dims("DOF_ID_MAP")[1], chans = dims("FILTER_CHAN")[0];
                shape("FDOF_ACT", 1, dofs);
                shape("GSF_DOF_ACT", 1, dofs);
                shape("CHAN_MAV", chans, 1);
                shape("HP_DATA", (int)dbl("DAQ_FRAME"), chans);
                shapeFeatures();
                applyFrame();
                trainFrame();
                double frame = vars["FRAME_CNT"].Cells[0] + 1;
                putDouble("FRAME_CNT", frame);
                // The VR step draws the frame: its counter follows the engine's, the limb (its
                // base and ghost images) placed by VR_POS_IN when it was written and moved by the
                // frame's decoded movements.
                if (vars.TryGetValue("VR_POS_IN", out Var posIn) && posIn.Type == MAT_DBL && posIn.Cells != vrPlaced)
                    putMatrix("VR_POS_OUT", posIn.Rows, posIn.Cols, (double[])(vrPlaced = posIn.Cells).Clone());
                moveLimb();
                putDouble("VR_FRAME_CNT", frame);
                Monitor.PulseAll(engine);
            }
        }
    }
    #endregion

    #region virtual limb
    // The limb (VR_POS_OUT, as VR_POS_IN): a row per image (the base, then the ghost), a column
    // per DOF number, in percent of the DOF's range (0 at its first limit, 100 at its second); a
    // cell of double.MinValue holds no position. Each write of VR_POS_IN gives it new cells.
    static double[] vrPlaced;

    // The base of each DOF of DOF_ID_MAP moves by its FDOF_ACT (percent of a full movement,
    // positive toward the second limit) times its VR_GAIN (percent of the range a second) over
    // the frame's time, within its range.
    static void moveLimb()
    {
        Var pos = vars["VR_POS_OUT"];
        double[] map = vars.TryGetValue("DOF_ID_MAP", out Var m) ? m.Cells : new double[0];
        double[] act = vars["FDOF_ACT"].Cells;
        double[] gain = vars.TryGetValue("VR_GAIN", out Var g) ? g.Cells : new double[0];
        double seconds = frameSeconds();
        for (int i = 0; i < map.Length && i < act.Length && i < gain.Length; i++)
        {
            int cell = (int)map[i] * pos.Rows;
            if (cell < pos.Cells.Length && pos.Cells[cell] != double.MinValue)
                pos.Cells[cell] = Math.Max(0, Math.Min(100, pos.Cells[cell] + act[i] / 100 * gain[i] * seconds));
        }
    }
    #endregion

    #region features
    // The feature step's output, FEAT_DATA: a row of 10 features for each channel of the first
    // classifier (a 1 in CLASFR_CHAN's first column), one channel after the other.
    static void shapeFeatures()
    {
        int chans = vars.TryGetValue("CLASFR_CHAN", out Var clasfr) && clasfr.Type == MAT_DBL && clasfr.Cols > 0
            ? clasfr.Cells.Take(clasfr.Rows).Count(c => c == 1) : 0;
        shape("FEAT_DATA", 1, 10 * chans);
    }
    #endregion

    #region device training
    // Device training: the engine runs and collects each class of the schedule it was given
    // (CLASFR_CLAS<TRAIN_CLASFR_NUM>; first the classes that no DOF of DOF_CLASS_ID_MAP moves,
    // the rest): DVTRAIN_STATUS 1 (ready), then for each class 2 (move to the start,
    // DVTRAIN_CAPT_DELAY seconds) and 3 (collect, DVTRAIN_CAPT_DURATION seconds), the class in
    // DVTRAIN_COLLECT_CLASS; 6 (back to the start) and 4 (training), the delay each: the model from
    // the CHAN_MAV of the classifier's channels (CLASFR_CHAN) in the frames collected; then 5
    // (complete), the engine running on only with DVTRAIN_AUTOSTART set.
    static double[] trainOrder;
    static int trainIdx, trainLeft, trainNum;
    static int[] trainChans;
    static List<double[]> trainData;
    static List<double> trainClass;

    static int startDeviceTraining()
    {
        trainNum = (int)dbl("TRAIN_CLASFR_NUM");
        if (!vars.TryGetValue("CLASFR_CLAS" + trainNum, out Var clas) || clas.Cells.Length == 0
            || !vars.TryGetValue("CLASFR_CHAN", out Var chan) || chan.Cols < trainNum || trainNum < 1)
            return VAR_NOT_VALID;
        double[] moved = vars.TryGetValue("DOF_CLASS_ID_MAP", out Var map) ? map.Cells : new double[0];
        trainOrder = clas.Cells.OrderBy(c => moved.Contains(c)).ToArray();
        trainChans = Enumerable.Range(0, chan.Rows).Where(r => chan.Cells[(trainNum - 1) * chan.Rows + r] != 0).ToArray();
        trainData = new List<double[]>();
        trainClass = new List<double>();
        trainIdx = -1;
        trainLeft = 1;
        putDouble("DVTRAIN_STATUS", 1);
        return SUCCESS;
    }

    static int frameCount(string seconds) => (int)Math.Ceiling(dbl(seconds) / frameSeconds());

    // One frame of device training: collects the frame, and at the end of a phase starts the next.
    static void trainFrame()
    {
        if (trainOrder == null)
            return;
        int status = (int)dbl("DVTRAIN_STATUS");
        if (status == 3)
        {
            double[] mav = vars["CHAN_MAV"].Cells;
            trainData.Add(trainChans.Select(c => c < mav.Length ? mav[c] : 0).ToArray());
            trainClass.Add(trainOrder[trainIdx]);
        }
        if (--trainLeft > 0)
            return;
        if (status == 1 || status == 3)
        {
            trainLeft = frameCount("DVTRAIN_CAPT_DELAY");
            if (++trainIdx < trainOrder.Length)
            {
                putDouble("DVTRAIN_COLLECT_CLASS", trainOrder[trainIdx]);
                putDouble("DVTRAIN_STATUS", 2);
            }
            else
                putDouble("DVTRAIN_STATUS", 6);
        }
        else if (status == 2)
        {
            trainLeft = frameCount("DVTRAIN_CAPT_DURATION");
            putDouble("DVTRAIN_STATUS", 3);
        }
        else if (status == 6)
        {
            trainLeft = frameCount("DVTRAIN_CAPT_DELAY");
            putDouble("DVTRAIN_STATUS", 4);
        }
        else
        {
            trainModel();
            trainOrder = null;
            putDouble("DVTRAIN_STATUS", 5);
            if (dbl("DVTRAIN_AUTOSTART") == 0)
                stopEngine();
        }
    }

    // The model of classifier n, its classes in CLASFR_CLASn's order: the class means of the
    // features (FEAT_MEANSn, CLAS_CHAN_MAVn, f x k; CLAS_NORM_FACTORn their mean level), the
    // pooled within-class covariance (ADJRn) and the linear discriminant on its variances
    // (ULDA_Gn the whitening, WGn = means / variance, CGn = -mean' means / 2 variance). The
    // collected frames, whitened, with their classes (REDUC_FEAT, REDUC_CLASS), and how the
    // discriminant classes them (TEST_CONFUSION_MTRX, k x k, rows the class collected).
    static void trainModel()
    {
        string n = trainNum.ToString();
        double[] classes = vars["CLASFR_CLAS" + n].Cells;
        int k = classes.Length, f = trainChans.Length, count = trainData.Count;
        int[] of = trainClass.Select(c => Array.IndexOf(classes, c)).ToArray();
        double[] means = new double[f * k], cov = new double[f * f], norm = new double[k];
        for (int j = 0; j < k; j++)
        {
            double[][] rows = trainData.Where((x, i) => of[i] == j).ToArray();
            for (int a = 0; a < f && rows.Length > 0; a++)
                means[j * f + a] = rows.Average(x => x[a]);
            norm[j] = f > 0 ? Enumerable.Range(0, f).Average(a => means[j * f + a]) : 0;
        }
        for (int i = 0; i < count; i++)
            for (int a = 0; a < f; a++)
                for (int b = 0; b < f; b++)
                    cov[b * f + a] += (trainData[i][a] - means[of[i] * f + a]) * (trainData[i][b] - means[of[i] * f + b]) / Math.Max(1, count - k);
        // Each variance shrunk a little towards the feature's whole variance, so that classes
        // collected without noise still part.
        double[] variance = Enumerable.Range(0, f).Select(a => 0.99 * cov[a * f + a]
            + 0.01 * (count > 0 ? trainData.Average(x => x[a] * x[a]) - Math.Pow(trainData.Average(x => x[a]), 2) : 0) + 1e-12).ToArray();
        double[] w = new double[f * k], cg = new double[k], g = new double[f * f];
        for (int j = 0; j < k; j++)
            for (int a = 0; a < f; a++)
            {
                w[j * f + a] = means[j * f + a] / variance[a];
                cg[j] -= means[j * f + a] * w[j * f + a] / 2;
            }
        for (int a = 0; a < f; a++)
            g[a * f + a] = 1 / Math.Sqrt(variance[a]);
        double[] confusion = new double[k * k], reduced = new double[count * f];
        for (int i = 0; i < count; i++)
        {
            int best = Enumerable.Range(0, k).OrderByDescending(j => cg[j] + Enumerable.Range(0, f).Sum(a => trainData[i][a] * w[j * f + a])).First();
            confusion[best * k + of[i]]++;
            for (int a = 0; a < f; a++)
                reduced[a * count + i] = trainData[i][a] * g[a * f + a];
        }
        putMatrix("FEAT_MEANS" + n, f, k, means);
        putMatrix("CLAS_CHAN_MAV" + n, f, k, (double[])means.Clone());
        putMatrix("CLAS_NORM_FACTOR" + n, 1, k, norm);
        putMatrix("ADJR" + n, f, f, cov);
        putMatrix("ULDA_G" + n, f, f, g);
        putMatrix("WG" + n, f, k, w);
        putMatrix("CG" + n, 1, k, cg);
        putMatrix("REDUC_FEAT", count, f, reduced);
        putMatrix("REDUC_CLASS", count, 1, trainClass.ToArray());
        putMatrix("TEST_CONFUSION_MTRX", k, k, confusion);
    }
    #endregion

    #region errors and timers
    public static sbyte* getSMCtext(int rc)
    {
        lock (engine)
        {
            if (!errorTexts.TryGetValue(rc, out nint text))
            {
                string s;
                switch (rc)
                {
                    case SUCCESS: s = "Success"; break;
                    case FUNC_TIMEOUT: s = "PCE function request timed out"; break;
                    case WAIT_DATA_TIMEOUT: s = "Timed out waiting for PCE data"; break;
                    case VAR_NOT_VALID: s = "PCE variable not valid"; break;
                    case FUNC_UNKNOWN: s = "Unknown PCE function request"; break;
                    case VAR_TYPE_INVALID: s = "Invalid PCE variable type"; break;
                    case NOT_SUPPORTED: s = "Not supported by this PCE"; break;
                    case DAQ_INVALID_FILE: s = "Input file not found"; break;
                    default: s = "PCE error " + rc; break;
                }
                errorTexts[rc] = text = Marshal.StringToHGlobalAnsi(s);
            }
            return (sbyte*)text;
        }
    }

    // Timer block: long 0 the start timestamp, long 8 the stop timestamp, double 16 the elapsed seconds.
    public static void ticTimer(void* timer) => *(long*)timer = Stopwatch.GetTimestamp();

    public static void tocTimer(void* timer, int stop)
    {
        long now = Stopwatch.GetTimestamp();
        if (stop != 0)
            ((long*)timer)[1] = now;
        ((double*)timer)[2] = (now - *(long*)timer) / (double)Stopwatch.Frequency;
    }
    #endregion
}

public static unsafe class PInvokeAccessor
{
    public static sbyte* getSMCtext(int rc) => Module1.getSMCtext(rc);
}
