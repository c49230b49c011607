namespace CompleteControlSetup
{
    partial class Main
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
						this.components = new System.ComponentModel.Container();
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
						this.Progress_lbl = new System.Windows.Forms.Label();
						this.progressBar1 = new System.Windows.Forms.ProgressBar();
						this.Header_lbl = new System.Windows.Forms.Label();
						this.Dialog_lbl = new System.Windows.Forms.Label();
						this.progressBarTimer = new System.Windows.Forms.Timer(this.components);
						this.Continue_btn = new System.Windows.Forms.Button();
						this.pictureBox = new System.Windows.Forms.PictureBox();
						this.Insert_lbl = new System.Windows.Forms.Label();
						this.Install_lbl = new System.Windows.Forms.Label();
						this.Connect_lbl = new System.Windows.Forms.Label();
						this.Confirm_lbl = new System.Windows.Forms.Label();
						this.toolTip = new System.Windows.Forms.ToolTip(this.components);
						this.LearnMore_btn = new System.Windows.Forms.Button();
						this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
						this.Back_btn = new System.Windows.Forms.Button();
						((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
						this.SuspendLayout();
						// 
						// Progress_lbl
						// 
						this.Progress_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Progress_lbl.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Progress_lbl.ForeColor = System.Drawing.Color.White;
						this.Progress_lbl.Location = new System.Drawing.Point(60, 55);
						this.Progress_lbl.Name = "Progress_lbl";
						this.Progress_lbl.Size = new System.Drawing.Size(213, 46);
						this.Progress_lbl.TabIndex = 2;
						this.Progress_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// progressBar1
						// 
						this.progressBar1.Location = new System.Drawing.Point(492, 299);
						this.progressBar1.Margin = new System.Windows.Forms.Padding(5);
						this.progressBar1.Name = "progressBar1";
						this.progressBar1.Size = new System.Drawing.Size(350, 23);
						this.progressBar1.TabIndex = 5;
						this.progressBar1.Visible = false;
						// 
						// Header_lbl
						// 
						this.Header_lbl.AutoSize = true;
						this.Header_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Header_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Header_lbl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Header_lbl.ForeColor = System.Drawing.Color.DimGray;
						this.Header_lbl.Location = new System.Drawing.Point(488, 117);
						this.Header_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Header_lbl.Name = "Header_lbl";
						this.Header_lbl.Size = new System.Drawing.Size(87, 21);
						this.Header_lbl.TabIndex = 6;
						this.Header_lbl.Text = "Welcome!";
						// 
						// Dialog_lbl
						// 
						this.Dialog_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Dialog_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Dialog_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
						this.Dialog_lbl.ForeColor = System.Drawing.Color.DimGray;
						this.Dialog_lbl.Location = new System.Drawing.Point(492, 144);
						this.Dialog_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Dialog_lbl.Name = "Dialog_lbl";
						this.Dialog_lbl.Size = new System.Drawing.Size(350, 145);
						this.Dialog_lbl.TabIndex = 10;
						this.Dialog_lbl.Text = "This application will guide you through the quick process of setting up your \r\nCOM" +
    "PLETE COMMUNICATOR.\r\n\r\nPlease click the arrow below to continue.";
						this.Dialog_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// progressBarTimer
						// 
						this.progressBarTimer.Interval = 300;
						this.progressBarTimer.Tick += new System.EventHandler(this.progressBarTimer_Tick);
						// 
						// Continue_btn
						// 
						this.Continue_btn.BackColor = System.Drawing.Color.Transparent;
						this.Continue_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Continue_btn.BackgroundImage")));
						this.Continue_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
						this.Continue_btn.FlatAppearance.BorderSize = 0;
						this.Continue_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.Continue_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.Continue_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.Continue_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Continue_btn.ForeColor = System.Drawing.Color.White;
						this.Continue_btn.Location = new System.Drawing.Point(611, 384);
						this.Continue_btn.Margin = new System.Windows.Forms.Padding(5);
						this.Continue_btn.Name = "Continue_btn";
						this.Continue_btn.Size = new System.Drawing.Size(120, 120);
						this.Continue_btn.TabIndex = 9;
						this.Continue_btn.Tag = "Insert into USB";
						this.toolTip.SetToolTip(this.Continue_btn, "Continue");
						this.Continue_btn.UseVisualStyleBackColor = false;
						this.Continue_btn.Click += new System.EventHandler(this.Okay_btn_Click);
						this.Continue_btn.MouseEnter += new System.EventHandler(this.UI_btn_MouseEnter);
						this.Continue_btn.MouseLeave += new System.EventHandler(this.UI_btn_MouseLeave);
						// 
						// pictureBox
						// 
						this.pictureBox.BackgroundImage = global::CompleteControlSetup.Properties.Resources.Communicator;
						this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
						this.pictureBox.Location = new System.Drawing.Point(50, 106);
						this.pictureBox.Margin = new System.Windows.Forms.Padding(5);
						this.pictureBox.Name = "pictureBox";
						this.pictureBox.Size = new System.Drawing.Size(399, 399);
						this.pictureBox.TabIndex = 1;
						this.pictureBox.TabStop = false;
						// 
						// Insert_lbl
						// 
						this.Insert_lbl.AutoSize = true;
						this.Insert_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Insert_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Insert_lbl.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Insert_lbl.ForeColor = System.Drawing.Color.LightGray;
						this.Insert_lbl.Location = new System.Drawing.Point(493, 65);
						this.Insert_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Insert_lbl.Name = "Insert_lbl";
						this.Insert_lbl.Size = new System.Drawing.Size(63, 21);
						this.Insert_lbl.TabIndex = 11;
						this.Insert_lbl.Text = "INSERT";
						// 
						// Install_lbl
						// 
						this.Install_lbl.AutoSize = true;
						this.Install_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Install_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Install_lbl.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Install_lbl.ForeColor = System.Drawing.Color.LightGray;
						this.Install_lbl.Location = new System.Drawing.Point(586, 65);
						this.Install_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Install_lbl.Name = "Install_lbl";
						this.Install_lbl.Size = new System.Drawing.Size(65, 21);
						this.Install_lbl.TabIndex = 12;
						this.Install_lbl.Text = "INSTALL";
						// 
						// Connect_lbl
						// 
						this.Connect_lbl.AutoSize = true;
						this.Connect_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Connect_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Connect_lbl.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Connect_lbl.ForeColor = System.Drawing.Color.LightGray;
						this.Connect_lbl.Location = new System.Drawing.Point(679, 65);
						this.Connect_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Connect_lbl.Name = "Connect_lbl";
						this.Connect_lbl.Size = new System.Drawing.Size(82, 21);
						this.Connect_lbl.TabIndex = 13;
						this.Connect_lbl.Text = "CONNECT";
						// 
						// Confirm_lbl
						// 
						this.Confirm_lbl.AutoSize = true;
						this.Confirm_lbl.BackColor = System.Drawing.Color.Transparent;
						this.Confirm_lbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Confirm_lbl.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.Confirm_lbl.ForeColor = System.Drawing.Color.LightGray;
						this.Confirm_lbl.Location = new System.Drawing.Point(783, 65);
						this.Confirm_lbl.Margin = new System.Windows.Forms.Padding(5);
						this.Confirm_lbl.Name = "Confirm_lbl";
						this.Confirm_lbl.Size = new System.Drawing.Size(79, 21);
						this.Confirm_lbl.TabIndex = 14;
						this.Confirm_lbl.Text = "CONFIRM";
						this.Confirm_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
						// 
						// LearnMore_btn
						// 
						this.LearnMore_btn.BackColor = System.Drawing.Color.Transparent;
						this.LearnMore_btn.BackgroundImage = global::CompleteControlSetup.Properties.Resources.LearnMore;
						this.LearnMore_btn.FlatAppearance.BorderSize = 0;
						this.LearnMore_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.LearnMore_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.LearnMore_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.LearnMore_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.LearnMore_btn.ForeColor = System.Drawing.Color.White;
						this.LearnMore_btn.Location = new System.Drawing.Point(521, 384);
						this.LearnMore_btn.Margin = new System.Windows.Forms.Padding(5);
						this.LearnMore_btn.Name = "LearnMore_btn";
						this.LearnMore_btn.Size = new System.Drawing.Size(120, 120);
						this.LearnMore_btn.TabIndex = 15;
						this.LearnMore_btn.Tag = "1";
						this.toolTip.SetToolTip(this.LearnMore_btn, "Learn More");
						this.LearnMore_btn.UseVisualStyleBackColor = false;
						this.LearnMore_btn.Visible = false;
						this.LearnMore_btn.Click += new System.EventHandler(this.LearnMore_btn_Click);
						this.LearnMore_btn.MouseEnter += new System.EventHandler(this.UI_btn_MouseEnter);
						this.LearnMore_btn.MouseLeave += new System.EventHandler(this.UI_btn_MouseLeave);
						// 
						// backgroundWorker
						// 
						this.backgroundWorker.WorkerReportsProgress = true;
						this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
						this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
						// 
						// Back_btn
						// 
						this.Back_btn.BackColor = System.Drawing.Color.Transparent;
						this.Back_btn.BackgroundImage = global::CompleteControlSetup.Properties.Resources.Back;
						this.Back_btn.FlatAppearance.BorderSize = 0;
						this.Back_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
						this.Back_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
						this.Back_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
						this.Back_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
						this.Back_btn.ForeColor = System.Drawing.Color.White;
						this.Back_btn.Location = new System.Drawing.Point(521, 384);
						this.Back_btn.Margin = new System.Windows.Forms.Padding(5);
						this.Back_btn.Name = "Back_btn";
						this.Back_btn.Size = new System.Drawing.Size(120, 120);
						this.Back_btn.TabIndex = 16;
						this.Back_btn.Tag = "1";
						this.toolTip.SetToolTip(this.Back_btn, "Back");
						this.Back_btn.UseVisualStyleBackColor = false;
						this.Back_btn.Visible = false;
						this.Back_btn.Click += new System.EventHandler(this.Back_btn_Click);
						this.Back_btn.MouseEnter += new System.EventHandler(this.UI_btn_MouseEnter);
						this.Back_btn.MouseLeave += new System.EventHandler(this.UI_btn_MouseLeave);
						// 
						// Main
						// 
						this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						this.BackColor = System.Drawing.Color.White;
						this.BackgroundImage = global::CompleteControlSetup.Properties.Resources.Background;
						this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
						this.ClientSize = new System.Drawing.Size(916, 566);
						this.Controls.Add(this.Back_btn);
						this.Controls.Add(this.LearnMore_btn);
						this.Controls.Add(this.Confirm_lbl);
						this.Controls.Add(this.Connect_lbl);
						this.Controls.Add(this.Install_lbl);
						this.Controls.Add(this.Insert_lbl);
						this.Controls.Add(this.Dialog_lbl);
						this.Controls.Add(this.Continue_btn);
						this.Controls.Add(this.Header_lbl);
						this.Controls.Add(this.progressBar1);
						this.Controls.Add(this.Progress_lbl);
						this.Controls.Add(this.pictureBox);
						this.DoubleBuffered = true;
						this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
						this.MaximizeBox = false;
						this.MaximumSize = new System.Drawing.Size(916, 566);
						this.MinimumSize = new System.Drawing.Size(916, 566);
						this.Name = "Main";
						this.ShowIcon = false;
						this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						this.Text = "COMPLETE COMMUNICATOR Setup";
						((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
						this.ResumeLayout(false);
						this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label Progress_lbl;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label Header_lbl;
        private System.Windows.Forms.Button Continue_btn;
        private System.Windows.Forms.Label Dialog_lbl;
        private System.Windows.Forms.Timer progressBarTimer;
        private System.Windows.Forms.Label Insert_lbl;
        private System.Windows.Forms.Label Install_lbl;
        private System.Windows.Forms.Label Connect_lbl;
        private System.Windows.Forms.Label Confirm_lbl;
				private System.Windows.Forms.ToolTip toolTip;
				private System.Windows.Forms.Button LearnMore_btn;
						private System.ComponentModel.BackgroundWorker backgroundWorker;
						private System.Windows.Forms.Button Back_btn;
    }
}
