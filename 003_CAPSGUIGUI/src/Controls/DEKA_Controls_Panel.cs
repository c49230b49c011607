using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Controls
{
    /// <summary>
    /// The DEKA arm's settings and mode select on the Controls screen. Each setting button steps
    /// its setting to the next option, sets SetupScreen's field, reports the option's level to the
    /// host (which pulses it to the controller) and saves the three settings in the file that
    /// SetupScreen.loadDekaArmSettings reads: configuration, mode select, grip change method.
    /// </summary>
    public partial class DEKA_Controls_Panel : UserControl
    {
        public delegate void DekaSetting(string setting, int value);

        public event DekaSetting OnDekaArmSettingChanged;
        public event MouseEventHandler OnModeSelectMouseDown;
        public event MouseEventHandler OnModeSelectMouseUp;

        /// <summary>
        /// The options in the order a click steps through them, and the level each sends. The host
        /// sends the configuration and mode select levels negated and the grip change levels as
        /// they are, so no two options share a signal.
        /// </summary>
        private static readonly string[] configurations = { "Humeral", "Radial" };
        private static readonly int[] configurationLevels = { 15, 25 };
        private static readonly string[] modeSelectOptions = { "Enabled", "Disabled" };
        private static readonly int[] modeSelectLevels = { 50, 75 };
        private static readonly string[] gripChangeMethods = { "Toggle +/-", "Increment", "Disabled" };
        private static readonly int[] gripChangeLevels = { 15, 25, 50 };

        public DEKA_Controls_Panel()
        {
            InitializeComponent();
            Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// The settings were read on a worker when the profile loaded; only this panel changes them.
        /// </summary>
        private void DEKA_Controls_Panel_Load(object sender, EventArgs e)
        {
            showSettings();
        }

        private void showSettings()
        {
            configuration_btn.Text = SetupScreen.dekaArmConfiguration;
            modeSelectSetting_btn.Text = SetupScreen.dekaArmModeSelectEnabled;
            gripChange_btn.Text = SetupScreen.dekaArmGripChangeMethod;
            // Mode select can only be held while it is enabled.
            modeSelect_btn.Enabled = SetupScreen.dekaArmModeSelectEnabled != "Disabled";
        }

        private void setting_btn_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            int next;
            switch (button.Tag.ToString())
            {
                case "Configuration":
                    next = (Array.IndexOf(configurations, SetupScreen.dekaArmConfiguration) + 1) % configurations.Length;
                    SetupScreen.dekaArmConfiguration = configurations[next];
                    changeSetting("Configuration", configurationLevels[next]);
                    break;
                case "Mode Select":
                    next = (Array.IndexOf(modeSelectOptions, SetupScreen.dekaArmModeSelectEnabled) + 1) % modeSelectOptions.Length;
                    SetupScreen.dekaArmModeSelectEnabled = modeSelectOptions[next];
                    changeSetting("Mode Select", modeSelectLevels[next]);
                    break;
                case "Grip Change":
                    next = (Array.IndexOf(gripChangeMethods, SetupScreen.dekaArmGripChangeMethod) + 1) % gripChangeMethods.Length;
                    SetupScreen.dekaArmGripChangeMethod = gripChangeMethods[next];
                    changeSetting("Grip Change", gripChangeLevels[next]);
                    break;
            }
        }

        /// <summary>
        /// Subscribers are told before the file is saved, so the controller gets the setting even
        /// when saving fails. As with the other settings files, only an existing file is rewritten.
        /// </summary>
        private void changeSetting(string setting, int value)
        {
            showSettings();
            if (OnDekaArmSettingChanged != null)
            {
                OnDekaArmSettingChanged(setting, value);
            }

            try
            {
                string file = Properties.Settings.Default.DeviceShare + @"\CAPSv2\CONFIG\DEKA Arm Settings.txt";
                if (File.Exists(file))
                {
                    using (StreamWriter writer = new StreamWriter(file))
                    {
                        writer.WriteLine(SetupScreen.dekaArmConfiguration);
                        writer.WriteLine(SetupScreen.dekaArmModeSelectEnabled);
                        writer.WriteLine(SetupScreen.dekaArmGripChangeMethod);
                    }
                }
                else
                {
                    MessageBox.Show("Unable to save file");
                }
            }
            catch
            {
                SELNOREX_MessageBox.Show("Unable to save settings.\nPlease try again.", 5000);
            }
        }

        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = GUI_Settings.hoverTextColor;
        }

        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Color.White;
        }

        private void modeSelect_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnModeSelectMouseDown != null)
            {
                OnModeSelectMouseDown(sender, e);
            }
        }

        private void modeSelect_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnModeSelectMouseUp != null)
            {
                OnModeSelectMouseUp(sender, e);
            }
        }

        public void resizePanel()
        {
            Left = 17;
            // A width of 284 gives 142, the designer size.
            Height = (int)(Width * 0.5);

            arm_lbl.Font = GUI_Settings.font_10to6;
            configuration_lbl.Font = GUI_Settings.font_10to6;
            modeSelectSetting_lbl.Font = GUI_Settings.font_10to6;
            gripChange_lbl.Font = GUI_Settings.font_10to6;

            modeSelect_btn.Font = GUI_Settings.font_12to8;
            configuration_btn.Font = GUI_Settings.font_12to8;
            modeSelectSetting_btn.Font = GUI_Settings.font_12to8;
            gripChange_btn.Font = GUI_Settings.font_12to8;
        }
    }
}
