namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A lower value means a higher priority; High is 0.
    /// </summary>
    public enum CANMessagePriority
    {
        High = 0,
        Medium = 1,
        Low = 2
    }

    /// <summary>
    /// Direction is relative to the master node.
    /// </summary>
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
