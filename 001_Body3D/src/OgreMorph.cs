/*
 * Named blend between two poses: Morph moves each joint's yaw, pitch and roll linearly from PoseA
 * toward PoseB and applies the result to a body.
 */
using System;

namespace Body3D
{
    public class OgreMorph
    {
        private string m_name = String.Empty;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private OgrePose m_pose_a = new OgrePose();

        public OgrePose PoseA
        {
            get { return m_pose_a; }
            set { m_pose_a = value; }
        }

        private OgrePose m_pose_b = new OgrePose();

        public OgrePose PoseB
        {
            get { return m_pose_b; }
            set { m_pose_b = value; }
        }

        public OgreMorph(string name)
        {
            m_name = name;
        }

        public OgreMorph(string name, OgrePose pose_a, OgrePose pose_b)
        {
            m_name = name;
            m_pose_a = pose_a;
            m_pose_b = pose_b;
        }

        /// <summary>
        /// Percent is clamped to 0–100 and turned into a fraction; e.g. yaw 10 in A and 50 in B at
        /// 25% gives 10 + 40 × 0.25 = 20.
        /// </summary>
        public bool Morph(OgreBody body, float percent)
        {
            if (body == null)
                return false;
            if (percent < 0.0f)
            {
                percent = 0.0f;
            }
            else if (percent > 100.0f)
            {
                percent = 100.0f;
            }
            percent = percent / 100.0f;
            int count_a = m_pose_a.JointCount;
            int count_b = m_pose_b.JointCount;
            // Joints are paired by index, so both poses need the same count and the same names in
            // the same order. A mismatch returns false, but joints already handled stay applied to
            // the body.
            if (count_a != count_b)
                return false;
            for (int i = 0; i < count_a; ++i)
            {
                OgreJointAngles ang_a = m_pose_a.GetJoint(i);
                OgreJointAngles ang_b = m_pose_b.GetJoint(i);
                if (ang_a == null || ang_b == null)
                    return false;
                if (ang_a.JointName != ang_b.JointName)
                    return false;
                float delta_y = ang_b.YawDegree - ang_a.YawDegree;
                float delta_p = ang_b.PitchDegree - ang_a.PitchDegree;
                float delta_r = ang_b.RollDegree - ang_a.RollDegree;
                float yaw = ang_a.YawDegree + (delta_y * percent);
                float pitch = ang_a.PitchDegree + (delta_p * percent);
                float roll = ang_a.RollDegree + (delta_r * percent);
                body.SetJointAngles(ang_a.JointName, yaw, pitch, roll);
            }
            return true;
        }
    }
}
