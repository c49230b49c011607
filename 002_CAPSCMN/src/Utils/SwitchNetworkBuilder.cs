/*
 * Builds the switching matrices for a DOF configuration: a switch-event matrix, a node matrix and
 * a switch map. Group transitions are expanded first. Every group and DOF is then partitioned into
 * networks, each a new Group holding the elements linked to one another by transitions in either
 * direction or by group membership. If MiscUtils.DoDOFSetsShareClass reports an overlap between
 * two networks, the build fails with a message and no matrices. The node matrix walk fills a
 * shared column-to-element-number map that the switch map reads, so it has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENREMEX;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Utils
{
    public abstract class SwitchNetworkBuilder
    {
        /// <summary>
        /// Networks are numbered upward from here (1000, 1001 and so on) in the order getNetworks
        /// creates them.
        /// </summary>
        private static readonly int NETWORK_STARTING_ID = 1000;

        internal static bool SetupSwitchNetworks(
            DOF[] configDOFs,
            SwitchEvent[] configSWTs, 
            Transition[] configTransitions,
            Group rootGroup,
            int switchHoldDelay,
            out Matrix matSwtEvnt, 
            out Matrix matSwtNodes, 
            out Matrix matSwtMap,
			out String detailError)
        {
			// Outputs are set up front so every return leaves them defined; on the class overlap
			// path all three matrices stay null.
			detailError = String.Empty;
			matSwtEvnt = null;
			matSwtNodes = null;
			matSwtMap = null;
            Group[] groups;
            Transition[] transitions;

            StateMachineMiscUtils.BuildGroupsAndTransitions(configTransitions, rootGroup, out groups, out transitions);

            Group[] swtNetworks = getNetworks(transitions, groups, configDOFs);

            // Compares each unordered pair of networks once; with three networks that is (0,1),
            // (0,2) and (1,2).
            for (int i = 0; i < swtNetworks.Length; i++)
            {
                DOF[] dofs1 = MiscUtils.GetAllDOFFromGroup(swtNetworks[i]);

                for (int j = i + 1; j < swtNetworks.Length; j++)
                {
                    DOF[] dofs2 = MiscUtils.GetAllDOFFromGroup(swtNetworks[j]);

                    if (MiscUtils.DoDOFSetsShareClass(dofs1, dofs2))
					{
						detailError = "Two or more parrallel DOFs share the same Class.";
                        return false;
					}
                }
            }

            // One slot per DOF, per group and per network. DOF columns come first, and group and
            // network columns start at configDOFs.Length.
            int[] elementToSwtNodeColMap = new int[configDOFs.Length + groups.Length + swtNetworks.Length];
            matSwtEvnt = buildSwitchEvent(configSWTs, switchHoldDelay);
            matSwtNodes = buildSwitchNodeMatrix(configDOFs.Length, swtNetworks, elementToSwtNodeColMap);
            matSwtMap = buildSwitchMap(configDOFs, configSWTs, transitions, configDOFs.Length, elementToSwtNodeColMap);

            return true;
        }

        private static void AddChildrenToNetwork(Element elmt, Group network, Dictionary<Element, List<Element>> edgeTable)
        {
            // The membership check also stops the recursion when transitions form a cycle, since a
            // revisited element returns at once.
            if (!network.ContainsChild(elmt, false))
            {
                network.AddChild(elmt);
            }
            else
            {
                // Since we are a child of the current network, we must have already been 
                // added to the network along with all of our children.
                return;
            }

            // Elements are added flat to the network. A group's children are pulled in directly,
            // then every neighbour in the edge table, which lists both targets and sources, so the
            // network becomes the whole connected component.
            if (elmt is Group)
            {
                // Lets also make sure to add the groups children to this
                // network, even if they don't have a unidirectional path
                // through a transition
                foreach (Element childelmt in ((Group)elmt).Childrens)
                {
                    AddChildrenToNetwork(childelmt, network, edgeTable);
                }
            }

            if (edgeTable.ContainsKey(elmt))
            {
                foreach (Element child in edgeTable[elmt])
                {
                    AddChildrenToNetwork(child, network, edgeTable);
                }
            }
        }

        /** Constructs a table of edges (transitions between two elements ) that maps from one element to another.
         * <summary>
         *      It will allow to lookup all the element that leave or arrive to 
         *      a given Element, based on the transition table that defines how the 
         *      different elements are connected
         * </summary>
         **/
        private static Dictionary<Element, List<Element>> GetTransitionEdges(Transition[] transitions, Element[] elmts)
        {
            // Each key lists both the elements it leads to and the elements that lead to it, each
            // only once.
            Dictionary<Element, List<Element>> edgeTable 
                = new Dictionary<Element, List<Element>>();
            
            foreach (Transition trans in transitions)
            {
                Element start = trans.From;
                Element end = trans.To;

                List<Element> fromEdges = null;
                List<Element> toEdges = null;

                if (edgeTable.ContainsKey(start))
                {
                    fromEdges = edgeTable[start];
                }

                if (edgeTable.ContainsKey(end))
                {
                    toEdges = edgeTable[end];
                }

                if (fromEdges == null)
                {
                    fromEdges = new List<Element>();
                    edgeTable.Add(start, fromEdges);
                }

                // TryGetValue covers a self-transition. When From equals To, the list was just
                // added under start, and adding the same key again would throw.
                if (toEdges == null && !edgeTable.TryGetValue(end, out toEdges))
                {
                    toEdges = new List<Element>();
                    edgeTable.Add(end, toEdges);
                }

                if (!fromEdges.Contains(end))
                {
                    fromEdges.Add(end);
                }

                if (!toEdges.Contains(trans.From))
                {
                    toEdges.Add(trans.From);
                }
            }
            return edgeTable;
        }

        private static Group[] getNetworks(Transition[] transitions, Group[] groups, Element[] configDOFs)
        {
            List<Element> elmtsTemp = new List<Element>();
            elmtsTemp.AddRange(groups);
            elmtsTemp.AddRange(configDOFs);

            Element[] elmts = elmtsTemp.ToArray();

            Dictionary<Element, List<Element>> edgeTable = GetTransitionEdges(transitions, elmts);

            // Now we know the directed edges between nodes, now we can calc  each network
            List<Group> networks = new List<Group>();

            // Note groups already have an assigned id
            int networkId = NETWORK_STARTING_ID;
            // Groups are visited before DOFs. An element already inside any network, at any depth,
            // is skipped. A DOF with no transitions still gets a network of its own.
            foreach (Element elmt in elmts)
            {
                // See if this element exists in a network yet
                bool exists = false;
                foreach (Group grp in networks)
                {
                    exists = grp.ContainsChild(elmt, true);

                    if (exists)
                        break;
                }

                if (!exists)
                {
                    // This element does not exist in a network yet
                    Group g = new Group(networkId++);
                    AddChildrenToNetwork(elmt, g, edgeTable);
                    networks.Add(g);
                }
            }

            // Lets clean up the networks so we only are left with the bare minimum that we
            // now are.
            foreach (Group g in networks)
            {
                g.Clean();
            }

            return networks.ToArray();
        }

        /// <summary>
        /// Returns the column given to the element. A DOF uses the column passed in, which callers
        /// take from PCEUtils.GetDOFActMapIdx; a negative index leaves it unrecorded. A group takes
        /// the next group column before its children are visited, and each child records that
        /// column as its parent index.
        /// </summary>
        private static int buildSwitchNetwork(PCESwitchingNode pceSwtNodes, int[] elementToSwtNodeColMap, Element elmt, int dofIdx, ref int grpIdx, int parentIdx)
        {
            int elmtCol = -999;
            if (elmt is DOF)
            {
                elmtCol = dofIdx;
                DOF dof = (DOF)elmt;

                if (elmtCol >= elementToSwtNodeColMap.Length)
                {
                    throw new IndexOutOfRangeException("index " + elmtCol + " is out of range for variable: " + nameof(elementToSwtNodeColMap)); 
                }
                else if (elmtCol >= 0)
                {
                    elementToSwtNodeColMap[elmtCol] = dof.Number;
                    pceSwtNodes.SetDofActIdx(elmtCol, elmtCol);
                    pceSwtNodes.SetCurChildNodeIdx(elmtCol, -1);
                    pceSwtNodes.SetParentNodeIdx(elmtCol, parentIdx);

                }
            }
            else if (elmt is Group)
            {
                Group grp = (Group)elmt;
                elmtCol = grpIdx;

                if (elmtCol < 0 || elmtCol >= elementToSwtNodeColMap.Length)
                {
                    throw new IndexOutOfRangeException("index " + elmtCol + " is out of range for variable: " + nameof(elementToSwtNodeColMap));
                }

                elementToSwtNodeColMap[elmtCol] = grp.Number;
                pceSwtNodes.SetDofActIdx(elmtCol, -1); // Group has no actuator
                pceSwtNodes.SetParentNodeIdx(elmtCol, parentIdx);

                grpIdx++;

                // The last child with a non-negative column becomes the current child; a group
                // with none keeps Int32.MinValue.
                int childIdx = Int32.MinValue;
                foreach (Element child in grp.Childrens)
                {
                    int tmpIdx = buildSwitchNetwork(pceSwtNodes, elementToSwtNodeColMap, 
                        child, PCEUtils.GetDOFActMapIdx(child.Number), ref grpIdx, elmtCol);

                    if (tmpIdx >= 0)
                        childIdx = tmpIdx; 
                }

                pceSwtNodes.SetCurChildNodeIdx(elmtCol, childIdx);
            }
            else
            {
                throw new Exception("buildSwitchNetwork error = element in network can not be of type: " + elmt.GetType().ToString());
            }

            return elmtCol;
        }

        private static Matrix buildSwitchEvent(SwitchEvent[] switches, int switchHoldDelay)
        {
            // One column per switch event, in array order; every event gets the same hold time,
            // switchHoldDelay.
            PCESwitchingEvent pceSwtEvents = new PCESwitchingEvent(switches.Length);

            for (int i = 0; i < switches.Length; i++)
            {
                pceSwtEvents.SetClassId(i, switches[i].Number);
                pceSwtEvents.SetHoldTime(i, switchHoldDelay);

                pceSwtEvents.SetBeepCount(i, switches[i].BeepCount);
                pceSwtEvents.SetBeepFreq(i, switches[i].BeepFreq);
            }

            return pceSwtEvents;
        }

        private static Matrix buildSwitchNodeMatrix(int groupStartingColIdx, Group[] swtNetworks, int[] elementToSwtNodeColMap)
        {
            PCESwitchingNode pceSwitchNodes = new PCESwitchingNode(elementToSwtNodeColMap.Length);

            // Group columns begin right after the DOF columns, so with 5 DOFs the first network
            // takes column 5. Each network root is walked with parent -1.
            int nextGrpIdx = groupStartingColIdx;
            foreach (Group root in swtNetworks)
                buildSwitchNetwork(pceSwitchNodes, elementToSwtNodeColMap, root, -1, ref nextGrpIdx, -1);

            return pceSwitchNodes;
        }

        private static Matrix buildSwitchMap(Element[] nodes, Element[] switches, Transition[] transitions,
            int numOfDOFs, int[] elementToSwtNodeColMap)
        {
            // Rows are switch events, and columns are DOF columns 0 to numOfDOFs - 1 of the column
            // map. A cell stays -1 when no transition for that event leaves the DOF or a group
            // containing it.
            Matrix switchMap = new Matrix(MatrixType.PCE_NEW, switches.Length, numOfDOFs, 0);

            // for each events (Rows)
            for (int i = 0; i < switchMap.Rows; i++)
            {
                Element evt = switches[i];

                // for each DOF (Columns)
                for (int j = 0; j < switchMap.Cols; j++)
                {
                    // An entry the node walk never set still holds 0 from array creation. If no
                    // DOF is numbered 0, the lookup below then throws.
                    int nodeId = elementToSwtNodeColMap[j];
                    Element node = null;
                    // Locate node based on id
                    foreach (Element candidateNode in nodes)
                    {
                        if(candidateNode.Number == nodeId)
                        {
                            node = candidateNode;
                            break;
                        }
                    }

                    if(node == null)
                        throw new Exception("buildSwitchMap: cannot find node from number.");

                    int nodeDestId = -1;

                    // Find the transition to move to next State 
                    foreach (Transition trans in transitions)
                    {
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
                                        // Unlike the state machine switch map, the cell stores the
                                        // destination's column; a target numbered 1001 sitting in
                                        // column 6 is written as 6.
                                        nodeDestId = k;
                                        break;
                                    }
                                }

                                // The first transition that resolves a column wins; an unresolved
                                // target moves on to the next transition.
                                if (nodeDestId >= 0)
                                    break;
                            }
                        }
                    }

                    switchMap[i, j] = nodeDestId;
                }
            }
            return switchMap;
        }
    }
}
