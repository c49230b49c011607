using System.Drawing;
using System.Windows.Forms;

namespace CAPS_GUI.GUI.Forms
{
    /// <summary>
    /// Tells the user that the communicator stopped answering. Shown modally on the calling thread
    /// (the ping timer's) until the user closes it.
    /// </summary>
    public class DisconnectWindow : Form
    {
        private DisconnectWindow()
        {
            Text = "Disconnected";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(SetupScreen.MessageBox_xPosition, SetupScreen.MessageBox_yPosition);
            Size = new Size(500, 280);
            TopMost = true;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 40 };
            Controls.Add(new Label { Text = "The connection to the COMPLETE COMMUNICATOR was lost.\nPlease check the communicator and restart the software.",
                Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 13) });
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static void ShowMessage()
        {
            using (DisconnectWindow window = new DisconnectWindow())
                window.ShowDialog();
        }
    }
}
