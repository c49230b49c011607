/*
 * Turns a StateMachine configuration into the numeric matrices a PCE consumer reads: events,
 * sub-events, one column per node and group, and a switch map from each event and node to a
 * destination. SetupSwitchNetworks first expands group transitions, then builds the node matrix.
 * That step also fills the shared column-to-element-number map the switch map relies on, so the
 * order must be kept. Node columns come first and group columns follow, placed by a depth-first
 * walk from the root group. Each column stores its fields at fixed row offsets written by the
 * public Set helpers.
 */
using System;
using ZENREMEX;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Utils
{
    public abstract class StateMachineBuilder
    {
        /// <summary>
        /// Always returns true; failures surface as exceptions from the builders.
        /// </summary>
        internal static bool SetupSwitchNetworks(StateMachine machine, out Matrix matSwtNodes, out Matrix matSwtEvnt, out Matrix matSubEvnt, out Matrix matSwtMap)
        {
            Group[] groups;
            Transition[] transitions;

            StateMachineMiscUtils.BuildGroupsAndTransitions(machine.Transitions, machine.RootGroup, out groups, out transitions);
            // One slot per node and group. buildSMNodeMat writes the element number of each column
            // here, and buildSMSwitchMap reads it back.
            int[] elementToSwtNodeColMap = new int[machine.Nodes.Length + machine.Groups.Length];
            matSwtEvnt = buildSMEvent(machine.Events);
            matSubEvnt = buildSMEvent(machine.SubEvents);
            matSwtNodes = buildSMNodeMat(machine.RootGroup, machine.Nodes, elementToSwtNodeColMap);
            matSwtMap = buildSMSwitchMap(machine.Nodes, machine.Events, transitions, machine.Nodes.Length, elementToSwtNodeColMap);

            // A node matrix whose only column carries CONSTANTS.GROUP_STARTING_ID is replaced by
            // an empty 0x0 matrix, so callers get no columns instead of that lone entry.
            if (matSwtNodes.Cols == 1 && matSwtNodes[0, 0] == CONSTANTS.GROUP_STARTING_ID)
            {
                matSwtNodes = new Matrix(MatrixType.PCE_NEW, 0, 0);
            }

            return true;
        }

        private static Matrix buildSMNodeMat(Group root, SMNode[] nodes, int[] elementToSwtNodeColMap)
        {
            // Find the max number of params for a node in order to calculate the structure needed for the node matrix.
            int maxParams = 0;
            foreach (SMNode node in nodes)
            {
                if (node.ParamCount > maxParams)
                    maxParams = node.ParamCount;
            }
            // Six header rows (number, tag, parent, child, hold time, parameter count) plus 45
            // rows per parameter. This matches the block SetSMNodeCol writes for each DOF entry: 4
            // values, a count, and 10 slots of 4. For example, maxParams 2 gives 6 + 90 = 96 rows.
            int numRows = 6 + maxParams * 45;

            Matrix pceSwtNodes = new Matrix(MatrixType.PCE_NEW, numRows, elementToSwtNodeColMap.Length);
            int nodeIdx = 0;
            // Group columns start right after the node columns, so with 4 nodes the first group
            // visited lands in column 4.
            int grpIdx = nodes.Length;
            buildSMNetwork(pceSwtNodes, elementToSwtNodeColMap, root, ref nodeIdx, ref grpIdx, -1);
            return pceSwtNodes;
        }

        private static Matrix buildSMSwitchMap(Element[] nodes, Element[] switches, Transition[] transitions, int numOfDOFs, int[] elementToSwtNodeColMap)
        {
            // Rows are events. Columns are the first numOfDOFs entries of the column map, the node
            // columns that buildSMNetwork fills first.
            Matrix switchMap = new Matrix(MatrixType.PCE_NEW, switches.Length, numOfDOFs, 0);

            // for each events (Rows)
            for (int i = 0; i < switchMap.Rows; i++)
            {
                Element evt = switches[i];

                // for each DOF (Columns)
                for (int j = 0; j < switchMap.Cols; j++)
                {
                    int nodeId = elementToSwtNodeColMap[j];
                    Element node = null;
                    // Locate node based on id
                    foreach (var n in nodes)
                    {
                        if (n.Number == nodeId)
                        {
                            node = n;
                            break;
                        }
                    }

                    if (node == null)
                        throw new Exception("buildSMMap: cannot find node from number.");

                    int nodeDestId = -1;

                    // Find the transition to move to next State 
                    foreach (Transition trans in transitions)
                    {
                        // The first transition for this event that leaves the node, or leaves a
                        // group containing it at any depth, decides the cell. If none matches, the
                        // cell stays -1.
                        if (trans.SwitchEvt.Equals(evt))
                        {
                            Element from = trans.From;

                            if (from.Number == nodeId || (from is Group && ((Group)from).ContainsChild(node, true)))
                            {
                                // Now match this node
                                Element to = trans.To;
                                for (int k = 0; k < elementToSwtNodeColMap.Length; k++)
                                {
                                    if (elementToSwtNodeColMap[k] == to.Number)
                                    {
                                        // The cell stores the destination's element number, not
                                        // its column; a transition to node 7 on this event writes
                                        // 7.
                                        nodeDestId = to.Number;
                                        break;
                                    }
                                }

                                if (nodeDestId >= 0)
                                    break;
                                else
                                    Console.WriteLine("buildSMSwitchMap: should never hit this");
                            }
                        }
                    }

                    switchMap[i, j] = nodeDestId;
                }
            }
            return switchMap;
        }

        public static void SetSMEventCol(Matrix smEvent, SMEvent evt, int col)
        {
            // Rows 0 to 7 hold the fixed event fields, with booleans written as 1 or 0. Each
            // parameter then takes four rows from row 8, so parameter 2 of an event fills rows 16
            // to 19.
            smEvent[0, col] = evt.Number;
            smEvent[1, col] = Convert.ToInt32(evt.Enabled);
            smEvent[2, col] = evt.FunctionCode;
            smEvent[3, col] = evt.TriggerTime;
            smEvent[4, col] = evt.ParamCount;
            smEvent[5, col] = evt.BeepCount;
            smEvent[6, col] = evt.BeepLenMs;
            smEvent[7, col] = Convert.ToInt32(evt.EnableUpdatePriors);

            int rowParam = 8;
            for (int i = 0; i < evt.ParamCount; i++)
            {
                smEvent[rowParam++, col] = evt[i].ParamType;
                smEvent[rowParam++, col] = evt[i].ParamNum;
                smEvent[rowParam++, col] = evt[i].Gain;
                smEvent[rowParam++, col] = evt[i].Threshold;
            }
        }

        public static void SetSMNodeGroupCol(Matrix smNodes, Group grp, int parentID, bool setParentID, int childID, bool setChildID, int col)
        {
            // Only the header rows are written, and row 4 is zeroed where a node keeps its hold
            // time. Row 5 and below are left untouched. Parent and child rows are written only
            // when their flags are set.
            smNodes[0, col] = grp.Number;
            smNodes[1, col] = grp.TagID;
            
            if(setParentID)
                smNodes[2, col] = parentID;
            
            if (setChildID)
                smNodes[3, col] = childID;

            smNodes[4, col] = 0;
        }

        public static void SetSMNodeCol(Matrix smNodes, SMNode node, int parentID, bool setParentID, int col)
        {
            int rowCounter = 0;
            smNodes[rowCounter++, col]  = node.Number;
            smNodes[rowCounter++, col]  = node.TagID;

            // Row 2 is skipped when setParentID is false, but the counter still advances, so every
            // later field keeps its fixed row.
            if (setParentID)
                smNodes[rowCounter, col] = parentID;
            
            rowCounter++;
            smNodes[rowCounter++, col]  = -1; // childID
            // Milliseconds become seconds; 250 ms is stored as 0.25.
            smNodes[rowCounter++, col]  = node.MinHoldTimeMs / 1000.0;
            smNodes[rowCounter++, col]  = node.ParamCount;

            // Parameter blocks follow the column order of row 0 of PCEUtils.dofIdMap. Every node
            // must carry a parameter for each DOF id listed there, or an exception is thrown.
            for (int i = 0; i < PCEUtils.dofIdMap.Cols; i++)
            {
                int dofId = (int)PCEUtils.dofIdMap[0, i];

                // Find the node param with the correct dof id, CANNOT ASSUME THE NODE PARAMS ARE IN A GIVEN ORDER!!
                SMNodeParam param = null;
                foreach (SMNodeParam np in node.ParamList)
                {
                    if (np.DOFId == dofId)
                    {
                        param = np;
                        break;
                    }
                }

                if (param == null)
                    throw new Exception("Cannot find SMNodeParam with DOF id: " + dofId);
                
                smNodes[rowCounter++, col] = param.FunctionCode;
                smNodes[rowCounter++, col] = param.Gain;
                smNodes[rowCounter++, col] = param.Offset;
                smNodes[rowCounter++, col] = 0; // Error Code

                smNodes[rowCounter++, col] = param.ParamList.Count;
                foreach (SMInputParam pram in param.ParamList)
                {
                    smNodes[rowCounter++, col] = pram.ParamType;
                    smNodes[rowCounter++, col] = pram.ParamNum;
                    smNodes[rowCounter++, col] = pram.Gain;
                    smNodes[rowCounter++, col] = pram.Threshold;
                }

                // Pads to ten input slots of four rows each with -999999, keeping each DOF block
                // at 45 rows. With 3 inputs, 7 padded slots fill 28 rows, and 5 + 12 + 28 = 45.
                int numMissingParams = 10 - (param.ParamList.Count);
                for (int p = 0; p < numMissingParams; p++)
                {
                    smNodes[rowCounter++, col] = -999999;
                    smNodes[rowCounter++, col] = -999999;
                    smNodes[rowCounter++, col] = -999999;
                    smNodes[rowCounter++, col] = -999999;
                }
            }
        }

        /// <summary>
        /// Visits the tree depth-first. Each node gets the next node column, and each group takes
        /// the next group column before its children are visited. The method returns the element's
        /// number, not its column, which lets a group record its lowest child number.
        /// </summary>
        private static int buildSMNetwork(Matrix smNodes, int[] elementToSwtNodeColMap, Element elmt, ref int nodeIdx, ref int grpIdx, int parentId)
        {
            int elmtNum = elmt.Number;
            int elmtCol = -1;

            if (elmt is SMNode)
            {
                SMNode node = (SMNode)elmt;
                elmtCol = nodeIdx++;
                if (elmtCol >= elementToSwtNodeColMap.Length)
                {
                    throw new IndexOutOfRangeException("buildSMNetwork: index " + elmtCol + " is out of range for variable: " + nameof(elementToSwtNodeColMap));
                }
                else if (elmtCol >= 0)
                {
                    elementToSwtNodeColMap[elmtCol] = node.Number;
                    SetSMNodeCol(smNodes, node, parentId, true, elmtCol);
                }
            }
            else if (elmt is Group)
            {
                Group grp = (Group)elmt;
                elmtCol = grpIdx++;

                if (elmtCol < 0 || elmtCol >= elementToSwtNodeColMap.Length)
                {
                    throw new IndexOutOfRangeException("buildSMNetwork: index " + elmtCol + " is out of range for variable: " + nameof(elementToSwtNodeColMap));
                }

                elementToSwtNodeColMap[elmtCol] = grp.Number;

                // Find the minimum number of all the children of this node
                int childId = Int32.MaxValue;
                foreach (Element child in grp.Childrens)
                {                    
                    int tmpId = buildSMNetwork(smNodes, elementToSwtNodeColMap, child, ref nodeIdx, ref grpIdx, grp.Number);
                    if (tmpId < childId)
                        childId = tmpId;
                }

                // Written after the children so that the minimum child number is known.
                SetSMNodeGroupCol(smNodes, grp, parentId, true, childId, true, elmtCol);
            }
            else
            {
                throw new Exception("buildSMNetwork error = element in network can not be of type: " + elmt.GetType().ToString());
            }

            return elmtNum;
        }

        private static Matrix buildSMEvent(SMEvent[] events)
        {
            int maxParams = 0;
            foreach (SMEvent pceEvent in events)
            {
                if (maxParams < pceEvent.ParamCount)
                    maxParams = pceEvent.ParamCount;
            }

            // Rows fit the event with the most parameters: 8 fixed rows plus 4 per parameter, so 3
            // parameters give 20 rows. There is one column per event, in array order.
            Matrix pceEvents = new Matrix(MatrixType.PCE_NEW, 8 + (maxParams * 4), events.Length, 0);

            for (int i = 0; i < events.Length; i++)
            {
                SMEvent evt = events[i];
                SetSMEventCol(pceEvents, evt, i);
            }

            return pceEvents;
        }
    }
}
