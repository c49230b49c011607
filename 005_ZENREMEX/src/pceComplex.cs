using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace ZENREMEX
{
    // Base class for the hard codded constants.
    public abstract class PCEConstants
    {
        /// <summary>
        /// Highest value an unsigned 16-bit sample can hold, so it is the top of the DAQ data
        /// range.
        /// </summary>
        public const int MAXDAQDATAVAL = 65535;

        /// <summary>
        /// Limits and table sizes the managed side shares with the engine. A buffer sized from
        /// these must match the engine's own sizes, so change them in both places or not at all.
        /// </summary>
        public const int MAXDOF = 80;
        public const int MAXCONFIGDOFS = 25;
        public const int MAXPRCLASSIFIERS = 8;
        public const int MAXDCCLASSIFIERS = 25;
        public const int MAXDOFCLASSES = 200;
        public const int MAXCUSTOMCLASSES = 50;
        public const int MAXSWITCHNODES = 50;
        public const int MAXSWITCHEVENTS = 50;

        public const int MAXALLCLASSES = 300;

        public const int MAXSMNODES = 50;
        public const int MAXSMNODEROWS = 1131;
        public const int MAXSMEVENTS = 250;
        public const int MAXSMEVENTROWS = 48;
        public const int MAXSMINPUTPARAMS = 10;

        /// <summary>
        /// A classifier drives at most 8 DOFs. This matches the 8 per-DOF blocks that fit in a DOF
        /// transfer control column (8 + 8 * 10 = 88 = XFUNC_CNTL_ELEM).
        /// </summary>
        public const int CLASSIFIERMAXDOFS = 8;
        /// <summary>
        /// Each DOF has two directions, so each classifier has two classes per DOF: 8 * 2 = 16.
        /// </summary>
        public const int CLASSIFIERMAXCLASSES = 16; //8*2

        public const int MAXPHYSCHAN = 32;
        public const int MAXOUTCHAN = 16;
        public const int PRMAXPHYSCHAN = 32;

        public const int MAXFRAMESIZE = 1000; // max frame size switcher needs to handle


        public const int MAXPRMAJORITYVOTES = 50;
        public const int MAXGSMAJORITYVOTES = 50;
        public const int MAXMOTORS = 16;
        public const int MAXDACHANS = 16;
        public const int MAXNOTCHFREQS = 10;

        // Feature Bits

        public const int FEATMRV = 1; //Bit 0 in Feature Value
        /// <summary>
        /// These are single-bit flags, so a feature selection is the OR of them. For example, MAV
        /// plus ZC gives 16 | 4 = 20.
        /// </summary>
        public const int FEATWVL = 2; //Bit 1 in Feature Value
        public const int FEATZC = 4; //Bit 2 in Feature Value
        public const int FEATSC = 8; //Bit 3 in Feature Value, also called slope sign changes(ssc)
        public const int FEATMAV = 16; //Bit 4 in Feature Value, also called Average Integrated Value
        public const int FEATAR = 32; //Bit 5 in Feature Value
        public const int FEATTDMS = 64; //Bit 6 in Feature Value
        // The feature values are max tested at 64 Therefore this is the largest Feature Val.
        public const int FEATMAXBITVALUE = 64;

        // These are the number indexes to Feature values in a label file associated
        // with a Data Collection set.  In most cases there is a default ZENREMEX name
        // associated with the featrure.
        public const int FEATMAXCHANVALUES = 17; // Max 16 chan + 1 index

        // These extened features have extra parameters and need this defined
        public const int FEAT_EXT_MAXSEGS = 50;
        /// <summary>
        /// Parameters of the extended features that work on segments: a maximum segment count and a
        /// minimum segment length.
        /// </summary>
        public const int FEAT_EXT_MINSEGLEN = 5;

        // A transfer function has two entries used to map one X to one output.
        // The Out = x * param1 + Param2

        // These are the per control lookcontrol lookup, i.e. element in the table
        public const int XFUNC_CNTL_ELEM = 88;
        /// <summary>
        /// Column length of a DOF transfer control matrix. Cells 0 to 6 hold the classifier header
        /// and cells 8 to 87 hold eight blocks of 10 per DOF, as read by PCEXfrCntlIn.
        /// </summary>
        public const int XFUNC_CNTL_OUT_VARS_ELEM = 12;

        // These are the per DOF lookcontrol lookup, i.e. element in the table
        public const int XFRFILTEXP = 1;
        /// <summary>
        /// Upper bound on the length of the variable output buffer exchanged with the engine.
        /// </summary>
        public const int MAXVAROUTVARSLEN = 10000;

        // PCEE Evt functions
        public const int SMEFC_EQ = 1;
        /// <summary>
        /// These are codes, not an ordered scale. AND and OR sit between GTE and LT, so range tests
        /// on these values do not group the comparisons.
        /// </summary>
        public const int SMEFC_GT = 2;
        public const int SMEFC_GTE = 3;
        public const int SMEFC_LT = 6;
        public const int SMEFC_LTE = 7;
        public const int SMEFC_AND = 4;
        public const int SMEFC_OR = 5;
        public const int SMEFC_OFFPEAK = 8;
        public const int SMEFC_STATE_CHG = 9;
        public const int SMEFC_MANUAL_STATE_OVR = 10;
        public const int SMEFC_MIN_INCR = 11;

        /// <summary>
        /// Equals the highest event function code, so valid codes run from 1 to 11.
        /// </summary>
        public const int MAXSMEVTFUNC = 11;

        // PCE Xfr functions

        public const int SMSFC_NO_ACTION = int.MaxValue;
        /// <summary>
        /// int.MaxValue lies outside the 1 to MAXSMXFRFUNC range, so "no action" can never collide
        /// with a real transfer function code.
        /// </summary>
        public const int SMSFC_APPLY_ONE_INPUT = 1;
        public const int SMSFC_RAMP_TO_TARGET = 2;
        public const int SMSFC_DIF = 3;
        public const int SMSFC_DIF_INCR = 4;
        public const int SMSFC_STATE_CHG_LATCH = 5;
        public const int SMSFC_SWITCH_VALUE = 6;
        public const int SMSFC_EXP_RAMP = 7;
        public const int SMSFC_MULT_SUM = 8;
        public const int SMSFC_RATE_BASED = 9;
        public const int SMSFC_SWITCH_HOLD = 10;

        /// <summary>
        /// Equals the highest transfer function code, so valid codes run from 1 to 10.
        /// </summary>
        public const int MAXSMXFRFUNC = 10;

        // PCE Switch Operand Source
        public const int SMEOP_CONSTANT = 1;
        /// <summary>
        /// Operand source codes. There is no source numbered 9, so the values are not contiguous.
        /// </summary>
        public const int SMEOP_LOGIC_CHAN_MAV = 2;
        public const int SMEOP_CHAN_MV = 3;
        public const int SMEOP_SUBEVENT = 4;
        // Adjust for delay to tell if it is True between times
        public const int SMEOP_LOGIC_CHAN_MAV_ADJ = 5;
        public const int SMEOP_CURRENT_SM_DOF_ACT = 6;
        public const int SMEOP_MV_CLAS_OUT = 7;
        public const int SMEOP_DOF_ACT = 8;
        // Calc Chan min/t for last X ms representing slope of chan
        public const int SMEOP_CHANMV_SLOPE = 10;
        // Last state machine event time for one switch gated by any switch
        public const int SMEOP_CHAN_MV_STATE_ENTRY = 11;
        // State machine time in last state
        public const int SMEOP_SM_STATE_TAG_TIME = 12;
        // Non Movement Classifier Output
        public const int SMEOP_CLAS_OUT = 13;

        // SM Node
        public const int SMNODE_HDRROWS = 6;
        // SM Event
        public const int SMEVENT_HDRROWS = 8;

        // These are constants specific to the DLL and should not be changed as they are expected
        // to be the same for the control systems as well

        // BCI classification methods
        public const int PRLDA = 1;
        /// <summary>
        /// Classification method codes passed to the engine, so their values must stay the same on
        /// both sides.
        /// </summary>
        public const int PRSIMPLELDA = 2;

        // Training Constants
        // PCE level training
        public const int TRAINIDLE = 0;
        /// <summary>
        /// Training states at the PCE level. They form a separate set from the DVTRAIN states
        /// below, although both sets start at 0 for idle.
        /// </summary>
        public const int TRAINACTIVE = 1;
        public const int TRAINABORTED = 2;
        public const int TESTACTIVE = 3;

        // DCVTrain level training
        public const int DVTRAINIDLE = 0;
        /// <summary>
        /// Training substates within a DCV training cycle. A value belongs only to this set, not to
        /// the TRAIN* states above.
        /// </summary>
        public const int DVTRAINMOVEEND = 1;
        public const int DVTRAINMOVENEUT = 2;
        public const int DVTRAINCOLLECT = 3;
        public const int DVTRAINTRAIN = 4;
        public const int DVTRAINABORTED = 5;
        public const int DVTRAINREQUESTED = 6;

        // Board consts
        public const int IN_BOARD_TYPE_MCC = 1;
        /// <summary>
        /// Board type values are fixed codes, not an order. For example, OBAPSL is 5 and CANUDP is
        /// 6, so never infer a board from a numeric range.
        /// </summary>
        public const int IN_BOARD_TYPE_OBAPS = 2;

        /// <summary>
        /// Input and output board codes are separate numbering spaces. The same board family can
        /// carry different numbers as input and as output.
        /// </summary>
        public const int IN_BOARD_TYPE_NI = 3;
        public const int IN_BOARD_TYPE_CANUSB = 4;
        public const int IN_BOARD_TYPE_CANUDP = 6;
        public const int IN_BOARD_TYPE_OBAPSL = 5;
        public const int IN_BOARD_TYPE_SLAVE = 7;

        /// <summary>
        /// Negative value that marks the absence of an output board. It stays clear of every real
        /// output board code.
        /// </summary>
        public const int OUT_BOARD_TYPE_NONE = -1;
        public const int OUT_BOARD_TYPE_MCC = 1;
        public const int OUT_BOARD_TYPE_OBMICHHAND = 2;
        public const int OUT_BOARD_TYPE_OBDYNARM = 3;
        public const int OUT_BOARD_TYPE_JHUP1 = 4;
        public const int OUT_BOARD_TYPE_OBAPS = 5;
        public const int OUT_BOARD_TYPE_CANUSB = 6;
        public const int OUT_BOARD_TYPE_CANUDP = 9;
        public const int OUT_BOARD_TYPE_MAX5307 = 7;
        public const int OUT_BOARD_TYPE_OBAPSL = 8;
        public const int OUT_BOARD_TYPE_SLAVE  = 10;
        public const int OUT_BOARD_TYPE_SERIALMSG = 12;

        // Board Subtype used increase flexibility in control implementation while maintaining backwards compat
        public const int BOARD_SUBTYPE_NONE = 0;
        /// <summary>
        /// The subtype refines a board type without changing its code.
        /// </summary>
        public const int BOARD_SUBTYPE_SERIALBT = 1;
        public const int BOARD_SUBTYPE_OBBT = 2;        // subtype of serialbt

        /// <summary>
        /// Serial speeds in bits per second. NONE is 0, and the other values are the baud rates
        /// themselves, so they can be used directly.
        /// </summary>
        public const int OUT_BOARD_SERIALBPS_NONE = 0;
        public const int OUT_BOARD_SERIALBPS_57600 = 57600;
        public const int OUT_BOARD_SERIALBPS_115200 = 115200;
        public const int OUT_BOARD_SERIALBPS_230400 = 230400;
        public const int OUT_BOARD_SERIALBPS_460800 = 460800;

        // Constants for collecting and accessing user state data
        public const int MAXUSERSTATENTRIES = 2000;  // approx 3 days at 1 entry per 2 min

        // Starting Point for optional user state values, the first 100 values
        //    are fixed, these changes were added in sw version 4 see comments
        //    in npce_plpce.cpp for more details on version issues.
        public const int USTATS_OPT_ITEMS_BASE_IDX = 100;

        // USTATS optional fields, new ones must be added to the end of the list.
        public const int USTATS_TIMESTAMP = 100;
        /// <summary>
        /// Optional user-state item indexes, starting at USTATS_OPT_ITEMS_BASE_IDX. Their position
        /// in the list is fixed, so new items go after the last one.
        /// </summary>
        public const int USTATS_ACTIVE_MINS = 101;
        public const int USTATS_TRAINS = 103;
        public const int USTATS_SWITCH_EVENTS = 104;
        public const int USTATS_DOF_OUTPUTS = 105;
        public const int USTATS_GUI_STATUS = 106;
        public const int USTATS_MANUAL_CNTL = 107;
        public const int USTATS_MOTOR_DUTY_CYCLE = 108;

        /// <summary>
        /// Base values for the per-DOF output and switch event IDs in the user-state data.
        /// </summary>
        public const int USTATS_DOF_OUTPUTS_BASE_VAL = 1000;
        public const int USTATS_SWITCH_EVENTS_BASE_VAL = 2051;

        // Speed inormation
        public const int USTATS_SPEED_BINS = 20;
        /// <summary>
        /// Twenty speed bins plus one more ID gives 21 IDs per class.
        /// </summary>
        public const int USTATS_IDS_PER_CLASS = 21;
        /// <summary>
        /// Each DOF has two classes, so 21 * 2 = 42 IDs per DOF.
        /// </summary>
        public const int USTATS_IDS_PER_DOF = USTATS_IDS_PER_CLASS * 2; // dofs have 2 controls

        /// <summary>
        /// Message identifier shared with the receiving application. Both sides must use the same
        /// value.
        /// </summary>
        public const int WINDOWS_MESSAGE_ID_PCE_TO_CAPS = 0x3da1adb4; // taken from the ID string in sm presets file, is not unicode or case sensitive

        public const int TESTSTATUSCOUNTDOWN = 1;
        public const int TESTSTATUSACTIVE = 2;
        public const int TESTSTATUSTIMEOUT = 3;
        public const int TESTSTATUSSUCCESS = 4;

        public const int PCE_FUNC_START = 3;
        public const int PCE_FUNC_STOP = 4;

        public PCEConstants()
        {
        }
    }

    // Base class for the hard codded errors codes that the PCE generates.
    public abstract class PCEErrorCodes
    {
        // Normal Execution
        public const int SUCCESS = 0;

        // DAQ Chip Erors
        public const int DAQ_MISSING = 10;
        /// <summary>
        /// DAQ errors take codes from 10 to 43. Execution errors and control errors are numbered in
        /// separate ranges (115 and up, 400 and up).
        /// </summary>
        public const int DAQ_NOT_SETUP = 11;
        public const int DAQ_NOT_READ_STARTED = 12;
        public const int DAQ_NOT_STOPPED = 13;
        public const int DAQ_HDW = 14;
        public const int DAQ_OVERRUN = 15;
        public const int DAQ_READ_FRAME_SIZE = 16;
        public const int DAQ_READ_NUM_CHAN = 17;
        public const int DAQ_OLD_PROCESS = 18;
        public const int DAQ_INVALID_CHANNEL = 19;
        public const int DAQ_CHANNEL_SEQ = 20;
        public const int DAQ_INVALID_GAIN = 21;
        public const int DAQ_INVALID_IN_BOARD = 22;
        public const int DAQ_REV_ERROR = 23;
        public const int DAQ_INVALID_SAMP_RATE = 24;
        public const int DAQ_INVALID_FRAME_SIZE = 25;
        public const int DAQ_INVALID_FRAME_INCR = 26;
        public const int DAQ_IN_CHAN_SETUP_ERROR = 27;
        public const int DAQ_STATUS_ERROR = 28;
        public const int DAQ_STATUS_STOPPED = 29;
        public const int DAQ_INVALID_FILE = 30;
        public const int DAQ_WRITE_NUM_CHAN = 31;
        public const int DAQ_INVALID_NUM_WRITE_CHAN = 32;
        public const int DAQ_INVALID_OUT_GAIN = 33;
        public const int DAQ_START_IN_ERROR = 34;
        public const int DAQ_WRITE_ERROR = 35;
        public const int DAQ_INVALID_OUT_BOARD = 36;
        public const int DAQ_GET_INFO_ERROR = 37;
        public const int DAQ_UNKNOWN_OUT_BOARD_TYPE = 38;
        public const int DAQ_UNKNOWN_IN_BOARD_TYPE = 39;
        public const int DAQ_UNKNOWN_OUT_BOARD_SUBTYPE = 40;
        public const int DAQ_INVALID_SERIAL_BPS = 41;
        public const int DAQ_OUT_CONNECTION_LOST = 42;
        public const int DAQ_NOT_WRITE_STARTED = 43;
        
        // Execution error codes
        public const int PCE_FUNC_TIMEOUT = 115;
        public const int PCE_NOT_RUNNING = 126;
        public const int PCE_PAUSED = 149;

        // Controls Errors
        public const int PR_CHAN_POW_MATRICES_NOT_INIT = 400;

        public PCEErrorCodes()
        {
        }
    }

    /// <summary>
    /// Gives the Item member as the default member, so languages that use default properties can
    /// index this matrix directly.
    /// </summary>
    [global::System.Reflection.DefaultMember("Item")]
    public class PCEXfrCntlIn : Matrix
    {
        /// <summary>
        /// Constructs a IN Xfr Cntl Matrix.  This class is used to call the 
        /// PXce_SetInXferCntl and PXce_SetInXferCntl functions.
        /// </summary>
        /// <param name="xfrType">The transfer function choice.</param>
        /// <param name="colCount">Number of normal columns.</param>
        public PCEXfrCntlIn(PCEXfrCntlType xfrType, int colCount)
            : base()
        {
            // If any step fails after the base matrix exists, the catch block releases it before
            // passing the exception on. Without this, a failed construction would leave its
            // storage allocated.
            try
            {
                // The column length depends on the control type. A DOF column has 88 cells, which
                // leaves room for 8 DOF blocks. A switch column has 18 cells, which holds the
                // header and only one DOF block (cells 8 to 17). So dofIdx 0 is the only valid DOF
                // index for a switch column.
                if (xfrType == PCEXfrCntlType.DOF)
                    this.initMatrix(MatrixType.DOUBLE, PCEConstants.XFUNC_CNTL_ELEM, colCount);
                else if (xfrType == PCEXfrCntlType.SWITCH)
                    this.initMatrix(MatrixType.DOUBLE, 18, colCount);
                else
                {
                    // Any other type is rejected here, so a constructed instance is always one of
                    // the two layouts.
                    throw new System.Exception("xfrType must be DOF or Switch");
                }
                // Zero-fills the matrix, so every mode, index, threshold and gain reads as 0 until
                // it is set.
                this.SetValue(0.0);
            }
            catch
            {
                // Disposes the partly built object, then rethrows with "throw;" so the caller
                // keeps the original exception and stack trace.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Provided in case getting access to transfer control columns via PXce_GetInXferCntl or PXce_GetOutXferCntl,
        /// in which they need an object to hold these columns.
        /// </summary>
        public PCEXfrCntlIn()
            : base()
        {
        }

        /// <summary>
        /// Returns the activation mode for the indexed classifier transfer controls 
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <returns>The activation mode for the indexed classifier</returns>
        public unsafe int GetActivationMode(int clsfIdx)
        {

            // Cell 1 of the classifier column holds the activation mode. Every cell is a double,
            // so the code is stored as a whole-number double and truncated back to int.
            return (int)(((double*)getXfrCntl(clsfIdx))[1]);
        }

        /// <summary>
        /// Returns the control mode for the indexed classifier transfer controls 
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <returns>The control mode for the indexed classifier</returns>
        public unsafe int GetControlMode(int clsfIdx)
        {
            // Cell 0 of the classifier column holds the control mode, written from a PCEXferSites
            // value.
            return (int)(((double*)getXfrCntl(clsfIdx))[0]);
        }

        /// <summary>
        /// Returns whether to run the transfer functions proportionally for
        /// the indexed classifier transfer controls information held in the 
        /// given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <returns>Whether or not to run proportional for the indexed classifier</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsProportional(int clsfIdx)
        {
            // Cell 2 holds the proportional flag. Any nonzero value reads as true. The U1
            // marshalling makes the result a one-byte bool for native callers.
            return (bool)((int)(((double*)getXfrCntl(clsfIdx))[2]) != 0);
        }
        
        /// <summary>
        /// Returns the prvActivityStart duration in milliseconds for the indexed classifier
        /// transfer controls information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <returns>The on threshhold to Activity start duration for the indexed classifier</returns>
        public unsafe int GetOnThreshToArmedTime(int clsfIdx)
        {
            // The cell holds seconds, because the setter stores milliseconds / 1000. This getter
            // returns milliseconds.
            return (int)Math.Round(((double*)getXfrCntl(clsfIdx))[3] * 1000);
        }

        /// <summary>
        /// Returns the on threshhold to DOF trigger time in milliseconds for the indexed 
        /// classifier transfer controls information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <returns>The on threshhold to trigger duration for the indexed classifier</returns>
        public unsafe int GetOnThreshToTriggerTime(int clsfIdx)
        {
            // Like the armed time, the cell holds seconds and the getter returns milliseconds.
            return (int)Math.Round(((double*)getXfrCntl(clsfIdx))[4] * 1000);
        }

        /// <summary>
        /// Returns the selected class for the movement class transfer control
        /// column.
        /// </summary>
        /// <param name="clsfIdx">Movement Class Index in the classifier</param>
        /// <returns>In the selected class for that movement within the classifier</returns>
        public unsafe int GetSelectedClass(int clsfIdx)
        {
            // Cell 5 holds the selected class for a movement class column.
            return (int)(((double*)getXfrCntl(clsfIdx))[5]);
        }

        /// <summary>
        /// Gets the DOF Count for the classifier
        /// </summary>
        /// <param name="clsfIdx">Classifier Index</param>
        /// <returns>DOF Count for the switch</returns>
        public unsafe int GetDOFCount(int clsfIdx)
        {
            // Cell 6 holds the DOF count. Cell 7 is never read or written here.
            return (int)(((double*)getXfrCntl(clsfIdx))[6]);
        }

        /// <summary>
        /// Sets the activation mode in the transfer control columns for the indexed classifier.
        /// </summary>
        /// <param name="clsfIdx">The classifier Index</param>
        /// <param name="actMode">The activation mode</param>
        public unsafe void SetActivationMode(int clsfIdx, int actMode)
        {
            ((double*)getXfrCntl(clsfIdx))[1] = (double)actMode;
        }

        /// <summary>
        /// Sets the control mode in the transfer control columns for the indexed classifier.
        /// </summary>
        /// <param name="clsfIdx">The classifier Index</param>
        /// <param name="sites">The control mode (use the PCEXferSites object or the XFRSITE_* constants).</param>
        public unsafe void SetControlMode(int clsfIdx, PCEXferSites sites)
        {
            ((double*)getXfrCntl(clsfIdx))[0] = (double)(int)sites;
        }

        /// <summary>
        /// Sets whether or not to run the transfer functions proportionally for
        /// the indexed classifier in the transfer control columns.
        /// </summary>
        /// <param name="clsfIdx">The classifier Index</param>
        /// <param name="isProp">Whether or not to run proportional</param>
        public unsafe void SetProportional(int clsfIdx, [MarshalAs(UnmanagedType.U1)] bool isProp)
        {
            ((double*)getXfrCntl(clsfIdx))[2] = Convert.ToUInt32(isProp);
        }

        /// <summary>
        /// Sets the prvActivityStart in milliseconds for the indexed classifier in the transfer control
        /// columns.
        /// </summary>
        /// <param name="clsfIdx">The classifier Index</param>
        /// <param name="minDur">The on threshold to prvActivityStart duration</param>
        public unsafe void SetOnThreshToArmedTime(int clsfIdx, int minDur)
        {
            ((double*)getXfrCntl(clsfIdx))[3] = minDur / 1000.0;
        }

        /// <summary>
        /// Sets the on threshold to DOF trigger time in milliseconds for the indexed 
        /// classifier in the transfer control columns.
        /// </summary>
        /// <param name="clsfIdx">The classifier Index</param>
        /// <param name="maxDur">The on threshhold to trigger duration</param>
        public unsafe void SetOnThreshToTriggerTime(int clsfIdx, int maxDur)
        {
            ((double*)getXfrCntl(clsfIdx))[4] = maxDur / 1000.0;
        }

        /// <summary>
        /// Sets the DOF count for the classifier.
        /// </summary>
        /// <param name="clsfIdx">Classifier Index</param>
        /// <param name="dofCount">DOF Count</param>
        public unsafe void SetDOFCount(int clsfIdx, int dofCount)
        {
            ((double*)getXfrCntl(clsfIdx))[6] = dofCount;
        }

        /// <summary>
        /// Returns the action mode column index for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The action mode column index for the indexed classifier and DOF</returns>
        public unsafe int GetActColIdx(int clsfIdx, int dofIdx)
        {
            // DOF blocks start at cell 8 and are 10 cells apart. Offset 0 of a block holds the
            // action mode column index. For example, for dofIdx 2 this reads cell 2 * 10 + 8 = 28.
            return (int)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 8]);
        }

        /// <summary>
        /// Returns the channel 1 column index for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The channel 1 column index for the indexed classifier and DOF</returns>
        public unsafe int GetChan1(int clsfIdx, int dofIdx)
        {
            // Offset 1 of the DOF block holds the channel 1 column index. For example, for dofIdx
            // 2 this reads cell 29.
            return (int)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 9]);
        }

        /// <summary>
        /// Returns the channel 2 column index for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The channel 2 column index for the indexed classifier and DOF</returns>
        public unsafe int GetChan2(int clsfIdx, int dofIdx)
        {
            // Offset 2 of the DOF block holds the channel 2 column index.
            return (int)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 10]);
        }

        /// <summary>
        /// Returns the on threshold 1 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The on threshold 1 value for the indexed classifier and DOF</returns>
        public unsafe double GetOnThresh1(int clsfIdx, int dofIdx)
        {
            // Offsets 3 and 4 of the DOF block hold the two on thresholds, one for each channel.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 11]);
        }

        /// <summary>
        /// Returns the on threshold 2 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The on threshold 2 value for the indexed classifier and DOF</returns>
        public unsafe double GetOnThresh2(int clsfIdx, int dofIdx)
        {
            // On threshold for channel 2, at block offset 4.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 12]);
        }

        /// <summary>
        /// Returns the arm threshold 1 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The arm threshold 1 value for the indexed classifier and DOF</returns>
        public unsafe double GetArmThresh1(int clsfIdx, int dofIdx)
        {
            // Offsets 5 and 6 of the DOF block hold the two arm thresholds.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 13]);
        }

        /// <summary>
        /// Returns the arm threshold 2 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The arm threshold 2 value for the indexed classifier and DOF</returns>
        public unsafe double GetArmThresh2(int clsfIdx, int dofIdx)
        {
            // Arm threshold for channel 2, at block offset 6.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 14]);
        }

        /// <summary>
        /// Returns the input gain 1 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The input gain 1 value for the indexed classifier and DOF</returns>
        public unsafe double GetInGain1(int clsfIdx, int dofIdx)
        {
            // Offsets 7 and 8 of the DOF block hold the input gains for the two channels.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 15]);
        }

        /// <summary>
        /// Returns the input gain 2 value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The input gain 2 value for the indexed classifier and DOF</returns>
        public unsafe double GetInGain2(int clsfIdx, int dofIdx)
        {
            // Input gain for channel 2, at block offset 8.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 16]);
        }

        /// <summary>
        /// Returns the output gain value for the indexed classifier and DOF transfer
        /// information held in the given matrix.
        /// </summary>
        /// <param name="clsfIdx">The classifier index</param>
        /// <param name="dofIdx">The DOF index</param>
        /// <returns>The output gain value for the indexed classifier and DOF</returns>
        public unsafe double GetOutGain(int clsfIdx, int dofIdx)
        {
            // Offset 9 is the last cell of the block and holds the output gain. The next DOF block
            // starts right after it, 10 cells on.
            return (double)(((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 17]);
        }

        /// <summary>
        /// Sets the action mode column index for the DOF transfer fcn in 
        /// the indexed transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="actColIdx">The action mode column index</param>
        public unsafe void SetActColIdx(int clsfIdx, int dofIdx, int actColIdx)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 8] = actColIdx;
        }

        /// <summary>
        /// Sets channel 1 column index for the DOF transfer fcn in 
        /// the indexed transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="chan1">The channel 1 column index</param>
        public unsafe void SetChan1(int clsfIdx, int dofIdx, int chan1)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 9] = chan1;
        }

        /// <summary>
        /// Sets channel 2 column index for the DOF transfer fcn in 
        /// the indexed transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="chan2">The channel 2 column index</param>
        public unsafe void SetChan2(int clsfIdx, int dofIdx, int chan2)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 10] = chan2;
        }

        /// <summary>
        /// Sets the On Threshold 1 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="thresh">The On Threshold 1 value</param>
        public unsafe void SetOnThresh1(int clsfIdx, int dofIdx, double thresh)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 11] = thresh;
        }

        /// <summary>
        /// Sets the On Threshold 2 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="thresh">The On Threshold 2 value</param>
        public unsafe void SetOnThresh2(int clsfIdx, int dofIdx, double thresh)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 12] = thresh;
        }

        /// <summary>
        /// Sets the Arm Threshold 1 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="thresh">The Arm Threshold 1 value</param>
        public unsafe void SetArmThresh1(int clsfIdx, int dofIdx, double thresh)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 13] = thresh;
        }

        /// <summary>
        /// Sets the Arm Threshold 2 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="thresh">The Arm Threshold 2 value</param>
        public unsafe void SetArmThresh2(int clsfIdx, int dofIdx, double thresh)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 14] = thresh;
        }

        /// <summary>
        /// Sets the In Gain 1 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="inGain1">The Input Gain 1 value</param>
        public unsafe void SetInGain1(int clsfIdx, int dofIdx, double inGain1)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 15] = inGain1;
        }

        /// <summary>
        /// Sets the In Gain 2 value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="inGain2">The Input Gain 2 value</param>
        public unsafe void SetInGain2(int clsfIdx, int dofIdx, double inGain2)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 16] = inGain2;
        }

        /// <summary>
        /// Sets the Out Gain value for the DOF in the index transfer control column.
        /// </summary>
        /// <param name="clsfIdx">The index of the transfer control column</param>
        /// <param name="dofIdx">The dof index</param>
        /// <param name="outGain">The Out Gain value</param>
        public unsafe void SetOutGain(int clsfIdx, int dofIdx, double outGain)
        {
            ((double*)getXfrCntl(clsfIdx))[dofIdx * 10 + 17] = outGain;
        }

        // Takes the given classifier index and gets the transfer control given the row count of the matrix
        // pointed to by mData.  Throws exception if the indexes are out of bounds
        private unsafe XfrCntl* getXfrCntl(int clsfIdx)
        {
            // The matrix is stored column by column, and each classifier owns one column of mRows
            // cells. So its first cell sits at mRows * clsfIdx. For example, with 88 rows,
            // classifier 3 starts at cell 264.
            int xfrCntlIdx = (mData)->rows * clsfIdx;

            // A negative index, or one at or past mCols, gives an offset outside the rows * cols
            // buffer and is rejected here. The check covers only the start of the column.
            if (xfrCntlIdx < 0 || xfrCntlIdx >= ((mData)->rows * (mData)->cols))
            {
                throw new System.IndexOutOfRangeException("PCEXfrCntlIn, Matrix offset out of bounds");
            }
            else
            {
                // The offset is counted in doubles, so the pointer arithmetic is done on a double*
                // before the result is cast to XfrCntl*.
                return (XfrCntl*)(((double*)((mData)->data)) + xfrCntlIdx);
            }
        }

        private int convertToMS(double seconds)
        {
            return (int)seconds * 1000;
        }

        private double convertToSeconds(int ms)
        {
            // Dividing as a double keeps the fraction. For example, 1500 ms becomes 1.5 seconds.
            return (double)ms / 1000;
        }
    }
    
    
}
