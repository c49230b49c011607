namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Indicates the type of motion that is occuring among the user.
    /// </summary>
    public enum MotionType
    {

        /// <summary>
        /// An arm motion
        /// </summary>
        Arm = 1,

        /// <summary>
        /// A leg motion
        /// </summary>
        Leg = 2,

        /// <summary>
        /// A grasp motion
        /// </summary>
        Grasp = 4,

        /// <summary>
        /// Continues the power-of-two sequence, so each kind is a distinct bit; the enum carries no
        /// Flags attribute.
        /// </summary>
        LegMode = 8,
    }
}
