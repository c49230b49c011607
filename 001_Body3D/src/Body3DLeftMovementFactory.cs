/*
 * Creates eight OgreMovement objects for the left arm once, in a static constructor, and exposes
 * them three ways: as static fields, as the ordered Movements array, and as a three-entry
 * dictionary from movement name to bone name. Apart from m_no_movement, each movement pairs a
 * display name with lShldr, lForeArm or lHand, an EulerRotationType and three numbers. ResetBody
 * walks Movements and calls Reset on each entry, so a movement is reset only if it is listed in
 * that array.
 */
using System.Collections.Generic;

namespace Body3D
{
    public sealed class Body3DLeftMovementFactory
    {
        /// <summary>
        /// Built with an empty bone string, Yaw and zero for all three numbers, yet it sits at
        /// index 0 of Movements, so ResetBody calls Reset on it too.
        /// </summary>
        public static OgreMovement m_no_movement;
		
        public static readonly OgreMovement m_move_shoulder_flex_ext;
        public static readonly OgreMovement m_move_shoulder_abd_add;
        public static readonly OgreMovement m_move_humeral_rot;
        public static readonly OgreMovement m_move_elbow_flex_ext;
        public static readonly OgreMovement m_move_wrist_rot;
        public static readonly OgreMovement m_move_wrist_flex_ext;
        public static readonly OgreMovement m_move_wrist_abd_add;		

        public static readonly OgreMovement[] Movements;

        public static readonly Dictionary<string, string> PositionMovementToBoneMap;

        /// <summary>
        /// Runs once, before the first use of any static member. The fields must be assigned before
        /// Movements is built, because the array initializer copies whatever references exist at
        /// that moment; built earlier, its slots would be null. A duplicate key in the dictionary
        /// Add calls would throw here, and every later access to the class would then fail with
        /// TypeInitializationException.
        /// </summary>
        static Body3DLeftMovementFactory()
        {
            m_no_movement = new OgreMovement("No Movement",
                                                  "",
                                                  EulerRotationType.Yaw,
                                                  0.0f,
                                                  0.0f,
                                                  0.0f);

            // In each entry the first number is not above the second and the third lies between
            // them, e.g. -50, 90, 70 for Shoulder Abd/Add.
            m_move_shoulder_flex_ext = new OgreMovement("Shoulder Flex/Ext", 
                                                  "lShldr",
                                                  EulerRotationType.Pitch,
                                                  -89.0f,
                                                  89.0f,
                                                  0.0f);

            m_move_shoulder_abd_add = new OgreMovement("Shoulder Abd/Add", 
                                                  "lShldr",
                                                  EulerRotationType.Roll,
                                                  -50.0f,
                                                  90.0f,
                                                  70.0f);

            // Spans -90 to 90 with 0 as its third number, while Body3DMovementFactory gives the
            // same name -80, 0, -20 on rShldr.
            m_move_humeral_rot = new OgreMovement("Humeral Rotation",
                                                  "lShldr",
                                                  EulerRotationType.Yaw,
                                                  -90.0f,
                                                  90.0f,
                                                  0.0f);

            // Its third number, 75, is the midpoint of 0 to 150, and it is the only non-zero third
            // number besides the 70 on Shoulder Abd/Add.
            m_move_elbow_flex_ext = new OgreMovement("Elbow Flex/Ext",
                                                  "lForeArm",
                                                  EulerRotationType.Yaw,
                                                  0.0f,
                                                  150.0f,
                                                  75.0f);

            m_move_wrist_rot = new OgreMovement("Wrist Rotation", 
                                                  "lHand",
                                                   EulerRotationType.Pitch,
                                                   -75.0f,
                                                   75.0f,
                                                   0.0f);

            m_move_wrist_flex_ext = new OgreMovement("Wrist Flex/Ext",
                                                  "lHand",
                                                  EulerRotationType.Roll,
                                                  -70.0f,
                                                  70.0f,
                                                  0.0f);
            
            m_move_wrist_abd_add = new OgreMovement("Wrist Abd/Add",
                                                  "lHand",
                                                  EulerRotationType.Yaw,
                                                  -40.0f,
                                                  40.0f,
                                                  0.0f);
            
            Movements = new OgreMovement[]
            {
                m_no_movement,

                m_move_shoulder_flex_ext,
                m_move_shoulder_abd_add,
                m_move_humeral_rot,
                m_move_elbow_flex_ext,
                m_move_wrist_rot,
                m_move_wrist_flex_ext,
                m_move_wrist_abd_add,
            };

            // Holds three of the eight movement names. Keys must match the names exactly, and an
            // indexer lookup of any other name, such as "Humeral Rotation", throws
            // KeyNotFoundException.
            PositionMovementToBoneMap = new Dictionary<string, string>();
            PositionMovementToBoneMap.Add("Wrist Rotation", "lHand");
            PositionMovementToBoneMap.Add("Shoulder Flex/Ext", "lShldr");
            PositionMovementToBoneMap.Add("Elbow Flex/Ext", "lForeArm");
        }

        /// <summary>
        /// Reset all movements on the body
        /// </summary>
        public static void ResetBody(OgreBody body)
        {
            // Runs in array order, so m_no_movement is reset first and the three lHand movements
            // last, each with the same body.
            foreach (OgreMovement movement in Movements)
            {
                movement.Reset(body);
            }
        }
    }
}
