/*
 * Describes one variable of a slave step by its name, type, element limit and direction. Only the
 * direction can change after construction; the constructor fixes the other three.
 */
using System;
using ZENREMEX;

namespace CAPS_CMN.Settings
{

    /// <summary>
    /// Contains information about variables that will describe the slave step.
    /// </summary>
    public class SlaveVar : ICloneable
    {

        private string name;
        private PCEVarType type;
        private int maxelements;
        private PCESlaveDirection iomode;

        public string Name
        {
            get { return name; }
        }

        public PCEVarType Type
        {
            get { return type; }
        }

        public int Maxelements
        {
            get { return maxelements; }
        }

        public PCESlaveDirection Iomode
        {
            get { return iomode; }
            set { iomode = value; }
        }

		public SlaveVar(string _name, PCEVarType _type, int _maxelements, PCESlaveDirection _iomode)
        {
            name = _name;
            type = _type;
            maxelements = _maxelements;
            iomode = _iomode;
        }

        #region ICloneable Members

        /// <summary>
        /// Builds a new instance from the same four field values; SlaveStep.Clone uses this to copy
        /// its variable list.
        /// </summary>
        public object Clone()
        {
            return new SlaveVar(name, type, maxelements, iomode);
        }
        #endregion

        /// <summary>
        /// Returns only the name, so any text display of a SlaveVar shows just its name.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

    }
}
