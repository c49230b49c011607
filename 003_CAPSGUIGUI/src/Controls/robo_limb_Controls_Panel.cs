/*
 * A Windows Forms panel with a "robo-limb" label, an Open button and eight grip buttons laid out
 * in a two-column, six-row table. When the panel's visibility changes, it first reruns the resize
 * logic to refresh fonts and table height. It then enables all eight grip buttons, or only the one
 * matching Selnorex_VR.currentHandGrasp when a grasp lock is active and VR is selected. Fonts come
 * from shared GUI_Settings values, and the table height follows its width on every resize.
 */
namespace CAPS_GUI.GUI.Controls
{
    #region Imports
    using CAPS_GUI.GUI.Panels;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion Imports

    /// <summary>
    /// Class which defines the User Controls Panel for the robo-limb arm.
    /// </summary>
    public class robo_limb_Controls_Panel : UserControl
    {
        /// <summary>
        /// Container released in Dispose when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Docked to fill the control, with a 9.5% header row and five 18.1% button rows across two
        /// 50% columns.
        /// </summary>
        private TableLayoutPanel roboLimb_panel;
        private Label roboLimb_lbl;
        private Button roboLimb_PowerGrip_btn;
        /// <summary>
        /// Spans both columns in row 1, and the grasp-lock logic below never changes its Enabled
        /// state.
        /// </summary>
        private Button roboLimb_Open_btn;
        /// <summary>
        /// Along with the Open button, this is one of only two buttons that InitializeComponent
        /// gives a Tag.
        /// </summary>
        private Button roboLimb_KeyGrip_btn;
        private Button roboLimb_PointGrip_btn;
        private Button roboLimb_TripodClosed_btn;
        private Button roboLimb_3JawChuckOpen_btn;
        private Button roboLimb_PinchOpen_btn;
        private Button roboLimb_3JawChuckClosed_btn;
        private Button roboLimb_PinchClosed_btn;

        /// <summary>
        /// Constructor for the robo_limb_Controls_Panel class.
        /// </summary>
        public robo_limb_Controls_Panel()
        {
            // Builds every child control and hooks VisibleChanged and Resize, so it must run
            // before either handler can touch the fields.
            this.InitializeComponent();
        }

        /// <summary>
        /// Method which updates the enabled status of the Button controls on the robo-limbs's User
        /// Control Panel when it is visible.
        /// </summary>
        private void robo_limb_Controls_Panel_VisibleChanged(object sender, EventArgs e)
        {
            // Runs the resize handler first so fonts and height are current each time visibility
            // flips, including when the panel is hidden.
            this.robo_limb_Controls_Panel_Resize(sender, e);
            // The else-if is the exact complement of this test, so one branch always runs; for
            // example, graspLocked true with VR_selected false still enables every grip button.
            if (!Selnorex_VR.graspLocked || !SetupScreen.VR_selected)
            {
                this.roboLimb_KeyGrip_btn.Enabled = true;
                this.roboLimb_PowerGrip_btn.Enabled = true;
                this.roboLimb_PointGrip_btn.Enabled = true;
                this.roboLimb_TripodClosed_btn.Enabled = true;
                this.roboLimb_3JawChuckClosed_btn.Enabled = true;
                this.roboLimb_3JawChuckOpen_btn.Enabled = true;
                this.roboLimb_PinchOpen_btn.Enabled = true;
                this.roboLimb_PinchClosed_btn.Enabled = true;
            }
            else if (Selnorex_VR.graspLocked && SetupScreen.VR_selected)
            {
                // Matching is exact and case-sensitive; a null or unlisted value hits no case and
                // leaves each button's previous Enabled state unchanged.
                switch (Selnorex_VR.currentHandGrasp)
                {
                    case "Key Grip":
                        this.roboLimb_KeyGrip_btn.Enabled = true;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    // The "Fine Pinch" grasp maps to the Pinch Open button.
                    case "Fine Pinch":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = true;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    case "Point Grip":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = true;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    // The "Precision Pinch Closed" grasp maps to the Pinch Closed button.
                    case "Precision Pinch Closed":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = true;
                        break;

                    case "Tripod Closed":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = true;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    // The case string is "Open" even though the button text reads "Opened".
                    case "Three Jaw Chuck Open":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = true;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    case "Three Jaw Chuck Closed":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = false;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = true;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;

                    case "Power Grip":
                        this.roboLimb_KeyGrip_btn.Enabled = false;
                        this.roboLimb_PowerGrip_btn.Enabled = true;
                        this.roboLimb_PointGrip_btn.Enabled = false;
                        this.roboLimb_TripodClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckClosed_btn.Enabled = false;
                        this.roboLimb_3JawChuckOpen_btn.Enabled = false;
                        this.roboLimb_PinchOpen_btn.Enabled = false;
                        this.roboLimb_PinchClosed_btn.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Method which handles the Resize event of the user control panel that holds the controls
        /// for the robo-limb.
        /// </summary>
        /// <param name="sender">
        /// The object which raises the event.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void robo_limb_Controls_Panel_Resize(object sender, EventArgs e)
        {
            // Reassigned on every resize from shared GUI_Settings fonts: the label gets
            // font_10to6, six grip buttons and Open get font_12to8, and the two three-jaw buttons,
            // whose texts are longest, get font_8to4.
            this.roboLimb_lbl.Font = GUI_Settings.font_10to6;
            this.roboLimb_Open_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_KeyGrip_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_PowerGrip_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_PointGrip_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_TripodClosed_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_PinchOpen_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_PinchClosed_btn.Font = GUI_Settings.font_12to8;
            this.roboLimb_3JawChuckClosed_btn.Font = GUI_Settings.font_8to4;
            this.roboLimb_3JawChuckOpen_btn.Font = GUI_Settings.font_8to4;

            // Keeps the table near-square; for example, a width of 284 gives 272.64, which the
            // cast truncates to 272.
            this.roboLimb_panel.Height = (int)(this.roboLimb_panel.Width * .96);
        }

        /// <summary>
        /// Release all the resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs so UserControl can release its own resources, whatever the value of
            // disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method which initializes the robo_limb_Controls_Panel components.
        /// </summary>
        private void InitializeComponent()
        {
            // Component assignments
            this.roboLimb_panel = new System.Windows.Forms.TableLayoutPanel();
            this.roboLimb_lbl = new System.Windows.Forms.Label();
            this.roboLimb_PowerGrip_btn = new System.Windows.Forms.Button();
            this.roboLimb_Open_btn = new System.Windows.Forms.Button();
            this.roboLimb_KeyGrip_btn = new System.Windows.Forms.Button();
            this.roboLimb_PointGrip_btn = new System.Windows.Forms.Button();
            this.roboLimb_TripodClosed_btn = new System.Windows.Forms.Button();
            this.roboLimb_3JawChuckOpen_btn = new System.Windows.Forms.Button();
            this.roboLimb_PinchOpen_btn = new System.Windows.Forms.Button();
            this.roboLimb_3JawChuckClosed_btn = new System.Windows.Forms.Button();
            this.roboLimb_PinchClosed_btn = new System.Windows.Forms.Button();
            this.roboLimb_panel.SuspendLayout();
            this.SuspendLayout();

            // roboLimb_panel
            this.roboLimb_panel.BackgroundImage = CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.roboLimb_panel.ColumnCount = 2;
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.roboLimb_panel.Controls.Add(this.roboLimb_lbl, 0, 0);
            this.roboLimb_panel.Controls.Add(this.roboLimb_PowerGrip_btn, 0, 3);
            this.roboLimb_panel.Controls.Add(this.roboLimb_Open_btn, 0, 1);
            this.roboLimb_panel.Controls.Add(this.roboLimb_KeyGrip_btn, 0, 2);
            this.roboLimb_panel.Controls.Add(this.roboLimb_PointGrip_btn, 1, 5);
            this.roboLimb_panel.Controls.Add(this.roboLimb_TripodClosed_btn, 0, 4);
            this.roboLimb_panel.Controls.Add(this.roboLimb_3JawChuckOpen_btn, 1, 3);
            this.roboLimb_panel.Controls.Add(this.roboLimb_PinchOpen_btn, 0, 5);
            this.roboLimb_panel.Controls.Add(this.roboLimb_3JawChuckClosed_btn, 1, 4);
            this.roboLimb_panel.Controls.Add(this.roboLimb_PinchClosed_btn, 1, 2);
            this.roboLimb_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_panel.Location = new System.Drawing.Point(0, 0);
            this.roboLimb_panel.Name = "roboLimb_panel";
            this.roboLimb_panel.RowCount = 6;
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.5F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.1F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.1F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.1F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.1F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.1F));
            this.roboLimb_panel.Size = new System.Drawing.Size(284, 274);
            this.roboLimb_panel.TabIndex = 55;
            this.roboLimb_panel.Visible = true;

            // roboLimb_lbl
            this.roboLimb_lbl.AutoSize = true;
            this.roboLimb_lbl.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_panel.SetColumnSpan(this.roboLimb_lbl, 2);
            this.roboLimb_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.roboLimb_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.roboLimb_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.roboLimb_lbl.Location = new System.Drawing.Point(3, 3);
            this.roboLimb_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.roboLimb_lbl.Name = "roboLimb_lbl";
            this.roboLimb_lbl.Size = new System.Drawing.Size(281, 23);
            this.roboLimb_lbl.TabIndex = 38;
            this.roboLimb_lbl.Text = "robo-limb";

            // roboLimb_PowerGrip_btn
            this.roboLimb_PowerGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PowerGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_PowerGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_PowerGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_PowerGrip_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_PowerGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PowerGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PowerGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_PowerGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_PowerGrip_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_PowerGrip_btn.Location = new System.Drawing.Point(3, 127);
            this.roboLimb_PowerGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_PowerGrip_btn.Name = "roboLimb_PowerGrip_btn";
            this.roboLimb_PowerGrip_btn.Size = new System.Drawing.Size(138, 44);
            this.roboLimb_PowerGrip_btn.TabIndex = 42;
            this.roboLimb_PowerGrip_btn.Text = "Power";
            this.roboLimb_PowerGrip_btn.UseVisualStyleBackColor = false;

            // roboLimb_Open_btn
            this.roboLimb_Open_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_Open_btn.BackgroundImage = CAPS_GUI.Properties.Resources.AdvHand_Open_Button;
            this.roboLimb_Open_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_panel.SetColumnSpan(this.roboLimb_Open_btn, 2);
            this.roboLimb_Open_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_Open_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_Open_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_Open_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_Open_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_Open_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_Open_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_Open_btn.Location = new System.Drawing.Point(5, 29);
            this.roboLimb_Open_btn.Margin = new System.Windows.Forms.Padding(5, 3, 1, 2);
            this.roboLimb_Open_btn.Name = "roboLimb_Open_btn";
            this.roboLimb_Open_btn.Size = new System.Drawing.Size(278, 44);
            this.roboLimb_Open_btn.TabIndex = 34;
            this.roboLimb_Open_btn.Tag = "Hand Open";
            this.roboLimb_Open_btn.Text = "Open";
            this.roboLimb_Open_btn.UseVisualStyleBackColor = false;

            // roboLimb_KeyGrip_btn
            this.roboLimb_KeyGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_KeyGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_KeyGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_KeyGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_KeyGrip_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_KeyGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_KeyGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_KeyGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_KeyGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_KeyGrip_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_KeyGrip_btn.Location = new System.Drawing.Point(3, 78);
            this.roboLimb_KeyGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_KeyGrip_btn.Name = "roboLimb_KeyGrip_btn";
            this.roboLimb_KeyGrip_btn.Size = new System.Drawing.Size(138, 44);
            this.roboLimb_KeyGrip_btn.TabIndex = 40;
            this.roboLimb_KeyGrip_btn.Tag = "Key Grip";
            this.roboLimb_KeyGrip_btn.Text = "Key";
            this.roboLimb_KeyGrip_btn.UseVisualStyleBackColor = false;

            // roboLimb_PointGrip_btn
            this.roboLimb_PointGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PointGrip_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_PointGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_PointGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_PointGrip_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_PointGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PointGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PointGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_PointGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_PointGrip_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_PointGrip_btn.Location = new System.Drawing.Point(145, 225);
            this.roboLimb_PointGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_PointGrip_btn.Name = "roboLimb_PointGrip_btn";
            this.roboLimb_PointGrip_btn.Size = new System.Drawing.Size(138, 47);
            this.roboLimb_PointGrip_btn.TabIndex = 45;
            this.roboLimb_PointGrip_btn.Text = "Index Point";
            this.roboLimb_PointGrip_btn.UseVisualStyleBackColor = false;

            // roboLimb_TripodClosed_btn
            this.roboLimb_TripodClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_TripodClosed_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_TripodClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_TripodClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_TripodClosed_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_TripodClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_TripodClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_TripodClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_TripodClosed_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_TripodClosed_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_TripodClosed_btn.Location = new System.Drawing.Point(3, 176);
            this.roboLimb_TripodClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.roboLimb_TripodClosed_btn.Name = "roboLimb_TripodClosed_btn";
            this.roboLimb_TripodClosed_btn.Size = new System.Drawing.Size(138, 41);
            this.roboLimb_TripodClosed_btn.TabIndex = 46;
            this.roboLimb_TripodClosed_btn.Text = "Tripod Closed";
            this.roboLimb_TripodClosed_btn.UseVisualStyleBackColor = false;

            // roboLimb_3JawChuckOpen_btn
            this.roboLimb_3JawChuckOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_3JawChuckOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_3JawChuckOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_3JawChuckOpen_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_3JawChuckOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_3JawChuckOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.roboLimb_3JawChuckOpen_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_3JawChuckOpen_btn.Location = new System.Drawing.Point(145, 127);
            this.roboLimb_3JawChuckOpen_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.roboLimb_3JawChuckOpen_btn.Name = "roboLimb_3JawChuckOpen_btn";
            this.roboLimb_3JawChuckOpen_btn.Size = new System.Drawing.Size(138, 41);
            this.roboLimb_3JawChuckOpen_btn.TabIndex = 39;
            this.roboLimb_3JawChuckOpen_btn.Text = "Three Jaw Chuck Opened";
            this.roboLimb_3JawChuckOpen_btn.UseVisualStyleBackColor = false;

            // roboLimb_PinchOpen_btn
            this.roboLimb_PinchOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchOpen_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_PinchOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_PinchOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_PinchOpen_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_PinchOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_PinchOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_PinchOpen_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_PinchOpen_btn.Location = new System.Drawing.Point(3, 225);
            this.roboLimb_PinchOpen_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_PinchOpen_btn.Name = "roboLimb_PinchOpen_btn";
            this.roboLimb_PinchOpen_btn.Size = new System.Drawing.Size(138, 47);
            this.roboLimb_PinchOpen_btn.TabIndex = 44;
            this.roboLimb_PinchOpen_btn.Text = "Pinch Open";
            this.roboLimb_PinchOpen_btn.UseVisualStyleBackColor = false;

            // roboLimb_3JawChuckClosed_btn
            this.roboLimb_3JawChuckClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckClosed_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_3JawChuckClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_3JawChuckClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_3JawChuckClosed_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_3JawChuckClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_3JawChuckClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_3JawChuckClosed_btn.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.roboLimb_3JawChuckClosed_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_3JawChuckClosed_btn.Location = new System.Drawing.Point(145, 176);
            this.roboLimb_3JawChuckClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_3JawChuckClosed_btn.Name = "roboLimb_3JawChuckClosed_btn";
            this.roboLimb_3JawChuckClosed_btn.Size = new System.Drawing.Size(138, 44);
            this.roboLimb_3JawChuckClosed_btn.TabIndex = 33;
            this.roboLimb_3JawChuckClosed_btn.Text = "Three Jaw Chuck Closed";
            this.roboLimb_3JawChuckClosed_btn.UseVisualStyleBackColor = false;

            // roboLimb_PinchClosed_btn
            this.roboLimb_PinchClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchClosed_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.roboLimb_PinchClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_PinchClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_PinchClosed_btn.FlatAppearance.BorderSize = 0;
            this.roboLimb_PinchClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.roboLimb_PinchClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.roboLimb_PinchClosed_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roboLimb_PinchClosed_btn.ForeColor = System.Drawing.Color.White;
            this.roboLimb_PinchClosed_btn.Location = new System.Drawing.Point(145, 78);
            this.roboLimb_PinchClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.roboLimb_PinchClosed_btn.Name = "roboLimb_PinchClosed_btn";
            this.roboLimb_PinchClosed_btn.Size = new System.Drawing.Size(138, 44);
            this.roboLimb_PinchClosed_btn.TabIndex = 43;
            this.roboLimb_PinchClosed_btn.Text = "Pinch Closed";
            this.roboLimb_PinchClosed_btn.UseVisualStyleBackColor = false;

            // robo_limb_Controls_Panel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roboLimb_panel);
            this.Name = "robo_limb_Controls_Panel";
            this.Size = new System.Drawing.Size(284, 274);
            this.VisibleChanged += new System.EventHandler(this.robo_limb_Controls_Panel_VisibleChanged);
            this.Resize += new System.EventHandler(this.robo_limb_Controls_Panel_Resize);
            this.roboLimb_panel.ResumeLayout(false);
            this.roboLimb_panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
