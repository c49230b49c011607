/*
 * Drives frames with a DispatcherTimer on the UI thread, rendering one frame and then raising Tick
 * on each timer tick.
 */
using System.Windows.Threading;

namespace Body3D
{
    public class OgreWPFTimer : OgreThread
    {
        DispatcherTimer m_render_timer;
        public OgreWPFTimer(OgreEngine engine) : base(engine)
        {
        }

        void m_render_timer_Tick(object sender, System.EventArgs e)
        {
            RenderOneFrame();
            FireTickEvent();
        }
        public override void InitTimer(int fps)
        {
            m_render_timer = new DispatcherTimer();
            // Interval is 1000 / fps - 3 ms with integer division, e.g. 30 fps gives 30 ms. fps
            // must be 1 to 333: 0 divides by zero, and larger values give a negative interval,
            // which DispatcherTimer rejects.
            m_render_timer.Interval =
                new System.TimeSpan(0, 0, 0, 0, (1000 / fps) - 3);
            m_render_timer.Tick += new System.EventHandler(m_render_timer_Tick);
            m_render_timer.IsEnabled = true;
        }

        public override void StopTimer()
        {
            m_render_timer.IsEnabled = false;
        }
    }
}
