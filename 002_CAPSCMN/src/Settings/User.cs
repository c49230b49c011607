using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Reflection;
using System.IO;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Settings
{
    public class User : IStateMachine, ISavable, ICloneable
    {
        //first MP dof starts at index 1
        public const int PAT_REC_START_ID = 1;

        //Constants to determine classifier type when we dont have the
        //transfer function loaded (probably because loading user settings
        //file and didnt not go through the normal path where the dof are first
        //loaded in and then we associate a transfer function).
        //
        //MP classifiers start at 1
        public const int MULTI_DOF_CLSF_START_ID = 1;
        //SGL_DOF_CLSF starts at 27 because there was a possiblity of having
        //up to 26 nogrip MPs
        public const int SGL_DOF_CLSF_START_ID = 27;
        //Switches always start at 101
        //SWITCH_CLSF_START_ID - 101 = switch event number
        public const int CLSF_SWITCH_START_ID = 101;

        #region XML Aliases
        private static List<XmlAliasPair> AliasPairs;
        #endregion

        static User()
        {
            AliasPairs = new List<XmlAliasPair>();

            //USER classes used to save and load USER settngs file
            AliasPairs.Add(new XmlAliasPair(typeof(User)));
            AliasPairs.Add(new XmlAliasPair(typeof(DateTime)));
            AliasPairs.Add(new XmlAliasPair(typeof(string)));
            AliasPairs.Add(new XmlAliasPair(typeof(bool)));
            AliasPairs.Add(new XmlAliasPair(typeof(decimal)));
            AliasPairs.Add(new XmlAliasPair(typeof(Point)));
            AliasPairs.Add(new XmlAliasPair(typeof(AppSettings)));
            AliasPairs.Add(new XmlAliasPair(typeof(InDevice)));
            AliasPairs.Add(new XmlAliasPair(typeof(PCESettings)));
            AliasPairs.Add(new XmlAliasPair(typeof(SlaveConfig)));
            AliasPairs.Add(new XmlAliasPair(typeof(SlaveStep)));
            // This maps the fully-qualified element name onto SlaveVar, so files that wrote the
            // full type name still load.
            AliasPairs.Add(new XmlAliasPair("CAPS_CMN.Structures.SlaveVar", typeof(SlaveVar)));
            AliasPairs.Add(new XmlAliasPair(typeof(SlaveVar)));

            //XML classes for USER elements
            AliasPairs.Add(new XmlAliasPair(typeof(Channel)));
            AliasPairs.Add(new XmlAliasPair(typeof(Clas)));
            AliasPairs.Add(new XmlAliasPair(typeof(DOF)));
            AliasPairs.Add(new XmlAliasPair(typeof(MoveEvent)));
            AliasPairs.Add(new XmlAliasPair(typeof(SwitchEvent)));
            AliasPairs.Add(new XmlAliasPair(typeof(Group)));
            AliasPairs.Add(new XmlAliasPair(typeof(Transition)));
            // PRClassifier and DCClassifier are alternate element names that still map to the
            // current types, alongside their default aliases.
            AliasPairs.Add(new XmlAliasPair("PRClassifier", typeof(PatternRecognition)));
            AliasPairs.Add(new XmlAliasPair(typeof(PatternRecognition)));
            AliasPairs.Add(new XmlAliasPair("DCClassifier", typeof(DOFClassifier)));
            AliasPairs.Add(new XmlAliasPair(typeof(DOFClassifier)));
            AliasPairs.Add(new XmlAliasPair(typeof(SwtClassifier)));
            AliasPairs.Add(new XmlAliasPair(typeof(Classifier)));
            AliasPairs.Add(new XmlAliasPair(typeof(Channel[]))); // as a simple way of serializing Patrec


        }

        /// <summary>
        /// Global method to fire events when user's name changes
        /// </summary>
        public static event EventHandler CurrentUserChanged;
        public static event EventHandler CurrentUserIdChanged;



        //current user
        private static User current = null;

        /// <summary>
        /// current USER to work with.
        /// </summary>
        public static User Current
        {
            get { return current; }
            private set
            {
                current = value;
                if (CurrentUserChanged != null) CurrentUserChanged(current, null);
            }
        }

        /// <summary>
        /// Path that the current User was loaded from
        /// </summary>
        private static string currentPath = null;

        /// <summary>
        /// Path to the current USER file
        /// </summary>
        public static string CurrentPath
        {
            get { return currentPath; }
            set { currentPath = value; }
        }

        /// <summary>
        /// Parent folder of current user
        /// </summary>
        public static string CurrentUserParentFolder
        {
            get
            {
                // This throws when CurrentPath is null. For a file path, the path itself is passed
                // in, so Parent is the containing folder.
                DirectoryInfo currDirInfo = new DirectoryInfo(CurrentPath);

                return currDirInfo.Parent.FullName;
            }
        }


        #region Accessors
        // NO_MOVEMENT class
        public Clas NO_MOVEMENT
        {
            // This relies on NO_MOVEMENT staying at index 0 of classes.
            get { return classes[0]; }
        }

        // version of current user
        private string version = "Unknown";

        
        //first name associated with user userid
        private string firstName = "default";
        //last name associated with user userid
        private string lastName = "default";


        public string Version
        {
            get { return version; }
            private set { version = value; }
        }

        /// <summary>
        /// User's First Name
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        /// <summary>
        /// User's Last Name
        /// </summary>
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        // Used to differentiate and qualify data
        // Used to differentiate machine learning file usage
        private string userid = "default";
        public string Userid
        {
            get { return userid; }
            set
            {
                userid = value;
                // The event fires only when the id changes on the active user. The cast to object
                // forces a reference comparison.
                if ((object)this == (object)Current && CurrentUserIdChanged != null) CurrentUserIdChanged(this, null);
            }
        }

        private DateTime dateCreated = DateTime.Now;

        private string outDeviceFile = string.Empty;

        //general application settings
        private AppSettings appSettings = new AppSettings();

        // input device settings
        private InDevice inDevice = new InDevice();

        // pce settings
        private PCESettings pceSettings = new PCESettings();

        // slave configuration settings
        private SlaveConfig slaveSteps = new SlaveConfig();

        // vr settings
        private VRSettings vrSettings = new VRSettings();


        /// <summary>
        /// Input device settings that define the Input Device
        /// </summary>
        public InDevice InDeviceSettings
        {
            get { return inDevice; }
        }

        /// <summary>
        /// Settings used by the PCE
        /// </summary>
        public PCESettings PceSettings
        {
            get { return pceSettings; }
        }

        /// <summary>
        /// Slave Configuration
        /// </summary>
        public SlaveConfig SlaveConfig
        {
            get { return slaveSteps; }
        }


        /// <summary>
        /// Application Settings that include project's file paths
        /// and other settings.
        /// </summary>
        public AppSettings ApplicationSettings
        {
            get { return appSettings; }
        }

        /// <summary>
        /// VR Settings
        /// </summary>
        public VRSettings VrSettings
        {
            get { return vrSettings; }
            set { vrSettings = value; }
        }


        /// <summary>
        /// Full file name to the Output Device XML file
        /// </summary>
        public string OutDeviceXMLFileName
        {
            get { return outDeviceFile; }
        }


        /// <summary>
        /// Full file name to the CAN Device XML file
        /// </summary>
        public string CANOutDeviceFile
        {
            get { return canOutDeviceFile;}
            set { canOutDeviceFile = value; }

        }

        public string CanCustomMessagesFile
        {
            get { return canCustomMessagesFile; }
            set { canCustomMessagesFile = value; }
        }

        private string stateMachineFile = string.Empty;

        public string StateMachineFile
        {
            get { return stateMachineFile; }
            set { stateMachineFile = value; }
        }

        //full file name to the file that describes classes
        private string customClassesFile = string.Empty;
        public string CustomClassesFile
        {
            get { return customClassesFile; }
            set { customClassesFile = value; }
        }

        //relevant in limb loss mode
        private string canOutDeviceFile = string.Empty;
        private string canCustomMessagesFile = string.Empty;

        //relevant in limb loss mode, true = active limb, false = non active limb
        private bool outDeviceSelectedLeft = true;
        public bool OutDeviceSelectedLeft
        {
            get { return outDeviceSelectedLeft; }
            set { outDeviceSelectedLeft = value; }
        }

        /// <summary>
        /// all dofs that are configured
        /// </summary>
        public DOF[] ConfiguredDOFs
        {
            get
            {
                List<DOF> list = new List<DOF>();

                // This reads the classifiers of Current, not of this instance, and so does every
                // property that uses Current.Classifiers.
                foreach (Classifier clsf in Current.Classifiers)
	            {
                          if (clsf.GetType() == typeof(DOFClassifier))
                          {
                              list.AddRange(((DOFClassifier)clsf).DOFs);
                          }
	            }

                list.Sort();
                return list.ToArray();
            }
        }

        public DOF[] ConfiguredNonGrasps
        {
            get
            {
                List<DOF> list = new List<DOF>();

                foreach (Classifier clsf in Current.Classifiers)
                {
                    if (clsf.GetType() == typeof(DOFClassifier))
                    {
                        foreach (DOF dof in ((DOFClassifier)clsf).DOFs)
                        {
                            if (!dof.IsHandGrasp)
                            {
                                list.Add(dof);
                            }
                        }
                    }
                }

                list.Sort();
                return list.ToArray();
            }

        }

        public Clas[] ConfiguredClases
        {
            get
            {
                List<Clas> clases = new List<Clas>();

                foreach (DOF dof in ConfiguredDOFs)
                {
                    if (!clases.Contains(dof.Clas1))
                        clases.Add(dof.Clas1);
                    if (!clases.Contains(dof.Clas2))
                        clases.Add(dof.Clas2);
                }

                clases.Sort();
                return clases.ToArray();
            }
        }
        /// <summary>
        /// returns DOFs configured but unused
        /// </summary>
        public DOF[] ToBeConfDofs
        {
            get
            {
                List<DOF> list = new List<DOF>();

                foreach (DOF dof in dofs)
                {
                    // A DOF counts only when it is marked TO_BE_CONF and has no classifier number
                    // above zero.
                    if (dof.State == DOFState.TO_BE_CONF && dof.ClsfNumber <=0)
                    {
                        list.Add(dof);
                    }
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// returns DOfs that are not used
        /// </summary>
        public DOF[] UnusedDofs
        {
            get
            {
                List<DOF> list = new List<DOF>();

                foreach (DOF dof in dofs)
                {
                    if (dof.State == DOFState.NOT_USED)
                    {
                        list.Add(dof);
                    }
                }

                return list.ToArray();
            }
        }

        public List<Clas> ClasesWithAssignedChannels
        {
            get
            {
                List<Clas> dofswithchannels = new List<Clas>();

                foreach (Classifier classifier in Current.Classifiers)
                {
                    if (classifier is SwtClassifier)
                        continue;
                    foreach (Clas clas in classifier.Clases)
                    {
                        // Only the first channel of each class counts. Channel numbers of zero or
                        // below mean the class is unassigned.
                        Channel clasChannel = classifier.GetClasChan(clas)[0];
                        if (clasChannel.Number > 0)
                        {
                            dofswithchannels.Add(clas);
                        }
                    }
                }
                return dofswithchannels;
            }
        }

        public List<DOF> DOFsWithAssignedChannels
        {
            get 
            {
                List<DOF> dofswithchannels = new List<DOF>();

                // The foreach casts every classifier to DOFClassifier, so a classifier of any
                // other type makes it throw.
                foreach (DOFClassifier classifier in Current.Classifiers)
                {
                    if (classifier is SwtClassifier)
                        continue;
                    foreach (DOF dof in classifier.DOFs)
                    {
                        Channel[] class1Channels = classifier.GetClasChan(dof.Clas1);
                        Channel[] class2Channels = classifier.GetClasChan(dof.Clas2);
                        if (class1Channels[0].Number > 0 || class2Channels[0].Number > 0)
                        {
                            dofswithchannels.Add(dof);
                        }
                    }
                }
                return dofswithchannels;

            }
        }

        public List<DOF> GraspDOFsClas2AssignedChannel
        {
            get
            {
                List<DOF> dofsWithClas2Channels = new List<DOF>();

                foreach (DOFClassifier classifier in Current.Classifiers)
                {
                    if (classifier is SwtClassifier)
                        continue;
                    foreach (DOF dof in classifier.DOFs)
                    {
                        Channel[] class2Channels = classifier.GetClasChan(dof.Clas2);
                        if (dof.IsHandGrasp && class2Channels[0].Number > 0)
                        {
                            dofsWithClas2Channels.Add(dof);
                        }
                    }
                }
                return dofsWithClas2Channels;

            }
        }

        /// <summary>
        /// returns SWTEvts configured but unused
        /// </summary>
        public DOF[] ToBeConfSwitches
        {
            get
            {
                List<DOF> list = new List<DOF>();

                foreach (SwitchEvent evt in swtEvents)
                {
                    if (evt.State == DOFState.TO_BE_CONF)
                    {
                        list.Add(evt);
                    }
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// returns all channels in the system.
        /// </summary>
        public Channel[] Channels
        {
            get 
            {
                List<Channel> validChannels = new List<Channel>();

                foreach (Channel chan in channels)
                {
                    if (isChannelValid(chan))
                    {
                        validChannels.Add(chan);
                    }
                }



                return validChannels.ToArray(); 
            }
        }

        public Channel[] AllVirtualChannels
        {
            get 
            { 
                List<Channel> virtChannels = new List<Channel>();

                foreach (Channel chan in channels)
                {
                    if ( chan.ChanType != ChannelType.EMG)
                    {
                        virtChannels.Add(chan);
                    }
                }

                return virtChannels.ToArray();
            }
        }

        /// <summary>
        /// returns all the class in the system.
        /// </summary>
        public Clas[] Classes
        {
            get { return classes.ToArray(); }
        }

        /// <summary>
        /// returns all the dofs in the system.
        /// </summary>
        public DOF[] DOFS
        {
            get { return dofs.ToArray(); }
        }

        /// <summary>
        /// returns all non grasps configured.
        /// </summary>
        public DOF[] NonGrasps
        {
            get
            {
                List<DOF> nonGrasps = new List<DOF>();

                foreach (DOF dof in dofs)
                {
                    if(!dof.IsHandGrasp)
                        nonGrasps.Add(dof);
                }

                return nonGrasps.ToArray();
            }
        }

        /// <summary>
        /// returns all grasps configured.
        /// </summary>
        public DOF[] Grasps
        {
            get
            {
                List<DOF> grasps = new List<DOF>();

                foreach (DOF dof in dofs)
                {
                    if (dof.IsHandGrasp)
                        grasps.Add(dof);
                }

                return grasps.ToArray();
            }
        }

        public DOF[] ConfiguredGrasps
        {
            get
            {
                List<DOF> grasps = new List<DOF>();

                foreach (DOF dof in dofs)
                {
                    if (dof.IsHandGrasp && dof.IsUsed)
                        grasps.Add(dof);
                }

                return grasps.ToArray();
            }
        }
        /// <summary>
        /// Returns a list of switch event classes
        /// </summary>
        public SwitchEvent[] SwitchEvents
        {
            get { return swtEvents.ToArray(); }
        }

        /// <summary>
        /// Returns a list of move event classes
        /// </summary>
        public MoveEvent[] MoveEvents
        {
            get { return moveEvents.ToArray(); }
        }

        /// <summary>
        /// returns a list of all the groups in the system.
        /// </summary>
        public Group[] Groups
        {
            get { return groups.ToArray(); }
        }

        /// <summary>
        /// returns a list of all the classifiers in the system.
        /// </summary>
        public Classifier[] Classifiers 
        { 
            get { return classifiers.ToArray(); } 
        }

        public DOFClassifier[] DOFClassifiers
        {
            get 
            {
                List<DOFClassifier> dofclfs = new List<DOFClassifier>();
                foreach (Classifier clsf in classifiers)
                {
                    if(clsf.GetType() == typeof(DOFClassifier))dofclfs.Add((DOFClassifier)clsf);
                }
                
                return dofclfs.ToArray();
            }
        }

        public SwtClassifier[] SWTClassifiers
        {
            get
            {
                List<SwtClassifier> swtclfs = new List<SwtClassifier>();
                foreach (Classifier clsf in classifiers)
                {
                    if (clsf is SwtClassifier) swtclfs.Add((SwtClassifier)clsf);
                }

                return swtclfs.ToArray();
            }
        }

        /// <summary>
        /// returns a list of all the PRClassifiers in the system.
        /// </summary>
        public PatternRecognition[] PRClassifiers
        {
            get { return prClassifiers.ToArray(); } 
        }

        /// <summary>
        /// returns a list of all the transitions in the system.
        /// </summary>
        public Transition[] Transitions
        {
            get { return transitions.ToArray(); }
        }

        /// <summary>
        /// returns a count of the total number of transitions in the system
        /// </summary>
        public int TransitionCount
        {
            get {return transitions.Count;}
        }

        /// <summary>
        /// root group
        /// </summary>
        /// 
        public Group RootGroup
        {
            get { return groups[0]; }
        }
        #endregion

        #region Internal structure
        private List<Channel> channels;
        private List<Clas> classes;
        private List<DOF> dofs;
        private List<MoveEvent> moveEvents;
        private List<SwitchEvent> swtEvents;
        private List<Group> groups;
        private List<Transition> transitions;
        private List<PatternRecognition> prClassifiers;
        private List<Classifier> classifiers;

        public event EventHandler ClassifierAdded;
        public event EventHandler ClassifierDeleted;
        #endregion
        private User()
        {
        }

        /// <summary>
        /// creates a new default empty Device Model.
        /// </summary>
        /// <returns></returns>
        public static User CreateInstance(string _userid, OutDevice outDevice, string path)
        {

            User usr = new User();

            usr.Userid = _userid;

            usr.classes = new List<Clas>();
            usr.dofs = new List<DOF>();
            usr.swtEvents = new List<SwitchEvent>();
            // create the NO_MOVEMENT Class
            usr.classes.Add(CreateClas(CONSTANTS.NO_MOVEMENT_NUM));


            usr.groups = new List<Group>();
            // create root node
            usr.groups.Add(new Group(CONSTANTS.GROUP_STARTING_ID));

            // The channel list starts with 32 channels, which the 1..32 checks in validateChannels
            // expect.
            usr.channels = MiscUtils.GetArrayOfChannels(32);
            foreach (Channel c in usr.channels)
            {
                //set the default input gain
                c.InputGain = AppSettings.Current.DefaultDcInputGain;
                // The default threshold is a percentage of full scale. For example, 20 becomes 0.2
                // * MAX_VOLTAGE. Both thresholds start equal.
                c.OnThresh1 = AppSettings.Current.DefaultDCThresh / 100.0 * CONSTANTS.MAX_VOLTAGE;  //VOLTAGE
                c.OnThresh2 = AppSettings.Current.DefaultDCThresh / 100.0 * CONSTANTS.MAX_VOLTAGE;  //VOLTAGE
            }

            usr.moveEvents = new List<MoveEvent>();
            usr.transitions = new List<Transition>();
            usr.classifiers = new List<Classifier>();
            usr.prClassifiers = new List<PatternRecognition>();
            // This has to run after all the lists exist, because it fills dofs and classes and
            // resyncs channels.
            usr.SyncOutDevice(outDevice);
            CurrentPath = path;
            // Setting Current raises CurrentUserChanged. The earlier Userid assignment raises no
            // event, because this user is not Current yet.
            Current = usr;
            return usr;
        }

        /// <summary>
        /// loads the device model based on the file name.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static User LoadFromXML(string fileName, out string errors)
        {
            // Loading replaces the current user and path only after the fix-ups and Validate
            // succeed. An exception before then leaves the previous Current in place.
            User usr = XMLSerial.Load<User>(AliasPairs, fileName);
            //The direction vectors are not saved to the USER file to protect them from 
            //being tampered with, so after loading a USER file we must update the pointers
            //to the direction vectors
            foreach (DOF dof in usr.dofs)
            {
                DOFDef.SyncDOFWithDef(dof);
            }

            foreach (Clas clas in usr.classes)
            {
                DOFDef.SyncClasWithDef(clas);
            }

            foreach (PatternRecognition pr in usr.PRClassifiers)
            {
                if (pr.FeatSelects.Count == 0)
                {
                    // Older files saved a single FeatSelect for all channels. This expands it into
                    // 32 per-channel slots, zero for unused channels and the old value for each
                    // channel the recognizer uses.
                    for (int i = 0; i < 32; i++)
                    {
                        pr.FeatSelects.Add(0);
                    }
                    foreach (int ch in pr.ChanNums)
                    {
                        // FeatSelects is indexed by channel minus one, so a ChanNums entry must be
                        // between 1 and 32. For example, channel 5 sets slot 4. Channel 0 or
                        // anything above 32 throws.
                        pr.FeatSelects[ch - 1] = pr.FeatSelect;
                    }
                }
            }

            errors = usr.Validate();
            CurrentPath = fileName;
            Current = usr;

            return Current;
        }


        /// <summary>
        /// saves the device model to the file name given.
        /// </summary>
        /// <param name="filename"></param>
        public void Save(string filename)
        {
            //if the filename is empty string throw excp
            if (StringUtils.IsEmpty(filename))
            {
                // A null or empty name is rejected before the version is written.
                throw new ArgumentNullException("Empty filenames are not valid.");
            }

            //update version number before we save
            string versionNum = Assembly.GetAssembly(typeof(User)).GetName().Version.ToString();
            string[] versionNumbers = versionNum.Split(new char[] { '.' });
            if (versionNumbers.Length >= 3)
            {
                version = versionNumbers[0] + "." + versionNumbers[1] + "." + versionNumbers[2];
            }
            else
            {
                version = versionNum;
            }

            XMLSerial.Save(AliasPairs, filename, this);
        }

        /// <summary>
        /// creates a new cummulative group, adds it to the
        /// group list in the user settings and returns it to the caller
        /// 
        /// this new group can be used to slot multiple groups
        /// </summary>
        /// <returns></returns>
        public Group CreateNewGroup()
        {
            // New groups take the lowest free number above the root's.
            Group grp = new Group(MiscUtils.GetNextAvailNumber(groups.ToArray(), CONSTANTS.GROUP_STARTING_ID));
            groups.Add(grp);

            //resort the groups
            groups.Sort();

            return grp;
        }

        public Transition CreateNewTransition(Element from, Element to, Element evnt, bool checkExist, out bool doesExist)
        {
            // create transition
            Transition transition = new Transition(MiscUtils.GetNextAvailNumber(transitions.ToArray(), 1), from, to);

            doesExist = false;
            if (checkExist)
            {
                int transindex = transitions.IndexOf(transition);
                if (transindex >= 0)
                {
                    doesExist = true;
                    return transitions[transindex];
                }
            }

            transition.SwitchEvt = evnt;

            transitions.Add(transition);
            transitions.Sort();

            return transition;
        }

        private MoveEvent createNewMovEvt(string lname, string sname)
        {
            MoveEvent mevt = new MoveEvent(MiscUtils.GetNextAvailNumber(moveEvents.ToArray(), 1), lname, sname);
            moveEvents.Add(mevt);
            moveEvents.Sort();
            addVirtualChannel(mevt);
            return mevt;
        }

        public Element CreateNewEvent(string name)
        {
            SwitchEvent swtEvent = new SwitchEvent(GetNextAvailableSwitchEventNum(),
                                                   name, name);

            MoveEvent mevt = createNewMovEvt(name, name);

            swtEvent.Clas1 = NO_MOVEMENT;
            swtEvent.Clas2 = mevt;

            swtEvents.Add(swtEvent);
            swtEvents.Sort();

            createNewSwtClassifier(swtEvent);

            return swtEvent;
        }


		/// <summary>
		/// creates a new switch classifier and addes it to the list of classifiers in user settings.
		/// </summary>
		/// <returns></returns>
		private SwtClassifier createNewSwtClassifier(SwitchEvent swtEvt)
		{

			int num = MiscUtils.GetNextAvailNumber(classifiers.ToArray(), CLSF_SWITCH_START_ID);

            Logger.info("Creating new switch classifier with id: " + num, false);

			SwtClassifier clsf = new SwtClassifier(num, TransferFunction.SWT_DUALSITE_SHORT_CO);

            clsf.AddDOF(swtEvt);

			classifiers.Add(clsf);
			//sort them again
			classifiers.Sort();

			return clsf;
		}

        /// <summary>
        /// creates a new Direct Control classifier and addes it to the list of classifiers in user settings.
        /// </summary>
        /// <returns></returns>
        public DOFClassifier CreateNewDCClassifier(DOF[] dofs)
        {
            TransferFunction trFunc = TransferFunction.DUAL_DIFFER;
            // Single-DOF classifiers take the first free number from 27 up. Multi-DOF classifiers
            // take the first free number from 1 up, so the two ranges only meet once 26 multi
            // classifiers exist.
            int startNum = SGL_DOF_CLSF_START_ID; //classifier id for singles need to start at 27, since 1-26 might be reserved for multies when loading old directcontrol sets (< 4.2.18)

            //if more than one dof, it is a multi. The multi need to start at 1, since their enabling messages are sent in CAN without msg offsets based on Classifier Id Nums
            //start at 1 so that we can give the clsf a nice number - 1,2,3....
            if(dofs.Length > 1)
            {
                startNum = MULTI_DOF_CLSF_START_ID; //1
                trFunc = TransferFunction.MULTI_FRSTCOM;
            }

            return createNewDCClassifier(startNum, dofs, trFunc);
        }
        private DOFClassifier createNewDCClassifier(int startNum, DOF[] dofs, TransferFunction defaultActMode)
        {
            if(dofs == null || dofs.Length == 0)
            {
                return null;
            }
            //maximum number of dofs on a classifier
            if(dofs.Length > 8)
            {
                // This is the same limit of 8 DOFs per classifier that the message names.
                throw new Exception("CAPS does not support more than " + 8 + " DOFs per classifier.");
            }

            int num = MiscUtils.GetNextAvailNumber(classifiers.ToArray(), startNum);
            Logger.info("Creating new dof classifier with id: " + num, false);

            DOFClassifier clsf = new DOFClassifier(num, defaultActMode);
            foreach(DOF dof in dofs)
            {
                // Only exact DOF instances are added. Subclasses such as SwitchEvent are skipped,
                // since they belong to switch classifiers. If every DOF is skipped, no classifier
                // is created and null is returned.
                if(dof.GetType() != typeof(DOF))
                {
                    continue;
                }
                clsf.AddDOF(dof);
            }

            if (clsf.DOFs.Count > 0)
            {
                addClassifier(clsf);
                return clsf;
            }
            return null;
        }

        public DOFClassifier CreateClassifiersWithPatternRec(DOF[] dofs, PatternRecognition patRec)
        {
            //first check if we need to updat an existing pr
            List<DOFClassifier> clsfs = FindClassifiers(patRec);
            // When this recognizer already has a classifier, this path only trims DOFs no longer
            // in the list. Nothing new is added or created, the other steps below are skipped, and
            // null is returned.
            if (clsfs != null && clsfs.Count > 0 )
            {
                DOFClassifier parentClsf = clsfs[0];
                List<DOF> dofToRemove = new List<DOF>(parentClsf.DOFs);
                foreach (DOF dof in dofs) 
                {
                    dofToRemove.Remove(dof);
                }

                foreach(DOF dof in dofToRemove)
                {
                    parentClsf.RemoveDOF(dof);
                }

                return null;
            }

            // Pattern-recognition classifiers take the lowest free number from 1, sharing the
            // multi range.
            DOFClassifier clsf = createNewDCClassifier(1, dofs, TransferFunction.MULTI_MAX);
            if (clsf != null)
            {
                clsf.PatternRec = patRec;
            }

            List<SwtClassifier> swtClsfs = new List<SwtClassifier>();
            foreach (DOF dof in dofs)
            {
                if (dof is SwitchEvent)
                {
                    Classifier swtClsfer = FindClassifier(dof);

                    // This assumes every SwitchEvent already has its switch classifier. If
                    // FindClassifier returns null, this line throws.
                    swtClsfer.PatternRec = patRec;

                    swtClsfer.Mode = TransferFunction.SWT_SGLSITE_IMPULSE;

                    swtClsfs.Add((SwtClassifier)swtClsfer);
                }
            }

            //IMPORTANT: MUST create the virtual channels for all the classes
            foreach (Clas clas in patRec.ClasArray)
            {
                addVirtualChannel(clas);
                //skip no movement class
                if (clas == NO_MOVEMENT)
                {
                    continue;
                }
                Channel chan = GetVirtualChanForClas(clas);

                //find the dcclassifier to which this class belongs
                if (clas is MoveEvent)
                {
                    foreach (SwtClassifier swtClsf in swtClsfs)
                    {
                        if (swtClsf.Clases.Contains(clas))
                        {
                            //swt classifier has class mapped to channel -200, to control when overruling would start
                            swtClsf.SetClasChan(clas, new Channel[] { chan, chan });
                            break;
                        }
                    }
                    continue;
                }

              
                // clsf is null here when dofs held no plain DOF. A non-event class reaching this
                // line then throws.
                clsf.SetClasChan(clas, chan);

            }

            addPatternRec(patRec);

            return clsf;
        }


		private bool addChannel(Channel chan)
		{
			// IndexOf uses Channel equality, so a second channel equal to an existing one is not
			// added. The list is kept sorted after every insert.
			if (channels.IndexOf(chan) < 0)
			{
				//add to list
				channels.Add(chan);
				channels.Sort();
                return true;
			}
            return false;
		}

        /// <summary> 
        /// Creates a virtual channel for the corresponding class.
        /// </summary>
        /// <param name="clas"></param>
        /// <returns></returns>
        private bool addVirtualChannel(Clas clas)
        {
            // NO_MOVEMENT never gets a virtual channel, and neither does a null class. Returning
            // false here is the same result as for a duplicate.
            if (clas == null || clas == NO_MOVEMENT)
            {
                return false;
            }

            ChannelType t = ChannelType.Virtual;
            if(clas is  CustomClas)
            {
                t = ChannelType.VirtualCustomClass;
            }
            else if (clas is MoveEvent)
            {
                t = ChannelType.VirtualSwitchClass;
            }
            // Channel.Number adds 200 to a VirtualSwitchClass channel and 250 to a
            // VirtualCustomClass one, the numbers GetVirtualChanForClas looks them up at.
            Channel chan = new Channel(clas.Number, clas.LongName, clas.ShortName, t);

            chan.InputGain = AppSettings.Current.DefaultPrInputGain;
            chan.OnThresh1 = AppSettings.Current.DefaultPRThresh / 100.0 * CONSTANTS.MAX_VOLTAGE; ;  //VOLTAGE
            chan.OnThresh2 = AppSettings.Current.DefaultPRThresh / 100.0 * CONSTANTS.MAX_VOLTAGE; ;  //VOLTAGE

            return addChannel(chan);
        }

        private void addPatternRec(PatternRecognition pr)
        {
            prClassifiers.Add(pr);
            prClassifiers.Sort();
        }

        private void addClassifier(Classifier clsf)
        {
            classifiers.Add(clsf);
            classifiers.Sort();

            if (ClassifierAdded != null)
            {
                ClassifierAdded(this, EventArgs.Empty);
            }

        }

        private bool removeChannel(Channel chan)
        {
            if (chan == null)
            {
                return false;
            }
            return channels.Remove(chan);
        }

        public bool RemoveSwitchEvent(Element e)
        {
            SwitchEvent swtEvt = (SwitchEvent)e;

            Classifier swtClsf = null;
            foreach (DOFClassifier clsf in classifiers)
            {
                // RemoveDOF has a side effect: the event is detached from the first switch
                // classifier that holds it. The loop stops there.
                if (clsf is SwtClassifier && clsf.RemoveDOF(swtEvt))
                {
                    swtClsf = clsf;
                    // This cast throws if any classifier is not a DOFClassifier. Classifiers in
                    // the list are therefore expected to be DOFClassifier or subclasses of it.
                    break;
                }
            }

            if (swtClsf != null)
            {
                RemoveClassifier(swtClsf);
                if (classifiers.Contains(swtClsf))
                    RemoveClassifier(swtClsf);

                //remove now the move event also
                removeMoveEvent((MoveEvent)swtEvt.Clas2);

                // The switch event stays in swtEvents when no switch classifier held it.
                return swtEvents.Remove(swtEvt);
            }
            return false;
        }

        private bool removeMoveEvent(MoveEvent me)
        {
            //first remove virtual channel ...
            Channel vchan = GetVirtualChanForClas(me);
            // The move event is removed from the list only when its virtual channel existed and
            // was removed, because && short-circuits.
            return (vchan == null) ? false : removeChannel(vchan) && moveEvents.Remove(me);

        }

        public bool RemoveTransition(Transition trans)
        {
            return transitions.Remove(trans);
        }

        public bool RemoveGroup(Group grp)
        {
            if (grp == null)
            {
                return false;
            }

            //cant remove root node
            if (grp.Number == CONSTANTS.GROUP_STARTING_ID)
            {
                return false;
            }

            return (groups.Remove(grp));
        }

        public bool RemoveClassifier(Classifier clsf)
        {
            //if classifier has a pattern rec, remove the link first
            if (clsf.PatternRec != null)
            {
                // A classifier tied to a pattern recognition is never removed directly.
                // removePatternRec removes every DOFClassifier linked to it, and for those this
                // method runs again with PatternRec already null. A SwtClassifier is only
                // unlinked, not removed, and ClassifierDeleted is not raised on this path.
                return removePatternRec(clsf.PatternRec);
            }

            bool result = classifiers.Remove(clsf);

            if (ClassifierDeleted != null)
            {
                ClassifierDeleted(clsf, EventArgs.Empty);
            }

            //if classifier is gone clear its state
            if (result)
            {
                clsf.Reset();
            }

            return result;
        }

        private bool removePatternRec(PatternRecognition patRec)
        {
            if (patRec == null)
            {
                return false;
            }

            foreach (Clas clas in patRec.Clases)
            {

                //found matching channel, remove
                //better way to do this (using binary search to find channel)!!!
                //we avoid the first 32 since they are not the virtual channels
                for (int i = 33; i < channels.Count; i++)
                {
                    Channel chan = channels[i];
                    if (chan.NamesMatch(clas))
                    {
                        //remove all references now to this channel before removing
                        foreach (Classifier clsf in classifiers)
                        {
                            clsf.RemoveLinksToChannel(chan);
                        }
                        break;
                    }
                }
            }

            List<DOFClassifier> clsfs = FindClassifiers(patRec);
            foreach (DOFClassifier clsf in clsfs)
            {
                clsf.PatternRec = null;
                if (clsf.GetType() == typeof(DOFClassifier))
                {
                    RemoveClassifier(clsf);
                }
            }

            //mark pat rec as never been trained, since the associated 
            //classes do not exist
            patRec.Trained = false;

            bool result = prClassifiers.Remove(patRec);
            if (prClassifiers.Count == 0)
            {
                pceSettings.DevTrainSettings.SwitchChannel = 0;
            }

            return result;
        }

        public Channel GetVirtualChanForClas(Clas clas)
        {
            foreach (Channel chan in channels)
            {
                if (clas is MoveEvent)
                {
                    // Switch-class virtual channels are numbered 200 above their move event. For
                    // example, move event 3 maps to channel 203, so event and ordinary class
                    // numbers can overlap without sharing a channel.
                    if (chan.ChanType == ChannelType.VirtualSwitchClass &&
                        clas.Number + 200 == chan.Number)
                    {
                        return chan;
                    }
                    continue;
                }
                else if ((chan.ChanType == ChannelType.Virtual && clas.Number == chan.Number) ||
                         (chan.ChanType == ChannelType.VirtualCustomClass && clas.Number + 250 == chan.Number))
                {
                    return chan;
                }
            }
            return null;
        }
        /// <summary>
        /// creates and returns a new pat recognition.
        /// </summary>
        /// <returns></returns>
		public PatternRecognition GetNewPatternRec()
		{
            //all zeros for feat select is full 16 channel feature extraction
            //offsets are set to 0 by default
            int num = MiscUtils.GetNextAvailNumber(PRClassifiers, PAT_REC_START_ID);
            // At most 8 recognizers exist, numbered from 1. The lowest free number is reused, so
            // it only throws when 1 through 8 are all taken.
            if (num > 8)
            {
                throw new Exception("Cannot create anymore PR Classifiers. Reached limit of: " + 8);
            }
            Logger.info("Creating new Pattern Rec with id: " + num, false);
            return new PatternRecognition(num, pceSettings.FeatSelect, pceSettings.DefaultMotionMRV, pceSettings.DefaultNoMotionMRV);
		}

        public int GetNextAvailableSwitchEventNum()
        {
            return MiscUtils.GetNextAvailNumber(swtEvents.ToArray(), 1);
        }

        public DOF FindDOF(int dofNum)
        {
            foreach (DOF dof in dofs)
            {
                if (dof.Number == dofNum)
                {
                    return dof;
                }
            }
            return null;
        }

        public List<DOF> FindDOFs(Clas clas)
        {
            return DOF.GetDOF(dofs, clas);
        }

        public List<DOF> FindConfiguredDOFs(Clas clas)
        {
            List<DOF> resultDofs = new List<DOF>();

            List<DOF> allDofs = DOF.GetDOF(dofs, clas);

            foreach(DOF dof in ConfiguredDOFs)
            {
                if (allDofs.Contains(dof))
                {
                    resultDofs.Add(dof);
                }
            }

            return resultDofs;
        }

        

        public DOFClassifier FindClassifier(DOF dof)
        {
            if (dof == null)
            {
                throw new NullReferenceException("User.FindClassifier: dof is null");
            }

            foreach (DOFClassifier clsfr in classifiers)
            {
                if (clsfr.DOFs.Contains(dof))
                {
                    return clsfr;
                }
            }

            return null;
        }

        public List<DOFClassifier> FindClassifiers(PatternRecognition prClsf)
        {
            List<DOFClassifier> clsfrs = new List<DOFClassifier>();
            foreach (DOFClassifier clsfr in classifiers)
            {
                if (clsfr.PatternRec == prClsf)
                {
                    clsfrs.Add(clsfr);
                }
            }
            return clsfrs;
        }

        public void ToggleUnconfiguredDOFS()
        {
            //two cases that we need to deal with
            //not used + not configured  = to be configured
            //to be configured + not configured = not used

            //find out which case we have. if there are any unused dofs it means that
            //second case is true
            DOF[] unusedDofs = UnusedDofs;
            DOF[] toBeConfDofs = ToBeConfDofs;

            DOFState state = DOFState.TO_BE_CONF;
            if (unusedDofs.Length == 0)
            {
                state = DOFState.NOT_USED;
            }

            //mark all not used dofs
            foreach (DOF dof in unusedDofs)
            {
                dof.State = state;
            }

            //mark all to be conf dofs
            foreach (DOF dof in toBeConfDofs)
            {
                dof.State = state;
            }
        }
        
        public bool IsHandGraspConfigured()
        {
            //for each classifier, go thourgh all the classes, and check if they are hg or not
            foreach (Classifier clsfr in classifiers)
            { 
                foreach(Clas clas in clsfr.Clases)
                {
                    if (clas.IsHandGrasp)
                    {
                        return true;
                    }
                }
            }
            
            //no hg found in any classifier
            return false;
        }

        private bool resolveDuplicateClases()
        {
            bool duplicateFixed = false;
            foreach (DOF dof in dofs)
            {
                int clas1Index = classes.IndexOf(dof.Clas1);
                int clas2Index = classes.IndexOf(dof.Clas2);
                if (clas1Index < 0)
                {
                    classes.Add(dof.Clas1);
                }
                else if (dof.Clas1 != classes[clas1Index])
                {
                    duplicateFixed = true;
                    dof.Clas1 = classes[clas1Index];
                }

                if (clas2Index < 0)
                {
                    classes.Add(dof.Clas2);
                }
                else if (dof.Clas2 != classes[clas2Index])
                {
                    duplicateFixed = true;
                    dof.Clas2 = classes[clas2Index];
                }
            }
            classes.Sort();
            return duplicateFixed;
        }

        /// <summary>
        /// Runs a number of validation methods on the loaded USER file
        /// in case we are loading an outdated file.
        /// </summary>
        /// <returns>Report of the problems found, or an empty string</returns>
        private string Validate()
        {
            StringBuilder errorReport = new StringBuilder();

            //Updating Event Move numbers to match new structure
            foreach (MoveEvent me in moveEvents)
            {
                if (me.Number > 50)
                {
                    // This folds old event numbers back into 1..49, or 0 when the number is a
                    // multiple of 50. For example, 53 becomes 3 and 100 becomes 0. It runs before
                    // the channel checks below so that number-200 lookups use the folded value.
                    me.Number = me.Number % 50;
                }
            }

            //1. Find duplicate classes and assign them to the same instance in memory
            if (resolveDuplicateClases()) { errorReport.Append("-- Found duplicate classes (Removed)" + "\r\n"); }

            //2. Remove any empty groups
            List<Group> emptyGrps = new List<Group>();
            foreach (Group grp in groups)
            {
                // An empty root group cannot be removed, because RemoveGroup refuses it.
                if (grp.ChildCount <= 0) //is this group empty?
                {
                    emptyGrps.Add(grp);
                    errorReport.Append("-- Group " + grp.Number + " has no children (Removed)" + "\r\n");
                }
            }
            foreach (Group emptyGrp in emptyGrps)
            {
                RemoveGroup(emptyGrp);
            }//end for each empty grp

            //3. Remove Empty Classifiers
            List<Classifier> emptyClsfiers = new List<Classifier>();
            // This cast throws for any classifier that is not a DOFClassifier.
            foreach (DOFClassifier clsfier in classifiers)
            {
                if (clsfier.DOFs.Count <= 0)
                {
                    emptyClsfiers.Add(clsfier);
                    errorReport.Append("-- Classifier " + clsfier.Number + " has no DOFs (Removed)" + "\r\n");
                }
            }

            foreach (Classifier emptyClsfier in emptyClsfiers)
            {
                RemoveClassifier(emptyClsfier);
            }

            //4. Reset channel 0 to an EMG channel in case it is corrupted
            Channel virtualBypass = channels[0]; //works only if channels are sorted in ascending order
            if (virtualBypass.Number != 0)
            {
                virtualBypass = null;
                foreach (Channel chan in channels)
                {
                    if (chan.Number == 0)
                    {
                        virtualBypass = chan;
                        break;
                    }
                }
            }
            if (virtualBypass != null)
            {
                virtualBypass.ChanType = ChannelType.EMG;
            }
            // Add the -1 channel
            addChannel(Channel.EMPTY);

            //5. Validate the Channels, assume that out dev channels are already added
            Channel[] usedChan = AllVirtualChannels;
            // Expected count: every class except NO_MOVEMENT, which never gets a virtual channel,
            // plus one per move event. The check only reports a mismatch. AllVirtualChannels
            // counts every non-EMG channel, so the EMPTY channel added just above is included in
            // that count.
            if (classes.Count + moveEvents.Count - 1 != usedChan.Length)
            {
                errorReport.Append("-- Virtual Channels count not equal to number of motions" + "\r\n");
            }

            //Add the channels used by the classifiers that are missing from the channel list
            bool clsifierChanelFixed = false;
            foreach (Classifier clsf in classifiers)
            {
                foreach (Channel chan in clsf.Channels)
                {
                    if (!channels.Contains(chan))
                    {
                        clsifierChanelFixed = true;
                        channels.Add(chan);
                    }
                }
            }
            if (clsifierChanelFixed)
            {
                channels.Sort();
                errorReport.Append("-- Channel reference inconsistent" + "\r\n");
            }

            //Fix the virtual channels to use the updated class numbers 
            //16 -> 32 virtual channels were added in CAPS 2.2.3503
            if (MiscUtils.CompareVersions(version, "2.2.3503") <= 0) //the serialized version is newer than version or same as
            {
                errorReport.Append("-- Updated channels to reflect changes to max physical channels."+ "\r\n");
                //find the virtual channel
                foreach (Channel chan in channels)
                {
                    //skip the OUT channel, which is only used in labon
                    //no action needed for PredClasses; won't exist...
                    if (chan.Number == 0 || chan.ChanType != ChannelType.Virtual)
                    {
                        continue;
                    }

                    foreach (Clas clas in classes)
                    {
                        if (chan.NamesMatch(clas))
                        {
                            chan.Number = clas.Number;
                            break;
                        }
                    }
                }
            }

            if (validateChannels())
            {
                errorReport.Append("-- Channels list had to be resynched (Fixed)" + "\r\n");
            }

            for (int i = 0; i < channels.Count - 1; i++)
            {
                for (int j = i+1; j < channels.Count; j++)
                {
                    if (channels[i].NamesMatch(channels[j]))
                    {
                        errorReport.Append("-- Duplicate channel name found, " + channels[i].ToString() + "\r\n");
                    }
                }
            }

            if (errorReport.Length > 0)
            {
                return errorReport.ToString();
            }
            return string.Empty;
        }

        private bool isChannelValid(Channel chan)
        {
            if (chan == null)
            {
                return false ;
            }

            if (chan.ChanType == ChannelType.EMG)
            {
                // Physical channels count as valid only up to the input device's channel count.
                // Virtual channels count only while some recognizer holds their class.
                if (chan.Number <= InDeviceSettings.NumChannels)
                {
                    return true;
                }

                return false;
            }

            //find if this channel has a link to a PR
            foreach (PatternRecognition pr in prClassifiers)
            {
                if (pr.ContainsClas(chan.Number))
                {
                    return true;
                }
            }
            return false;
        }

        private bool validateChannels()
        {
            bool wasModified = false;
            //a) make sure there are not channel numbers higher than the max allowable
            List<Channel> delChannels = new List<Channel>();
            // EMG channels above 32 are removed. Channels 1 through 32 are then re-added if
            // missing, so the physical set always ends up being 1..32.
            foreach (Channel chan in channels)
            {
                if (chan.ChanType == ChannelType.EMG &&
                    chan.Number > 32)
                {
                    //these are obsolete now, delete them
                    delChannels.Add(chan);
                }
            }

            if (delChannels.Count > 0)
            {
                foreach (Channel chan in delChannels)
                {
                    removeChannel(chan);
                }
                wasModified = true;
            }

            //b) make sure that ch 1-32 exist.
            for (int i = 1; i <= 32; i++)
            {
                if (addChannel(new Channel(i)))
                {
                    wasModified = true;
                }
            }


            //C) Make sure that the Virtual channels numbers are up to date!!

            //THIS IS A PATCH TO FIX USER FILES THAT TERMINATED DURING MODIFICATION
            //it keeps an event clas channel even if the class is not used
            List<Channel> notRefClsses = new List<Channel>();
            foreach(Channel chan in channels)
            {
                if (chan.ChanType != ChannelType.EMG && !ContainsClas(chan.Number) 
                    && !ContainsEventClas(chan.Number - 200))
                {
                    notRefClsses.Add(chan);
                }
            }

            if (notRefClsses.Count > 0)
            {
                foreach (Channel chan in notRefClsses)
                {
                    removeChannel(chan);
                }

                wasModified = true;
            }



            foreach (Clas clas in classes)
            {
                if (addVirtualChannel(clas))
                {
                    wasModified = true;
                }
            }
            foreach (MoveEvent me  in moveEvents)
            {
                if (addVirtualChannel(me))
                {
                    wasModified = true;
                }
            }

            return wasModified;

           
        }

        #region Helper methods
        private static Clas CreateClas(ClasXml clasInfo)
        {
            return new Clas(clasInfo);
        }
        private static Clas CreateClas(int clasNum)
        {
            return CreateClas(DOFDef.GetClasInfo(clasNum));
        }
        #endregion


        /// <summary>
        /// Merges the out device and the user settings
        /// </summary>
        /// <param name="outDevice"></param>
        public bool SyncOutDevice(OutDevice outDevice)
        {
            //update out device file reference
            this.outDeviceFile = outDevice.OutDeviceFile;

            //Look at new out device 
            foreach (OutDeviceDOFInfo newDof in outDevice.DOFs)
            {                
                DOF defaultDof = new DOF(DOFDef.GetDOFInfo(newDof.ID));
                defaultDof.Location = newDof.Location;

                // IndexOf uses DOF equality to find an existing DOF. For a match only its location
                // is updated, so its classes and state are kept.
                int dofIndex = dofs.IndexOf(defaultDof);
                if (dofIndex >= 0)
                {
                    dofs[dofIndex].Location = defaultDof.Location;
                }
                else
                {
                    defaultDof.Clas1 = CreateClas(defaultDof.ClasNum1);
                    defaultDof.Clas2 = CreateClas(defaultDof.ClasNum2);
                    dofs.Add(defaultDof);
                    int clas1Index = classes.IndexOf(defaultDof.Clas1);
                    if (clas1Index < 0)
                    {
                        classes.Add(defaultDof.Clas1);
                    }
                    else
                    {
                        defaultDof.Clas1 = classes[clas1Index];
                    }

                    int clas2Index = classes.IndexOf(defaultDof.Clas2);
                    if (clas2Index < 0)
                    {
                        classes.Add(defaultDof.Clas2);
                    }
                    else
                    {
                        defaultDof.Clas2 = classes[clas2Index];
                    }
                }
            }

            //look at old out device
            for (int i = 0; i < dofs.Count; i++)
            {
                bool dofFound = false;
                int curDofNum = dofs[i].Number;
                foreach (OutDeviceDOFInfo newDof in outDevice.DOFs)
                {
                    if (newDof.ID == curDofNum)
                    {
                        dofFound = true;
                        break;
                    }
                }

                //if the dof's ID is not found, remove it and its classes
                if (!dofFound)
                {
                    DOF curDof = dofs[i];
                    List<DOF> clas1Dofs = FindDOFs(curDof.Clas1);
                    List<DOF> clas2Dofs = FindDOFs(curDof.Clas2);
                    // A class is dropped only when this DOF is its last user. i-- keeps the index
                    // correct after RemoveAt.
                    if (clas1Dofs.Count == 1)
                    {
                        classes.Remove(curDof.Clas1);
                    }
                    if (clas2Dofs.Count == 1)
                    {
                        classes.Remove(curDof.Clas2);
                    }
                    dofs.RemoveAt(i);
                    i--;
                }
            }

            // groups[0] must exist, because the root group is rebuilt below with every DOF as a
            // child.
            if (groups.Count == 0)
            {
                throw new Exception("User's Group list is empty. There must be at least one group at all times. User file corrupt.");
            }
            groups[0].ClearChildrens();
            groups[0].AddChildren(this.DOFS);
            classes.Sort();
            dofs.Sort();

            validateChannels(); //in case we are loading a different OUT device that has more than 16 dofs

            VrSettings.VrCamera = outDevice.VrCamera;

            return true;
        }

        public bool ContainsClas(int clasNum)
        {
            foreach (Clas clas in classes)
            {
                if (clas.Number == clasNum)
                {
                    return true;
                }
            }
            return false;
        }
        public bool ContainsEventClas(int evtNum)
        {
            foreach (MoveEvent me in moveEvents)
            {
                if (me.Number == evtNum)
                {
                    return true;
                }
            }
            return false;
        }

        public Annotation CreateNewAnnot()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool RemoveAnnotation(Annotation ann)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
