using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Forms
{
    /// <summary>
    /// The program's own message window: placed over the arm's half of SetupScreen
    /// (SetupScreen.MessageBox_x/yPosition), it closes itself after the time given. Each call
    /// shows its own window modally on the calling thread, so worker threads may call it too.
    /// </summary>
    public class SELNOREX_MessageBox : Form
    {
        private SELNOREX_MessageBox(string text, int timeoutMs, float fontSize, Image image, bool yesNo)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(SetupScreen.MessageBox_xPosition, SetupScreen.MessageBox_yPosition);
            Size = new Size(500, 280);
            BackColor = Color.FromArgb(64, 64, 64);
            TopMost = true;
            ShowInTaskbar = false;

            Label message = new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White,
                Font = new Font("Arial", fontSize), TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(message);
            if (image != null)
                Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = 160, SizeMode = PictureBoxSizeMode.Zoom });
            if (yesNo)
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft };
                buttons.Controls.Add(new Button { Text = "No", DialogResult = DialogResult.No, ForeColor = Color.White });
                buttons.Controls.Add(new Button { Text = "Yes", DialogResult = DialogResult.Yes, ForeColor = Color.White });
                Controls.Add(buttons);
            }

            Timer timer = new Timer { Interval = Math.Max(timeoutMs, 1) };
            timer.Tick += delegate
            {
                timer.Stop();
                Close();
            };
            Shown += delegate { timer.Start(); };
            FormClosed += delegate { timer.Dispose(); };
        }

        private static DialogResult show(string text, int timeoutMs, float fontSize, Image image, bool yesNo)
        {
            using (SELNOREX_MessageBox box = new SELNOREX_MessageBox(text, timeoutMs, fontSize, image, yesNo))
                return box.ShowDialog();
        }

        /// <summary>
        /// A short message in large text.
        /// </summary>
        public static void Show(string text, int timeoutMs)
        {
            show(text, timeoutMs, 18, null, false);
        }

        /// <summary>
        /// A longer message in smaller text.
        /// </summary>
        public static void ShowMessage(string text, int timeoutMs)
        {
            show(text, timeoutMs, 13, null, false);
        }

        public static void Show_withImage(string text, int timeoutMs, Image image)
        {
            show(text, timeoutMs, 13, image, false);
        }

        /// <summary>
        /// Asks Yes or No; the answer, or DialogResult.Cancel when the time ran out.
        /// </summary>
        public static DialogResult ShowYesNoSmallTxt(string text, int timeoutMs)
        {
            return show(text, timeoutMs, 11, null, true);
        }
    }
}
