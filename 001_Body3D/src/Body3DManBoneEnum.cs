/*
 * Gives each bone of a body skeleton a fixed number and attaches a short text name to each one
 * through a Description attribute. The numbers start at 0 and follow declaration order with no
 * gaps. Because of that, any member can index an array or list of per-bone data, and the final
 * member gives that collection's length.
 */
using Mogre;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Body3D
{
    /// <summary>
    /// Values rise by one per member from BONE_BODY = 0, so inserting, removing or reordering a
    /// member shifts every later number and changes what any stored number refers to.
    /// </summary>
    public enum Body3DManBoneEnum
    {
        /// <summary>
        /// Each text can be read back at run time by reflection as a DescriptionAttribute, so a
        /// name-based lookup depends on these strings staying distinct.
        /// </summary>
        [System.ComponentModel.Description("Blendloman")]
        BONE_BODY = 0,
        [System.ComponentModel.Description("hip")]
        BONE_HIP,
        [System.ComponentModel.Description("abdomen")]
        BONE_ABDOMEN,
        [System.ComponentModel.Description("chest")]
        BONE_CHEST,
        [System.ComponentModel.Description("neck")]
        BONE_NECK,
        [System.ComponentModel.Description("head")]
        BONE_HEAD,
        [System.ComponentModel.Description("leftEye")]
        BONE_L_EYE,
        [System.ComponentModel.Description("rightEye")]
        BONE_R_EYE,
        /// <summary>
        /// Right arm members run from collar to hand, then three members per digit from thumb to
        /// pinky: BONE_R_COLLAR = 8 through BONE_R_PINKY3 = 26.
        /// </summary>
        [System.ComponentModel.Description("rCollar")]
        BONE_R_COLLAR,
        [System.ComponentModel.Description("rShldr")]
        BONE_R_SHLDR,
        [System.ComponentModel.Description("rForeArm")]
        BONE_R_FOREARM,
        [System.ComponentModel.Description("rHand")]
        BONE_R_HAND,
        [System.ComponentModel.Description("rThumb1")]
        BONE_R_THUMB1,
        [System.ComponentModel.Description("rThumb2")]
        BONE_R_THUMB2,
        [System.ComponentModel.Description("rThumb3")]
        BONE_R_THUMB3,
        [System.ComponentModel.Description("rIndex1")]
        BONE_R_INDEX1,
        [System.ComponentModel.Description("rIndex2")]
        BONE_R_INDEX2,
        [System.ComponentModel.Description("rIndex3")]
        BONE_R_INDEX3,
        [System.ComponentModel.Description("rMid1")]
        BONE_R_MID1,
        [System.ComponentModel.Description("rMid2")]
        BONE_R_MID2,
        [System.ComponentModel.Description("rMid3")]
        BONE_R_MID3,
        [System.ComponentModel.Description("rRing1")]
        BONE_R_RING1,
        [System.ComponentModel.Description("rRing2")]
        BONE_R_RING2,
        [System.ComponentModel.Description("rRing3")]
        BONE_R_RING3,
        [System.ComponentModel.Description("rPinky1")]
        BONE_R_PINKY1,
        [System.ComponentModel.Description("rPinky2")]
        BONE_R_PINKY2,
        [System.ComponentModel.Description("rPinky3")]
        BONE_R_PINKY3,
        /// <summary>
        /// The left arm repeats the right arm's order exactly, so each left member equals its right
        /// counterpart plus 19, for example BONE_R_HAND = 11 and BONE_L_HAND = 30.
        /// </summary>
        [System.ComponentModel.Description("lCollar")]
        BONE_L_COLLAR,
        [System.ComponentModel.Description("lShldr")]
        BONE_L_SHLDR,
        [System.ComponentModel.Description("lForeArm")]
        BONE_L_FOREARM,
        [System.ComponentModel.Description("lHand")]
        BONE_L_HAND,
        [System.ComponentModel.Description("lThumb1")]
        BONE_L_THUMB1,
        [System.ComponentModel.Description("lThumb2")]
        BONE_L_THUMB2,
        [System.ComponentModel.Description("lThumb3")]
        BONE_L_THUMB3,
        [System.ComponentModel.Description("lIndex1")]
        BONE_L_INDEX1,
        [System.ComponentModel.Description("lIndex2")]
        BONE_L_INDEX2,
        [System.ComponentModel.Description("lIndex3")]
        BONE_L_INDEX3,
        [System.ComponentModel.Description("lMid1")]
        BONE_L_MID1,
        [System.ComponentModel.Description("lMid2")]
        BONE_L_MID2,
        [System.ComponentModel.Description("lMid3")]
        BONE_L_MID3,
        [System.ComponentModel.Description("lRing1")]
        BONE_L_RING1,
        [System.ComponentModel.Description("lRing2")]
        BONE_L_RING2,
        [System.ComponentModel.Description("lRing3")]
        BONE_L_RING3,
        [System.ComponentModel.Description("lPinky1")]
        BONE_L_PINKY1,
        [System.ComponentModel.Description("lPinky2")]
        BONE_L_PINKY2,
        [System.ComponentModel.Description("lPinky3")]
        BONE_L_PINKY3,
        /// <summary>
        /// Legs use the same pattern with an offset of 4: BONE_R_THIGH = 46 pairs with BONE_L_THIGH
        /// = 50, and BONE_R_TOE = 49 with BONE_L_TOE = 53.
        /// </summary>
        [System.ComponentModel.Description("rThigh")]
        BONE_R_THIGH,
        [System.ComponentModel.Description("rShin")]
        BONE_R_SHIN,
        [System.ComponentModel.Description("rFoot")]
        BONE_R_FOOT,
        [System.ComponentModel.Description("rToe")]
        BONE_R_TOE,
        [System.ComponentModel.Description("lThigh")]
        BONE_L_THIGH,
        [System.ComponentModel.Description("lShin")]
        BONE_L_SHIN,
        [System.ComponentModel.Description("lFoot")]
        BONE_L_FOOT,
        [System.ComponentModel.Description("lToe")]
        BONE_L_TOE,
        [System.ComponentModel.Description("genital")]
        BONE_GENITAL,
        /// <summary>
        /// BONE_COUNT is 55, the number of members before it, so it serves as a size or loop bound
        /// rather than a bone and must stay last.
        /// </summary>
        [System.ComponentModel.Description("Bone Count")]
        BONE_COUNT
    }
}
