/*
 * Gives WPF the same mouse controls as Body3DPanelInput by subscribing to the control's mouse
 * events and working out movement itself. MouseDown captures the mouse and stores the press point.
 * MouseMove turns each new position into a delta from the last one and dispatches it by button,
 * and MouseWheel forwards the wheel delta. The drag and scroll handlers then move the camera or
 * model nodes with the same distance scaling as the WinForms version.
 */
using System;
using Mogre;
using System.Windows;
using System.Windows.Input;

namespace Body3D
{
    // 
    // Input for WPF 3D model
    //
    // Use Body3DPanelInput for WinForms
    //
    public class Body3DWPFInput
    {
        /// <summary>
        /// The last seen pointer position. Every MouseDown and MouseMove updates it, so each delta
        /// is taken from the previous event.
        /// </summary>
        private int m_last_x;
        private int m_last_y;
        private Body3DEngine m_engine;
        private FrameworkElement m_control;

        public Body3DEngine BodyEngine
        {
            get { return m_engine; }
        }

        public Body3DWPFInput(Body3DEngine engine, FrameworkElement control)
        {
            this.m_engine = engine;
            this.m_control = control;

            control.MouseDown += this.MouseDown;
            control.MouseMove += this.MouseMove;
            control.MouseUp += this.MouseUp;
            control.MouseWheel += this.MouseWheel;
        }

        private float GetDistanceFromModel()
        {
            Vector3 cam_pos = this.BodyEngine.CamNode._getDerivedPosition();
            Vector3 man_pos = this.BodyEngine.Man.Node._getDerivedPosition();

            return (man_pos - cam_pos).Length;
        }

        private void MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Capture keeps MouseMove and MouseUp arriving while the pointer is dragged outside
            // the control.
            this.m_control.CaptureMouse();
            Point p = e.GetPosition(null);
            // Seeding the last position here makes the first drag delta relative to the press
            // point rather than to an older move.
            this.m_last_x = (int)p.X;
            this.m_last_y = (int)p.Y;
        }

        private void MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.m_control.ReleaseMouseCapture();
        }

        private void MouseMove(object sender, MouseEventArgs e)
        {
            Point p = e.GetPosition(null);

            int abs_x = (int)p.X;
            int abs_y = (int)p.Y;
            int rel_x = abs_x - this.m_last_x;
            int rel_y = abs_y - this.m_last_y;

            // Only one button is handled per move, checked left, then middle, then right; with
            // left and right both held, only the left handler runs.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.OnLeftButtonDrag(abs_x, abs_y, rel_x, rel_y, 0);
            }
            else if (e.MiddleButton == MouseButtonState.Pressed)
            {
                this.OnMiddleButtonDrag(abs_x, abs_y, rel_x, rel_y, 0);
            }
            else if (e.RightButton == MouseButtonState.Pressed)
            {
                this.OnRightButtonDrag(abs_x, abs_y, rel_x, rel_y, 0);
            }

            // Updated even when no button is down, so starting a drag never jumps by the distance
            // moved while idle.
            this.m_last_x = abs_x;
            this.m_last_y = abs_y;
        }

        private void MouseWheel(object sender, MouseWheelEventArgs e)
        {
            Point p = e.GetPosition(null);

            int abs_x = (int)p.X;
            int abs_y = (int)p.Y;
            int rel_x = (int)p.X - this.m_last_x;
            int rel_y = (int)p.Y - this.m_last_y;

            // The wheel delta is passed on, and the scroll handler uses only its sign.
            this.OnMiddleButtonScroll(abs_x, abs_y, rel_x, rel_y, e.Delta);
        }

        protected void OnLeftButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
        }
        protected void OnMiddleButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();
            int depend = this.BodyEngine.IsImageFlipped ? -1 : 1;

            this.BodyEngine.CamNode.Translate(rel_y * Vector3.UNIT_Y * (dist / 700), Node.TransformSpace.TS_LOCAL);
            this.BodyEngine.CamNode.Translate(depend * rel_x * Vector3.NEGATIVE_UNIT_X * (dist / 700), Node.TransformSpace.TS_LOCAL);
        }
        protected void OnRightButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();

            int depend = this.BodyEngine.IsImageFlipped ? -1 : 1;

            // Yaw is applied in the node's local space and pitch in world space; at a distance of
            // 700, a 10-pixel drag turns 10 degrees.
            this.BodyEngine.MovableNode.Yaw(new Degree(depend * (dist / 700) * rel_x), Node.TransformSpace.TS_LOCAL);
            this.BodyEngine.MovableNode.Pitch(new Degree((dist / 700) * rel_y), Node.TransformSpace.TS_WORLD);
        }
        protected void OnMiddleButtonScroll(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();

            this.BodyEngine.CamNode.Translate((dist / 20) * Mogre.Math.Sign(delta) * Vector3.NEGATIVE_UNIT_Z, Node.TransformSpace.TS_LOCAL);
        }
    }
}
