using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the message boxes the code under test shows to the user, as the user would.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// Closes every open window until done() holds or 30 s pass.
        /// </summary>
        public static void CloseUntil(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Thread.Sleep(100);
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.BeginInvoke(new Action(form.Close));
            }
        }
    }
}
