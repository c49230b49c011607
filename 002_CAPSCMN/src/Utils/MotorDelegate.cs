/*
 * Delegate type for handlers that take one enable flag and return nothing.
 */
namespace CAPS_CMN.Utils
{
    public delegate void MotorSettingHandler(bool enable);

}
