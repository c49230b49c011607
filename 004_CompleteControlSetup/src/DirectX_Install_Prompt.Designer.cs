namespace CompleteControlSetup
{
    partial class DirectX_Install_Prompt
    {
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.Header_lbl = new System.Windows.Forms.Label();
            this.Dialog_lbl = new System.Windows.Forms.Label();
            this.Yes_btn = new System.Windows.Forms.Button();
            this.No_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.BackgroundImage = global::CompleteControlSetup.Properties.Resources.VR_Arm;
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox.Location = new System.Drawing.Point(50, 106);
            this.pictureBox.Size = new System.Drawing.Size(399, 399);
            // 
            // Header_lbl
            // 
            this.Header_lbl.AutoSize = true;
            this.Header_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Header_lbl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.Header_lbl.ForeColor = System.Drawing.Color.DimGray;
            this.Header_lbl.Location = new System.Drawing.Point(488, 117);
            this.Header_lbl.Text = "Install DirectX?";
            // 
            // Dialog_lbl
            // 
            this.Dialog_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Dialog_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Dialog_lbl.ForeColor = System.Drawing.Color.DimGray;
            this.Dialog_lbl.Location = new System.Drawing.Point(492, 144);
            this.Dialog_lbl.Size = new System.Drawing.Size(350, 145);
            this.Dialog_lbl.Text = "The virtual arm needs Microsoft DirectX.\n\nClick Yes to download and install it now, or No to finish without it.";
            this.Dialog_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Yes_btn
            // 
            this.Yes_btn.BackColor = System.Drawing.Color.Transparent;
            this.Yes_btn.BackgroundImage = global::CompleteControlSetup.Properties.Resources.Yes;
            this.Yes_btn.FlatAppearance.BorderSize = 0;
            this.Yes_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Yes_btn.Location = new System.Drawing.Point(521, 384);
            this.Yes_btn.Size = new System.Drawing.Size(120, 120);
            this.Yes_btn.Click += new System.EventHandler(this.Yes_btn_Click);
            this.Yes_btn.MouseEnter += new System.EventHandler(this.UI_btn_MouseEnter);
            this.Yes_btn.MouseLeave += new System.EventHandler(this.UI_btn_MouseLeave);
            // 
            // No_btn
            // 
            this.No_btn.BackColor = System.Drawing.Color.Transparent;
            this.No_btn.BackgroundImage = global::CompleteControlSetup.Properties.Resources.No;
            this.No_btn.FlatAppearance.BorderSize = 0;
            this.No_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.No_btn.Location = new System.Drawing.Point(701, 384);
            this.No_btn.Size = new System.Drawing.Size(120, 120);
            this.No_btn.Click += new System.EventHandler(this.No_btn_Click);
            this.No_btn.MouseEnter += new System.EventHandler(this.UI_btn_MouseEnter);
            this.No_btn.MouseLeave += new System.EventHandler(this.UI_btn_MouseLeave);
            // 
            // DirectX_Install_Prompt
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::CompleteControlSetup.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.Header_lbl);
            this.Controls.Add(this.Dialog_lbl);
            this.Controls.Add(this.Yes_btn);
            this.Controls.Add(this.No_btn);
            this.Size = new System.Drawing.Size(916, 566);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label Header_lbl;
        private System.Windows.Forms.Label Dialog_lbl;
        private System.Windows.Forms.Button Yes_btn;
        private System.Windows.Forms.Button No_btn;
    }
}
