/*
 * Shows a grid of hand-movement buttons and hands their mouse presses and releases to outside code
 * through two public events. The sender passed on is the button itself, so subscribers can read
 * its Tag or Text. When SetupScreen.VR_selected and Selnorex_VR.graspLocked are both true, the
 * click handler and updateActiveGrasp enable only the grip button that matches the string in
 * Selnorex_VR.currentHandGrasp. handOpen_btn is never switched off by this logic. resizePanel
 * derives the height from the current width and swaps in fonts from GUI_Settings, so it should run
 * after the parent has set the width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CAPS_GUI.GUI.Panels;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    /// <summary>
    /// Nine buttons are wired to the same movement_btn_* handlers in InitializeComponent, so every
    /// behaviour below applies to each button alike, and handlers must cast sender rather than
    /// assume a particular button.
    /// </summary>
    public class ilimb_Quantum_Digital_Control : UserControl
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Raised from movement_btn_MouseDown and movement_btn_MouseUp with the pressed button as
        /// sender, so a subscriber can start an action on press and stop it on release.
        /// </summary>
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;

        /// <summary>
        /// Three-column, six-row grid that fills the control and holds the label and all buttons;
        /// see InitializeComponent for the cell of each.
        /// </summary>
        private TableLayoutPanel multiHand_panel;
        private Button thumbPrecisionPinchClosed_btn;
        private Button thumbParkContinuous_btn;
        private Button lateralGrip_btn;
        private Label hand_lbl;
        private Button handOpen_btn;
        private Button normalClose_btn;
        private Button standardChuckOpened_btn;
        private Button indexPoint_btn;
        private Button thumbPrecisionPinchOpened_btn;
        private Button standardChuckClosed_btn;
        /// <summary>
        /// Created disabled, with its "Unavailable" background image and no event handlers, so it
        /// never raises the control's events.
        /// </summary>
        private Button reverse_btn;

        public ilimb_Quantum_Digital_Control()
        {
            InitializeComponent();
            // Anchoring to both sides makes the control stretch horizontally with its parent, and
            // resizePanel then derives the height from that width.
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Hover colour applies to whichever wired button the pointer enters, because sender is
        /// cast rather than a field being named.
        /// </summary>
        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        /// <summary>
        /// Restores white on leave, which also undoes the black set by a click.
        /// </summary>
        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }

        /// <summary>
        /// The null check is needed because an event with no subscribers is null, and invoking it
        /// would throw.
        /// </summary>
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnControlMouseDown != null)
                OnControlMouseDown(sender, e);
        }

        /// <summary>
        /// Paired with the MouseDown relay; subscribers that start something on press rely on this
        /// to learn when the button is released.
        /// </summary>
        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
                OnControlMouseUp(sender, e);
        }

        /// <summary>
        /// Turns the clicked button's text black until the pointer leaves, then refreshes which
        /// grip buttons are enabled. This is the same logic as updateActiveGrasp except when VR is
        /// not selected: there updateActiveGrasp enables everything, while here neither branch runs
        /// and the enabled states stay as they were.
        /// </summary>
        private void movement_btn_Click(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = Color.Black;

            // Grasp not locked in VR mode: all eight grip buttons become clickable again, undoing
            // any earlier lock.
            if(!Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                normalClose_btn.Enabled = true;
                thumbPrecisionPinchOpened_btn.Enabled = true;
                thumbPrecisionPinchClosed_btn.Enabled = true;
                standardChuckOpened_btn.Enabled = true;
                standardChuckClosed_btn.Enabled = true;
                thumbParkContinuous_btn.Enabled = true;
                lateralGrip_btn.Enabled = true;
                indexPoint_btn.Enabled = true;
            }
            else if(Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // Matching is by exact string, so case or spacing differences fall to default,
                // which leaves every button as it was. For example, "Key Grip" leaves
                // lateralGrip_btn as the only enabled grip button, and "Point Grip" leaves only
                // indexPoint_btn.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Power Grip":
                        normalClose_btn.Enabled = true;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = true;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = true;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = true;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = true;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Thumb Park Continuous Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = true;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Key Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = true;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Point Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = true;
                        break;

                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Uses a fixed left offset and a height of 0.965 times the width. For example, width 284
        /// gives 274.06, which the int cast truncates to 274, matching the 284×274 design size.
        /// </summary>
        public void resizePanel()
        {
            this.Left = 17;
            this.Height = (int)(this.Width * 0.965);

            // Adjust font size
            // Select fonts for each size of btns
            hand_lbl.Font = GUI_Settings.font_10to6;
            // All grip buttons share one font object, so a change to GUI_Settings.font_13to9
            // reaches each of them the next time this runs. reverse_btn keeps its designer font.
            handOpen_btn.Font = GUI_Settings.font_13to9;
            normalClose_btn.Font = GUI_Settings.font_13to9;
            thumbPrecisionPinchOpened_btn.Font = GUI_Settings.font_13to9;
            thumbPrecisionPinchClosed_btn.Font = GUI_Settings.font_13to9;
            standardChuckOpened_btn.Font = GUI_Settings.font_13to9;
            standardChuckClosed_btn.Font = GUI_Settings.font_13to9;
            thumbParkContinuous_btn.Font = GUI_Settings.font_13to9;
            lateralGrip_btn.Font = GUI_Settings.font_13to9;
            indexPoint_btn.Font = GUI_Settings.font_13to9;
        }

        /// <summary>
        /// Lets outside code bring the buttons in line with the current grasp state without a
        /// click. If either flag is false, every grip button is enabled. For example, VR_selected
        /// false with graspLocked true still enables all eight.
        /// </summary>
        public void updateActiveGrasp()
        {
            if (!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)
            {
                normalClose_btn.Enabled = true;
                thumbPrecisionPinchOpened_btn.Enabled = true;
                thumbPrecisionPinchClosed_btn.Enabled = true;
                standardChuckOpened_btn.Enabled = true;
                standardChuckClosed_btn.Enabled = true;
                thumbParkContinuous_btn.Enabled = true;
                lateralGrip_btn.Enabled = true;
                indexPoint_btn.Enabled = true;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // Same string-to-button mapping as the click handler, so a new grasp name must be
                // added to both switches or the two paths will disagree.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Power Grip":
                        normalClose_btn.Enabled = true;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = true;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Precision Pinch Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = true;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Open":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = true;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Closed":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = true;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Thumb Park Continuous Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = true;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Key Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = true;
                        indexPoint_btn.Enabled = false;
                        break;

                    case "Point Grip":
                        normalClose_btn.Enabled = false;
                        thumbPrecisionPinchOpened_btn.Enabled = false;
                        thumbPrecisionPinchClosed_btn.Enabled = false;
                        standardChuckOpened_btn.Enabled = false;
                        standardChuckClosed_btn.Enabled = false;
                        thumbParkContinuous_btn.Enabled = false;
                        lateralGrip_btn.Enabled = false;
                        indexPoint_btn.Enabled = true;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before letting UserControl dispose child controls and
        /// the handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Columns are 41%, 41% and 18% wide; rows are an 8% header and five
        /// rows of 18.4%. Controls.Add takes (column, row): the label spans all three columns in
        /// row 0, handOpen spans two columns in row 1 beside reverse_btn, and paired open/close
        /// grips fill columns 0 and 1 of rows 2 to 5. SuspendLayout and ResumeLayout bracket the
        /// setup so layout is computed once at the end instead of after every added control.
        /// </summary>
        private void InitializeComponent()
        {
            this.multiHand_panel = new System.Windows.Forms.TableLayoutPanel();
            this.thumbPrecisionPinchClosed_btn = new System.Windows.Forms.Button();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.normalClose_btn = new System.Windows.Forms.Button();
            this.thumbPrecisionPinchOpened_btn = new System.Windows.Forms.Button();
            this.indexPoint_btn = new System.Windows.Forms.Button();
            this.thumbParkContinuous_btn = new System.Windows.Forms.Button();
            this.standardChuckClosed_btn = new System.Windows.Forms.Button();
            this.standardChuckOpened_btn = new System.Windows.Forms.Button();
            this.reverse_btn = new System.Windows.Forms.Button();
            this.multiHand_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // multiHand_panel
            // 
            this.multiHand_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.multiHand_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.multiHand_panel.ColumnCount = 3;
            this.multiHand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.multiHand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.multiHand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.multiHand_panel.Controls.Add(this.thumbPrecisionPinchClosed_btn, 1, 3);
            this.multiHand_panel.Controls.Add(this.lateralGrip_btn, 1, 2);
            this.multiHand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.multiHand_panel.Controls.Add(this.handOpen_btn, 0, 1);
            this.multiHand_panel.Controls.Add(this.normalClose_btn, 0, 2);
            this.multiHand_panel.Controls.Add(this.thumbPrecisionPinchOpened_btn, 0, 3);
            this.multiHand_panel.Controls.Add(this.indexPoint_btn, 1, 5);
            this.multiHand_panel.Controls.Add(this.thumbParkContinuous_btn, 0, 5);
            this.multiHand_panel.Controls.Add(this.standardChuckClosed_btn, 1, 4);
            this.multiHand_panel.Controls.Add(this.standardChuckOpened_btn, 0, 4);
            this.multiHand_panel.Controls.Add(this.reverse_btn, 2, 1);
            this.multiHand_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiHand_panel.Location = new System.Drawing.Point(0, 0);
            this.multiHand_panel.Name = "multiHand_panel";
            this.multiHand_panel.RowCount = 6;
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.4F));
            this.multiHand_panel.Size = new System.Drawing.Size(284, 274);
            this.multiHand_panel.TabIndex = 53;
            // 
            // thumbPrecisionPinchClosed_btn
            // 
            this.thumbPrecisionPinchClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.thumbPrecisionPinchClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.thumbPrecisionPinchClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.BorderSize = 0;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbPrecisionPinchClosed_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.thumbPrecisionPinchClosed_btn.ForeColor = System.Drawing.Color.White;
            this.thumbPrecisionPinchClosed_btn.Location = new System.Drawing.Point(119, 124);
            this.thumbPrecisionPinchClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.thumbPrecisionPinchClosed_btn.Name = "thumbPrecisionPinchClosed_btn";
            this.thumbPrecisionPinchClosed_btn.Size = new System.Drawing.Size(112, 45);
            this.thumbPrecisionPinchClosed_btn.TabIndex = 39;
            this.thumbPrecisionPinchClosed_btn.Tag = "Thumb Precision Pinch Closed";
            this.thumbPrecisionPinchClosed_btn.Text = "Pinch Close";
            this.thumbPrecisionPinchClosed_btn.UseVisualStyleBackColor = false;
            this.thumbPrecisionPinchClosed_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.thumbPrecisionPinchClosed_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.thumbPrecisionPinchClosed_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.thumbPrecisionPinchClosed_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.thumbPrecisionPinchClosed_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // lateralGrip_btn
            // 
            this.lateralGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.lateralGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lateralGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lateralGrip_btn.FlatAppearance.BorderSize = 0;
            this.lateralGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lateralGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.lateralGrip_btn.ForeColor = System.Drawing.Color.White;
            this.lateralGrip_btn.Location = new System.Drawing.Point(119, 74);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.lateralGrip_btn.TabIndex = 33;
            this.lateralGrip_btn.Tag = "Lateral Grip";
            this.lateralGrip_btn.Text = "Lateral";
            this.lateralGrip_btn.UseVisualStyleBackColor = false;
            this.lateralGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.lateralGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.lateralGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.lateralGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.lateralGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // hand_lbl
            // 
            this.hand_lbl.AutoSize = true;
            this.hand_lbl.BackColor = System.Drawing.Color.Transparent;
            this.multiHand_panel.SetColumnSpan(this.hand_lbl, 3);
            this.hand_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hand_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.hand_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hand_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hand_lbl.Location = new System.Drawing.Point(3, 3);
            this.hand_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.hand_lbl.Name = "hand_lbl";
            this.hand_lbl.Size = new System.Drawing.Size(281, 18);
            this.hand_lbl.TabIndex = 38;
            this.hand_lbl.Text = "HAND";
            // 
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.AdvHand_Open_Button;
            this.handOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.multiHand_panel.SetColumnSpan(this.handOpen_btn, 2);
            this.handOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.handOpen_btn.ForeColor = System.Drawing.Color.White;
            this.handOpen_btn.Location = new System.Drawing.Point(5, 24);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(5, 3, 1, 2);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(226, 45);
            this.handOpen_btn.TabIndex = 34;
            this.handOpen_btn.Tag = "Hand Open";
            this.handOpen_btn.Text = "Open";
            this.handOpen_btn.UseVisualStyleBackColor = false;
            this.handOpen_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.handOpen_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.handOpen_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.handOpen_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.handOpen_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // normalClose_btn
            // 
            this.normalClose_btn.BackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.normalClose_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.normalClose_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalClose_btn.FlatAppearance.BorderSize = 0;
            this.normalClose_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.normalClose_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.normalClose_btn.ForeColor = System.Drawing.Color.White;
            this.normalClose_btn.Location = new System.Drawing.Point(3, 74);
            this.normalClose_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.normalClose_btn.Name = "normalClose_btn";
            this.normalClose_btn.Size = new System.Drawing.Size(112, 45);
            this.normalClose_btn.TabIndex = 40;
            this.normalClose_btn.Tag = "Normal Close";
            this.normalClose_btn.Text = "Normal";
            this.normalClose_btn.UseVisualStyleBackColor = false;
            this.normalClose_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.normalClose_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.normalClose_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.normalClose_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.normalClose_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // thumbPrecisionPinchOpened_btn
            // 
            this.thumbPrecisionPinchOpened_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.thumbPrecisionPinchOpened_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.thumbPrecisionPinchOpened_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.BorderSize = 0;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbPrecisionPinchOpened_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.thumbPrecisionPinchOpened_btn.ForeColor = System.Drawing.Color.White;
            this.thumbPrecisionPinchOpened_btn.Location = new System.Drawing.Point(3, 124);
            this.thumbPrecisionPinchOpened_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.thumbPrecisionPinchOpened_btn.Name = "thumbPrecisionPinchOpened_btn";
            this.thumbPrecisionPinchOpened_btn.Size = new System.Drawing.Size(112, 45);
            this.thumbPrecisionPinchOpened_btn.TabIndex = 44;
            this.thumbPrecisionPinchOpened_btn.Tag = "Thumb Precision Pinch Opened";
            this.thumbPrecisionPinchOpened_btn.Text = "Pinch Open";
            this.thumbPrecisionPinchOpened_btn.UseVisualStyleBackColor = false;
            this.thumbPrecisionPinchOpened_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.thumbPrecisionPinchOpened_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.thumbPrecisionPinchOpened_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.thumbPrecisionPinchOpened_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.thumbPrecisionPinchOpened_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // indexPoint_btn
            // 
            this.indexPoint_btn.BackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.indexPoint_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.indexPoint_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexPoint_btn.FlatAppearance.BorderSize = 0;
            this.indexPoint_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indexPoint_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.indexPoint_btn.ForeColor = System.Drawing.Color.White;
            this.indexPoint_btn.Location = new System.Drawing.Point(119, 224);
            this.indexPoint_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.indexPoint_btn.Name = "indexPoint_btn";
            this.indexPoint_btn.Size = new System.Drawing.Size(112, 45);
            this.indexPoint_btn.TabIndex = 45;
            this.indexPoint_btn.Tag = "Index Point";
            this.indexPoint_btn.Text = "Index Point";
            this.indexPoint_btn.UseVisualStyleBackColor = false;
            this.indexPoint_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.indexPoint_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.indexPoint_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.indexPoint_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.indexPoint_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // thumbParkContinuous_btn
            // 
            this.thumbParkContinuous_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.thumbParkContinuous_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.thumbParkContinuous_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbParkContinuous_btn.FlatAppearance.BorderSize = 0;
            this.thumbParkContinuous_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbParkContinuous_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.thumbParkContinuous_btn.ForeColor = System.Drawing.Color.White;
            this.thumbParkContinuous_btn.Location = new System.Drawing.Point(3, 224);
            this.thumbParkContinuous_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.thumbParkContinuous_btn.Name = "thumbParkContinuous_btn";
            this.thumbParkContinuous_btn.Size = new System.Drawing.Size(112, 45);
            this.thumbParkContinuous_btn.TabIndex = 42;
            this.thumbParkContinuous_btn.Tag = "Thumb Park Continuous";
            this.thumbParkContinuous_btn.Text = "Thumb";
            this.thumbParkContinuous_btn.UseVisualStyleBackColor = false;
            this.thumbParkContinuous_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.thumbParkContinuous_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.thumbParkContinuous_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.thumbParkContinuous_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.thumbParkContinuous_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // standardChuckClosed_btn
            // 
            this.standardChuckClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.standardChuckClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.standardChuckClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckClosed_btn.FlatAppearance.BorderSize = 0;
            this.standardChuckClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standardChuckClosed_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.standardChuckClosed_btn.ForeColor = System.Drawing.Color.White;
            this.standardChuckClosed_btn.Location = new System.Drawing.Point(119, 174);
            this.standardChuckClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.standardChuckClosed_btn.Name = "standardChuckClosed_btn";
            this.standardChuckClosed_btn.Size = new System.Drawing.Size(112, 45);
            this.standardChuckClosed_btn.TabIndex = 43;
            this.standardChuckClosed_btn.Tag = "Standard Chuck Closed";
            this.standardChuckClosed_btn.Text = "3 Jaw Close";
            this.standardChuckClosed_btn.UseVisualStyleBackColor = false;
            this.standardChuckClosed_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.standardChuckClosed_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.standardChuckClosed_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.standardChuckClosed_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.standardChuckClosed_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // standardChuckOpened_btn
            // 
            this.standardChuckOpened_btn.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.standardChuckOpened_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.standardChuckOpened_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckOpened_btn.FlatAppearance.BorderSize = 0;
            this.standardChuckOpened_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standardChuckOpened_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.standardChuckOpened_btn.ForeColor = System.Drawing.Color.White;
            this.standardChuckOpened_btn.Location = new System.Drawing.Point(3, 174);
            this.standardChuckOpened_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.standardChuckOpened_btn.Name = "standardChuckOpened_btn";
            this.standardChuckOpened_btn.Size = new System.Drawing.Size(112, 45);
            this.standardChuckOpened_btn.TabIndex = 46;
            this.standardChuckOpened_btn.Tag = "Standard Chuck Opened";
            this.standardChuckOpened_btn.Text = "3 Jaw Open";
            this.standardChuckOpened_btn.UseVisualStyleBackColor = false;
            this.standardChuckOpened_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.standardChuckOpened_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.standardChuckOpened_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.standardChuckOpened_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.standardChuckOpened_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // reverse_btn
            // 
            this.reverse_btn.BackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Reverse_Button_Unavailable;
            this.reverse_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.reverse_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reverse_btn.Enabled = false;
            this.reverse_btn.FlatAppearance.BorderSize = 0;
            this.reverse_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reverse_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reverse_btn.ForeColor = System.Drawing.Color.White;
            this.reverse_btn.Location = new System.Drawing.Point(235, 24);
            this.reverse_btn.Margin = new System.Windows.Forms.Padding(3, 3, 4, 2);
            this.reverse_btn.Name = "reverse_btn";
            this.reverse_btn.Size = new System.Drawing.Size(45, 45);
            this.reverse_btn.TabIndex = 47;
            this.reverse_btn.Tag = "Humeral Rotation";
            this.reverse_btn.UseVisualStyleBackColor = false;
            // 
            // ilimb_Quantum_Digital_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.multiHand_panel);
            this.Name = "ilimb_Quantum_Digital_Control";
            this.Size = new System.Drawing.Size(284, 274);
            this.multiHand_panel.ResumeLayout(false);
            this.multiHand_panel.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
