namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    partial class TASKA_Control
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
            this.chuckGrip_btn = new System.Windows.Forms.Button();
            this.hand_lbl = new System.Windows.Forms.Label();
            this.handOpen_btn = new System.Windows.Forms.Button();
            this.keyGrip_btn = new System.Windows.Forms.Button();
            this.keyboardGrip_btn = new System.Windows.Forms.Button();
            this.activeIndex_btn = new System.Windows.Forms.Button();
            this.pointGrip_btn = new System.Windows.Forms.Button();
            this.powerGrip_btn = new System.Windows.Forms.Button();
            this.hookGrip_btn = new System.Windows.Forms.Button();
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
            this.multiHand_panel.Controls.Add(this.chuckGrip_btn, 1, 2);
            this.multiHand_panel.Controls.Add(this.hand_lbl, 0, 0);
            this.multiHand_panel.Controls.Add(this.handOpen_btn, 0, 1);
            this.multiHand_panel.Controls.Add(this.keyGrip_btn, 0, 2);
            this.multiHand_panel.Controls.Add(this.keyboardGrip_btn, 0, 3);
            this.multiHand_panel.Controls.Add(this.activeIndex_btn, 1, 5);
            this.multiHand_panel.Controls.Add(this.pointGrip_btn, 0, 5);
            this.multiHand_panel.Controls.Add(this.powerGrip_btn, 1, 4);
            this.multiHand_panel.Controls.Add(this.hookGrip_btn, 0, 4);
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
            this.pinchGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // chuckGrip_btn
            // 
            this.chuckGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.chuckGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chuckGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chuckGrip_btn.FlatAppearance.BorderSize = 0;
            this.chuckGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chuckGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chuckGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chuckGrip_btn.ForeColor = System.Drawing.Color.White;
            this.chuckGrip_btn.Location = new System.Drawing.Point(119, 74);
            this.chuckGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.chuckGrip_btn.Name = "chuckGrip_btn";
            this.chuckGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.chuckGrip_btn.TabIndex = 33;
            this.chuckGrip_btn.Tag = "Chuck Grip";
            this.chuckGrip_btn.Text = "Chuck";
            this.chuckGrip_btn.UseVisualStyleBackColor = false;
            this.chuckGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.chuckGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.chuckGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.chuckGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.chuckGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            this.handOpen_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // keyGrip_btn
            // 
            this.keyGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.keyGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keyGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyGrip_btn.ForeColor = System.Drawing.Color.White;
            this.keyGrip_btn.Location = new System.Drawing.Point(3, 74);
            this.keyGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.keyGrip_btn.Name = "keyGrip_btn";
            this.keyGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.keyGrip_btn.TabIndex = 40;
            this.keyGrip_btn.Tag = "Key Grip";
            this.keyGrip_btn.Text = "Key";
            this.keyGrip_btn.UseVisualStyleBackColor = false;
            this.keyGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.keyGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.keyGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.keyGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.keyGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // keyboardGrip_btn
            // 
            this.keyboardGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.keyboardGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keyboardGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyboardGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyboardGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyboardGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyboardGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboardGrip_btn.ForeColor = System.Drawing.Color.White;
            this.keyboardGrip_btn.Location = new System.Drawing.Point(3, 124);
            this.keyboardGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.keyboardGrip_btn.Name = "keyboardGrip_btn";
            this.keyboardGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.keyboardGrip_btn.TabIndex = 44;
            this.keyboardGrip_btn.Tag = "Tap Grip";
            this.keyboardGrip_btn.Text = "Keyboard";
            this.keyboardGrip_btn.UseVisualStyleBackColor = false;
            this.keyboardGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.keyboardGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.keyboardGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.keyboardGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.keyboardGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // activeIndex_btn
            // 
            this.activeIndex_btn.BackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.activeIndex_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.activeIndex_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeIndex_btn.FlatAppearance.BorderSize = 0;
            this.activeIndex_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.activeIndex_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activeIndex_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activeIndex_btn.ForeColor = System.Drawing.Color.White;
            this.activeIndex_btn.Location = new System.Drawing.Point(119, 224);
            this.activeIndex_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.activeIndex_btn.Name = "activeIndex_btn";
            this.activeIndex_btn.Size = new System.Drawing.Size(112, 45);
            this.activeIndex_btn.TabIndex = 45;
            this.activeIndex_btn.Tag = "Active Index";
            this.activeIndex_btn.Text = "Active Index";
            this.activeIndex_btn.UseVisualStyleBackColor = false;
            this.activeIndex_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.activeIndex_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.activeIndex_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.activeIndex_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.activeIndex_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
            // 
            // pointGrip_btn
            // 
            this.pointGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.pointGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pointGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGrip_btn.FlatAppearance.BorderSize = 0;
            this.pointGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pointGrip_btn.ForeColor = System.Drawing.Color.White;
            this.pointGrip_btn.Location = new System.Drawing.Point(3, 224);
            this.pointGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 5);
            this.pointGrip_btn.Name = "pointGrip_btn";
            this.pointGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.pointGrip_btn.TabIndex = 42;
            this.pointGrip_btn.Tag = "Point Grip";
            this.pointGrip_btn.Text = "Point";
            this.pointGrip_btn.UseVisualStyleBackColor = false;
            this.pointGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.pointGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.pointGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.pointGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.pointGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            this.powerGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // hookGrip_btn
            // 
            this.hookGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.hookGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hookGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hookGrip_btn.FlatAppearance.BorderSize = 0;
            this.hookGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hookGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hookGrip_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hookGrip_btn.ForeColor = System.Drawing.Color.White;
            this.hookGrip_btn.Location = new System.Drawing.Point(3, 174);
            this.hookGrip_btn.Margin = new System.Windows.Forms.Padding(3, 3, 1, 2);
            this.hookGrip_btn.Name = "hookGrip_btn";
            this.hookGrip_btn.Size = new System.Drawing.Size(112, 45);
            this.hookGrip_btn.TabIndex = 46;
            this.hookGrip_btn.Tag = "Hook Grip";
            this.hookGrip_btn.Text = "Hook";
            this.hookGrip_btn.UseVisualStyleBackColor = false;
            this.hookGrip_btn.Click += new System.EventHandler(this.movement_btn_Click);
            this.hookGrip_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseDown);
            this.hookGrip_btn.MouseEnter += new System.EventHandler(this.movement_btn_MouseEnter);
            this.hookGrip_btn.MouseLeave += new System.EventHandler(this.movement_btn_MouseLeave);
            this.hookGrip_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movement_btn_MouseUp);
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
            // TASKA_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.multiHand_panel);
            this.Name = "TASKA_Control";
            this.Size = new System.Drawing.Size(284, 274);
            this.multiHand_panel.ResumeLayout(false);
            this.multiHand_panel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel multiHand_panel;
        private System.Windows.Forms.Button pinchGrip_btn;
        private System.Windows.Forms.Button pointGrip_btn;
        private System.Windows.Forms.Button chuckGrip_btn;
        private System.Windows.Forms.Label hand_lbl;
        private System.Windows.Forms.Button handOpen_btn;
        private System.Windows.Forms.Button keyGrip_btn;
        private System.Windows.Forms.Button hookGrip_btn;
        private System.Windows.Forms.Button activeIndex_btn;
        private System.Windows.Forms.Button keyboardGrip_btn;
        private System.Windows.Forms.Button powerGrip_btn;
        private System.Windows.Forms.Button reverse_btn;
    }
}
