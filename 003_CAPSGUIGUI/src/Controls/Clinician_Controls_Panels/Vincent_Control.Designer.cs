namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class Vincent_Control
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.multiHand_panel = new System.Windows.Forms.TableLayoutPanel();
            this.pinchGrip_btn = new System.Windows.Forms.Button();
            this.cylindricalGrip_btn = new System.Windows.Forms.Button();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.tapGrip_btn = new System.Windows.Forms.Button();
            this.indexGrip_btn = new System.Windows.Forms.Button();
            this.cupholderGrip_btn = new System.Windows.Forms.Button();
            this.powerGrip_btn = new System.Windows.Forms.Button();
            this.mouseGrip_btn = new System.Windows.Forms.Button();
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
            this.multiHand_panel.Controls.Add(this.pinchGrip_btn, 1, 3);
            this.multiHand_panel.Controls.Add(this.cylindricalGrip_btn, 1, 2);
            this.multiHand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.multiHand_panel.Controls.Add(this.handOpen_btn, 0, 1);
            this.multiHand_panel.Controls.Add(this.lateralGrip_btn, 0, 2);
            this.multiHand_panel.Controls.Add(this.tapGrip_btn, 0, 3);
            this.multiHand_panel.Controls.Add(this.indexGrip_btn, 1, 5);
            this.multiHand_panel.Controls.Add(this.cupholderGrip_btn, 0, 5);
            this.multiHand_panel.Controls.Add(this.powerGrip_btn, 1, 4);
            this.multiHand_panel.Controls.Add(this.mouseGrip_btn, 0, 4);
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
            // pinchGrip_btn
            // 
            this.pinchGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.pinchGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pinchGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchGrip_btn.FlatAppearance.BorderSize = 0;
            this.pinchGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.pinchGrip_btn.ForeColor = System.Drawing.Color.White;
            this.pinchGrip_btn.Location = new System.Drawing.Point(119, 124);
            this.pinchGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.pinchGrip_btn.Name = "pinchGrip_btn";
            this.pinchGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.pinchGrip_btn.TabIndex = 39;
            this.pinchGrip_btn.Tag = "Pinch Grip";
            this.pinchGrip_btn.Text = "Pinch";
            this.pinchGrip_btn.UseVisualStyleBackColor = false;
            this.pinchGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.pinchGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.pinchGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.pinchGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.pinchGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // cylindricalGrip_btn
            // 
            this.cylindricalGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.cylindricalGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cylindricalGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cylindricalGrip_btn.FlatAppearance.BorderSize = 0;
            this.cylindricalGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cylindricalGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cylindricalGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.cylindricalGrip_btn.ForeColor = System.Drawing.Color.White;
            this.cylindricalGrip_btn.Location = new System.Drawing.Point(119, 74);
            this.cylindricalGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.cylindricalGrip_btn.Name = "cylindricalGrip_btn";
            this.cylindricalGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.cylindricalGrip_btn.TabIndex = 33;
            this.cylindricalGrip_btn.Tag = "Cylindrical Grip";
            this.cylindricalGrip_btn.Text = "Cylindrical";
            this.cylindricalGrip_btn.UseVisualStyleBackColor = false;
            this.cylindricalGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.cylindricalGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.cylindricalGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.cylindricalGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.cylindricalGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            this.lateralGrip_btn.Location = new System.Drawing.Point(3, 74);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.lateralGrip_btn.TabIndex = 40;
            this.lateralGrip_btn.Tag = "Lateral Grip";
            this.lateralGrip_btn.Text = "Lateral";
            this.lateralGrip_btn.UseVisualStyleBackColor = false;
            this.lateralGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.lateralGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.lateralGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.lateralGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.lateralGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // tapGrip_btn
            // 
            this.tapGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.tapGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tapGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tapGrip_btn.FlatAppearance.BorderSize = 0;
            this.tapGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tapGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tapGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.tapGrip_btn.ForeColor = System.Drawing.Color.White;
            this.tapGrip_btn.Location = new System.Drawing.Point(3, 124);
            this.tapGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.tapGrip_btn.Name = "tapGrip_btn";
            this.tapGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.tapGrip_btn.TabIndex = 44;
            this.tapGrip_btn.Tag = "Tap Grip";
            this.tapGrip_btn.Text = "Tap";
            this.tapGrip_btn.UseVisualStyleBackColor = false;
            this.tapGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.tapGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.tapGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.tapGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.tapGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // indexGrip_btn
            // 
            this.indexGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.indexGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.indexGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexGrip_btn.FlatAppearance.BorderSize = 0;
            this.indexGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.indexGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.indexGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.indexGrip_btn.ForeColor = System.Drawing.Color.White;
            this.indexGrip_btn.Location = new System.Drawing.Point(119, 224);
            this.indexGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.indexGrip_btn.Name = "indexGrip_btn";
            this.indexGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.indexGrip_btn.TabIndex = 45;
            this.indexGrip_btn.Tag = "Index";
            this.indexGrip_btn.Text = "Index";
            this.indexGrip_btn.UseVisualStyleBackColor = false;
            this.indexGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.indexGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.indexGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.indexGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.indexGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // cupholderGrip_btn
            // 
            this.cupholderGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.cupholderGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cupholderGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cupholderGrip_btn.FlatAppearance.BorderSize = 0;
            this.cupholderGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cupholderGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cupholderGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.cupholderGrip_btn.ForeColor = System.Drawing.Color.White;
            this.cupholderGrip_btn.Location = new System.Drawing.Point(3, 224);
            this.cupholderGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.cupholderGrip_btn.Name = "cupholderGrip_btn";
            this.cupholderGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.cupholderGrip_btn.TabIndex = 42;
            this.cupholderGrip_btn.Tag = "Cupholder Grip";
            this.cupholderGrip_btn.Text = "Cupholder";
            this.cupholderGrip_btn.UseVisualStyleBackColor = false;
            this.cupholderGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.cupholderGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.cupholderGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.cupholderGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.cupholderGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // powerGrip_btn
            // 
            this.powerGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.powerGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.powerGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_btn.FlatAppearance.BorderSize = 0;
            this.powerGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.powerGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.powerGrip_btn.ForeColor = System.Drawing.Color.White;
            this.powerGrip_btn.Location = new System.Drawing.Point(119, 174);
            this.powerGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.powerGrip_btn.Name = "powerGrip_btn";
            this.powerGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.powerGrip_btn.TabIndex = 43;
            this.powerGrip_btn.Tag = "Power Grip";
            this.powerGrip_btn.Text = "Power";
            this.powerGrip_btn.UseVisualStyleBackColor = false;
            this.powerGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.powerGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.powerGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.powerGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.powerGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // mouseGrip_btn
            // 
            this.mouseGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.mouseGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mouseGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mouseGrip_btn.FlatAppearance.BorderSize = 0;
            this.mouseGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.mouseGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mouseGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.mouseGrip_btn.ForeColor = System.Drawing.Color.White;
            this.mouseGrip_btn.Location = new System.Drawing.Point(3, 174);
            this.mouseGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.mouseGrip_btn.Name = "mouseGrip_btn";
            this.mouseGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.mouseGrip_btn.TabIndex = 46;
            this.mouseGrip_btn.Tag = "Mouse Grip";
            this.mouseGrip_btn.Text = "Mouse";
            this.mouseGrip_btn.UseVisualStyleBackColor = false;
            this.mouseGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.mouseGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.mouseGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.mouseGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.mouseGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            // bebionic_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.multiHand_panel);
            this.Name = "bebionic_Control";
            this.Size = new System.Drawing.Size(284, 274);
            this.multiHand_panel.ResumeLayout(false);
            this.multiHand_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel multiHand_panel;
        private System.Windows.Forms.Button pinchGrip_btn;
        private System.Windows.Forms.Button cupholderGrip_btn;
        private System.Windows.Forms.Button cylindricalGrip_btn;
        private System.Windows.Forms.Label hand_lbl;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button lateralGrip_btn;
        private System.Windows.Forms.Button mouseGrip_btn;
        private System.Windows.Forms.Button indexGrip_btn;
        private System.Windows.Forms.Button tapGrip_btn;
        private System.Windows.Forms.Button powerGrip_btn;
        private System.Windows.Forms.Button reverse_btn;
    }
}
