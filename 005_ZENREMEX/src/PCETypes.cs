namespace ZENREMEX
{
    /// <summary>
    /// Native matrix header: the cell buffer (column-major) and its shape. 16 bytes on 64-bit.
    /// </summary>
    public unsafe struct x_mtrx
    {
        public void* data;
        public int rows;
        public int cols;
    }

    /// <summary>
    /// One column of a transfer control matrix; only used as a pointer to its first cell.
    /// </summary>
    public struct XfrCntl
    {
    }

    /// <summary>
    /// Cell type of a Matrix. The other names are aliases the callers use for the same two types.
    /// </summary>
    public enum MatrixType
    {
        DOUBLE = 0,
        UINT16 = 1,
        Double = DOUBLE,
        T_DOUBLE = DOUBLE,
        FLOAT = DOUBLE,
        MATRIX_FLOAT = DOUBLE,
        DENSE = DOUBLE,
        PCE_NEW = DOUBLE,
        ZENREMEX_DOUBLE = DOUBLE,
        ZENREMEX_INT16 = UINT16,
    }

    public enum PCEVarType : short
    {
        RESERVED = 0,
        MAT_DBL = 1,
        MAT_BYTE = 2,
        DBL = 3,
        STR = 4,
        String = STR,
    }

    /// <summary>
    /// Function requests sent through FuncRqst. START and STOP are PCEConstants.PCE_FUNC_START/STOP.
    /// </summary>
    public enum PCEStepState
    {
        STEP_SLAVE_CONFIGURE = 1,
        STEP_SLAVE_SETVALUES = 2,
        STEP_SLAVE_START = 3,
        STEP_SLAVE_STOP = 4,
        STEP_START_RECORDING = 5,
        STEP_STOP_RECORDING = 6,
        STEP_TERMINATE = 7,
        STEP_PNR_TRAIN = 8,
        STEP_VTT_EXTRACT = 9,
        STEP_USER_VARS = 10,
        STEP_PNR_TEST = 11,
        STEP_START_DEVICE_TRAINING = 12,
        STEP_STOP_DEVICE_TRAINING = 13,
    }

    /// <summary>
    /// The engine's process steps, in the order they run in a frame.
    /// </summary>
    public enum PCEStepID : short
    {
        CONFIGURE__SETUP__INPUT_DEVICE = 1,
        EXTRACT__FILTERS___FILTER_ONE___BANDPASS = 2,
        EXTRACT__FILTERS___FILTER_TWO___NF = 3,
        EXTRACT__FILTERS___FILTER_FOUR___EC = 4,
        EXTRACT__FILTERS___FILTER_SIX___HP = 5,
        EXTRACT__FILTERS___FILTER_EIGHT___EM = 6,
        TO_CONTROL__SIGNAL_CONDITIONING__HWAVE_RECTIFY = 7,
        TO_CONTROL__MOTION_THRESHOLDING__PREPROCESS = 8,
        ACTIVATE__TELL_PATTERN_REC__TRAIN_PLOT = 9,
        TELL__DEVICE_TRAINER = 10,
        TELL__WIRELESS_TRAINER = 11,
        THREE_PROCESS__VELOCITY_RAMP = 12,
        TO_CONTROL__RAMP_EXP_FILTER = 13,
        TO_CONTROL__ADAPTIVE_FEEDBACK__DESATURATION = 14,
        TO_CONTROL__WRIST_ORIENTATION = 15,
        TO_CONTROL__MOTOR_OUTPUT__GAUGE_SHAPER_CONTROL = 16,
        TO_CONTROL__MOTOR_CONTROL__MOTOR_CONTROL_SLAVE = 17,
        ADVANCED__COMMAND_GAIN__OPEN_TEST = 18,
    }

    public enum PCEStepControl : short
    {
        RTStep_OFF = 0,
        RTStep_ON = 1,
        RTStep_MR_RESET = 2,
    }

    public enum PCESlaveRunMode : short
    {
        PCESlaveRunMode_Normal = 0,
        PCESlaveRunMode_PingFinish = 1,
    }

    public enum PCESlaveDirection : short
    {
        IN_VAR = 1,
        OUT_VAR = 2,
        All = IN_VAR | OUT_VAR,
    }

    /// <summary>
    /// Directions of a slave step's variable, as SlaveVar.Iomode holds them.
    /// </summary>
    public static class VarIO
    {
        public const PCESlaveDirection PCEStep_Input = PCESlaveDirection.IN_VAR;
        public const PCESlaveDirection PCEStep_Output = PCESlaveDirection.OUT_VAR;
    }

    public enum PCEXferSites
    {
        SINGLE_SITE = 1,
        DUAL_SITE = 2,
        BDYNA = 3,
        FEATURE_EXTRACTOR_POST = 4,
    }

    public enum PCEXfrCntlType
    {
        DOF,
        SWITCH,
    }

    [System.Flags]
    public enum PCEFilterType : uint
    {
        Eliminator_BP = 1,
        Eliminator_NF = 2,
        Eliminator_BPandNF = Eliminator_BP | Eliminator_NF,
        Eliminator_EC = 4,
        Eliminator_HP = 8,
        Eliminator_EM = 16,
    }

    /// <summary>
    /// Requests in PCE_USER_STATS_RQST that expand into one item per switch or per DOF.
    /// </summary>
    public enum PCEUserStatReqd
    {
        PCE_USER_STATS_SW_VALS = 3000,
        PCE_USER_STATS_DOF_PROPS = 3001,
    }
}
