// Stand-in for Mogre's root and render targets (the renderer's wrapper isn't served): a root with
// one render system that loads no plugins and draws nothing, windows on a host window's handle,
// viewports, frame events and the wrapper's exception.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Mogre
{
    public class NameValuePairList : Dictionary<string, string>
    {
    }

    public class FrameEvent
    {
        public float timeSinceLastFrame;
    }

    public delegate bool FrameStartedHandler(FrameEvent evt);

    /// <summary>The renderer's errors; the last one thrown is kept.</summary>
    public class OgreException : SEHException
    {
        private OgreException(string description) : base(description)
        {
        }

        public static OgreException LastException { get; private set; }
        public static bool IsThrown { get { return LastException != null; } }
        public string FullDescription { get { return "OGRE EXCEPTION: " + Message; } }

        internal static OgreException Raise(string description)
        {
            return LastException = new OgreException(description);
        }
    }

    public class Root : IDisposable
    {
        private readonly Stopwatch m_clock = Stopwatch.StartNew();
        private double m_last_frame;

        /// <summary>The files are named for the renderer; this one reads none (it has no plugins to load).</summary>
        public Root(string plugin_file, string config_file, string log_file)
        {
            Singleton = this;
            RenderSystem = new RenderSystem();
            MeshManager.Singleton = new MeshManager();
            MaterialManager.Singleton = new MaterialManager();
            TextureManager.Singleton = new TextureManager();
            CompositorManager.Singleton = new CompositorManager();
        }

        public static Root Singleton { get; private set; }
        public RenderSystem RenderSystem { get; private set; }

        /// <summary>Raised before each frame; a handler returning false ends rendering.</summary>
        public event FrameStartedHandler FrameStarted;

        /// <summary>A window on the host window given as "externalWindowHandle".</summary>
        public RenderWindow CreateRenderWindow(string name, uint width, uint height, bool full_screen, NameValuePairList misc)
        {
            RenderWindow window = new RenderWindow(name, new IntPtr(long.Parse(misc["externalWindowHandle"])), width, height, full_screen);
            RenderSystem.AttachRenderTarget(window);
            return window;
        }

        public SceneManager CreateSceneManager(string type_name) { return new SceneManager(type_name); }

        /// <summary>Tells the frame listeners the seconds since the last frame, then updates the auto-updated targets.</summary>
        public bool RenderOneFrame()
        {
            double now = m_clock.Elapsed.TotalSeconds;
            FrameEvent evt = new FrameEvent { timeSinceLastFrame = (float)(now - m_last_frame) };
            m_last_frame = now;
            if (FrameStarted != null && !FrameStarted(evt))
                return false;
            foreach (RenderTarget target in RenderSystem.Targets)
                if (target.IsAutoUpdated)
                    target.Update();
            return true;
        }

        public void Dispose()
        {
            RenderSystem.Targets.Clear();
            if (Singleton == this)
                Singleton = null;
        }
    }

    public class RenderSystem
    {
        internal readonly List<RenderTarget> Targets = new List<RenderTarget>();

        internal void AttachRenderTarget(RenderTarget target) { Targets.Add(target); }

        public void DestroyRenderTarget(string name) { Targets.RemoveAll(t => t.Name == name); }
    }

    public class Viewport
    {
        internal Viewport(Camera camera)
        {
            Camera = camera;
        }

        public Camera Camera { get; private set; }
        public ColourValue BackgroundColour { get; set; }
    }

    public abstract class RenderTarget
    {
        private readonly List<Viewport> m_viewports = new List<Viewport>();

        protected RenderTarget(string name, uint width, uint height)
        {
            Name = name;
            Width = width;
            Height = height;
            IsAutoUpdated = true;
        }

        public string Name { get; private set; }
        public uint Width { get; protected set; }
        public uint Height { get; protected set; }
        public bool IsAutoUpdated { get; set; }

        public Viewport AddViewport(Camera camera)
        {
            Viewport viewport = new Viewport(camera);
            m_viewports.Add(viewport);
            return viewport;
        }

        public Viewport GetViewport(ushort index) { return m_viewports[index]; }
        public void RemoveAllViewports() { m_viewports.Clear(); }

        /// <summary>No listeners are kept here, so there are none to remove.</summary>
        public void RemoveAllListeners()
        {
        }

        /// <summary>Draws the viewports; here there is no device to draw on.</summary>
        public void Update()
        {
        }

        public virtual void GetCustomAttribute(string name, out IntPtr value)
        {
            throw OgreException.Raise("Attribute not found. " + name);
        }
    }

    public class RenderTexture : RenderTarget
    {
        internal RenderTexture(string name, uint width, uint height) : base(name, width, height)
        {
        }
    }

    public class RenderWindow : RenderTarget
    {
        private readonly IntPtr m_handle;

        internal RenderWindow(string name, IntPtr handle, uint width, uint height, bool full_screen) : base(name, width, height)
        {
            m_handle = handle;
            IsFullScreen = full_screen;
            WindowMovedOrResized();
        }

        public bool IsFullScreen { get; private set; }

        /// <summary>Takes the size of the host window, when it is a WinForms control.</summary>
        public void WindowMovedOrResized()
        {
            Control host = Control.FromHandle(m_handle);
            if (host != null)
            {
                Width = (uint)host.ClientSize.Width;
                Height = (uint)host.ClientSize.Height;
            }
        }

        /// <summary>"WINDOW" is the host window's handle.</summary>
        public override void GetCustomAttribute(string name, out IntPtr value)
        {
            if (name != "WINDOW")
                base.GetCustomAttribute(name, out value);
            value = m_handle;
        }
    }
}
