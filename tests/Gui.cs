using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CAPS_CMN.Utils;

namespace Tests
{
    /// <summary>
    /// Runs the code under test as the program runs it: on a UI thread that its workers report
    /// back to, the windows it shows to the user (other than Main) answered at once, their texts
    /// kept in Seen.
    /// </summary>
    sealed class Gui : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public Form Main;
        /// <summary>
        /// Windows of these types are watched, not answered: they run on, their texts kept in
        /// Seen as they change.
        /// </summary>
        public readonly List<Type> Watched = new List<Type>();
        private readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };

        public Gui()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // As in a new process: Mono posts every form's work to one static control, run by the
            // thread that made it; an earlier test's thread made it, so this thread makes it again.
            FieldInfo poster = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            if (poster != null && ((Control)poster.GetValue(null)).InvokeRequired)
            {
                Control control = new Control();
                control.CreateControl();
                poster.SetValue(null, control);
            }
            answer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToArray())
                {
                    bool watched = Watched.Contains(form.GetType());
                    Seen.AddRange(form.Controls.OfType<Label>().Select(l => l.Text).Where(t => !watched || Seen.LastOrDefault() != t).ToArray());
                    if (!watched)
                        form.BeginInvoke(new Action(form.Close));
                }
            };
            answer.Start();
        }

        /// <summary>
        /// Runs the UI thread's events until done() holds or 30 s pass.
        /// </summary>
        public void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The UI thread runs on until PCE monitoring's worker has reported its end to it, as in
        /// the program, whose UI thread runs on.
        /// </summary>
        public void Dispose()
        {
            object monitor = typeof(PCEMonitor).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            BackgroundWorker worker = (BackgroundWorker)typeof(PCEMonitor).GetField("bgWorker", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(monitor);
            Until(() => !worker.IsBusy);
            answer.Dispose();
        }
    }
}
