using System;
using System.Collections.Generic;
using System.Media;
using System.Xml.Serialization;
using System.Drawing;

using CAPS_CMN.Utils;
using CAPS_CMN.Settings;
namespace CAPS_CMN.Structures
{
    /// <summary>
    /// State Machine contains a complete (context-free) template of how the system interacts.
    /// </summary>
    public class StateMachine : Element, IStateMachine
    {
        // the single instance of the StateMachine being used
        private static StateMachine instance = new StateMachine();
        /// <summary>
        /// The setter ignores null, so Current is never null and always holds some StateMachine.
        /// </summary>
        public static StateMachine Current
        {
            get { return instance; }
            set { if (value != null) instance = value; }
        }

        /// <summary>
        /// The alias list is filled once in the static constructor and used by both Load and Save,
        /// so element names written by Save are the ones Load expects.
        /// </summary>
        static List<XmlAliasPair> AliasPairs = new List<XmlAliasPair>();
        static StateMachine()
        {
            AliasPairs.Add(new XmlAliasPair(typeof(SMNodeParam)));
            // Maps the element name "SMEventParam" onto SMInputParam, so files that use that name
            // still load into the current type.
            AliasPairs.Add(new XmlAliasPair("SMEventParam", typeof(SMInputParam)));
            AliasPairs.Add(new XmlAliasPair(typeof(SMInputParam)));
            AliasPairs.Add(new XmlAliasPair(typeof(SMNode)));
            AliasPairs.Add(new XmlAliasPair(typeof(SMEvent)));
            AliasPairs.Add(new XmlAliasPair(typeof(Group)));
            AliasPairs.Add(new XmlAliasPair(typeof(Transition)));
            AliasPairs.Add(new XmlAliasPair(typeof(Point)));
            AliasPairs.Add(new XmlAliasPair(typeof(Annotation)));
            AliasPairs.Add(new XmlAliasPair(typeof(StateMachine)));
            AliasPairs.Add(new XmlAliasPair(typeof(KeyValue))); 
            AliasPairs.Add(new XmlAliasPair(typeof(StateMachineViewSettings)));
        }

        /// <summary>
        /// Loads a StateMachine from file.
        /// </summary>
        /// <param name="filename">The StateMachine containing this name.</param>
        /// <returns></returns>
        public static StateMachine Load(string filename)
        {
            StateMachine e = XMLSerial.Load<StateMachine>(AliasPairs, filename);

            // ################# for versions lower than 2.3.0 ####################
            //
            // Changed virtual switch class numbers, need to add 200 to 
            // all existing virtual switch class event numbers. 
            // Since the Events retrieved straight from xml will only contain
            // the 'root' events, need to find all virtual switch 
            // classes in the system
            if (MiscUtils.CompareVersions(e.version, "2.3.0") < 0)
            {
                // The events list holds only root events. applySubEventOffset walks their
                // sub-events recursively, so a sub-event numbered 5 in a pre-2.3.0 file becomes
                // 205.
                foreach (SMEvent evnt in e.events)
                    e.applySubEventOffset(evnt, 200);
            }
            //
            // #################################################################   

            // only the RootGroup may contain other groups
            foreach (Group grp in e.groups)
            {
                // Rule enforced on load: only the RootGroup may hold other groups, so group
                // children of any other group are dropped.
                if (grp != e.RootGroup)
                {
                    foreach (Element child in grp.Childrens)
                    {
                        if (child is Group)
                            grp.RemoveChild(child);
                    }
                }
            }

            // Each node parameter's function code is validated after loading, before the machine
            // is handed back.
            foreach (SMNode node in e.nodes)
            {
                foreach (SMNodeParam param in node.ParamList)
                    param.ValidateFuncCode();
            }

            // View settings stored in the file are cleared and discarded, so a loaded machine
            // always starts with viewSettings null.
            if (e.viewSettings != null)
            {
                e.viewSettings.Clear();
                e.viewSettings = null;
            }

            return e;
        }

        /// <summary>
        /// Whole StateMachine gets saved to given file.
        /// </summary>
        /// <param name="filename">The file in which the StateMachine would be saved.</param>
        /// <remarks>version number will be set based on the System's version number.</remarks>
        public void Save(string filename)
        {
            // Rejects both null and empty names before the version field is changed.
            if (StringUtils.IsEmpty(filename))
                throw new ArgumentNullException("Empty filenames are not valid.");

            // determine version number (before saving!)
            string versionStr = System.Reflection.Assembly.GetAssembly(typeof(User)).GetName().Version.ToString();
            string[] version_nums = versionStr.Split(new char[] { '.' });
            if(version_nums.Length >= 3)
                version = version_nums[0] + "." + version_nums[1] + "." + version_nums[2];
            else
                version = versionStr;

            XMLSerial.Save<StateMachine>(AliasPairs, filename, this);
        }

        #region fields

        private string version;

        private List<SMNode> nodes;
        private List<SMEvent> events;
        private List<Group> groups;
        private List<Transition> transitions;
        private List<Annotation> annots;
        private List<KeyValue> dofLimits;   // custom valid DOF range for sequences to limit the allowed DOF range during that particular Sequence's execution
        private List<StateMachineViewSettings> viewSettings;
        #endregion

        #region properties
        /// <summary>
        /// RootGroup is always the first item (node) in the Groups list.
        /// </summary>
        public Group RootGroup { get { return groups[0]; } }

        /// <summary>
        /// Copies all Nodes to a huge array (perhaps unnecessary)
        /// </summary>
        public SMNode[] Nodes { get { return nodes.ToArray(); } }
        /// <summary>
        /// Copies all Events to a huge array (perhaps unnecessary)
        /// </summary>
        public SMEvent[] Events { get { return events.ToArray(); } }

        /// <summary>
        /// Depth-first flattening of all sub-events beneath every root event, sorted. Root events
        /// themselves are not included.
        /// </summary>
        public SMEvent[] SubEvents
        {
            get
            {
                // A new list is built on each call, so callers get a snapshot.
                List<SMEvent> rv = new List<SMEvent>();
                foreach (SMEvent event1 in Events)
                    getSubEvents(event1, rv);
                rv.Sort();
                return rv.ToArray();
            }
        }
        /// <summary>
        /// Copies all Transitions to an array (perhaps unnecessary)
        /// </summary>
        public Transition[] Transitions { get { return transitions.ToArray(); } }
        /// <summary>
        /// Copies all Groups to an array (perhaps unnecessary)
        /// </summary>
        public Group[] Groups { get { return groups.ToArray(); } }
        /// <summary>
        /// Copies all Annotations to an array (perhaps unnecessary)
        /// </summary>
        public Annotation[] Annotations { get { return annots.ToArray(); } }

        /// <summary>
        /// Number of transition in StateMachie. This variable is being used
        /// to determine of two transition can merge each other.
        /// </summary>
        public int TransitionCount { get { return transitions.Count; } }
        #endregion
        #region constructors
        /// <summary>
        /// Initialize a StateMachine containing nothing but the starter RootGroup.
        /// This is the root node of all other nodes in sm.
        /// </summary>
        public StateMachine()
        {
            nodes = new List<SMNode>();
            events = new List<SMEvent>();
            transitions = new List<Transition>();

            groups = new List<Group>();
            // The root group is created first, which keeps the RootGroup rule (groups[0]) valid.
            // RemoveGroup refuses to remove it.
            groups.Add(new Group(CONSTANTS.GROUP_STARTING_ID));

            annots = new List<Annotation>();

            dofLimits = new List<KeyValue>();

            viewSettings = null;
        }
        #endregion


        /// <summary>
        /// Given a StateMachine and an array of configured DOFs, the StateMachine
        /// will add any missing SMNodeParams for all SMNodes and remove and SMNodeParams
        /// that belong to DOFs that are no longer configured
        /// </summary>
        /// <param name="machine"></param>
        /// <param name="configuredDOFs"></param>
        public static void SyncStateMachineWithConfDOFs(StateMachine machine, DOF[] configuredDOFs)
        {
            // Null inputs leave the machine unchanged.
            if (machine == null || configuredDOFs == null)
                return;
            foreach (SMNode node in machine.Nodes)
            {
                // remove the params belonging to a system DOF that is no longer avail
                for (int paramIdx = 0; paramIdx < node.ParamList.Length; paramIdx++)
                {
                    // Pass 1: drop params whose DOF is not in configuredDOFs.
                    bool dofIsAvailabile = false;
                    SMNodeParam param = (SMNodeParam)node.ParamList[paramIdx];
                    foreach (DOF dof in configuredDOFs)
                        if (param.DOFId == dof.Number)
                            dofIsAvailabile = true;
                    if (!dofIsAvailabile)
                    {
                        node.RemoveParam(param);
                        // Step back because removal shifts the next param into this index.
                        // ParamList is re-read on every test.
                        paramIdx--;
                    }
                }
                // add params for DOFs are now in system but not Node params
                foreach (DOF dof in configuredDOFs)
                {
                    // Pass 2: add exactly one param for each configured DOF that has none.
                    bool dofParamExists = false;
                    for (int paramIdx = 0; paramIdx < node.ParamList.Length; paramIdx++)
                    {
                        SMNodeParam param = (SMNodeParam)node.ParamList[paramIdx];
                        if (param.DOFId == dof.Number)
                            dofParamExists = true;
                    }
                    if (!dofParamExists)
                    {   // if the param didnt exist than create one for this Node
                        SMNodeParam dofParam = new SMNodeParam();
                        dofParam.DOFId = dof.Number;
                        // New params start with function code 1.
                        dofParam.FunctionCode = 1;
                        node.AddParam(dofParam);
                    }
                }
            }
        }

        /// <summary>
        /// Searches all Groups and retrieves the Group that contains the given element.
        /// </summary>
        /// <param name="e">Element whose parent is being searched for.</param>
        /// <returns>Parent element if found; null if its not found.</returns>
        public Group GetParentNode(Element e)
        {
            // Returns the first group that reports containing e, so the result depends on the
            // order of the groups.
            foreach (Group nd in groups)
            {
                if (nd.ContainsChild(e, false))
                    return nd;
            }
            return null;
        }

        /// <summary>
        /// Retreive the DOF limits for this sequence
        /// </summary>
        /// <param name="dofId"></param>
        /// <returns></returns>
        public Range GetDOFLimits(int dofId)
        {
            foreach (KeyValue dofLimit in dofLimits)
            {
                if (dofId == dofLimit.Key)
                {
                    // Returns a new Range rather than the stored one.
                    Range currLimits = (Range)dofLimit.Val;
                    return new Range(currLimits.Min, currLimits.Max);
                }
            }
            // DOFs without a custom entry fall back to the default limits.
            return MiscUtils.GetDefaultDOFLimits(dofId);
        }

        /// <summary>
        /// Set the DOF limits for this sequence
        /// </summary>
        /// <param name="dofId"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public void SetDOFLimits(int dofId, double min, double max)
        {
            foreach (KeyValue dofLimit in dofLimits)
            {
                // An existing entry for this DOF is updated in place, so each DOF keeps at most
                // one entry.
                if (dofId == dofLimit.Key)
                {
                    Range currLimits = (Range)dofLimit.Val;
                    currLimits.Min = min;
                    currLimits.Max = max;
                    return;
                }
            }
            // no limits found so create new limits
            Range rng = new Range(min, max);
            dofLimits.Add(new KeyValue(dofId, rng));
        }

        #region creation/removal methods
        /// <summary>
        /// Recursive, so a child's own sub-events follow it directly in the list.
        /// </summary>
        private void getSubEvents(SMEvent root, List<SMEvent> list)
        {
            foreach (SMEvent child in root.SubEvents)
            {
                list.Add(child);
                getSubEvents(child, list);
            }
        }

        /// <summary>
        /// Creates a new annotation in a StateMachine. No name is required.
        /// </summary>
        /// <returns>An Annotation without any specified properties.</returns>
        public Annotation CreateNewAnnot()
        {
            MiscUtils.GetNextAvailNumber(annots.ToArray(), 1);
            Annotation ann = new Annotation();
            annots.Add(ann);
            annots.Sort();
            return ann;
        }
        /// <summary>
        /// Creates an anonymous event and adds it to this StateMachine.
        /// **the number of the first avaiable event with no gaps is found and given to the event**
        /// </summary>
        /// <param name="name">The name of the event.</param>
        /// <returns></returns>
        public Element CreateNewEvent(string name)
        {
            // Takes the lowest free number starting at 1, filling gaps. The list is re-sorted
            // after adding.
            SMEvent evnt = new SMEvent(MiscUtils.GetNextAvailNumber(events.ToArray(), 1), name);
            events.Add(evnt);
            events.Sort();
            return evnt;
        }

        /// <summary>
        /// The number is computed but the event is not added, so two calls made before AddEvent
        /// return the same number.
        /// </summary>
        public Element CreateNewEventNoAdd(string name)
        {
            return new SMEvent(MiscUtils.GetNextAvailNumber(events.ToArray(), 1), name);
        }

        public void AddEvent(SMEvent evnt)
        {
            // Adding the same event twice has no effect.
            if (events.Contains(evnt))
                return;
            events.Add(evnt);
            events.Sort();
        }
        /// <summary>
        /// Creates a new node with the given name and adds it to the StateMachine.
        /// </summary>
        /// <param name="name">Node's name. Does not have to be unique, but is suggested.</param>
        /// <returns></returns>
        public SMNode CreateNode(string name)
        {
            SMNode node = new SMNode(MiscUtils.GetNextAvailNumber(nodes.ToArray(), 1), name);

            nodes.Add(node);
            nodes.Sort();

            return node;
        }

        /// <summary>
        /// Creates a new transition with the given event between two elements.
        /// If we check for exist, and the Transition does exist, then the transExist
        /// boolean = true;
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="evnt">Event to switch on.</param>
        /// <returns></returns>
        public Transition CreateNewTransition(Element from, Element to, Element evnt, bool checkExist,
                                              out bool transExist)
        {
            transExist = false;
            // Existence is judged by from/to only. An existing transition is returned unchanged,
            // keeping its own event rather than evnt.
            if (checkExist)
            {                
                Transition realTrans = GetTransition(from, to);
                if(realTrans != null)
                {
                    transExist = true;
                    return realTrans;
                }
                
            }
            
            // The switch event is registered before the transition is built. evnt must be an
            // SMEvent for this cast to succeed.
            AddEvent((SMEvent)evnt);
            Transition trans = new Transition(MiscUtils.GetNextAvailNumber(transitions.ToArray(), 1), from, to);
            trans.SwitchEvt = evnt;
            transitions.Add(trans);
            transitions.Sort();

            return trans;
        }

        public Transition GetTransition(Element from, Element to)
        {
            foreach (Transition t in transitions)
                if (t.From == from && t.To == to)
                    return t;
            return null;
        }

        public Group CreateNewGroup()
        {
            // Group numbers are allocated from GROUP_STARTING_ID upward, the same base the root
            // group uses.
            Group grp = new Group(MiscUtils.GetNextAvailNumber(groups.ToArray(),CONSTANTS.GROUP_STARTING_ID));
            groups.Add(grp);
            groups.Sort();
            return grp;
        }
		
        public bool RemoveTransition(Transition trans)
        {
            return transitions.Remove(trans);
        }

        public bool RemoveGroup(Group grp)
        {
            // The root group can never be removed, so this returns false for it.
            return (grp != RootGroup) && groups.Remove(grp);
        }

        public bool RemoveSwitchEvent(Element e)
        {
            return events.Remove((SMEvent)e);
        }

        public bool RemoveNode(Element e)
        {
            if (!(e is SMNode))
                return false;
            SMNode node = (SMNode)e;
            
            // if its the current child
            if (RootGroup.CurChild == e)
            {
                // If the removed node is current, another node takes its place, or null when it
                // was the last one.
                if (nodes.Count > 1)    // set cur child to be another Node
                    RootGroup.CurChild = (nodes[0] != node) ? nodes[0] : nodes[1];
                else                    // there are no more nodes
                    RootGroup.CurChild = null;
            }

            // if it is child of some group, remove it
            Group parent = GetParentNode(e);
            if(parent != null)
                parent.RemoveChild(e);

            // The node is detached from its parent group before it leaves the nodes list.
            return nodes.Remove(node);
        }

        public bool ContainsNode(SMNode node)
        {
            return nodes.Contains(node);
        }

        /// <summary>
        /// Increments all sub-Event Param numbers and sub-Event numbers belonging
        /// to the given SMEvent by the specified offset.  This method is probably
        /// not useful outside of StateMachine.Load().
        /// </summary>
        /// <param name="evnt"></param>
        /// <param name="offset"></param>
        private void applySubEventOffset(SMEvent evnt, int offset)
        {
            if (evnt.SubEventCount == 0)
                return;
            foreach (SMEvent subEvnt in evnt.SubEvents)
            {
                subEvnt.Number += offset;
                applySubEventOffset(subEvnt, offset);
            }
            // Only params with ParamType 4 receive the same offset as the sub-event numbers.
            foreach (SMInputParam param in evnt.ParamList)
                if(param.ParamType == 4)
                    param.ParamNum += offset;
        }

        public bool RemoveAnnotation(Annotation ann)
        {
            return annots.Remove(ann);
        }
        #endregion
    }

    /// <summary>
    /// Settings for display of the StateMachine
    /// </summary>
    public class StateMachineViewSettings
    {
        private int groupID = -1;
        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }
        private bool showInMode = true;
        public bool ShowInMode
        {
            get { return showInMode; }
            set { showInMode = value; }
        }

        private bool showIncoming = true;
        public bool ShowIncoming
        {
            get { return showIncoming; }
            set { showIncoming = value; }
        }

        private bool showOutgoing = true;
        public bool ShowOutgoing
        {
            get { return showOutgoing; }
            set { showOutgoing = value; }
        }
    }

    /// <summary>
    /// Simply a named tag
    /// </summary>
    public class Tag : ElementEx
    {
        public string Name
        {
            get { return base.LongName; }
            // Setting Name writes both LongName and ShortName.
            private set { LongName = ShortName = value; }
        }

        public Tag()
            : base() { }

        public Tag(int id, string name)
        {
            base.number = id;
            this.Name = name;
        }
    }
}
