/*
 * Enums and a plain class describe one CAN message: the node id, whether it goes to or from the
 * master, a priority and the data bytes. The class holds these in fields with defaults and exposes
 * them through properties that do no checks.
 */
namespace CAPS_CMN.Structures
{
    public enum CANMessagePriority
    {
        /// <summary>
        /// High has the lowest number here, 0, and Low the highest, 2.
        /// </summary>
        High = 0,
        Medium = 1,
        Low = 2
    }

    public enum CANMessageMode
    {
        ToMaster = 0,
        FromMaster = 1
    }

    public enum CANDeviceType
    {
        CANInDevice = 0,
        CANOutDevice = 1
    }

}

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// An ad hoc CAN message: up to 8 data bytes sent to or from the node NID.
    /// </summary>
    public class CANMessage
    {
        private int nid;
        /// <summary>
        /// A new message is FromMaster with Medium priority until these are set.
        /// </summary>
        private CANMessageMode mode = CANMessageMode.FromMaster;
        private CANMessagePriority priority = CANMessagePriority.Medium;
        /// <summary>
        /// Starts empty rather than null, so DataLength is 0 on a new message; setting Data to null
        /// makes DataLength throw.
        /// </summary>
        private byte[] data = new byte[0];

        public int NID
        {
            get { return nid; }
            set { nid = value; }
        }

        public CANMessageMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public CANMessagePriority Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        public int DataLength
        {
            get { return data.Length; }
        }
    }
}
