/*
 * Tests for the Body3D engine: drawing into a panel, turning, zooming and panning the camera with
 * simulated mouse input, adding to and setting joint angles, movement limits and morph blending
 * through the movement/morph pool, saving and loading the default animation definitions,
 * projecting a bone onto the panel, and the TCP joint command, both in this process and through
 * the example program run under mono. Tests that need no window get their engine from Engine(),
 * which initializes it with no window handle. Panel tests initialize the engine with the panel's
 * handle before attaching Body3DPanelInput. The TCP tests take a free loopback port, and Send
 * waits for the server to close the connection, so the assertion after each send sees that frame's
 * effect.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Body3D;
using Mogre;
using Xunit;

namespace Tests.Body3D
{
    public class Body3DTests
    {
        /// <summary>An OgrePanel the test can drag and scroll on, as a user does.</summary>
        private class MousePanel : OgrePanel
        {
            /// <summary>
            /// The subclass exists because the OnMouse handlers of a Windows Forms control are
            /// protected; the methods below call them as real mouse events would.
            /// </summary>
            public MousePanel(OgreEngine engine) : base(engine)
            {
            }

            /// <summary>
            /// Presses at (100, 100), makes one move to the offset and releases there, so the input
            /// handler sees the whole dx, dy in a single step.
            /// </summary>
            public void Drag(MouseButtons button, int dx, int dy)
            {
                OnMouseDown(new MouseEventArgs(button, 1, 100, 100, 0));
                OnMouseMove(new MouseEventArgs(button, 0, 100 + dx, 100 + dy, 0));
                OnMouseUp(new MouseEventArgs(button, 1, 100 + dx, 100 + dy, 0));
            }

            public void Scroll(int delta)
            {
                // 120 is one wheel notch in the Windows Forms convention, so Scroll(120) is one
                // notch toward the figure.
                OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 100, 100, delta));
            }
        }

        /// <summary>
        /// With no panel the engine is initialized with IntPtr.Zero as its window handle.
        /// </summary>
        private static Body3DEngine Engine(Panel panel = null)
        {
            Body3DEngine engine = new Body3DEngine();
            engine.Initialize(panel == null ? IntPtr.Zero : panel.Handle, false);
            return engine;
        }

        /// <summary>
        /// Reads all three angles of a joint and returns the one component asked for, in degrees.
        /// </summary>
        private static float Angle(OgreBody body, string joint, EulerRotationType rot_type)
        {
            return Euler.GetDegVal(body.GetJointAngles(joint), rot_type);
        }

        [Fact]
        public void PanelShowsTheBodyAndTheMouseTurnsAndZooms()
        {
            Body3DEngine engine = new Body3DEngine();
            using (MousePanel panel = new MousePanel(engine))
            {
                engine.Initialize(panel.Handle, false);
                new Body3DPanelInput(engine, panel);
                Assert.True(engine.RenderOneFrame());
                Assert.Equal(800f / 600, engine.Camera.AspectRatio, 3);

                // Steps scale with the distance to the figure: 707 units here, so 30 pixels turn
                // 30.3 degrees and a wheel notch comes a twentieth nearer.
                float dist = (engine.Man.Node._getDerivedPosition() - engine.CamNode._getDerivedPosition()).Length;
                panel.Drag(MouseButtons.Right, 30, 0);
                // With a distance of about 707, 30 * 707 / 700 gives about 30.3 degrees of yaw,
                // checked to two decimal places.
                Assert.Equal(30 * dist / 700, new Euler(engine.MovableNode.Orientation).Yaw.ValueDegrees, 2);
                panel.Scroll(120);
                // The camera starts at z = 700 and moves by dist / 20, so about 700 - 35.4 =
                // 664.6.
                Assert.Equal(700 - dist / 20, engine.CamNode.Position.z, 2);
            }
        }

        [Fact]
        public void FlippedSceneMirrorsTheMiddleDrag()
        {
            Body3DEngine engine = new Body3DEngine();
            using (MousePanel panel = new MousePanel(engine))
            {
                engine.Initialize(panel.Handle, false);
                new Body3DPanelInput(engine, panel);

                // The toggle returns the new state, so true means the scene went from unflipped to
                // flipped.
                Assert.True(engine.FlipSceneToggle());
                Assert.True(engine.IsImageFlipped);
                // Unflipped, dragging right pans the camera left (-x); flipped, it pans right.
                panel.Drag(MouseButtons.Middle, 10, 0);
                // Only the sign is checked: a flipped scene pans the camera to positive x.
                Assert.True(engine.CamNode.Position.x > 0);
            }
        }

        [Fact]
        public void JointTurnsAddUpAndAnglesSetReplace()
        {
            Body3DMan man = Engine().Man;

            // The test reads the first of the three angles back as yaw: 45 + 10 gives 55.
            man.SetJointAngles("rForeArm", 45, 0, 0);
            man.MoveJoint("rForeArm", 10, EulerRotationType.Yaw);
            Assert.Equal(55, Angle(man, "rForeArm", EulerRotationType.Yaw), 3);
            // Setting one angle replaces the 55 with 20 instead of adding to it.
            man.SetJointAngle("rForeArm", 20, EulerRotationType.Yaw);
            Assert.Equal(20, Angle(man, "rForeArm", EulerRotationType.Yaw), 3);

            man.ResetAllJoints();
            Assert.Equal(0, Angle(man, "rForeArm", EulerRotationType.Yaw), 3);
        }

        [Fact]
        public void MovementStopsAtItsLimits()
        {
            Body3DEngine engine = Engine();
            // Moves in the pool act on engine.Man unless another body is given.
            Body3DMovementMorphPool pool = new Body3DMovementMorphPool { DefaultOgreBody = engine.Man };
            Assert.True(pool.AddMovements(Body3DLeftMovementFactory.Movements));
            Body3DLeftMovementFactory.ResetBody(engine.Man);
            // After ResetBody the elbow is at 75, halfway through the 0 to 150 range.
            Assert.Equal(75, pool.GetDOFAngle("Elbow Flex/Ext"));

            // The left elbow bends from 0 to 150.
            Assert.True(pool.Move("Elbow Flex/Ext", 100));
            Assert.Equal(150, pool.GetDOFAngle("Elbow Flex/Ext"));
            // 150 - 200 = -50 is held at 0.
            pool.Move("Elbow Flex/Ext", -200);
            Assert.Equal(0, pool.GetDOFAngle("Elbow Flex/Ext"));
        }

        [Fact]
        public void GripMorphBlendsFromOpenToClosed()
        {
            Body3DEngine engine = Engine();
            Body3DMovementMorphPool pool = new Body3DMovementMorphPool { DefaultOgreBody = engine.Man };
            Assert.True(pool.AddMovements(Body3DLeftMorphFactory.Morphs));

            // Key Grip curls lIndex1 from -10 to 80 degrees of roll; a move adds to the percentage
            // and stops at 100.
            Assert.True(pool.SetAngle("Key Grip", 0));
            Assert.Equal(-10, Angle(engine.Man, "lIndex1", EulerRotationType.Roll), 3);
            Assert.True(pool.Move("Key Grip", 50));
            Assert.Equal(35, Angle(engine.Man, "lIndex1", EulerRotationType.Roll), 3);
            // 50 + 80 = 130 percent is held at 100, so the joint ends at 80.
            pool.Move("Key Grip", 80);
            Assert.Equal(100, pool.GetGraspPercentage("Key Grip"));
            Assert.Equal(80, Angle(engine.Man, "lIndex1", EulerRotationType.Roll), 3);
        }

        [Fact]
        public void DefaultAnimDefinitionsSaveAndLoad()
        {
            // GetTempFileName creates an empty file, which CreateDefaultAnimDef fills. The finally
            // block deletes it even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                Body3DAnimDefinitions.CreateDefaultAnimDef(path);
                Body3DAnimDefinitions defs = Body3DAnimDefinitions.Load(path);

                // The loaded names must match the factory lists in the same order, not just the
                // same set.
                Assert.Equal(Body3DMovementFactory.Movements.Select(m => m.Name), defs.Movements.Select(m => m.Name));
                Assert.Equal(Body3DMorphFactory.Morphs.Select(m => m.Name), defs.Morphs.Select(m => m.Name));
                // Loaded, a morph still blends: Key Grip curls rIndex3 from -10 to 40.
                Body3DMan man = Engine().Man;
                // Morphs[0] is Key Grip, and it is blended to 100 percent on a fresh engine's
                // body.
                Assert.True(defs.Morphs[0].Morph(man, 100));
                Assert.Equal(40, Angle(man, "rIndex3", EulerRotationType.Roll), 3);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void BoneProjectsToItsPlaceOnThePanel()
        {
            Body3DEngine engine = new Body3DEngine();
            using (OgrePanel panel = new OgrePanel(engine))
            {
                // Reading panel.Handle creates the window that the engine draws into.
                engine.Initialize(panel.Handle, false);
                float x, y;
                int px, py;

                // The figure faces the camera: its right hand is left of the middle, above the hips.
                Assert.True(engine.ProjectGetBoneXY("rHand", out x, out y));
                // Converts the engine's projected coordinates to pixels on this panel.
                OgreUtils.ConvertToPanelPoints(x, y, panel.Width, panel.Height, out px, out py);
                Assert.InRange(px, 0, panel.Width / 2 - 1);
                // Pixel y counts down from the top, so the upper half is 0 to Height / 2 - 1.
                Assert.InRange(py, 0, panel.Height / 2 - 1);

                // With the camera past the figure the hand is behind it: pushed to the left edge.
                engine.CamNode.Position = new Vector3(0, 100, -700);
                Assert.False(engine.ProjectGetBoneXY("rHand", out x, out y));
                OgreUtils.ConvertToPanelPoints(x, y, panel.Width, panel.Height, out px, out py);
                Assert.Equal(0, px);
            }
        }

        /// <summary>Sends a frame; returns once the server has closed the connection, or after a second.</summary>
        private static void Send(int port, byte[] frame)
        {
            // Connects to the server on loopback at the given port.
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            {
                client.GetStream().Write(frame, 0, frame.Length);
                // The read below then blocks for at most a second. A read that times out throws
                // IOException, which is swallowed, and a close by the server ends the read at
                // once.
                client.ReceiveTimeout = 1000;
                try
                {
                    client.GetStream().Read(new byte[1], 0, 1);
                }
                catch (IOException)
                {
                }
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The probe is stopped so the server can bind
            // that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void MoveJointFrameTurnsTheBoneAndABadLrcIsRefused()
        {
            Body3DEngine engine = Engine();
            OgreTCPServer server = new OgreTCPServer(engine);
            server.BindTCPFunctionCode(new Body3DTCPCmdMoveJoint(engine));
            int port = FreePort();
            server.Start(port);

            // 'e' '!' n, then n - 2 bytes (function code, bone 11 = rHand, 30 degrees, padding),
            // the LRC (sum of bytes 2 to n - 1) and ';'.
            byte[] frame = { (byte)'e', (byte)'!', 10, 0x0A, 11, 30, 0, 0, 0, 0, 0, 61, (byte)';' };
            byte[] bad_lrc = (byte[])frame.Clone();
            bad_lrc[11] = 62;

            // The bad frame goes first, so the unchanged yaw of 0 shows that it was refused. The
            // good frame then turns the bone to 30.
            Send(port, bad_lrc);
            Assert.Equal(0, Angle(engine.Man, "rHand", EulerRotationType.Yaw), 3);
            Send(port, frame);
            Assert.Equal(30, Angle(engine.Man, "rHand", EulerRotationType.Yaw), 3);
        }

        [Fact]
        public void ExampleTellsTheBoneAFrameTurned()
        {
            int port = FreePort();
            // Runs the example under mono from the test's output folder, with the port as its
            // argument. Its standard output is redirected so the test can read its report line.
            ProcessStartInfo start = new ProcessStartInfo("mono", "Body3DExample.exe " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            using (Process example = Process.Start(start))
            {
                try
                {
                    // The README's frame: bone 11 (rHand), 30 degrees.
                    byte[] frame = { (byte)'e', (byte)'!', 10, 0x0A, 11, 30, 0, 0, 0, 0, 0, 61, (byte)';' };
                    // Sent again until the example listens.
                    for (int tries = 0; ; ++tries)
                        try { Send(port, frame); break; }
                        catch (SocketException) when (tries < 50) { Thread.Sleep(200); }
                    Task<string> line = example.StandardOutput.ReadLineAsync();
                    // Waited for on this thread: the tests' windows stay on the thread they began on.
                    Assert.True(line.Wait(5000));
                    // The example prints one line with the bone number, name and the three angles
                    // after it handles the frame.
                    Assert.Equal("bone 11 rHand: yaw 30, pitch 0, roll 0", line.Result);
                }
                finally
                {
                    // Runs in the finally block, so the example process is ended even when an
                    // assertion or the wait fails.
                    example.Kill();
                }
            }
        }
    }
}
