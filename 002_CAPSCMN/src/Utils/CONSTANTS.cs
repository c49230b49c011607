using System;

namespace CAPS_CMN.Utils
{
    /// <summary>
    /// Folders, files and limits shared by the suite. The folders sit beside the program.
    /// </summary>
    public static class CONSTANTS
    {
        public static readonly string ROOT_DIR = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
        public static readonly string LOCAL_CONFIG_FOLDER = ROOT_DIR + "LocalConfig/";
        public static readonly string CONFIG_FOLDER = ROOT_DIR + "Config";
        public static readonly string OUT_DEVICE_FOLDER = ROOT_DIR + "OutDevices/";
        public static readonly string IMAGES_FOLDER = ROOT_DIR + "Images/";
        public static readonly string LOGS_FOLDER = ROOT_DIR + "Logs/";
        public const string __TRAINDAQ_FOLDER = "TrainDAQ/";

        public const string CAPS_GUI_LOG_FILE = "CAPS_GUI.log";
        public const string DOF_DEF_FILE = "DOFDef.xml";
        public const string SM_STATE_TAG_DEF_FILE = "SMStateTagDef.xml";
        public const string SM_GROUP_TAG_DEF_FILE = "SMGroupTagDef.xml";
        public const string START_BGPROC_FILE = "StartBackgroundProcesses.sh";

        /// <summary>
        /// Full scale of an input channel in volts.
        /// </summary>
        public const double MAX_VOLTAGE = 5.0;
        public const int NO_MOVEMENT_NUM = 1;
        /// <summary>
        /// Groups are numbered from here, above every DOF number.
        /// </summary>
        public const int GROUP_STARTING_ID = 1000;
    }
}
