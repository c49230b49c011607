/*
 * Assigns channels to a DOF's classes and sets that DOF's state from them. GetDOFChan reads only
 * the channels of the DOF's second class. SetClasChan stores channels through the base class, then
 * re-reads both classes of the class's first DOF to choose its state.
 */
using System;
using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
    public class SwtClassifier : DOFClassifier
    {   
        internal SwtClassifier()
            : base() {}
        internal SwtClassifier(int num, TransferFunction mode)
            : base(num, mode) {}
        public override void GetDOFChan(DOF dof, out Channel outChan1, out Channel outChan2)
        {
            Channel[] chans = GetClasChan(dof.Clas2);
            outChan1 = chans[0];
            // A second channel is taken only when exactly two are present; otherwise outChan2 is
            // Channel.EMPTY.
            if (chans.Length == 2)
            {
                outChan2 = chans[1];
            }
            else
            {
                outChan2 = Channel.EMPTY;
            }
        }
        public override void SetClasChan(Clas clas, Channel[] chans)
        {
            // The base call must come first so that GetClasChan below returns the newly stored
            // channels.
            base.SetClasChan(clas, chans); 
            List<DOF> dofList = GetDOF(clas);
            if (dofList == null || dofList.Count == 0)
                throw new NullReferenceException("Classifier::SetClasChan - GetDOF(clas) line returned null");
            // Only the first DOF linked to this class has its state updated.
            DOF dof = dofList[0];
            Channel[] Clas1Chans = GetClasChan(dof.Clas1);
            Channel[] Clas2Chans = GetClasChan(dof.Clas2);
            
            bool chness = false;
            // In BDYNA mode a positive first channel on either class is enough. Otherwise the
            // second class needs two channels that are both positive, so numbers 3 and 0 leave
            // TO_BE_CONF.
            if (Mode.CntlMode == ZENREMEX.PCEXferSites.BDYNA)
            {
                chness = ((Clas1Chans[0].Number > 0) || (Clas2Chans[0].Number > 0));
            }
            else
            {
                if ((Clas2Chans.Length == 2) && (Clas2Chans[0].Number > 0) && (Clas2Chans[1].Number > 0))
                    chness = true;
            }
            if (chness)
            {
                if (IsPatternRec)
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
    }   // end of class
}
