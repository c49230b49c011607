/*
 * Builds the HEADER log section from the local clock and the given user: row 0 holds the date as
 * MM/dd/yyyy and the 24-hour time, row 1 the user id, row 2 the input device.
 */
using System;

using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {

    public class TestHeaderLogSection : LogSection {

        #region Constructors

        public TestHeaderLogSection(User user)
            : base("HEADER", 5, 5) {
            // Date, Time and UserID section
            DateTime dt = DateTime.Now;
            string date = dt.ToString("MM/dd/yyyy");
            string time = dt.ToString("HH:mm:ss");
            this[0, 0] = "Date:"; this[0, 1] = date; 
            this[0, 2] = "Time:"; this[0, 3] = time;
            this[1, 0] = "User:"; this[1, 1] = user.Userid;

            this[2, 0] = "Input Device:";
            // File-based input records the file name; any other device records its DeviceType
            // name.
            if (user.InDeviceSettings.IsFileDevice) {
                this[2, 1] = user.InDeviceSettings.FileName;
            }
            else {
                this[2, 1] = user.InDeviceSettings.DeviceType.ToString();
            }
        }

        #endregion

    }

}
