/*
 * Expands transitions that leave a group into one transition per used DOF inside that group. It
 * also collects the distinct groups named by any transition, leaving out the root group.
 */
using System;
using System.Collections.Generic;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Utils
{
    internal abstract class StateMachineMiscUtils
    {
        public static void BuildGroupsAndTransitions(Transition[] configTransitions, Group rootGroup, out Group[] groups, out Transition[] transitions)
        {
            List<Transition> trans = new List<Transition>();
            List<Group> grps = new List<Group>();
            foreach (Transition trans1 in configTransitions)
            {
                if (trans1.From is Group && !grps.Contains((Group)(trans1.From)))
                {
                    grps.Add((Group)(trans1.From));
                }
                if (trans1.To is Group && !grps.Contains((Group)(trans1.To)))
                {
                    grps.Add((Group)(trans1.To));
                }
                // Each used DOF found at any depth below the source group, other than the target
                // itself, gets its own copy with the same target and event. These copies are added
                // before the original.
                if (trans1.From is Group)
                {
                    foreach (Element elmt in ((Group)(trans1.From)).ChildrenRecursive)
                    {
                        if (elmt != trans1.To && elmt is DOF && ((DOF)elmt).IsUsed)
                        {
                            Transition newTrans = new Transition();
                            newTrans.From = elmt;
                            newTrans.To = trans1.To;
                            newTrans.SwitchEvt = trans1.SwitchEvt;
                            trans.Add(newTrans);
                        }
                    }
                }
                // A transition leaving the root group is kept only through its expanded copies.
                if (trans1.From != rootGroup)
                {
                    trans.Add(trans1);
                }
            }
            grps.Remove(rootGroup);
            groups = grps.ToArray();
            transitions = trans.ToArray();
        }
    }
}
