/*
 * Defines one fixed string constant per name, grouped by shared prefixes, so other code can refer
 * to a field instead of repeating the literal. The class is abstract and has only const fields, so
 * it is never instantiated; code reads the values as PCEVariables.NAME or, in a derived class, by
 * bare name. Because they are const, each value is compiled into every assembly that uses it, so
 * changing a value means rebuilding those users as well. Every value is distinct, and all but one
 * equal their own identifier.
 */
namespace ZENREMEX {
    /// <summary>
    /// Common shared definitions for the SM/DAQ pair
    /// </summary>
    public abstract class PCEVariables {
        #region simple

        /// <summary>
        /// From here to the end of the region each value repeats its identifier exactly, so nameof
        /// on the field and the field's value give the same text. Because C# rejects two members
        /// with the same name, this pattern also keeps values unique without any extra checking.
        /// </summary>
        public const string PCE_SUBVERSION = "PCE_SUBVERSION";
        public const string PCE_RUNNING = "PCE_RUNNING";
        public const string PCE_STEPID = "PCE_STEPID";
        public const string CAPS_FILE_RECORD_ON = "CAPS_FILE_RECORD_ON";
        public const string PCE_VAR_DAQ_RECORD_LOCK = "PCE_VAR_DAQ_RECORD_LOCK";
        public const string RECD_BUF_STATUS = "RECD_BUF_STATUS";
        public const string SH_MEM_DIAG = "SH_MEM_DIAG";
        /// <summary>
        /// This is the one member whose value differs from its name: it drops the PCE_ prefix, so
        /// nameof(PCE_FRAME_CNT) gives "PCE_FRAME_CNT" while the field holds "FRAME_CNT". It does
        /// not clash with GUI_FRAME_CNT or VR_FRAME_CNT, but any new constant whose value is
        /// "FRAME_CNT" would, and the compiler would not report it.
        /// </summary>
        public const string PCE_FRAME_CNT = "FRAME_CNT";
        public const string GUI_FRAME_CNT = "GUI_FRAME_CNT";
        public const string LOOP_ELAPSED_TIME = "LOOP_ELAPSED_TIME";
        public const string MIN_INTERLOOP_SLEEP_MS = "MIN_INTERLOOP_SLEEP_MS";
        public const string PCE_PAUSE = "PCE_PAUSE";
        public const string PCE_PAUSE_TIME = "PCE_PAUSE_TIME";
        public const string PCE_SLAVE_PAUSE_STEP = "PCE_SLAVE_PAUSE_STEP";
        public const string SLAVE_STATUS = "SLAVE_STATUS";
        public const string SLAVE_MSG = "SLAVE_MSG";
        public const string PCE_VAR_OUT_FNAME = "PCE_VAR_OUT_FNAME";
        public const string PCE_VAR_OUT_FOLDER = "PCE_VAR_OUT_FOLDER";
        public const string PCE_VAR_OUT_VARS = "PCE_VAR_OUT_VARS";
        /// <summary>
        /// PCE_VAR_FILE_OVFL_BYTES here and DAQ_FILE_OVFL_BYTES further down are separate names
        /// with separate values, so code that handles one does not pick up the other through a
        /// shared string.
        /// </summary>
        public const string PCE_VAR_FILE_OVFL_BYTES = "PCE_VAR_FILE_OVFL_BYTES";
        public const string CAPS_BASE_FOLDER = "CAPS_BASE_FOLDER";
        public const string USER_BASE_FOLDER = "USER_BASE_FOLDER";
        public const string USER_NAME = "USER_NAME";
        public const string PCE_USER_STATS = "PCE_USER_STATS";
        public const string PCE_USER_STATS_RQST = "PCE_USER_STATS_RQST";
        public const string PCE_OUT_PERIOD_STATS = "PCE_OUT_PERIOD_STATS";
        public const string PARAM_DASHBOARD = "PARAM_DASHBOARD";
        public const string SM_LOG_MSG = "SM_LOG_MSG";
        public const string BATTERY_LEVELS = "BATTERY_LEVELS";
        /// <summary>
        /// The TRAIN_ names are a flat list; the prefix is only part of each literal, so nothing
        /// here groups them, and code that wants the whole set has to list every member itself.
        /// </summary>
        public const string TRAIN_STATUS = "TRAIN_STATUS";
        public const string TRAIN_PCT_DONE = "TRAIN_PCT_DONE";
        public const string TRAIN_CLASFR_NUM = "TRAIN_CLASFR_NUM";
        public const string TRAIN_FILE_CLASS_NUM = "TRAIN_FILE_CLASS_NUM";
        public const string TRAIN_DAQ_FOLDER = "TRAIN_DAQ_FOLDER";
        public const string TRAIN_FEAT_FOLDER = "TRAIN_FEAT_FOLDER";
        public const string TRAIN_SET_LIST = "TRAIN_SET_LIST";
        public const string TRAIN_MOTION_MRV_THRESH_MULTS = "TRAIN_MOTION_MRV_THRESH_MULTS";
        public const string REDUC_FEAT = "REDUC_FEAT";
        public const string REDUC_CLASS = "REDUC_CLASS";
        public const string VTT_CLASS_TAG = "VTT_CLASS_TAG";
        public const string VTT_CLASFR_TAG = "VTT_CLASFR_TAG";
        public const string VTT_CLASFR_FOLDER_LIST = "VTT_CLASFR_FOLDER_LIST";
        public const string VTT_TRAIN_STATUS = "VTT_TRAIN_STATUS";
        /// <summary>
        /// The DVTRAIN_ group is a separate set of names from the TRAIN_ and VTT_ groups above; a
        /// value is matched on its exact, case-sensitive text, so a shared stem does not link them.
        /// </summary>
        public const string DVTRAIN_STATUS = "DVTRAIN_STATUS";
        public const string DVTRAIN_DOF_SPEED = "DVTRAIN_DOF_SPEED";
        public const string DVTRAIN_CAPT_DELAY = "DVTRAIN_CAPT_DELAY";
        public const string DVTRAIN_CAPT_DURATION = "DVTRAIN_CAPT_DURATION";
        public const string DVTRAIN_ITERATIONS = "DVTRAIN_ITERATIONS";
        public const string DVTRAIN_COLLECT_CLASS = "DVTRAIN_COLLECT_CLASS";
        public const string DVTRAIN_AUTOSTART = "DVTRAIN_AUTOSTART";
        public const string DVTRAIN_NUM_OF_TRAIN_SETS = "DVTRAIN_NUM_OF_TRAIN_SETS";
        public const string DVTRAIN_SWITCH_CHAN = "DVTRAIN_SWITCH_CHAN";
        public const string CAN_ISETUP = "CAN_ISETUP";
        public const string CAN_OSETUP = "CAN_OSETUP";
        public const string CAN_MASK = "CAN_MASK";
        public const string CAN_FILTER = "CAN_FILTER";
        public const string CAN_ADHOC_MSG = "CAN_ADHOC_MSG";
        /// <summary>
        /// DAQ_BOARD_TYPE and DAQ_BOARD are two separate entries, as are the DAQ_OUT_BOARD_TYPE,
        /// DAQ_OUT_BOARD_SUBTYPE, DAQ_OUT_BOARD and DAQ_OUT_SUBBOARD names further down; the input
        /// and output sets share no values.
        /// </summary>
        public const string DAQ_BOARD_TYPE = "DAQ_BOARD_TYPE";
        public const string DAQ_BOARD = "DAQ_BOARD";
        public const string DAQ_EMB_PORTNAME = "DAQ_EMB_PORTNAME";
        public const string DAQ_SAMP = "DAQ_SAMP";
        public const string DAQ_FRAME = "DAQ_FRAME";
        public const string DAQ_FRINC = "DAQ_FRINC";
        public const string USE_FILE_FRAMING = "USE_FILE_FRAMING";
        public const string DAQ_CHAN = "DAQ_CHAN";
        public const string DAQ_OUT_FNAME = "DAQ_OUT_FNAME";
        public const string DAQ_IN_FNAME = "DAQ_IN_FNAME";
        public const string DAQ_DATA = "DAQ_DATA";
        public const string DAQ_FILE_OVFL_BYTES = "DAQ_FILE_OVFL_BYTES";
        public const string DAQ_SEQ_BRKS = "DAQ_SEQ_BRKS";
        /// <summary>
        /// Each filter group that follows has its own parameter names and then a _DATA name
        /// (BP_DATA, NOTCH_DATA, ECG_DATA, HP_DATA), so adding another filter of the same shape
        /// means adding both its parameter constants and its data constant.
        /// </summary>
        public const string FILTER_CHAN = "FILTER_CHAN";
        public const string BP_LO_CUT = "BP_LO_CUT";
        public const string BP_LO_ORD = "BP_LO_ORD";
        public const string BP_HI_CUT = "BP_HI_CUT";
        public const string BP_HI_ORD = "BP_HI_ORD";
        public const string BP_DATA = "BP_DATA";
        public const string NOTCH_FREQ = "NOTCH_FREQ";
        public const string NOTCH_Q = "NOTCH_Q";
        public const string NOTCH_DATA = "NOTCH_DATA";
        public const string ECG_FLEN = "ECG_FLEN";
        public const string ECG_GAIN = "ECG_GAIN";
        public const string ECG_DATA = "ECG_DATA";        
        public const string HP_CUT = "HP_CUT";
        public const string HP_ORD = "HP_ORD";
        public const string HP_DATA = "HP_DATA";
        /// <summary>
        /// HP_DATA_FXPT and HP_DATA_FXPT_ENABLE are built by adding suffixes to HP_DATA, but each
        /// is still a whole literal; renaming HP_DATA changes none of them.
        /// </summary>
        public const string HP_DATA_FXPT = "HP_DATA_FXPT";
        public const string HP_DATA_FXPT_ENABLE = "HP_DATA_FXPT_ENABLE";
        public const string CHAN_MAV = "CHAN_MAV";
        public const string CHAN_MV = "CHAN_MV";
        public const string FEAT_SELECT = "FEAT_SELECT";
        public const string FEAT_DATA = "FEAT_DATA";
        public const string FEAT_DATA_R = "FEAT_DATA_R";
        public const string FEAT_OUT_FNAME = "FEAT_OUT_FNAME";
        public const string CLAS_OUT = "CLAS_OUT";
        public const string ENTROPY = "ENTROPY";
        public const string FEAT_MEANS = "FEAT_MEANS";
        public const string ADJR = "ADJR";
        public const string ULDA_G = "ULDA_G";
        public const string CLASFR_CLAS = "CLASFR_CLAS";
        public const string TEST_CONFUSION_MTRX = "TEST_CONFUSION_MTRX";
        /// <summary>
        /// WG and CG hold only their two letters, which makes them the shortest values in the list;
        /// text that merely contains those letters is still a different string and does not equal
        /// either value.
        /// </summary>
        public const string WG = "WG";
        public const string CG = "CG";
        public const string PR_CLASFR_TYPE = "PR_CLASFR_TYPE";
        public const string PR_MV_ENABLE = "PR_MV_ENABLE";
        public const string PR_MV_WINDOW = "PR_MV_WINDOW";
        public const string MV_CLAS_OUT = "MV_CLAS_OUT";
        public const string CLASFR_CHAN = "CLASFR_CHAN";
        public const string CLASFR_MAV = "CLASFR_MAV";
        public const string CLAS_CHAN_MAV = "CLAS_CHAN_MAV";
        public const string CLAS_NORM_FACTOR = "CLAS_NORM_FACTOR";
        public const string PR_PROP_CNTL = "PR_PROP_CNTL";
        public const string LOGIC_CHAN_MAV = "LOGIC_CHAN_MAV";
        public const string XFR_CNTL = "XFR_CNTL";
        public const string DOF_ACT = "DOF_ACT";
        public const string DOF_ID_MAP = "DOF_ID_MAP";
        public const string DOF_CLASS_ID_MAP = "DOF_CLASS_ID_MAP";
        public const string SWITCH_CNTL = "SWITCH_CNTL";
        public const string SWITCH_ACT = "SWITCH_ACT";
        public const string SWITCH_NODE = "SWITCH_NODE";
        public const string SWITCH_EVENT = "SWITCH_EVENT";
        public const string SWITCH_MAP = "SWITCH_MAP";
        public const string LOGIC_CHAN_MAV_ADJ = "LOGIC_CHAN_MAV_ADJ";
        /// <summary>
        /// The SM_ group mixes names for state, node, event and DOF entries; SM_SWITCH_MAP and
        /// SWITCH_MAP are separate values, as are SM_DOF_ACT and DOF_ACT, so code must choose
        /// between them by exact name.
        /// </summary>
        public const string SM_STATE = "SM_STATE";
        public const string SM_STATE_NODE_ID = "SM_STATE_NODE_ID";
        public const string SM_STATE_TAG = "SM_STATE_TAG";
        public const string SM_STATE_TAG_TIME = "SM_STATE_TAG_TIME";
        public const string SM_NODE = "SM_NODE";
        public const string SM_EVENT = "SM_EVENT";
        public const string SM_SUBEVENT = "SM_SUBEVENT";
        public const string SM_SWITCH_MAP = "SM_SWITCH_MAP";
        public const string SM_EVENT_FIRED = "SM_EVENT_FIRED";
        public const string SM_STATE_EVENT_FIRED = "SM_STATE_EVENT_FIRED";
        public const string SM_HOLD_TIME = "SM_HOLD_TIME";
        public const string SM_DOF_ACT = "SM_DOF_ACT";
        public const string SM_DOF_SCALE_LIMIT = "SM_DOF_SCALE_LIMIT";
        public const string SM_MANUAL_OVR_NODE = "SM_MANUAL_OVR_NODE";
        public const string SM_MODE_TAGGING = "SM_MODE_TAGGING";
        public const string CHAN_MV_STATE_ENTRY = "CHAN_MV_STATE_ENTRY";
        public const string GSF_MV_WINDOW = "GSF_MV_WINDOW";
        public const string DOF_HAND_GRASP = "DOF_HAND_GRASP";
        public const string GSF_STATE = "GSF_STATE";
        public const string GSF_HAND_POS = "GSF_HAND_POS";
        public const string GSF_THRESH_POS = "GSF_THRESH_POS";
        public const string GSF_DOF_ACT = "GSF_DOF_ACT";
        /// <summary>
        /// FDOF_ACT and FDOF_ACT_PREV are two independent names; the _PREV form is a separate
        /// literal and is not built from FDOF_ACT at run time.
        /// </summary>
        public const string FDOF_ACT = "FDOF_ACT";
        public const string FDOF_ACT_PREV = "FDOF_ACT_PREV";
        public const string XFR_FILT_SELECT = "XFR_FILT_SELECT";
        public const string XFR_FILT_ECOEF = "XFR_FILT_ECOEF";
        public const string XFR_FILT_EMULT = "XFR_FILT_EMULT";
        public const string RAMP_ENABLE = "RAMP_ENABLE";
        public const string RAMP_TIME = "RAMP_TIME";
        /// <summary>
        /// The VR_ entries pair inputs with outputs (VR_POS_IN and VR_POS_OUT, VR_CAMERA_IN and
        /// VR_CAMERA_OUT); each side has its own value, so code that reads one and writes the other
        /// must use both constants.
        /// </summary>
        public const string VR_ENABLE = "VR_ENABLE";
        public const string VR_ALLOW_CLOSE = "VR_ALLOW_CLOSE";
        public const string VR_GAIN = "VR_GAIN";
        public const string VR_POS_IN = "VR_POS_IN";
        public const string VR_POS_OUT = "VR_POS_OUT";
        public const string VR_ACT = "VR_ACT";
        public const string VR_CAMERA_IN = "VR_CAMERA_IN";
        public const string VR_CAMERA_OUT = "VR_CAMERA_OUT";
        public const string VR_GHOST_COLOR = "VR_GHOST_COLOR";
        public const string VR_GHOST_TRANSPARENCY = "VR_GHOST_TRANSPARENCY";
        public const string VR_HWND = "VR_HWND";
        public const string VR_NORMALIZE = "VR_NORMALIZE";
        public const string VR_FRAME_CNT = "VR_FRAME_CNT";
        public const string VR_SIDE_IN = "VR_SIDE_IN";
        /// <summary>
        /// The motor names include both MOTOR_ENABLE and ALLOW_MOTOR_OUTPUT as separate entries,
        /// plus MOTOR_MAP and MOTOR_DA_MAP; none of these values contains another, so exact
        /// matching keeps them apart.
        /// </summary>
        public const string MOTOR_MAP = "MOTOR_MAP";
        public const string MOTOR_CMD = "MOTOR_CMD";
        public const string ALLOW_MOTOR_OUTPUT = "ALLOW_MOTOR_OUTPUT";
        public const string MOTOR_ENABLE = "MOTOR_ENABLE";
        public const string MANUAL_MOTOR_CNTL = "MANUAL_MOTOR_CNTL";
        public const string MANUAL_MOTOR_SPEED = "MANUAL_MOTOR_SPEED";
        public const string MOTOR_DA_MAP = "MOTOR_DA_MAP";
        /// <summary>
        /// DA_GAIN, DA_OFFSET, DA_SIG and DA_DOF_LIMIT share a prefix only in their text; like the
        /// rest, each is its own compile-time literal.
        /// </summary>
        public const string DA_GAIN = "DA_GAIN";
        public const string DA_OFFSET = "DA_OFFSET";
        public const string DA_SIG = "DA_SIG";
        public const string DA_DOF_LIMIT = "DA_DOF_LIMIT";
        public const string DAQ_OUT_DATA = "DAQ_OUT_DATA";
        public const string DAQ_OUT_RANGE = "DAQ_OUT_RANGE";
        public const string DAQ_OUT_BOARD_TYPE = "DAQ_OUT_BOARD_TYPE";
        public const string DAQ_OUT_BOARD_SUBTYPE = "DAQ_OUT_BOARD_SUBTYPE";
        public const string DAQ_OUT_BOARD = "DAQ_OUT_BOARD";
        public const string DAQ_OUT_SUBBOARD = "DAQ_OUT_SUBBOARD";
        public const string DAQ_SERIAL_BPS = "DAQ_SERIAL_BPS";
        /// <summary>
        /// The TEST_ names end the main list; TEST_CONFUSION_MTRX, listed earlier, does not start
        /// with TEST_ in the same sense, so code that selects names by this prefix would pick it up
        /// as well.
        /// </summary>
        public const string TEST_TRIAL = "TEST_TRIAL";
        public const string TEST_STATUS = "TEST_STATUS";
        public const string TEST_LOG_FNAME = "TEST_LOG_FNAME";
        public const string TEST_SLAVE_OVERRIDE = "TEST_SLAVE_OVERRIDE";

        /// <summary>
        /// GUI_STATE sits after a blank line but is still inside the region and follows the same
        /// rule that the value equals the name.
        /// </summary>
        public const string GUI_STATE = "GUI_STATE";
        #endregion
    }
}
