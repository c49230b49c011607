/*
 * Base for frame timers, holding the engine to render with and a Tick event for listeners;
 * RenderOneFrame returns false when no engine was given.
 */
using System;

namespace Body3D
{
    public abstract class OgreThread
    {
        private OgreEngine m_engine;

        public OgreThread(OgreEngine engine)
        {
            m_engine = engine;
        }

        public abstract void InitTimer(int fps);
        public abstract void StopTimer();
        public event EventHandler Tick;

        protected void FireTickEvent()
        {
            if (Tick != null)
            {
                Tick(this, EventArgs.Empty);
            }
        }

        public bool RenderOneFrame()
        {
            if(m_engine == null)
                return false;
            return m_engine.RenderOneFrame();
        }
    }
}
