using Mogre;

namespace Body3D
{
    /// <summary>
    /// A joint orientation as three turns: yaw about y, then pitch about the turned x, then roll
    /// about the turned z. Read from a quaternion, pitch comes back within ±90 degrees and yaw and
    /// roll within ±180, so a joint meant to pass 90 degrees should turn by yaw or roll.
    /// </summary>
    public class Euler
    {
        private Radian m_yaw;
        private Radian m_pitch;
        private Radian m_roll;

        public Euler(Quaternion q)
        {
            float sin_pitch = -2 * (q.y * q.z - q.w * q.x);
            m_pitch = new Radian((float)System.Math.Asin(System.Math.Max(-1f, System.Math.Min(1f, sin_pitch))));
            m_yaw = new Radian((float)System.Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y)));
            m_roll = new Radian((float)System.Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z)));
        }

        public Radian Yaw
        {
            get { return m_yaw; }
            set { m_yaw = value; }
        }

        public Radian Pitch
        {
            get { return m_pitch; }
            set { m_pitch = value; }
        }

        public Radian Roll
        {
            get { return m_roll; }
            set { m_roll = value; }
        }

        public void AddYaw(Degree d)
        {
            m_yaw = new Radian(m_yaw.ValueRadians + d.ValueRadians);
        }

        public void AddPitch(Degree d)
        {
            m_pitch = new Radian(m_pitch.ValueRadians + d.ValueRadians);
        }

        public void AddRoll(Degree d)
        {
            m_roll = new Radian(m_roll.ValueRadians + d.ValueRadians);
        }

        public static implicit operator Quaternion(Euler e)
        {
            return new Quaternion(e.m_yaw, Vector3.UNIT_Y) * new Quaternion(e.m_pitch, Vector3.UNIT_X) * new Quaternion(e.m_roll, Vector3.UNIT_Z);
        }

        /// <summary>
        /// One of the three angles, in degrees.
        /// </summary>
        public static float GetDegVal(Euler euler, EulerRotationType rot_type)
        {
            switch (rot_type)
            {
                case EulerRotationType.Yaw:   return euler.Yaw.ValueDegrees;
                case EulerRotationType.Pitch: return euler.Pitch.ValueDegrees;
                default:                      return euler.Roll.ValueDegrees;
            }
        }
    }
}
