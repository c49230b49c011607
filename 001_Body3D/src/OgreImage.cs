/*
 * WPF D3DImage that shows an Ogre scene rendered into an off-screen texture. When the engine
 * raises Initialized, the image creates a texture render target at ViewportSize and sets its
 * Direct3D 9 surface as its back buffer. It also adds a viewport for the engine camera. Size
 * changes are debounced by a 100 ms timer before the target is rebuilt, and loss and return of the
 * front buffer detach and reattach the surface. Render marks the whole image dirty so WPF presents
 * the latest frame.
 */
using System;
using Mogre;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;

namespace Body3D
{
    public class OgreImage : D3DImage
    {
        private Mogre.TexturePtr m_texture;
        private RenderTarget m_ren_target;
        private bool m_image_src_valid;
        private OgreEngine m_engine;
        private Viewport m_viewport;
        private Size m_viewport_size = new Size(400d, 600d);
        private IntPtr m_hwnd;
        public IntPtr HWND
        {
            get { return m_hwnd; }
        }
        private DispatcherTimer m_resize_timer = new DispatcherTimer();
        public Size ViewportSize
        {
            get
            {
                return m_viewport_size;
            }
            set
            {
                m_viewport_size = value;
                // Disabling then enabling restarts the interval, so a burst of size changes
                // rebuilds the target once, 100 ms after the last change.
                m_resize_timer.IsEnabled = false;
                m_resize_timer.IsEnabled = true;
            }
        }

        public OgreImage(OgreEngine engine)
        {
            m_engine = engine;
            m_hwnd = IntPtr.Zero;
            // Takes the handle of the first HWND-based presentation source, so a WPF window must
            // exist before the image is built; otherwise the constructor throws.
            foreach (var source in PresentationSource.CurrentSources)
            {
                var hwndSource = source as HwndSource;
                if (hwndSource != null)
                {
                    m_hwnd = hwndSource.Handle;
                    break;
                }
            }
            if (m_hwnd == IntPtr.Zero)
                throw new NullReferenceException("Cannot find window source.");

            m_engine.Initialized += new EventHandler(m_engine_Initialized);
            m_engine.BackgroundColorChanged += new EventHandler(m_engine_BackgroundColorChanged);
        }

        private void m_engine_BackgroundColorChanged(object sender, EventArgs e)
        {
            if (m_viewport != null)
                m_viewport.BackgroundColour = m_engine.GetBackgroundColor();
        }

        private void m_engine_Initialized(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Losing the front buffer (for example on device loss) detaches the surface; when it
        /// returns, AttachRenderTarget sets it again.
        /// </summary>
        private void _isFrontBufferAvailableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (IsFrontBufferAvailable)
            {
                AttachRenderTarget();
            }
            else
            {
                DetachRenderTarget(true, true);
            }
        }

        /// <summary>
        /// Does nothing while a surface is attached. A viewport is added only when none exists and
        /// the engine has a camera; DisposeRenderTarget clears it, so each rebuilt target gets its
        /// own.
        /// </summary>
        protected virtual void AttachRenderTarget()
        {
            if (!m_image_src_valid)
            {
                Lock();
                try
                {
                    IntPtr pSurface;
                    // The render target exposes its Direct3D 9 surface through this attribute, and
                    // D3DImage requires the Lock/Unlock pair around SetBackBuffer.
                    m_ren_target.GetCustomAttribute("DDBACKBUFFER", out pSurface);
                    SetBackBuffer(D3DResourceType.IDirect3DSurface9, pSurface);
                    if (m_engine.Camera != null && m_viewport == null)
                    {
                        m_viewport = m_ren_target.AddViewport(m_engine.Camera);
                        m_viewport.BackgroundColour = m_engine.GetBackgroundColor();
                    }
                    m_image_src_valid = true;
                }
                finally
                {
                    Unlock();
                }
            }
        }

        protected virtual void DetachRenderTarget(bool detatchSurface, bool detatchEvent)
        {
            if (detatchSurface && m_image_src_valid)
            {
                Lock();
                SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
                Unlock();
                m_image_src_valid = false;
            }
        }

        protected void DisposeRenderTarget()
        {
            if (m_ren_target != null)
            {
                CompositorManager.Singleton.RemoveCompositorChain(m_viewport);
                m_ren_target.RemoveAllListeners();
                m_ren_target.RemoveAllViewports();
                m_engine.Root.RenderSystem.DestroyRenderTarget(m_ren_target.Name);
                m_ren_target = null;
                m_viewport = null;
            }
            if (m_texture != null)
            {
                TextureManager.Singleton.Remove(m_texture.Handle);
                m_texture.Dispose();
                m_texture = null;
            }
        }

        /// <summary>
        /// The surface is detached from the image before the target is destroyed. The old texture
        /// is removed before the new one is made because both use the same fixed name. Sizes are
        /// cut to whole pixels, e.g. 400.7 × 600 becomes 400 × 600.
        /// </summary>
        protected void ReInitRenderTarget()
        {
            DetachRenderTarget(true, false);
            DisposeRenderTarget();
            m_texture = TextureManager.Singleton.CreateManual("OgreImageSource RenderTarget",
                ResourceGroupManager.DEFAULT_RESOURCE_GROUP_NAME, TextureType.TEX_TYPE_2D,
                (uint)m_viewport_size.Width, (uint)m_viewport_size.Height, 0,
                PixelFormat.PF_A8R8G8B8, (int)TextureUsage.TU_RENDERTARGET);
            m_ren_target = m_texture.GetBuffer().GetRenderTarget();
        }

        private bool m_is_initialized = false;
        /// <summary>
        /// Returns false on repeat calls, so the timer and front-buffer handlers are hooked up only
        /// once.
        /// </summary>
        public bool Initialize()
        {
            if (m_is_initialized)
                return false;
            m_resize_timer.IsEnabled = false;
            m_resize_timer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            m_resize_timer.Tick += new EventHandler(m_resize_timer_Tick);
            m_engine.RenderWin.IsAutoUpdated = false;
            IsFrontBufferAvailableChanged += new DependencyPropertyChangedEventHandler(_isFrontBufferAvailableChanged);
            ReInitRenderTarget();
            AttachRenderTarget();
            m_is_initialized = true;
            return true;
        }

        private void m_resize_timer_Tick(object sender, EventArgs e)
        {
            m_resize_timer.IsEnabled = false;
            ReInitRenderTarget();
            AttachRenderTarget();
        }
        public void Render()
        {
            if (IsFrontBufferAvailable)
            {
                // When the device is lost, one render window update is tried to restore it; if it
                // is still lost, the frame is skipped rather than showing an invalid surface.
                if (MogreWpf.Interop.D3D9RenderSystem.IsDeviceLost(m_engine.RenderWin))
                {
                    m_engine.RenderWin.Update();
                    if (MogreWpf.Interop.D3D9RenderSystem.IsDeviceLost(m_engine.RenderWin))
                    {
                        return;
                    }
                }
                Lock();
                // Marking the full PixelWidth × PixelHeight area dirty makes WPF copy the current
                // back buffer to the screen.
                AddDirtyRect(new Int32Rect(0, 0, PixelWidth, PixelHeight));
                Unlock();
            }
        }
    }
}
