namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class ilimb_Quantum_Digital_Gesture_Control
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.multiHand_panel = new System.Windows.Forms.TableLayoutPanel();
            this.gestureControlSensitivity_trackBar = new System.Windows.Forms.TrackBar();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.changeGrips_btn = new System.Windows.Forms.Button();
            this.thumbPrecisionPinchClosed_btn = new System.Windows.Forms.Button();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.normalClose_btn = new System.Windows.Forms.Button();
            this.thumbPrecisionPinchOpened_btn = new System.Windows.Forms.Button();
            this.indexPoint_btn = new System.Windows.Forms.Button();
            this.thumbParkContinuous_btn = new System.Windows.Forms.Button();
            this.standardChuckClosed_btn = new System.Windows.Forms.Button();
            this.standardChuckOpened_btn = new System.Windows.Forms.Button();
            this.handClose_btn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.multiHand_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestureControlSensitivity_trackBar)).BeginInit();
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
            this.multiHand_panel.Controls.Add(this.gestureControlSensitivity_trackBar, 0, 1);
            this.multiHand_panel.Controls.Add(this.handOpen_btn, 0, 3);
            this.multiHand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.multiHand_panel.Controls.Add(this.changeGrips_btn, 0, 2);
            this.multiHand_panel.Controls.Add(this.thumbPrecisionPinchClosed_btn, 1, 5);
            this.multiHand_panel.Controls.Add(this.lateralGrip_btn, 1, 4);
            this.multiHand_panel.Controls.Add(this.normalClose_btn, 0, 4);
            this.multiHand_panel.Controls.Add(this.thumbPrecisionPinchOpened_btn, 0, 5);
            this.multiHand_panel.Controls.Add(this.indexPoint_btn, 1, 7);
            this.multiHand_panel.Controls.Add(this.thumbParkContinuous_btn, 0, 7);
            this.multiHand_panel.Controls.Add(this.standardChuckClosed_btn, 1, 6);
            this.multiHand_panel.Controls.Add(this.standardChuckOpened_btn, 0, 6);
            this.multiHand_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiHand_panel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.multiHand_panel.Location = new System.Drawing.Point(0, 0);
            this.multiHand_panel.Name = "multiHand_panel";
            this.multiHand_panel.RowCount = 8;
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.5F));
            this.multiHand_panel.Size = new System.Drawing.Size(284, 374);
            this.multiHand_panel.TabIndex = 54;
            // 
            // gestureControlSensitivity_trackBar
            // 
            this.gestureControlSensitivity_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gestureControlSensitivity_trackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.multiHand_panel.SetColumnSpan(this.gestureControlSensitivity_trackBar, 2);
            this.gestureControlSensitivity_trackBar.LargeChange = 1;
            this.gestureControlSensitivity_trackBar.Location = new System.Drawing.Point(3, 27);
            this.gestureControlSensitivity_trackBar.Maximum = 5;
            this.gestureControlSensitivity_trackBar.Minimum = 1;
            this.gestureControlSensitivity_trackBar.Name = "gestureControlSensitivity_trackBar";
            this.gestureControlSensitivity_trackBar.Size = new System.Drawing.Size(226, 43);
            this.gestureControlSensitivity_trackBar.TabIndex = 57;
            this.gestureControlSensitivity_trackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.gestureControlSensitivity_trackBar, "Adjust gesture control sensitivity");
            this.gestureControlSensitivity_trackBar.Value = 1;
            this.gestureControlSensitivity_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.changeGestureControlSensitivity);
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
            this.handOpen_btn.Location = new System.Drawing.Point(5, 125);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(5, 3, 1, 2);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(226, 44);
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
            this.hand_lbl.Size = new System.Drawing.Size(281, 21);
            this.hand_lbl.TabIndex = 38;
            this.hand_lbl.Text = "HAND";
            // 
            // changeGrips_btn
            // 
            this.changeGrips_btn.BackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.AdvHand_Open_Button;
            this.changeGrips_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.multiHand_panel.SetColumnSpan(this.changeGrips_btn, 2);
            this.changeGrips_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changeGrips_btn.FlatAppearance.BorderSize = 0;
            this.changeGrips_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.changeGrips_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.changeGrips_btn.ForeColor = System.Drawing.Color.White;
            this.changeGrips_btn.Location = new System.Drawing.Point(5, 76);
            this.changeGrips_btn.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.changeGrips_btn.Name = "changeGrips_btn";
            this.changeGrips_btn.Size = new System.Drawing.Size(224, 43);
            this.changeGrips_btn.TabIndex = 34;
            this.changeGrips_btn.Tag = "Change Grip";
            this.changeGrips_btn.Text = "Activate Gesture Control";
            this.changeGrips_btn.UseVisualStyleBackColor = false;
            this.changeGrips_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.changeGrips_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.changeGrips_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.changeGrips_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            this.thumbPrecisionPinchClosed_btn.Location = new System.Drawing.Point(119, 223);
            this.thumbPrecisionPinchClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.thumbPrecisionPinchClosed_btn.Name = "thumbPrecisionPinchClosed_btn";
            this.thumbPrecisionPinchClosed_btn.Size = new System.Drawing.Size(112, 44);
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
            this.lateralGrip_btn.Location = new System.Drawing.Point(119, 174);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(112, 44);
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
            this.normalClose_btn.Location = new System.Drawing.Point(3, 174);
            this.normalClose_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.normalClose_btn.Name = "normalClose_btn";
            this.normalClose_btn.Size = new System.Drawing.Size(112, 44);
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
            this.thumbPrecisionPinchOpened_btn.Location = new System.Drawing.Point(3, 223);
            this.thumbPrecisionPinchOpened_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.thumbPrecisionPinchOpened_btn.Name = "thumbPrecisionPinchOpened_btn";
            this.thumbPrecisionPinchOpened_btn.Size = new System.Drawing.Size(112, 44);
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
            this.indexPoint_btn.Location = new System.Drawing.Point(119, 321);
            this.indexPoint_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.indexPoint_btn.Name = "indexPoint_btn";
            this.indexPoint_btn.Size = new System.Drawing.Size(112, 48);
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
            this.thumbParkContinuous_btn.Location = new System.Drawing.Point(3, 321);
            this.thumbParkContinuous_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.thumbParkContinuous_btn.Name = "thumbParkContinuous_btn";
            this.thumbParkContinuous_btn.Size = new System.Drawing.Size(112, 48);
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
            this.standardChuckClosed_btn.Location = new System.Drawing.Point(119, 272);
            this.standardChuckClosed_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.standardChuckClosed_btn.Name = "standardChuckClosed_btn";
            this.standardChuckClosed_btn.Size = new System.Drawing.Size(112, 44);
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
            this.standardChuckOpened_btn.Location = new System.Drawing.Point(3, 272);
            this.standardChuckOpened_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.standardChuckOpened_btn.Name = "standardChuckOpened_btn";
            this.standardChuckOpened_btn.Size = new System.Drawing.Size(112, 44);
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
            // handClose_btn
            // 
            this.handClose_btn.BackColor = System.Drawing.Color.Transparent;
            this.handClose_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.handClose_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.handClose_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handClose_btn.FlatAppearance.BorderSize = 0;
            this.handClose_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handClose_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handClose_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handClose_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.handClose_btn.ForeColor = System.Drawing.Color.White;
            this.handClose_btn.Location = new System.Drawing.Point(3, 126);
            this.handClose_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.handClose_btn.Name = "handClose_btn";
            this.handClose_btn.Size = new System.Drawing.Size(112, 44);
            this.handClose_btn.TabIndex = 40;
            this.handClose_btn.Tag = "Hand Close";
            this.handClose_btn.Text = "Close";
            this.handClose_btn.UseVisualStyleBackColor = false;
            this.handClose_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.handClose_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.handClose_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.handClose_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // ilimb_Quantum_Digital_Gesture_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.multiHand_panel);
            this.Name = "ilimb_Quantum_Digital_Gesture_Control";
            this.Size = new System.Drawing.Size(284, 374);
            this.Load += new System.EventHandler(this.ilimb_Quantum_Digital_Gesture_Control_Load);
            this.multiHand_panel.ResumeLayout(false);
            this.multiHand_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestureControlSensitivity_trackBar)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel ilimbQuantum_panel;
        private System.Windows.Forms.Label hand_lbl;
        private System.Windows.Forms.Button changeGrips_btn;
        private System.Windows.Forms.Button handClose_btn;
        private System.Windows.Forms.TrackBar gestureControlSensitivity_trackBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.TableLayoutPanel multiHand_panel;
        private System.Windows.Forms.Button thumbPrecisionPinchClosed_btn;
        private System.Windows.Forms.Button thumbParkContinuous_btn;
        private System.Windows.Forms.Button lateralGrip_btn;
        private System.Windows.Forms.Button normalClose_btn;
        private System.Windows.Forms.Button standardChuckOpened_btn;
        private System.Windows.Forms.Button indexPoint_btn;
        private System.Windows.Forms.Button thumbPrecisionPinchOpened_btn;
        private System.Windows.Forms.Button standardChuckClosed_btn;
    }
}
