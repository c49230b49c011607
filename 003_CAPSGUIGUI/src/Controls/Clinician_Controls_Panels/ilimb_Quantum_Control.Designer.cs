namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class ilimb_Quantum_Control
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
            this.components = new System.ComponentModel.Container();
            this.ilimbQuantum_panel = new System.Windows.Forms.TableLayoutPanel();
            this.gestureControlSensitivity_trackBar = new System.Windows.Forms.TrackBar();
            this.reverse_btn = new System.Windows.Forms.Button();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.changeGrips_btn = new System.Windows.Forms.Button();
            this.handClose_btn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ilimbQuantum_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestureControlSensitivity_trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ilimbQuantum_panel
            // 
            this.ilimbQuantum_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.ilimbQuantum_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ilimbQuantum_panel.ColumnCount = 3;
            this.ilimbQuantum_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.ilimbQuantum_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.ilimbQuantum_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.ilimbQuantum_panel.Controls.Add(this.gestureControlSensitivity_trackBar, 0, 1);
            this.ilimbQuantum_panel.Controls.Add(this.reverse_btn, 2, 3);
            this.ilimbQuantum_panel.Controls.Add(this.handOpen_btn, 1, 3);
            this.ilimbQuantum_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.ilimbQuantum_panel.Controls.Add(this.changeGrips_btn, 0, 1);
            this.ilimbQuantum_panel.Controls.Add(this.handClose_btn, 0, 3);
            this.ilimbQuantum_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilimbQuantum_panel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.ilimbQuantum_panel.Location = new System.Drawing.Point(0, 0);
            this.ilimbQuantum_panel.Name = "ilimbQuantum_panel";
            this.ilimbQuantum_panel.RowCount = 4;
            this.ilimbQuantum_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.5F));
            this.ilimbQuantum_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.5F));
            this.ilimbQuantum_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.5F));
            this.ilimbQuantum_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.5F));
            this.ilimbQuantum_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ilimbQuantum_panel.Size = new System.Drawing.Size(284, 174);
            this.ilimbQuantum_panel.TabIndex = 54;
            // 
            // gestureControlSensitivity_trackBar
            // 
            this.gestureControlSensitivity_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gestureControlSensitivity_trackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ilimbQuantum_panel.SetColumnSpan(this.gestureControlSensitivity_trackBar, 2);
            this.gestureControlSensitivity_trackBar.LargeChange = 1;
            this.gestureControlSensitivity_trackBar.Location = new System.Drawing.Point(3, 28);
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
            // reverse_btn
            // 
            this.reverse_btn.BackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Reverse_Button;
            this.reverse_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.reverse_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reverse_btn.FlatAppearance.BorderSize = 0;
            this.reverse_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.reverse_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reverse_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reverse_btn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.reverse_btn.Location = new System.Drawing.Point(235, 126);
            this.reverse_btn.Margin = new System.Windows.Forms.Padding(3, 3, 5, 4);
            this.reverse_btn.Name = "reverse_btn";
            this.reverse_btn.Size = new System.Drawing.Size(44, 44);
            this.reverse_btn.TabIndex = 35;
            this.reverse_btn.Tag = "Hand Close/Open";
            this.toolTip1.SetToolTip(this.reverse_btn, "Reverse");
            this.reverse_btn.UseVisualStyleBackColor = false;
            this.reverse_btn.Click += new System.EventHandler(this.reverse_btn_Click);
            // 
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.handOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.handOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.handOpen_btn.ForeColor = System.Drawing.Color.White;
            this.handOpen_btn.Location = new System.Drawing.Point(119, 126);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.handOpen_btn.Name = "handOpen_btn";
            this.handOpen_btn.Size = new System.Drawing.Size(112, 44);
            this.handOpen_btn.TabIndex = 33;
            this.handOpen_btn.Tag = "Hand Open";
            this.handOpen_btn.Text = "Open";
            this.handOpen_btn.UseVisualStyleBackColor = false;
            this.handOpen_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.handOpen_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.handOpen_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.handOpen_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // hand_lbl
            // 
            this.hand_lbl.AutoSize = true;
            this.hand_lbl.BackColor = System.Drawing.Color.Transparent;
            this.ilimbQuantum_panel.SetColumnSpan(this.hand_lbl, 3);
            this.hand_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hand_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.hand_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hand_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.hand_lbl.Location = new System.Drawing.Point(3, 3);
            this.hand_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.hand_lbl.Name = "hand_lbl";
            this.hand_lbl.Size = new System.Drawing.Size(281, 22);
            this.hand_lbl.TabIndex = 38;
            this.hand_lbl.Text = "HAND";
            // 
            // changeGrips_btn
            // 
            this.changeGrips_btn.BackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.AdvHand_Open_Button;
            this.changeGrips_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ilimbQuantum_panel.SetColumnSpan(this.changeGrips_btn, 2);
            this.changeGrips_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changeGrips_btn.FlatAppearance.BorderSize = 0;
            this.changeGrips_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.changeGrips_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.changeGrips_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.changeGrips_btn.ForeColor = System.Drawing.Color.White;
            this.changeGrips_btn.Location = new System.Drawing.Point(5, 77);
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
            // ilimb_Quantum_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ilimbQuantum_panel);
            this.Name = "ilimb_Quantum_Control";
            this.Size = new System.Drawing.Size(284, 174);
            this.Load += new System.EventHandler(this.ilimb_Quantum_Control_Load);
            this.ilimbQuantum_panel.ResumeLayout(false);
            this.ilimbQuantum_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestureControlSensitivity_trackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel ilimbQuantum_panel;
        private System.Windows.Forms.Button reverse_btn;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Label hand_lbl;
        private System.Windows.Forms.Button changeGrips_btn;
        private System.Windows.Forms.Button handClose_btn;
        private System.Windows.Forms.TrackBar gestureControlSensitivity_trackBar;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
