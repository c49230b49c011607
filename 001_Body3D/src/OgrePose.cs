/*
 * Ordered list of per-joint angles with unique joint names; the order matters because OgreMorph
 * pairs two poses' joints by index.
 */
using System;
using System.Collections.Generic;

namespace Body3D
{
    public class OgrePose
    {
        private List<OgreJointAngles> m_joints
            = new List<OgreJointAngles>();

        public int JointCount
        {
            get { return m_joints.Count; }
        }

        public OgrePose()
        {

        }

        /// <summary>
        /// Indices out of range give null instead of throwing.
        /// </summary>
        public OgreJointAngles GetJoint(int index)
        {
            if (index < 0)
                return null;
            if (index >= JointCount)
                return null;
            return m_joints[index];
        }

        public OgreJointAngles Find(string joint_name)
        {
            foreach (OgreJointAngles ja in m_joints)
            {
                if (ja.JointName.Equals(joint_name))
                    return ja;
            }
            return null;
        }

        public bool Contains(string joint_name)
        {
            return Find(joint_name) != null;
        }

        /// <summary>
        /// Returns false and keeps the existing angles when the name is already present; names
        /// compare case-sensitively.
        /// </summary>
        public bool AddJoint(string joint_name, float y, float p, float r)
        {
            if (Contains(joint_name))
                return false;
            m_joints.Add(new OgreJointAngles(joint_name, y, p, r));
            return true;
        }
    }
}
