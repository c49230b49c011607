/*
 * Reads and writes a set of movement and morph definitions as a file through XStreamManager,
 * sharing one alias list that the static constructor builds once. CreateDefaultAnimDef fills a new
 * set from the movement and morph factories and then saves it.
 */
using System.Collections.Generic;

using Xstream.Core;

namespace Body3D
{
    public class Body3DAnimDefinitions
    {
        static List<XStreamAlias> XMLAliases;
        /// <summary>
        /// Runs before any Load or Save call, so both pass XStreamManager the same five registered
        /// types.
        /// </summary>
        static Body3DAnimDefinitions()
        {
            XMLAliases = new List<XStreamAlias>();
            XMLAliases.Add(new XStreamAlias(typeof(EulerRotationType)));
            XMLAliases.Add(new XStreamAlias(typeof(OgreJointAngles)));
            XMLAliases.Add(new XStreamAlias(typeof(OgrePose)));
            XMLAliases.Add(new XStreamAlias(typeof(OgreMovement)));
            XMLAliases.Add(new XStreamAlias(typeof(OgreMorph)));
        }

        public static Body3DAnimDefinitions Load(string path)
        {
            return XStreamManager.Load<Body3DAnimDefinitions>(XMLAliases, path);
        }
        public static void Save(Body3DAnimDefinitions def, string path)
        {
            XStreamManager.Save<Body3DAnimDefinitions>(XMLAliases, path, def);
        }
        public static void CreateDefaultAnimDef(string path)
        {
            Body3DAnimDefinitions anim_def = new Body3DAnimDefinitions();
            // A new instance starts with empty lists, so the saved file holds exactly the factory
            // entries.
            anim_def.m_movements.AddRange(Body3DMovementFactory.Movements);
            anim_def.m_morphs.AddRange(Body3DMorphFactory.Morphs);
            Save(anim_def, path);
        }

        public List<OgreMovement> Movements { get { return m_movements; } }
        public List<OgreMorph> Morphs { get { return m_morphs; } }

        private List<OgreMovement> m_movements = new List<OgreMovement>();
        private List<OgreMorph> m_morphs = new List<OgreMorph>();
    }
}
