namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    partial class Vincent_Calibration_Panel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vincent_Calibration_Panel));
            this.vincentMovements_panel = new System.Windows.Forms.TableLayoutPanel();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.wristPS_btn = new System.Windows.Forms.Button();
            this.advQuality_lbl = new System.Windows.Forms.Label();
            this.handOpenCQI_btn = new System.Windows.Forms.Button();
            this.wristSupinateCQI_btn = new System.Windows.Forms.Button();
            this.lateralGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronateCQI_btn = new System.Windows.Forms.Button();
            this.elbowFE_btn = new System.Windows.Forms.Button();
            this.activeForCalibration_lbl = new System.Windows.Forms.Label();
            this.cupholderGrip_lbl = new System.Windows.Forms.Label();
            this.lateralGrip_lbl = new System.Windows.Forms.Label();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.cupholderGrip_btn = new System.Windows.Forms.Button();
            this.cupholderGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronate_lbl = new System.Windows.Forms.Label();
            this.wristSupinate_lbl = new System.Windows.Forms.Label();
            this.handOpen_lbl = new System.Windows.Forms.Label();
            this.elbowExtend_lbl = new System.Windows.Forms.Label();
            this.elbowFlex_lbl = new System.Windows.Forms.Label();
            this.elbowExtendCQI_btn = new System.Windows.Forms.Button();
            this.elbowFlexCQI_btn = new System.Windows.Forms.Button();
            this.cylindricalGrip_lbl = new System.Windows.Forms.Label();
            this.cylindricalGrip_btn = new System.Windows.Forms.Button();
            this.cylindricalGripCQI_btn = new System.Windows.Forms.Button();
            this.pinchGripCQI_btn = new System.Windows.Forms.Button();
            this.pinchGrip_lbl = new System.Windows.Forms.Label();
            this.pinchGrip_btn = new System.Windows.Forms.Button();
            this.tapGrip_lbl = new System.Windows.Forms.Label();
            this.mouseGrip_lbl = new System.Windows.Forms.Label();
            this.powerGrip_lbl = new System.Windows.Forms.Label();
            this.indexGrip_lbl = new System.Windows.Forms.Label();
            this.tapGripCQI_btn = new System.Windows.Forms.Button();
            this.mouseGripCQI_btn = new System.Windows.Forms.Button();
            this.powerGripCQI_btn = new System.Windows.Forms.Button();
            this.indexGripCQI_btn = new System.Windows.Forms.Button();
            this.tapGrip_btn = new System.Windows.Forms.Button();
            this.mouseGrip_btn = new System.Windows.Forms.Button();
            this.powerGrip_btn = new System.Windows.Forms.Button();
            this.indexGrip_btn = new System.Windows.Forms.Button();
            this.vincentMovements_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // vincentMovements_panel
            // 
            this.vincentMovements_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.vincentMovements_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vincentMovements_panel.ColumnCount = 4;
            this.vincentMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.vincentMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.vincentMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.vincentMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.vincentMovements_panel.Controls.Add(this.handOpen_btn, 0, 6);
            this.vincentMovements_panel.Controls.Add(this.wristPS_btn, 0, 4);
            this.vincentMovements_panel.Controls.Add(this.advQuality_lbl, 3, 1);
            this.vincentMovements_panel.Controls.Add(this.handOpenCQI_btn, 3, 6);
            this.vincentMovements_panel.Controls.Add(this.wristSupinateCQI_btn, 3, 5);
            this.vincentMovements_panel.Controls.Add(this.lateralGripCQI_btn, 3, 7);
            this.vincentMovements_panel.Controls.Add(this.wristPronateCQI_btn, 3, 4);
            this.vincentMovements_panel.Controls.Add(this.elbowFE_btn, 0, 2);
            this.vincentMovements_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.vincentMovements_panel.Controls.Add(this.cupholderGrip_lbl, 2, 10);
            this.vincentMovements_panel.Controls.Add(this.lateralGrip_lbl, 2, 7);
            this.vincentMovements_panel.Controls.Add(this.lateralGrip_btn, 1, 7);
            this.vincentMovements_panel.Controls.Add(this.cupholderGrip_btn, 1, 10);
            this.vincentMovements_panel.Controls.Add(this.cupholderGripCQI_btn, 3, 10);
            this.vincentMovements_panel.Controls.Add(this.wristPronate_lbl, 1, 4);
            this.vincentMovements_panel.Controls.Add(this.wristSupinate_lbl, 1, 5);
            this.vincentMovements_panel.Controls.Add(this.handOpen_lbl, 1, 6);
            this.vincentMovements_panel.Controls.Add(this.elbowExtend_lbl, 1, 2);
            this.vincentMovements_panel.Controls.Add(this.elbowFlex_lbl, 1, 3);
            this.vincentMovements_panel.Controls.Add(this.elbowExtendCQI_btn, 3, 2);
            this.vincentMovements_panel.Controls.Add(this.elbowFlexCQI_btn, 3, 3);
            this.vincentMovements_panel.Controls.Add(this.cylindricalGrip_lbl, 2, 11);
            this.vincentMovements_panel.Controls.Add(this.cylindricalGrip_btn, 1, 11);
            this.vincentMovements_panel.Controls.Add(this.cylindricalGripCQI_btn, 3, 11);
            this.vincentMovements_panel.Controls.Add(this.pinchGripCQI_btn, 3, 12);
            this.vincentMovements_panel.Controls.Add(this.pinchGrip_lbl, 2, 12);
            this.vincentMovements_panel.Controls.Add(this.pinchGrip_btn, 1, 12);
            this.vincentMovements_panel.Controls.Add(this.tapGrip_lbl, 2, 8);
            this.vincentMovements_panel.Controls.Add(this.mouseGrip_lbl, 2, 9);
            this.vincentMovements_panel.Controls.Add(this.powerGrip_lbl, 2, 13);
            this.vincentMovements_panel.Controls.Add(this.indexGrip_lbl, 2, 14);
            this.vincentMovements_panel.Controls.Add(this.tapGripCQI_btn, 3, 8);
            this.vincentMovements_panel.Controls.Add(this.mouseGripCQI_btn, 3, 9);
            this.vincentMovements_panel.Controls.Add(this.powerGripCQI_btn, 3, 13);
            this.vincentMovements_panel.Controls.Add(this.indexGripCQI_btn, 3, 14);
            this.vincentMovements_panel.Controls.Add(this.tapGrip_btn, 1, 8);
            this.vincentMovements_panel.Controls.Add(this.mouseGrip_btn, 1, 9);
            this.vincentMovements_panel.Controls.Add(this.powerGrip_btn, 1, 13);
            this.vincentMovements_panel.Controls.Add(this.indexGrip_btn, 1, 14);
            this.vincentMovements_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vincentMovements_panel.Location = new System.Drawing.Point(0, 0);
            this.vincentMovements_panel.Margin = new System.Windows.Forms.Padding(0);
            this.vincentMovements_panel.Name = "vincentMovements_panel";
            this.vincentMovements_panel.RowCount = 15;
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.666666F));
            this.vincentMovements_panel.Size = new System.Drawing.Size(284, 452);
            this.vincentMovements_panel.TabIndex = 78;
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
            this.handOpen_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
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
            this.wristPS_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.wristPS_btn.Location = new System.Drawing.Point(6, 120);
            this.wristPS_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.vincentMovements_panel.SetRowSpan(this.wristPS_btn, 2);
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
            this.advQuality_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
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
            // lateralGripCQI_btn
            // 
            this.lateralGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.lateralGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lateralGripCQI_btn.BackgroundImage")));
            this.lateralGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lateralGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lateralGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.lateralGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.lateralGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.lateralGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.lateralGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lateralGripCQI_btn.Location = new System.Drawing.Point(195, 215);
            this.lateralGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.lateralGripCQI_btn.Name = "lateralGripCQI_btn";
            this.lateralGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.lateralGripCQI_btn.TabIndex = 78;
            this.lateralGripCQI_btn.UseVisualStyleBackColor = false;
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
            this.elbowFE_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.elbowFE_btn.Location = new System.Drawing.Point(6, 60);
            this.elbowFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.vincentMovements_panel.SetRowSpan(this.elbowFE_btn, 2);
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
            this.vincentMovements_panel.SetColumnSpan(this.activeForCalibration_lbl, 4);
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
            // cupholderGrip_lbl
            // 
            this.cupholderGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cupholderGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.cupholderGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.cupholderGrip_lbl.Location = new System.Drawing.Point(56, 300);
            this.cupholderGrip_lbl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.cupholderGrip_lbl.Name = "cupholderGrip_lbl";
            this.cupholderGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cupholderGrip_lbl.Size = new System.Drawing.Size(139, 25);
            this.cupholderGrip_lbl.TabIndex = 101;
            this.cupholderGrip_lbl.Tag = "Cupholder Grip";
            this.cupholderGrip_lbl.Text = "Cupholder Grip";
            this.cupholderGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lateralGrip_lbl
            // 
            this.lateralGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lateralGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.lateralGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.lateralGrip_lbl.Location = new System.Drawing.Point(56, 210);
            this.lateralGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.lateralGrip_lbl.Name = "lateralGrip_lbl";
            this.lateralGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lateralGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.lateralGrip_lbl.TabIndex = 85;
            this.lateralGrip_lbl.Tag = "Lateral Grip";
            this.lateralGrip_lbl.Text = "Lateral Grip";
            this.lateralGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lateralGrip_btn
            // 
            this.lateralGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lateralGrip_btn.BackgroundImage")));
            this.lateralGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lateralGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lateralGrip_btn.FlatAppearance.BorderSize = 0;
            this.lateralGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lateralGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.lateralGrip_btn.Location = new System.Drawing.Point(36, 215);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.lateralGrip_btn.TabIndex = 98;
            this.lateralGrip_btn.Tag = "Lateral Grip";
            this.lateralGrip_btn.UseVisualStyleBackColor = false;
            this.lateralGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.lateralGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.lateralGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // cupholderGrip_btn
            // 
            this.cupholderGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cupholderGrip_btn.BackgroundImage")));
            this.cupholderGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cupholderGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cupholderGrip_btn.FlatAppearance.BorderSize = 0;
            this.cupholderGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cupholderGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.cupholderGrip_btn.Location = new System.Drawing.Point(36, 305);
            this.cupholderGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.cupholderGrip_btn.Name = "cupholderGrip_btn";
            this.cupholderGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.cupholderGrip_btn.TabIndex = 104;
            this.cupholderGrip_btn.Tag = "Cupholder Grip";
            this.cupholderGrip_btn.UseVisualStyleBackColor = false;
            this.cupholderGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.cupholderGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.cupholderGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // cupholderGripCQI_btn
            // 
            this.cupholderGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.cupholderGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cupholderGripCQI_btn.BackgroundImage")));
            this.cupholderGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cupholderGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cupholderGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.cupholderGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cupholderGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cupholderGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cupholderGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cupholderGripCQI_btn.Location = new System.Drawing.Point(195, 305);
            this.cupholderGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.cupholderGripCQI_btn.Name = "cupholderGripCQI_btn";
            this.cupholderGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.cupholderGripCQI_btn.TabIndex = 107;
            this.cupholderGripCQI_btn.Text = " ";
            this.cupholderGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.AutoSize = true;
            this.wristPronate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.vincentMovements_panel.SetColumnSpan(this.wristPronate_lbl, 2);
            this.wristPronate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            this.vincentMovements_panel.SetColumnSpan(this.wristSupinate_lbl, 2);
            this.wristSupinate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            this.vincentMovements_panel.SetColumnSpan(this.handOpen_lbl, 2);
            this.handOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            this.vincentMovements_panel.SetColumnSpan(this.elbowExtend_lbl, 2);
            this.elbowExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            this.vincentMovements_panel.SetColumnSpan(this.elbowFlex_lbl, 2);
            this.elbowFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            // cylindricalGrip_lbl
            // 
            this.cylindricalGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cylindricalGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.cylindricalGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.cylindricalGrip_lbl.Location = new System.Drawing.Point(56, 330);
            this.cylindricalGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.cylindricalGrip_lbl.Name = "cylindricalGrip_lbl";
            this.cylindricalGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cylindricalGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.cylindricalGrip_lbl.TabIndex = 99;
            this.cylindricalGrip_lbl.Tag = "Cylindrical Grip";
            this.cylindricalGrip_lbl.Text = "Cylindrical Grip";
            this.cylindricalGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cylindricalGrip_btn
            // 
            this.cylindricalGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cylindricalGrip_btn.BackgroundImage")));
            this.cylindricalGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cylindricalGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cylindricalGrip_btn.FlatAppearance.BorderSize = 0;
            this.cylindricalGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cylindricalGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.cylindricalGrip_btn.Location = new System.Drawing.Point(36, 335);
            this.cylindricalGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.cylindricalGrip_btn.Name = "cylindricalGrip_btn";
            this.cylindricalGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.cylindricalGrip_btn.TabIndex = 102;
            this.cylindricalGrip_btn.Tag = "Cylindrical Grip";
            this.cylindricalGrip_btn.UseVisualStyleBackColor = false;
            this.cylindricalGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.cylindricalGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.cylindricalGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // cylindricalGripCQI_btn
            // 
            this.cylindricalGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.cylindricalGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cylindricalGripCQI_btn.BackgroundImage")));
            this.cylindricalGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cylindricalGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cylindricalGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.cylindricalGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cylindricalGripCQI_btn.Location = new System.Drawing.Point(195, 335);
            this.cylindricalGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.cylindricalGripCQI_btn.Name = "cylindricalGripCQI_btn";
            this.cylindricalGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.cylindricalGripCQI_btn.TabIndex = 105;
            this.cylindricalGripCQI_btn.UseVisualStyleBackColor = false;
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
            this.pinchGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            this.pinchGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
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
            // tapGrip_lbl
            // 
            this.tapGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.tapGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tapGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.tapGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.tapGrip_lbl.Location = new System.Drawing.Point(56, 240);
            this.tapGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.tapGrip_lbl.Name = "tapGrip_lbl";
            this.tapGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tapGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.tapGrip_lbl.TabIndex = 108;
            this.tapGrip_lbl.Tag = "Tap Grip";
            this.tapGrip_lbl.Text = "Tap Grip";
            this.tapGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mouseGrip_lbl
            // 
            this.mouseGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mouseGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.mouseGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.mouseGrip_lbl.Location = new System.Drawing.Point(56, 270);
            this.mouseGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.mouseGrip_lbl.Name = "mouseGrip_lbl";
            this.mouseGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.mouseGrip_lbl.Size = new System.Drawing.Size(139, 30);
            this.mouseGrip_lbl.TabIndex = 109;
            this.mouseGrip_lbl.Tag = "Mouse Grip";
            this.mouseGrip_lbl.Text = "Mouse Grip";
            this.mouseGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerGrip_lbl
            // 
            this.powerGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.powerGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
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
            // indexGrip_lbl
            // 
            this.indexGrip_lbl.AutoSize = true;
            this.indexGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.indexGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.indexGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.indexGrip_lbl.Location = new System.Drawing.Point(56, 420);
            this.indexGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.indexGrip_lbl.Name = "indexGrip_lbl";
            this.indexGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.indexGrip_lbl.Size = new System.Drawing.Size(139, 32);
            this.indexGrip_lbl.TabIndex = 111;
            this.indexGrip_lbl.Tag = "Index Grip";
            this.indexGrip_lbl.Text = "Index Grip";
            this.indexGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tapGripCQI_btn
            // 
            this.tapGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.tapGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tapGripCQI_btn.BackgroundImage")));
            this.tapGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tapGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tapGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.tapGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.tapGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tapGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tapGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tapGripCQI_btn.Location = new System.Drawing.Point(195, 245);
            this.tapGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.tapGripCQI_btn.Name = "tapGripCQI_btn";
            this.tapGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.tapGripCQI_btn.TabIndex = 112;
            this.tapGripCQI_btn.UseVisualStyleBackColor = false;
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
            // indexGripCQI_btn
            // 
            this.indexGripCQI_btn.AutoSize = true;
            this.indexGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.indexGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexGripCQI_btn.BackgroundImage")));
            this.indexGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.indexGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.indexGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.indexGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indexGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.indexGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indexGripCQI_btn.Location = new System.Drawing.Point(195, 425);
            this.indexGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.indexGripCQI_btn.Name = "indexGripCQI_btn";
            this.indexGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.indexGripCQI_btn.TabIndex = 115;
            this.indexGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // tapGrip_btn
            // 
            this.tapGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tapGrip_btn.BackgroundImage")));
            this.tapGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tapGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tapGrip_btn.FlatAppearance.BorderSize = 0;
            this.tapGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tapGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.tapGrip_btn.Location = new System.Drawing.Point(36, 245);
            this.tapGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.tapGrip_btn.Name = "tapGrip_btn";
            this.tapGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.tapGrip_btn.TabIndex = 116;
            this.tapGrip_btn.Tag = "Tap Grip";
            this.tapGrip_btn.UseVisualStyleBackColor = false;
            this.tapGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.tapGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.tapGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // mouseGrip_btn
            // 
            this.mouseGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mouseGrip_btn.BackgroundImage")));
            this.mouseGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mouseGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mouseGrip_btn.FlatAppearance.BorderSize = 0;
            this.mouseGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mouseGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.mouseGrip_btn.Location = new System.Drawing.Point(36, 275);
            this.mouseGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.mouseGrip_btn.Name = "mouseGrip_btn";
            this.mouseGrip_btn.Size = new System.Drawing.Size(20, 20);
            this.mouseGrip_btn.TabIndex = 117;
            this.mouseGrip_btn.Tag = "Mouse Grip";
            this.mouseGrip_btn.UseVisualStyleBackColor = false;
            this.mouseGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.mouseGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.mouseGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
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
            this.powerGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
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
            // indexGrip_btn
            // 
            this.indexGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexGrip_btn.BackgroundImage")));
            this.indexGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.indexGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexGrip_btn.FlatAppearance.BorderSize = 0;
            this.indexGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indexGrip_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.indexGrip_btn.Location = new System.Drawing.Point(36, 425);
            this.indexGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.indexGrip_btn.Name = "indexGrip_btn";
            this.indexGrip_btn.Size = new System.Drawing.Size(20, 22);
            this.indexGrip_btn.TabIndex = 119;
            this.indexGrip_btn.Tag = "Index Grip";
            this.indexGrip_btn.UseVisualStyleBackColor = false;
            this.indexGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.indexGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.indexGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // Vincent_Calibration_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vincentMovements_panel);
            this.Name = "Vincent_Calibration_Panel";
            this.Size = new System.Drawing.Size(284, 452);
            this.Load += new System.EventHandler(this.bebionic_Calibration_Panel_Load);
            this.vincentMovements_panel.ResumeLayout(false);
            this.vincentMovements_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel vincentMovements_panel;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button wristPS_btn;
        private System.Windows.Forms.Label advQuality_lbl;
        private System.Windows.Forms.Button handOpenCQI_btn;
        private System.Windows.Forms.Button wristSupinateCQI_btn;
        private System.Windows.Forms.Button lateralGripCQI_btn;
        private System.Windows.Forms.Button wristPronateCQI_btn;
        private System.Windows.Forms.Button elbowFE_btn;
        private System.Windows.Forms.Label activeForCalibration_lbl;
        private System.Windows.Forms.Label cylindricalGrip_lbl;
        private System.Windows.Forms.Label pinchGrip_lbl;
        private System.Windows.Forms.Label cupholderGrip_lbl;
        private System.Windows.Forms.Label lateralGrip_lbl;
        private System.Windows.Forms.Button lateralGrip_btn;
        private System.Windows.Forms.Button cylindricalGrip_btn;
        private System.Windows.Forms.Button pinchGrip_btn;
        private System.Windows.Forms.Button cylindricalGripCQI_btn;
        private System.Windows.Forms.Button pinchGripCQI_btn;
        private System.Windows.Forms.Button cupholderGrip_btn;
        private System.Windows.Forms.Button cupholderGripCQI_btn;
        private System.Windows.Forms.Label wristPronate_lbl;
        private System.Windows.Forms.Label wristSupinate_lbl;
        private System.Windows.Forms.Label handOpen_lbl;
        private System.Windows.Forms.Label elbowExtend_lbl;
        private System.Windows.Forms.Label elbowFlex_lbl;
        private System.Windows.Forms.Button elbowExtendCQI_btn;
        private System.Windows.Forms.Button elbowFlexCQI_btn;
        private System.Windows.Forms.Label tapGrip_lbl;
        private System.Windows.Forms.Label mouseGrip_lbl;
        private System.Windows.Forms.Label powerGrip_lbl;
        private System.Windows.Forms.Label indexGrip_lbl;
        private System.Windows.Forms.Button tapGripCQI_btn;
        private System.Windows.Forms.Button mouseGripCQI_btn;
        private System.Windows.Forms.Button powerGripCQI_btn;
        private System.Windows.Forms.Button indexGripCQI_btn;
        private System.Windows.Forms.Button tapGrip_btn;
        private System.Windows.Forms.Button mouseGrip_btn;
        private System.Windows.Forms.Button powerGrip_btn;
        private System.Windows.Forms.Button indexGrip_btn;
    }
}
