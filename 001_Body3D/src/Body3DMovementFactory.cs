/*
 * Creates eight OgreMovement objects for the rShldr, rForeArm and rHand bones once, in a static
 * constructor, and exposes them as static fields, as the ordered Movements array and as a
 * name-to-bone dictionary for three of them. Each entry carries a display name, a bone string, an
 * EulerRotationType and three numbers. ResetBody calls Reset on every array entry in turn, so a
 * movement that is not listed in Movements is never reset by it.
 */
using System.Collections.Generic;

namespace Body3D
{
    public sealed class Body3DMovementFactory
    {
        /// <summary>
        /// Uses an empty bone string, Yaw and zero for all three numbers, but as index 0 of
        /// Movements it is still reset first by ResetBody.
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
        /// Runs once, before the first static access. Every field is assigned before the Movements
        /// initializer copies their references, so no slot is null. An exception here, such as a
        /// duplicate dictionary key, makes every later use of the class throw
        /// TypeInitializationException.
        /// </summary>
        static Body3DMovementFactory()
        {
            m_no_movement = new OgreMovement("No Movement",
                                                  "",
                                                  EulerRotationType.Yaw,
                                                  0.0f,
                                                  0.0f,
                                                  0.0f);

            // In each entry the first number is not above the second and the third lies between
            // them; Humeral Rotation keeps this with -80, 0, -20.
            m_move_shoulder_flex_ext = new OgreMovement("Shoulder Flex/Ext", 
                                                  "rShldr",
                                                  EulerRotationType.Pitch,
                                                  -89.0f,
                                                  89.0f,
                                                  0.0f);

            m_move_shoulder_abd_add = new OgreMovement("Shoulder Abd/Add", 
                                                  "rShldr",
                                                  EulerRotationType.Roll,
                                                  -50.0f,
                                                  90.0f,
                                                  70.0f);

            // The only entry here whose range ends at 0 and whose third number is negative; the
            // Left factory uses -90, 90, 0 for the same name.
            m_move_humeral_rot = new OgreMovement("Humeral Rotation",
                                                  "rShldr",
                                                  EulerRotationType.Yaw,
                                                  -80.0f,
                                                  0.0f,
                                                  -20.0f);

            // The third number, 75, is not the midpoint of 0 to 120 (that would be 60); the left
            // elbow spans 0 to 150.
            m_move_elbow_flex_ext = new OgreMovement("Elbow Flex/Ext",
                                                  "rForeArm",
                                                  EulerRotationType.Yaw,
                                                  0.0f,
                                                  120.0f,
                                                  75.0f);

            m_move_wrist_rot = new OgreMovement("Wrist Rotation", 
                                                  "rHand",
                                                   EulerRotationType.Pitch,
                                                   -75.0f,
                                                   75.0f,
                                                   0.0f);

            // Spans -52 to 52, narrower than the -70 to 70 of the left wrist.
            m_move_wrist_flex_ext = new OgreMovement("Wrist Flex/Ext",
                                                  "rHand",
                                                  EulerRotationType.Roll,
                                                  -52.0f,
                                                  52.0f,
                                                  0.0f);
            
            m_move_wrist_abd_add = new OgreMovement("Wrist Abd/Add",
                                                  "rHand",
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

            // Only "Wrist Rotation", "Shoulder Flex/Ext" and "Elbow Flex/Ext" are keys, each
            // mapped to the bone its movement uses; an indexer lookup of any other movement name
            // throws KeyNotFoundException.
            PositionMovementToBoneMap = new Dictionary<string, string>();
            PositionMovementToBoneMap.Add("Wrist Rotation", "rHand");
            PositionMovementToBoneMap.Add("Shoulder Flex/Ext", "rShldr");
            PositionMovementToBoneMap.Add("Elbow Flex/Ext", "rForeArm");
        }

        /// <summary>
        /// Reset all movements on the body
        /// </summary>
        public static void ResetBody(OgreBody body)
        {
            // Array order decides the reset order: index 0 is m_no_movement, then three rShldr
            // entries, rForeArm, and three rHand entries.
            foreach (OgreMovement movement in Movements)
            {
                movement.Reset(body);
            }
        }
    }
}
