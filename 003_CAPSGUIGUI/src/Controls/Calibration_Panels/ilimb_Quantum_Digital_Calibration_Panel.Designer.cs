namespace CAPS_GUI.GUI.Controls.Calibration_Panels
{
    partial class ilimb_Quantum_Digital_Calibration_Panel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ilimb_Quantum_Digital_Calibration_Panel));
            this.ilimbquantumdigitalMovements_panel = new System.Windows.Forms.TableLayoutPanel();
            this.gestureControlCQI_btn = new System.Windows.Forms.Button();
            this.gestureControl_lbl = new System.Windows.Forms.Label();
            this.gestureControl_btn = new System.Windows.Forms.Button();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.wristPS_btn = new System.Windows.Forms.Button();
            this.advQuality_lbl = new System.Windows.Forms.Label();
            this.handOpenCQI_btn = new System.Windows.Forms.Button();
            this.wristSupinateCQI_btn = new System.Windows.Forms.Button();
            this.keyGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronateCQI_btn = new System.Windows.Forms.Button();
            this.elbowFE_btn = new System.Windows.Forms.Button();
            this.activeForCalibration_lbl = new System.Windows.Forms.Label();
            this.thumbPrecisionPinchOpened_lbl = new System.Windows.Forms.Label();
            this.lateralGrip_lbl = new System.Windows.Forms.Label();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.thumbPrecisionPinchOpened_btn = new System.Windows.Forms.Button();
            this.pointGripCQI_btn = new System.Windows.Forms.Button();
            this.wristPronate_lbl = new System.Windows.Forms.Label();
            this.wristSupinate_lbl = new System.Windows.Forms.Label();
            this.handOpen_lbl = new System.Windows.Forms.Label();
            this.elbowExtend_lbl = new System.Windows.Forms.Label();
            this.elbowFlex_lbl = new System.Windows.Forms.Label();
            this.elbowExtendCQI_btn = new System.Windows.Forms.Button();
            this.elbowFlexCQI_btn = new System.Windows.Forms.Button();
            this.standardChuckOpened_lbl = new System.Windows.Forms.Label();
            this.standardChuckOpened_btn = new System.Windows.Forms.Button();
            this.chuckGripCQI_btn = new System.Windows.Forms.Button();
            this.pinchGripCQI_btn = new System.Windows.Forms.Button();
            this.indexPoint_lbl = new System.Windows.Forms.Label();
            this.indexPoint_btn = new System.Windows.Forms.Button();
            this.standardChuckClosed_lbl = new System.Windows.Forms.Label();
            this.normalClose_lbl = new System.Windows.Forms.Label();
            this.thumbPrecisionPinchClosed_lbl = new System.Windows.Forms.Label();
            this.thumbParkContinuous_lbl = new System.Windows.Forms.Label();
            this.columnGripCQI_btn = new System.Windows.Forms.Button();
            this.mouseGripCQI_btn = new System.Windows.Forms.Button();
            this.powerGripCQI_btn = new System.Windows.Forms.Button();
            this.activeIndexCQI_btn = new System.Windows.Forms.Button();
            this.standardChuckClosed_btn = new System.Windows.Forms.Button();
            this.normalClose_btn = new System.Windows.Forms.Button();
            this.thumbPrecisionPinchClosed_btn = new System.Windows.Forms.Button();
            this.thumbParkContinuous_btn = new System.Windows.Forms.Button();
            this.ilimbquantumdigitalMovements_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilimbquantumdigitalMovements_panel
            // 
            this.ilimbquantumdigitalMovements_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.ilimbquantumdigitalMovements_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ilimbquantumdigitalMovements_panel.ColumnCount = 4;
            this.ilimbquantumdigitalMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.ilimbquantumdigitalMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.ilimbquantumdigitalMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.ilimbquantumdigitalMovements_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.gestureControlCQI_btn, 3, 15);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.gestureControl_lbl, 1, 15);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.gestureControl_btn, 0, 15);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.handOpen_btn, 0, 6);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.wristPS_btn, 0, 4);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.advQuality_lbl, 3, 1);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.handOpenCQI_btn, 3, 6);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.wristSupinateCQI_btn, 3, 5);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.keyGripCQI_btn, 3, 7);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.wristPronateCQI_btn, 3, 4);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.elbowFE_btn, 0, 2);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbPrecisionPinchOpened_lbl, 2, 10);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.lateralGrip_lbl, 2, 7);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.lateralGrip_btn, 1, 7);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbPrecisionPinchOpened_btn, 1, 10);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.pointGripCQI_btn, 3, 10);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.wristPronate_lbl, 1, 4);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.wristSupinate_lbl, 1, 5);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.handOpen_lbl, 1, 6);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.elbowExtend_lbl, 1, 2);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.elbowFlex_lbl, 1, 3);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.elbowExtendCQI_btn, 3, 2);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.elbowFlexCQI_btn, 3, 3);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.standardChuckOpened_lbl, 2, 11);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.standardChuckOpened_btn, 1, 11);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.chuckGripCQI_btn, 3, 11);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.pinchGripCQI_btn, 3, 12);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.indexPoint_lbl, 2, 12);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.indexPoint_btn, 1, 12);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.standardChuckClosed_lbl, 2, 8);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.normalClose_lbl, 2, 9);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbPrecisionPinchClosed_lbl, 2, 13);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbParkContinuous_lbl, 2, 14);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.columnGripCQI_btn, 3, 8);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.mouseGripCQI_btn, 3, 9);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.powerGripCQI_btn, 3, 13);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.activeIndexCQI_btn, 3, 14);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.standardChuckClosed_btn, 1, 8);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.normalClose_btn, 1, 9);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbPrecisionPinchClosed_btn, 1, 13);
            this.ilimbquantumdigitalMovements_panel.Controls.Add(this.thumbParkContinuous_btn, 1, 14);
            this.ilimbquantumdigitalMovements_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilimbquantumdigitalMovements_panel.Location = new System.Drawing.Point(0, 0);
            this.ilimbquantumdigitalMovements_panel.Name = "ilimbquantumdigitalMovements_panel";
            this.ilimbquantumdigitalMovements_panel.RowCount = 17;
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.044959F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.530995F));
            this.ilimbquantumdigitalMovements_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.9900989F));
            this.ilimbquantumdigitalMovements_panel.Size = new System.Drawing.Size(284, 452);
            this.ilimbquantumdigitalMovements_panel.TabIndex = 78;
            // 
            // gestureControlCQI_btn
            // 
            this.gestureControlCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.gestureControlCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gestureControlCQI_btn.BackgroundImage")));
            this.gestureControlCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gestureControlCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gestureControlCQI_btn.FlatAppearance.BorderSize = 0;
            this.gestureControlCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.gestureControlCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gestureControlCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gestureControlCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gestureControlCQI_btn.Location = new System.Drawing.Point(195, 415);
            this.gestureControlCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.gestureControlCQI_btn.Name = "gestureControlCQI_btn";
            this.gestureControlCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.gestureControlCQI_btn.TabIndex = 122;
            this.gestureControlCQI_btn.UseVisualStyleBackColor = false;
            // 
            // gestureControl_lbl
            // 
            this.gestureControl_lbl.AutoSize = true;
            this.gestureControl_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.gestureControl_lbl, 2);
            this.gestureControl_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gestureControl_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.gestureControl_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.gestureControl_lbl.Location = new System.Drawing.Point(31, 410);
            this.gestureControl_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.gestureControl_lbl.Name = "gestureControl_lbl";
            this.gestureControl_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.gestureControl_lbl.Size = new System.Drawing.Size(164, 29);
            this.gestureControl_lbl.TabIndex = 121;
            this.gestureControl_lbl.Tag = "";
            this.gestureControl_lbl.Text = "Gesture Control";
            this.gestureControl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gestureControl_btn
            // 
            this.gestureControl_btn.BackColor = System.Drawing.Color.Transparent;
            this.gestureControl_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gestureControl_btn.BackgroundImage")));
            this.gestureControl_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gestureControl_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gestureControl_btn.FlatAppearance.BorderSize = 0;
            this.gestureControl_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gestureControl_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gestureControl_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gestureControl_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.gestureControl_btn.Location = new System.Drawing.Point(6, 413);
            this.gestureControl_btn.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.gestureControl_btn.Name = "gestureControl_btn";
            this.gestureControl_btn.Size = new System.Drawing.Size(25, 24);
            this.gestureControl_btn.TabIndex = 120;
            this.gestureControl_btn.Tag = "Gesture Control";
            this.gestureControl_btn.UseVisualStyleBackColor = false;
            this.gestureControl_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.gestureControl_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.gestureControl_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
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
            this.handOpen_btn.Location = new System.Drawing.Point(6, 152);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(25, 24);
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
            this.wristPS_btn.Location = new System.Drawing.Point(6, 91);
            this.wristPS_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.wristPS_btn.Name = "wristPS_btn";
            this.ilimbquantumdigitalMovements_panel.SetRowSpan(this.wristPS_btn, 2);
            this.wristPS_btn.Size = new System.Drawing.Size(25, 58);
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
            this.advQuality_lbl.Location = new System.Drawing.Point(198, 4);
            this.advQuality_lbl.Name = "advQuality_lbl";
            this.advQuality_lbl.Size = new System.Drawing.Size(83, 29);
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
            this.handOpenCQI_btn.Location = new System.Drawing.Point(195, 154);
            this.handOpenCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.handOpenCQI_btn.Name = "handOpenCQI_btn";
            this.handOpenCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.wristSupinateCQI_btn.Location = new System.Drawing.Point(195, 125);
            this.wristSupinateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristSupinateCQI_btn.Name = "wristSupinateCQI_btn";
            this.wristSupinateCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.keyGripCQI_btn.Location = new System.Drawing.Point(195, 183);
            this.keyGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.keyGripCQI_btn.Name = "keyGripCQI_btn";
            this.keyGripCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.wristPronateCQI_btn.Location = new System.Drawing.Point(195, 96);
            this.wristPronateCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.wristPronateCQI_btn.Name = "wristPronateCQI_btn";
            this.wristPronateCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.elbowFE_btn.Location = new System.Drawing.Point(6, 33);
            this.elbowFE_btn.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.elbowFE_btn.Name = "elbowFE_btn";
            this.ilimbquantumdigitalMovements_panel.SetRowSpan(this.elbowFE_btn, 2);
            this.elbowFE_btn.Size = new System.Drawing.Size(25, 58);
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
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.activeForCalibration_lbl, 4);
            this.activeForCalibration_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeForCalibration_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeForCalibration_lbl.ForeColor = System.Drawing.Color.White;
            this.activeForCalibration_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeForCalibration_lbl.Location = new System.Drawing.Point(3, 0);
            this.activeForCalibration_lbl.Name = "activeForCalibration_lbl";
            this.activeForCalibration_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeForCalibration_lbl.Size = new System.Drawing.Size(278, 4);
            this.activeForCalibration_lbl.TabIndex = 94;
            this.activeForCalibration_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeForCalibration_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // thumbPrecisionPinchOpened_lbl
            // 
            this.thumbPrecisionPinchOpened_lbl.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchOpened_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.thumbPrecisionPinchOpened_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.thumbPrecisionPinchOpened_lbl.Location = new System.Drawing.Point(56, 265);
            this.thumbPrecisionPinchOpened_lbl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.thumbPrecisionPinchOpened_lbl.Name = "thumbPrecisionPinchOpened_lbl";
            this.thumbPrecisionPinchOpened_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.thumbPrecisionPinchOpened_lbl.Size = new System.Drawing.Size(139, 24);
            this.thumbPrecisionPinchOpened_lbl.TabIndex = 101;
            this.thumbPrecisionPinchOpened_lbl.Tag = "Thumb Precision Pinch Opened";
            this.thumbPrecisionPinchOpened_lbl.Text = "Pinch Open";
            this.thumbPrecisionPinchOpened_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lateralGrip_lbl
            // 
            this.lateralGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lateralGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lateralGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.lateralGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.lateralGrip_lbl.Location = new System.Drawing.Point(56, 178);
            this.lateralGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.lateralGrip_lbl.Name = "lateralGrip_lbl";
            this.lateralGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lateralGrip_lbl.Size = new System.Drawing.Size(139, 29);
            this.lateralGrip_lbl.TabIndex = 85;
            this.lateralGrip_lbl.Tag = "Lateral Grip";
            this.lateralGrip_lbl.Text = "Lateral";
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
            this.lateralGrip_btn.Location = new System.Drawing.Point(36, 183);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(20, 19);
            this.lateralGrip_btn.TabIndex = 98;
            this.lateralGrip_btn.Tag = "Lateral Grip";
            this.lateralGrip_btn.UseVisualStyleBackColor = false;
            this.lateralGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.lateralGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.lateralGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // thumbPrecisionPinchOpened_btn
            // 
            this.thumbPrecisionPinchOpened_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thumbPrecisionPinchOpened_btn.BackgroundImage")));
            this.thumbPrecisionPinchOpened_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.thumbPrecisionPinchOpened_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.BorderSize = 0;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchOpened_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbPrecisionPinchOpened_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.thumbPrecisionPinchOpened_btn.Location = new System.Drawing.Point(36, 270);
            this.thumbPrecisionPinchOpened_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.thumbPrecisionPinchOpened_btn.Name = "thumbPrecisionPinchOpened_btn";
            this.thumbPrecisionPinchOpened_btn.Size = new System.Drawing.Size(20, 19);
            this.thumbPrecisionPinchOpened_btn.TabIndex = 104;
            this.thumbPrecisionPinchOpened_btn.Tag = "Thumb Precision Pinch Opened";
            this.thumbPrecisionPinchOpened_btn.UseVisualStyleBackColor = false;
            this.thumbPrecisionPinchOpened_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.thumbPrecisionPinchOpened_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.thumbPrecisionPinchOpened_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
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
            this.pointGripCQI_btn.Location = new System.Drawing.Point(195, 270);
            this.pointGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pointGripCQI_btn.Name = "pointGripCQI_btn";
            this.pointGripCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.pointGripCQI_btn.TabIndex = 107;
            this.pointGripCQI_btn.Text = " ";
            this.pointGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // wristPronate_lbl
            // 
            this.wristPronate_lbl.AutoSize = true;
            this.wristPronate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.wristPronate_lbl, 2);
            this.wristPronate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristPronate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristPronate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristPronate_lbl.Location = new System.Drawing.Point(31, 91);
            this.wristPronate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristPronate_lbl.Name = "wristPronate_lbl";
            this.wristPronate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristPronate_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristPronate_lbl.TabIndex = 82;
            this.wristPronate_lbl.Tag = "Wrist Pronate";
            this.wristPronate_lbl.Text = "Wrist Pronate";
            this.wristPronate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wristSupinate_lbl
            // 
            this.wristSupinate_lbl.AutoSize = true;
            this.wristSupinate_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.wristSupinate_lbl, 2);
            this.wristSupinate_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wristSupinate_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.wristSupinate_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.wristSupinate_lbl.Location = new System.Drawing.Point(31, 120);
            this.wristSupinate_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.wristSupinate_lbl.Name = "wristSupinate_lbl";
            this.wristSupinate_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.wristSupinate_lbl.Size = new System.Drawing.Size(164, 29);
            this.wristSupinate_lbl.TabIndex = 83;
            this.wristSupinate_lbl.Tag = "Wrist Supinate";
            this.wristSupinate_lbl.Text = "Wrist Supinate";
            this.wristSupinate_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handOpen_lbl
            // 
            this.handOpen_lbl.AutoSize = true;
            this.handOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.handOpen_lbl, 2);
            this.handOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.handOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.handOpen_lbl.Location = new System.Drawing.Point(31, 149);
            this.handOpen_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.handOpen_lbl.Name = "handOpen_lbl";
            this.handOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.handOpen_lbl.Size = new System.Drawing.Size(164, 29);
            this.handOpen_lbl.TabIndex = 84;
            this.handOpen_lbl.Tag = "";
            this.handOpen_lbl.Text = "Hand Open";
            this.handOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowExtend_lbl
            // 
            this.elbowExtend_lbl.AutoSize = true;
            this.elbowExtend_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.elbowExtend_lbl, 2);
            this.elbowExtend_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowExtend_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowExtend_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowExtend_lbl.Location = new System.Drawing.Point(31, 33);
            this.elbowExtend_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowExtend_lbl.Name = "elbowExtend_lbl";
            this.elbowExtend_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowExtend_lbl.Size = new System.Drawing.Size(164, 29);
            this.elbowExtend_lbl.TabIndex = 81;
            this.elbowExtend_lbl.Tag = "Elbow Extend";
            this.elbowExtend_lbl.Text = "Elbow Extend";
            this.elbowExtend_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elbowFlex_lbl
            // 
            this.elbowFlex_lbl.AutoSize = true;
            this.elbowFlex_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbquantumdigitalMovements_panel.SetColumnSpan(this.elbowFlex_lbl, 2);
            this.elbowFlex_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elbowFlex_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.elbowFlex_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.elbowFlex_lbl.Location = new System.Drawing.Point(31, 62);
            this.elbowFlex_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.elbowFlex_lbl.Name = "elbowFlex_lbl";
            this.elbowFlex_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.elbowFlex_lbl.Size = new System.Drawing.Size(164, 29);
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
            this.elbowExtendCQI_btn.Location = new System.Drawing.Point(195, 38);
            this.elbowExtendCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowExtendCQI_btn.Name = "elbowExtendCQI_btn";
            this.elbowExtendCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.elbowFlexCQI_btn.Location = new System.Drawing.Point(195, 67);
            this.elbowFlexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.elbowFlexCQI_btn.Name = "elbowFlexCQI_btn";
            this.elbowFlexCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.elbowFlexCQI_btn.TabIndex = 75;
            this.elbowFlexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // standardChuckOpened_lbl
            // 
            this.standardChuckOpened_lbl.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckOpened_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.standardChuckOpened_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.standardChuckOpened_lbl.Location = new System.Drawing.Point(56, 294);
            this.standardChuckOpened_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.standardChuckOpened_lbl.Name = "standardChuckOpened_lbl";
            this.standardChuckOpened_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.standardChuckOpened_lbl.Size = new System.Drawing.Size(139, 29);
            this.standardChuckOpened_lbl.TabIndex = 99;
            this.standardChuckOpened_lbl.Tag = "Standard Chuck Opened";
            this.standardChuckOpened_lbl.Text = "3 Jaw Open";
            this.standardChuckOpened_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // standardChuckOpened_btn
            // 
            this.standardChuckOpened_btn.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("standardChuckOpened_btn.BackgroundImage")));
            this.standardChuckOpened_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.standardChuckOpened_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckOpened_btn.FlatAppearance.BorderSize = 0;
            this.standardChuckOpened_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.standardChuckOpened_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standardChuckOpened_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.standardChuckOpened_btn.Location = new System.Drawing.Point(36, 299);
            this.standardChuckOpened_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.standardChuckOpened_btn.Name = "standardChuckOpened_btn";
            this.standardChuckOpened_btn.Size = new System.Drawing.Size(20, 19);
            this.standardChuckOpened_btn.TabIndex = 102;
            this.standardChuckOpened_btn.Tag = "Standard Chuck Opened";
            this.standardChuckOpened_btn.UseVisualStyleBackColor = false;
            this.standardChuckOpened_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.standardChuckOpened_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.standardChuckOpened_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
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
            this.chuckGripCQI_btn.Location = new System.Drawing.Point(195, 299);
            this.chuckGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.chuckGripCQI_btn.Name = "chuckGripCQI_btn";
            this.chuckGripCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.pinchGripCQI_btn.Location = new System.Drawing.Point(195, 328);
            this.pinchGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pinchGripCQI_btn.Name = "pinchGripCQI_btn";
            this.pinchGripCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.pinchGripCQI_btn.TabIndex = 106;
            this.pinchGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // indexPoint_lbl
            // 
            this.indexPoint_lbl.BackColor = System.Drawing.Color.Transparent;
            this.indexPoint_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexPoint_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.indexPoint_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.indexPoint_lbl.Location = new System.Drawing.Point(56, 323);
            this.indexPoint_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.indexPoint_lbl.Name = "indexPoint_lbl";
            this.indexPoint_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.indexPoint_lbl.Size = new System.Drawing.Size(139, 29);
            this.indexPoint_lbl.TabIndex = 100;
            this.indexPoint_lbl.Tag = "Index Point";
            this.indexPoint_lbl.Text = "Index Point";
            this.indexPoint_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // indexPoint_btn
            // 
            this.indexPoint_btn.BackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexPoint_btn.BackgroundImage")));
            this.indexPoint_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.indexPoint_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexPoint_btn.FlatAppearance.BorderSize = 0;
            this.indexPoint_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.indexPoint_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indexPoint_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.indexPoint_btn.Location = new System.Drawing.Point(36, 328);
            this.indexPoint_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.indexPoint_btn.Name = "indexPoint_btn";
            this.indexPoint_btn.Size = new System.Drawing.Size(20, 19);
            this.indexPoint_btn.TabIndex = 103;
            this.indexPoint_btn.Tag = "Index Point";
            this.indexPoint_btn.UseVisualStyleBackColor = false;
            this.indexPoint_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.indexPoint_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.indexPoint_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // standardChuckClosed_lbl
            // 
            this.standardChuckClosed_lbl.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckClosed_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.standardChuckClosed_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.standardChuckClosed_lbl.Location = new System.Drawing.Point(56, 207);
            this.standardChuckClosed_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.standardChuckClosed_lbl.Name = "standardChuckClosed_lbl";
            this.standardChuckClosed_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.standardChuckClosed_lbl.Size = new System.Drawing.Size(139, 29);
            this.standardChuckClosed_lbl.TabIndex = 108;
            this.standardChuckClosed_lbl.Tag = "Standard Chuck Closed";
            this.standardChuckClosed_lbl.Text = "3 Jaw Close";
            this.standardChuckClosed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // normalClose_lbl
            // 
            this.normalClose_lbl.BackColor = System.Drawing.Color.Transparent;
            this.normalClose_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalClose_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.normalClose_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.normalClose_lbl.Location = new System.Drawing.Point(56, 236);
            this.normalClose_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.normalClose_lbl.Name = "normalClose_lbl";
            this.normalClose_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.normalClose_lbl.Size = new System.Drawing.Size(139, 29);
            this.normalClose_lbl.TabIndex = 109;
            this.normalClose_lbl.Tag = "Normal Close";
            this.normalClose_lbl.Text = "Normal";
            this.normalClose_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // thumbPrecisionPinchClosed_lbl
            // 
            this.thumbPrecisionPinchClosed_lbl.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchClosed_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.thumbPrecisionPinchClosed_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.thumbPrecisionPinchClosed_lbl.Location = new System.Drawing.Point(56, 352);
            this.thumbPrecisionPinchClosed_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.thumbPrecisionPinchClosed_lbl.Name = "thumbPrecisionPinchClosed_lbl";
            this.thumbPrecisionPinchClosed_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.thumbPrecisionPinchClosed_lbl.Size = new System.Drawing.Size(139, 29);
            this.thumbPrecisionPinchClosed_lbl.TabIndex = 110;
            this.thumbPrecisionPinchClosed_lbl.Tag = "Thumb Precision Pinch Closed";
            this.thumbPrecisionPinchClosed_lbl.Text = "Pinch Close";
            this.thumbPrecisionPinchClosed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // thumbParkContinuous_lbl
            // 
            this.thumbParkContinuous_lbl.AutoSize = true;
            this.thumbParkContinuous_lbl.BackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbParkContinuous_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.thumbParkContinuous_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.thumbParkContinuous_lbl.Location = new System.Drawing.Point(56, 381);
            this.thumbParkContinuous_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.thumbParkContinuous_lbl.Name = "thumbParkContinuous_lbl";
            this.thumbParkContinuous_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.thumbParkContinuous_lbl.Size = new System.Drawing.Size(139, 29);
            this.thumbParkContinuous_lbl.TabIndex = 111;
            this.thumbParkContinuous_lbl.Tag = "Thumb Park Continuous";
            this.thumbParkContinuous_lbl.Text = "Thumb Park";
            this.thumbParkContinuous_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.columnGripCQI_btn.Location = new System.Drawing.Point(195, 212);
            this.columnGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.columnGripCQI_btn.Name = "columnGripCQI_btn";
            this.columnGripCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.mouseGripCQI_btn.Location = new System.Drawing.Point(195, 241);
            this.mouseGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.mouseGripCQI_btn.Name = "mouseGripCQI_btn";
            this.mouseGripCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.powerGripCQI_btn.Location = new System.Drawing.Point(195, 357);
            this.powerGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.powerGripCQI_btn.Name = "powerGripCQI_btn";
            this.powerGripCQI_btn.Size = new System.Drawing.Size(89, 21);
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
            this.activeIndexCQI_btn.Location = new System.Drawing.Point(195, 386);
            this.activeIndexCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.activeIndexCQI_btn.Name = "activeIndexCQI_btn";
            this.activeIndexCQI_btn.Size = new System.Drawing.Size(89, 21);
            this.activeIndexCQI_btn.TabIndex = 115;
            this.activeIndexCQI_btn.UseVisualStyleBackColor = false;
            // 
            // standardChuckClosed_btn
            // 
            this.standardChuckClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("standardChuckClosed_btn.BackgroundImage")));
            this.standardChuckClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.standardChuckClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardChuckClosed_btn.FlatAppearance.BorderSize = 0;
            this.standardChuckClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.standardChuckClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.standardChuckClosed_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.standardChuckClosed_btn.Location = new System.Drawing.Point(36, 212);
            this.standardChuckClosed_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.standardChuckClosed_btn.Name = "standardChuckClosed_btn";
            this.standardChuckClosed_btn.Size = new System.Drawing.Size(20, 19);
            this.standardChuckClosed_btn.TabIndex = 116;
            this.standardChuckClosed_btn.Tag = "Standard Chuck Closed";
            this.standardChuckClosed_btn.UseVisualStyleBackColor = false;
            this.standardChuckClosed_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.standardChuckClosed_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.standardChuckClosed_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // normalClose_btn
            // 
            this.normalClose_btn.BackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("normalClose_btn.BackgroundImage")));
            this.normalClose_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.normalClose_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normalClose_btn.FlatAppearance.BorderSize = 0;
            this.normalClose_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.normalClose_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.normalClose_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.normalClose_btn.Location = new System.Drawing.Point(36, 241);
            this.normalClose_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.normalClose_btn.Name = "normalClose_btn";
            this.normalClose_btn.Size = new System.Drawing.Size(20, 19);
            this.normalClose_btn.TabIndex = 117;
            this.normalClose_btn.Tag = "Normal Close";
            this.normalClose_btn.UseVisualStyleBackColor = false;
            this.normalClose_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.normalClose_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.normalClose_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // thumbPrecisionPinchClosed_btn
            // 
            this.thumbPrecisionPinchClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thumbPrecisionPinchClosed_btn.BackgroundImage")));
            this.thumbPrecisionPinchClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.thumbPrecisionPinchClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.BorderSize = 0;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbPrecisionPinchClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbPrecisionPinchClosed_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.thumbPrecisionPinchClosed_btn.Location = new System.Drawing.Point(36, 357);
            this.thumbPrecisionPinchClosed_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.thumbPrecisionPinchClosed_btn.Name = "thumbPrecisionPinchClosed_btn";
            this.thumbPrecisionPinchClosed_btn.Size = new System.Drawing.Size(20, 19);
            this.thumbPrecisionPinchClosed_btn.TabIndex = 118;
            this.thumbPrecisionPinchClosed_btn.Tag = "Thumb Precision Pinch Closed";
            this.thumbPrecisionPinchClosed_btn.UseVisualStyleBackColor = false;
            this.thumbPrecisionPinchClosed_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.thumbPrecisionPinchClosed_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.thumbPrecisionPinchClosed_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // thumbParkContinuous_btn
            // 
            this.thumbParkContinuous_btn.BackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("thumbParkContinuous_btn.BackgroundImage")));
            this.thumbParkContinuous_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.thumbParkContinuous_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbParkContinuous_btn.FlatAppearance.BorderSize = 0;
            this.thumbParkContinuous_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.thumbParkContinuous_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.thumbParkContinuous_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.thumbParkContinuous_btn.Location = new System.Drawing.Point(36, 386);
            this.thumbParkContinuous_btn.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.thumbParkContinuous_btn.Name = "thumbParkContinuous_btn";
            this.thumbParkContinuous_btn.Size = new System.Drawing.Size(20, 19);
            this.thumbParkContinuous_btn.TabIndex = 119;
            this.thumbParkContinuous_btn.Tag = "Thumb Park Continuous";
            this.thumbParkContinuous_btn.UseVisualStyleBackColor = false;
            this.thumbParkContinuous_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.thumbParkContinuous_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.thumbParkContinuous_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // ilimb_Quantum_Digital_Calibration_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ilimbquantumdigitalMovements_panel);
            this.Name = "ilimb_Quantum_Digital_Calibration_Panel";
            this.Size = new System.Drawing.Size(284, 452);
            this.Load += new System.EventHandler(this.ilimb_Quantum_Digital_Calibration_Panel_Load);
            this.ilimbquantumdigitalMovements_panel.ResumeLayout(false);
            this.ilimbquantumdigitalMovements_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel ilimbquantumdigitalMovements_panel;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button wristPS_btn;
        private System.Windows.Forms.Label advQuality_lbl;
        private System.Windows.Forms.Button handOpenCQI_btn;
        private System.Windows.Forms.Button wristSupinateCQI_btn;
        private System.Windows.Forms.Button keyGripCQI_btn;
        private System.Windows.Forms.Button wristPronateCQI_btn;
        private System.Windows.Forms.Button elbowFE_btn;
        private System.Windows.Forms.Label activeForCalibration_lbl;
        private System.Windows.Forms.Label standardChuckOpened_lbl;
        private System.Windows.Forms.Label indexPoint_lbl;
        private System.Windows.Forms.Label thumbPrecisionPinchOpened_lbl;
        private System.Windows.Forms.Label lateralGrip_lbl;
        private System.Windows.Forms.Button lateralGrip_btn;
        private System.Windows.Forms.Button standardChuckOpened_btn;
        private System.Windows.Forms.Button indexPoint_btn;
        private System.Windows.Forms.Button chuckGripCQI_btn;
        private System.Windows.Forms.Button pinchGripCQI_btn;
        private System.Windows.Forms.Button thumbPrecisionPinchOpened_btn;
        private System.Windows.Forms.Button pointGripCQI_btn;
        private System.Windows.Forms.Label wristPronate_lbl;
        private System.Windows.Forms.Label wristSupinate_lbl;
        private System.Windows.Forms.Label handOpen_lbl;
        private System.Windows.Forms.Label elbowExtend_lbl;
        private System.Windows.Forms.Label elbowFlex_lbl;
        private System.Windows.Forms.Button elbowExtendCQI_btn;
        private System.Windows.Forms.Button elbowFlexCQI_btn;
        private System.Windows.Forms.Label standardChuckClosed_lbl;
        private System.Windows.Forms.Label normalClose_lbl;
        private System.Windows.Forms.Label thumbPrecisionPinchClosed_lbl;
        private System.Windows.Forms.Label thumbParkContinuous_lbl;
        private System.Windows.Forms.Button columnGripCQI_btn;
        private System.Windows.Forms.Button mouseGripCQI_btn;
        private System.Windows.Forms.Button powerGripCQI_btn;
        private System.Windows.Forms.Button activeIndexCQI_btn;
        private System.Windows.Forms.Button standardChuckClosed_btn;
        private System.Windows.Forms.Button normalClose_btn;
        private System.Windows.Forms.Button thumbPrecisionPinchClosed_btn;
        private System.Windows.Forms.Button thumbParkContinuous_btn;
        private System.Windows.Forms.Button gestureControlCQI_btn;
        private System.Windows.Forms.Label gestureControl_lbl;
        private System.Windows.Forms.Button gestureControl_btn;
    }
}
