// Stand-in for Awesomium.Core, the browser engine's core (not served): its frame event and the
// core's shutdown. No browser engine runs here, so there is no core process to stop.
using System;

namespace Awesomium.Core
{
    public delegate void FrameEventHandler(object sender, FrameEventArgs e);

    /// <summary>Raised when a frame has finished loading.</summary>
    public class FrameEventArgs : EventArgs
    {
    }

    public static class WebCore
    {
        /// <summary>Stops the engine; none is started here, so there is nothing to stop.</summary>
        public static void Shutdown()
        {
        }
    }
}
