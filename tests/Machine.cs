using System.Diagnostics;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The machine the programs run on: the communicator's stand-in network interface, and the
    /// programs' private fields the tests read.
    /// </summary>
    static class Machine
    {
        private static int Ip(string args)
        {
            bool root = System.Environment.UserName == "root";
            Process ip = Process.Start(new ProcessStartInfo(root ? "ip" : "sudo", (root ? "" : "-n ip ") + "link " + args) { UseShellExecute = false, RedirectStandardError = true });
            ip.WaitForExit();
            return ip.ExitCode;
        }

        /// <summary>
        /// Plugs the communicator in (the RNDIS0 interface) or out; needs root (or sudo).
        /// </summary>
        public static void Communicator(bool present)
        {
            Ip("del RNDIS0");
            if (present)
                Assert.True(Ip("add RNDIS0 type veth peer name rndis1") == 0, "ip link add RNDIS0 needs root or sudo");
        }

        /// <summary>
        /// Presses (down) or releases a button with the left mouse button, as the user does.
        /// </summary>
        public static void Press(System.Windows.Forms.Control button, bool down)
        {
            typeof(System.Windows.Forms.Control).GetMethod(down ? "OnMouseDown" : "OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0) });
        }

        public static T Get<T>(object owner, string field)
        {
            System.Type type = owner.GetType();
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
