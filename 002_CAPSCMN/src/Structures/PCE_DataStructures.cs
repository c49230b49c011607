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
    }

    public enum ChannelType
    {
        EMG = 0,
        Virtual = 1,
        VirtualSwitchClass = 2,
        VirtualCustomClass = 3
    }
}
