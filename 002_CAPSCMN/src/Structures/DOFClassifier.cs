using System;
using System.Collections;
using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A classifier whose motions come in pairs from its DOFs; each DOF supplies its first and
    /// second motion.
    /// </summary>
    public class DOFClassifier : Classifier
    {
        private List<DOF> dofs = new List<DOF>();

        public DOF[] DOFArray
        {
            get
            {
                return dofs.ToArray();
            }
        }
        public IList<DOF> DOFs
        {
            get
            {
                return dofs.AsReadOnly();
            }
        }

        public override IList<Clas> Clases
        {
            get
            {
                // Built fresh on every call with each motion listed once, even when two DOFs share
                // a motion.
                List<Clas> allClases = new List<Clas>();
                foreach (DOF dof in dofs)
                {
                    if (!allClases.Contains(dof.Clas1))
                    {
                        allClases.Add(dof.Clas1);
                    }
                    if (!allClases.Contains(dof.Clas2))
                    {
                        allClases.Add(dof.Clas2);
                    }
                }
                return allClases.AsReadOnly();
            }
        }

        internal DOFClassifier()
            : base()
        { }
        internal DOFClassifier(int num, TransferFunction mode)
            : base(num)
        {
            this.Mode = mode;
        }


        /// <summary>
        /// Only the first channel linked to each motion is returned.
        /// </summary>
        public virtual void GetDOFChan(DOF dof, out Channel outChan1, out Channel outChan2)
        {
            outChan1 = GetClasChan(dof.Clas1)[0];
            outChan2 = GetClasChan(dof.Clas2)[0];
        }

        public bool RemoveDOF(DOF dof)
        {
            // Removing a DOF also drops both of its motion links and resets it, which clears its
            // classifier number.
            if (dofs.Remove(dof))
            {
                removeClasChanMapping(dof.Clas1);
                removeClasChanMapping(dof.Clas2);
                dof.Reset();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets up a link or associates a motion to channels.  Calling this
        /// function multiple times with the same motion will result in previous
        /// channel associations to not be saved.  The state of the DOF holding
        /// the motion is updated during this call.
        /// </summary>
        /// <param name="clas">Motion to be activated</param>
        /// <param name="chans">Channels that will be activated</param>
        public override void SetClasChan(Clas clas, Channel[] chans)
        {
            // The base setter ignores motions this classifier does not hold, but the DOF lookup
            // below still runs and throws when no DOF holds the motion.
            base.SetClasChan(clas  , chans);

            // With the Clas - Channel mapping done, we will need to figure out 
            // what state this DOF should be in.
            List<DOF> dofs = this.GetDOF(clas);
            if (dofs == null || dofs.Count == 0)
            {
                throw new NullReferenceException("Classifier::SetClasChan - GetDOF(clas) " +
                    "line returned null");
            }
            // Always choose the first one because we are dealing with primary classifiers
            DOF dof = dofs[0];

            Channel[] chan1 = this.GetClasChan(dof.Clas1);
            Channel[] chan2 = this.GetClasChan(dof.Clas2);

            bool possDirectCntrl = false;
            // With feature-extractor-post control a single linked channel enables direct control;
            // otherwise both directions need a channel. Empty channels are taken as numbers below
            // 1.
            if (Mode.CntlMode == ZENREMEX.PCEXferSites.FEATURE_EXTRACTOR_POST)
            {
                possDirectCntrl = (chan1[0].Number > 0 || chan2[0].Number > 0);
            }
            else
            {
                possDirectCntrl = (chan1[0].Number > 0 && chan2[0].Number > 0);
            }

            if (possDirectCntrl)
            {
                if (this.IsPatternRec)
                {
                    dof.State = DOFState.PATTERN_REC;
                }
                else
                {
                    dof.State = DOFState.DIRECT_CONTROL;
                }
            }
            else
            {
                dof.State = DOFState.TO_BE_CONF;
            }
        }

        public bool AddDOF(DOF dof)
        {
            /* Only add if DOF is not included already, 
             * because call to Contains uses primarly the
             * overloaded method Equals in DOF. */
            if (dofs.Contains(dof))
            {
                return false;
            }
            // Assigning the classifier number may change the DOF's state through the ClsfNumber
            // setter.
            dof.ClsfNumber = this.Number;
            dofs.Add(dof);
            return true;
        }
        /// <summary>
        /// Returns the DOF with the matching clas 
        /// </summary>
        /// <param name="clas">the clas you want the DOF of</param>
        /// <returns>the DOF with the correct clas</returns>
        public List<DOF> GetDOF(Clas clas)
        {
            return DOF.GetDOF(dofs, clas);
        }
        /// <summary>
        /// DOFs are reset before the list is cleared, and the channel map last through the base
        /// call.
        /// </summary>
        public override void Reset()
        {
            foreach (DOF dof in dofs)
            {
                dof.Reset();
            }
            dofs.Clear();
            base.Reset();
        }
    }
}
