/*
 * Defines fixed left-hand poses and pairs them into seven named morphs, all built once in the
 * static constructor. Each pose sets the same fifteen finger joints, three per digit. Every morph
 * starts from the same neutral pose and ends at one other pose. The morphs are exposed both as
 * separate read-only fields and through the Morphs array, and a separate map links six of the
 * morph names to one bone each.
 */
using System;
using System.Collections.Generic;

using Mogre;

namespace Body3D
{
    public class Body3DLeftMorphFactory
    {
        #region define morphs

        /// <summary>
        /// Assigned only in the static constructor; readonly stops the references from being
        /// replaced, but the morph objects themselves can still be changed.
        /// </summary>
        public static readonly OgreMorph m_morph_key_grip;
        public static readonly OgreMorph m_morph_chuck_grip;
        public static readonly OgreMorph m_morph_power_grip;
        public static readonly OgreMorph m_morph_fine_pinch;
        public static readonly OgreMorph m_morph_tool_grip;
        public static readonly OgreMorph m_morph_point_grip;
        public static readonly OgreMorph m_morph_hook_grip;

        /// <summary>
        /// Holds the seven morphs in the order they are declared; it is filled after those fields
        /// are set, so none of its entries is null.
        /// </summary>
        public static readonly OgreMorph[] Morphs;

        #endregion

        #region define mapping from movement names to bone names

        /// <summary>
        /// Keyed by morph name, with six entries; "Hook Grip" has none, so the indexer would throw
        /// KeyNotFoundException for it and TryGetValue would return false. "Point Grip" maps to
        /// lHand rather than to the first joint of a finger.
        /// </summary>
        public static readonly Dictionary<String, String> PositionMorphToBoneMap;

        static Body3DLeftMorphFactory()
        {
            // Add throws on a duplicate key, so each name can appear only once.
            PositionMorphToBoneMap = new Dictionary<string, string>();
            PositionMorphToBoneMap.Add("Key Grip", "lThumb1");
            PositionMorphToBoneMap.Add("Chuck Grip", "lIndex1");
            PositionMorphToBoneMap.Add("Power Grip", "lMid1");
            PositionMorphToBoneMap.Add("Fine Pinch", "lRing1");
            PositionMorphToBoneMap.Add("Tool Grip", "lPinky1");
            PositionMorphToBoneMap.Add("Point Grip", "lHand");

            #region Key Grip NEUTRAL
            // The start pose shared by every morph below; it is the only pose in which every
            // non-thumb joint has a value of zero or less, for example lRing2 at -40.
            OgrePose p_key_grip_neutral = new OgrePose();
            // Finger joints vary only in the third value, while the thumb joints here also use the
            // first and second.
            p_key_grip_neutral.AddJoint("lThumb1", 10.0f, -30.0f, 20.0f);
            p_key_grip_neutral.AddJoint("lThumb2", 5.0f, 0.0f, 0.0f);
            p_key_grip_neutral.AddJoint("lThumb3", 5.0f, 0.0f, 0.0f);
            p_key_grip_neutral.AddJoint("lIndex1", 0.0f, 0.0f, -10.0f);
            p_key_grip_neutral.AddJoint("lIndex2", 0.0f, 0.0f, -20.0f);
            p_key_grip_neutral.AddJoint("lIndex3", 0.0f, 0.0f, -20.0f);
            p_key_grip_neutral.AddJoint("lMid1", 0.0f, 0.0f, -20.0f);
            p_key_grip_neutral.AddJoint("lMid2", 0.0f, 0.0f, -30.0f);
            p_key_grip_neutral.AddJoint("lMid3", 0.0f, 0.0f, -30.0f);
            p_key_grip_neutral.AddJoint("lRing1", 0.0f, 0.0f, -25.0f);
            p_key_grip_neutral.AddJoint("lRing2", 0.0f, 0.0f, -40.0f);
            p_key_grip_neutral.AddJoint("lRing3", 0.0f, 0.0f, -25.0f);
            p_key_grip_neutral.AddJoint("lPinky1", 0.0f, 0.0f, -25.0f);
            p_key_grip_neutral.AddJoint("lPinky2", 0.0f, 0.0f, -30.0f);
            p_key_grip_neutral.AddJoint("lPinky3", 0.0f, 0.0f, -25.0f);
            #endregion

            #region Chuck Grip CHUCK GRIP
            // Used as the end pose of the morph named "Key Grip", as the pairings near the bottom
            // show; the first finger joints sit at 70 or 80.
            OgrePose p_chuck_grip = new OgrePose();
            p_chuck_grip.AddJoint("lThumb1", 15.0f, 0.0f, -30.0f);
            p_chuck_grip.AddJoint("lThumb2", 0.0f, 0.0f, 0.0f);
            p_chuck_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_chuck_grip.AddJoint("lIndex1", 0.0f, 0.0f, 80.0f);
            p_chuck_grip.AddJoint("lIndex2", 0.0f, 0.0f, 60.0f);
            p_chuck_grip.AddJoint("lIndex3", 0.0f, 0.0f, 60.0f);
            p_chuck_grip.AddJoint("lMid1", 0.0f, 0.0f, 80.0f);
            p_chuck_grip.AddJoint("lMid2", 0.0f, 0.0f, 55.0f);
            p_chuck_grip.AddJoint("lMid3", 0.0f, 0.0f, 55.0f);
            p_chuck_grip.AddJoint("lRing1", 0.0f, 0.0f, 80.0f);
            p_chuck_grip.AddJoint("lRing2", 0.0f, 0.0f, 60.0f);
            p_chuck_grip.AddJoint("lRing3", 0.0f, 0.0f, 60.0f);
            p_chuck_grip.AddJoint("lPinky1", 0.0f, 0.0f, 70.0f);
            p_chuck_grip.AddJoint("lPinky2", 0.0f, 0.0f, 65.0f);
            p_chuck_grip.AddJoint("lPinky3", 0.0f, 0.0f, 65.0f);
            #endregion

            #region Power Grip POWER GRIP
            // End pose of "Chuck Grip"; lThumb1 has a first value of -5, and lPinky1 stays at 0
            // while the other first finger joints are 30 to 40.
            OgrePose p_power_grip = new OgrePose();
            p_power_grip.AddJoint("lThumb1", -5.0f, 0.0f, -10.0f);
            p_power_grip.AddJoint("lThumb2", 0.0f, 0.0f, 5.0f);
            p_power_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_power_grip.AddJoint("lIndex1", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lIndex2", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lIndex3", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lMid1", 0.0f, 0.0f, 40.0f);
            p_power_grip.AddJoint("lMid2", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lMid3", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lRing1", 0.0f, 0.0f, 30.0f);
            p_power_grip.AddJoint("lRing2", 0.0f, 0.0f, 25.0f);
            p_power_grip.AddJoint("lRing3", 0.0f, 0.0f, 25.0f);
            p_power_grip.AddJoint("lPinky1", 0.0f, 0.0f, 0.0f);
            p_power_grip.AddJoint("lPinky2", 0.0f, 0.0f, 10.0f);
            p_power_grip.AddJoint("lPinky3", 0.0f, 0.0f, 10.0f);
            #endregion

            #region Fine Pinch FINE PINCH
            // End pose of "Power Grip"; the index, middle and ring joints all take 65 and the
            // pinky joints 75.
            OgrePose p_fine_pinch = new OgrePose();
            p_fine_pinch.AddJoint("lThumb1", 0.0f, 25.0f, -20.0f);
            p_fine_pinch.AddJoint("lThumb2", 0.0f, 0.0f, 20.0f);
            p_fine_pinch.AddJoint("lThumb3", 0.0f, 0.0f, 5.0f);
            p_fine_pinch.AddJoint("lIndex1", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lIndex2", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lIndex3", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lMid1", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lMid2", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lMid3", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lRing1", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lRing2", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lRing3", 0.0f, 0.0f, 65.0f);
            p_fine_pinch.AddJoint("lPinky1", 0.0f, 0.0f, 75.0f);
            p_fine_pinch.AddJoint("lPinky2", 0.0f, 0.0f, 75.0f);
            p_fine_pinch.AddJoint("lPinky3", 0.0f, 0.0f, 75.0f);
            #endregion

            #region Tool Grip TOOL GRIP
            // End pose of "Fine Pinch"; the index joints are positive, while the middle, ring and
            // pinky joints are -15 or -10.
            OgrePose p_tool_grip = new OgrePose();
            p_tool_grip.AddJoint("lThumb1", -5.0f, 0.0f, 0.0f);
            p_tool_grip.AddJoint("lThumb2", 0.0f, 0.0f, 0.0f);
            p_tool_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_tool_grip.AddJoint("lIndex1", 0.0f, 0.0f, 20.0f);
            p_tool_grip.AddJoint("lIndex2", 0.0f, 0.0f, 40.0f);
            p_tool_grip.AddJoint("lIndex3", 0.0f, 0.0f, 40.0f);
            p_tool_grip.AddJoint("lMid1", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lMid2", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lMid3", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lRing1", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lRing2", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lRing3", 0.0f, 0.0f, -15.0f);
            p_tool_grip.AddJoint("lPinky1", 0.0f, 0.0f, -10.0f);
            p_tool_grip.AddJoint("lPinky2", 0.0f, 0.0f, -10.0f);
            p_tool_grip.AddJoint("lPinky3", 0.0f, 0.0f, -10.0f);
            #endregion

            #region Point Grip POINT GRIP
            // End pose of "Tool Grip"; lIndex1 is -20, while the middle and ring joints are at 80
            // and the pinky joints at 90.
            OgrePose p_point_grip = new OgrePose();
            p_point_grip.AddJoint("lThumb1", -5.0f, 0.0f, -20.0f);
            p_point_grip.AddJoint("lThumb2", 0.0f, 0.0f, 0.0f);
            p_point_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_point_grip.AddJoint("lIndex1", 0.0f, 0.0f, -20.0f);
            p_point_grip.AddJoint("lIndex2", 0.0f, 0.0f, 40.0f);
            p_point_grip.AddJoint("lIndex3", 0.0f, 0.0f, 20.0f);
            p_point_grip.AddJoint("lMid1", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lMid2", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lMid3", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lRing1", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lRing2", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lRing3", 0.0f, 0.0f, 80.0f);
            p_point_grip.AddJoint("lPinky1", 0.0f, 0.0f, 90.0f);
            p_point_grip.AddJoint("lPinky2", 0.0f, 0.0f, 90.0f);
            p_point_grip.AddJoint("lPinky3", 0.0f, 0.0f, 90.0f);
            #endregion

            #region Hook Grip FIST
            // End pose of "Point Grip"; all three index joints are 0, while the other fingers are
            // at 70 to 80.
            OgrePose p_hook_grip = new OgrePose();
            p_hook_grip.AddJoint("lThumb1", 0.0f, 10.0f, -40.0f);
            p_hook_grip.AddJoint("lThumb2", 0.0f, 0.0f, 10.0f);
            p_hook_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_hook_grip.AddJoint("lIndex1", 0.0f, 0.0f, 0.0f);
            p_hook_grip.AddJoint("lIndex2", 0.0f, 0.0f, 0.0f);
            p_hook_grip.AddJoint("lIndex3", 0.0f, 0.0f, 0.0f);
            p_hook_grip.AddJoint("lMid1", 0.0f, 0.0f, 75.0f);
            p_hook_grip.AddJoint("lMid2", 0.0f, 0.0f, 70.0f);
            p_hook_grip.AddJoint("lMid3", 0.0f, 0.0f, 70.0f);
            p_hook_grip.AddJoint("lRing1", 0.0f, 0.0f, 75.0f);
            p_hook_grip.AddJoint("lRing2", 0.0f, 0.0f, 80.0f);
            p_hook_grip.AddJoint("lRing3", 0.0f, 0.0f, 80.0f);
            p_hook_grip.AddJoint("lPinky1", 0.0f, 0.0f, 75.0f);
            p_hook_grip.AddJoint("lPinky2", 0.0f, 0.0f, 80.0f);
            p_hook_grip.AddJoint("lPinky3", 0.0f, 0.0f, 80.0f);
            #endregion

            #region Hook Grip BOTTLE GRIP
            // End pose of "Hook Grip"; each finger uses 70 at its first joint and 60 at the next
            // two.
            OgrePose p_bottle_grip = new OgrePose();
            p_bottle_grip.AddJoint("lThumb1", 5.0f, -15.0f, 0.0f);
            p_bottle_grip.AddJoint("lThumb2", 0.0f, 0.0f, 10.0f);
            p_bottle_grip.AddJoint("lThumb3", 0.0f, 0.0f, 0.0f);
            p_bottle_grip.AddJoint("lIndex1", 0.0f, 0.0f, 70.0f);
            p_bottle_grip.AddJoint("lIndex2", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lIndex3", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lMid1", 0.0f, 0.0f, 70.0f);
            p_bottle_grip.AddJoint("lMid2", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lMid3", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lRing1", 0.0f, 0.0f, 70.0f);
            p_bottle_grip.AddJoint("lRing2", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lRing3", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lPinky1", 0.0f, 0.0f, 70.0f);
            p_bottle_grip.AddJoint("lPinky2", 0.0f, 0.0f, 60.0f);
            p_bottle_grip.AddJoint("lPinky3", 0.0f, 0.0f, 60.0f);
            #endregion


            // All seven morphs get the same neutral pose instance as their start. Each one ends at
            // the pose defined in the region after the one named for it, so "Key Grip" ends at the
            // chuck pose and "Hook Grip" ends at the bottle pose.
            m_morph_key_grip = new OgreMorph("Key Grip", p_key_grip_neutral, p_chuck_grip);
            m_morph_chuck_grip = new OgreMorph("Chuck Grip", p_key_grip_neutral, p_power_grip);
            m_morph_power_grip = new OgreMorph("Power Grip", p_key_grip_neutral, p_fine_pinch);
            m_morph_fine_pinch = new OgreMorph("Fine Pinch", p_key_grip_neutral, p_tool_grip);
            m_morph_tool_grip = new OgreMorph("Tool Grip", p_key_grip_neutral, p_point_grip);
            m_morph_point_grip = new OgreMorph("Point Grip", p_key_grip_neutral, p_hook_grip);
            m_morph_hook_grip = new OgreMorph("Hook Grip", p_key_grip_neutral, p_bottle_grip);

            // Built last, because the array takes the field values as they are at this point;
            // creating it before the assignments above would store nulls.
            Morphs = new OgreMorph[]
            {
                m_morph_key_grip,
                m_morph_chuck_grip,
                m_morph_power_grip,
                m_morph_fine_pinch,
                m_morph_tool_grip,
                m_morph_point_grip,
                m_morph_hook_grip
            };
        }
        #endregion


    }
}
