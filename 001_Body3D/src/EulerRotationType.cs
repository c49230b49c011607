/*
 * Names the three Euler rotations: Yaw 0, Pitch 1, Roll 2.
 */
using Mogre;

namespace Body3D
{
    public enum EulerRotationType
    {
        Yaw,
        Pitch,
        Roll
    }
}
