/*
 * Builds eighteen hand-grip OgreMorph objects once, in a static constructor, and pairs each one
 * with a single shared starting OgrePose, hand_open, and its own grip OgrePose. Each pose is
 * filled with AddJoint calls that give three numbers for the same fifteen r-prefixed finger bones.
 * The poses are then wrapped into morphs, exposed as readonly static fields and, in declaration
 * order, as the Morphs array. A separate dictionary maps sixteen of the eighteen morph names to
 * one bone name each. The constructor builds the map first, then the poses, then the morphs, then
 * the array.
 */
using System;
using System.Collections.Generic;

namespace Body3D
{
    public class Body3DMorphFactory
    {
		#region Fields

        /// <summary>
        /// Being readonly, these fields can be assigned only in the static constructor; each holds
        /// the morph whose name string matches it, e.g. m_morph_key_grip holds "Key Grip".
        /// </summary>
        public static readonly OgreMorph m_morph_key_grip;
        public static readonly OgreMorph m_morph_chuck_grip;
        public static readonly OgreMorph m_morph_power_grip;
        public static readonly OgreMorph m_morph_fine_pinch;
        public static readonly OgreMorph m_morph_tool_grip;
        public static readonly OgreMorph m_morph_point_grip;
        public static readonly OgreMorph m_morph_hook_grip;
        public static readonly OgreMorph m_morph_precision_pinch_open;
        public static readonly OgreMorph m_morph_precision_pinch_closed;
        public static readonly OgreMorph m_morph_tripod_closed;
        public static readonly OgreMorph m_morph_three_jaw_chuck_closed;
        public static readonly OgreMorph m_morph_three_jaw_chuck_open;
        public static readonly OgreMorph m_morph_column_grip;
        public static readonly OgreMorph m_morph_mouse_grip;
        public static readonly OgreMorph m_morph_active_index;
        public static readonly OgreMorph m_morph_tap_grip;
        public static readonly OgreMorph m_morph_cupholder_grip;
        public static readonly OgreMorph m_morph_thumb_park_continuous_grip;

        #endregion
		
        /// <summary>
        /// Holds all eighteen morph fields in declaration order, from m_morph_key_grip at index 0
        /// to m_morph_thumb_park_continuous_grip at index 17.
        /// </summary>
        public static readonly OgreMorph[] Morphs;

        /// <summary>
        /// Maps a morph name to a bone name for sixteen morphs; "Hook Grip" and "Thumb Park
        /// Continuous Grip" have no key, so an indexer lookup for either throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, string> PositionMorphToBoneMap;

        /// <summary>
        /// Runs once, before the first use of the class. Any exception thrown here, such as an
        /// ArgumentException from a duplicate dictionary key, surfaces as
        /// TypeInitializationException, and every later access to the class fails the same way.
        /// </summary>
        static Body3DMorphFactory()
        {
            // Filled before any pose or morph exists; nothing later in this constructor reads it.
            PositionMorphToBoneMap = new Dictionary<string, string>();
            // Keys must match the OgreMorph name strings exactly, including case and spacing. The
            // sixteen values are all distinct: they cover each of the fifteen finger joints once,
            // plus rHand, which no pose sets.
            PositionMorphToBoneMap.Add("Key Grip", "rThumb1");
            PositionMorphToBoneMap.Add("Chuck Grip", "rIndex1");
            PositionMorphToBoneMap.Add("Power Grip", "rMid1");
            PositionMorphToBoneMap.Add("Fine Pinch", "rRing1");
            PositionMorphToBoneMap.Add("Tool Grip", "rPinky1");
            // Point Grip is the one entry mapped to rHand rather than to a finger joint.
            PositionMorphToBoneMap.Add("Point Grip", "rHand");
            PositionMorphToBoneMap.Add("Tripod Closed", "rMid2");
            PositionMorphToBoneMap.Add("Precision Pinch Open", "rThumb2");
            PositionMorphToBoneMap.Add("Precision Pinch Closed", "rIndex2");
            PositionMorphToBoneMap.Add("Three Jaw Chuck Open", "rPinky2");
            PositionMorphToBoneMap.Add("Three Jaw Chuck Closed", "rRing2");
            PositionMorphToBoneMap.Add("Column Grip", "rMid3");
            PositionMorphToBoneMap.Add("Mouse Grip", "rThumb3");
            PositionMorphToBoneMap.Add("Active Index", "rIndex3");
            PositionMorphToBoneMap.Add("Tap Grip", "rPinky3");
            PositionMorphToBoneMap.Add("Cupholder Grip", "rRing3");

			// Every OgreMorph call below receives this one object as its first pose, so a value
			// changed here changes the start of every grip. Its finger rows have zero for the
			// first two numbers and between -20 and -10 for the third, while its thumb rows carry
			// non-zero first values (10, 5, 5).
			OgrePose hand_open = new OgrePose();
            // Every pose in this constructor adds the same fifteen bones in the same order (thumb,
            // index, middle, ring and pinky, each joint 1 to 3), so poses can be compared row by
            // row. The third number varies most across poses, from -20 here to 90 in tool_grip.
            hand_open.AddJoint("rThumb1", 10.0f, -10.0f, 20.0f);
            hand_open.AddJoint("rThumb2", 5.0f, 0.0f, 0.0f);
            hand_open.AddJoint("rThumb3", 5.0f, 0.0f, 0.0f);
            hand_open.AddJoint("rIndex1", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rIndex2", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rIndex3", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rMid1", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rMid2", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rMid3", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rRing1", 0.0f, 0.0f, -15.0f);
            hand_open.AddJoint("rRing2", 0.0f, 0.0f, -10.0f);
            hand_open.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            hand_open.AddJoint("rPinky1", 0.0f, 0.0f, -20.0f);
            hand_open.AddJoint("rPinky2", 0.0f, 0.0f, -15.0f);
            hand_open.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // key_grip, power_grip and hook_grip share all twelve index, middle, ring and pinky
            // rows and differ only in their three thumb rows. key_grip's thumb rows (-15, -10,
            // -30, then two all-zero rows) reappear unchanged in thumb_park_continuous_grip.
            OgrePose key_grip = new OgrePose();
            key_grip.AddJoint("rThumb1", -15.0f, -10.0f, -30.0f);
            key_grip.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            key_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            key_grip.AddJoint("rIndex1", 0.0f, 10.0f, 75.0f);
            key_grip.AddJoint("rIndex2", 0.0f, 0.0f, 65.0f);
            key_grip.AddJoint("rIndex3", 0.0f, 0.0f, 40.0f);
            key_grip.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            key_grip.AddJoint("rMid2", -10.0f, 8.0f, 50.0f);
            key_grip.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            // These ring and pinky rows (-27, -6, 70 through -30, -10, 80) recur unchanged in
            // eight poses: key, chuck, power, point, hook, three jaw chuck closed, column and
            // active index. They are repeated literals, so a change must be made in each pose that
            // should follow it.
            key_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            key_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            key_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            key_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            key_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            key_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // chuck_grip holds the same fifteen rows, value for value, as three_jaw_chuck_closed.
            // They are separate objects, so editing one leaves the other as it is.
            OgrePose chuck_grip = new OgrePose();
            chuck_grip.AddJoint("rThumb1", -30.0f,30.0f, 20.0f);
            chuck_grip.AddJoint("rThumb2", 4.0f, -1.0f, -8.0f);
            chuck_grip.AddJoint("rThumb3", 0.0f, 17.0f,-4.0f);
            chuck_grip.AddJoint("rIndex1", -12.0f, 3.0f, 45.0f);
            chuck_grip.AddJoint("rIndex2", -1.0f, 2.0f, 40.0f);
            chuck_grip.AddJoint("rIndex3", -4.0f, 8.0f, 35.0f);
            chuck_grip.AddJoint("rMid1", -7.0f, -2.0f, 45.0f);
            chuck_grip.AddJoint("rMid2", 0.0f, -7.0f, 38.0f);
            chuck_grip.AddJoint("rMid3", 0.0f, -5.0f, 25.0f);
            chuck_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            chuck_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            chuck_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            chuck_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            chuck_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            chuck_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // rThumb1 and rThumb2 match chuck_grip's rows, but rThumb3 differs (-11, 35, -3
            // against 0, 17, -4); the twelve finger rows are key_grip's.
            OgrePose power_grip = new OgrePose();
            power_grip.AddJoint("rThumb1", -30.0f, 30.0f, 20.0f);
            power_grip.AddJoint("rThumb2", 4.0f, -1.0f, -8.0f);
            power_grip.AddJoint("rThumb3", -11.0f, 35.0f, -3.0f);
            power_grip.AddJoint("rIndex1", 0.0f, 10.0f, 75.0f);
            power_grip.AddJoint("rIndex2", 0.0f, 0.0f, 65.0f);
            power_grip.AddJoint("rIndex3", 0.0f, 0.0f, 40.0f);
            power_grip.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            power_grip.AddJoint("rMid2", -10.0f, 8.0f, 50.0f);
            power_grip.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            power_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            power_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            power_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            power_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            power_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            power_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // Shares its index rows with both precision pinch poses and its middle, ring and pinky
            // rows with precision_pinch_open, so only the thumb rows set it apart from that pose.
            OgrePose fine_pinch = new OgrePose();
            fine_pinch.AddJoint("rThumb1", -9.0f, -11.0f, -3.0f);
            fine_pinch.AddJoint("rThumb2", 0.0f, 0.0f, -7.0f);
            fine_pinch.AddJoint("rThumb3", -4.0f, 0.0f, 0.0f);
            fine_pinch.AddJoint("rIndex1", 0.0f, -20.0f, 30.0f);
            fine_pinch.AddJoint("rIndex2", 0.0f, -10.0f, 40.0f);
            fine_pinch.AddJoint("rIndex3", 0.0f, 0.0f, 50.0f);
            fine_pinch.AddJoint("rMid1", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rMid2", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rMid3", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rRing1", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rRing2", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            fine_pinch.AddJoint("rPinky1", 0.0f, 0.0f, -10.0f);
            fine_pinch.AddJoint("rPinky2", 0.0f, 0.0f, -10.0f);
            fine_pinch.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // Has the largest third numbers in the constructor, 90 on all three rPinky rows, while
            // rIndex1 stays at -20. Its thumb rows equal mouse_grip's.
            OgrePose tool_grip = new OgrePose();
            tool_grip.AddJoint("rThumb1", -5.0f, 0.0f, -20.0f);
            tool_grip.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            tool_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            tool_grip.AddJoint("rIndex1", 0.0f, 0.0f, -20.0f);
            tool_grip.AddJoint("rIndex2", 0.0f, 0.0f, 40.0f);
            tool_grip.AddJoint("rIndex3", 0.0f, 0.0f, 20.0f);
            tool_grip.AddJoint("rMid1", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rMid2", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rMid3", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rRing1", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rRing2", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            tool_grip.AddJoint("rPinky1", 0.0f, 0.0f, 90.0f);
            tool_grip.AddJoint("rPinky2", 0.0f, 0.0f, 90.0f);
            tool_grip.AddJoint("rPinky3", 0.0f, 0.0f, 90.0f);

            // All three index rows are zeros. The middle rows (-25, 0, 75 / -10, 3, 50 / 0, 15,
            // 80) are shared with column_grip and active_index, and differ from key_grip only in
            // the 3 where key_grip has 8. Its thumb rows are reused in tap_grip.
            OgrePose point_grip = new OgrePose();
            point_grip.AddJoint("rThumb1", 0.0f, -20.0f, -20.0f);
            point_grip.AddJoint("rThumb2", 0.0f, 0.0f, 10.0f);
            point_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            point_grip.AddJoint("rIndex1", 0.0f, 0.0f, 0.0f);
            point_grip.AddJoint("rIndex2", 0.0f, 0.0f, 0.0f);
            point_grip.AddJoint("rIndex3", 0.0f, 0.0f, 0.0f);
            point_grip.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            point_grip.AddJoint("rMid2", -10.0f, 3.0f, 50.0f);
            point_grip.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            point_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            point_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            point_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            point_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            point_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            point_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // Its rThumb1 first number, 5, is the only positive one among the grip poses;
            // hand_open has 10.
            OgrePose hook_grip = new OgrePose();
            hook_grip.AddJoint("rThumb1", 5.0f, -15.0f, 0.0f);
            hook_grip.AddJoint("rThumb2", 0.0f, 0.0f, 10.0f);
            hook_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            hook_grip.AddJoint("rIndex1", 0.0f, 10.0f, 75.0f);
            hook_grip.AddJoint("rIndex2", 0.0f, 0.0f, 65.0f);
            hook_grip.AddJoint("rIndex3", 0.0f, 0.0f, 40.0f);
            hook_grip.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            hook_grip.AddJoint("rMid2", -10.0f, 8.0f, 50.0f);
            hook_grip.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            hook_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            hook_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            hook_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            hook_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            hook_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            hook_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // Has the same thumb and index rows as precision_pinch_open. Only the nine middle,
            // ring and pinky rows differ, with third numbers of 40 to 65 here against -15 or -10
            // in the open pose.
            OgrePose precision_pinch_closed = new OgrePose();
            precision_pinch_closed.AddJoint("rThumb1", -10.0f, 0.0f, 0.0f);
            precision_pinch_closed.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            precision_pinch_closed.AddJoint("rThumb3", -30.0f, -10.0f, 0.0f);
            precision_pinch_closed.AddJoint("rIndex1", 0.0f, -20.0f, 30.0f);
            precision_pinch_closed.AddJoint("rIndex2", 0.0f, -10.0f, 40.0f);
            precision_pinch_closed.AddJoint("rIndex3", 0.0f, 0.0f, 50.0f);
            precision_pinch_closed.AddJoint("rMid1", 0.0f, 0.0f, 65.0f);
            precision_pinch_closed.AddJoint("rMid2", 0.0f, -15.0f, 45.0f);
            // The first number, 65, stands out: in every other finger row of every pose the first
            // number lies between -30 and 10.
            precision_pinch_closed.AddJoint("rMid3", 65.0f, 10.0f, 65.0f);
            precision_pinch_closed.AddJoint("rRing1", 0.0f, 0.0f, 65.0f);
            precision_pinch_closed.AddJoint("rRing2", 0.0f, -20.0f, 40.0f);
            precision_pinch_closed.AddJoint("rRing3", 0.0f, -20.0f, 45.0f);
            precision_pinch_closed.AddJoint("rPinky1", 0.0f, 0.0f, 65.0f);
            precision_pinch_closed.AddJoint("rPinky2", 0.0f, -20.0f, 40.0f);
            precision_pinch_closed.AddJoint("rPinky3", 0.0f, -20.0f, 45.0f);

            // Shares its rThumb2 and rThumb3 rows with three_jaw_chuck_open, but rThumb1 differs
            // (-20, 35, 30 against -30, 30, 20).
            OgrePose tripod_closed = new OgrePose();
            tripod_closed.AddJoint("rThumb1", -20.0f, 35.0f, 30.0f);
            tripod_closed.AddJoint("rThumb2", -10.0f, 5.0f, 0.0f);
            tripod_closed.AddJoint("rThumb3", 30.0f, 45.0f, -25.0f);
            tripod_closed.AddJoint("rIndex1", 5.0f, 0.0f, 75.0f);
            tripod_closed.AddJoint("rIndex2", 0.0f, 0.0f, 10.0f);
            tripod_closed.AddJoint("rIndex3", 0.0f, 0.0f, 20.0f);
            tripod_closed.AddJoint("rMid1", 10.0f, -5.0f, 75.0f);
            tripod_closed.AddJoint("rMid2", 0.0f, -5.0f, 20.0f);
            tripod_closed.AddJoint("rMid3", 0.0f, 0.0f, 20.0f);
            tripod_closed.AddJoint("rRing1", 0.0f, 0.0f, 60.0f);
            tripod_closed.AddJoint("rRing2", 0.0f, -10.0f, 65.0f);
            tripod_closed.AddJoint("rRing3", 0.0f, 0.0f, 40.0f);
            tripod_closed.AddJoint("rPinky1", 0.0f, 0.0f, 60.0f);
            tripod_closed.AddJoint("rPinky2", 0.0f, -15.0f, 65.0f);
            tripod_closed.AddJoint("rPinky3", 0.0f, -10.0f, 40.0f);

            OgrePose three_jaw_chuck_closed = new OgrePose();
            three_jaw_chuck_closed.AddJoint("rThumb1", -30.0f, 30.0f, 20.0f);
            three_jaw_chuck_closed.AddJoint("rThumb2", 4.0f, -1.0f, -8.0f);
            three_jaw_chuck_closed.AddJoint("rThumb3", 0.0f, 17.0f, -4.0f);
            three_jaw_chuck_closed.AddJoint("rIndex1", -12.0f, 3.0f, 45.0f);
            three_jaw_chuck_closed.AddJoint("rIndex2", -1.0f, 2.0f, 40.0f);
            three_jaw_chuck_closed.AddJoint("rIndex3", -4.0f, 8.0f, 35.0f);
            three_jaw_chuck_closed.AddJoint("rMid1", -7.0f, -2.0f, 45.0f);
            three_jaw_chuck_closed.AddJoint("rMid2", 0.0f, -7.0f, 38.0f);
            three_jaw_chuck_closed.AddJoint("rMid3", 0.0f, -5.0f, 25.0f);
            three_jaw_chuck_closed.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            three_jaw_chuck_closed.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            three_jaw_chuck_closed.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            three_jaw_chuck_closed.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            three_jaw_chuck_closed.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            three_jaw_chuck_closed.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // The index and middle rows have third numbers from 40 to 50, while the ring and pinky
            // rows equal those of fine_pinch and precision_pinch_open.
            OgrePose three_jaw_chuck_open = new OgrePose();
            three_jaw_chuck_open.AddJoint("rThumb1", -30.0f, 30.0f, 20.0f);
            three_jaw_chuck_open.AddJoint("rThumb2", -10.0f, 5.0f, 0.0f);
            three_jaw_chuck_open.AddJoint("rThumb3", 30.0f, 45.0f, -25.0f);
            three_jaw_chuck_open.AddJoint("rIndex1", 5.0f, 0.0f, 45.0f);
            three_jaw_chuck_open.AddJoint("rIndex2", 0.0f, 0.0f, 40.0f);
            three_jaw_chuck_open.AddJoint("rIndex3", 0.0f, 0.0f, 40.0f);
            three_jaw_chuck_open.AddJoint("rMid1", 10.0f, -5.0f, 45.0f);
            three_jaw_chuck_open.AddJoint("rMid2", 0.0f, -5.0f, 50.0f);
            three_jaw_chuck_open.AddJoint("rMid3", 0.0f, 0.0f, 40.0f);
            three_jaw_chuck_open.AddJoint("rRing1", 0.0f, 0.0f, -15.0f);
            three_jaw_chuck_open.AddJoint("rRing2", 0.0f, 0.0f, -15.0f);
            three_jaw_chuck_open.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            three_jaw_chuck_open.AddJoint("rPinky1", 0.0f, 0.0f, -10.0f);
            three_jaw_chuck_open.AddJoint("rPinky2", 0.0f, 0.0f, -10.0f);
            three_jaw_chuck_open.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            OgrePose precision_pinch_open = new OgrePose();
            precision_pinch_open.AddJoint("rThumb1", -10.0f, 0.0f, 0.0f);
            precision_pinch_open.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            precision_pinch_open.AddJoint("rThumb3", -30.0f, -10.0f, 0.0f);
            precision_pinch_open.AddJoint("rIndex1", 0.0f, -20.0f, 30.0f);
            precision_pinch_open.AddJoint("rIndex2", 0.0f, -10.0f, 40.0f);
            precision_pinch_open.AddJoint("rIndex3", 0.0f, 0.0f, 50.0f);
            precision_pinch_open.AddJoint("rMid1", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rMid2", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rMid3", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rRing1", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rRing2", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            precision_pinch_open.AddJoint("rPinky1", 0.0f, 0.0f, -10.0f);
            precision_pinch_open.AddJoint("rPinky2", 0.0f, 0.0f, -10.0f);
            precision_pinch_open.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // Reuses point_grip's middle, ring and pinky rows. Its thumb row (-30, 0, -24) and its
            // index rows (third numbers 60, 30, 54) appear in no other pose.
            OgrePose column_grip = new OgrePose();
            column_grip.AddJoint("rThumb1", -30.0f, 0.0f, -24.0f);
            column_grip.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            column_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            column_grip.AddJoint("rIndex1", -10.0f, 0.0f, 60.0f);
            column_grip.AddJoint("rIndex2", 0.0f, 0.0f, 30.0f);
            column_grip.AddJoint("rIndex3", 0.0f, 0.0f, 54.0f);
            column_grip.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            column_grip.AddJoint("rMid2", -10.0f, 3.0f, 50.0f);
            column_grip.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            column_grip.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            column_grip.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            column_grip.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            column_grip.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            column_grip.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            column_grip.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // Its thumb rows equal tool_grip's, and its nine middle, ring and pinky rows equal
            // tap_grip's, so only the index rows are its own, with rIndex1 all zeros.
            OgrePose mouse_grip = new OgrePose();
            mouse_grip.AddJoint("rThumb1", -5.0f, 0.0f, -20.0f);
            mouse_grip.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            mouse_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            mouse_grip.AddJoint("rIndex1", 0.0f, 0.0f, 0.0f);
            mouse_grip.AddJoint("rIndex2", 0.0f, 0.0f, 30.0f);
            mouse_grip.AddJoint("rIndex3", 0.0f, 0.0f, 20.0f);
            mouse_grip.AddJoint("rMid1", 0.0f, 0.0f, 0.0f);
            mouse_grip.AddJoint("rMid2", 0.0f, 0.0f, 0.0f);
            mouse_grip.AddJoint("rMid3", 0.0f, 0.0f, -15.0f);
            mouse_grip.AddJoint("rRing1", 0.0f, 0.0f, -5.0f);
            mouse_grip.AddJoint("rRing2", 0.0f, 0.0f, -5.0f);
            mouse_grip.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            mouse_grip.AddJoint("rPinky1", 0.0f, 0.0f, 6.0f);
            mouse_grip.AddJoint("rPinky2", 0.0f, 0.0f, -10.0f);
            mouse_grip.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // Takes chuck_grip's thumb rows and point_grip's middle, ring and pinky rows. rIndex1
            // has -20 as its third number, while rIndex2 and rIndex3 have 30.
            OgrePose active_index = new OgrePose();
            active_index.AddJoint("rThumb1", -30.0f, 30.0f, 20.0f);
            active_index.AddJoint("rThumb2", 4.0f, -1.0f, -8.0f);
            active_index.AddJoint("rThumb3", 0.0f, 17.0f, -4.0f);
            active_index.AddJoint("rIndex1", 0.0f, 0.0f, -20.0f);
            active_index.AddJoint("rIndex2", 0.0f, 0.0f, 30.0f);
            active_index.AddJoint("rIndex3", 0.0f, 0.0f, 30.0f);
            active_index.AddJoint("rMid1", -25.0f, 0.0f, 75.0f);
            active_index.AddJoint("rMid2", -10.0f, 3.0f, 50.0f);
            active_index.AddJoint("rMid3", 0.0f, 15.0f, 80.0f);
            active_index.AddJoint("rRing1", -27.0f, -6.0f, 70.0f);
            active_index.AddJoint("rRing2", -16.0f, 5.0f, 60.0f);
            active_index.AddJoint("rRing3", 0.0f, 0.0f, 80.0f);
            active_index.AddJoint("rPinky1", 0.0f, -15.0f, 65.0f);
            active_index.AddJoint("rPinky2", -20.0f, -25.0f, 50.0f);
            active_index.AddJoint("rPinky3", -30.0f, -10.0f, 80.0f);

            // Combines point_grip's thumb rows with index rows whose third numbers fall from 40 to
            // 25 to 10 along the finger.
            OgrePose tap_grip = new OgrePose();
            tap_grip.AddJoint("rThumb1", 0.0f, -20.0f, -20.0f);
            tap_grip.AddJoint("rThumb2", 0.0f, 0.0f, 10.0f);
            tap_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            tap_grip.AddJoint("rIndex1", -12.0f, 3.0f, 40.0f);
            tap_grip.AddJoint("rIndex2", -1.0f, 2.0f, 25.0f);
            tap_grip.AddJoint("rIndex3", -4.0f, 8.0f, 10.0f);
            tap_grip.AddJoint("rMid1", 0.0f, 0.0f, 0.0f);
            tap_grip.AddJoint("rMid2", 0.0f, 0.0f, 0.0f);
            tap_grip.AddJoint("rMid3", 0.0f, 0.0f, -15.0f);
            tap_grip.AddJoint("rRing1", 0.0f, 0.0f, -5.0f);
            tap_grip.AddJoint("rRing2", 0.0f, 0.0f, -5.0f);
            tap_grip.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            tap_grip.AddJoint("rPinky1", 0.0f, 0.0f, 6.0f);
            tap_grip.AddJoint("rPinky2", 0.0f, 0.0f, -10.0f);
            tap_grip.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // rThumb2 and rThumb3 equal chuck_grip's rows. rPinky1 is the only finger row here
            // with a non-zero second number (-15).
            OgrePose cupholder_grip = new OgrePose();
            cupholder_grip.AddJoint("rThumb1", -5.0f, 5.0f, 20.0f);
            cupholder_grip.AddJoint("rThumb2", 4.0f, -1.0f, -8.0f);
            cupholder_grip.AddJoint("rThumb3", 0.0f, 17.0f, -4.0f);
            cupholder_grip.AddJoint("rIndex1", 0.0f, 0.0f, 0.0f);
            cupholder_grip.AddJoint("rIndex2", 0.0f, 0.0f, 0.0f);
            cupholder_grip.AddJoint("rIndex3", 0.0f, 0.0f, 0.0f);
            cupholder_grip.AddJoint("rMid1", 0.0f, 0.0f, 0.0f);
            cupholder_grip.AddJoint("rMid2", 0.0f, 0.0f, 0.0f);
            cupholder_grip.AddJoint("rMid3", 0.0f, 0.0f, -15.0f);
            cupholder_grip.AddJoint("rRing1", 0.0f, 0.0f, 5.0f);
            cupholder_grip.AddJoint("rRing2", 0.0f, 0.0f, 15.0f);
            cupholder_grip.AddJoint("rRing3", 0.0f, 0.0f, 15.0f);
            cupholder_grip.AddJoint("rPinky1", 0.0f, -15.0f, 45.0f);
            cupholder_grip.AddJoint("rPinky2", 0.0f, 0.0f, 20.0f);
            cupholder_grip.AddJoint("rPinky3", 0.0f, 0.0f, 20.0f);

            // The twelve finger rows equal hand_open's exactly, so the two poses of this morph
            // differ only in the three thumb rows.
            OgrePose thumb_park_continuous_grip = new OgrePose();
            thumb_park_continuous_grip.AddJoint("rThumb1", -15.0f, -10.0f, -30.0f);
            thumb_park_continuous_grip.AddJoint("rThumb2", 0.0f, 0.0f, 0.0f);
            thumb_park_continuous_grip.AddJoint("rThumb3", 0.0f, 0.0f, 0.0f);
            thumb_park_continuous_grip.AddJoint("rIndex1", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rIndex2", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rIndex3", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rMid1", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rMid2", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rMid3", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rRing1", 0.0f, 0.0f, -15.0f);
            thumb_park_continuous_grip.AddJoint("rRing2", 0.0f, 0.0f, -10.0f);
            thumb_park_continuous_grip.AddJoint("rRing3", 0.0f, 0.0f, -15.0f);
            thumb_park_continuous_grip.AddJoint("rPinky1", 0.0f, 0.0f, -20.0f);
            thumb_park_continuous_grip.AddJoint("rPinky2", 0.0f, 0.0f, -15.0f);
            thumb_park_continuous_grip.AddJoint("rPinky3", 0.0f, 0.0f, -10.0f);

            // Each OgreMorph takes a name, the shared hand_open and its grip pose. The name is the
            // string PositionMorphToBoneMap keys on, so renaming here without renaming the map key
            // breaks the lookup for that morph.
            m_morph_key_grip = 
				new OgreMorph("Key Grip", hand_open, key_grip);

            m_morph_chuck_grip = 
				new OgreMorph("Chuck Grip", hand_open, chuck_grip);

            m_morph_power_grip = 
				new OgreMorph("Power Grip", hand_open, power_grip);
			
            m_morph_fine_pinch = 
				new OgreMorph("Fine Pinch", hand_open, fine_pinch);

            m_morph_tool_grip = 
				new OgreMorph("Tool Grip", hand_open, tool_grip);

            m_morph_point_grip = 
				new OgreMorph("Point Grip", hand_open, point_grip);

            // This morph is listed in Morphs but has no key in PositionMorphToBoneMap.
            m_morph_hook_grip = 
				new OgreMorph("Hook Grip", hand_open, hook_grip);

            m_morph_precision_pinch_open =
				new OgreMorph("Precision Pinch Open", hand_open, precision_pinch_open);

            m_morph_precision_pinch_closed =
				new OgreMorph("Precision Pinch Closed", hand_open, precision_pinch_closed);

            m_morph_tripod_closed =
				new OgreMorph("Tripod Closed", hand_open, tripod_closed);

            m_morph_three_jaw_chuck_closed =
				new OgreMorph("Three Jaw Chuck Closed", hand_open, three_jaw_chuck_closed);

            m_morph_three_jaw_chuck_open =
				new OgreMorph("Three Jaw Chuck Open", hand_open, three_jaw_chuck_open);

            m_morph_column_grip =
				new OgreMorph("Column Grip", hand_open, column_grip);

            m_morph_mouse_grip =
				new OgreMorph("Mouse Grip", hand_open, mouse_grip);

            m_morph_active_index =
				new OgreMorph("Active Index", hand_open, active_index);

            m_morph_tap_grip =
				new OgreMorph("Tap Grip", hand_open, tap_grip);

            m_morph_cupholder_grip =
				new OgreMorph("Cupholder Grip", hand_open, cupholder_grip);

            // Like "Hook Grip", this name has no entry in PositionMorphToBoneMap.
            m_morph_thumb_park_continuous_grip =
                new OgreMorph("Thumb Park Continuous Grip", 
							  hand_open, 
							  thumb_park_continuous_grip);

            // Built after every field is assigned, because the initializer stores the references
            // current at that moment; earlier, its slots would be null. Its order follows the
            // field declarations, not the map's insertion order: Tripod Closed is seventh in the
            // map but at index 9 here.
            Morphs = new OgreMorph[]
            {
                m_morph_key_grip,
                m_morph_chuck_grip,
                m_morph_power_grip,
                m_morph_fine_pinch,
                m_morph_tool_grip,
                m_morph_point_grip,
                m_morph_hook_grip,
                m_morph_precision_pinch_open,
                m_morph_precision_pinch_closed,
                m_morph_tripod_closed,
                m_morph_three_jaw_chuck_closed,
                m_morph_three_jaw_chuck_open,
                m_morph_column_grip,
                m_morph_mouse_grip,
                m_morph_active_index,
                m_morph_tap_grip,
                m_morph_cupholder_grip,
                m_morph_thumb_park_continuous_grip
            };
        }
    }
}
