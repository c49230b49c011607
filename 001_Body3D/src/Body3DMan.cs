/*
 * Wraps a skinned mesh as an OgreBody. The constructor loads the mesh as an entity and hangs it on
 * a new child of the given scene node. Each joint operation then forwards to the inherited
 * helpers, passing the entity's skeleton instance so the base class can find and turn bones by
 * name or index. setDiffuse edits a named material in place, so every entity using that material
 * changes with it, and an unknown material name does nothing.
 */
using Mogre;

namespace Body3D
{
    public class Body3DMan : OgreBody
    {
        #region Constructors (1) 

        public Body3DMan(
          string man_name,
          string man_file_path,
          string shorts_name,
          string shorts_file_path,
          SceneManager scn_mgr,
          SceneNode parent_node
        ) {
            // create the scene node
            this.MyEntity = scn_mgr.CreateEntity(man_name, man_file_path);
            this.MyEntity.CastShadows = false;
            this.Node = parent_node.CreateChildSceneNode(man_name);
            this.Node.AttachObject(this.MyEntity);
        }

        #endregion Constructors 

        #region Properties (1) 

        private SkeletonInstance ManSkeleton
        {
            // Read on each access, so it always reflects the entity's current skeleton instance.
            get { return this.MyEntity.Skeleton; }
        }

        #endregion Properties 

        #region Methods (7) 

        // Public Methods (7) 

        public override void ResetAllJoints()
        {
            // Passing true also resets bones under manual control back to their binding pose, not
            // only the animated ones.
            this.ManSkeleton.Reset(true);
        }

        public void setDiffuse(string matName, float r, float g, float b, float a)
        {
            MaterialPtr mat = (MaterialPtr)MaterialManager.Singleton.GetByName(matName);

            if (mat != null)
            {
                Pass pass_v = mat
                 .GetTechnique(0)
                 .GetPass(0);

                // Alpha picks the blend mode: 1.0 or more gives opaque replace, 0 up to below 1
                // gives alpha blending, and a negative value keeps both the current mode and the
                // current alpha, so a = -1 only recolours RGB.
                if (a >= 0)
                {
                    if (a >= 1.0f)
                    {
                        pass_v.SetSceneBlending(SceneBlendType.SBT_REPLACE);
                    }
                    else
                    {
                        pass_v.SetSceneBlending(SceneBlendType.SBT_TRANSPARENT_ALPHA);
                    }
                }
                else
                {
                    a = pass_v.Diffuse.a;
                }

                pass_v.SetDiffuse(r, g, b, a);
            }
        }

        public override void MoveJoint(string joint_name, float degrees, EulerRotationType rot_type)
        {
            this.MoveJoint(this.ManSkeleton, joint_name, degrees, rot_type);
        }

        public void MoveJoint(ushort id, float degrees, EulerRotationType rot_type)
        {
            // An index past the last bone is dropped silently and never reaches the skeleton
            // lookup.
            if (id >= this.ManSkeleton.NumBones) return;

            this.MoveJoint(this.ManSkeleton, id, degrees, rot_type);
        }

        public override void SetJointAngles(string joint_name, float ydeg, float pdeg, float rdeg)
        {
            this.SetJointAngles(this.ManSkeleton, joint_name, ydeg, pdeg, rdeg);
        }

        public override void SetJointAngle(string joint_name, float angle, EulerRotationType rot_type) 
        {
            this.SetJointAngle(this.ManSkeleton, joint_name, angle, rot_type);
        }

        public override Euler GetJointAngles(string joint_name)
        {
            return this.GetJointAngles(this.ManSkeleton.GetBone(joint_name));
        }

        #endregion Methods 
    }
}
