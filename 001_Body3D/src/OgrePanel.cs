/*
 * WinForms panel that hosts the engine's rendering: it stops the engine when disposed and asks it
 * to update its window size on resize, and both listeners do nothing until an engine is set.
 */
using System.Windows.Forms;

namespace Body3D
{
    public class OgrePanel : Panel
    {
        private OgreEngine m_engine;

        public OgrePanel()
            : base()
        {
            InitializeComponent();

            // Selectable, with a tab stop, and it takes focus on mouse down, so the panel can
            // receive keyboard input after a click.
            SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
            this.Size = new System.Drawing.Size(800,600);

            this.Disposed += new System.EventHandler(this.DisposedListener);
            this.Resize += new System.EventHandler(this.ResizeListener);
        }

        public OgrePanel(OgreEngine engine)
            : this()
        {
            SetOgreEngine(engine);
        }

        private void DisposedListener(object sender, System.EventArgs e)
        {
            if (m_engine != null)
            {
                m_engine.Stop();
            }
        }

        private void ResizeListener(object sender, System.EventArgs e)
        {
            if (m_engine != null)
            {
                m_engine.UpdateWindowSize();
            }
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        public void SetOgreEngine(OgreEngine engine)
        {
            m_engine = engine;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created in InitializeComponent and is disposed only when managed
                // resources are being released.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
