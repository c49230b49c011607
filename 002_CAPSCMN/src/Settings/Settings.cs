/*
 * Defines the settings objects the program configures itself from: DOFXml records, input and
 * output device descriptions, the PCESettings parameter set, slave step lists and tag definitions.
 * OutDevice, SlaveConfig and TagDef are read from and written to XML through Utils.XMLSerial. Each
 * of those three passes its own static alias-pair list, built in a static constructor. OutDevice
 * keeps one process-wide current device in static state and raises CurrentOutDeviceChanged when
 * SetAsCurrent switches it. SMStateTagDef keeps one process-wide TagDef, which must be loaded once
 * before its tags are read. Most other members are plain properties over fields whose initializers
 * supply the defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;

namespace CAPS_CMN.Settings
{
    /// <summary>
    /// DOFXml extends ElementEx with a subject name, two class numbers, two limits with a neutral
    /// position, and a scaling factor and offset. All setters are internal, so code outside this
    /// assembly can read these values but not change them.
    /// </summary>
    public class DOFXml : Structures.ElementEx
    {
        internal DOFXml() : base()
        {

        } // DOFXml

        internal DOFXml(int num, string lname, string sname) : base(num, lname, sname)
        {
        } // DOFXml

        /// <summary>
        /// Takes the three base values plus the DOFXml-specific ones. ScalingFactor and Offset are
        /// not parameters, so they keep their field defaults of 1 and 0.
        /// </summary>
        internal DOFXml(int num, string l, string s, string subName, int c1, int c2,
            double vrlimit1, double vrLimit2, double neutral) : base(num, l, s)
        {
            ClasNum1 = c1;
            ClasNum2 = c2;
            VRLimit1 = vrlimit1;
            VRLimit2 = vrLimit2;
            VRNeutralPos = neutral;
            SubjectName = subName;
        } // DOFXml

        /// <summary>
        /// Chains to the full constructor, so the new object gets the source's base values, subject
        /// name, class numbers, limits and neutral position. ScalingFactor and Offset start at
        /// their defaults of 1 and 0 whatever the source holds.
        /// </summary>
        internal DOFXml(DOFXml dxml) :
            this(dxml.Number, dxml.LongName, dxml.shortName,
                 dxml.SubjectName, dxml.ClasNum1, dxml.ClasNum2,
                 dxml.VRLimit1, dxml.VRLimit2, dxml.VRNeutralPos)
        {
        } // DOFXml (copy)

        public virtual string SubjectName
        {
            get { return subjectName; }
            internal set { subjectName = value; }
        } // SubjectName

        public virtual int ClasNum1
        {
            get { return clasNum1; }
            internal set { clasNum1 = value; }
        } // ClasNum1
        public virtual int ClasNum2
        {
            get { return clasNum2; }
            internal set { clasNum2 = value; }
        } // ClasNum2
        public double VRLimit1
        {
            get { return vrLimit1; }
            internal set { vrLimit1 = value; }
        } // VRLimit1: this is the angle limit
        public double VRLimit2
        {
            get { return vrLimit2; }
            internal set { vrLimit2 = value; }
        } // VRLimit2: this is the angle limit
        public double VRNeutralPos
        {
            get { return vrNeutralPos; }
            internal set { vrNeutralPos = value; }
        } // VRNeutralPos
        /// <summary>
        /// Distance between the two limits regardless of which is larger. For example, limits 30
        /// and -60 give |30 - (-60)| = 90. VRNeutralPos plays no part.
        /// </summary>
        public double VRFullRangeOfMotion
        {
            get
            {
                return Math.Abs(VRLimit1 - VRLimit2);
            }
        } // VRFullRangeOfMotion
        public double ScalingFactor
        {
            get { return scalingFactor; }
            internal set { scalingFactor = value; }
        } // ScalingFactor

        public double Offset
        {
            get { return offset; }
            internal set { offset = value; }
        } // Offset

        /// <summary>
        /// Overwrites this existing object in place, so references held elsewhere see the new
        /// values. A null argument leaves everything unchanged. It copies the same fields as the
        /// copy constructor, while ScalingFactor and Offset keep this object's own values.
        /// </summary>
        public void Copy(DOFXml dof)
        {
            if (dof != null)
            {
                base.Copy(dof);
                SubjectName = dof.SubjectName;
                VRLimit1 = dof.VRLimit1;
                VRLimit2 = dof.VRLimit2;
                VRNeutralPos = dof.VRNeutralPos;
                ClasNum1 = dof.ClasNum1;
                ClasNum2 = dof.ClasNum2;
            } // if
        } // Copy

        /// <summary>
        /// Reports which slot holds the class number: 1 for ClasNum1, 2 for ClasNum2, 0 when
        /// neither does. ClasNum1 is checked first, so when both slots match the result is 1. With
        /// both class numbers still at their default 0, asking for class 0 returns 1.
        /// </summary>
        public int ContainsClass(int clasNum)
        {
            if (ClasNum1 == clasNum) return 1;
            if (ClasNum2 == clasNum) return 2;
            return 0;
        } // ContainsClass

        private string subjectName = String.Empty;

        private int clasNum1;
        private int clasNum2;

        private double vrLimit1;
        private double vrLimit2;
        private double vrNeutralPos;

        private double scalingFactor = 1;
        private double offset;
    } // DOFXml

    /// <summary>
    /// Describes one input source and notifies listeners when its type changes. Clone uses
    /// MemberwiseClone, a shallow copy of every field including the delegate behind
    /// InDeviceTypeChanged, so a clone notifies the same subscribers as the original.
    /// </summary>
    public class InDevice : ICloneable
    {
        public event EventHandler InDeviceTypeChanged;

        public int BoardNum
        {
            get { return boardNum; }
            set { boardNum = value; }
        } // BoardNum

        public int NumChannels
        {
            get { return numChannels; }
            set { numChannels = value; }
        } // NumChannels

        public InputDeviceType DeviceType
        {
            get { return deviceType; }
            // The field is stored before the event fires, so handlers read the new type. The event
            // is raised on every assignment, even when the value does not change.
            set
            {
                deviceType = value;
                FireDeviceChange();
            }
        } // DeviceType

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        } // FileName

        public bool UseFileFraming
        {
            get { return useFileFraming; }
            set { useFileFraming = value; }
        } // UseFileFraming

        public string CanSettingsFileName
        {
            get { return canSettingsFileName; }
            set { canSettingsFileName = value; }
        } // CanSettingsFileName

        public bool IsFileDevice
        {
            get { return use_file; }
            set { use_file = value; }
        } // IsFileDevice

        /// <summary>
        /// Public so other code can raise the same notification. With no subscribers the null check
        /// makes it do nothing.
        /// </summary>
        public void FireDeviceChange()
        {
            if (InDeviceTypeChanged != null) InDeviceTypeChanged(this, EventArgs.Empty);
        } // FireDeviceChange

        /// <summary>
        /// The file flag takes precedence: when IsFileDevice is true the result is "File" whatever
        /// DeviceType holds. Any device type without a case here yields "Not Defined".
        /// </summary>
        public override string ToString()
        {
            if (use_file) return "File";
            switch (deviceType)
            {
                case InputDeviceType.OBAPSL_PORT: return "OBAPSL";
                case InputDeviceType.MCC_BOARD: return "MCB";
                case InputDeviceType.NI_BOARD: return "NIB";
                case InputDeviceType.CAN_BOARD: return "CANUSB";
                case InputDeviceType.CANUDP_BOARD: return "CANUDP";
                case InputDeviceType.SLAVE_BOARD: return "ADD_BEFORE DAQ Slave";
                default: return "Not Defined";
            }
        } // ToString

        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Defaults are an MCC_BOARD device with 16 channels on board 0, not reading from a file.
        /// </summary>
        private InputDeviceType deviceType = InputDeviceType.MCC_BOARD;
        private string fileName = String.Empty;

        private int boardNum;
        private bool useFileFraming;
        private int numChannels = 16;

        private string canSettingsFileName = String.Empty;
        private bool use_file;
    } // InDevice

    /// <summary>
    /// Holds the output settings for one DOF and the motors it drives. OutDevice keeps a list of
    /// these and finds them by ID.
    /// </summary>
    public class OutDeviceDOFInfo
    {
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        // X points to Right, Y points to Down
        public Point Location
        {
            get { return location; }
            set { location = value; }
        }

        public double DevTrainSpeed
        {
            get { return dev_train_speed; }
            set { dev_train_speed = value; }
        }

        public double OutputMinLimit
        {
            get { return output_min_limit; }
            set { output_min_limit = value; }
        }

        public double OutputMaxLimit
        {
            get { return output_max_limit; }
            set { output_max_limit = value; }
        }

        public bool IsSMDOFBypass
        {
            get { return is_sm_dof_bypass; }
            set { is_sm_dof_bypass = value; }
        }

        /// <summary>
        /// The setter replaces the list reference itself. OutDevice.Motors, MotorCount and
        /// ChannelCount read this list on every call, so any change shows up there.
        /// </summary>
        public List<Structures.Motor> Motors
        {
            get { return motors; }
            set { motors = value; }
        }

        /// <summary>
        /// Point is a struct, so the Location getter returns a copy, and C# rejects Location.X = x
        /// on it. These helpers write the stored field directly.
        /// </summary>
        public void SetLocationX(int x)
        {
            location.X = x;
        }

        public void SetLocationY(int y)
        {
            location.Y = y;
        }

        /// <summary>
        /// Defaults are a location of (0,0), a train speed of 25 and output limits from -100 to
        /// 100.
        /// </summary>
        private Point location = new Point(0,0);
        private double dev_train_speed = 25;
        private double output_min_limit = -100;
        private double output_max_limit = 100;
        private int id;
        private bool is_sm_dof_bypass;
        private List<Structures.Motor> motors = new List<Structures.Motor>();
    }

    /// <summary>
    /// Describes one output device as a list of DOFs with their motors, plus camera values and
    /// connection settings. Static fields track which device is current process-wide.
    /// </summary>
    public class OutDevice : Structures.ElementEx, Structures.ISavable, ICloneable
    {
        /// <summary>
        /// Passed to XMLSerial by LoadFromXML and Save. The static constructor replaces this
        /// initial list with the filled one.
        /// </summary>
        private static List<Utils.XmlAliasPair> AliasPairs = new List<Utils.XmlAliasPair>();
        /// <summary>
        /// Assigned only by SetAsCurrent, so it stays null until the first call.
        /// </summary>
        private static OutDevice current = null;
        public static event EventHandler CurrentOutDeviceChanged;
        private static bool newOutDeviceLoaded = false;
        private static bool newOutDeviceSelectedLeft = true;

        // Properties
        public static OutDevice Current
        {
            get { return current; }
        }
        public double DaqOutRange
        {
            get { return daqOutRange; }
            set { daqOutRange = value; }
        }
        /// <summary>
        /// The getter first pads the stored list with zeros up to six entries, which changes the
        /// stored list. It then returns a new array, so edits to that array do not reach the
        /// device. For example, a list holding 1.5 and 2.0 becomes, and is returned as, {1.5, 2.0,
        /// 0, 0, 0, 0}. A list already longer than six is returned in full.
        /// </summary>
        public double[] VrCamera
        {
            get
            {
                // Add 0s to make a list of 6 elements
                for (int i = vrCamera.Count; i < 6; i++)
                {
                    vrCamera.Add(0.0);
                }
                return vrCamera.ToArray();
            }
            set
            {
                // Only an array of exactly six values is accepted; any other length throws
                // ArgumentException before the stored values are touched.
                if (value.Length != 6)
                    throw new ArgumentException("VR camera set array param must contain 6 elements");
                vrCamera.Clear();
                vrCamera.AddRange(value);
            }
        }
        /// <summary>
        /// Has no setter but returns the live list, so callers add, remove and reorder DOFs through
        /// it.
        /// </summary>
        public List<OutDeviceDOFInfo> DOFs
        {
            get { return dofs; }
        }
        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        public string OutDeviceFile
        {
            get { return outDeviceFile; }
            set { outDeviceFile = value; }
        }
        /// <summary>
        /// Get & set whether a new outdevice has been loaded; 
        /// when a new outdevice gets loaded, stuff needs to be recreated
        /// </summary>
        public static bool NewOutDeviceLoaded
        {
            get { return newOutDeviceLoaded; }
            set { newOutDeviceLoaded = value; }
        }
        public static bool NewOutDeviceSelectedLeft
        {
            get { return newOutDeviceSelectedLeft; }
            set { newOutDeviceSelectedLeft = value; }
        }

        public int BoardNum
        {
            get { return boardNum; }
            set { boardNum = value; }
        }
        public int SubBoardNum
        {
            get { return subBoardNum; }
            set { subBoardNum = value; }
        }
        public OutDeviceType OutDeviceType
        {
            get { return outDeviceType; }
            set { outDeviceType = value; }
        }
        public OutDeviceSubtype OutDeviceSubtype
        {
            get { return outDeviceSubtype; }
            set { outDeviceSubtype = value; }
        }
        public OutDeviceSerialBPS SerialBPS
        {
            get { return serialBPS; }
            set { serialBPS = value; }
        }
        public string OBComConnect
        {
            get { return oBComConnect; }
            set { oBComConnect = value; }
        }
        public bool DefinedLeft
        {
            get { return definedLeft; }
            set { definedLeft = value; }
        }

        // Convenience Properties
        public Structures.Motor[] Motors
        {
            get
            {
                List<Structures.Motor> lMotors = new List<Structures.Motor>();
                foreach (OutDeviceDOFInfo od in dofs)
                {
                    lMotors.AddRange(od.Motors);
                }
                return lMotors.ToArray();
            }
        } // Motors
        /// <summary>
        /// Gives the same number as Motors.Length without building an array.
        /// </summary>
        public int MotorCount
        {
            get
            {
                int t = 0;
                foreach (OutDeviceDOFInfo od in dofs)
                {
                    t += od.Motors.Count;
                }
                return t;
            }
        } // MotorCount
        /// <summary>
        /// Counts two for each DA channel of each motor. For example, two motors with 3 and 1 DA
        /// channels give (3 + 1) * 2 = 8.
        /// </summary>
        public int ChannelCount
        {
            get
            {
                int t = 0;
                foreach (OutDeviceDOFInfo od in dofs)
                {
                    foreach (Structures.Motor m in od.Motors)
                    {
                        t += (m.DA_Chans.Count * 2);
                    }
                }
                return t;
            }
        } // ChannelCount

        /// <summary>
        /// Runs once before OutDevice is first used. It builds the alias list covering Motor,
        /// DAChannelSet, Point, OutDeviceDOFInfo and OutDevice, which Load and Save hand to
        /// XMLSerial.
        /// </summary>
        static OutDevice()
        {
            // Set up the alias pairs
            AliasPairs = new List<Utils.XmlAliasPair>();
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(Structures.Motor)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(Structures.DAChannelSet)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(Point)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(OutDeviceDOFInfo)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(OutDevice)));
        }

        public OutDevice()
            : base()
        {
        } // OutDevice

        /// <summary>
        /// Sets only LongName; every other field keeps its default, and the device starts with no
        /// DOFs.
        /// </summary>
        public OutDevice(string name)
        {
            LongName = name;
        }

        /// <summary>
        /// Linear search that returns the first DOF with a matching ID, or null. If IDs repeat,
        /// later DOFs with the same ID are never returned here.
        /// </summary>
        public OutDeviceDOFInfo GetDOFInfo(int dof_id)
        {
            foreach (OutDeviceDOFInfo dof in dofs)
            {
                if (dof.ID == dof_id)
                {
                    return dof;
                }
            }
            return null;
        }
        /// <summary>
        /// Equality is by LongName (see Equals), so a different instance with the same name as
        /// Current is installed only when force is true. The static field changes before the event
        /// fires, so handlers reading Current see the new device. The event gets this as sender and
        /// null as its arguments. Returns true only when a switch happened.
        /// </summary>
        public bool SetAsCurrent(bool force)
        {
            if (force || !this.Equals(Current))
            {
                current = this;
                if (CurrentOutDeviceChanged != null)
                    CurrentOutDeviceChanged(this, null);
                return true;
            }
            return false;
        }

        public static OutDevice LoadFromXML(string path)
        {
            // Loading creates a fresh object and changes neither Current nor NewOutDeviceLoaded.
            OutDevice retr = Utils.XMLSerial.Load<OutDevice>(AliasPairs, path);
            // The directory part of the path is dropped; only the file name is kept.
            retr.OutDeviceFile = Path.GetFileName(path);
            // Number the motors
            int counter = 1;
            Structures.Motor[] motors = retr.Motors;
            foreach (Structures.Motor m in motors)
            {
                m.Number = counter++;
            }
            return retr;
        } // LoadFromXML

        public void Save(string path)
        {
            Utils.XMLSerial.Save<OutDevice>(AliasPairs, path, this);
        } // Save

        /// <summary>
        /// Looks up the DOF through GetDOFInfo and returns its bypass flag. An unknown ID returns
        /// the same false as a DOF that is not bypassed.
        /// </summary>
        public bool IsSMDOFBypass(int dofId)
        {
            OutDeviceDOFInfo dof = GetDOFInfo(dofId);
            if (dof == null)
            {
                // DOF not found in the device
                return false;
            }
            return dof.IsSMDOFBypass;
        }

        /// <summary>
        /// Returns the first DOF whose motor list contains the motor, as List.Contains judges it
        /// through Motor's equality, or null when none does.
        /// </summary>
        public OutDeviceDOFInfo MapMotorToDOF(Structures.Motor motor)
        {
            foreach (OutDeviceDOFInfo odi in dofs)
            {
                if (odi.Motors.Contains(motor))
                {
                    return odi;
                }
            }
            return null;
        }

        public override string ToString()
        {
            return longName;
        }

        /// <summary>
        /// The same-reference check comes first. Otherwise two OutDevices are equal when
        /// Utils.StringUtils.IsEqual accepts their LongNames; all other fields, DOFs included, are
        /// ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this) return true;
            if (obj is OutDevice)
            {
                if (Utils.StringUtils.IsEqual(((OutDevice)obj).LongName, this.LongName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hashes LongName, the same value Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return LongName.GetHashCode();
        }

        // Image name = just the name of the file
        private string imageName;
        // OutDeviceFile = name of the outdevice xml file, if this device was loaded from an xml
        private string outDeviceFile;
        private OutDeviceType outDeviceType = OutDeviceType.VRONLY;
        private OutDeviceSubtype outDeviceSubtype;
        private int boardNum;
        private int subBoardNum;
        private OutDeviceSerialBPS serialBPS;
        private bool definedLeft = true;
        private string oBComConnect;
        private double daqOutRange;
        /// <summary>
        /// The 6 sets only the initial capacity; the list starts empty until the VrCamera getter
        /// pads it.
        /// </summary>
        private List<double> vrCamera = new List<double>(6);
        private List<OutDeviceDOFInfo> dofs = new List<OutDeviceDOFInfo>();
    }

    /// <summary>
    /// PCESettings is a parameter set whose defaults come from field initializers. The constructor
    /// is internal, so only this assembly creates instances.
    /// </summary>
    public class PCESettings
    {
        /// <summary>
        /// Shared by all instances. Because these are arrays, readonly stops them from being
        /// replaced, but each element can still be assigned.
        /// </summary>
        public static readonly string[] FeatList =
            new string[]{"Mean Relative Value",
                        "Wave Vertical Length",
                        "Zero Crossings",
                        "Slope Changes",
                        "Mean Absolute Value",
                        "Auto-Regressive",
                        "Mech Sensors (min,max,mean,sd)"};

        /// <summary>
        /// Its length of ten also decides how many entries the constructor puts in UserStatsRqst.
        /// </summary>
        public static readonly string[] UserStatItemList =
          new string[]{"Timestamp",
                        "Active Minutes",
                        "Powerups",
                        "Trains",
                        "Switch Events",
                        "DOF Outputs",
                        "GUI Active",
                        "Manual Motors",
                        "Motors Duty Cycle",
                        "Sleep Time"};

        public Structures.ClassifierSubtype ClassifierType
        {
            get { return classifierType; }
            set { classifierType = value; }
        }
        public double SampFreq
        {
            get { return sampFreq; }
            set { sampFreq = value; }
        }
        public double FrameLen
        {
            get { return frameLen; }
            set { frameLen = value; }
        }
        public double FrameInc
        {
            get { return frameInc; }
            set { frameInc = value; }
        }
        public uint FeatSelect
        {
            get { return featSelect; }
            set { featSelect = value; }
        }
        /// <summary>
        /// Before returning, the getter resizes the stored array to 32 entries. It copies the first
        /// min(length, 32) flags into a new array, padding with false or dropping the extras. For
        /// example, a 16-element array from the setter keeps its 16 flags and gains 16 false ones.
        /// The stored array itself is returned, so writes through it change these settings.
        /// </summary>
        public bool[] EmInputs
        {
            get
            {
                if (emInputs.Length != 32)
                {
                    bool[] temp = new bool[32];
                    for (int i = 0; i < temp.Length && i < emInputs.Length; i++)
                    {
                        temp[i] = emInputs[i];
                    }
                    emInputs = temp;
                }
                return emInputs;
            }
            // The array is stored as given; resizing to 32 waits for the next get.
            set
            {
                emInputs = value;
            }
        }
        public bool BpEnable
        {
            get { return bpEnable; }
            set { bpEnable = value; }
        }
        public double BpLoCut
        {
            get { return bpLoCut; }
            set { bpLoCut = value; }
        }
        public double BpHiCut
        {
            get { return bpHiCut; }
            set { bpHiCut = value; }
        }
        public double BpLoOrd
        {
            get { return bpLoOrd; }
            set { bpLoOrd = value; }
        }
        public double BpHiOrd
        {
            get { return bpHiOrd; }
            set { bpHiOrd = value; }
        }
        public bool NfEnable
        {
            get { return nfEnable; }
            set { nfEnable = value; }
        }
        public double[] NfFreqs
        {
            get { return nfFreqs; }
            set { nfFreqs = value; }
        }
        public double NfFilterQ
        {
            get { return nfFilterQ; }
            set { nfFilterQ = value; }
        }
        public bool EcEnable
        {
            get { return ecEnable; }
            set { ecEnable = value; }
        }
        public double EcFrameLen
        {
            get { return ecFrameLen; }
            set { ecFrameLen = value; }
        }
        public double EcGainFactor
        {
            get { return ecGainFactor; }
            set { ecGainFactor = value; }
        }
        public bool HpEnable
        {
            get { return hpEnable; }
            set { hpEnable = value; }
        }
        public double HpCut
        {
            get { return hpCut; }
            set { hpCut = value; }
        }
        public double HpOrd
        {
            get { return hpOrd; }
            set { hpOrd = value; }
        }
        public bool MvEnable
        {
            get { return mvEnable; }
            set { mvEnable = value; }
        }
        public int MvWindow
        {
            get { return mvWindow; }
            set { mvWindow = value; }
        }
        public bool GsEnable
        {
            get { return gsEnable; }
            set { gsEnable = value; }
        }
        public int GsWindow
        {
            get { return gsWindow; }
            set { gsWindow = value; }
        }
        public double GsOpenThresh
        {
            get { return gsOpenThresh; }
            set { gsOpenThresh = value; }
        }
        public int SwitchHoldDelay
        {
            get { return switchHoldDelay; }
            set { switchHoldDelay = value; }
        }
        public int OnThreshToArmedTime
        {
            get { return onThreshToArmedTime; }
            set { onThreshToArmedTime = value; }
        }
        public bool ExpProfileEnable
        {
            get { return expProfileEnable; }
            set { expProfileEnable = value; }
        }
        public double ExpResponseFactor
        {
            get { return expResponseFactor; }
            set { expResponseFactor = value; }
        }
        public double ExpScaleFactor
        {
            get { return expScaleFactor; }
            set { expScaleFactor = value; }
        }
        public bool EnableRamp
        {
            get { return enableRamp; }
            set { enableRamp = value; }
        }
        public bool UserStatsEnable
        {
            get { return userStatsEnable; }
            set { userStatsEnable = value; }
        }
        /// <summary>
        /// Returns the live list, so callers can edit the requested entries in place.
        /// </summary>
        public List<double> UserStatsRqst
        {
            get { return userStatRqst; }
            set { userStatRqst = value; }
        }
        /// <summary>
        /// VarFile and DevTrainSettings have no setters: each instance makes its own objects, and
        /// callers change them in place.
        /// </summary>
        public PCEVarFile VarFile
        {
            get { return varFile; }
        }
        public DeviceTrainSettings DevTrainSettings
        {
            get { return devTrainSettings; }
        }

        public bool UsePropControl
        {
            get { return usePropControl; }
            set { usePropControl = value; }
        } // UsePropControl

        public double DefaultMotionMRV
        {
            get { return defaultMotionMRV; }
            set { defaultMotionMRV = value; }
        } // DefaultMotionMRV

        public double DefaultNoMotionMRV
        {
            get { return defaultNoMotionMRV; }
            set { defaultNoMotionMRV = value; }
        } // DefaultNoMotionMRV

        /// <summary>
        /// Adds one value per UserStatItemList entry, computed as i + 100, so the ten entries
        /// become 100 through 109.
        /// </summary>
        internal PCESettings()
        {
            for (int i = 0; i < UserStatItemList.Length; i++)
            {
                userStatRqst.Add(i + 100);
            }
        }

        private double sampFreq = 1000;
        private double frameLen = 200;
        private double frameInc = 25;

        private bool[] emInputs = new bool[32];

        private bool bpEnable;
        private double bpLoCut = 10;
        private double bpHiCut = 499;
        private double bpLoOrd = 3;
        private double bpHiOrd = 3;

        private bool nfEnable;
        private double[] nfFreqs = new double[] { 60.0 }; //should be only one freq
        private double nfFilterQ = 35;

        private bool ecEnable;
        private double ecFrameLen = 150;
        private double ecGainFactor = 2.1;

        private uint featSelect = 15;

        private bool hpEnable = true;
        private double hpCut = 20;
        private double hpOrd = 3;

        private bool mvEnable;
        private int mvWindow = 10;

        private bool gsEnable;
        private int gsWindow = 3;
        private double gsOpenThresh = 100;

        private int switchHoldDelay = 700;
        private int onThreshToArmedTime = 100;

        private bool expProfileEnable;
        private double expScaleFactor = 1.0;
        private double expResponseFactor = 1.0;

        private bool enableRamp;

        private bool userStatsEnable;
        private PCEVarFile varFile = new PCEVarFile();
        private DeviceTrainSettings devTrainSettings = new DeviceTrainSettings();
        private List<double> userStatRqst = new List<double>();

        private bool usePropControl = true;

        private Structures.ClassifierSubtype classifierType = Structures.ClassifierSubtype.LS; // Default Use Least Squares Classifier

        private double defaultMotionMRV;
        private double defaultNoMotionMRV;
    } // PCESettings

    /// <summary>
    /// Plain holder of a list of variable names, a file name and two flags, all settable.
    /// </summary>
    public class PCEVarFile
    {
        public List<string> PceVarFileVars
        {
            get { return pceVarFileVars; }
            set { pceVarFileVars = value; }
        }

        public string PceVarFileName
        {
            get { return pceVarFileName; }
            set { pceVarFileName = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public bool PceVarDaqRecordLock
        {
            get { return pceVarDaqRecordLock; }
            set { pceVarDaqRecordLock = value; }
        }

        private List<string> pceVarFileVars = new List<string>();
        private string pceVarFileName = "";
        private bool enabled;
        private bool pceVarDaqRecordLock;
    }

    /// <summary>
    /// SlaveConfig is itself a List&lt;SlaveStep&gt;, so every list method works on it alongside
    /// the methods here. Calling the inherited Add directly skips both the duplicate check and the
    /// sort that AddSlaveStep applies.
    /// </summary>
    public class SlaveConfig : List<SlaveStep>, ICloneable, Structures.ISavable
    {
        public SlaveConfig() : base()
        {
        }

        /// <summary>
        /// A step already present, as Contains judges it through SlaveStep's equality, is ignored.
        /// Otherwise the step is appended and the whole list is re-sorted with SlaveStep's default
        /// comparison. Order therefore comes from the sort, not from the order of the calls.
        /// </summary>
        public void AddSlaveStep(SlaveStep newStep)
        {
            if (!this.Contains(newStep))
            {
                Add(newStep);
                Sort();
            }
        }

        public void RemoveAllSlaveSteps()
        {
            Clear();
        }

        /// <summary>
        /// Deep copy: each step is cloned through SlaveStep.Clone into a new list in the same
        /// order, so editing the copy's steps leaves this list unchanged.
        /// </summary>
        public object Clone()
        {
            SlaveConfig retr = new SlaveConfig();
            foreach (SlaveStep s in this)
            {
                retr.Add((SlaveStep)s.Clone());
            }
            return retr;
        }
        /// <summary>
        /// Static, returning a new SlaveConfig built from the file with this class's alias list.
        /// </summary>
        public static SlaveConfig Load(String filename)
        {
            return CAPS_CMN.Utils.XMLSerial.Load<SlaveConfig>(AliasPairs, filename);
        }

        public void Save(String filename)
        {
            CAPS_CMN.Utils.XMLSerial.Save<SlaveConfig>(AliasPairs, filename, this);
        }

        /// <summary>
        /// SlaveVar is registered twice, once with the explicit name string
        /// CAPS_CMN.Structures.SlaveVar and once by type alone.
        /// </summary>
        static SlaveConfig()
        {
            AliasPairs = new List<CAPS_CMN.Utils.XmlAliasPair>();
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(SlaveConfig)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(SlaveStep)));
            AliasPairs.Add(new Utils.XmlAliasPair("CAPS_CMN.Structures.SlaveVar", typeof(SlaveVar)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(SlaveVar)));
        }

        static List<CAPS_CMN.Utils.XmlAliasPair> AliasPairs;
    }

    /// <summary>
    /// Holds one TagDef for the whole process in a private singleton. LoadFromXML must run once
    /// before Tags or GetTag are used; until then tagDefs is null, and both throw
    /// NullReferenceException.
    /// </summary>
    public class SMStateTagDef
    {
        // Singleton instance
        private static SMStateTagDef instance = new SMStateTagDef();

        private TagDef tagDefs;

        /// <summary>
        /// Each read builds a new array, because TagArray copies the list.
        /// </summary>
        public static CAPS_CMN.Structures.Tag[] Tags
        {
            get { return instance.tagDefs.TagArray; }
        } // Tags
        private static TagDef TagDef
        {
            get { return instance.tagDefs; }
        } // TagDef

        // Don't allow ctor to be called anywhere but in this class
        private SMStateTagDef()
        {
        } // SMStateTagDef.ctor

        /// <summary>
        /// A second successful call throws. If loading throws, tagDefs stays null, so a later call
        /// may try again. TagDef.LoadFromXML here binds to the static method of the TagDef class,
        /// not to the private property of the same name.
        /// </summary>
        public static void LoadFromXML(string path)
        {
            if (instance.tagDefs != null)
            {
                throw new Exception("SMStateTagDef.LoadFromXML can only be called once");
            }
            instance.tagDefs = TagDef.LoadFromXML(path);
            return;
        }

        //Added to get a Tag by ID in one member-method call
        public static CAPS_CMN.Structures.Tag GetTag(int id)
        {
            return instance.tagDefs.GetTag(id);
        }
    } // SMStateTagDef

    /// <summary>
    /// An ordered list of Tag objects with duplicate-checked adding, lookup by Number, deep cloning
    /// and XML persistence. The list sits behind a protected property, so subclasses and Clone can
    /// reach it directly.
    /// </summary>
    public class TagDef : Structures.ISavable, ICloneable
    {
        protected List<Structures.Tag> TagList
        {
            get { return tagList; }
            set { tagList = value; }
        }
        public Structures.Tag[] TagArray
        {
            get { return TagList.ToArray(); }
        }
        public int TagCount
        {
            get { return TagList.Count; }
        }

        private List<Structures.Tag> tagList = new List<Structures.Tag>();

        public TagDef()
            : base()
        {
        }

        /// <summary>
        /// Returns false for null and for a tag already in the list, as Contains judges it through
        /// Tag's equality. Returns true once the tag is appended. Tags that are not equal but share
        /// a Number can both be added, and GetTag then finds only the first of them.
        /// </summary>
        public bool AddTag(CAPS_CMN.Structures.Tag tag)
        {
            if (tag == null) return false;
            if (tagList.Contains(tag)) return false;
            tagList.Add(tag);
            return true;
        }

        /// <summary>
        /// Linear search that returns the first tag whose Number matches id, or null.
        /// </summary>
        public Structures.Tag GetTag(int id)
        {
            foreach (Structures.Tag t in tagList)
            {
                if (t.Number == id)
                {
                    return t;
                }
            }
            return null;
        } // GetTag

        /// <summary>
        /// TrimExcess only shrinks the list's capacity to its count; the tags written are
        /// unchanged.
        /// </summary>
        public void Save(String file)
        {
            tagList.TrimExcess();
            CAPS_CMN.Utils.XMLSerial.Save<TagDef>(AliasPairs, file, this);
        } // Save
        /// <summary>
        /// Deep copy: every tag is cloned in order through Tag.Clone and added through the
        /// protected TagList property.
        /// </summary>
        public Object Clone()
        {
            TagDef retr = new TagDef();
            foreach (Structures.Tag tag in tagList)
            {
                retr.TagList.Add((Structures.Tag)tag.Clone());
            }
            return retr;
        } // Clone

        static List<CAPS_CMN.Utils.XmlAliasPair> AliasPairs;

        /// <summary>
        /// Registers TagDef and Tag, the types that appear in its XML.
        /// </summary>
        static TagDef()
        {
            // Set up the default alias pairs that we'll be using for this class
            AliasPairs = new List<CAPS_CMN.Utils.XmlAliasPair>();
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(TagDef)));
            AliasPairs.Add(new Utils.XmlAliasPair(typeof(Structures.Tag)));
        }
        /// <summary>
        /// Static load; the returned object is what SMStateTagDef.LoadFromXML stores.
        /// </summary>
        public static TagDef LoadFromXML(String path)
        {
            TagDef retr = CAPS_CMN.Utils.XMLSerial.Load<TagDef>(AliasPairs, path);
            return retr;
        } // LoadFromXML
    }// TagDef
}
