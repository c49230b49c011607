/*
 * Turns WinForms mouse drags on the render panel into camera and model motion through the engine's
 * nodes. A middle drag pans the camera, a right drag turns the model, and the wheel moves the
 * camera forward or back. Each step is scaled by the current camera-to-model distance, so a pixel
 * of drag moves or turns less when close up and more when far away.
 */
using System;
using System.Windows.Forms;
using Mogre;
using Xstream.Core;

namespace Body3D
{
    // 
    // Input for 3D model, such as rotations and
    // translations.
    //
    // Use Body3DWPFInput for WPF
    //
    public class Body3DPanelInput : OgrePanelInput
    {
        private Body3DEngine m_engine;

        public Body3DEngine BodyEngine
        {
            get { return m_engine; }
        }

        public Body3DPanelInput(Body3DEngine engine, Panel panel) : base(panel)
        {
            this.m_engine = engine;
        }

        private float GetDistanceFromModel()
        {
            Vector3 cam_pos = this.BodyEngine.CamNode._getDerivedPosition();
            Vector3 man_pos = this.BodyEngine.Man.Node._getDerivedPosition();

            // Uses the derived world positions of both nodes, so their parent transforms are
            // included.
            return (man_pos - cam_pos).Length;
        }

        protected override void OnLeftButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
        }
        protected override void OnMiddleButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();
            // When the image is flipped, horizontal drag is reversed so the view still moves with
            // the mouse.
            int depend = this.BodyEngine.IsImageFlipped ? -1 : 1;

            // The step per pixel is dist/700: at a distance of 350, a 10-pixel drag pans 5 units.
            this.BodyEngine.CamNode.Translate(rel_y * Vector3.UNIT_Y * (dist / 700), Node.TransformSpace.TS_LOCAL);
            this.BodyEngine.CamNode.Translate(depend * rel_x * Vector3.NEGATIVE_UNIT_X * (dist / 700), Node.TransformSpace.TS_LOCAL);
        }
        protected override void OnRightButtonDrag(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();

            int depend = this.BodyEngine.IsImageFlipped ? -1 : 1;

            this.BodyEngine.MovableNode.Yaw(new Degree(depend * (dist / 700) * rel_x), Node.TransformSpace.TS_LOCAL);            
            this.BodyEngine.MovableNode.Pitch(new Degree((dist / 700) * rel_y), Node.TransformSpace.TS_WORLD);
        }
        protected override void OnMiddleButtonScroll(int abs_x, int abs_y, int rel_x, int rel_y, int delta)
        {
            float dist = this.GetDistanceFromModel();

            // Only the sign of delta counts, so each wheel event moves dist/20 along the camera's
            // local -Z; from 100 units away that is 5 units.
            this.BodyEngine.CamNode.Translate((dist / 20) * Mogre.Math.Sign(delta) * Vector3.NEGATIVE_UNIT_Z, Node.TransformSpace.TS_LOCAL);
        }
    }
}
