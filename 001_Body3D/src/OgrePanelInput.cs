/*
 * Turns a panel's mouse events into drag callbacks for one button at a time and into wheel
 * callbacks, each with the absolute position and the movement since the last recorded point.
 */
using System.Windows.Forms;

namespace Body3D
{
    public abstract class OgrePanelInput
    {
        private MouseButtons m_sel_mouse_btn;
        private int m_last_x;
        private int m_last_y;

        public OgrePanelInput(Panel panel)
        {
            panel.MouseDown += new MouseEventHandler(MouseDown);
            panel.MouseUp += new MouseEventHandler(MouseUp);
            panel.MouseMove += new MouseEventHandler(MouseMove);
            panel.MouseWheel += new MouseEventHandler(MouseWheel);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            // A second button pressed during a drag is ignored, so the first one stays tracked.
            if (m_sel_mouse_btn != MouseButtons.None)
                return;
            m_sel_mouse_btn = e.Button;
            m_last_x = e.X;
            m_last_y = e.Y;
        }

        private void MouseUp(object sender, MouseEventArgs e)
        {
            m_sel_mouse_btn = MouseButtons.None;
        }

        protected abstract void OnLeftButtonDrag(int abs_x, int abs_y,
            int rel_x, int rel_y, int delta);
        protected abstract void OnMiddleButtonDrag(int abs_x, int abs_y,
            int rel_x, int rel_y, int delta);
        protected abstract void OnRightButtonDrag(int abs_x, int abs_y,
            int rel_x, int rel_y, int delta);
        protected abstract void OnMiddleButtonScroll(int abs_x, int abs_y,
            int rel_x, int rel_y, int delta);

        private void MouseMove(object sender, MouseEventArgs e)
        {
            if (m_sel_mouse_btn == MouseButtons.None)
                return;
            // e.Button carries every held button, so also holding a second one ends the drag
            // without a callback.
            if (m_sel_mouse_btn != e.Button)
            {
                m_sel_mouse_btn = MouseButtons.None;
                return;
            }

            // Offsets are from the previous move event, e.g. moving from (100, 50) to (104, 47)
            // gives rel (4, -3).
            int delta_x = e.X - m_last_x;
            int delta_y = e.Y - m_last_y;
            switch (m_sel_mouse_btn)
            {
                case MouseButtons.Left:
                    OnLeftButtonDrag(e.X, e.Y, delta_x, delta_y, e.Delta);
                    break;
                case MouseButtons.Middle:
                    OnMiddleButtonDrag(e.X, e.Y, delta_x, delta_y, e.Delta);
                    break;
                case MouseButtons.Right:
                    OnRightButtonDrag(e.X, e.Y, delta_x, delta_y, e.Delta);
                    break;
            }

            m_last_x = e.X;
            m_last_y = e.Y;
        }

        private void MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel does not update the last point, so these offsets are from the last drag
            // position, or from (0, 0) before any button press.
            int delta_x = e.X - m_last_x;
            int delta_y = e.Y - m_last_y;
            OnMiddleButtonScroll(e.X, e.Y, delta_x, delta_y, e.Delta);
        }
    }
}
