/*
 * Builds a see-through copy of a skinned character. The constructor gives the entity its own
 * clones of the joint and skin materials and makes both clones translucent. Every joint call then
 * acts on the entity's skeleton instance through the overloads that take a skeleton. setDiffuse is
 * a static helper that recolours any named material and picks its blending from the alpha.
 */
using System;
using Mogre;


namespace Body3D
{
    public class Body3DGhost : OgreBody
    {
        public Body3DGhost(Entity entity, String ghost_name, String ghost_file_path,
               SceneManager scn_mgr, SceneNode parent_node)
        {
            //clone the jointMaterial and assign the clone to the entity
            CloneEntityMaterial(entity, "jointMaterial", "ghostJointMaterial");
            //clone the skinMaterial and assign the clone to the entity
            CloneEntityMaterial(entity, "skinMaterial", "ghostSkinMaterial");
            MyEntity = entity;
            //set transparency
            Material ghostJointMat = (Material)(MaterialPtr)MaterialManager.Singleton.GetByName("ghostJointMaterial");
            Pass gjPass = ghostJointMat.GetTechnique(0).GetPass(0);
            // Joints get dark grey at alpha 0.15 and skin at 0.25; alpha blending is set so that
            // these alphas take effect.
            gjPass.SetDiffuse(0.25f, 0.25f, 0.25f, 0.15f);
            gjPass.SetSceneBlending(SceneBlendType.SBT_TRANSPARENT_ALPHA);
            Material ghostSkinMat = (Material)(MaterialPtr)MaterialManager.Singleton.GetByName("ghostSkinMaterial");
            Pass gsPass = ghostSkinMat.GetTechnique(0).GetPass(0);
            gsPass.SetDiffuse(0.25f, 0.25f, 0.25f, 0.25f);
            gsPass.SetSceneBlending(SceneBlendType.SBT_TRANSPARENT_ALPHA);
        }
        /// <summary>
        /// Alpha picks the blending: 1 or more gives opaque replace, 0 up to just below 1 gives
        /// alpha blending, and a negative value keeps the pass's current alpha and blending and
        /// changes only the colour; for example a = -1 with r, g, b = 1 turns the pass white and
        /// leaves its transparency as it was. Only pass 0 of technique 0 is changed, and a name
        /// that is not found changes nothing.
        /// </summary>
        public static void setDiffuse(string matName, float r, float g, float b, float a)
        {
            MaterialPtr ptr = (MaterialPtr)MaterialManager.Singleton.GetByName(matName);

            if (ptr != null)
            {
                Pass pass = ptr.GetTechnique(0).GetPass(0);

                if (a >= 0)
                {
                    if (a >= 1)
                    {
                        pass.SetSceneBlending(SceneBlendType.SBT_REPLACE);
                    }
                    else
                    {
                        pass.SetSceneBlending(SceneBlendType.SBT_TRANSPARENT_ALPHA);
                    }
                }
                else
                {
                    a = pass.Diffuse.a;
                }
                pass.SetDiffuse(r, g, b, a);
            }
        }
        /*-----------------------------------cloneEntityMaterial-------------------------------*/
        /// <summary>
        /// function to clone a material in entity and rename it
        /// </summary>
        /// <param name="oldName">original material name</param>
        /// <param name="newName">new material name</param>
        public void CloneEntityMaterial(Entity entity, string oldName, string newName)
        {
            // get a pointer to the material with given name.
            //  the material variable stores the original material
            MaterialPtr material =
                (Mogre.MaterialPtr)MaterialManager.Singleton.GetByName(oldName);
            if (material != null)
            {
                //clone the material
                MaterialPtr materialClone = material.Clone(newName);
                // Only sub-entities whose material equals the original are switched to the clone,
                // so other materials on the entity stay as they are; if oldName is not found,
                // nothing is cloned.
                for (uint i = 0; i < entity.NumSubEntities; i++)
                {
                    SubEntity subEntity = entity.GetSubEntity(i);
                    MaterialPtr currentMaterial = subEntity.GetMaterial();
                    if (material == currentMaterial)
                    {
                        entity.GetSubEntity(i).SetMaterial(materialClone);
                    }
                } //for
            }
        }
        /*-----------------------------------setJointAngles-------------------------------*/
        public override void SetJointAngles(String joint_name, float ydeg, float pdeg, float rdeg)
        {
            // Each joint override hands the skeleton instance of MyEntity to the matching
            // overload.
            SetJointAngles(ManSkeleton, joint_name, ydeg, pdeg, rdeg);
        }/*-----------------------------------setJointAngle-------------------------------*/
        public override void SetJointAngle(String joint_name, float angle, EulerRotationType rot_type)
        {
            SetJointAngle(ManSkeleton, joint_name, angle, rot_type);
        }/*-----------------------------------getJointAngles-------------------------------*/
        public override Euler GetJointAngles(String joint_name)
        {
            return GetJointAngles(ManSkeleton.GetBone(joint_name));
        }
        /*------------------------------------------------------------------------------*/
        public override void MoveJoint(String joint_name, float degrees, EulerRotationType rot_type)
        {
            MoveJoint(ManSkeleton, joint_name, degrees, rot_type);
        }
        /*------------------------------------------------------------------------------*/
        public override void ResetAllJoints()
        {
            // Passing true also resets manually controlled bones, which undoes joint angles set
            // through this class.
            ManSkeleton.Reset(true);
        }

        /// <summary>
        /// Read from MyEntity on every access, so it depends on the constructor having set
        /// MyEntity.
        /// </summary>
        private SkeletonInstance ManSkeleton { get { return MyEntity.Skeleton; } }


    }
}
