/*
 * Holds a set of Clas motions prompted or predicted together, ignoring repeats on Add and order in
 * Equals. DOF-related queries look up the DOFs configured for each motion through User.Current, so
 * their results depend on that user's configuration at the time of the call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
    public class MotionCombination
    {
        private List<Clas> motions;

        public MotionCombination()
        {
            this.motions = new List<Clas>();
        }
        public MotionCombination(List<Clas> motions)
        {
            // Keeps the given list itself, so later changes made through either reference are seen
            // by both, and any repeats already in it stay.
            this.motions = motions;
        }

        public Clas this[int index]
        {
            set
            {
                // Assigns without a duplicate check, so two slots can end up holding the same
                // motion.
                this.motions[index] = value;
            }
            get
            {
                return this.motions[index];
            }
        }

        public void Add(Clas motion)
        {
            // Uses Contains, so a motion already held is silently skipped.
            if (!motions.Contains(motion))
            {
                motions.Add(motion);
            }
        }
        public void Remove(Clas motion)
        {
            if (motions.Contains(motion))
            {
                motions.Remove(motion);
            }
        }
        public bool Contains(Clas motion)
        {
            return this.motions.Contains(motion);
        }
        public bool ContainsMotionWithSameDOF(Clas motion)
        {
            // True when any DOF configured for a held motion equals, by type and Number, any DOF
            // configured for the given motion; an empty combination gives false.
            foreach (Clas currMotion in this.motions)
            {
                List<DOF> currMotionDOFs = User.Current.FindConfiguredDOFs(currMotion);
                List<DOF> motionDOFs = User.Current.FindConfiguredDOFs(motion);
                for (int i = 0; i < currMotionDOFs.Count; i++)
                {
                    for (int j = 0; j < motionDOFs.Count; j++)
                    {
                        if (currMotionDOFs.ToArray()[i].Equals(motionDOFs.ToArray()[j]))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        public bool ContainsGrasp()
        {
            foreach (Clas clas in motions)
            {
                if (clas.IsHandGrasp)
                {
                    return true;
                }
            }
            return false;
        }
        public DOF[] Dofs
        {
            get
            {
                // DOFs are appended per motion without removing repeats, so two motions on one DOF
                // list it twice.
                List<DOF> dofs = new List<DOF>();
                foreach (Clas curr in this.motions)
                {
                    List<DOF> currMotionDOFs = User.Current.FindConfiguredDOFs(curr);
                    dofs.AddRange(currMotionDOFs);
                }
                return dofs.ToArray();
            }
        }
        public int Count
        {
            get
            {
                return this.motions.Count;
            }
        }
        public string[] LongNames
        {
            get
            {
                // The arrays from LongNames and ShortNames line up index for index with the
                // motions.
                string[] names = new string[this.motions.Count];
                for (int i = 0; i < this.motions.Count; i++)
                {
                    names[i] = this.motions[i].LongName;
                }
                return names;
            }
        }        
        public string[] ShortNames
        {
            get
            {
                string[] names = new string[this.motions.Count];
                for (int i = 0; i < this.motions.Count; i++)
                {
                    names[i] = this.motions[i].ShortName;
                }
                return names;
            }
        }
        
        public override bool Equals(object obj)
        {
            bool equals = false;
            // Counts must match and every motion of obj must be held here, so {A, B} equals {B,
            // A}; any non-MotionCombination, including null, gives false.
            if (obj is MotionCombination)
            {
                MotionCombination mc = (MotionCombination)obj;
                if (this.Count == mc.Count)
                {
                    equals = true;
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (!this.motions.Contains(mc[i]))
                        {
                            equals = false;
                            break;
                        }
                    }
                }
                else
                {
                    equals = false;
                }
            }
            return equals;
        }
        public override int GetHashCode()
        {
            // Equals ignores order and can match lists holding repeats, so only the count is
            // stable across equal combinations.
            return this.Count;
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            int count = 0;
            // Produces index-prefixed short names, e.g. two motions with short names X and Y give
            // "{ 0:X 1:Y }".
            sb.Append("{ ");
            foreach (Clas currMotion in this.motions)
            {
                sb.Append(count + ":" + currMotion.ShortName + " ");
                count++;
            }
            sb.Append("}");
            return sb.ToString();
        }
    }
}
