using System.IO;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace Tests.CAPS_CMN
{
    /// <summary>
    /// Loads the shipped definition files once, as CAPS_GUI's Main does (they load once a process).
    /// </summary>
    static class Definitions
    {
        static Definitions()
        {
            DOFDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.DOF_DEF_FILE);
            SMStateTagDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.SM_STATE_TAG_DEF_FILE);
            SMGroupTagDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.SM_GROUP_TAG_DEF_FILE);
        }

        public static void Load()
        {
        }

        public static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), "caps-tests-" + name);
        }
    }
}
