using System.Diagnostics;
using System.Linq;

namespace SingleInstance
{
    public static class SingleApplication
    {
        /// <summary>
        /// True when another process runs this program.
        /// </summary>
        public static bool IsAlreadyRunning()
        {
            Process current = Process.GetCurrentProcess();
            return Process.GetProcessesByName(current.ProcessName).Any(p => p.Id != current.Id);
        }
    }
}
