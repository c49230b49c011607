namespace CAPS_GUI.GUI.Controls
{
    partial class DEKA_Controls_Panel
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
            this.settings_panel = new System.Windows.Forms.TableLayoutPanel();
            this.arm_lbl = new System.Windows.Forms.Label();
            this.modeSelect_btn = new System.Windows.Forms.Button();
            this.configuration_lbl = new System.Windows.Forms.Label();
            this.configuration_btn = new System.Windows.Forms.Button();
            this.modeSelectSetting_lbl = new System.Windows.Forms.Label();
            this.modeSelectSetting_btn = new System.Windows.Forms.Button();
            this.gripChange_lbl = new System.Windows.Forms.Label();
            this.gripChange_btn = new System.Windows.Forms.Button();
            this.settings_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // settings_panel
            // 
            this.settings_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.settings_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.settings_panel.ColumnCount = 3;
            this.settings_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.settings_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.settings_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.settings_panel.Controls.Add(this.arm_lbl, 0, 0);
            this.settings_panel.Controls.Add(this.modeSelect_btn, 0, 1);
            this.settings_panel.Controls.Add(this.configuration_lbl, 0, 2);
            this.settings_panel.Controls.Add(this.configuration_btn, 1, 2);
            this.settings_panel.Controls.Add(this.modeSelectSetting_lbl, 0, 3);
            this.settings_panel.Controls.Add(this.modeSelectSetting_btn, 1, 3);
            this.settings_panel.Controls.Add(this.gripChange_lbl, 0, 4);
            this.settings_panel.Controls.Add(this.gripChange_btn, 1, 4);
            this.settings_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settings_panel.Location = new System.Drawing.Point(0, 0);
            this.settings_panel.Name = "settings_panel";
            this.settings_panel.RowCount = 5;
            this.settings_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.settings_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.settings_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.settings_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.settings_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.settings_panel.Size = new System.Drawing.Size(284, 142);
            this.settings_panel.TabIndex = 51;
            // 
            // arm_lbl
            // 
            this.arm_lbl.AutoSize = true;
            this.arm_lbl.BackColor = System.Drawing.Color.Transparent;
            this.settings_panel.SetColumnSpan(this.arm_lbl, 3);
            this.arm_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arm_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.arm_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.arm_lbl.Location = new System.Drawing.Point(3, 3);
            this.arm_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.arm_lbl.Name = "arm_lbl";
            this.arm_lbl.Size = new System.Drawing.Size(281, 20);
            this.arm_lbl.TabIndex = 25;
            this.arm_lbl.Text = "ARM";
            this.arm_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modeSelect_btn
            // 
            this.modeSelect_btn.BackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.modeSelect_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.settings_panel.SetColumnSpan(this.modeSelect_btn, 2);
            this.modeSelect_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelect_btn.FlatAppearance.BorderSize = 0;
            this.modeSelect_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.modeSelect_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modeSelect_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.modeSelect_btn.ForeColor = System.Drawing.Color.White;
            this.modeSelect_btn.Location = new System.Drawing.Point(3, 19);
            this.modeSelect_btn.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.modeSelect_btn.Name = "modeSelect_btn";
            this.modeSelect_btn.Size = new System.Drawing.Size(228, 27);
            this.modeSelect_btn.TabIndex = 34;
            this.modeSelect_btn.Tag = "Mode Select";
            this.modeSelect_btn.Text = "Mode Select";
            this.modeSelect_btn.UseVisualStyleBackColor = false;
            this.modeSelect_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.modeSelect_btn_MouseDown);
            this.modeSelect_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.modeSelect_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.modeSelect_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.modeSelect_btn_MouseUp);
            // 
            // configuration_lbl
            // 
            this.configuration_lbl.AutoSize = true;
            this.configuration_lbl.BackColor = System.Drawing.Color.Transparent;
            this.configuration_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuration_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.configuration_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.configuration_lbl.Location = new System.Drawing.Point(3, 48);
            this.configuration_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.configuration_lbl.Name = "configuration_lbl";
            this.configuration_lbl.Size = new System.Drawing.Size(113, 28);
            this.configuration_lbl.TabIndex = 26;
            this.configuration_lbl.Text = "Configuration";
            this.configuration_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // configuration_btn
            // 
            this.configuration_btn.BackColor = System.Drawing.Color.Transparent;
            this.configuration_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.configuration_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.configuration_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configuration_btn.FlatAppearance.BorderSize = 0;
            this.configuration_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.configuration_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.configuration_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configuration_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.configuration_btn.ForeColor = System.Drawing.Color.White;
            this.configuration_btn.Location = new System.Drawing.Point(119, 50);
            this.configuration_btn.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.configuration_btn.Name = "configuration_btn";
            this.configuration_btn.Size = new System.Drawing.Size(112, 27);
            this.configuration_btn.TabIndex = 35;
            this.configuration_btn.Tag = "Configuration";
            this.configuration_btn.Text = "Humeral";
            this.configuration_btn.UseVisualStyleBackColor = false;
            this.configuration_btn.Click += new System.EventHandler(this.setting_btn_Click);
            this.configuration_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.configuration_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            // 
            // modeSelectSetting_lbl
            // 
            this.modeSelectSetting_lbl.AutoSize = true;
            this.modeSelectSetting_lbl.BackColor = System.Drawing.Color.Transparent;
            this.modeSelectSetting_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelectSetting_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.modeSelectSetting_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.modeSelectSetting_lbl.Location = new System.Drawing.Point(3, 79);
            this.modeSelectSetting_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.modeSelectSetting_lbl.Name = "modeSelectSetting_lbl";
            this.modeSelectSetting_lbl.Size = new System.Drawing.Size(113, 28);
            this.modeSelectSetting_lbl.TabIndex = 27;
            this.modeSelectSetting_lbl.Text = "Mode Select";
            this.modeSelectSetting_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modeSelectSetting_btn
            // 
            this.modeSelectSetting_btn.BackColor = System.Drawing.Color.Transparent;
            this.modeSelectSetting_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.modeSelectSetting_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.modeSelectSetting_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSelectSetting_btn.FlatAppearance.BorderSize = 0;
            this.modeSelectSetting_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.modeSelectSetting_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.modeSelectSetting_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.modeSelectSetting_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.modeSelectSetting_btn.ForeColor = System.Drawing.Color.White;
            this.modeSelectSetting_btn.Location = new System.Drawing.Point(119, 81);
            this.modeSelectSetting_btn.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.modeSelectSetting_btn.Name = "modeSelectSetting_btn";
            this.modeSelectSetting_btn.Size = new System.Drawing.Size(112, 27);
            this.modeSelectSetting_btn.TabIndex = 36;
            this.modeSelectSetting_btn.Tag = "Mode Select";
            this.modeSelectSetting_btn.Text = "Enabled";
            this.modeSelectSetting_btn.UseVisualStyleBackColor = false;
            this.modeSelectSetting_btn.Click += new System.EventHandler(this.setting_btn_Click);
            this.modeSelectSetting_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.modeSelectSetting_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            // 
            // gripChange_lbl
            // 
            this.gripChange_lbl.AutoSize = true;
            this.gripChange_lbl.BackColor = System.Drawing.Color.Transparent;
            this.gripChange_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripChange_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.gripChange_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gripChange_lbl.Location = new System.Drawing.Point(3, 110);
            this.gripChange_lbl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.gripChange_lbl.Name = "gripChange_lbl";
            this.gripChange_lbl.Size = new System.Drawing.Size(113, 28);
            this.gripChange_lbl.TabIndex = 28;
            this.gripChange_lbl.Text = "Grip Change";
            this.gripChange_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gripChange_btn
            // 
            this.gripChange_btn.BackColor = System.Drawing.Color.Transparent;
            this.gripChange_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.gripChange_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gripChange_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gripChange_btn.FlatAppearance.BorderSize = 0;
            this.gripChange_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.gripChange_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.gripChange_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gripChange_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.gripChange_btn.ForeColor = System.Drawing.Color.White;
            this.gripChange_btn.Location = new System.Drawing.Point(119, 112);
            this.gripChange_btn.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.gripChange_btn.Name = "gripChange_btn";
            this.gripChange_btn.Size = new System.Drawing.Size(112, 27);
            this.gripChange_btn.TabIndex = 37;
            this.gripChange_btn.Tag = "Grip Change";
            this.gripChange_btn.Text = "Toggle +/-";
            this.gripChange_btn.UseVisualStyleBackColor = false;
            this.gripChange_btn.Click += new System.EventHandler(this.setting_btn_Click);
            this.gripChange_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.gripChange_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            // 
            // DEKA_Controls_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.settings_panel);
            this.Name = "DEKA_Controls_Panel";
            this.Size = new System.Drawing.Size(284, 142);
            this.Load += new System.EventHandler(this.DEKA_Controls_Panel_Load);
            this.settings_panel.ResumeLayout(false);
            this.settings_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel settings_panel;
        private System.Windows.Forms.Label arm_lbl;
        private System.Windows.Forms.Button modeSelect_btn;
        private System.Windows.Forms.Label configuration_lbl;
        private System.Windows.Forms.Button configuration_btn;
        private System.Windows.Forms.Label modeSelectSetting_lbl;
        private System.Windows.Forms.Button modeSelectSetting_btn;
        private System.Windows.Forms.Label gripChange_lbl;
        private System.Windows.Forms.Button gripChange_btn;
    }
}
