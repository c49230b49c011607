/*
 * A user control that lays out hand close, open, gesture-control and reverse buttons plus a
 * five-step sensitivity slider, and passes their mouse and click events on to subscribers through
 * its public events. On load it sets the slider from a text file under the device share. When the
 * slider is released, it turns the position into a percentage, raises the sensitivity event and
 * writes the position back to the same file. resizePanel and activateElements let a host rescale
 * the panel and turn the reverse button and slider on or off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CAPS_GUI.GUI.Forms;

namespace CAPS_GUI.GUI.Controls.Clinician_Controls_Panels
{
    public partial class ilimb_Quantum_Control : UserControl
    {
        public event MouseEventHandler OnControlMouseDown;
        public event MouseEventHandler OnControlMouseUp;
        public event EventHandler OnReverseButtonClick;
        /// <summary>
        /// Raised with a percentage derived from the slider position, not with the raw position.
        /// </summary>
        public event SetGestureSensitivity OnSensitivitySettingChanged;

        public ilimb_Quantum_Control()
        {
            InitializeComponent();
            // Anchoring to both sides lets the control stretch horizontally with its container.
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

        private void ilimb_Quantum_Control_Load(object sender, EventArgs e)
        {
            try
            {
                // The file is never created here; if it is missing, a message is shown and the
                // slider keeps its designer default of 1.
                if (System.IO.File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\i-limb quantum sensitivity.txt"))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\i-limb quantum sensitivity.txt"))
                    {
                        // Only the first line is read. Any value other than "1" to "5", including
                        // null from an empty file, matches no case and leaves the slider
                        // unchanged, so Value stays within the slider's 1 to 5 range.
                        switch (reader.ReadLine())
                        {
                            case "1":
                                gestureControlSensitivity_trackBar.Value = 1;
                                break;
                            case "2":
                                gestureControlSensitivity_trackBar.Value = 2;
                                break;
                            case "3":
                                gestureControlSensitivity_trackBar.Value = 3;
                                break;
                            case "4":
                                gestureControlSensitivity_trackBar.Value = 4;
                                break;
                            case "5":
                                gestureControlSensitivity_trackBar.Value = 5;
                                break;
                        }

                        reader.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to load file");
                }
            }
            catch
            {
                // Any exception while opening or reading the file is caught here and shown as a
                // timed message.
                SELNOREX_MessageBox.Show("Unable to load settings.\nPlease try again.", 5000);
            }
        }

        #region Event Handling
        /// <summary>
        /// Wired to MouseUp rather than to a value-change event, so it runs once when the mouse is
        /// released; keyboard or wheel changes do not trigger it.
        /// </summary>
        private void changeGestureControlSensitivity(object sender, MouseEventArgs e)
        {
            try
            {
                TrackBar sourceTrackBar = sender as TrackBar;
                if (OnSensitivitySettingChanged != null)
                {
                    // Maps positions 1 to 5 to 15, 25, 50, 75 and 85; for example, position 3
                    // raises the event with 50. With no subscriber the event is skipped, but the
                    // position is still saved below.
                    switch (sourceTrackBar.Value)
                    {
                        case 1:
                            OnSensitivitySettingChanged(15);
                            break;
                        case 2:
                            OnSensitivitySettingChanged(25);
                            break;
                        case 3:
                            OnSensitivitySettingChanged(50);
                            break;
                        case 4:
                            OnSensitivitySettingChanged(75);
                            break;
                        case 5:
                            OnSensitivitySettingChanged(85);
                            break;
                    }
                }

                // As on load, the file is overwritten only if it already exists. The raw position
                // is written, not the percentage, so the load switch can read it back.
                if (System.IO.File.Exists(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\i-limb quantum sensitivity.txt"))
                {
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Properties.Settings.Default.DeviceShare + "\\CAPSv2\\CONFIG\\i-limb quantum sensitivity.txt"))
                    {
                        writer.WriteLine(sourceTrackBar.Value.ToString());
                        writer.Close();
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

        /// <summary>
        /// Shared by the open, close and gesture buttons; the cast assumes the sender is a Button.
        /// </summary>
        private void movement_btn_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = GUI_Settings.hoverTextColor;
        }

        private void movement_btn_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = Color.White;
        }

        /// <summary>
        /// Passes the pressed button on as sender, so subscribers can tell the buttons apart, for
        /// example by their Tag values "Hand Open", "Hand Close" or "Change Grip".
        /// </summary>
        private void movement_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (OnControlMouseDown != null)
            {
                OnControlMouseDown(sender, e);
            }
        }

        private void movement_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (OnControlMouseUp != null)
            {
                OnControlMouseUp(sender, e);
            }
        }

        private void reverse_btn_Click(object sender, EventArgs e)
        {
            if (OnReverseButtonClick != null)
            {
                OnReverseButtonClick(sender, e);
            }
        }
        #endregion

        public void resizePanel()
        {
            this.Left = 17;
            // Height follows width at a ratio of 0.613; a width of 284 gives 174.092, truncated to
            // 174, which matches the designer size.
            this.Height = (int)(this.Width * 0.613);
            hand_lbl.Font = GUI_Settings.font_10to6;
            changeGrips_btn.Font = GUI_Settings.font_12to8;
            handClose_btn.Font = GUI_Settings.font_14to10;
            handOpen_btn.Font = GUI_Settings.font_14to10;
        }

        /// <summary>
        /// Only the reverse button and the slider change here; the open, close and gesture buttons
        /// stay enabled. Disabling also swaps in the unavailable reverse image.
        /// </summary>
        public void activateElements(bool active)
        {
            bool Debug = true;

            if (!active)
            {
                reverse_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Reverse_Button_Unavailable;
                reverse_btn.Enabled = false;
                gestureControlSensitivity_trackBar.Enabled = false;
            }
            else
            {
                if (active == Debug)
                {
                    reverse_btn.BackgroundImage = CAPS_GUI.Properties.Resources.Manual_Reverse_Button;
                    reverse_btn.Enabled = true;
                    gestureControlSensitivity_trackBar.Enabled = true;
                }
            }  
        }

        /// <summary>
        /// Signature of OnSensitivitySettingChanged; value receives the percentage, not the slider
        /// position.
        /// </summary>
        public delegate void SetGestureSensitivity(int value);
    }
}
