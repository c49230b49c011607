/*
 * Shows one joint label over two rows of forward and backward buttons, each row with its own
 * reverse button. The constructor fills in the label, the button captions and each button's Tag.
 * The button handlers pass mouse-down, mouse-up and click on to the public events, keeping the
 * pressed button as sender, so subscribers tell buttons apart by its Tag. Hovering only recolors
 * the caption text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class Dual_DOF_Control : UserControl
    {
        public Dual_DOF_Control(string jointName, string forwardButton1Text, string backwardButton1Text,
            string forwardButton2Text, string backwardButton2Text,
            string fwd1Tag, string bwd1Tag, string fwd2Tag,
            string bwd2Tag, string reverse1Tag, string reverse2Tag)
        {
            InitializeComponent();

            joint_lbl.Text = jointName;

            forward1_btn.Text = forwardButton1Text;
            forward2_btn.Text = forwardButton2Text;
            backward1_btn.Text = backwardButton1Text;
            backward2_btn.Text = backwardButton2Text;
            
            // Each Tag reaches subscribers only through the sender button, so these values are how
            // they identify which button fired.
            forward1_btn.Tag = fwd1Tag;
            forward2_btn.Tag = fwd2Tag;
            backward1_btn.Tag = bwd1Tag;
            backward2_btn.Tag = bwd2Tag;
            reverse1_btn.Tag = reverse1Tag;
            reverse2_btn.Tag = reverse2Tag;
            
            // Anchoring left and right lets the control stretch with its parent's width.
            Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;

        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            // The null check skips raising when nothing has subscribed; press and release are
            // separate events, so subscribers see both.
            if (OnControlMouseDown != null)
            {
                OnControlMouseDown(sender, e);
            }
        }

        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
            {
                OnControlMouseUp(sender, e);
            }
        }
        public event EventHandler OnReverseButtonClick;

        private void reverse_btn_Click(object sender, EventArgs e)
        {
            if (OnReverseButtonClick != null)
            {
                OnReverseButtonClick(sender, e);
            }
        }
        /// <summary>
        /// Call after Width is final, because Height is derived from it.
        /// </summary>
        public void resizePanel()
        {
            Left = 17;
            // Height keeps a fixed ratio to width: a width of 284 gives 126, matching the designer
            // size.
            Height = (int)(Width * 0.444);

            joint_lbl.Font = GUI_Settings.font_10to6;

            forward1_btn.Font = GUI_Settings.font_14to10;
            forward2_btn.Font = GUI_Settings.font_14to10;
            backward1_btn.Font = GUI_Settings.font_14to10;
            backward2_btn.Font = GUI_Settings.font_14to10;
        }
    }
}
