namespace CAPS_GUI.GUI.Panels {
    partial class Selnorex_Gamepad {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gameButton_layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.up_indicator_btn = new System.Windows.Forms.Button();
            this.y_indicator_btn = new System.Windows.Forms.Button();
            this.left_indicator_btn = new System.Windows.Forms.Button();
            this.right_indicator_btn = new System.Windows.Forms.Button();
            this.down_indicator_btn = new System.Windows.Forms.Button();
            this.x_indicator_btn = new System.Windows.Forms.Button();
            this.a_indicator_btn = new System.Windows.Forms.Button();
            this.b_indicator_btn = new System.Windows.Forms.Button();
            this.GamePad_layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.googleEarth_webControl = new Awesomium.Windows.Forms.WebControl(this.components);
            this.loadGoogleEarth_btn = new System.Windows.Forms.Button();
            this.gameButton_layoutPanel.SuspendLayout();
            this.GamePad_layoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gameButton_layoutPanel
            // 
            this.gameButton_layoutPanel.ColumnCount = 9;
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.006F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.006F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.163666F));
            this.gameButton_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.006F));
            this.gameButton_layoutPanel.Controls.Add(this.up_indicator_btn, 2, 0);
            this.gameButton_layoutPanel.Controls.Add(this.y_indicator_btn, 6, 0);
            this.gameButton_layoutPanel.Controls.Add(this.left_indicator_btn, 1, 1);
            this.gameButton_layoutPanel.Controls.Add(this.right_indicator_btn, 3, 1);
            this.gameButton_layoutPanel.Controls.Add(this.down_indicator_btn, 2, 2);
            this.gameButton_layoutPanel.Controls.Add(this.x_indicator_btn, 5, 1);
            this.gameButton_layoutPanel.Controls.Add(this.a_indicator_btn, 6, 2);
            this.gameButton_layoutPanel.Controls.Add(this.b_indicator_btn, 7, 1);
            this.gameButton_layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gameButton_layoutPanel.Location = new System.Drawing.Point(3, 629);
            this.gameButton_layoutPanel.Name = "gameButton_layoutPanel";
            this.gameButton_layoutPanel.RowCount = 4;
            this.gameButton_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.gameButton_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.gameButton_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.gameButton_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.gameButton_layoutPanel.Size = new System.Drawing.Size(1144, 171);
            this.gameButton_layoutPanel.TabIndex = 1;
            // 
            // up_indicator_btn
            // 
            this.up_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.up_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.up_indicator_btn.FlatAppearance.BorderSize = 0;
            this.up_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.up_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.up_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.up_indicator_btn.Location = new System.Drawing.Point(275, 0);
            this.up_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.up_indicator_btn.Name = "up_indicator_btn";
            this.up_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.up_indicator_btn.TabIndex = 1;
            this.up_indicator_btn.Text = "Up";
            this.up_indicator_btn.UseVisualStyleBackColor = false;
            this.up_indicator_btn.Visible = false;
            // 
            // y_indicator_btn
            // 
            this.y_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.y_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.y_indicator_btn.FlatAppearance.BorderSize = 0;
            this.y_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.y_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.y_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.y_indicator_btn.Location = new System.Drawing.Point(758, 0);
            this.y_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.y_indicator_btn.Name = "y_indicator_btn";
            this.y_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.y_indicator_btn.TabIndex = 4;
            this.y_indicator_btn.Text = "Y";
            this.y_indicator_btn.UseVisualStyleBackColor = false;
            this.y_indicator_btn.Visible = false;
            // 
            // left_indicator_btn
            // 
            this.left_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.left_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_indicator_btn.FlatAppearance.BorderSize = 0;
            this.left_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.left_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.left_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.left_indicator_btn.Location = new System.Drawing.Point(171, 56);
            this.left_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.left_indicator_btn.Name = "left_indicator_btn";
            this.left_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.left_indicator_btn.TabIndex = 0;
            this.left_indicator_btn.Text = "Left";
            this.left_indicator_btn.UseVisualStyleBackColor = false;
            this.left_indicator_btn.Visible = false;
            // 
            // right_indicator_btn
            // 
            this.right_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.right_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.right_indicator_btn.FlatAppearance.BorderSize = 0;
            this.right_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.right_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.right_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.right_indicator_btn.Location = new System.Drawing.Point(379, 56);
            this.right_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.right_indicator_btn.Name = "right_indicator_btn";
            this.right_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.right_indicator_btn.TabIndex = 2;
            this.right_indicator_btn.Text = "Right";
            this.right_indicator_btn.UseVisualStyleBackColor = false;
            this.right_indicator_btn.Visible = false;
            // 
            // down_indicator_btn
            // 
            this.down_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.down_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.down_indicator_btn.FlatAppearance.BorderSize = 0;
            this.down_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.down_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.down_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.down_indicator_btn.Location = new System.Drawing.Point(275, 112);
            this.down_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.down_indicator_btn.Name = "down_indicator_btn";
            this.down_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.down_indicator_btn.TabIndex = 3;
            this.down_indicator_btn.Text = "Down";
            this.down_indicator_btn.UseVisualStyleBackColor = false;
            this.down_indicator_btn.Visible = false;
            // 
            // x_indicator_btn
            // 
            this.x_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.x_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.x_indicator_btn.FlatAppearance.BorderSize = 0;
            this.x_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.x_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.x_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.x_indicator_btn.Location = new System.Drawing.Point(654, 56);
            this.x_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.x_indicator_btn.Name = "x_indicator_btn";
            this.x_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.x_indicator_btn.TabIndex = 7;
            this.x_indicator_btn.Text = "X";
            this.x_indicator_btn.UseVisualStyleBackColor = false;
            this.x_indicator_btn.Visible = false;
            // 
            // a_indicator_btn
            // 
            this.a_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.a_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_indicator_btn.FlatAppearance.BorderSize = 0;
            this.a_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.a_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.a_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.a_indicator_btn.Location = new System.Drawing.Point(758, 112);
            this.a_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.a_indicator_btn.Name = "a_indicator_btn";
            this.a_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.a_indicator_btn.TabIndex = 6;
            this.a_indicator_btn.Text = "A";
            this.a_indicator_btn.UseVisualStyleBackColor = false;
            this.a_indicator_btn.Visible = false;
            // 
            // b_indicator_btn
            // 
            this.b_indicator_btn.BackColor = System.Drawing.Color.Silver;
            this.b_indicator_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b_indicator_btn.FlatAppearance.BorderSize = 0;
            this.b_indicator_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_indicator_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.b_indicator_btn.ForeColor = System.Drawing.Color.White;
            this.b_indicator_btn.Location = new System.Drawing.Point(862, 56);
            this.b_indicator_btn.Margin = new System.Windows.Forms.Padding(0);
            this.b_indicator_btn.Name = "b_indicator_btn";
            this.b_indicator_btn.Size = new System.Drawing.Size(104, 56);
            this.b_indicator_btn.TabIndex = 5;
            this.b_indicator_btn.Text = "B";
            this.b_indicator_btn.UseVisualStyleBackColor = false;
            this.b_indicator_btn.Visible = false;
            // 
            // GamePad_layoutPanel
            // 
            this.GamePad_layoutPanel.ColumnCount = 1;
            this.GamePad_layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GamePad_layoutPanel.Controls.Add(this.gameButton_layoutPanel, 0, 2);
            this.GamePad_layoutPanel.Controls.Add(this.googleEarth_webControl, 0, 1);
            this.GamePad_layoutPanel.Controls.Add(this.loadGoogleEarth_btn, 0, 0);
            this.GamePad_layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GamePad_layoutPanel.ForeColor = System.Drawing.Color.White;
            this.GamePad_layoutPanel.Location = new System.Drawing.Point(0, 0);
            this.GamePad_layoutPanel.Name = "GamePad_layoutPanel";
            this.GamePad_layoutPanel.RowCount = 3;
            this.GamePad_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.GamePad_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.GamePad_layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.GamePad_layoutPanel.Size = new System.Drawing.Size(1150, 803);
            this.GamePad_layoutPanel.TabIndex = 2;
            // 
            // googleEarth_webControl
            // 
            this.googleEarth_webControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.googleEarth_webControl.Location = new System.Drawing.Point(0, 48);
            this.googleEarth_webControl.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.googleEarth_webControl.Size = new System.Drawing.Size(1149, 578);
            this.googleEarth_webControl.Source = new System.Uri("about:blank", System.UriKind.Absolute);
            this.googleEarth_webControl.TabIndex = 2;
            this.googleEarth_webControl.Visible = false;
            this.googleEarth_webControl.LoadingFrameComplete += new Awesomium.Core.FrameEventHandler(this.Awesomium_Windows_Forms_WebControl_LoadingFrameComplete);
            // 
            // loadGoogleEarth_btn
            // 
            this.loadGoogleEarth_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.loadGoogleEarth_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadGoogleEarth_btn.FlatAppearance.BorderSize = 0;
            this.loadGoogleEarth_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(101)))), ((int)(((byte)(34)))));
            this.loadGoogleEarth_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
            this.loadGoogleEarth_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadGoogleEarth_btn.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.loadGoogleEarth_btn.ForeColor = System.Drawing.Color.White;
            this.loadGoogleEarth_btn.Location = new System.Drawing.Point(1, 0);
            this.loadGoogleEarth_btn.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.loadGoogleEarth_btn.Name = "loadGoogleEarth_btn";
            this.loadGoogleEarth_btn.Size = new System.Drawing.Size(1149, 48);
            this.loadGoogleEarth_btn.TabIndex = 3;
            this.loadGoogleEarth_btn.Text = "Loading...";
            this.loadGoogleEarth_btn.UseVisualStyleBackColor = false;
            // 
            // Selnorex_Gamepad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GamePad_layoutPanel);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Selnorex_Gamepad";
            this.Size = new System.Drawing.Size(1150, 803);
            this.Load += new System.EventHandler(this.Selnorex_Gamepad_Load);
            this.gameButton_layoutPanel.ResumeLayout(false);
            this.GamePad_layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel gameButton_layoutPanel;
        private System.Windows.Forms.Button up_indicator_btn;
        private System.Windows.Forms.Button y_indicator_btn;
        private System.Windows.Forms.Button left_indicator_btn;
        private System.Windows.Forms.Button right_indicator_btn;
        private System.Windows.Forms.Button down_indicator_btn;
        private System.Windows.Forms.Button x_indicator_btn;
        private System.Windows.Forms.Button a_indicator_btn;
        private System.Windows.Forms.Button b_indicator_btn;
        private System.Windows.Forms.TableLayoutPanel GamePad_layoutPanel;
        private Awesomium.Windows.Forms.WebControl googleEarth_webControl;
        private System.Windows.Forms.Button loadGoogleEarth_btn;
    }
}
