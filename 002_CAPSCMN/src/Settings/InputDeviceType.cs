using System.ComponentModel;

namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Values are explicit and not contiguous (no 2), and OBAPSL_PORT = 5 is declared last, so
    /// neither order nor position matches the numbers. FILE has no Description.
    /// </summary>
    public enum InputDeviceType
    {

        /// <summary>
        /// A file will be the source of input.
        /// </summary>
        FILE = 0,

        /// <summary>
        /// A measurement computing board will the the source of input.
        /// </summary>
        [Description("Measurement Computing Board")] MCC_BOARD = 1,

        /// <summary>
        /// A national instruments board will be the source of input.
        /// </summary>
        [Description("National Instruments Board")] NI_BOARD = 3,

        /// <summary>
        /// A CAN/USB device will be the source of input.
        /// </summary>
        [Description("CAN USB/Serial")] CAN_BOARD = 4,

        /// <summary>
        /// A CAN/UDP system will be the source of input.
        /// </summary>
        [Description("CAN UDP/IP")]CANUDP_BOARD = 6,

        /// <summary>
        /// An ADD_BEFORE DAQ Slave will be the source of input.
        /// </summary>
        [Description("ADD_BEFORE DAQ Slave")]SLAVE_BOARD = 7,

        /// <summary>
        /// A PCE OB APS Java application will be the source of input.
        /// </summary>
        [Description("PCE OB APS COM Port")] OBAPSL_PORT = 5,

        /// <summary>
        /// No input device.
        /// </summary>
        [Description("None")] None = -1,

        /// <summary>
        /// The CAN input of a bebionic hand.
        /// </summary>
        [Description("bebionic")] BEBIONIC = 8,

        /// <summary>
        /// The CAN input of a DEKA arm.
        /// </summary>
        [Description("DEKA")] DEKA = 9,

    }
}
