/*
 * Holds the bone names of the man skeleton as string constants. Callers pass names like
 * BONE_R_SHLDR instead of literals to the name-based joint methods of an OgreBody, such as
 * MoveJoint, SetJointAngle or GetJointAngles. The class is abstract and has only constants, so it
 * is used through its type name and never instantiated.
 */
namespace Body3D
{
    public abstract class Body3DManBoneNames
    {
        #region Fields (56) 

        /// <summary>
        /// Equals the number of BONE_ constants below, 55; keep it in step when a bone is added or
        /// removed.
        /// </summary>
        public const int MAN_BONE_COUNT = 55;
        /// <summary>
        /// Each value must match a bone name inside the loaded skeleton exactly, including case,
        /// since every lookup is by string.
        /// </summary>
        public const string BONE_BODY = "Blendloman";
        public const string BONE_HIP = "hip";
        public const string BONE_ABDOMEN = "abdomen";
        public const string BONE_CHEST = "chest";
        public const string BONE_NECK = "neck";
        public const string BONE_HEAD = "head";
        public const string BONE_L_EYE = "leftEye";
        public const string BONE_R_EYE = "rightEye";
        /// <summary>
        /// The right arm chain runs from collar to hand, then three numbered segments for each
        /// finger.
        /// </summary>
        public const string BONE_R_COLLAR = "rCollar";
        public const string BONE_R_SHLDR = "rShldr";
        public const string BONE_R_FOREARM = "rForeArm";
        public const string BONE_R_HAND = "rHand";
        public const string BONE_R_THUMB1 = "rThumb1";
        public const string BONE_R_THUMB2 = "rThumb2";
        public const string BONE_R_THUMB3 = "rThumb3";
        public const string BONE_R_INDEX1 = "rIndex1";
        public const string BONE_R_INDEX2 = "rIndex2";
        public const string BONE_R_INDEX3 = "rIndex3";
        public const string BONE_R_MID1 = "rMid1";
        public const string BONE_R_MID2 = "rMid2";
        public const string BONE_R_MID3 = "rMid3";
        public const string BONE_R_RING1 = "rRing1";
        public const string BONE_R_RING2 = "rRing2";
        public const string BONE_R_RING3 = "rRing3";
        public const string BONE_R_PINKY1 = "rPinky1";
        public const string BONE_R_PINKY2 = "rPinky2";
        public const string BONE_R_PINKY3 = "rPinky3";
        /// <summary>
        /// The left arm mirrors the right arm entry for entry, with the l prefix in place of r.
        /// </summary>
        public const string BONE_L_COLLAR = "lCollar";
        public const string BONE_L_SHLDR = "lShldr";
        public const string BONE_L_FOREARM = "lForeArm";
        public const string BONE_L_HAND = "lHand";
        public const string BONE_L_THUMB1 = "lThumb1";
        public const string BONE_L_THUMB2 = "lThumb2";
        public const string BONE_L_THUMB3 = "lThumb3";
        public const string BONE_L_INDEX1 = "lIndex1";
        public const string BONE_L_INDEX2 = "lIndex2";
        public const string BONE_L_INDEX3 = "lIndex3";
        public const string BONE_L_MID1 = "lMid1";
        public const string BONE_L_MID2 = "lMid2";
        public const string BONE_L_MID3 = "lMid3";
        public const string BONE_L_RING1 = "lRing1";
        public const string BONE_L_RING2 = "lRing2";
        public const string BONE_L_RING3 = "lRing3";
        public const string BONE_L_PINKY1 = "lPinky1";
        public const string BONE_L_PINKY2 = "lPinky2";
        public const string BONE_L_PINKY3 = "lPinky3";
        /// <summary>
        /// The legs run thigh, shin, foot, toe, right side first.
        /// </summary>
        public const string BONE_R_THIGH = "rThigh";
        public const string BONE_R_SHIN = "rShin";
        public const string BONE_R_FOOT = "rFoot";
        public const string BONE_R_TOE = "rToe";
        public const string BONE_L_THIGH = "lThigh";
        public const string BONE_L_SHIN = "lShin";
        public const string BONE_L_FOOT = "lFoot";
        public const string BONE_L_TOE = "lToe";
        public const string BONE_GENITAL = "genital";

        #endregion Fields 
    }
}
