/*
 * Drives rendering from a WinForms timer. Each tick renders one frame on the UI thread and then
 * raises the tick event, so listeners run after the frame is drawn. InitTimer must be called
 * before StopTimer.
 */
using System;
using System.Windows.Forms;
using Xstream.Core;

namespace Body3D
{
    // this one uses an ancient standby, a windows forms timer

    public class OgreFormTimer : OgreThread
    {
        #region Fields (1) 

        private Timer m_render_timer;

        #endregion Fields 

        #region Constructors (1) 

        public OgreFormTimer(OgreEngine engine) : base(engine)
        {
        }

        #endregion Constructors 

        #region Methods (3) 

        // Private Methods (1) 

        private void m_render_timer_Tick(object sender, EventArgs e)
        {
            this.RenderOneFrame();
            this.FireTickEvent();
        }

        // Public Methods (2) 

        public override void InitTimer(int fps)
        {
            this.m_render_timer = new Timer();
            // The interval is 3 ms below one frame period in whole milliseconds; at 25 fps that is
            // 40 - 3 = 37 ms.
            this.m_render_timer.Interval = ((1000 / fps)) - 3;
            this.m_render_timer.Tick += new EventHandler(m_render_timer_Tick);
            this.m_render_timer.Enabled = true;
        }

        public override void StopTimer()
        {
            this.m_render_timer.Enabled = false;
        }

        #endregion Methods 
    }
}
