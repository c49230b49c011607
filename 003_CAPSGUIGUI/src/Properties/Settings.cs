using System;
using System.Configuration;
using System.IO;

namespace CAPS_GUI.Properties
{
    /// <summary>
    /// Where the communicator is: its address and its share (CAPS_GUI.exe.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("192.168.20.2")]
        public string DeviceAddress
        {
            get { return (string)this["DeviceAddress"]; }
        }

        /// <summary>
        /// The root of the device's share: "\\address" on its network, or a folder, relative to
        /// the program's.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue(@"\\192.168.20.2")]
        public string DeviceShare
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)this["DeviceShare"]); }
        }

        /// <summary>
        /// The host whose answer to a ping means "online": the support package is then uploaded,
        /// else offered for sending by hand.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("google.com")]
        public string InternetCheckHost
        {
            get { return (string)this["InternetCheckHost"]; }
        }
    }
}
