using System;
using System.Windows.Forms;
using Body3D;

namespace Body3DExample
{
    /// <summary>
    /// Shows the body in a panel redrawn 25 times a second, turned and zoomed with the mouse, and
    /// moves its joints on move-joint commands sent to the TCP port given on the command line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Body3DEngine engine = new Body3DEngine();
            Form form = new Form { Text = "Body3D", ClientSize = new System.Drawing.Size(800, 600) };
            OgrePanel panel = new OgrePanel(engine) { Dock = DockStyle.Fill };
            form.Controls.Add(panel);

            engine.Initialize(panel.Handle, false);
            new Body3DPanelInput(engine, panel);
            new OgreFormTimer(engine).InitTimer(25);

            OgreTCPServer server = new OgreTCPServer(engine);
            server.BindTCPFunctionCode(new Body3DTCPCmdMoveJoint(engine));
            server.Start(int.Parse(args[0]));

            Application.Run(form);
        }
    }
}
