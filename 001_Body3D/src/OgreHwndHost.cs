/*
 * Hosts an Ogre render target inside WPF by creating a plain Win32 static child window under the
 * parent handle WPF supplies. BuildWindowCore creates that window, hands its handle to the engine
 * to initialize and sets a light gray background. OnRenderSizeChanged later gives the window its
 * working size, and DestroyWindowCore destroys it. The window procedure consumes no messages
 * itself.
 */
namespace Body3D {
    using System;
    using System.Windows.Interop;
    using System.Runtime.InteropServices;
    using System.Windows;

    public class OgreHwndHost : HwndHost {
        /// <summary>
        /// Win32 style bits for a visible child window, and the control identifier given to it.
        /// </summary>
        internal const int
              WS_CHILD = 0x40000000,
              WS_VISIBLE = 0x10000000,
              HOST_ID = 0x00000002;

        private OgreEngine _engine;
        /// <summary>
        /// Handle of the child window given to the engine; zero until BuildWindowCore creates it.
        /// </summary>
        private IntPtr m_hwnd_host;

        public OgreHwndHost(OgreEngine engine) {
            _engine = engine;
        }

        /// <summary>
        /// Places the host 10 right and 50 down within its parent, at 70% of the new width
        /// and the full new height, without repaint.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
            // For a new size of 1000 by 600 the window becomes 700 by 600 at (10, 50); the cast
            // truncates, so a width of 999 gives 699.
            base.OnRenderSizeChanged(sizeInfo);

            // A child window is positioned in its parent's client coordinates.
            MoveWindow(m_hwnd_host, 10, 50,
                (int) (sizeInfo.NewSize.Width * 0.7), (int) sizeInfo.NewSize.Height, false);
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent) {
            m_hwnd_host = IntPtr.Zero;

            var hwnd_active = hwndParent.Handle;
            var rect = new RECT();
            GetWindowRect(hwnd_active, ref rect);

            // Starts with zero width, so nothing shows until OnRenderSizeChanged sizes it; for a
            // child window the menu argument carries HOST_ID as the control identifier.
            m_hwnd_host = CreateWindowEx(0, "static", "",
                                  WS_CHILD | WS_VISIBLE,
                                  rect.left + 10, rect.top +50 , 0, rect.bottom - 10,
                                  hwndParent.Handle, (IntPtr)HOST_ID, IntPtr.Zero, 0);

            // The engine is initialized only after the window exists, because it receives this
            // handle.
            _engine.Initialize(m_hwnd_host, false);
            _engine.SetBackgroundColor(0.8f, 0.8f, 0.8f);

            return new HandleRef(this, m_hwnd_host);
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) {
            // Leaving handled false means no message is consumed here.
            handled = false;
            return IntPtr.Zero;
        }

        protected override void DestroyWindowCore(HandleRef hwnd) {
            DestroyWindow(hwnd.Handle);
        }

        public IntPtr GetHwndHost() {
            return m_hwnd_host;
        }

        /// <summary>
        /// Sequential layout matches the four-int Win32 RECT that GetWindowRect fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct RECT {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateWindowEx(int dwExStyle,
                                          string lpszClassName,
                                          string lpszWindowName,
                                          int style,
                                          int x, int y,
                                          int width, int height,
                                          IntPtr hwndParent,
                                          IntPtr hMenu,
                                          IntPtr hInst,
                                          [MarshalAs(UnmanagedType.AsAny)] object pvParam);


        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern bool DestroyWindow(IntPtr hwnd);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);


    }
}
