namespace CAPS_GUI
{
    partial class SetupScreen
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupScreen));
            this.splitVrControl = new System.Windows.Forms.SplitContainer();
            this.HomePanel = new System.Windows.Forms.Panel();
            this.infoPractice_btn = new System.Windows.Forms.Button();
            this.infoCalibration_btn = new System.Windows.Forms.Button();
            this.infoControls_btn = new System.Windows.Forms.Button();
            this.infoInputsCheck_btn = new System.Windows.Forms.Button();
            this.RightHandPanel = new System.Windows.Forms.Panel();
            this.home_panel = new System.Windows.Forms.Panel();
            this.activeProfile_panel = new System.Windows.Forms.TableLayoutPanel();
            this.activeProfile_lbl = new System.Windows.Forms.Label();
            this.userProfile_lbl = new System.Windows.Forms.Label();
            this.homeHeader_lbl = new System.Windows.Forms.Label();
            this.leftRightArmToggle_btn = new System.Windows.Forms.Button();
            this.homeLogo_pictureBox = new System.Windows.Forms.PictureBox();
            this.ScreenSelectPanel = new System.Windows.Forms.Panel();
            this.PRACTICE_btn = new System.Windows.Forms.Button();
            this.CALIBRATE_btn = new System.Windows.Forms.Button();
            this.CONTROLS_btn = new System.Windows.Forms.Button();
            this.INPUTS_btn = new System.Windows.Forms.Button();
            this.HOME_btn = new System.Windows.Forms.Button();
            this.splitTitle = new System.Windows.Forms.SplitContainer();
            this.LOGO = new System.Windows.Forms.PictureBox();
            this.ON_OFF_BUTTON = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.startSystem = new System.ComponentModel.BackgroundWorker();
            this.loadSettingsFile = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitVrControl)).BeginInit();
            this.splitVrControl.Panel1.SuspendLayout();
            this.splitVrControl.Panel2.SuspendLayout();
            this.splitVrControl.SuspendLayout();
            this.HomePanel.SuspendLayout();
            this.RightHandPanel.SuspendLayout();
            this.home_panel.SuspendLayout();
            this.activeProfile_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeLogo_pictureBox)).BeginInit();
            this.ScreenSelectPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTitle)).BeginInit();
            this.splitTitle.Panel1.SuspendLayout();
            this.splitTitle.Panel2.SuspendLayout();
            this.splitTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LOGO)).BeginInit();
            this.SuspendLayout();
            // 
            // splitVrControl
            // 
            this.splitVrControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVrControl.IsSplitterFixed = true;
            this.splitVrControl.Location = new System.Drawing.Point(0, 0);
            this.splitVrControl.Margin = new System.Windows.Forms.Padding(0);
            this.splitVrControl.Name = "splitVrControl";
            // 
            // splitVrControl.Panel1
            // 
            this.splitVrControl.Panel1.BackColor = System.Drawing.Color.White;
            this.splitVrControl.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitVrControl.Panel1.Controls.Add(this.HomePanel);
            this.splitVrControl.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F);
            this.splitVrControl.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitVrControl.Panel1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.splitVrControl_Panel1_ControlAdded);
            // 
            // splitVrControl.Panel2
            // 
            this.splitVrControl.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.splitVrControl.Panel2.Controls.Add(this.RightHandPanel);
            this.splitVrControl.Panel2.Controls.Add(this.ScreenSelectPanel);
            this.splitVrControl.Size = new System.Drawing.Size(1584, 803);
            this.splitVrControl.SplitterDistance = 1150;
            this.splitVrControl.TabIndex = 9;
            // 
            // HomePanel
            // 
            this.HomePanel.BackColor = System.Drawing.Color.White;
            this.HomePanel.Controls.Add(this.infoPractice_btn);
            this.HomePanel.Controls.Add(this.infoCalibration_btn);
            this.HomePanel.Controls.Add(this.infoControls_btn);
            this.HomePanel.Controls.Add(this.infoInputsCheck_btn);
            this.HomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomePanel.Location = new System.Drawing.Point(0, 0);
            this.HomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.HomePanel.Name = "HomePanel";
            this.HomePanel.Size = new System.Drawing.Size(1150, 803);
            this.HomePanel.TabIndex = 8;
            this.HomePanel.Visible = false;
            // 
            // infoPractice_btn
            // 
            this.infoPractice_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPractice_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Button_Info___Practice;
            this.infoPractice_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.infoPractice_btn.Enabled = false;
            this.infoPractice_btn.FlatAppearance.BorderSize = 0;
            this.infoPractice_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.infoPractice_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoPractice_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoPractice_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoPractice_btn.Font = new System.Drawing.Font("Gill Sans MT", 24.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPractice_btn.ForeColor = System.Drawing.Color.DarkGray;
            this.infoPractice_btn.Location = new System.Drawing.Point(208, 459);
            this.infoPractice_btn.Margin = new System.Windows.Forms.Padding(0);
            this.infoPractice_btn.Name = "infoPractice_btn";
            this.infoPractice_btn.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoPractice_btn.Size = new System.Drawing.Size(942, 90);
            this.infoPractice_btn.TabIndex = 11;
            this.infoPractice_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoPractice_btn.UseVisualStyleBackColor = true;
            this.infoPractice_btn.Click += new System.EventHandler(this.PRACTICE_BUTTON_Click);
            // 
            // infoCalibration_btn
            // 
            this.infoCalibration_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoCalibration_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Button_Info___Calibration;
            this.infoCalibration_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.infoCalibration_btn.Enabled = false;
            this.infoCalibration_btn.FlatAppearance.BorderSize = 0;
            this.infoCalibration_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.infoCalibration_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoCalibration_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoCalibration_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoCalibration_btn.Font = new System.Drawing.Font("Gill Sans MT", 24.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoCalibration_btn.ForeColor = System.Drawing.Color.DarkGray;
            this.infoCalibration_btn.Location = new System.Drawing.Point(208, 347);
            this.infoCalibration_btn.Margin = new System.Windows.Forms.Padding(0);
            this.infoCalibration_btn.Name = "infoCalibration_btn";
            this.infoCalibration_btn.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoCalibration_btn.Size = new System.Drawing.Size(942, 90);
            this.infoCalibration_btn.TabIndex = 10;
            this.infoCalibration_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoCalibration_btn.UseVisualStyleBackColor = true;
            this.infoCalibration_btn.Click += new System.EventHandler(this.CALIBRATE_BUTTON_Click);
            // 
            // infoControls_btn
            // 
            this.infoControls_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoControls_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Button_Info___Controls;
            this.infoControls_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.infoControls_btn.Enabled = false;
            this.infoControls_btn.FlatAppearance.BorderSize = 0;
            this.infoControls_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.infoControls_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoControls_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoControls_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoControls_btn.Font = new System.Drawing.Font("Gill Sans MT", 24.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoControls_btn.ForeColor = System.Drawing.Color.DarkGray;
            this.infoControls_btn.Location = new System.Drawing.Point(208, 235);
            this.infoControls_btn.Margin = new System.Windows.Forms.Padding(0);
            this.infoControls_btn.Name = "infoControls_btn";
            this.infoControls_btn.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoControls_btn.Size = new System.Drawing.Size(942, 90);
            this.infoControls_btn.TabIndex = 9;
            this.infoControls_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoControls_btn.UseVisualStyleBackColor = true;
            this.infoControls_btn.Click += new System.EventHandler(this.CONTROLS_BUTTON_Click);
            // 
            // infoInputsCheck_btn
            // 
            this.infoInputsCheck_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoInputsCheck_btn.BackColor = System.Drawing.Color.Transparent;
            this.infoInputsCheck_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Button_Info__Inputs;
            this.infoInputsCheck_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.infoInputsCheck_btn.Enabled = false;
            this.infoInputsCheck_btn.FlatAppearance.BorderSize = 0;
            this.infoInputsCheck_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.infoInputsCheck_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoInputsCheck_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoInputsCheck_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoInputsCheck_btn.Font = new System.Drawing.Font("Gill Sans MT", 24.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoInputsCheck_btn.ForeColor = System.Drawing.Color.DarkGray;
            this.infoInputsCheck_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoInputsCheck_btn.Location = new System.Drawing.Point(208, 123);
            this.infoInputsCheck_btn.Margin = new System.Windows.Forms.Padding(0);
            this.infoInputsCheck_btn.Name = "infoInputsCheck_btn";
            this.infoInputsCheck_btn.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoInputsCheck_btn.Size = new System.Drawing.Size(942, 90);
            this.infoInputsCheck_btn.TabIndex = 8;
            this.infoInputsCheck_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoInputsCheck_btn.UseVisualStyleBackColor = false;
            this.infoInputsCheck_btn.Click += new System.EventHandler(this.INPUTS_BUTTON_Click);
            // 
            // RightHandPanel
            // 
            this.RightHandPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RightHandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.RightHandPanel.Controls.Add(this.home_panel);
            this.RightHandPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightHandPanel.Location = new System.Drawing.Point(112, 0);
            this.RightHandPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RightHandPanel.Name = "RightHandPanel";
            this.RightHandPanel.Size = new System.Drawing.Size(318, 803);
            this.RightHandPanel.TabIndex = 8;
            this.RightHandPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.RightHandPanel_ControlAdded);
            // 
            // home_panel
            // 
            this.home_panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.home_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.home_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.home_panel.Controls.Add(this.activeProfile_panel);
            this.home_panel.Controls.Add(this.homeHeader_lbl);
            this.home_panel.Controls.Add(this.leftRightArmToggle_btn);
            this.home_panel.Controls.Add(this.homeLogo_pictureBox);
            this.home_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.home_panel.ForeColor = System.Drawing.Color.White;
            this.home_panel.Location = new System.Drawing.Point(0, 0);
            this.home_panel.Margin = new System.Windows.Forms.Padding(0);
            this.home_panel.Name = "home_panel";
            this.home_panel.Size = new System.Drawing.Size(318, 803);
            this.home_panel.TabIndex = 13;
            // 
            // activeProfile_panel
            // 
            this.activeProfile_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.activeProfile_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Single_Container_Background;
            this.activeProfile_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.activeProfile_panel.ColumnCount = 1;
            this.activeProfile_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.activeProfile_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.activeProfile_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.activeProfile_panel.Controls.Add(this.activeProfile_lbl, 0, 0);
            this.activeProfile_panel.Controls.Add(this.userProfile_lbl, 0, 1);
            this.activeProfile_panel.Location = new System.Drawing.Point(16, 100);
            this.activeProfile_panel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.activeProfile_panel.Name = "activeProfile_panel";
            this.activeProfile_panel.RowCount = 2;
            this.activeProfile_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.activeProfile_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.activeProfile_panel.Size = new System.Drawing.Size(286, 78);
            this.activeProfile_panel.TabIndex = 50;
            // 
            // activeProfile_lbl
            // 
            this.activeProfile_lbl.AutoSize = true;
            this.activeProfile_lbl.BackColor = System.Drawing.Color.Transparent;
            this.activeProfile_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeProfile_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeProfile_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.activeProfile_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeProfile_lbl.Location = new System.Drawing.Point(3, 3);
            this.activeProfile_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeProfile_lbl.Name = "activeProfile_lbl";
            this.activeProfile_lbl.Size = new System.Drawing.Size(283, 22);
            this.activeProfile_lbl.TabIndex = 22;
            this.activeProfile_lbl.Text = "ACTIVE PROFILE";
            // 
            // userProfile_lbl
            // 
            this.userProfile_lbl.BackColor = System.Drawing.Color.Transparent;
            this.userProfile_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userProfile_lbl.Font = new System.Drawing.Font("Gill Sans MT", 14F, System.Drawing.FontStyle.Bold);
            this.userProfile_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.userProfile_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.userProfile_lbl.Location = new System.Drawing.Point(5, 30);
            this.userProfile_lbl.Margin = new System.Windows.Forms.Padding(5);
            this.userProfile_lbl.Name = "userProfile_lbl";
            this.userProfile_lbl.Size = new System.Drawing.Size(276, 43);
            this.userProfile_lbl.TabIndex = 11;
            this.userProfile_lbl.Text = "Loading...";
            this.userProfile_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // homeHeader_lbl
            // 
            this.homeHeader_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.homeHeader_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.homeHeader_lbl.Font = new System.Drawing.Font("Gill Sans MT", 14F, System.Drawing.FontStyle.Bold);
            this.homeHeader_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.homeHeader_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeHeader_lbl.Location = new System.Drawing.Point(62, 16);
            this.homeHeader_lbl.Name = "homeHeader_lbl";
            this.homeHeader_lbl.Size = new System.Drawing.Size(77, 50);
            this.homeHeader_lbl.TabIndex = 5;
            this.homeHeader_lbl.Text = "HOME";
            this.homeHeader_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // leftRightArmToggle_btn
            // 
            this.leftRightArmToggle_btn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.leftRightArmToggle_btn.BackColor = System.Drawing.Color.Transparent;
            this.leftRightArmToggle_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Right_Arm_Selected_Button;
            this.leftRightArmToggle_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.leftRightArmToggle_btn.Cursor = System.Windows.Forms.Cursors.Default;
            this.leftRightArmToggle_btn.Enabled = false;
            this.leftRightArmToggle_btn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.leftRightArmToggle_btn.FlatAppearance.BorderSize = 0;
            this.leftRightArmToggle_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.leftRightArmToggle_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.leftRightArmToggle_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftRightArmToggle_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftRightArmToggle_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.leftRightArmToggle_btn.Location = new System.Drawing.Point(16, 200);
            this.leftRightArmToggle_btn.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.leftRightArmToggle_btn.MaximumSize = new System.Drawing.Size(284, 50);
            this.leftRightArmToggle_btn.MinimumSize = new System.Drawing.Size(117, 21);
            this.leftRightArmToggle_btn.Name = "leftRightArmToggle_btn";
            this.leftRightArmToggle_btn.Size = new System.Drawing.Size(284, 50);
            this.leftRightArmToggle_btn.TabIndex = 14;
            this.leftRightArmToggle_btn.UseVisualStyleBackColor = false;
            this.leftRightArmToggle_btn.Click += new System.EventHandler(this.LA_RA_Toggle_btn_Click);
            // 
            // homeLogo_pictureBox
            // 
            this.homeLogo_pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.homeLogo_pictureBox.BackgroundImage = global::CAPS_GUI.Properties.Resources.Home;
            this.homeLogo_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.homeLogo_pictureBox.Enabled = false;
            this.homeLogo_pictureBox.Location = new System.Drawing.Point(10, 16);
            this.homeLogo_pictureBox.Margin = new System.Windows.Forms.Padding(3, 16, 3, 3);
            this.homeLogo_pictureBox.Name = "homeLogo_pictureBox";
            this.homeLogo_pictureBox.Size = new System.Drawing.Size(50, 50);
            this.homeLogo_pictureBox.TabIndex = 7;
            this.homeLogo_pictureBox.TabStop = false;
            // 
            // ScreenSelectPanel
            // 
            this.ScreenSelectPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ScreenSelectPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.ScreenSelectPanel.Controls.Add(this.PRACTICE_btn);
            this.ScreenSelectPanel.Controls.Add(this.CALIBRATE_btn);
            this.ScreenSelectPanel.Controls.Add(this.CONTROLS_btn);
            this.ScreenSelectPanel.Controls.Add(this.INPUTS_btn);
            this.ScreenSelectPanel.Controls.Add(this.HOME_btn);
            this.ScreenSelectPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ScreenSelectPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ScreenSelectPanel.Location = new System.Drawing.Point(0, 0);
            this.ScreenSelectPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ScreenSelectPanel.MinimumSize = new System.Drawing.Size(72, 671);
            this.ScreenSelectPanel.Name = "ScreenSelectPanel";
            this.ScreenSelectPanel.Size = new System.Drawing.Size(112, 803);
            this.ScreenSelectPanel.TabIndex = 7;
            // 
            // PRACTICE_btn
            // 
            this.PRACTICE_btn.BackColor = System.Drawing.Color.Transparent;
            this.PRACTICE_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Practice_Deselected;
            this.PRACTICE_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PRACTICE_btn.Enabled = false;
            this.PRACTICE_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(65)))));
            this.PRACTICE_btn.FlatAppearance.BorderSize = 0;
            this.PRACTICE_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.PRACTICE_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PRACTICE_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PRACTICE_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PRACTICE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.PRACTICE_btn.Location = new System.Drawing.Point(0, 448);
            this.PRACTICE_btn.Margin = new System.Windows.Forms.Padding(0);
            this.PRACTICE_btn.MinimumSize = new System.Drawing.Size(72, 72);
            this.PRACTICE_btn.Name = "PRACTICE_btn";
            this.PRACTICE_btn.Size = new System.Drawing.Size(112, 112);
            this.PRACTICE_btn.TabIndex = 5;
            this.PRACTICE_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.PRACTICE_btn, "Practice Environment");
            this.PRACTICE_btn.UseVisualStyleBackColor = false;
            this.PRACTICE_btn.Click += new System.EventHandler(this.PRACTICE_BUTTON_Click);
            this.PRACTICE_btn.MouseEnter += new System.EventHandler(this.toolbarButton_MouseEnter);
            this.PRACTICE_btn.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            // 
            // CALIBRATE_btn
            // 
            this.CALIBRATE_btn.BackColor = System.Drawing.Color.Transparent;
            this.CALIBRATE_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Calibrate_Deselected;
            this.CALIBRATE_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CALIBRATE_btn.Enabled = false;
            this.CALIBRATE_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(65)))));
            this.CALIBRATE_btn.FlatAppearance.BorderSize = 0;
            this.CALIBRATE_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.CALIBRATE_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CALIBRATE_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CALIBRATE_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CALIBRATE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.CALIBRATE_btn.Location = new System.Drawing.Point(0, 336);
            this.CALIBRATE_btn.Margin = new System.Windows.Forms.Padding(0);
            this.CALIBRATE_btn.MinimumSize = new System.Drawing.Size(72, 72);
            this.CALIBRATE_btn.Name = "CALIBRATE_btn";
            this.CALIBRATE_btn.Size = new System.Drawing.Size(112, 112);
            this.CALIBRATE_btn.TabIndex = 4;
            this.CALIBRATE_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.CALIBRATE_btn, "Calibration");
            this.CALIBRATE_btn.UseVisualStyleBackColor = false;
            this.CALIBRATE_btn.Click += new System.EventHandler(this.CALIBRATE_BUTTON_Click);
            this.CALIBRATE_btn.MouseEnter += new System.EventHandler(this.toolbarButton_MouseEnter);
            this.CALIBRATE_btn.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            // 
            // CONTROLS_btn
            // 
            this.CONTROLS_btn.BackColor = System.Drawing.Color.Transparent;
            this.CONTROLS_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Controls_Deselected;
            this.CONTROLS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CONTROLS_btn.Enabled = false;
            this.CONTROLS_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(65)))));
            this.CONTROLS_btn.FlatAppearance.BorderSize = 0;
            this.CONTROLS_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.CONTROLS_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CONTROLS_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CONTROLS_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CONTROLS_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.CONTROLS_btn.Location = new System.Drawing.Point(0, 224);
            this.CONTROLS_btn.Margin = new System.Windows.Forms.Padding(0);
            this.CONTROLS_btn.MinimumSize = new System.Drawing.Size(72, 72);
            this.CONTROLS_btn.Name = "CONTROLS_btn";
            this.CONTROLS_btn.Size = new System.Drawing.Size(112, 112);
            this.CONTROLS_btn.TabIndex = 3;
            this.CONTROLS_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.CONTROLS_btn, "Clinician Controls");
            this.CONTROLS_btn.UseVisualStyleBackColor = false;
            this.CONTROLS_btn.Click += new System.EventHandler(this.CONTROLS_BUTTON_Click);
            this.CONTROLS_btn.MouseEnter += new System.EventHandler(this.toolbarButton_MouseEnter);
            this.CONTROLS_btn.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            // 
            // INPUTS_btn
            // 
            this.INPUTS_btn.BackColor = System.Drawing.Color.Transparent;
            this.INPUTS_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Inputs_Deselected;
            this.INPUTS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.INPUTS_btn.Enabled = false;
            this.INPUTS_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(65)))));
            this.INPUTS_btn.FlatAppearance.BorderSize = 0;
            this.INPUTS_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.INPUTS_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.INPUTS_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.INPUTS_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.INPUTS_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.INPUTS_btn.Location = new System.Drawing.Point(0, 112);
            this.INPUTS_btn.Margin = new System.Windows.Forms.Padding(0);
            this.INPUTS_btn.MinimumSize = new System.Drawing.Size(72, 72);
            this.INPUTS_btn.Name = "INPUTS_btn";
            this.INPUTS_btn.Size = new System.Drawing.Size(112, 112);
            this.INPUTS_btn.TabIndex = 2;
            this.INPUTS_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.INPUTS_btn, "Inputs Check");
            this.INPUTS_btn.UseVisualStyleBackColor = false;
            this.INPUTS_btn.Click += new System.EventHandler(this.INPUTS_BUTTON_Click);
            this.INPUTS_btn.MouseEnter += new System.EventHandler(this.toolbarButton_MouseEnter);
            this.INPUTS_btn.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            // 
            // HOME_btn
            // 
            this.HOME_btn.BackColor = System.Drawing.Color.Transparent;
            this.HOME_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Home_Selected;
            this.HOME_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HOME_btn.Enabled = false;
            this.HOME_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.HOME_btn.FlatAppearance.BorderSize = 0;
            this.HOME_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.HOME_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.HOME_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.HOME_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HOME_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.HOME_btn.Location = new System.Drawing.Point(0, 0);
            this.HOME_btn.Margin = new System.Windows.Forms.Padding(0);
            this.HOME_btn.MinimumSize = new System.Drawing.Size(72, 72);
            this.HOME_btn.Name = "HOME_btn";
            this.HOME_btn.Size = new System.Drawing.Size(112, 112);
            this.HOME_btn.TabIndex = 0;
            this.HOME_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.HOME_btn, "Home");
            this.HOME_btn.UseVisualStyleBackColor = false;
            this.HOME_btn.Click += new System.EventHandler(this.SETUP_BUTTON_Click);
            this.HOME_btn.MouseEnter += new System.EventHandler(this.toolbarButton_MouseEnter);
            this.HOME_btn.MouseLeave += new System.EventHandler(this.toolbarButton_MouseLeave);
            // 
            // splitTitle
            // 
            this.splitTitle.BackColor = System.Drawing.Color.Transparent;
            this.splitTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTitle.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitTitle.IsSplitterFixed = true;
            this.splitTitle.Location = new System.Drawing.Point(0, 0);
            this.splitTitle.Margin = new System.Windows.Forms.Padding(0);
            this.splitTitle.Name = "splitTitle";
            this.splitTitle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTitle.Panel1
            // 
            this.splitTitle.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.splitTitle.Panel1.Controls.Add(this.LOGO);
            this.splitTitle.Panel1.Controls.Add(this.ON_OFF_BUTTON);
            this.splitTitle.Panel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            // 
            // splitTitle.Panel2
            // 
            this.splitTitle.Panel2.Controls.Add(this.splitVrControl);
            this.splitTitle.Size = new System.Drawing.Size(1584, 862);
            this.splitTitle.SplitterDistance = 55;
            this.splitTitle.TabIndex = 10;
            // 
            // LOGO
            // 
            this.LOGO.BackgroundImage = global::CAPS_GUI.Properties.Resources.Zenmetra_Logo;
            this.LOGO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LOGO.Location = new System.Drawing.Point(0, 7);
            this.LOGO.Name = "LOGO";
            this.LOGO.Size = new System.Drawing.Size(500, 40);
            this.LOGO.TabIndex = 24;
            this.LOGO.TabStop = false;
            // 
            // ON_OFF_BUTTON
            // 
            this.ON_OFF_BUTTON.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ON_OFF_BUTTON.BackColor = System.Drawing.Color.Transparent;
            this.ON_OFF_BUTTON.BackgroundImage = global::CAPS_GUI.Properties.Resources.Off;
            this.ON_OFF_BUTTON.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ON_OFF_BUTTON.Cursor = System.Windows.Forms.Cursors.Default;
            this.ON_OFF_BUTTON.Enabled = false;
            this.ON_OFF_BUTTON.FlatAppearance.BorderSize = 0;
            this.ON_OFF_BUTTON.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ON_OFF_BUTTON.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ON_OFF_BUTTON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ON_OFF_BUTTON.Location = new System.Drawing.Point(1462, 8);
            this.ON_OFF_BUTTON.Name = "ON_OFF_BUTTON";
            this.ON_OFF_BUTTON.Size = new System.Drawing.Size(105, 40);
            this.ON_OFF_BUTTON.TabIndex = 23;
            this.ON_OFF_BUTTON.Tag = "0";
            this.toolTip1.SetToolTip(this.ON_OFF_BUTTON, "Patient Control");
            this.ON_OFF_BUTTON.UseVisualStyleBackColor = false;
            this.ON_OFF_BUTTON.Click += new System.EventHandler(this.ON_OFF_BUTTON_Click);
            this.ON_OFF_BUTTON.MouseEnter += new System.EventHandler(this.ON_OFF_BUTTON_MouseEnter);
            this.ON_OFF_BUTTON.MouseLeave += new System.EventHandler(this.ON_OFF_BUTTON_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            // 
            // startSystem
            // 
            this.startSystem.WorkerSupportsCancellation = true;
            this.startSystem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.startSystem_DoWork);
            this.startSystem.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.startSystem_RunWorkerCompleted);
            // 
            // loadSettingsFile
            // 
            this.loadSettingsFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadSettingsFile_DoWork);
            // 
            // SetupScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1584, 862);
            this.Controls.Add(this.splitTitle);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(10, 10);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1600, 900);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1244, 700);
            this.Name = "SetupScreen";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupScreen_FormClosing);
            this.LocationChanged += new System.EventHandler(this.SetupScreen_LocationChanged);
            this.Resize += new System.EventHandler(this.SetupScreen_Resize);
            this.splitVrControl.Panel1.ResumeLayout(false);
            this.splitVrControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitVrControl)).EndInit();
            this.splitVrControl.ResumeLayout(false);
            this.HomePanel.ResumeLayout(false);
            this.RightHandPanel.ResumeLayout(false);
            this.home_panel.ResumeLayout(false);
            this.activeProfile_panel.ResumeLayout(false);
            this.activeProfile_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeLogo_pictureBox)).EndInit();
            this.ScreenSelectPanel.ResumeLayout(false);
            this.splitTitle.Panel1.ResumeLayout(false);
            this.splitTitle.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTitle)).EndInit();
            this.splitTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LOGO)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitVrControl;
        private System.Windows.Forms.Panel ScreenSelectPanel;
        private System.Windows.Forms.Button INPUTS_btn;
        private System.Windows.Forms.Button HOME_btn;
        private System.Windows.Forms.SplitContainer splitTitle;
        private System.Windows.Forms.Button ON_OFF_BUTTON;
        private System.Windows.Forms.Panel home_panel;
        private System.Windows.Forms.Button leftRightArmToggle_btn;
        private System.Windows.Forms.Label homeHeader_lbl;
        private System.Windows.Forms.Label userProfile_lbl;
        private System.Windows.Forms.Panel RightHandPanel;
        private System.Windows.Forms.Button CONTROLS_btn;
        private System.Windows.Forms.PictureBox LOGO;
        private System.Windows.Forms.PictureBox homeLogo_pictureBox;
        private System.Windows.Forms.Button PRACTICE_btn;
        private System.Windows.Forms.Button CALIBRATE_btn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker startSystem;
        private System.Windows.Forms.Panel HomePanel;
        private System.Windows.Forms.Button infoPractice_btn;
        private System.Windows.Forms.Button infoCalibration_btn;
        private System.Windows.Forms.Button infoControls_btn;
        private System.Windows.Forms.Button infoInputsCheck_btn;
        private System.Windows.Forms.TableLayoutPanel activeProfile_panel;
        private System.Windows.Forms.Label activeProfile_lbl;
        private System.ComponentModel.BackgroundWorker loadSettingsFile;
    }
}
