namespace CAPS_GUI.GUI.Forms
{
    partial class CalibrationPromptWindow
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
            this.components = new System.ComponentModel.Container();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.calibrationStatus_lbl = new System.Windows.Forms.Label();
            this.calibrationPrompt_timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.cancel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cancel_btn.FlatAppearance.BorderSize = 0;
            this.cancel_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_btn.Font = new System.Drawing.Font("Gill Sans MT", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancel_btn.ForeColor = System.Drawing.Color.White;
            this.cancel_btn.Location = new System.Drawing.Point(186, 207);
            this.cancel_btn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(128, 44);
            this.cancel_btn.TabIndex = 0;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // calibrationStatus_lbl
            // 
            this.calibrationStatus_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calibrationStatus_lbl.Font = new System.Drawing.Font("Gill Sans MT", 20F);
            this.calibrationStatus_lbl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.calibrationStatus_lbl.Location = new System.Drawing.Point(0, 0);
            this.calibrationStatus_lbl.Margin = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.calibrationStatus_lbl.Name = "calibrationStatus_lbl";
            this.calibrationStatus_lbl.Size = new System.Drawing.Size(500, 280);
            this.calibrationStatus_lbl.TabIndex = 1;
            this.calibrationStatus_lbl.Tag = "0";
            this.calibrationStatus_lbl.Text = "Calibration Starting...";
            this.calibrationStatus_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // calibrationPrompt_timer
            // 
            this.calibrationPrompt_timer.Enabled = true;
            this.calibrationPrompt_timer.Tick += new System.EventHandler(this.calibrationPrompt_timer_Tick);
            // 
            // CalibrationPromptWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(22, 22, 22);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 280);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.calibrationStatus_lbl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(580, 280);
            this.MinimizeBox = false;
            this.Name = "CalibrationPromptWindow";
            this.Opacity = 0.75D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CalibrationPromptWindow";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Label calibrationStatus_lbl;
        private System.Windows.Forms.Timer calibrationPrompt_timer;
    }
}
