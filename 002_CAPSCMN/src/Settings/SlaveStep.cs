using System;
using System.Collections.Generic;
using ZENREMEX;

namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Contains information about what variables should be sent to the slave for a given step in the sequence.
    /// </summary>
    public class SlaveStep : ICloneable, IComparable
    {
        /// <summary>
        /// holds this's StepId.
        /// </summary>
        private PCEStepID stepId;

        /// <summary>
        /// holds this's CntlCode.
        /// </summary>
        private PCEStepControl cntlCode;

        /// <summary>
        /// holds this's RunMode.
        /// </summary>
        private PCESlaveRunMode runMode;

        /// <summary>
        /// holds this's Command.
        /// </summary>
        private string command;

        /// <summary>
        /// holds this's SlaveVars.
        /// </summary>
        private List<SlaveVar> slaveVars = new List<SlaveVar>();

        /// <summary>
        /// The step id of this slave step.
        /// </summary>
        public PCEStepID StepId
        {
            get { return stepId; }
            set { stepId = value; }
        }

        /// <summary>
        /// The step control code for this slave step.
        /// </summary>
        public PCEStepControl CntlCode
        {
            get { return cntlCode; }
            set { cntlCode = value; }
        }

        /// <summary>
        /// The run mode for this slave step.
        /// </summary>
        public PCESlaveRunMode RunMode
        {
            get { return runMode; }
            set { runMode = value; }
        }

        /// <summary>
        /// The command for this slave step.
        /// </summary>
        public string Command
        {
            get { return command; }
            set { command = value; }
        }

        /// <summary>
        /// Gets or sets the slave vars used in this slave step.
        /// </summary>
        public List<SlaveVar> SlaveVars
        {
            get { return slaveVars; }
            set { slaveVars = value; }
        }

        /// <summary>
        /// Creates a new instance of SlaveStep given the step id, step control code, run mode and command.
        /// </summary>
        /// <param name="_stepId">The step id of the new instance.</param>
        /// <param name="_cntlCode">The step control code of the new instance.</param>
        /// <param name="_runMode">The run mode of the new instance.</param>
        /// <param name="_command">The command of the new instance.</param>
        public SlaveStep(PCEStepID _stepId, PCEStepControl _cntlCode, PCESlaveRunMode _runMode, string _command)
        {
            // SlaveVars starts empty from its field initializer; the caller adds variables after
            // construction.
            stepId = _stepId;
            cntlCode = _cntlCode;
            runMode = _runMode;
            command = _command;
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a deep copy of this slave step.
        /// </summary>
        /// <returns>An object that is a copy of this instance.</returns>
        public object Clone()
        {
            // Deep copy: each SlaveVar is cloned, so changing a copy's Iomode does not reach the
            // original.
            SlaveStep newSlaveStep = new SlaveStep(stepId, cntlCode, runMode, command);
            foreach (SlaveVar slaveVar in slaveVars)
                newSlaveStep.slaveVars.Add((SlaveVar)slaveVar.Clone());
            return newSlaveStep;
        }

        #endregion

        #region IComparable Members
        /// <summary>
        /// Returns if the objects are equal to each other.
        /// </summary>
        /// <param name="obj">The object to compare against.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Reference shortcut: the same instance is always equal to itself.
            if (this == obj)
                return true;
            // Requires the exact same runtime type, so a derived instance never equals a base
            // SlaveStep.
            if (obj.GetType() != this.GetType())
                return false;
            // Equality rests on stepId alone; steps with the same id but different commands, modes
            // or vars are equal.
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// Compares this object against the passed in object to determine whether they're equal or not.
        /// </summary>
        /// <param name="obj">Objects to compare against.</param>
        /// <returns>Returns 0 if the objects are equal, 1 if greater than, and -1 if less than.</returns>
        public int CompareTo(object obj)
        {
            // A null argument sorts after this step rather than throwing.
            if (obj == null)
                return 1;
            // Orders by the numeric value of stepId; an object of any other type gives -1, so this
            // step sorts before it.
            if (GetType() == obj.GetType())
                return ((int)stepId).CompareTo((int)((SlaveStep)obj).stepId);
            else
                return -1;
        }

        public override int GetHashCode()
        {
            // Uses only stepId, matching Equals, so equal steps always share a hash code.
            return (int)stepId;
        }
        #endregion
    }
}
