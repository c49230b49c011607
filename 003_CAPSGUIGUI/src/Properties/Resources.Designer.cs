namespace CAPS_GUI.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the bitmaps in Resources.resx (placeholders in src/Resources).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CAPS_GUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap AdvHand_Open_Button {
            get {
                object obj = ResourceManager.GetObject("AdvHand_Open_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Info__Inputs {
            get {
                object obj = ResourceManager.GetObject("Button_Info__Inputs");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Info___Calibration {
            get {
                object obj = ResourceManager.GetObject("Button_Info___Calibration");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Info___Controls {
            get {
                object obj = ResourceManager.GetObject("Button_Info___Controls");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Button_Info___Practice {
            get {
                object obj = ResourceManager.GetObject("Button_Info___Practice");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Deselected {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Glowing {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Glowing");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Glowing_Hover {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Glowing_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Glowing_Selected {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Glowing_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Hover {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibrate_Selected {
            get {
                object obj = ResourceManager.GetObject("Calibrate_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calibration_Required_Icon {
            get {
                object obj = ResourceManager.GetObject("Calibration_Required_Icon");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel1_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel1_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel2_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel2_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel3_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel3_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel4_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel4_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel5_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel5_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel6_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel6_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel7_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel7_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Channel8_Dialogue_Box {
            get {
                object obj = ResourceManager.GetObject("Channel8_Dialogue_Box");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBox_Checked {
            get {
                object obj = ResourceManager.GetObject("CheckBox_Checked");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBox_Hover {
            get {
                object obj = ResourceManager.GetObject("CheckBox_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBox_Unchecked {
            get {
                object obj = ResourceManager.GetObject("CheckBox_Unchecked");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Communicator {
            get {
                object obj = ResourceManager.GetObject("Communicator");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Controls_Deselected {
            get {
                object obj = ResourceManager.GetObject("Controls_Deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Controls_Hover {
            get {
                object obj = ResourceManager.GetObject("Controls_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Controls_Selected {
            get {
                object obj = ResourceManager.GetObject("Controls_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Deactivated_Channel {
            get {
                object obj = ResourceManager.GetObject("Deactivated_Channel");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Device_Selected_Toggle {
            get {
                object obj = ResourceManager.GetObject("Device_Selected_Toggle");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Double_Container_Background {
            get {
                object obj = ResourceManager.GetObject("Double_Container_Background");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap High_Signal_Icon {
            get {
                object obj = ResourceManager.GetObject("High_Signal_Icon");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Home_Deselected {
            get {
                object obj = ResourceManager.GetObject("Home_Deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Home_Hover {
            get {
                object obj = ResourceManager.GetObject("Home_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Home_Selected {
            get {
                object obj = ResourceManager.GetObject("Home_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ITZ_arm_left {
            get {
                object obj = ResourceManager.GetObject("ITZ_arm_left");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ITZ_arm_right {
            get {
                object obj = ResourceManager.GetObject("ITZ_arm_right");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Inputs {
            get {
                object obj = ResourceManager.GetObject("Inputs");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Inputs_Deselected {
            get {
                object obj = ResourceManager.GetObject("Inputs_Deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Inputs_Hover {
            get {
                object obj = ResourceManager.GetObject("Inputs_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Inputs_Selected {
            get {
                object obj = ResourceManager.GetObject("Inputs_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Left_Arm_Selected_Button {
            get {
                object obj = ResourceManager.GetObject("Left_Arm_Selected_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manual_Control_Button {
            get {
                object obj = ResourceManager.GetObject("Manual_Control_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manual_Reverse_Button {
            get {
                object obj = ResourceManager.GetObject("Manual_Reverse_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manual_Reverse_Button_Unavailable {
            get {
                object obj = ResourceManager.GetObject("Manual_Reverse_Button_Unavailable");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Noise_Icon {
            get {
                object obj = ResourceManager.GetObject("Noise_Icon");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Off {
            get {
                object obj = ResourceManager.GetObject("Off");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Off_Hover {
            get {
                object obj = ResourceManager.GetObject("Off_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap On {
            get {
                object obj = ResourceManager.GetObject("On");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap On_Hover {
            get {
                object obj = ResourceManager.GetObject("On_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Practice {
            get {
                object obj = ResourceManager.GetObject("Practice");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Practice_Deselected {
            get {
                object obj = ResourceManager.GetObject("Practice_Deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Practice_Hover {
            get {
                object obj = ResourceManager.GetObject("Practice_Hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Practice_Selected {
            get {
                object obj = ResourceManager.GetObject("Practice_Selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Radio_Button_deselected {
            get {
                object obj = ResourceManager.GetObject("Radio_Button_deselected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Radio_Button_hover {
            get {
                object obj = ResourceManager.GetObject("Radio_Button_hover");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Radio_Button_selected {
            get {
                object obj = ResourceManager.GetObject("Radio_Button_selected");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Right_Arm_Selected_Button {
            get {
                object obj = ResourceManager.GetObject("Right_Arm_Selected_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Run_Inputs_Check_Button {
            get {
                object obj = ResourceManager.GetObject("Run_Inputs_Check_Button");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Single_Container_Background {
            get {
                object obj = ResourceManager.GetObject("Single_Container_Background");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Triple_Container_Background {
            get {
                object obj = ResourceManager.GetObject("Triple_Container_Background");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Virtual_Selected_Toggle {
            get {
                object obj = ResourceManager.GetObject("Virtual_Selected_Toggle");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zenmetra_Logo {
            get {
                object obj = ResourceManager.GetObject("Zenmetra_Logo");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _0_Stars {
            get {
                object obj = ResourceManager.GetObject("_0_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _1_Stars {
            get {
                object obj = ResourceManager.GetObject("_1_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2_Stars {
            get {
                object obj = ResourceManager.GetObject("_2_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _3_Stars {
            get {
                object obj = ResourceManager.GetObject("_3_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _4_Stars {
            get {
                object obj = ResourceManager.GetObject("_4_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _5_Stars {
            get {
                object obj = ResourceManager.GetObject("_5_Stars");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
