using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using ZENREMEX;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Utils
{
    public static class MiscUtils
    {
        /// <summary>
        /// The numbers from first to last, both included.
        /// </summary>
        public static int[] CreateIntArray(int first, int last)
        {
            return Enumerable.Range(first, last - first + 1).ToArray();
        }

        /// <summary>
        /// The lowest number from start up that no element holds.
        /// </summary>
        public static int GetNextAvailNumber(Element[] elements, int start)
        {
            return GetNextAvailNumber(elements, start, true);
        }

        /// <summary>
        /// The first number no element holds, counting up from start or, when not ascending, down
        /// from start (0 when all are taken).
        /// </summary>
        public static int GetNextAvailNumber(Element[] elements, int start, bool ascending)
        {
            HashSet<int> taken = new HashSet<int>(elements.Select(e => e.Number));
            int num = start;
            while (taken.Contains(num) && num > 0)
                num += ascending ? 1 : -1;
            return num;
        }

        /// <summary>
        /// Compares dotted version numbers: below 0 when a is older than b, 0 when equal. An
        /// empty version is the oldest.
        /// </summary>
        public static int CompareVersions(string a, string b)
        {
            int[] va = parts(a), vb = parts(b);
            for (int i = 0; i < Math.Max(va.Length, vb.Length); i++)
            {
                int diff = (i < va.Length ? va[i] : 0).CompareTo(i < vb.Length ? vb[i] : 0);
                if (diff != 0)
                    return diff;
            }
            return 0;
        }

        private static int[] parts(string version)
        {
            return (version ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => int.TryParse(p, out int n) ? n : 0).ToArray();
        }

        /// <summary>
        /// The output limits the current output device gives the DOF, else -100 to 100.
        /// </summary>
        public static Range GetDefaultDOFLimits(int dofId)
        {
            OutDeviceDOFInfo info = OutDevice.Current == null ? null : OutDevice.Current.GetDOFInfo(dofId);
            return info == null ? new Range(-100, 100) : new Range(info.OutputMinLimit, info.OutputMaxLimit);
        }

        /// <summary>
        /// EMG channels numbered 1 to count.
        /// </summary>
        public static List<Channel> GetArrayOfChannels(int count)
        {
            List<Channel> channels = new List<Channel>();
            for (int i = 1; i <= count; i++)
                channels.Add(new Channel(i));
            return channels;
        }

        public static double SamplesToMillisecs(double samples, double sampFreq)
        {
            return samples * 1000.0 / sampFreq;
        }

        /// <summary>
        /// True when one of the DOFs (numbers of the DOF definition) moves in the class.
        /// </summary>
        public static bool DOFArrayContainsClas(int[] dofIds, int clasNum)
        {
            return dofIds.Any(id => DOFDef.GetDOFInfo(id).ContainsClass(clasNum) > 0);
        }

        /// <summary>
        /// The DOFs of a group and of its groups, in order.
        /// </summary>
        public static DOF[] GetAllDOFFromGroup(Group group)
        {
            List<DOF> dofs = new List<DOF>();
            foreach (Element child in group.Childrens)
            {
                if (child is DOF)
                    dofs.Add((DOF)child);
                else if (child is Group)
                    dofs.AddRange(GetAllDOFFromGroup((Group)child));
            }
            return dofs.ToArray();
        }

        /// <summary>
        /// Whether a DOF of one set shares a class with a DOF of the other. Two hand grasps share
        /// their open class by design (grips of the one hand), so that pair is not counted.
        /// </summary>
        public static bool DoDOFSetsShareClass(DOF[] dofs1, DOF[] dofs2)
        {
            return dofs1.Any(a => dofs2.Any(b => !(a.IsHandGrasp && b.IsHandGrasp)
                && (a.Clas1.Equals(b.Clas1) || a.Clas1.Equals(b.Clas2)
                || a.Clas2.Equals(b.Clas1) || a.Clas2.Equals(b.Clas2))));
        }

        /// <summary>
        /// Each class as many times as its Iterations, round by round (A B A B), or shuffled.
        /// </summary>
        public static List<Clas> BuildClassSched(List<Clas> classes, bool randomize)
        {
            List<Clas> sched = new List<Clas>();
            int rounds = classes.Count == 0 ? 0 : classes.Max(c => c.Iterations);
            for (int round = 0; round < rounds; round++)
                sched.AddRange(classes.Where(c => c.Iterations > round));
            if (randomize)
            {
                Random random = new Random();
                sched = sched.OrderBy(c => random.Next()).ToList();
            }
            return sched;
        }

        /// <summary>
        /// A 1x3 matrix of the colour's red, green and blue (0 to 255).
        /// </summary>
        public static Matrix GetRGBMatrix(Color color)
        {
            return new Matrix(MatrixType.DOUBLE, 1, 3, new double[] { color.R, color.G, color.B });
        }

        /// <summary>
        /// Stops the helper processes started from START_BGPROC_FILE: the local PCE.
        /// </summary>
        public static void KillCAPSBackgroundProcesses()
        {
            foreach (Process proc in Process.GetProcessesByName("PCE"))
                proc.Kill();
        }

        /// <summary>
        /// Runs a program and waits up to timeoutMs for it to end; returns its exit code, or -1
        /// when it is still running.
        /// </summary>
        public static int ExecuteProcess(string path, int timeoutMs)
        {
            using (Process proc = Process.Start(path))
                return proc.WaitForExit(timeoutMs) ? proc.ExitCode : -1;
        }
    }
}
