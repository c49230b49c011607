/*
 * Fills the VR CONFIG section. Rows 0 and 1 hold each channel-assigned DOF's short name and VR
 * speed. Rows 2 and 3 hold the normalization flag and, when normalization is on, its step count.
 */
using System.Linq;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures {
    public class VRSettingsLogSection : LogSection {

        public VRSettingsLogSection()
            : base("VR CONFIG", 5, 20) {

            this[0, 0] = this.Name;
            this[0, 1] = "Speeds";

            // Each DOF takes its own column, starting at column 2; e.g. the third DOF goes in
            // column 4.
            for (int i = 0; i < User.Current.DOFsWithAssignedChannels.Count; i++) {
                this[0, i+2] = User.Current.DOFsWithAssignedChannels.ToArray()[i].ShortName;
                this[1, i+2] = User.Current.DOFsWithAssignedChannels.ToArray()[i].VRSpeed.ToString();
            }

            this[2, 1] = "Normalized";
            this[3, 1] = User.Current.VrSettings.VRSpeedsNormalized.ToString();

            // When normalization is off, column 2 of rows 2 and 3 stays empty.
            if (User.Current.VrSettings.VRSpeedsNormalized) {
                this[2, 2] = "STEPS";
                this[3, 2] = User.Current.VrSettings.VRSpeedNormalizationSteps.ToString();
            }

        }


    }



}
