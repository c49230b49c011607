namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    partial class TASKA_Calibration_Panel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TASKA_Calibration_Panel));
            this.taskaMovements_panel = new System.Windows.Forms.TableLayoutPanel();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.wristPS_btn = new System.Windows.Forms.Button();
            this.advQuality_lbl = new System.Windows.Forms.Label();
            this.handOpenCQI_btn = new System.Windows.Forms.Button();
            this.wristSupinateCQI_btn = new System.Windows.Forms.Button();
            this.keyGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronateCQI_btn = new System.Windows.Forms.Button();
            this.elbowFE_btn = new System.Windows.Forms.Button();
            this.activeForCalibration_lbl = new System.Windows.Forms.Label();
            this.pointGrip_lbl = new System.Windows.Forms.Label();
            this.keyGrip_lbl = new System.Windows.Forms.Label();
            this.keyGrip_btn = new System.Windows.Forms.Button();
            this.pointGrip_btn = new System.Windows.Forms.Button();
            this.pointGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronate_lbl = new System.Windows.Forms.Label();
            this.wristSupinate_lbl = new System.Windows.Forms.Label();
            this.handOpen_lbl = new System.Windows.Forms.Label();
            this.elbowExtend_lbl = new System.Windows.Forms.Label();
            this.elbowFlex_lbl = new System.Windows.Forms.Label();
            this.elbowExtendCQI_btn = new System.Windows.Forms.Button();
            this.elbowFlexCQI_btn = new System.Windows.Forms.Button();
            this.chuckGrip_lbl = new System.Windows.Forms.Label();
            this.chuckGrip_btn = new System.Windows.Forms.Button();
            this.chuckGripCQI_btn = new System.Windows.Forms.Button();
            this.pinchGripCQI_btn = new System.Windows.Forms.Button();
            this.pinchGrip_lbl = new System.Windows.Forms.Label();
            this.pinchGrip_btn = new System.Windows.Forms.Button();
            this.keyboardGrip_lbl = new System.Windows.Forms.Label();
            this.hookGrip_lbl = new System.Windows.Forms.Label();
            this.powerGrip_lbl = new System.Windows.Forms.Label();
            this.activeIndex_lbl = new System.Windows.Forms.Label();
            this.columnGripCQI_btn = new System.Windows.Forms.Button();
            this.mouseGripCQI_btn = new System.Windows.Forms.Button();
            this.powerGripCQI_btn = new System.Windows.Forms.Button();
            this.activeIndexCQI_btn = new System.Windows.Forms.Button();
            this.keyboardGrip_btn = new System.Windows.Forms.Button();
            this.hookGrip_btn = new System.Windows.Forms.Button();
            this.powerGrip_btn = new System.Windows.Forms.Button();
            this.activeIndex_btn = new System.Windows.Forms.Button();
            this.taskaMovements_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // taskaMovements_panel
            // 
            this.taskaMovements_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.taskaMovements_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.taskaMovements_panel.ColumnCount = 4;
            this.taskaMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.taskaMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.taskaMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.taskaMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.taskaMovements_panel.Controls.Add(this.handOpen_btn, 0, 6);
            this.taskaMovements_panel.Controls.Add(this.wristPS_btn, 0, 4);
            this.taskaMovements_panel.Controls.Add(this.advQuality_lbl, 3, 1);
            this.taskaMovements_panel.Controls.Add(this.handOpenCQI_btn, 3, 6);
            this.taskaMovements_panel.Controls.Add(this.wristSupinateCQI_btn, 3, 5);
            this.taskaMovements_panel.Controls.Add(this.keyGripCQI_btn, 3, 7);
            this.taskaMovements_panel.Controls.Add(this.wristPronateCQI_btn, 3, 4);
            this.taskaMovements_panel.Controls.Add(this.elbowFE_btn, 0, 2);
            this.taskaMovements_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.taskaMovements_panel.Controls.Add(this.pointGrip_lbl, 2, 10);
            this.taskaMovements_panel.Controls.Add(this.keyGrip_lbl, 2, 7);
            this.taskaMovements_panel.Controls.Add(this.keyGrip_btn, 1, 7);
            this.taskaMovements_panel.Controls.Add(this.pointGrip_btn, 1, 10);
            this.taskaMovements_panel.Controls.Add(this.pointGripCQI_btn, 3, 10);
            this.taskaMovements_panel.Controls.Add(this.wristPronate_lbl, 1, 4);
            this.taskaMovements_panel.Controls.Add(this.wristSupinate_lbl, 1, 5);
            this.taskaMovements_panel.Controls.Add(this.handOpen_lbl, 1, 6);
            this.taskaMovements_panel.Controls.Add(this.elbowExtend_lbl, 1, 2);
            this.taskaMovements_panel.Controls.Add(this.elbowFlex_lbl, 1, 3);
            this.taskaMovements_panel.Controls.Add(this.elbowExtendCQI_btn, 3, 2);
            this.taskaMovements_panel.Controls.Add(this.elbowFlexCQI_btn, 3, 3);
            this.taskaMovements_panel.Controls.Add(this.chuckGrip_lbl, 2, 11);
            this.taskaMovements_panel.Controls.Add(this.chuckGrip_btn, 1, 11);
            this.taskaMovements_panel.Controls.Add(this.chuckGripCQI_btn, 3, 11);
            this.taskaMovements_panel.Controls.Add(this.pinchGripCQI_btn, 3, 12);
            this.taskaMovements_panel.Controls.Add(this.pinchGrip_lbl, 2, 12);
            this.taskaMovements_panel.Controls.Add(this.pinchGrip_btn, 1, 12);
            this.taskaMovements_panel.Controls.Add(this.keyboardGrip_lbl, 2, 8);
            this.taskaMovements_panel.Controls.Add(this.hookGrip_lbl, 2, 9);
            this.taskaMovements_panel.Controls.Add(this.powerGrip_lbl, 2, 13);
            this.taskaMovements_panel.Controls.Add(this.activeIndex_lbl, 2, 14);
            this.taskaMovements_panel.Controls.Add(this.columnGripCQI_btn, 3, 8);
            this.taskaMovements_panel.Controls.Add(this.mouseGripCQI_btn, 3, 9);
            this.taskaMovements_panel.Controls.Add(this.powerGripCQI_btn, 3, 13);
            this.taskaMovements_panel.Controls.Add(this.activeIndexCQI_btn, 3, 14);
            this.taskaMovements_panel.Controls.Add(this.keyboardGrip_btn, 1, 8);
            this.taskaMovements_panel.Controls.Add(this.hookGrip_btn, 1, 9);
            this.taskaMovements_panel.Controls.Add(this.powerGrip_btn, 1, 13);
            this.taskaMovements_panel.Controls.Add(this.activeIndex_btn, 1, 14);
            this.taskaMovements_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskaMovements_panel.Location = new System.Drawing.Point(0, 0);
            this.taskaMovements_panel.Name = "taskaMovements_panel";
            this.taskaMovements_panel.RowCount = 15;
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.taskaMovements_panel.Size = new System.Drawing.Size(284, 452);
            this.taskaMovements_panel.TabIndex = 78;
            // 
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handOpen_btn.BackgroundImage")));
            this.handOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.handOpen_btn.Location = new System.Drawing.Point(6, 183);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(25, 25);
            this.handOpen_btn.TabIndex = 97;
            this.handOpen_btn.Tag = "Hand Open";
            this.handOpen_btn.UseVisualStyleBackColor = false;
            this.handOpen_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.handOpen_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.handOpen_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // wristPS_btn
            // 
            this.wristPS_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristPS_btn.BackgroundImage")));
            this.wristPS_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristPS_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPS_btn.FlatAppearance.BorderSize = 0;
            this.wristPS_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristPS_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristPS_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.wristPS_btn.Location = new System.Drawing.Point(6, 120);
            this.wristPS_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.taskaMovements_panel.SetRowSpan(this.wristPS_btn, 2);
            this.wristPS_btn.Size = new System.Drawing.Size(25, 60);
            this.wristPS_btn.TabIndex = 97;
            this.wristPS_btn.Tag = "Wrist Pronation/Supination";
            this.wristPS_btn.UseVisualStyleBackColor = false;
            this.wristPS_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.wristPS_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.wristPS_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // advQuality_lbl
            // 
            this.advQuality_lbl.BackColor = System.Drawing.Color.Transparent;
            this.advQuality_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advQuality_lbl.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.advQuality_lbl.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.advQuality_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.advQuality_lbl.Location = new System.Drawing.Point(198, 30);
            this.advQuality_lbl.Name = "advQuality_lbl";
            this.advQuality_lbl.Size = new System.Drawing.Size(83, 30);
            this.advQuality_lbl.TabIndex = 47;
            this.advQuality_lbl.Text = "QUALITY";
            this.advQuality_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // handOpenCQI_btn
            // 
            this.handOpenCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("handOpenCQI_btn.BackgroundImage")));
            this.handOpenCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.handOpenCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpenCQI_btn.FlatAppearance.BorderSize = 0;
            this.handOpenCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpenCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpenCQI_btn.Location = new System.Drawing.Point(195, 185);
            this.handOpenCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.handOpenCQI_btn.Name = "handOpenCQI_btn";
            this.handOpenCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.handOpenCQI_btn.TabIndex = 77;
            this.handOpenCQI_btn.UseVisualStyleBackColor = false;
            this.handOpenCQI_btn.Visible = false;
            // 
            // wristSupinateCQI_btn
            // 
            this.wristSupinateCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristSupinateCQI_btn.BackgroundImage")));
            this.wristSupinateCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristSupinateCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristSupinateCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristSupinateCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristSupinateCQI_btn.Location = new System.Drawing.Point(195, 155);
            this.wristSupinateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristSupinateCQI_btn.Name = "wristSupinateCQI_btn";
            this.wristSupinateCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.wristSupinateCQI_btn.TabIndex = 89;
            this.wristSupinateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // keyGripCQI_btn
            // 
            this.keyGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGripCQI_btn.BackgroundImage")));
            this.keyGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.keyGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGripCQI_btn.Location = new System.Drawing.Point(195, 215);
            this.keyGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.keyGripCQI_btn.Name = "keyGripCQI_btn";
            this.keyGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.keyGripCQI_btn.TabIndex = 78;
            this.keyGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronateCQI_btn
            // 
            this.wristPronateCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wristPronateCQI_btn.BackgroundImage")));
            this.wristPronateCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wristPronateCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristPronateCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.wristPronateCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wristPronateCQI_btn.Location = new System.Drawing.Point(195, 125);
            this.wristPronateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristPronateCQI_btn.Name = "wristPronateCQI_btn";
            this.wristPronateCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.wristPronateCQI_btn.TabIndex = 79;
            this.wristPronateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // elbowFE_btn
            // 
            this.elbowFE_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowFE_btn.BackgroundImage")));
            this.elbowFE_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowFE_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFE_btn.FlatAppearance.BorderSize = 0;
            this.elbowFE_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowFE_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowFE_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.elbowFE_btn.Location = new System.Drawing.Point(6, 60);
            this.elbowFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.taskaMovements_panel.SetRowSpan(this.elbowFE_btn, 2);
            this.elbowFE_btn.Size = new System.Drawing.Size(25, 60);
            this.elbowFE_btn.TabIndex = 96;
            this.elbowFE_btn.Tag = "Elbow Extension/Flexion";
            this.elbowFE_btn.UseVisualStyleBackColor = false;
            this.elbowFE_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.elbowFE_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.elbowFE_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // activeForCalibration_lbl
            // 
            this.activeForCalibration_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.activeForCalibration_lbl, 4);
            this.activeForCalibration_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeForCalibration_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeForCalibration_lbl.ForeColor = System.Drawing.Color.White;
            this.activeForCalibration_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeForCalibration_lbl.Location = new System.Drawing.Point(3, 0);
            this.activeForCalibration_lbl.Name = "activeForCalibration_lbl";
            this.activeForCalibration_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeForCalibration_lbl.Size = new System.Drawing.Size(278, 30);
            this.activeForCalibration_lbl.TabIndex = 94;
            this.activeForCalibration_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeForCalibration_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pointGrip_lbl
            // 
            this.pointGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.pointGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.pointGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.pointGrip_lbl.Location = new System.Drawing.Point(56, 300);
            this.pointGrip_lbl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pointGrip_lbl.Name = "pointGrip_lbl";
            this.pointGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pointGrip_lbl.Size = new System.Drawing.Size(139, 25);
            this.pointGrip_lbl.TabIndex = 101;
            this.pointGrip_lbl.Tag = "Point Grip";
            this.pointGrip_lbl.Text = "Point Grip";
            this.pointGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyGrip_lbl
            // 
            this.keyGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.keyGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.keyGrip_lbl.Location = new System.Drawing.Point(56, 210);
            this.keyGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.keyGrip_lbl.Name = "keyGrip_lbl";
            this.keyGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.keyGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.keyGrip_lbl.TabIndex = 85;
            this.keyGrip_lbl.Tag = "Key Grip";
            this.keyGrip_lbl.Text = "Key Grip";
            this.keyGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyGrip_btn
            // 
            this.keyGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGrip_btn.BackgroundImage")));
            this.keyGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.keyGrip_btn.Location = new System.Drawing.Point(36, 215);
            this.keyGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.keyGrip_btn.Name = "keyGrip_btn";
            this.keyGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.keyGrip_btn.TabIndex = 98;
            this.keyGrip_btn.Tag = "Key Grip";
            this.keyGrip_btn.UseVisualStyleBackColor = false;
            this.keyGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.keyGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.keyGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // pointGrip_btn
            // 
            this.pointGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pointGrip_btn.BackgroundImage")));
            this.pointGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pointGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGrip_btn.FlatAppearance.BorderSize = 0;
            this.pointGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.pointGrip_btn.Location = new System.Drawing.Point(36, 305);
            this.pointGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.pointGrip_btn.Name = "pointGrip_btn";
            this.pointGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.pointGrip_btn.TabIndex = 104;
            this.pointGrip_btn.Tag = "Point Grip";
            this.pointGrip_btn.UseVisualStyleBackColor = false;
            this.pointGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.pointGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.pointGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // pointGripCQI_btn
            // 
            this.pointGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pointGripCQI_btn.BackgroundImage")));
            this.pointGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pointGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.pointGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointGripCQI_btn.Location = new System.Drawing.Point(195, 305);
            this.pointGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pointGripCQI_btn.Name = "pointGripCQI_btn";
            this.pointGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.pointGripCQI_btn.TabIndex = 107;
            this.pointGripCQI_btn.Text = " ";
            this.pointGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.AutoSize = true;
            this.wristPronate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.wristPronate_lbl, 2);
            this.wristPronate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.wristPronate_lbl.Location = new System.Drawing.Point(31, 120);
            this.wristPronate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristPronate_lbl.Name = "wristPronate_lbl";
            this.wristPronate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristPronate_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristPronate_lbl.TabIndex = 82;
            this.wristPronate_lbl.Tag = "Wrist Pronate";
            this.wristPronate_lbl.Text = "Wrist Pronate";
            this.wristPronate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristSupinate_lbl
            // 
            this.wristSupinate_lbl.AutoSize = true;
            this.wristSupinate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.wristSupinate_lbl, 2);
            this.wristSupinate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.wristSupinate_lbl.Location = new System.Drawing.Point(31, 150);
            this.wristSupinate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristSupinate_lbl.Name = "wristSupinate_lbl";
            this.wristSupinate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristSupinate_lbl.Size = new System.Drawing.Size(164, 30);
            this.wristSupinate_lbl.TabIndex = 83;
            this.wristSupinate_lbl.Tag = "Wrist Supinate";
            this.wristSupinate_lbl.Text = "Wrist Supinate";
            this.wristSupinate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handOpen_lbl
            // 
            this.handOpen_lbl.AutoSize = true;
            this.handOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.handOpen_lbl, 2);
            this.handOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.handOpen_lbl.Location = new System.Drawing.Point(31, 180);
            this.handOpen_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.handOpen_lbl.Name = "handOpen_lbl";
            this.handOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.handOpen_lbl.Size = new System.Drawing.Size(164, 30);
            this.handOpen_lbl.TabIndex = 84;
            this.handOpen_lbl.Tag = "";
            this.handOpen_lbl.Text = "Hand Open";
            this.handOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowExtend_lbl
            // 
            this.elbowExtend_lbl.AutoSize = true;
            this.elbowExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.elbowExtend_lbl, 2);
            this.elbowExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.elbowExtend_lbl.Location = new System.Drawing.Point(31, 60);
            this.elbowExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowExtend_lbl.Name = "elbowExtend_lbl";
            this.elbowExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowExtend_lbl.Size = new System.Drawing.Size(164, 30);
            this.elbowExtend_lbl.TabIndex = 81;
            this.elbowExtend_lbl.Tag = "Elbow Extend";
            this.elbowExtend_lbl.Text = "Elbow Extend";
            this.elbowExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowFlex_lbl
            // 
            this.elbowFlex_lbl.AutoSize = true;
            this.elbowFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.taskaMovements_panel.SetColumnSpan(this.elbowFlex_lbl, 2);
            this.elbowFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.elbowFlex_lbl.Location = new System.Drawing.Point(31, 90);
            this.elbowFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowFlex_lbl.Name = "elbowFlex_lbl";
            this.elbowFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowFlex_lbl.Size = new System.Drawing.Size(164, 30);
            this.elbowFlex_lbl.TabIndex = 80;
            this.elbowFlex_lbl.Tag = "Elbow Flex";
            this.elbowFlex_lbl.Text = "Elbow Flex";
            this.elbowFlex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowExtendCQI_btn
            // 
            this.elbowExtendCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowExtendCQI_btn.BackgroundImage")));
            this.elbowExtendCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowExtendCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtendCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowExtendCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowExtendCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowExtendCQI_btn.Location = new System.Drawing.Point(195, 65);
            this.elbowExtendCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowExtendCQI_btn.Name = "elbowExtendCQI_btn";
            this.elbowExtendCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.elbowExtendCQI_btn.TabIndex = 76;
            this.elbowExtendCQI_btn.UseVisualStyleBackColor = false;
            // 
            // elbowFlexCQI_btn
            // 
            this.elbowFlexCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("elbowFlexCQI_btn.BackgroundImage")));
            this.elbowFlexCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.elbowFlexCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlexCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowFlexCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.elbowFlexCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.elbowFlexCQI_btn.Location = new System.Drawing.Point(195, 95);
            this.elbowFlexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowFlexCQI_btn.Name = "elbowFlexCQI_btn";
            this.elbowFlexCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.elbowFlexCQI_btn.TabIndex = 75;
            this.elbowFlexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // chuckGrip_lbl
            // 
            this.chuckGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.chuckGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.chuckGrip_lbl.Location = new System.Drawing.Point(56, 330);
            this.chuckGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.chuckGrip_lbl.Name = "chuckGrip_lbl";
            this.chuckGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chuckGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.chuckGrip_lbl.TabIndex = 99;
            this.chuckGrip_lbl.Tag = "Chuck Grip";
            this.chuckGrip_lbl.Text = "Chuck Grip";
            this.chuckGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chuckGrip_btn
            // 
            this.chuckGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chuckGrip_btn.BackgroundImage")));
            this.chuckGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chuckGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_btn.FlatAppearance.BorderSize = 0;
            this.chuckGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chuckGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.chuckGrip_btn.Location = new System.Drawing.Point(36, 335);
            this.chuckGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.chuckGrip_btn.Name = "chuckGrip_btn";
            this.chuckGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.chuckGrip_btn.TabIndex = 102;
            this.chuckGrip_btn.Tag = "Chuck Grip";
            this.chuckGrip_btn.UseVisualStyleBackColor = false;
            this.chuckGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.chuckGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.chuckGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // chuckGripCQI_btn
            // 
            this.chuckGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.chuckGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chuckGripCQI_btn.BackgroundImage")));
            this.chuckGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chuckGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.chuckGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chuckGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chuckGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chuckGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chuckGripCQI_btn.Location = new System.Drawing.Point(195, 335);
            this.chuckGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.chuckGripCQI_btn.Name = "chuckGripCQI_btn";
            this.chuckGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.chuckGripCQI_btn.TabIndex = 105;
            this.chuckGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pinchGripCQI_btn
            // 
            this.pinchGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchGripCQI_btn.BackgroundImage")));
            this.pinchGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.pinchGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pinchGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchGripCQI_btn.Location = new System.Drawing.Point(195, 365);
            this.pinchGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pinchGripCQI_btn.Name = "pinchGripCQI_btn";
            this.pinchGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.pinchGripCQI_btn.TabIndex = 106;
            this.pinchGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pinchGrip_lbl
            // 
            this.pinchGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.pinchGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.pinchGrip_lbl.Location = new System.Drawing.Point(56, 360);
            this.pinchGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.pinchGrip_lbl.Name = "pinchGrip_lbl";
            this.pinchGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pinchGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.pinchGrip_lbl.TabIndex = 100;
            this.pinchGrip_lbl.Tag = "Pinch Grip";
            this.pinchGrip_lbl.Text = "Pinch Grip";
            this.pinchGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pinchGrip_btn
            // 
            this.pinchGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchGrip_btn.BackgroundImage")));
            this.pinchGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchGrip_btn.FlatAppearance.BorderSize = 0;
            this.pinchGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.pinchGrip_btn.Location = new System.Drawing.Point(36, 365);
            this.pinchGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.pinchGrip_btn.Name = "pinchGrip_btn";
            this.pinchGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.pinchGrip_btn.TabIndex = 103;
            this.pinchGrip_btn.Tag = "Pinch Grip";
            this.pinchGrip_btn.UseVisualStyleBackColor = false;
            this.pinchGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.pinchGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.pinchGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // keyboardGrip_lbl
            // 
            this.keyboardGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyboardGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.keyboardGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.keyboardGrip_lbl.Location = new System.Drawing.Point(56, 240);
            this.keyboardGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.keyboardGrip_lbl.Name = "keyboardGrip_lbl";
            this.keyboardGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.keyboardGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.keyboardGrip_lbl.TabIndex = 108;
            this.keyboardGrip_lbl.Tag = "Keyboard Grip";
            this.keyboardGrip_lbl.Text = "Keyboard";
            this.keyboardGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hookGrip_lbl
            // 
            this.hookGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.hookGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hookGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.hookGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.hookGrip_lbl.Location = new System.Drawing.Point(56, 270);
            this.hookGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.hookGrip_lbl.Name = "hookGrip_lbl";
            this.hookGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.hookGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.hookGrip_lbl.TabIndex = 109;
            this.hookGrip_lbl.Tag = "Hook Grip";
            this.hookGrip_lbl.Text = "Hook Grip";
            this.hookGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerGrip_lbl
            // 
            this.powerGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.powerGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.powerGrip_lbl.Location = new System.Drawing.Point(56, 390);
            this.powerGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.powerGrip_lbl.Name = "powerGrip_lbl";
            this.powerGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.powerGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.powerGrip_lbl.TabIndex = 110;
            this.powerGrip_lbl.Tag = "Power Grip";
            this.powerGrip_lbl.Text = "Power Grip";
            this.powerGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeIndex_lbl
            // 
            this.activeIndex_lbl.AutoSize = true;
            this.activeIndex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.activeIndex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeIndex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.activeIndex_lbl.ForeColor = System.Drawing.Color.FromArgb(131, 131, 131);
            this.activeIndex_lbl.Location = new System.Drawing.Point(56, 420);
            this.activeIndex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.activeIndex_lbl.Name = "activeIndex_lbl";
            this.activeIndex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.activeIndex_lbl.Size = new System.Drawing.Size(139, 32);
            this.activeIndex_lbl.TabIndex = 111;
            this.activeIndex_lbl.Tag = "Active Index";
            this.activeIndex_lbl.Text = "Active Index";
            this.activeIndex_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // columnGripCQI_btn
            // 
            this.columnGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.columnGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("columnGripCQI_btn.BackgroundImage")));
            this.columnGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.columnGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.columnGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.columnGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.columnGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.columnGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnGripCQI_btn.Location = new System.Drawing.Point(195, 245);
            this.columnGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.columnGripCQI_btn.Name = "columnGripCQI_btn";
            this.columnGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.columnGripCQI_btn.TabIndex = 112;
            this.columnGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // mouseGripCQI_btn
            // 
            this.mouseGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.mouseGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mouseGripCQI_btn.BackgroundImage")));
            this.mouseGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mouseGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mouseGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.mouseGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.mouseGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.mouseGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.mouseGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mouseGripCQI_btn.Location = new System.Drawing.Point(195, 275);
            this.mouseGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.mouseGripCQI_btn.Name = "mouseGripCQI_btn";
            this.mouseGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.mouseGripCQI_btn.TabIndex = 113;
            this.mouseGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // powerGripCQI_btn
            // 
            this.powerGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("powerGripCQI_btn.BackgroundImage")));
            this.powerGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.powerGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.powerGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.powerGripCQI_btn.Location = new System.Drawing.Point(195, 395);
            this.powerGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.powerGripCQI_btn.Name = "powerGripCQI_btn";
            this.powerGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.powerGripCQI_btn.TabIndex = 114;
            this.powerGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // activeIndexCQI_btn
            // 
            this.activeIndexCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.activeIndexCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("activeIndexCQI_btn.BackgroundImage")));
            this.activeIndexCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.activeIndexCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeIndexCQI_btn.FlatAppearance.BorderSize = 0;
            this.activeIndexCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.activeIndexCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.activeIndexCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.activeIndexCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activeIndexCQI_btn.Location = new System.Drawing.Point(195, 425);
            this.activeIndexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.activeIndexCQI_btn.Name = "activeIndexCQI_btn";
            this.activeIndexCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.activeIndexCQI_btn.TabIndex = 115;
            this.activeIndexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // keyboardGrip_btn
            // 
            this.keyboardGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyboardGrip_btn.BackgroundImage")));
            this.keyboardGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyboardGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyboardGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyboardGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyboardGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.keyboardGrip_btn.Location = new System.Drawing.Point(36, 245);
            this.keyboardGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.keyboardGrip_btn.Name = "keyboardGrip_btn";
            this.keyboardGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.keyboardGrip_btn.TabIndex = 116;
            this.keyboardGrip_btn.Tag = "Keyboard Grip";
            this.keyboardGrip_btn.UseVisualStyleBackColor = false;
            this.keyboardGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.keyboardGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.keyboardGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // hookGrip_btn
            // 
            this.hookGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hookGrip_btn.BackgroundImage")));
            this.hookGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hookGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hookGrip_btn.FlatAppearance.BorderSize = 0;
            this.hookGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hookGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.hookGrip_btn.Location = new System.Drawing.Point(36, 275);
            this.hookGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.hookGrip_btn.Name = "hookGrip_btn";
            this.hookGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.hookGrip_btn.TabIndex = 117;
            this.hookGrip_btn.Tag = "Hook Grip";
            this.hookGrip_btn.UseVisualStyleBackColor = false;
            this.hookGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.hookGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.hookGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // powerGrip_btn
            // 
            this.powerGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("powerGrip_btn.BackgroundImage")));
            this.powerGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.powerGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_btn.FlatAppearance.BorderSize = 0;
            this.powerGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.powerGrip_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.powerGrip_btn.Location = new System.Drawing.Point(36, 395);
            this.powerGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.powerGrip_btn.Name = "powerGrip_btn";
            this.powerGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.powerGrip_btn.TabIndex = 118;
            this.powerGrip_btn.Tag = "Power Grip";
            this.powerGrip_btn.UseVisualStyleBackColor = false;
            this.powerGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.powerGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.powerGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // activeIndex_btn
            // 
            this.activeIndex_btn.BackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("activeIndex_btn.BackgroundImage")));
            this.activeIndex_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.activeIndex_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeIndex_btn.FlatAppearance.BorderSize = 0;
            this.activeIndex_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activeIndex_btn.ForeColor = System.Drawing.Color.FromArgb(70, 68, 65);
            this.activeIndex_btn.Location = new System.Drawing.Point(36, 425);
            this.activeIndex_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.activeIndex_btn.Name = "activeIndex_btn";
            this.activeIndex_btn.Size = new System.Drawing.Size(20, 22);
            this.activeIndex_btn.TabIndex = 119;
            this.activeIndex_btn.Tag = "Active Index";
            this.activeIndex_btn.UseVisualStyleBackColor = false;
            this.activeIndex_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.activeIndex_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.activeIndex_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // TASKA_Calibration_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.taskaMovements_panel);
            this.Name = "TASKA_Calibration_Panel";
            this.Size = new System.Drawing.Size(284, 452);
            this.Load += new System.EventHandler(this.taska_Calibration_Panel_Load);
            this.taskaMovements_panel.ResumeLayout(false);
            this.taskaMovements_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel taskaMovements_panel;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button wristPS_btn;
        private System.Windows.Forms.Label advQuality_lbl;
        private System.Windows.Forms.Button handOpenCQI_btn;
        private System.Windows.Forms.Button wristSupinateCQI_btn;
        private System.Windows.Forms.Button keyGripCQI_btn;
        private System.Windows.Forms.Button wristPronateCQI_btn;
        private System.Windows.Forms.Button elbowFE_btn;
        private System.Windows.Forms.Label activeForCalibration_lbl;
        private System.Windows.Forms.Label chuckGrip_lbl;
        private System.Windows.Forms.Label pinchGrip_lbl;
        private System.Windows.Forms.Label pointGrip_lbl;
        private System.Windows.Forms.Label keyGrip_lbl;
        private System.Windows.Forms.Button keyGrip_btn;
        private System.Windows.Forms.Button chuckGrip_btn;
        private System.Windows.Forms.Button pinchGrip_btn;
        private System.Windows.Forms.Button chuckGripCQI_btn;
        private System.Windows.Forms.Button pinchGripCQI_btn;
        private System.Windows.Forms.Button pointGrip_btn;
        private System.Windows.Forms.Button pointGripCQI_btn;
        private System.Windows.Forms.Label wristPronate_lbl;
        private System.Windows.Forms.Label wristSupinate_lbl;
        private System.Windows.Forms.Label handOpen_lbl;
        private System.Windows.Forms.Label elbowExtend_lbl;
        private System.Windows.Forms.Label elbowFlex_lbl;
        private System.Windows.Forms.Button elbowExtendCQI_btn;
        private System.Windows.Forms.Button elbowFlexCQI_btn;
        private System.Windows.Forms.Label keyboardGrip_lbl;
        private System.Windows.Forms.Label hookGrip_lbl;
        private System.Windows.Forms.Label powerGrip_lbl;
        private System.Windows.Forms.Label activeIndex_lbl;
        private System.Windows.Forms.Button columnGripCQI_btn;
        private System.Windows.Forms.Button mouseGripCQI_btn;
        private System.Windows.Forms.Button powerGripCQI_btn;
        private System.Windows.Forms.Button activeIndexCQI_btn;
        private System.Windows.Forms.Button keyboardGrip_btn;
        private System.Windows.Forms.Button hookGrip_btn;
        private System.Windows.Forms.Button powerGrip_btn;
        private System.Windows.Forms.Button activeIndex_btn;
    }
}
