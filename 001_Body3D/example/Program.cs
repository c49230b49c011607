using System;
using System.Windows.Forms;
using Body3D;
using Mogre;

namespace Body3DExample
{
    /// <summary>
    /// Shows the body in a panel redrawn 25 times a second, turned and zoomed with the mouse, and
    /// moves its joints on move-joint commands sent to the TCP port given on the command line.
    /// The console tells, a line each, what a command or a mouse move changed.
    /// </summary>
    static class Program
    {
        /// <summary>The move-joint command, telling the bone it turned and the bone's angles.</summary>
        private class PrintedMoveJoint : Body3DTCPCmdMoveJoint
        {
            public PrintedMoveJoint(Body3DEngine engine) : base(engine)
            {
            }

            protected override bool ParseMessage(byte[] buffer)
            {
                base.ParseMessage(buffer);
                SkeletonInstance skel = this.BodyEngine.Man.MyEntity.Skeleton;
                if (buffer[1] < skel.NumBones)
                {
                    string bone = skel.GetBone(buffer[1]).Name;
                    Console.WriteLine("bone {0} {1}: {2}", buffer[1], bone, Angles(this.BodyEngine.Man.GetJointAngles(bone)));
                }
                return true;
            }
        }

        private static string Angles(Euler eu)
        {
            return string.Format("yaw {0:0.##}, pitch {1:0.##}, roll {2:0.##}", eu.Yaw.ValueDegrees, eu.Pitch.ValueDegrees, eu.Roll.ValueDegrees);
        }

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Body3DExample.exe <tcp port>");
                return;
            }

            Body3DEngine engine = new Body3DEngine();
            Form form = new Form { Text = "Body3D", ClientSize = new System.Drawing.Size(800, 600) };
            OgrePanel panel = new OgrePanel(engine) { Dock = DockStyle.Fill };
            form.Controls.Add(panel);

            engine.Initialize(panel.Handle, false);
            new Body3DPanelInput(engine, panel);
            // Added after the input's own handlers, so it tells the camera and body as they left them.
            MouseEventHandler print_view = (sender, e) =>
            {
                if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.Right || e.Delta != 0)
                {
                    Vector3 cam = engine.CamNode.Position;
                    Console.WriteLine("camera at ({0:0.##}, {1:0.##}, {2:0.##}), body {3}", cam.x, cam.y, cam.z, Angles(new Euler(engine.MovableNode.Orientation)));
                }
            };
            panel.MouseMove += print_view;
            panel.MouseWheel += print_view;
            new OgreFormTimer(engine).InitTimer(25);

            OgreTCPServer server = new OgreTCPServer(engine);
            server.BindTCPFunctionCode(new PrintedMoveJoint(engine));
            server.Start(int.Parse(args[0]));

            Application.Run(form);
        }
    }
}
