namespace Body3D {
    using Mogre;
    using System;

    /// <summary>
    /// Runs the renderer in a host window given by its handle. Initialize builds the root, the
    /// window, the scene manager and a camera on CamNode with viewport 0, then lets the subclass
    /// build its scene in CreateScene and raises Initialized. Each RenderOneFrame passes the seconds
    /// since the last frame to UpdateScene.
    /// </summary>
    public abstract class OgreEngine {
        private Root m_root;
        private RenderWindow m_window;
        private SceneManager m_scene_mgr;
        private Camera m_camera;
        private SceneNode m_cam_node;
        private ColourValue m_bg_color = new ColourValue(0, 0, 0);

        /// <summary>
        /// The renderer's resource list, plugin list, saved configuration and log file.
        /// </summary>
        protected abstract string ResourcePath { get; }
        protected abstract string PluginPath { get; }
        protected abstract string ConfigPath { get; }
        protected abstract string LogPath { get; }

        public Root Root {
            get { return m_root; }
        }

        public RenderWindow RenderWin {
            get { return m_window; }
        }

        public SceneManager SceneMgr {
            get { return m_scene_mgr; }
        }

        public Camera Camera {
            get { return m_camera; }
        }

        public SceneNode CamNode {
            get { return m_cam_node; }
        }

        public event EventHandler Initialized;
        public event EventHandler BackgroundColorChanged;

        protected abstract void CreateScene();

        /// <summary>
        /// Returning false stops the frame from being rendered.
        /// </summary>
        protected abstract bool UpdateScene(float time_since_last_frame);

        public void Initialize(IntPtr hwnd, bool full_screen) {
            m_root = new Root(PluginPath, ConfigPath, LogPath);

            NameValuePairList misc = new NameValuePairList();
            misc["externalWindowHandle"] = hwnd.ToString();
            m_window = m_root.CreateRenderWindow("OgreWindow", 0, 0, full_screen, misc);

            m_scene_mgr = m_root.CreateSceneManager("DefaultSceneManager");
            m_camera = m_scene_mgr.CreateCamera("Camera");
            m_cam_node = m_scene_mgr.RootSceneNode.CreateChildSceneNode("CamNode");
            m_cam_node.AttachObject(m_camera);
            // The figure stands at the origin; the camera starts 700 units in front of it at hip
            // height.
            m_cam_node.Position = new Vector3(0, 100, 700);

            m_window.AddViewport(m_camera).BackgroundColour = m_bg_color;
            UpdateWindowSize();

            m_root.FrameStarted += evt => UpdateScene(evt.timeSinceLastFrame);
            CreateScene();

            if (Initialized != null)
                Initialized(this, EventArgs.Empty);
        }

        public void SetBackgroundColor(float r, float g, float b) {
            m_bg_color = new ColourValue(r, g, b);
            if (m_window != null)
                m_window.GetViewport(0).BackgroundColour = m_bg_color;

            if (BackgroundColorChanged != null)
                BackgroundColorChanged(this, EventArgs.Empty);
        }

        public ColourValue GetBackgroundColor() {
            return m_bg_color;
        }

        /// <summary>
        /// False before Initialize, after Stop, or when UpdateScene asks to stop.
        /// </summary>
        public bool RenderOneFrame() {
            return m_root != null && m_root.RenderOneFrame();
        }

        public void Stop() {
            if (m_root != null) {
                m_root.Dispose();
                m_root = null;
                m_window = null;
            }
        }

        /// <summary>
        /// Follows the host window's size, keeping the camera's aspect ratio to it.
        /// </summary>
        public void UpdateWindowSize() {
            if (m_window == null)
                return;

            m_window.WindowMovedOrResized();
            if (m_window.Height > 0)
                m_camera.AspectRatio = (float)m_window.Width / m_window.Height;
        }
    }
}
