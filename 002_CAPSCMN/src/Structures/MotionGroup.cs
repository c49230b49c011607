/*
 * Names a group of DOF numbers with a motion type; both are fixed by the constructor, and the
 * parameterless one leaves the list empty and the type at its default.
 */
using System.Collections.Generic;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
    public class MotionGroup : ElementEx
    {
        private List<int> dofNums = new List<int>();
        private MotionType motType;


        public int[] DofNums
        {
            get
            {
                // Returns a copy, so callers cannot change the group's numbers.
                return dofNums.ToArray();
            }
        }
        public MotionType MotType
        {
            get
            {
                return motType;
            }
        }

        internal MotionGroup() : base()
        {

        }
        internal MotionGroup(int num, string lname, string sname, int[] dofIds, MotionType type) : base(num, lname, sname)
        {
            dofNums.AddRange(dofIds);
            motType = type;
        }

        public bool ContainsDOF(int dofNum)
        {
            foreach (int id in dofNums)
            {
                if (id == dofNum)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
