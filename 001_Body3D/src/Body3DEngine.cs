/*
 * Sets up an Ogre scene with a point light carried by the camera node and two bodies, a visible
 * one and a keypoint ghost, that share one movable parent node. It also adds an image-flip
 * compositor to the first viewport. Bone projection and orientation access dereference fields that
 * CreateScene fills, so they need it to have run first. FlipScene instead checks for a missing
 * compositor and returns false.
 */
namespace Body3D {
    using Mogre;
    using MOIS;
    using System;

    public class Body3DEngine : OgreEngine {
        /// <summary>
        /// Passed as the parent node to both bodies and the ghost; its orientation is what
        /// GetMovableNodeOrientation and SetMovableNodeOrientation read and write.
        /// </summary>
        private SceneNode m_movable_node = null;

        private Body3DMan m_man;
        private Body3DMan m_ghostMan;
        private Body3DGhost m_ghost;

        private CompositorInstance m_comp_flip;
        /// <summary>
        /// Changes only through FlipSceneToggle; calling FlipScene directly leaves this flag as it
        /// was.
        /// </summary>
        private bool m_is_flipped = false;

        protected override string ResourcePath {
            get { return "../CONFIG/resources.cfg"; }
        }

        protected override string PluginPath {
            get { return "../CONFIG/plugins.cfg"; }
        }

        protected override string ConfigPath {
            get { return "../CONFIG/ogre.cfg"; }
        }
        protected override string LogPath {
            get { return "ogre.log"; }
        }

        public Body3DMan Man {
            get { return m_man; }
        }

        public Body3DMan Ghost {
            get { return m_ghostMan; }
        }

        // rotation
        public SceneNode MovableNode {
            
            get { return m_movable_node; }
        }

        public bool IsImageFlipped {
            get { return m_is_flipped; }
        }



        public Body3DEngine() {

        }
        protected override void CreateScene() {
            SceneMgr.AmbientLight = new ColourValue(.2f, .2f, .2f);
            SceneMgr.ShadowTechnique = ShadowTechnique.SHADOWTYPE_NONE;

            // Light
            Light l = SceneMgr.CreateLight("CamLight");
            l.Type = Light.LightTypes.LT_POINT;
            l.Position = new Vector3(0, 50, 50);
            l.DiffuseColour = new ColourValue(1, 1, 1);
            l.SpecularColour = new ColourValue(1, 1, 1);
            // Attached to the camera node, so the position (0, 50, 50) is relative to the camera
            // and the light follows it.
            CamNode.AttachObject(l);


            // rotation node
            m_movable_node = SceneMgr.RootSceneNode.CreateChildSceneNode("MovableNode");

            // setup body main body
            m_man = new Body3DMan("LoMan", "LoMan.mesh", "LoShorts", "LoShorts.mesh", SceneMgr, m_movable_node);
            (m_man.MyEntity).QueryFlags = 1;

            // setup "ghost" body: for keypoints
            m_ghostMan = new Body3DMan("LoManGhost", "LoManGhost.mesh", "", "", SceneMgr, m_movable_node);
            // The ghost wraps the ghost body's own entity; the visible body gets query flag 1 and
            // the ghost flag 2, so a scene query mask can select one without the other.
            m_ghost = new Body3DGhost(m_ghostMan.MyEntity, "LoManGhost", "LoManGhost.mesh", SceneMgr, m_movable_node);
            (m_ghost.MyEntity).QueryFlags = 2;

            // image flip compositor
            Viewport viewport = (RenderWin as RenderWindow).GetViewport(0);
            // Added to viewport 0 of the render window; only FlipScene switches it on or off.
            m_comp_flip = Mogre.CompositorManager.Singleton.AddCompositor(viewport, "Invert");

        }

        /// <summary>
        /// Does no per-frame work and always returns true.
        /// </summary>
        protected override bool UpdateScene(float time_since_last_frame) {
            return true;
        }



        /// <summary>
        /// Returns false only when no compositor was stored by CreateScene; otherwise enables or
        /// disables it to match flip.
        /// </summary>
        public bool FlipScene(bool flip) {
            if (m_comp_flip == null)
                return false;

            m_comp_flip.Enabled = flip;

            return true;
        }

        /// <summary>
        /// Inverts the stored flag before applying it, so successive calls alternate, starting with
        /// flipped on.
        /// </summary>
        public bool FlipSceneToggle() {
            m_is_flipped = !m_is_flipped;
            return FlipScene(m_is_flipped);
        }




        /// <summary>
        /// Finds the named bone in the visible body's skeleton and converts its position to world
        /// space through the body's node. The camera projection then fills x and y, and the result
        /// is whatever ProjectPos reports.
        /// </summary>
        public bool ProjectGetBoneXY(string boneName, out float x, out float y ) {
            Bone hand = ((Man.MyEntity.Skeleton) as Skeleton).GetBone(boneName);
            var pos = OgreUtils.GetBoneWorldPosition(Man.Node, hand);
            return OgreUtils.ProjectPos(this.Camera, pos, out x, out y);
        }


        /// <summary>
        /// Same path as ProjectGetBoneXY with the bone fixed to rHand.
        /// </summary>
        public bool ProjectManWrist(out float x, out float y)  {

            Bone hand = ((Man.MyEntity.Skeleton) as Skeleton).GetBone("rHand");
            var pos = OgreUtils.GetBoneWorldPosition(Man.Node, hand);
            return OgreUtils.ProjectPos(this.Camera, pos, out x, out y);
        }


        /* MovableNode access*/
        public void GetMovableNodeOrientation(out float x, out float y, out float z, out float w) {
            // Returned as x, y, z, w, while SetMovableNodeOrientation takes w first, so callers
            // must reorder when passing one into the other.
            var o = this.MovableNode.Orientation;
            x = o.x;
            y = o.y;
            z = o.z;
            w = o.w;
        }

        public void SetMovableNodeOrientation(float w, float x, float y, float z) {
            this.MovableNode.Orientation = new Quaternion(w, x, y, z);
        }


    }

}
