namespace CAPS_GUI.GUI.Panels
{
	partial class Selnorex_InputCheck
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selnorex_InputCheck));
			this.panelInputCheck = new System.Windows.Forms.Panel();
			this.ch8_panel = new System.Windows.Forms.Panel();
			this.ch8_lbl = new System.Windows.Forms.Label();
			this.ch8_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch7_panel = new System.Windows.Forms.Panel();
			this.ch7_lbl = new System.Windows.Forms.Label();
			this.ch7_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch6_panel = new System.Windows.Forms.Panel();
			this.ch6_lbl = new System.Windows.Forms.Label();
			this.ch6_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch5_panel = new System.Windows.Forms.Panel();
			this.ch5_lbl = new System.Windows.Forms.Label();
			this.ch5_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch4_panel = new System.Windows.Forms.Panel();
			this.ch4_lbl = new System.Windows.Forms.Label();
			this.ch4_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch3_panel = new System.Windows.Forms.Panel();
			this.ch3_lbl = new System.Windows.Forms.Label();
			this.ch3_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch2_panel = new System.Windows.Forms.Panel();
			this.ch2_lbl = new System.Windows.Forms.Label();
			this.ch2_pictureBox = new System.Windows.Forms.PictureBox();
			this.ch1_panel = new System.Windows.Forms.Panel();
			this.ch1_lbl = new System.Windows.Forms.Label();
			this.ch1_pictureBox = new System.Windows.Forms.PictureBox();
			this.Inputs_Header_label = new System.Windows.Forms.Label();
			this.Inputs_Logo_Box = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelInputCheck.SuspendLayout();
			this.ch8_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch8_pictureBox)).BeginInit();
			this.ch7_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch7_pictureBox)).BeginInit();
			this.ch6_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch6_pictureBox)).BeginInit();
			this.ch5_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch5_pictureBox)).BeginInit();
			this.ch4_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch4_pictureBox)).BeginInit();
			this.ch3_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch3_pictureBox)).BeginInit();
			this.ch2_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch2_pictureBox)).BeginInit();
			this.ch1_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ch1_pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Inputs_Logo_Box)).BeginInit();
			this.SuspendLayout();
			// 
			// panelInputCheck
			// 
			this.panelInputCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelInputCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(68)))), ((int)(((byte)(65)))));
			this.panelInputCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelInputCheck.Controls.Add(this.ch8_panel);
			this.panelInputCheck.Controls.Add(this.ch7_panel);
			this.panelInputCheck.Controls.Add(this.ch6_panel);
			this.panelInputCheck.Controls.Add(this.ch5_panel);
			this.panelInputCheck.Controls.Add(this.ch4_panel);
			this.panelInputCheck.Controls.Add(this.ch3_panel);
			this.panelInputCheck.Controls.Add(this.ch2_panel);
			this.panelInputCheck.Controls.Add(this.ch1_panel);
			this.panelInputCheck.Controls.Add(this.Inputs_Header_label);
			this.panelInputCheck.Controls.Add(this.Inputs_Logo_Box);
			this.panelInputCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelInputCheck.ForeColor = System.Drawing.Color.White;
			this.panelInputCheck.Location = new System.Drawing.Point(0, 0);
			this.panelInputCheck.Margin = new System.Windows.Forms.Padding(0);
			this.panelInputCheck.MaximumSize = new System.Drawing.Size(318, 803);
			this.panelInputCheck.Name = "panelInputCheck";
			this.panelInputCheck.Size = new System.Drawing.Size(318, 803);
			this.panelInputCheck.TabIndex = 13;
			// 
			// ch8_panel
			// 
			this.ch8_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch8_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel8_Dialogue_Box;
			this.ch8_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch8_panel.Controls.Add(this.ch8_lbl);
			this.ch8_panel.Controls.Add(this.ch8_pictureBox);
			this.ch8_panel.Location = new System.Drawing.Point(17, 616);
			this.ch8_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch8_panel.Name = "ch8_panel";
			this.ch8_panel.Size = new System.Drawing.Size(284, 60);
			this.ch8_panel.TabIndex = 22;
			// 
			// ch8_lbl
			// 
			this.ch8_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch8_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch8_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch8_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch8_lbl.Name = "ch8_lbl";
			this.ch8_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch8_lbl.TabIndex = 18;
			this.ch8_lbl.Text = "Channel 8 Diagnostics";
			this.ch8_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch8_pictureBox
			// 
			this.ch8_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch8_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch8_pictureBox.BackgroundImage")));
			this.ch8_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch8_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch8_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch8_pictureBox.ErrorImage")));
			this.ch8_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch8_pictureBox.Name = "ch8_pictureBox";
			this.ch8_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch8_pictureBox.TabIndex = 16;
			this.ch8_pictureBox.TabStop = false;
			// 
			// ch7_panel
			// 
			this.ch7_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch7_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel7_Dialogue_Box;
			this.ch7_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch7_panel.Controls.Add(this.ch7_lbl);
			this.ch7_panel.Controls.Add(this.ch7_pictureBox);
			this.ch7_panel.Location = new System.Drawing.Point(17, 548);
			this.ch7_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch7_panel.Name = "ch7_panel";
			this.ch7_panel.Size = new System.Drawing.Size(284, 60);
			this.ch7_panel.TabIndex = 21;
			// 
			// ch7_lbl
			// 
			this.ch7_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch7_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch7_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch7_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch7_lbl.Name = "ch7_lbl";
			this.ch7_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch7_lbl.TabIndex = 18;
			this.ch7_lbl.Text = "Channel 7 Diagnostics";
			this.ch7_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch7_pictureBox
			// 
			this.ch7_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch7_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch7_pictureBox.BackgroundImage")));
			this.ch7_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch7_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch7_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch7_pictureBox.ErrorImage")));
			this.ch7_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch7_pictureBox.Name = "ch7_pictureBox";
			this.ch7_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch7_pictureBox.TabIndex = 16;
			this.ch7_pictureBox.TabStop = false;
			// 
			// ch6_panel
			// 
			this.ch6_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch6_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel6_Dialogue_Box;
			this.ch6_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch6_panel.Controls.Add(this.ch6_lbl);
			this.ch6_panel.Controls.Add(this.ch6_pictureBox);
			this.ch6_panel.Location = new System.Drawing.Point(17, 480);
			this.ch6_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch6_panel.Name = "ch6_panel";
			this.ch6_panel.Size = new System.Drawing.Size(284, 60);
			this.ch6_panel.TabIndex = 20;
			// 
			// ch6_lbl
			// 
			this.ch6_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch6_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch6_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch6_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch6_lbl.Name = "ch6_lbl";
			this.ch6_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch6_lbl.TabIndex = 18;
			this.ch6_lbl.Text = "Channel 6 Diagnostics";
			this.ch6_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch6_pictureBox
			// 
			this.ch6_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch6_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch6_pictureBox.BackgroundImage")));
			this.ch6_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch6_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch6_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch6_pictureBox.ErrorImage")));
			this.ch6_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch6_pictureBox.Name = "ch6_pictureBox";
			this.ch6_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch6_pictureBox.TabIndex = 16;
			this.ch6_pictureBox.TabStop = false;
			// 
			// ch5_panel
			// 
			this.ch5_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch5_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel5_Dialogue_Box;
			this.ch5_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch5_panel.Controls.Add(this.ch5_lbl);
			this.ch5_panel.Controls.Add(this.ch5_pictureBox);
			this.ch5_panel.Location = new System.Drawing.Point(17, 412);
			this.ch5_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch5_panel.Name = "ch5_panel";
			this.ch5_panel.Size = new System.Drawing.Size(284, 60);
			this.ch5_panel.TabIndex = 21;
			// 
			// ch5_lbl
			// 
			this.ch5_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch5_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch5_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch5_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch5_lbl.Name = "ch5_lbl";
			this.ch5_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch5_lbl.TabIndex = 18;
			this.ch5_lbl.Text = "Channel 5 Diagnostics";
			this.ch5_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch5_pictureBox
			// 
			this.ch5_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch5_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch5_pictureBox.BackgroundImage")));
			this.ch5_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch5_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch5_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch5_pictureBox.ErrorImage")));
			this.ch5_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch5_pictureBox.Name = "ch5_pictureBox";
			this.ch5_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch5_pictureBox.TabIndex = 16;
			this.ch5_pictureBox.TabStop = false;
			// 
			// ch4_panel
			// 
			this.ch4_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch4_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel4_Dialogue_Box;
			this.ch4_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch4_panel.Controls.Add(this.ch4_lbl);
			this.ch4_panel.Controls.Add(this.ch4_pictureBox);
			this.ch4_panel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ch4_panel.Location = new System.Drawing.Point(17, 344);
			this.ch4_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch4_panel.Name = "ch4_panel";
			this.ch4_panel.Size = new System.Drawing.Size(284, 60);
			this.ch4_panel.TabIndex = 20;
			// 
			// ch4_lbl
			// 
			this.ch4_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch4_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch4_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch4_lbl.ForeColor = System.Drawing.Color.White;
			this.ch4_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch4_lbl.Name = "ch4_lbl";
			this.ch4_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch4_lbl.TabIndex = 18;
			this.ch4_lbl.Text = "Channel 4 Diagnostics";
			this.ch4_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch4_pictureBox
			// 
			this.ch4_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch4_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch4_pictureBox.BackgroundImage")));
			this.ch4_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch4_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch4_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch4_pictureBox.ErrorImage")));
			this.ch4_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch4_pictureBox.Name = "ch4_pictureBox";
			this.ch4_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch4_pictureBox.TabIndex = 16;
			this.ch4_pictureBox.TabStop = false;
			// 
			// ch3_panel
			// 
			this.ch3_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch3_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel3_Dialogue_Box;
			this.ch3_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch3_panel.Controls.Add(this.ch3_lbl);
			this.ch3_panel.Controls.Add(this.ch3_pictureBox);
			this.ch3_panel.Location = new System.Drawing.Point(17, 276);
			this.ch3_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch3_panel.Name = "ch3_panel";
			this.ch3_panel.Size = new System.Drawing.Size(284, 60);
			this.ch3_panel.TabIndex = 19;
			// 
			// ch3_lbl
			// 
			this.ch3_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch3_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch3_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch3_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch3_lbl.Name = "ch3_lbl";
			this.ch3_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch3_lbl.TabIndex = 18;
			this.ch3_lbl.Text = "Channel 3 Diagnostics";
			this.ch3_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch3_pictureBox
			// 
			this.ch3_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch3_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch3_pictureBox.BackgroundImage")));
			this.ch3_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch3_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch3_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch3_pictureBox.ErrorImage")));
			this.ch3_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch3_pictureBox.Name = "ch3_pictureBox";
			this.ch3_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch3_pictureBox.TabIndex = 16;
			this.ch3_pictureBox.TabStop = false;
			// 
			// ch2_panel
			// 
			this.ch2_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch2_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel2_Dialogue_Box;
			this.ch2_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch2_panel.Controls.Add(this.ch2_lbl);
			this.ch2_panel.Controls.Add(this.ch2_pictureBox);
			this.ch2_panel.Location = new System.Drawing.Point(17, 208);
			this.ch2_panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.ch2_panel.Name = "ch2_panel";
			this.ch2_panel.Size = new System.Drawing.Size(284, 60);
			this.ch2_panel.TabIndex = 18;
			// 
			// ch2_lbl
			// 
			this.ch2_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch2_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch2_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch2_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch2_lbl.Name = "ch2_lbl";
			this.ch2_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch2_lbl.TabIndex = 18;
			this.ch2_lbl.Text = "Channel 2 Diagnostics";
			this.ch2_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch2_pictureBox
			// 
			this.ch2_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch2_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch2_pictureBox.BackgroundImage")));
			this.ch2_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch2_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch2_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch2_pictureBox.ErrorImage")));
			this.ch2_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch2_pictureBox.Name = "ch2_pictureBox";
			this.ch2_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch2_pictureBox.TabIndex = 16;
			this.ch2_pictureBox.TabStop = false;
			// 
			// ch1_panel
			// 
			this.ch1_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch1_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Channel1_Dialogue_Box;
			this.ch1_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch1_panel.Controls.Add(this.ch1_lbl);
			this.ch1_panel.Controls.Add(this.ch1_pictureBox);
			this.ch1_panel.Location = new System.Drawing.Point(17, 140);
			this.ch1_panel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ch1_panel.Name = "ch1_panel";
			this.ch1_panel.Size = new System.Drawing.Size(284, 60);
			this.ch1_panel.TabIndex = 17;
			// 
			// ch1_lbl
			// 
			this.ch1_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ch1_lbl.BackColor = System.Drawing.Color.Transparent;
			this.ch1_lbl.Font = new System.Drawing.Font("Gill Sans MT", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ch1_lbl.Location = new System.Drawing.Point(66, 0);
			this.ch1_lbl.Name = "ch1_lbl";
			this.ch1_lbl.Size = new System.Drawing.Size(215, 60);
			this.ch1_lbl.TabIndex = 17;
			this.ch1_lbl.Text = "Channel 1 Diagnostics";
			this.ch1_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ch1_pictureBox
			// 
			this.ch1_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.ch1_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ch1_pictureBox.BackgroundImage")));
			this.ch1_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ch1_pictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.ch1_pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ch1_pictureBox.ErrorImage")));
			this.ch1_pictureBox.Location = new System.Drawing.Point(0, 0);
			this.ch1_pictureBox.Name = "ch1_pictureBox";
			this.ch1_pictureBox.Size = new System.Drawing.Size(60, 60);
			this.ch1_pictureBox.TabIndex = 16;
			this.ch1_pictureBox.TabStop = false;
			// 
			// Inputs_Header_label
			// 
			this.Inputs_Header_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Inputs_Header_label.BackColor = System.Drawing.Color.Transparent;
			this.Inputs_Header_label.Font = new System.Drawing.Font("Gill Sans MT", 14F, System.Drawing.FontStyle.Bold);
			this.Inputs_Header_label.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.Inputs_Header_label.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Inputs_Header_label.Location = new System.Drawing.Point(60, 16);
			this.Inputs_Header_label.Name = "Inputs_Header_label";
			this.Inputs_Header_label.Size = new System.Drawing.Size(164, 50);
			this.Inputs_Header_label.TabIndex = 5;
			this.Inputs_Header_label.Text = "INPUTS CHECK";
			this.Inputs_Header_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Inputs_Logo_Box
			// 
			this.Inputs_Logo_Box.BackColor = System.Drawing.Color.Transparent;
			this.Inputs_Logo_Box.BackgroundImage = global::CAPS_GUI.Properties.Resources.Inputs;
			this.Inputs_Logo_Box.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Inputs_Logo_Box.Location = new System.Drawing.Point(10, 16);
			this.Inputs_Logo_Box.Margin = new System.Windows.Forms.Padding(3, 16, 3, 3);
			this.Inputs_Logo_Box.Name = "Inputs_Logo_Box";
			this.Inputs_Logo_Box.Size = new System.Drawing.Size(50, 50);
			this.Inputs_Logo_Box.TabIndex = 7;
			this.Inputs_Logo_Box.TabStop = false;
			// 
			// Selnorex_InputCheck
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(65)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.panelInputCheck);
			this.MaximumSize = new System.Drawing.Size(318, 803);
			this.Name = "Selnorex_InputCheck";
			this.Size = new System.Drawing.Size(318, 803);
			this.Load += new System.EventHandler(this.Selnorex_InputCheck_Load);
			this.VisibleChanged += new System.EventHandler(this.Selnorex_InputCheck_VisibleChanged);
			this.Resize += new System.EventHandler(this.Selnorex_InputCheck_Resize);
			this.panelInputCheck.ResumeLayout(false);
			this.ch8_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch8_pictureBox)).EndInit();
			this.ch7_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch7_pictureBox)).EndInit();
			this.ch6_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch6_pictureBox)).EndInit();
			this.ch5_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch5_pictureBox)).EndInit();
			this.ch4_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch4_pictureBox)).EndInit();
			this.ch3_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch3_pictureBox)).EndInit();
			this.ch2_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch2_pictureBox)).EndInit();
			this.ch1_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ch1_pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Inputs_Logo_Box)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelInputCheck;
		private System.Windows.Forms.Label Inputs_Header_label;
		private System.Windows.Forms.PictureBox Inputs_Logo_Box;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel ch1_panel;
		private System.Windows.Forms.PictureBox ch1_pictureBox;
		private System.Windows.Forms.Panel ch8_panel;
		private System.Windows.Forms.PictureBox ch8_pictureBox;
		private System.Windows.Forms.Panel ch7_panel;
		private System.Windows.Forms.PictureBox ch7_pictureBox;
		private System.Windows.Forms.Panel ch6_panel;
		private System.Windows.Forms.PictureBox ch6_pictureBox;
		private System.Windows.Forms.Panel ch5_panel;
		private System.Windows.Forms.PictureBox ch5_pictureBox;
		private System.Windows.Forms.Panel ch4_panel;
		private System.Windows.Forms.PictureBox ch4_pictureBox;
		private System.Windows.Forms.Panel ch3_panel;
		private System.Windows.Forms.PictureBox ch3_pictureBox;
		private System.Windows.Forms.Panel ch2_panel;
		private System.Windows.Forms.PictureBox ch2_pictureBox;
		public System.Windows.Forms.Label ch8_lbl;
		public System.Windows.Forms.Label ch7_lbl;
		public System.Windows.Forms.Label ch6_lbl;
		public System.Windows.Forms.Label ch5_lbl;
		public System.Windows.Forms.Label ch4_lbl;
		public System.Windows.Forms.Label ch3_lbl;
		public System.Windows.Forms.Label ch2_lbl;
		public System.Windows.Forms.Label ch1_lbl;
	}
}
