using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_CMN.Controls
{
    /// <summary>
    /// A small window with a message and a progress bar, shown while a long task runs.
    /// </summary>
    public class ProgressDialog : Form
    {
        private Label messageLabel = new Label();
        private ProgressBar progressBar = new ProgressBar();
        private Timer showTimer = new Timer();

        public ProgressDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 70);
            messageLabel.SetBounds(10, 10, 280, 20);
            progressBar.SetBounds(10, 38, 280, 20);
            Controls.Add(messageLabel);
            Controls.Add(progressBar);
            showTimer.Tick += delegate
            {
                showTimer.Stop();
                Show();
            };
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        public ProgressBarStyle ProgressStyle
        {
            get { return progressBar.Style; }
            set { progressBar.Style = value; }
        }

        /// <summary>
        /// Shows the dialog once delayMs have passed, unless it is closed before: a short task
        /// shows nothing.
        /// </summary>
        public void AutoShow(int delayMs)
        {
            showTimer.Interval = Math.Max(delayMs, 1);
            showTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                showTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
