using System.ComponentModel;
using System.Drawing.Design;

namespace CAPS_CMN.Structures
{
    public enum ClassifierSubtype
    {
        [Description("LDA")]
        LD = 0,
        [Description("Simple LDA")]
        LS = 1,
        /// <summary>
        /// The only member without a Description.
        /// </summary>
        UN = 2,
    }
    
    /// <summary>
    /// Each value is the code of a single character.
    /// </summary>
    public enum DOFState
    {
        /// <summary>
        /// For example, NOT_USED is the code of '_', which is 95.
        /// </summary>
        NOT_USED = (int)'_',
        TO_BE_CONF = (int)'l',
        DIRECT_CONTROL = (int)'O',
        PATTERN_REC = (int)'%',
        /// <summary>
        /// The names the hand calibration panels use for a DOF of the hand that is still to be
        /// configured.
        /// </summary>
        Calibrated = TO_BE_CONF,
        Calibrating = TO_BE_CONF,
        KeepOpen = TO_BE_CONF,
        OverActuated = TO_BE_CONF,
        REP_WO = TO_BE_CONF,
        Training = TO_BE_CONF,
    }

    /// <summary>
    /// Return code of the PCE calls that succeeded.
    /// </summary>
    public static class PCEReturnCode
    {
        public const int NO_ERROR = 0;
    }

    /// <summary>
    /// Device training status, as PCE reports it in DVTRAIN_STATUS.
    /// </summary>
    public enum TrainStatus
    {
        SYS_STATUS_NOTEXEC = 0,
        SYS_STATUS_READYCOLLECT = 1,
        SYS_STATUS_TRANSITION_COLLECT = 2,
        SYS_STATUS_COLLECT = 3,
        SYS_STATUS_TRAINING = 4,
        SYS_STATUS_COMPLETE = 5,
        SYS_STATUS_TRANSITION_EXIT = 6,
    }

    /// <summary>
    /// Classes of DVTRAIN_COLLECT_CLASS that mean relax: no movement, or the DEKA arm's rest.
    /// </summary>
    public enum TrainClass
    {
        DEKA_CLASS_RELAX = 0,
        CLASS_RELAX = Utils.CONSTANTS.NO_MOVEMENT_NUM,
    }

    public enum ChannelType
    {
        EMG = 0,
        Virtual = 1,
        VirtualSwitchClass = 2,
        VirtualCustomClass = 3
    }
}
