namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class Michelangelo_Control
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
            this.hand_panel = new System.Windows.Forms.TableLayoutPanel();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.reverse_btn = new System.Windows.Forms.Button();
            this.lateralGrip_btn = new System.Windows.Forms.Button();
            this.oppositionGrip_btn = new System.Windows.Forms.Button();
            this.hand_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // hand_panel
            // 
            this.hand_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Double_Container_Background;
            this.hand_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hand_panel.ColumnCount = 3;
            this.hand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.hand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.hand_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.hand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.hand_panel.Controls.Add(this.handOpen_btn, 0, 1);
            this.hand_panel.Controls.Add(this.reverse_btn, 2, 1);
            this.hand_panel.Controls.Add(this.lateralGrip_btn, 0, 2);
            this.hand_panel.Controls.Add(this.oppositionGrip_btn, 1, 2);
            this.hand_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hand_panel.Location = new System.Drawing.Point(0, 0);
            this.hand_panel.Name = "hand_panel";
            this.hand_panel.RowCount = 3;
            this.hand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.hand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.hand_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.hand_panel.Size = new System.Drawing.Size(284, 126);
            this.hand_panel.TabIndex = 53;
            // 
            // hand_lbl
            // 
            this.hand_lbl.AutoSize = true;
            this.hand_lbl.BackColor = System.Drawing.Color.Transparent;
            this.hand_panel.SetColumnSpan(this.hand_lbl, 3);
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
            // handOpen_btn
            // 
            this.handOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.AdvHand_Open_Button;
            this.handOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hand_panel.SetColumnSpan(this.handOpen_btn, 2);
            this.handOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handOpen_btn.FlatAppearance.BorderSize = 0;
            this.handOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.handOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.handOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.handOpen_btn.ForeColor = System.Drawing.Color.White;
            this.handOpen_btn.Location = new System.Drawing.Point(5, 28);
            this.handOpen_btn.Margin = new System.Windows.Forms.Padding(5, 3, 1, 3);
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
            this.reverse_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.reverse_btn.ForeColor = System.Drawing.Color.White;
            this.reverse_btn.Location = new System.Drawing.Point(235, 28);
            this.reverse_btn.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.reverse_btn.Name = "reverse_btn";
            this.reverse_btn.Size = new System.Drawing.Size(44, 44);
            this.reverse_btn.TabIndex = 47;
            this.reverse_btn.Tag = "Hand Close/Open";
            this.reverse_btn.UseVisualStyleBackColor = false;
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
            this.lateralGrip_btn.Location = new System.Drawing.Point(3, 78);
            this.lateralGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.lateralGrip_btn.Name = "lateralGrip_btn";
            this.lateralGrip_btn.Size = new System.Drawing.Size(112, 44);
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
            // oppositionGrip_btn
            // 
            this.oppositionGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.oppositionGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.oppositionGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.oppositionGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oppositionGrip_btn.FlatAppearance.BorderSize = 0;
            this.oppositionGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.oppositionGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.oppositionGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oppositionGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 13F);
            this.oppositionGrip_btn.ForeColor = System.Drawing.Color.White;
            this.oppositionGrip_btn.Location = new System.Drawing.Point(119, 78);
            this.oppositionGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 4);
            this.oppositionGrip_btn.Name = "oppositionGrip_btn";
            this.oppositionGrip_btn.Size = new System.Drawing.Size(112, 44);
            this.oppositionGrip_btn.TabIndex = 33;
            this.oppositionGrip_btn.Tag = "Chuck Grip";
            this.oppositionGrip_btn.Text = "Opposition";
            this.oppositionGrip_btn.UseVisualStyleBackColor = false;
            this.oppositionGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.oppositionGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.oppositionGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.oppositionGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.oppositionGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // Michelangelo_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hand_panel);
            this.Name = "Michelangelo_Control";
            this.Size = new System.Drawing.Size(284, 126);
            this.hand_panel.ResumeLayout(false);
            this.hand_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel hand_panel;
        private System.Windows.Forms.Label hand_lbl;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button reverse_btn;
        private System.Windows.Forms.Button lateralGrip_btn;
        private System.Windows.Forms.Button oppositionGrip_btn;
    }
}
