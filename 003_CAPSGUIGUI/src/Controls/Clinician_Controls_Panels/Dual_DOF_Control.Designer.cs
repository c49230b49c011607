namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class Dual_DOF_Control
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dual_DOF_Control));
            this.DOF_panel = new System.Windows.Forms.TableLayoutPanel();
            this.reverse2_btn = new System.Windows.Forms.Button();
            this.joint_lbl = new System.Windows.Forms.Label();
            this.forward1_btn = new System.Windows.Forms.Button();
            this.backward1_btn = new System.Windows.Forms.Button();
            this.reverse1_btn = new System.Windows.Forms.Button();
            this.backward2_btn = new System.Windows.Forms.Button();
            this.forward2_btn = new System.Windows.Forms.Button();
            this.DOF_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DOF_panel
            // 
            this.DOF_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Double_Container_Background;
            this.DOF_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DOF_panel.ColumnCount = 3;
            this.DOF_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.DOF_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.DOF_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.DOF_panel.Controls.Add(this.reverse2_btn, 2, 2);
            this.DOF_panel.Controls.Add(this.joint_lbl, 0, 0);
            this.DOF_panel.Controls.Add(this.forward1_btn, 0, 1);
            this.DOF_panel.Controls.Add(this.backward1_btn, 1, 1);
            this.DOF_panel.Controls.Add(this.reverse1_btn, 2, 1);
            this.DOF_panel.Controls.Add(this.backward2_btn, 1, 2);
            this.DOF_panel.Controls.Add(this.forward2_btn, 0, 2);
            this.DOF_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DOF_panel.Location = new System.Drawing.Point(0, 0);
            this.DOF_panel.Margin = new System.Windows.Forms.Padding(3, 25, 3, 0);
            this.DOF_panel.Name = "DOF_panel";
            this.DOF_panel.RowCount = 3;
            this.DOF_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.DOF_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.DOF_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.DOF_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DOF_panel.Size = new System.Drawing.Size(284, 126);
            this.DOF_panel.TabIndex = 51;
            // 
            // reverse2_btn
            // 
            this.reverse2_btn.BackColor = System.Drawing.Color.Transparent;
            this.reverse2_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Reverse_Button;
            this.reverse2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.reverse2_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reverse2_btn.FlatAppearance.BorderSize = 0;
            this.reverse2_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.reverse2_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.reverse2_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reverse2_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reverse2_btn.ForeColor = System.Drawing.Color.White;
            this.reverse2_btn.Location = new System.Drawing.Point(235, 78);
            this.reverse2_btn.Margin = new System.Windows.Forms.Padding(3, 3, 5, 4);
            this.reverse2_btn.Name = "reverse2_btn";
            this.reverse2_btn.Size = new System.Drawing.Size(44, 44);
            this.reverse2_btn.TabIndex = 38;
            this.reverse2_btn.Tag = "";
            this.reverse2_btn.UseVisualStyleBackColor = false;
            this.reverse2_btn.Click += new System.EventHandler(this.reverse_btn_Click);
            // 
            // joint_lbl
            // 
            this.joint_lbl.AutoSize = true;
            this.joint_lbl.BackColor = System.Drawing.Color.Transparent;
            this.DOF_panel.SetColumnSpan(this.joint_lbl, 3);
            this.joint_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.joint_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.joint_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.joint_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.joint_lbl.Location = new System.Drawing.Point(3, 3);
            this.joint_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.joint_lbl.Name = "joint_lbl";
            this.joint_lbl.Size = new System.Drawing.Size(281, 22);
            this.joint_lbl.TabIndex = 25;
            this.joint_lbl.Text = "JOINT";
            // 
            // forward1_btn
            // 
            this.forward1_btn.AutoSize = true;
            this.forward1_btn.BackColor = System.Drawing.Color.Transparent;
            this.forward1_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.forward1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.forward1_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forward1_btn.FlatAppearance.BorderSize = 0;
            this.forward1_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.forward1_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.forward1_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.forward1_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.forward1_btn.ForeColor = System.Drawing.Color.White;
            this.forward1_btn.Location = new System.Drawing.Point(3, 28);
            this.forward1_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.forward1_btn.Name = "forward1_btn";
            this.forward1_btn.Size = new System.Drawing.Size(112, 44);
            this.forward1_btn.TabIndex = 34;
            this.forward1_btn.Tag = "";
            this.forward1_btn.Text = "Forward";
            this.forward1_btn.UseVisualStyleBackColor = false;
            this.forward1_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.forward1_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.forward1_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.forward1_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // backward1_btn
            // 
            this.backward1_btn.AutoSize = true;
            this.backward1_btn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.backward1_btn.BackColor = System.Drawing.Color.Transparent;
            this.backward1_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.backward1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.backward1_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backward1_btn.FlatAppearance.BorderSize = 0;
            this.backward1_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.backward1_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.backward1_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backward1_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.backward1_btn.ForeColor = System.Drawing.Color.White;
            this.backward1_btn.Location = new System.Drawing.Point(119, 28);
            this.backward1_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.backward1_btn.Name = "backward1_btn";
            this.backward1_btn.Size = new System.Drawing.Size(112, 44);
            this.backward1_btn.TabIndex = 33;
            this.backward1_btn.Tag = "";
            this.backward1_btn.Text = "Backward";
            this.backward1_btn.UseVisualStyleBackColor = false;
            this.backward1_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.backward1_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.backward1_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.backward1_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // reverse1_btn
            // 
            this.reverse1_btn.BackColor = System.Drawing.Color.Transparent;
            this.reverse1_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reverse1_btn.BackgroundImage")));
            this.reverse1_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.reverse1_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reverse1_btn.FlatAppearance.BorderSize = 0;
            this.reverse1_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.reverse1_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.reverse1_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reverse1_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reverse1_btn.ForeColor = System.Drawing.Color.White;
            this.reverse1_btn.Location = new System.Drawing.Point(235, 28);
            this.reverse1_btn.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.reverse1_btn.Name = "reverse1_btn";
            this.reverse1_btn.Size = new System.Drawing.Size(44, 44);
            this.reverse1_btn.TabIndex = 35;
            this.reverse1_btn.Tag = "";
            this.reverse1_btn.UseVisualStyleBackColor = false;
            this.reverse1_btn.Click += new System.EventHandler(this.reverse_btn_Click);
            // 
            // backward2_btn
            // 
            this.backward2_btn.AutoSize = true;
            this.backward2_btn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.backward2_btn.BackColor = System.Drawing.Color.Transparent;
            this.backward2_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.backward2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.backward2_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backward2_btn.FlatAppearance.BorderSize = 0;
            this.backward2_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.backward2_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.backward2_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backward2_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.backward2_btn.ForeColor = System.Drawing.Color.White;
            this.backward2_btn.Location = new System.Drawing.Point(119, 78);
            this.backward2_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.backward2_btn.Name = "backward2_btn";
            this.backward2_btn.Size = new System.Drawing.Size(112, 44);
            this.backward2_btn.TabIndex = 37;
            this.backward2_btn.Tag = "";
            this.backward2_btn.Text = "Backward";
            this.backward2_btn.UseVisualStyleBackColor = false;
            this.backward2_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.backward2_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.backward2_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.backward2_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // forward2_btn
            // 
            this.forward2_btn.AutoSize = true;
            this.forward2_btn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.forward2_btn.BackColor = System.Drawing.Color.Transparent;
            this.forward2_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.forward2_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.forward2_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forward2_btn.FlatAppearance.BorderSize = 0;
            this.forward2_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.forward2_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.forward2_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.forward2_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.forward2_btn.ForeColor = System.Drawing.Color.White;
            this.forward2_btn.Location = new System.Drawing.Point(3, 78);
            this.forward2_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.forward2_btn.Name = "forward2_btn";
            this.forward2_btn.Size = new System.Drawing.Size(112, 44);
            this.forward2_btn.TabIndex = 36;
            this.forward2_btn.Tag = "";
            this.forward2_btn.Text = "Forward";
            this.forward2_btn.UseVisualStyleBackColor = false;
            this.forward2_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.forward2_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.forward2_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.forward2_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // Dual_DOF_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.DOF_panel);
            this.Name = "Dual_DOF_Control";
            this.Size = new System.Drawing.Size(284, 126);
            this.DOF_panel.ResumeLayout(false);
            this.DOF_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel DOF_panel;
        private System.Windows.Forms.Label joint_lbl;
        private System.Windows.Forms.Button forward1_btn;
        private System.Windows.Forms.Button backward1_btn;
        private System.Windows.Forms.Button backward2_btn;
        private System.Windows.Forms.Button forward2_btn;
        public System.Windows.Forms.Button reverse2_btn;
        public System.Windows.Forms.Button reverse1_btn;
    }
}
