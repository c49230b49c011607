/*
 * Shows a borderless dialog with a message, two end labels and a slider from 1 to 5. On load, it
 * reads the first line of the given file and moves the slider to that value when the line is a
 * digit from 1 to 5. When the mouse is released on the slider, it passes the slider value to
 * OnSettingChanged subscribers. The form never writes back to the file.
 */
namespace CAPS_GUI.GUI.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Slider_Adjustment : Form
    {
        private string fileName;
        private IContainer components = null;
        private Label message_lbl;
        // The delegate for the event
        public event SliderMoved OnSettingChanged;
        /// <summary>
        /// Handlers receive the slider value, which the track bar keeps between 1 and 5.
        /// </summary>
        public delegate void SliderMoved(int value);
        private TrackBar setting_trackBar;
        private Button cancel_btn;
        private Label minimumValue_lbl;
        private Label maximumValue_lbl;

        public Slider_Adjustment(string message, string miminumLabel, string maximumLabel, string filePath)
        {
            // This call must run before the label assignments below, because it creates the
            // labels.
            this.InitializeComponent();

            this.message_lbl.Text = message;
            this.minimumValue_lbl.Text = miminumLabel;
            this.maximumValue_lbl.Text = maximumLabel;
            this.fileName = filePath;

            // This position takes effect because InitializeComponent sets StartPosition to Manual.
            this.Location = new Point(SetupScreen.MessageBox_xPosition, SetupScreen.MessageBox_yPosition);
        }

        private void Slider_Adjustment_Load(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    StreamReader sr = new StreamReader(this.fileName);

                    // On an empty file, ReadLine returns null. Null or any text other than 1 to 5
                    // matches no case, so the slider stays at its designer value of 1.
                    switch (sr.ReadLine())
                    {
                        case "1":
                            this.setting_trackBar.Value = 1;
                            break;
                        case "2":
                            this.setting_trackBar.Value = 2;
                            break;
                        case "3":
                            this.setting_trackBar.Value = 3;
                            break;
                        case "4":
                            this.setting_trackBar.Value = 4;
                            break;
                        case "5":
                            this.setting_trackBar.Value = 5;
                            break;
                    }

                    sr.Close();
                }
                else
                {
                    MessageBox.Show("Unable to load settings file");
                }
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to load settings.\nPlease try again.", 5000);
            }
        }

        //
        // This script is called after the user finished changing the settings.
        // The OnSettingChanged event is triggered with the value of the setting.
        //
        public void setting_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // With no subscribers the event is null, so this check avoids a
            // NullReferenceException. Moving the slider with the keyboard raises no event, since
            // only MouseUp is wired.
            if (OnSettingChanged != null)
            {
                this.OnSettingChanged(this.setting_trackBar.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Done is the CancelButton, so Escape also triggers it, and it sets DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.message_lbl = new System.Windows.Forms.Label();
            this.setting_trackBar = new System.Windows.Forms.TrackBar();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.minimumValue_lbl = new System.Windows.Forms.Label();
            this.maximumValue_lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.setting_trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // message_lbl
            // 
            this.message_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.message_lbl.Font = new System.Drawing.Font("Gill Sans MT", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.message_lbl.ForeColor = System.Drawing.Color.White;
            this.message_lbl.Location = new System.Drawing.Point(12, 12);
            this.message_lbl.Margin = new System.Windows.Forms.Padding(3);
            this.message_lbl.Name = "message_lbl";
            this.message_lbl.Size = new System.Drawing.Size(488, 204);
            this.message_lbl.TabIndex = 0;
            this.message_lbl.Text = "Message";
            this.message_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // setting_trackBar
            // 
            this.setting_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setting_trackBar.LargeChange = 1;
            this.setting_trackBar.Location = new System.Drawing.Point(39, 222);
            this.setting_trackBar.Margin = new System.Windows.Forms.Padding(30, 3, 30, 3);
            this.setting_trackBar.Maximum = 5;
            this.setting_trackBar.Minimum = 1;
            this.setting_trackBar.Name = "setting_trackBar";
            this.setting_trackBar.Size = new System.Drawing.Size(188, 45);
            this.setting_trackBar.TabIndex = 1;
            this.setting_trackBar.Value = 1;
            this.setting_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setting_trackBar_MouseUp);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_btn.BackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.BackgroundImage = global::CAPS_GUI.Properties.Resources.Manual_Control_Button;
            this.cancel_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.FlatAppearance.BorderSize = 0;
            this.cancel_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_btn.Font = new System.Drawing.Font("Gill Sans MT", 14F);
            this.cancel_btn.ForeColor = System.Drawing.Color.White;
            this.cancel_btn.Location = new System.Drawing.Point(376, 223);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(112, 44);
            this.cancel_btn.TabIndex = 37;
            this.cancel_btn.Text = "Done";
            this.cancel_btn.UseVisualStyleBackColor = false;
            // 
            // minimumValue_lbl
            // 
            this.minimumValue_lbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.minimumValue_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.minimumValue_lbl.ForeColor = System.Drawing.Color.White;
            this.minimumValue_lbl.Location = new System.Drawing.Point(15, 246);
            this.minimumValue_lbl.Margin = new System.Windows.Forms.Padding(3);
            this.minimumValue_lbl.Name = "minimumValue_lbl";
            this.minimumValue_lbl.Size = new System.Drawing.Size(75, 21);
            this.minimumValue_lbl.TabIndex = 38;
            this.minimumValue_lbl.Text = "Minimum";
            this.minimumValue_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // maximumValue_lbl
            // 
            this.maximumValue_lbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.maximumValue_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.maximumValue_lbl.ForeColor = System.Drawing.Color.White;
            this.maximumValue_lbl.Location = new System.Drawing.Point(176, 246);
            this.maximumValue_lbl.Margin = new System.Windows.Forms.Padding(3);
            this.maximumValue_lbl.Name = "maximumValue_lbl";
            this.maximumValue_lbl.Size = new System.Drawing.Size(75, 21);
            this.maximumValue_lbl.TabIndex = 39;
            this.maximumValue_lbl.Text = "Maximum";
            this.maximumValue_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Slider_Adjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(500, 280);
            this.Controls.Add(this.maximumValue_lbl);
            this.Controls.Add(this.minimumValue_lbl);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.setting_trackBar);
            this.Controls.Add(this.message_lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Slider_Adjustment";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Slider_Adjustment";
            this.Load += new System.EventHandler(this.Slider_Adjustment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.setting_trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
