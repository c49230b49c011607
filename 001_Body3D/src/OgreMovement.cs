/*
 * Describes one named degree of freedom: one bone, one rotation axis, and low, high and neutral
 * angles. Move steps the joint but stops at the limit it is heading for. SetAngle sets the angle
 * directly with no limit check, and Reset returns the joint to the neutral angle.
 */
using System;
using Mogre;

namespace Body3D
{
    public class OgreMovement
    {
        private string m_name = string.Empty;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_bone_name;

        public string BoneName
        {
            get { return m_bone_name; }
        }

        private EulerRotationType m_rot_type;

        public EulerRotationType RotationType
        {
            get { return m_rot_type; }
        }



        private float m_lo_limit;
        private float m_hi_limit = 100;
        private float m_neutral;

        public OgreMovement(string name, string bone_name, EulerRotationType rot_type, float lo_limit, float hi_limit, float neutral)
        {
            this.m_name = name;
            this.m_bone_name = bone_name;
            this.m_rot_type = rot_type;
            this.m_lo_limit = lo_limit;
            this.m_hi_limit = hi_limit;
            this.m_neutral = neutral;
        }

        public void SetAngle(OgreBody body, float angle)
        {
            body.SetJointAngle(this.m_bone_name, angle, this.m_rot_type);
        }

        public void Move(OgreBody body, float move_angle)
        {
            // A zero step does nothing, and so do equal limits, which leave no range.
            if (move_angle == 0.0f) return;

            if (this.m_hi_limit == this.m_lo_limit) return;

            float limValue = (float)m_hi_limit;

            if (move_angle < 0) limValue = (float)m_lo_limit;

            float origValue = Euler.GetDegVal(body.GetJointAngles(this.m_bone_name), this.m_rot_type);
            // deg is the signed distance from the current angle to the limit in the direction of
            // travel; within 0.01 degree of it, the joint counts as already there.
            float deg = limValue - origValue;

            if (System.Math.Abs(deg) < 0.01) return;

            // Clamps so the step ends exactly on the limit: with hi at 90, a current angle of 85
            // and a step of +10, deg is 5 and the joint turns 5.
            if (deg > 0)
            {
                if (move_angle > deg)
                {
                    move_angle = deg;
                }
            }
            else
            {
                if (move_angle < deg)
                {
                    move_angle = deg;
                }
            }

            body.MoveJoint(this.m_bone_name, move_angle, this.m_rot_type);
        }

        public void Reset(OgreBody body)
        {
            this.SetAngle(body, m_neutral);
        }


    }
}
