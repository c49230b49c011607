using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    partial class bebionic_Calibration_Panel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bebionic_Calibration_Panel));
            this.bebionicMovements_panel = new TableLayoutPanel();
            this.handOpen_btn = new Button();
            this.wristPS_btn = new Button();
            this.advQuality_lbl = new Label();
            this.handOpenCQI_btn = new Button();
            this.wristSupinateCQI_btn = new Button();
            this.keyGripCQI_btn = new Button();
            this.wristPronateCQI_btn = new Button();
            this.elbowFE_btn = new Button();
            this.activeForCalibration_lbl = new Label();
            this.chuckGrip_lbl = new Label();
            this.pinchGrip_lbl = new Label();
            this.pointGrip_lbl = new Label();
            this.keyGrip_lbl = new Label();
            this.keyGrip_btn = new Button();
            this.chuckGrip_btn = new Button();
            this.pinchGrip_btn = new Button();
            this.chuckGripCQI_btn = new Button();
            this.pinchGripCQI_btn = new Button();
            this.pointGrip_btn = new Button();
            this.pointGripCQI_btn = new Button();
            this.wristPronate_lbl = new Label();
            this.wristSupinate_lbl = new Label();
            this.handOpen_lbl = new Label();
            this.elbowExtend_lbl = new Label();
            this.elbowFlex_lbl = new Label();
            this.elbowExtendCQI_btn = new Button();
            this.elbowFlexCQI_btn = new Button();
            this.columnGrip_lbl = new Label();
            this.mouseGrip_lbl = new Label();
            this.powerGrip_lbl = new Label();
            this.activeIndex_lbl = new Label();
            this.columnGripCQI_btn = new Button();
            this.mouseGripCQI_btn = new Button();
            this.powerGripCQI_btn = new Button();
            this.activeIndexCQI_btn = new Button();
            this.columnGrip_btn = new Button();
            this.mouseGrip_btn = new Button();
            this.powerGrip_btn = new Button();
            this.activeIndex_btn = new Button();
            this.bebionicMovements_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bebionicMovements_panel
            // 
            this.bebionicMovements_panel.BackgroundImage = CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.bebionicMovements_panel.BackgroundImageLayout = ImageLayout.Stretch;
            this.bebionicMovements_panel.ColumnCount = 4;
            this.bebionicMovements_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11F));
            this.bebionicMovements_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9F));
            this.bebionicMovements_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            this.bebionicMovements_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31F));
            this.bebionicMovements_panel.Controls.Add(this.handOpen_btn, 0, 6);
            this.bebionicMovements_panel.Controls.Add(this.wristPS_btn, 0, 4);
            this.bebionicMovements_panel.Controls.Add(this.advQuality_lbl, 3, 1);
            this.bebionicMovements_panel.Controls.Add(this.handOpenCQI_btn, 3, 6);
            this.bebionicMovements_panel.Controls.Add(this.wristSupinateCQI_btn, 3, 5);
            this.bebionicMovements_panel.Controls.Add(this.keyGripCQI_btn, 3, 7);
            this.bebionicMovements_panel.Controls.Add(this.wristPronateCQI_btn, 3, 4);
            this.bebionicMovements_panel.Controls.Add(this.elbowFE_btn, 0, 2);
            this.bebionicMovements_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.bebionicMovements_panel.Controls.Add(this.pointGrip_lbl, 2, 10);
            this.bebionicMovements_panel.Controls.Add(this.keyGrip_lbl, 2, 7);
            this.bebionicMovements_panel.Controls.Add(this.keyGrip_btn, 1, 7);
            this.bebionicMovements_panel.Controls.Add(this.pointGrip_btn, 1, 10);
            this.bebionicMovements_panel.Controls.Add(this.pointGripCQI_btn, 3, 10);
            this.bebionicMovements_panel.Controls.Add(this.wristPronate_lbl, 1, 4);
            this.bebionicMovements_panel.Controls.Add(this.wristSupinate_lbl, 1, 5);
            this.bebionicMovements_panel.Controls.Add(this.handOpen_lbl, 1, 6);
            this.bebionicMovements_panel.Controls.Add(this.elbowExtend_lbl, 1, 2);
            this.bebionicMovements_panel.Controls.Add(this.elbowFlex_lbl, 1, 3);
            this.bebionicMovements_panel.Controls.Add(this.elbowExtendCQI_btn, 3, 2);
            this.bebionicMovements_panel.Controls.Add(this.elbowFlexCQI_btn, 3, 3);
            this.bebionicMovements_panel.Controls.Add(this.chuckGrip_lbl, 2, 11);
            this.bebionicMovements_panel.Controls.Add(this.chuckGrip_btn, 1, 11);
            this.bebionicMovements_panel.Controls.Add(this.chuckGripCQI_btn, 3, 11);
            this.bebionicMovements_panel.Controls.Add(this.pinchGripCQI_btn, 3, 12);
            this.bebionicMovements_panel.Controls.Add(this.pinchGrip_lbl, 2, 12);
            this.bebionicMovements_panel.Controls.Add(this.pinchGrip_btn, 1, 12);
            this.bebionicMovements_panel.Controls.Add(this.columnGrip_lbl, 2, 8);
            this.bebionicMovements_panel.Controls.Add(this.mouseGrip_lbl, 2, 9);
            this.bebionicMovements_panel.Controls.Add(this.powerGrip_lbl, 2, 13);
            this.bebionicMovements_panel.Controls.Add(this.activeIndex_lbl, 2, 14);
            this.bebionicMovements_panel.Controls.Add(this.columnGripCQI_btn, 3, 8);
            this.bebionicMovements_panel.Controls.Add(this.mouseGripCQI_btn, 3, 9);
            this.bebionicMovements_panel.Controls.Add(this.powerGripCQI_btn, 3, 13);
            this.bebionicMovements_panel.Controls.Add(this.activeIndexCQI_btn, 3, 14);
            this.bebionicMovements_panel.Controls.Add(this.columnGrip_btn, 1, 8);
            this.bebionicMovements_panel.Controls.Add(this.mouseGrip_btn, 1, 9);
            this.bebionicMovements_panel.Controls.Add(this.powerGrip_btn, 1, 13);
            this.bebionicMovements_panel.Controls.Add(this.activeIndex_btn, 1, 14);
            this.bebionicMovements_panel.Dock = DockStyle.Fill;
            this.bebionicMovements_panel.Location = new Point(0, 0);
            this.bebionicMovements_panel.Name = "bebionicMovements_panel";
            this.bebionicMovements_panel.RowCount = 15;
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.RowStyles.Add(new RowStyle(SizeType.Percent, 6.666666F));
            this.bebionicMovements_panel.Size = new Size(284, 452);
            this.bebionicMovements_panel.TabIndex = 78;
            // 
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = Color.Transparent;
            this.handOpen_btn.BackgroundImage = ((Image)(resources.GetObject("handOpen_btn.BackgroundImage")));
            this.handOpen_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.handOpen_btn.Dock = DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.handOpen_btn.FlatStyle = FlatStyle.Flat;
            this.handOpen_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.handOpen_btn.Location = new Point(6, 183);
            this.handOpen_btn.Margin = new Padding(6, 3, 0, 2);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new Size(25, 25);
            this.handOpen_btn.TabIndex = 97;
            this.handOpen_btn.Tag = "Hand Open";
            this.handOpen_btn.UseVisualStyleBackColor = false;
            this.handOpen_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.handOpen_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.handOpen_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // wristPS_btn
            // 
            this.wristPS_btn.BackColor = Color.Transparent;
            this.wristPS_btn.BackgroundImage = ((Image)(resources.GetObject("wristPS_btn.BackgroundImage")));
            this.wristPS_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.wristPS_btn.Dock = DockStyle.Fill;
            this.wristPS_btn.FlatAppearance.BorderSize = 0;
            this.wristPS_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.wristPS_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.wristPS_btn.FlatStyle = FlatStyle.Flat;
            this.wristPS_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.wristPS_btn.Location = new Point(6, 120);
            this.wristPS_btn.Margin = new Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.bebionicMovements_panel.SetRowSpan(this.wristPS_btn, 2);
            this.wristPS_btn.Size = new Size(25, 60);
            this.wristPS_btn.TabIndex = 97;
            this.wristPS_btn.Tag = "Wrist Pronation/Supination";
            this.wristPS_btn.UseVisualStyleBackColor = false;
            this.wristPS_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.wristPS_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.wristPS_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // advQuality_lbl
            // 
            this.advQuality_lbl.BackColor = Color.Transparent;
            this.advQuality_lbl.Dock = DockStyle.Fill;
            this.advQuality_lbl.Font = new Font("Gill Sans MT", 8F);
            this.advQuality_lbl.ForeColor = Color.FromArgb(70, 70, 70);
            this.advQuality_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.advQuality_lbl.Location = new Point(198, 30);
            this.advQuality_lbl.Name = "advQuality_lbl";
            this.advQuality_lbl.Size = new Size(83, 30);
            this.advQuality_lbl.TabIndex = 47;
            this.advQuality_lbl.Text = "QUALITY";
            this.advQuality_lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // handOpenCQI_btn
            // 
            this.handOpenCQI_btn.BackColor = Color.Transparent;
            this.handOpenCQI_btn.BackgroundImage = ((Image)(resources.GetObject("handOpenCQI_btn.BackgroundImage")));
            this.handOpenCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.handOpenCQI_btn.Dock = DockStyle.Fill;
            this.handOpenCQI_btn.FlatAppearance.BorderSize = 0;
            this.handOpenCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.handOpenCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.handOpenCQI_btn.FlatStyle = FlatStyle.Flat;
            this.handOpenCQI_btn.Location = new Point(195, 185);
            this.handOpenCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.handOpenCQI_btn.Name = "handOpenCQI_btn";
            this.handOpenCQI_btn.Size = new Size(89, 22);
            this.handOpenCQI_btn.TabIndex = 77;
            this.handOpenCQI_btn.UseVisualStyleBackColor = false;
            this.handOpenCQI_btn.Visible = false;
            // 
            // wristSupinateCQI_btn
            // 
            this.wristSupinateCQI_btn.BackColor = Color.Transparent;
            this.wristSupinateCQI_btn.BackgroundImage = ((Image)(resources.GetObject("wristSupinateCQI_btn.BackgroundImage")));
            this.wristSupinateCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.wristSupinateCQI_btn.Dock = DockStyle.Fill;
            this.wristSupinateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristSupinateCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.wristSupinateCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.wristSupinateCQI_btn.FlatStyle = FlatStyle.Flat;
            this.wristSupinateCQI_btn.Location = new Point(195, 155);
            this.wristSupinateCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.wristSupinateCQI_btn.Name = "wristSupinateCQI_btn";
            this.wristSupinateCQI_btn.Size = new Size(89, 22);
            this.wristSupinateCQI_btn.TabIndex = 89;
            this.wristSupinateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // keyGripCQI_btn
            // 
            this.keyGripCQI_btn.BackColor = Color.Transparent;
            this.keyGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("keyGripCQI_btn.BackgroundImage")));
            this.keyGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.keyGripCQI_btn.Dock = DockStyle.Fill;
            this.keyGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.keyGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.keyGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.keyGripCQI_btn.Location = new Point(195, 215);
            this.keyGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.keyGripCQI_btn.Name = "keyGripCQI_btn";
            this.keyGripCQI_btn.Size = new Size(89, 22);
            this.keyGripCQI_btn.TabIndex = 78;
            this.keyGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronateCQI_btn
            // 
            this.wristPronateCQI_btn.BackColor = Color.Transparent;
            this.wristPronateCQI_btn.BackgroundImage = ((Image)(resources.GetObject("wristPronateCQI_btn.BackgroundImage")));
            this.wristPronateCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.wristPronateCQI_btn.Dock = DockStyle.Fill;
            this.wristPronateCQI_btn.FlatAppearance.BorderSize = 0;
            this.wristPronateCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.wristPronateCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.wristPronateCQI_btn.FlatStyle = FlatStyle.Flat;
            this.wristPronateCQI_btn.Location = new Point(195, 125);
            this.wristPronateCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.wristPronateCQI_btn.Name = "wristPronateCQI_btn";
            this.wristPronateCQI_btn.Size = new Size(89, 22);
            this.wristPronateCQI_btn.TabIndex = 79;
            this.wristPronateCQI_btn.UseVisualStyleBackColor = false;
            // 
            // elbowFE_btn
            // 
            this.elbowFE_btn.BackColor = Color.Transparent;
            this.elbowFE_btn.BackgroundImage = ((Image)(resources.GetObject("elbowFE_btn.BackgroundImage")));
            this.elbowFE_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.elbowFE_btn.Dock = DockStyle.Fill;
            this.elbowFE_btn.FlatAppearance.BorderSize = 0;
            this.elbowFE_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.elbowFE_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.elbowFE_btn.FlatStyle = FlatStyle.Flat;
            this.elbowFE_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.elbowFE_btn.Location = new Point(6, 60);
            this.elbowFE_btn.Margin = new Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.bebionicMovements_panel.SetRowSpan(this.elbowFE_btn, 2);
            this.elbowFE_btn.Size = new Size(25, 60);
            this.elbowFE_btn.TabIndex = 96;
            this.elbowFE_btn.Tag = "Elbow Extension/Flexion";
            this.elbowFE_btn.UseVisualStyleBackColor = false;
            this.elbowFE_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.elbowFE_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.elbowFE_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // activeForCalibration_lbl
            // 
            this.activeForCalibration_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.activeForCalibration_lbl, 4);
            this.activeForCalibration_lbl.Dock = DockStyle.Fill;
            this.activeForCalibration_lbl.Font = new Font("Gill Sans MT", 10F);
            this.activeForCalibration_lbl.ForeColor = Color.White;
            this.activeForCalibration_lbl.ImageAlign = ContentAlignment.MiddleLeft;
            this.activeForCalibration_lbl.Location = new Point(3, 0);
            this.activeForCalibration_lbl.Name = "activeForCalibration_lbl";
            this.activeForCalibration_lbl.Padding = new Padding(3, 3, 0, 0);
            this.activeForCalibration_lbl.Size = new Size(278, 30);
            this.activeForCalibration_lbl.TabIndex = 94;
            this.activeForCalibration_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeForCalibration_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chuckGrip_lbl
            // 
            this.chuckGrip_lbl.BackColor = Color.Transparent;
            this.chuckGrip_lbl.Dock = DockStyle.Fill;
            this.chuckGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.chuckGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.chuckGrip_lbl.Location = new Point(56, 330);
            this.chuckGrip_lbl.Margin = new Padding(0);
            this.chuckGrip_lbl.Name = "chuckGrip_lbl";
            this.chuckGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.chuckGrip_lbl.Size = new Size(139, 30);
            this.chuckGrip_lbl.TabIndex = 99;
            this.chuckGrip_lbl.Tag = "Chuck Grip";
            this.chuckGrip_lbl.Text = "Chuck Grip";
            this.chuckGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pinchGrip_lbl
            // 
            this.pinchGrip_lbl.BackColor = Color.Transparent;
            this.pinchGrip_lbl.Dock = DockStyle.Fill;
            this.pinchGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.pinchGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.pinchGrip_lbl.Location = new Point(56, 360);
            this.pinchGrip_lbl.Margin = new Padding(0);
            this.pinchGrip_lbl.Name = "pinchGrip_lbl";
            this.pinchGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.pinchGrip_lbl.Size = new Size(139, 30);
            this.pinchGrip_lbl.TabIndex = 100;
            this.pinchGrip_lbl.Tag = "Pinch Grip";
            this.pinchGrip_lbl.Text = "Pinch Grip";
            this.pinchGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pointGrip_lbl
            // 
            this.pointGrip_lbl.BackColor = Color.Transparent;
            this.pointGrip_lbl.Dock = DockStyle.Fill;
            this.pointGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.pointGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.pointGrip_lbl.Location = new Point(56, 300);
            this.pointGrip_lbl.Margin = new Padding(0, 0, 0, 5);
            this.pointGrip_lbl.Name = "pointGrip_lbl";
            this.pointGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.pointGrip_lbl.Size = new Size(139, 25);
            this.pointGrip_lbl.TabIndex = 101;
            this.pointGrip_lbl.Tag = "Point Grip";
            this.pointGrip_lbl.Text = "Point Grip";
            this.pointGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // keyGrip_lbl
            // 
            this.keyGrip_lbl.BackColor = Color.Transparent;
            this.keyGrip_lbl.Dock = DockStyle.Fill;
            this.keyGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.keyGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.keyGrip_lbl.Location = new Point(56, 210);
            this.keyGrip_lbl.Margin = new Padding(0);
            this.keyGrip_lbl.Name = "keyGrip_lbl";
            this.keyGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.keyGrip_lbl.Size = new Size(139, 30);
            this.keyGrip_lbl.TabIndex = 85;
            this.keyGrip_lbl.Tag = "Key Grip";
            this.keyGrip_lbl.Text = "Key Grip";
            this.keyGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // keyGrip_btn
            // 
            this.keyGrip_btn.BackColor = Color.Transparent;
            this.keyGrip_btn.BackgroundImage = ((Image)(resources.GetObject("keyGrip_btn.BackgroundImage")));
            this.keyGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.keyGrip_btn.Dock = DockStyle.Fill;
            this.keyGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.keyGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.keyGrip_btn.FlatStyle = FlatStyle.Flat;
            this.keyGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.keyGrip_btn.Location = new Point(36, 215);
            this.keyGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.keyGrip_btn.Name = "keyGrip_btn";
            this.keyGrip_btn.Size = new Size(20, 20);
            this.keyGrip_btn.TabIndex = 98;
            this.keyGrip_btn.Tag = "Key Grip";
            this.keyGrip_btn.UseVisualStyleBackColor = false;
            this.keyGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.keyGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.keyGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // chuckGrip_btn
            // 
            this.chuckGrip_btn.BackColor = Color.Transparent;
            this.chuckGrip_btn.BackgroundImage = ((Image)(resources.GetObject("chuckGrip_btn.BackgroundImage")));
            this.chuckGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.chuckGrip_btn.Dock = DockStyle.Fill;
            this.chuckGrip_btn.FlatAppearance.BorderSize = 0;
            this.chuckGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.chuckGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.chuckGrip_btn.FlatStyle = FlatStyle.Flat;
            this.chuckGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.chuckGrip_btn.Location = new Point(36, 335);
            this.chuckGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.chuckGrip_btn.Name = "chuckGrip_btn";
            this.chuckGrip_btn.Size = new Size(20, 20);
            this.chuckGrip_btn.TabIndex = 102;
            this.chuckGrip_btn.Tag = "Chuck Grip";
            this.chuckGrip_btn.UseVisualStyleBackColor = false;
            this.chuckGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.chuckGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.chuckGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // pinchGrip_btn
            // 
            this.pinchGrip_btn.BackColor = Color.Transparent;
            this.pinchGrip_btn.BackgroundImage = ((Image)(resources.GetObject("pinchGrip_btn.BackgroundImage")));
            this.pinchGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.pinchGrip_btn.Dock = DockStyle.Fill;
            this.pinchGrip_btn.FlatAppearance.BorderSize = 0;
            this.pinchGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.pinchGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.pinchGrip_btn.FlatStyle = FlatStyle.Flat;
            this.pinchGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.pinchGrip_btn.Location = new Point(36, 365);
            this.pinchGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.pinchGrip_btn.Name = "pinchGrip_btn";
            this.pinchGrip_btn.Size = new Size(20, 20);
            this.pinchGrip_btn.TabIndex = 103;
            this.pinchGrip_btn.Tag = "Pinch Grip";
            this.pinchGrip_btn.UseVisualStyleBackColor = false;
            this.pinchGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.pinchGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.pinchGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // chuckGripCQI_btn
            // 
            this.chuckGripCQI_btn.BackColor = Color.Transparent;
            this.chuckGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("chuckGripCQI_btn.BackgroundImage")));
            this.chuckGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.chuckGripCQI_btn.Dock = DockStyle.Fill;
            this.chuckGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.chuckGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.chuckGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.chuckGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.chuckGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.chuckGripCQI_btn.Location = new Point(195, 335);
            this.chuckGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.chuckGripCQI_btn.Name = "chuckGripCQI_btn";
            this.chuckGripCQI_btn.Size = new Size(89, 22);
            this.chuckGripCQI_btn.TabIndex = 105;
            this.chuckGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pinchGripCQI_btn
            // 
            this.pinchGripCQI_btn.BackColor = Color.Transparent;
            this.pinchGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("pinchGripCQI_btn.BackgroundImage")));
            this.pinchGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.pinchGripCQI_btn.Dock = DockStyle.Fill;
            this.pinchGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.pinchGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.pinchGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.pinchGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.pinchGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.pinchGripCQI_btn.Location = new Point(195, 365);
            this.pinchGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.pinchGripCQI_btn.Name = "pinchGripCQI_btn";
            this.pinchGripCQI_btn.Size = new Size(89, 22);
            this.pinchGripCQI_btn.TabIndex = 106;
            this.pinchGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pointGrip_btn
            // 
            this.pointGrip_btn.BackColor = Color.Transparent;
            this.pointGrip_btn.BackgroundImage = ((Image)(resources.GetObject("pointGrip_btn.BackgroundImage")));
            this.pointGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.pointGrip_btn.Dock = DockStyle.Fill;
            this.pointGrip_btn.FlatAppearance.BorderSize = 0;
            this.pointGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.pointGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.pointGrip_btn.FlatStyle = FlatStyle.Flat;
            this.pointGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.pointGrip_btn.Location = new Point(36, 305);
            this.pointGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.pointGrip_btn.Name = "pointGrip_btn";
            this.pointGrip_btn.Size = new Size(20, 20);
            this.pointGrip_btn.TabIndex = 104;
            this.pointGrip_btn.Tag = "Point Grip";
            this.pointGrip_btn.UseVisualStyleBackColor = false;
            this.pointGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.pointGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.pointGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // pointGripCQI_btn
            // 
            this.pointGripCQI_btn.BackColor = Color.Transparent;
            this.pointGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("pointGripCQI_btn.BackgroundImage")));
            this.pointGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.pointGripCQI_btn.Dock = DockStyle.Fill;
            this.pointGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.pointGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.pointGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.pointGripCQI_btn.Location = new Point(195, 305);
            this.pointGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.pointGripCQI_btn.Name = "pointGripCQI_btn";
            this.pointGripCQI_btn.Size = new Size(89, 22);
            this.pointGripCQI_btn.TabIndex = 107;
            this.pointGripCQI_btn.Text = " ";
            this.pointGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.AutoSize = true;
            this.wristPronate_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.wristPronate_lbl, 2);
            this.wristPronate_lbl.Dock = DockStyle.Fill;
            this.wristPronate_lbl.Font = new Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.wristPronate_lbl.Location = new Point(31, 120);
            this.wristPronate_lbl.Margin = new Padding(0);
            this.wristPronate_lbl.Name = "wristPronate_lbl";
            this.wristPronate_lbl.Padding = new Padding(5, 0, 0, 0);
            this.wristPronate_lbl.Size = new Size(164, 30);
            this.wristPronate_lbl.TabIndex = 82;
            this.wristPronate_lbl.Tag = "Wrist Pronate";
            this.wristPronate_lbl.Text = "Wrist Pronate";
            this.wristPronate_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // wristSupinate_lbl
            // 
            this.wristSupinate_lbl.AutoSize = true;
            this.wristSupinate_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.wristSupinate_lbl, 2);
            this.wristSupinate_lbl.Dock = DockStyle.Fill;
            this.wristSupinate_lbl.Font = new Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.wristSupinate_lbl.Location = new Point(31, 150);
            this.wristSupinate_lbl.Margin = new Padding(0);
            this.wristSupinate_lbl.Name = "wristSupinate_lbl";
            this.wristSupinate_lbl.Padding = new Padding(5, 0, 0, 0);
            this.wristSupinate_lbl.Size = new Size(164, 30);
            this.wristSupinate_lbl.TabIndex = 83;
            this.wristSupinate_lbl.Tag = "Wrist Supinate";
            this.wristSupinate_lbl.Text = "Wrist Supinate";
            this.wristSupinate_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // handOpen_lbl
            // 
            this.handOpen_lbl.AutoSize = true;
            this.handOpen_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.handOpen_lbl, 2);
            this.handOpen_lbl.Dock = DockStyle.Fill;
            this.handOpen_lbl.Font = new Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.handOpen_lbl.Location = new Point(31, 180);
            this.handOpen_lbl.Margin = new Padding(0);
            this.handOpen_lbl.Name = "handOpen_lbl";
            this.handOpen_lbl.Padding = new Padding(5, 0, 0, 0);
            this.handOpen_lbl.Size = new Size(164, 30);
            this.handOpen_lbl.TabIndex = 84;
            this.handOpen_lbl.Tag = "";
            this.handOpen_lbl.Text = "Hand Open";
            this.handOpen_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // elbowExtend_lbl
            // 
            this.elbowExtend_lbl.AutoSize = true;
            this.elbowExtend_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.elbowExtend_lbl, 2);
            this.elbowExtend_lbl.Dock = DockStyle.Fill;
            this.elbowExtend_lbl.Font = new Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.elbowExtend_lbl.Location = new Point(31, 60);
            this.elbowExtend_lbl.Margin = new Padding(0);
            this.elbowExtend_lbl.Name = "elbowExtend_lbl";
            this.elbowExtend_lbl.Padding = new Padding(5, 0, 0, 0);
            this.elbowExtend_lbl.Size = new Size(164, 30);
            this.elbowExtend_lbl.TabIndex = 81;
            this.elbowExtend_lbl.Tag = "Elbow Extend";
            this.elbowExtend_lbl.Text = "Elbow Extend";
            this.elbowExtend_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // elbowFlex_lbl
            // 
            this.elbowFlex_lbl.AutoSize = true;
            this.elbowFlex_lbl.BackColor = Color.Transparent;
            this.bebionicMovements_panel.SetColumnSpan(this.elbowFlex_lbl, 2);
            this.elbowFlex_lbl.Dock = DockStyle.Fill;
            this.elbowFlex_lbl.Font = new Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.elbowFlex_lbl.Location = new Point(31, 90);
            this.elbowFlex_lbl.Margin = new Padding(0);
            this.elbowFlex_lbl.Name = "elbowFlex_lbl";
            this.elbowFlex_lbl.Padding = new Padding(5, 0, 0, 0);
            this.elbowFlex_lbl.Size = new Size(164, 30);
            this.elbowFlex_lbl.TabIndex = 80;
            this.elbowFlex_lbl.Tag = "Elbow Flex";
            this.elbowFlex_lbl.Text = "Elbow Flex";
            this.elbowFlex_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // elbowExtendCQI_btn
            // 
            this.elbowExtendCQI_btn.BackColor = Color.Transparent;
            this.elbowExtendCQI_btn.BackgroundImage = ((Image)(resources.GetObject("elbowExtendCQI_btn.BackgroundImage")));
            this.elbowExtendCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.elbowExtendCQI_btn.Dock = DockStyle.Fill;
            this.elbowExtendCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowExtendCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.elbowExtendCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.elbowExtendCQI_btn.FlatStyle = FlatStyle.Flat;
            this.elbowExtendCQI_btn.Location = new Point(195, 65);
            this.elbowExtendCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.elbowExtendCQI_btn.Name = "elbowExtendCQI_btn";
            this.elbowExtendCQI_btn.Size = new Size(89, 22);
            this.elbowExtendCQI_btn.TabIndex = 76;
            this.elbowExtendCQI_btn.UseVisualStyleBackColor = false;
            // 
            // elbowFlexCQI_btn
            // 
            this.elbowFlexCQI_btn.BackColor = Color.Transparent;
            this.elbowFlexCQI_btn.BackgroundImage = ((Image)(resources.GetObject("elbowFlexCQI_btn.BackgroundImage")));
            this.elbowFlexCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.elbowFlexCQI_btn.Dock = DockStyle.Fill;
            this.elbowFlexCQI_btn.FlatAppearance.BorderSize = 0;
            this.elbowFlexCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.elbowFlexCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.elbowFlexCQI_btn.FlatStyle = FlatStyle.Flat;
            this.elbowFlexCQI_btn.Location = new Point(195, 95);
            this.elbowFlexCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.elbowFlexCQI_btn.Name = "elbowFlexCQI_btn";
            this.elbowFlexCQI_btn.Size = new Size(89, 22);
            this.elbowFlexCQI_btn.TabIndex = 75;
            this.elbowFlexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // columnGrip_lbl
            // 
            this.columnGrip_lbl.BackColor = Color.Transparent;
            this.columnGrip_lbl.Dock = DockStyle.Fill;
            this.columnGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.columnGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.columnGrip_lbl.Location = new Point(56, 240);
            this.columnGrip_lbl.Margin = new Padding(0);
            this.columnGrip_lbl.Name = "columnGrip_lbl";
            this.columnGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.columnGrip_lbl.Size = new Size(139, 30);
            this.columnGrip_lbl.TabIndex = 108;
            this.columnGrip_lbl.Tag = "Column Grip";
            this.columnGrip_lbl.Text = "Column Grip";
            this.columnGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mouseGrip_lbl
            // 
            this.mouseGrip_lbl.BackColor = Color.Transparent;
            this.mouseGrip_lbl.Dock = DockStyle.Fill;
            this.mouseGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.mouseGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.mouseGrip_lbl.Location = new Point(56, 270);
            this.mouseGrip_lbl.Margin = new Padding(0);
            this.mouseGrip_lbl.Name = "mouseGrip_lbl";
            this.mouseGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.mouseGrip_lbl.Size = new Size(139, 30);
            this.mouseGrip_lbl.TabIndex = 109;
            this.mouseGrip_lbl.Tag = "Mouse Grip";
            this.mouseGrip_lbl.Text = "Mouse Grip";
            this.mouseGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // powerGrip_lbl
            // 
            this.powerGrip_lbl.BackColor = Color.Transparent;
            this.powerGrip_lbl.Dock = DockStyle.Fill;
            this.powerGrip_lbl.Font = new Font("Gill Sans MT", 12F);
            this.powerGrip_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.powerGrip_lbl.Location = new Point(56, 390);
            this.powerGrip_lbl.Margin = new Padding(0);
            this.powerGrip_lbl.Name = "powerGrip_lbl";
            this.powerGrip_lbl.Padding = new Padding(5, 0, 0, 0);
            this.powerGrip_lbl.Size = new Size(139, 30);
            this.powerGrip_lbl.TabIndex = 110;
            this.powerGrip_lbl.Tag = "Power Grip";
            this.powerGrip_lbl.Text = "Power Grip";
            this.powerGrip_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // activeIndex_lbl
            // 
            this.activeIndex_lbl.AutoSize = true;
            this.activeIndex_lbl.BackColor = Color.Transparent;
            this.activeIndex_lbl.Dock = DockStyle.Fill;
            this.activeIndex_lbl.Font = new Font("Gill Sans MT", 12F);
            this.activeIndex_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            this.activeIndex_lbl.Location = new Point(56, 420);
            this.activeIndex_lbl.Margin = new Padding(0);
            this.activeIndex_lbl.Name = "activeIndex_lbl";
            this.activeIndex_lbl.Padding = new Padding(5, 0, 0, 2);
            this.activeIndex_lbl.Size = new Size(139, 32);
            this.activeIndex_lbl.TabIndex = 111;
            this.activeIndex_lbl.Tag = "Active Index";
            this.activeIndex_lbl.Text = "Active Index";
            this.activeIndex_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // columnGripCQI_btn
            // 
            this.columnGripCQI_btn.BackColor = Color.Transparent;
            this.columnGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("columnGripCQI_btn.BackgroundImage")));
            this.columnGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.columnGripCQI_btn.Dock = DockStyle.Fill;
            this.columnGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.columnGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.columnGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.columnGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.columnGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.columnGripCQI_btn.Location = new Point(195, 245);
            this.columnGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.columnGripCQI_btn.Name = "columnGripCQI_btn";
            this.columnGripCQI_btn.Size = new Size(89, 22);
            this.columnGripCQI_btn.TabIndex = 112;
            this.columnGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // mouseGripCQI_btn
            // 
            this.mouseGripCQI_btn.BackColor = Color.Transparent;
            this.mouseGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("mouseGripCQI_btn.BackgroundImage")));
            this.mouseGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.mouseGripCQI_btn.Dock = DockStyle.Fill;
            this.mouseGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.mouseGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.mouseGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.mouseGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.mouseGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.mouseGripCQI_btn.Location = new Point(195, 275);
            this.mouseGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.mouseGripCQI_btn.Name = "mouseGripCQI_btn";
            this.mouseGripCQI_btn.Size = new Size(89, 22);
            this.mouseGripCQI_btn.TabIndex = 113;
            this.mouseGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // powerGripCQI_btn
            // 
            this.powerGripCQI_btn.BackColor = Color.Transparent;
            this.powerGripCQI_btn.BackgroundImage = ((Image)(resources.GetObject("powerGripCQI_btn.BackgroundImage")));
            this.powerGripCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.powerGripCQI_btn.Dock = DockStyle.Fill;
            this.powerGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.powerGripCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.powerGripCQI_btn.FlatStyle = FlatStyle.Flat;
            this.powerGripCQI_btn.Location = new Point(195, 395);
            this.powerGripCQI_btn.Margin = new Padding(0, 5, 0, 3);
            this.powerGripCQI_btn.Name = "powerGripCQI_btn";
            this.powerGripCQI_btn.Size = new Size(89, 22);
            this.powerGripCQI_btn.TabIndex = 114;
            this.powerGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // activeIndexCQI_btn
            // 
            this.activeIndexCQI_btn.AutoSize = true;
            this.activeIndexCQI_btn.BackColor = Color.Transparent;
            this.activeIndexCQI_btn.BackgroundImage = ((Image)(resources.GetObject("activeIndexCQI_btn.BackgroundImage")));
            this.activeIndexCQI_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.activeIndexCQI_btn.Dock = DockStyle.Fill;
            this.activeIndexCQI_btn.FlatAppearance.BorderSize = 0;
            this.activeIndexCQI_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.activeIndexCQI_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.activeIndexCQI_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.activeIndexCQI_btn.FlatStyle = FlatStyle.Flat;
            this.activeIndexCQI_btn.Location = new Point(195, 425);
            this.activeIndexCQI_btn.Margin = new Padding(0, 5, 0, 5);
            this.activeIndexCQI_btn.Name = "activeIndexCQI_btn";
            this.activeIndexCQI_btn.Size = new Size(89, 22);
            this.activeIndexCQI_btn.TabIndex = 115;
            this.activeIndexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // columnGrip_btn
            // 
            this.columnGrip_btn.BackColor = Color.Transparent;
            this.columnGrip_btn.BackgroundImage = ((Image)(resources.GetObject("columnGrip_btn.BackgroundImage")));
            this.columnGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.columnGrip_btn.Dock = DockStyle.Fill;
            this.columnGrip_btn.FlatAppearance.BorderSize = 0;
            this.columnGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.columnGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.columnGrip_btn.FlatStyle = FlatStyle.Flat;
            this.columnGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.columnGrip_btn.Location = new Point(36, 245);
            this.columnGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.columnGrip_btn.Name = "columnGrip_btn";
            this.columnGrip_btn.Size = new Size(20, 20);
            this.columnGrip_btn.TabIndex = 116;
            this.columnGrip_btn.Tag = "Column Grip";
            this.columnGrip_btn.UseVisualStyleBackColor = false;
            this.columnGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.columnGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.columnGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // mouseGrip_btn
            // 
            this.mouseGrip_btn.BackColor = Color.Transparent;
            this.mouseGrip_btn.BackgroundImage = ((Image)(resources.GetObject("mouseGrip_btn.BackgroundImage")));
            this.mouseGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.mouseGrip_btn.Dock = DockStyle.Fill;
            this.mouseGrip_btn.FlatAppearance.BorderSize = 0;
            this.mouseGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.mouseGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.mouseGrip_btn.FlatStyle = FlatStyle.Flat;
            this.mouseGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.mouseGrip_btn.Location = new Point(36, 275);
            this.mouseGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.mouseGrip_btn.Name = "mouseGrip_btn";
            this.mouseGrip_btn.Size = new Size(20, 20);
            this.mouseGrip_btn.TabIndex = 117;
            this.mouseGrip_btn.Tag = "Mouse Grip";
            this.mouseGrip_btn.UseVisualStyleBackColor = false;
            this.mouseGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.mouseGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.mouseGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // powerGrip_btn
            // 
            this.powerGrip_btn.BackColor = Color.Transparent;
            this.powerGrip_btn.BackgroundImage = ((Image)(resources.GetObject("powerGrip_btn.BackgroundImage")));
            this.powerGrip_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.powerGrip_btn.Dock = DockStyle.Fill;
            this.powerGrip_btn.FlatAppearance.BorderSize = 0;
            this.powerGrip_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.powerGrip_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.powerGrip_btn.FlatStyle = FlatStyle.Flat;
            this.powerGrip_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.powerGrip_btn.Location = new Point(36, 395);
            this.powerGrip_btn.Margin = new Padding(5, 5, 0, 5);
            this.powerGrip_btn.Name = "powerGrip_btn";
            this.powerGrip_btn.Size = new Size(20, 20);
            this.powerGrip_btn.TabIndex = 118;
            this.powerGrip_btn.Tag = "Power Grip";
            this.powerGrip_btn.UseVisualStyleBackColor = false;
            this.powerGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.powerGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.powerGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // activeIndex_btn
            // 
            this.activeIndex_btn.BackColor = Color.Transparent;
            this.activeIndex_btn.BackgroundImage = ((Image)(resources.GetObject("activeIndex_btn.BackgroundImage")));
            this.activeIndex_btn.BackgroundImageLayout = ImageLayout.Zoom;
            this.activeIndex_btn.Dock = DockStyle.Fill;
            this.activeIndex_btn.FlatAppearance.BorderSize = 0;
            this.activeIndex_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.activeIndex_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.activeIndex_btn.FlatStyle = FlatStyle.Flat;
            this.activeIndex_btn.ForeColor = Color.FromArgb(70, 68, 65);
            this.activeIndex_btn.Location = new Point(36, 425);
            this.activeIndex_btn.Margin = new Padding(5, 5, 0, 5);
            this.activeIndex_btn.Name = "activeIndex_btn";
            this.activeIndex_btn.Size = new Size(20, 22);
            this.activeIndex_btn.TabIndex = 119;
            this.activeIndex_btn.Tag = "Active Index";
            this.activeIndex_btn.UseVisualStyleBackColor = false;
            this.activeIndex_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.activeIndex_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.activeIndex_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // bebionic_Calibration_Panel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.bebionicMovements_panel);
            this.Name = "bebionic_Calibration_Panel";
            this.Size = new Size(284, 452);
            this.Load += new System.EventHandler(this.bebionic_Calibration_Panel_Load);
            this.bebionicMovements_panel.ResumeLayout(false);
            this.bebionicMovements_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel bebionicMovements_panel;
        private Button handOpen_btn;
        private Button wristPS_btn;
        private Label advQuality_lbl;
        private Button handOpenCQI_btn;
        private Button wristSupinateCQI_btn;
        private Button keyGripCQI_btn;
        private Button wristPronateCQI_btn;
        private Button elbowFE_btn;
        private Label activeForCalibration_lbl;
        private Label chuckGrip_lbl;
        private Label pinchGrip_lbl;
        private Label pointGrip_lbl;
        private Label keyGrip_lbl;
        private Button keyGrip_btn;
        private Button chuckGrip_btn;
        private Button pinchGrip_btn;
        private Button chuckGripCQI_btn;
        private Button pinchGripCQI_btn;
        private Button pointGrip_btn;
        private Button pointGripCQI_btn;
        private Label wristPronate_lbl;
        private Label wristSupinate_lbl;
        private Label handOpen_lbl;
        private Label elbowExtend_lbl;
        private Label elbowFlex_lbl;
        private Button elbowExtendCQI_btn;
        private Button elbowFlexCQI_btn;
        private Label columnGrip_lbl;
        private Label mouseGrip_lbl;
        private Label powerGrip_lbl;
        private Label activeIndex_lbl;
        private Button columnGripCQI_btn;
        private Button mouseGripCQI_btn;
        private Button powerGripCQI_btn;
        private Button activeIndexCQI_btn;
        private Button columnGrip_btn;
        private Button mouseGrip_btn;
        private Button powerGrip_btn;
        private Button activeIndex_btn;
    }
}
