/*
 * Provides shared joint control for skeletal bodies built on OgreEntity. A bone is rotated either
 * by adding a delta to one Euler axis of its current orientation (MoveJoint, MoveBone) or by
 * rebuilding the orientation from scratch as pitch, yaw, then roll (SetJointAngles, SetJointAngle,
 * SetBoneAngles). Name-based overloads ignore bones the skeleton lacks, and any bone they change
 * is put under manual control. Separate helpers recolour, fade or wireframe an entity by editing
 * the first pass of each sub-entity material.
 */
namespace Body3D {
    using Mogre;
    using System;

    public abstract class OgreBody : OgreEntity {
        /// <summary>
        /// Threshold in degrees below which MoveBone treats a rotation as nothing: 0.005 is
        /// skipped, 0.02 is applied.
        /// </summary>
        private const double MIN_ANGLE = 0.01;
        private const int MAX_POSTURES = 100;

        public abstract void SetJointAngle(string joint_name, float angle, EulerRotationType rot_type);
        public abstract void SetJointAngles(string joint_name, float ydeg, float pdeg, float rdeg);
        public abstract void MoveJoint(string joint_name, float degrees, EulerRotationType rot_type);
        public abstract Euler GetJointAngles(string joint_name);
        public abstract void ResetAllJoints();

        public OgreBody() {
        }


        protected string GetBoneName(SkeletonInstance skel, ushort bone_id) {
            if (bone_id < skel.NumBones) {
                Bone bn = skel.GetBone(bone_id) as Bone;
                return bn.Name;
            }
            return string.Empty;
        }

   
        protected Euler GetJointAngles(Bone bone) {
            return (new Euler(bone.Orientation));
        }

        protected void MoveBone(Bone bone, float angle_degrees, EulerRotationType rot_type) {
            if (Mogre.Math.Abs(angle_degrees) < MIN_ANGLE)
                return;

            // Manual control keeps the skeleton's animation updates from overwriting the
            // orientation set here.
            bone.SetManuallyControlled(true);

            Degree d = new Degree(angle_degrees);
            // Reads the current orientation as Euler angles so only the chosen axis gains the
            // delta; for example, yaw 30 plus a Yaw move of 15 writes back yaw 45 with pitch and
            // roll kept.
            Euler eu = GetJointAngles(bone);

            switch (rot_type) {
                case EulerRotationType.Yaw:    eu.AddYaw(d);   break;
                case EulerRotationType.Pitch:  eu.AddPitch(d);  break;
                case EulerRotationType.Roll:   eu.AddRoll(d);   break;
            }

            bone.Orientation = eu;
        }

        protected void MoveJoint(Bone bone, float angle_degree, EulerRotationType rot_type) {
            // MoveBone has no null check, so this overload is the guarded entry; a zero angle
            // returns before the bone is touched.
            if (angle_degree == 0)
                return;
            if (bone == null)
                return;


            MoveBone(bone, angle_degree, rot_type);
        }



        protected void MoveJoint(SkeletonInstance skel, ushort id, float angle_degree, EulerRotationType rot_type) {
            MoveJoint(skel.GetBone(id), angle_degree, rot_type);
        }

        /// <summary>
        /// Unknown joint names are ignored instead of reaching GetBone.
        /// </summary>
        protected void MoveJoint(SkeletonInstance skel, string joint_name, float angle_degree, EulerRotationType rot_type) {
            if (skel.HasBone(joint_name))
                MoveJoint(skel.GetBone(joint_name), angle_degree, rot_type);
        }


        protected void SetBoneAngles(Bone bone, float yaw_d, float pitch_d, float roll_d){
            // Resetting first makes the three angles absolute rather than added to the current
            // pose.
            bone.SetManuallyControlled(true);
            bone.ResetOrientation();

            // Each call rotates about the bone's axes as left by the previous call, so the order
            // pitch, yaw, roll matters: swapping it gives a different pose for the same three
            // numbers.
            bone.Pitch(new Degree(pitch_d));
            bone.Yaw(new Degree(yaw_d));
            bone.Roll(new Degree(roll_d));
        }

        protected void SetBoneAngles(Bone bone, Euler euler) {
            // Converts each Euler component to degrees and rebuilds the bone through the pitch,
            // yaw, roll sequence above.
            SetBoneAngles(bone, new Degree(euler.Yaw).ValueDegrees, new Degree(euler.Pitch).ValueDegrees, new Degree(euler.Roll).ValueDegrees);
        }

        protected void SetJointAngles(SkeletonInstance skel, string joint_name, float ydeg, float pdeg, float rdeg) {
            if (skel.HasBone(joint_name)) {
                Bone pelvis = skel.GetBone(joint_name);

                SetBoneAngles(pelvis, ydeg, pdeg, rdeg);
            }

        }

        protected void SetJointAngle(SkeletonInstance skel, string joint_name, float angle_degree, EulerRotationType rot_type) {
            if (skel.HasBone(joint_name)) {
                Bone bone = skel.GetBone(joint_name);
                // Keeps the other two current angles and replaces one; with yaw 30, pitch 10 and
                // roll 0, a Pitch of 45 rebuilds the bone as yaw 30, pitch 45, roll 0.
                Euler eu = GetJointAngles(bone);

                switch (rot_type) {
                    case EulerRotationType.Yaw:   eu.Yaw = new Degree(angle_degree);   break;
                    case EulerRotationType.Pitch: eu.Pitch = new Degree(angle_degree); break;
                    case EulerRotationType.Roll:  eu.Roll = new Degree(angle_degree);  break;
                }

                SetBoneAngles(bone, eu);
            }

        }


        


        /// <summary>
        /// Changes pass 0 of technique 0 of every sub-entity's material; the change is made on the
        /// material itself, so anything else using that material draws the same way.
        /// </summary>
        public void EnableWireFrame(Entity entity, bool enable) {
            uint sne = entity.NumSubEntities;

            for (uint si = 0; si < sne; ++si) {
                Pass pass = (entity.GetSubEntity(si).GetMaterial() as Material).GetTechnique(0).GetPass((ushort)0);
                if (enable) {
                    pass.PolygonMode = PolygonMode.PM_WIREFRAME;
                }
                else {
                    pass.PolygonMode = PolygonMode.PM_SOLID;
                }
            }
        }


        public void SetDiffuseColor(Entity entity, float r, float g, float b, float a) {
            uint sne = entity.NumSubEntities;


            for (uint si = 0; si < sne; si++) {
                Pass pass = (entity.GetSubEntity(si).GetMaterial() as Material).GetTechnique(0).GetPass((ushort)0);
                var col = pass.Diffuse;
                // A negative argument means keep the pass's current value for that channel.
                float nr = r, ng = g, nb = b, na = a;

                // Alpha of 1 or more switches to plain replace blending, and alpha from 0 to just
                // under 1 to alpha-transparent blending. A negative alpha keeps both the current
                // alpha and the blend mode. For example, (1, -1, -1, 0.5) on diffuse (0.2, 0.4,
                // 0.6, 1) gives (1, 0.4, 0.6, 0.5), blended transparently.
                if (na >= 0) {
                    if (na >= 1)
                        pass.SetSceneBlending(SceneBlendType.SBT_REPLACE);
                    else
                        pass.SetSceneBlending(SceneBlendType.SBT_TRANSPARENT_ALPHA);
                }
                else {
                    na = pass.Diffuse.a;
                }

                if (nr < 0)
                    nr = col.r;
                if (ng < 0)
                    ng = col.g;
                if (nb < 0)
                    nb = col.b;

                pass.SetDiffuse(nr, ng, nb, na);

            }


        }




        public void SetAlpha(Entity entity, float a) {
            // Passes -1 for red, green and blue so only alpha and the blend mode change.
            SetDiffuseColor(entity, -1, -1, -1, a);
        }

    }
}
