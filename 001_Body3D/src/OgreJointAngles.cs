/*
 * Yaw, pitch and roll angles in degrees for one named joint, given to the constructor in that
 * order and only read afterwards.
 */
namespace Body3D
{
    public class OgreJointAngles
    {
        private string m_joint_name;
        private float m_yaw_deg;
        private float m_pitch_deg;
        private float m_roll_deg;

        public string JointName
        {
            get { return m_joint_name; }
        }

        public float YawDegree
        {
            get { return m_yaw_deg; }
        }

        public float PitchDegree
        {
            get { return m_pitch_deg; }
        }

        public float RollDegree
        {
            get { return m_roll_deg; }
        }

        public OgreJointAngles(string joint_name,
            float y, float p, float r)
        {
            m_joint_name = joint_name;
            m_yaw_deg = y;
            m_pitch_deg = p;
            m_roll_deg = r;
        }
    }
}
