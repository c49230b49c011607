using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using global::CAPS_GUI;

namespace Tests.CAPS_GUI
{
    /// <summary>
    /// CAPS_GUI's main window as the program starts it, but a request to close (which the program
    /// answers by saving, or by killing itself) is only recorded.
    /// </summary>
    class Screen : SetupScreen
    {
        public bool CloseRequested;

        private Gui gui;

        /// <summary>
        /// The texts of the windows the program showed, which the tests answer at once.
        /// </summary>
        public List<string> Seen => gui.Seen;

        /// <summary>
        /// Points the program at the communicator's stand-in (this machine, and share/ beside the
        /// tests, filled from stubs/Communicator with currentUser.txt holding the line given) and
        /// its online check at this machine, and
        /// starts the window.
        /// </summary>
        public static Screen Start(string currentUser)
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(SetupScreen).Assembly
                .GetType("CAPS_GUI.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["DeviceAddress"] = "127.0.0.1";
            settings["DeviceShare"] = "share";
            settings["InternetCheckHost"] = "127.0.0.1";
            string share = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "share");
            if (Directory.Exists(share))
                Directory.Delete(share, true);
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Communicator"));
            foreach (string file in Directory.GetFiles(stub, "*", SearchOption.AllDirectories))
            {
                string copy = share + file.Substring(stub.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.WriteAllText(share + "/CAPSv2/HARDWARE_ID/currentUser.txt", currentUser + "\r\n");
            // As in a new process: the window's static flags start false.
            foreach (FieldInfo flag in typeof(SetupScreen).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(bool)))
                flag.SetValue(null, false);
            // ...and the virtual arm's statics start anew (its "disabled" label went with the last window).
            typeof(global::CAPS_GUI.GUI.Panels.Selnorex_VR).TypeInitializer.Invoke(null, null);
            Gui gui = new Gui();
            Screen screen = new Screen();
            gui.Main = screen;
            screen.gui = gui;
            screen.Show();
            return screen;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            CloseRequested = true;
            e.Cancel = true;
        }

        public void Until(Func<bool> done) => gui.Until(done);

        /// <summary>
        /// As when the process ends: the window's handlers leave the static events of the
        /// program and its library.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                gui.Dispose();
                IEnumerable<FieldInfo> events = new[] { typeof(SetupScreen).Assembly, typeof(global::CAPS_CMN.Utils.PCEMonitor).Assembly }
                    .SelectMany(a => a.GetTypes()).SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.IsInitOnly && !f.FieldType.ContainsGenericParameters);
                foreach (FieldInfo field in events)
                {
                    Delegate handlers = (Delegate)field.GetValue(null);
                    if (handlers != null)
                        field.SetValue(null, handlers.GetInvocationList().Where(h => !(h.Target is Control)).Aggregate((Delegate)null, Delegate.Combine));
                }
            }
            base.Dispose(disposing);
        }
    }
}
