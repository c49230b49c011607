/*
 * Shows input diagnostics for eight channels, each drawn as a panel with a background image, an
 * icon picture box and a message label. Callers set the write-only Channel1Status to
 * Channel8Status properties, and each one passes a zero-based index to updateChannelStatus. That
 * method picks the channel's three controls and its own dialogue box image, then sets the
 * background, icon and text for the given status string. On Load the control docks to fill its
 * parent and runs the resize logic. That logic scales and stacks the controls from SetupScreen
 * dimensions and GUI_Settings fonts, and it runs again on every Resize and VisibleChanged.
 */
using System;
using System.Windows.Forms;
using CAPS_GUI.GUI.Controls; // This namespace is to get the GUI_Settings
using System.Drawing;

namespace CAPS_GUI.GUI.Panels
{
	public partial class Selnorex_InputCheck : UserControl
	{
		/// <summary>
		/// Indexed by the zero-based channel index, so index 0 (channel 1) is "GREY" and index 2
		/// (channel 3) is "RED"; it must keep eight entries to line up with switch cases 0 to 7.
		/// </summary>
		string[] channelColors = { "GREY", "BROWN", "RED", "ORANGE", "YELLOW", "GREEN", "BLUE", "PURPLE" };

		#region Properties

		/// <summary>
		/// Each property passes its channel number minus one; none has a getter, so the shown
		/// status is held only in the controls.
		/// </summary>
		public string Channel1Status
		{
			set { updateChannelStatus(0, value); }
		}

		public string Channel2Status
		{
			set { updateChannelStatus(1, value); }
		}

		public string Channel3Status
		{
			set { updateChannelStatus(2, value); }
		}

		public string Channel4Status
		{
			set { updateChannelStatus(3, value); }
		}

		public string Channel5Status
		{
			set { updateChannelStatus(4, value); }
		}

		public string Channel6Status
		{
			set { updateChannelStatus(5, value); }
		}

		public string Channel7Status
		{
			set { updateChannelStatus(6, value); }
		}

		public string Channel8Status
		{
			set { updateChannelStatus(7, value); }
		}

		#endregion

		/// <summary>
		/// Initialization.
		/// </summary>
		public Selnorex_InputCheck()
		{
			InitializeComponent();
		}

		#region Initialization

		private void Selnorex_InputCheck_Load(object sender, EventArgs e)
		{
			Dock = DockStyle.Fill;
			// Goes through VisibleChanged, which calls Resize, so layout is applied once at load
			// even if no resize event has fired yet.
			this.Selnorex_InputCheck_VisibleChanged(sender, e);
		}

		#endregion

		#region Resizing

		private void Selnorex_InputCheck_Resize(object sender, EventArgs e)
		{
			// Logic for resizing logo box
			Inputs_Logo_Box.Width = (int)(SetupScreen.width * 0.03470 - 5.56);
			// Width from the screen width, e.g. 1920 * 0.03470 - 5.56 = 61.06, truncated to 61;
			// matching height keeps the logo square.
			Inputs_Logo_Box.Height = Inputs_Logo_Box.Width;

			// Logic for resizing header label
			Inputs_Header_label.Font = GUI_Settings.font_14to10_bold;
			Inputs_Header_label.Height = Inputs_Logo_Box.Height;
			// The header takes the logo's height and starts at its right edge, so it must run
			// after the logo is sized.
			Inputs_Header_label.Left = Inputs_Logo_Box.Right;

			//Logic for setting panel heights
			int panelHeight = (int)(SetupScreen.height / 15D);

			// panelHeight is the screen height divided by 15, truncated, e.g. 1080 / 15 = 72.
			ch1_panel.Height = panelHeight;
			ch2_panel.Height = panelHeight;
			ch3_panel.Height = panelHeight;
			ch4_panel.Height = panelHeight;
			ch5_panel.Height = panelHeight;
			ch6_panel.Height = panelHeight;
			ch7_panel.Height = panelHeight;
			ch8_panel.Height = panelHeight;

			//Logic for positioning panels properly
			ch1_panel.Top = 140;
			// Each panel starts 5 pixels below the previous one's bottom, so this order matters;
			// with 72-pixel panels, channel 1 spans 140 to 212 and channel 2 starts at 217.
			ch2_panel.Top = ch1_panel.Bottom + 5;
			ch3_panel.Top = ch2_panel.Bottom + 5;
			ch4_panel.Top = ch3_panel.Bottom + 5;
			ch5_panel.Top = ch4_panel.Bottom + 5;
			ch6_panel.Top = ch5_panel.Bottom + 5;
			ch7_panel.Top = ch6_panel.Bottom + 5;
			ch8_panel.Top = ch7_panel.Bottom + 5;

			//Logic for setting label fonts
			ch1_lbl.Font = GUI_Settings.font_10to6_bold;
			ch2_lbl.Font = GUI_Settings.font_10to6_bold;
			ch3_lbl.Font = GUI_Settings.font_10to6_bold;
			ch4_lbl.Font = GUI_Settings.font_10to6_bold;
			ch5_lbl.Font = GUI_Settings.font_10to6_bold;
			ch6_lbl.Font = GUI_Settings.font_10to6_bold;
			ch7_lbl.Font = GUI_Settings.font_10to6_bold;
			ch8_lbl.Font = GUI_Settings.font_10to6_bold;

			//Logic for positioning images properly
			ch1_pictureBox.Width = ch1_pictureBox.Height;
			// The picture boxes are docked left, so their height follows the panel height; copying
			// it to the width keeps each icon square.
			ch2_pictureBox.Width = ch2_pictureBox.Height;
			ch3_pictureBox.Width = ch3_pictureBox.Height;
			ch4_pictureBox.Width = ch4_pictureBox.Height;
			ch5_pictureBox.Width = ch5_pictureBox.Height;
			ch6_pictureBox.Width = ch6_pictureBox.Height;
			ch7_pictureBox.Width = ch7_pictureBox.Height;
			ch8_pictureBox.Width = ch8_pictureBox.Height;

			//Logic for positioning labels properly
			ch1_lbl.Left = ch1_pictureBox.Right;
			// Labels start at the icon's right edge, so this runs after the icon widths are set.
			ch2_lbl.Left = ch2_pictureBox.Right;
			ch3_lbl.Left = ch3_pictureBox.Right;
			ch4_lbl.Left = ch4_pictureBox.Right;
			ch5_lbl.Left = ch5_pictureBox.Right;
			ch6_lbl.Left = ch6_pictureBox.Right;
			ch7_lbl.Left = ch7_pictureBox.Right;
			ch8_lbl.Left = ch8_pictureBox.Right;
		}

		private void Selnorex_InputCheck_VisibleChanged(object sender, EventArgs e)
		{
			// Reapplies layout whenever visibility changes, so a shown panel uses the current
			// SetupScreen size.
			Selnorex_InputCheck_Resize(sender, e);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Changes the displayed status for the given channel.
		/// </summary>
		/// <param name="channel">Channel that is having its status changed.</param>
		/// <param name="status">A string that accepts the following arguments (case sensitive):
		/// 
		/// OK, Inactive, Liftoff, High, Calibration Required</param>
		private void updateChannelStatus(int channel, string status)
		{
			// These new controls are only replaced for channels 0 to 7, which are the only values
			// the properties pass.
			Panel channelPanel = new Panel();
			Label channelLabel = new Label();
			PictureBox channelPic = new PictureBox();
			Image activeBGColor = null;

			//Switch used so multiple ifs aren't needed.
			switch (channel)
			{
				case 0:
					channelPanel = ch1_panel;
					channelLabel = ch1_lbl;
					channelPic = ch1_pictureBox;
					activeBGColor = Properties.Resources.Channel1_Dialogue_Box;
					break;
				case 1:
					channelPanel = ch2_panel;
					channelLabel = ch2_lbl;
					channelPic = ch2_pictureBox;
					activeBGColor = Properties.Resources.Channel2_Dialogue_Box;					
					break;
				case 2:
					channelPanel = ch3_panel;
					channelLabel = ch3_lbl;
					channelPic = ch3_pictureBox;
					activeBGColor = Properties.Resources.Channel3_Dialogue_Box;
					break;
				case 3:
					channelPanel = ch4_panel;
					channelLabel = ch4_lbl;
					channelPic = ch4_pictureBox;
					activeBGColor = Properties.Resources.Channel4_Dialogue_Box;
					break;
				case 4:
					channelPanel = ch5_panel;
					channelLabel = ch5_lbl;
					channelPic = ch5_pictureBox;
					activeBGColor = Properties.Resources.Channel5_Dialogue_Box;
					break;
				case 5:
					channelPanel = ch6_panel;
					channelLabel = ch6_lbl;
					channelPic = ch6_pictureBox;
					activeBGColor = Properties.Resources.Channel6_Dialogue_Box;
					break;
				case 6:
					channelPanel = ch7_panel;
					channelLabel = ch7_lbl;
					channelPic = ch7_pictureBox;
					activeBGColor = Properties.Resources.Channel7_Dialogue_Box;
					break;
				case 7:
					channelPanel = ch8_panel;
					channelLabel = ch8_lbl;
					channelPic = ch8_pictureBox;
					activeBGColor = Properties.Resources.Channel8_Dialogue_Box;
					break;
				default:
					MessageBox.Show("Invalid channel.");
					break;
			}

			//Switch for setting panel properties
			switch (status)
			{
				// Status matching is exact and case-sensitive; an unknown string shows "Invalid
				// status." and leaves the controls as they were.
				case "OK":
					channelPanel.BackgroundImage = activeBGColor;
					channelLabel.Text = "";
					channelPic.BackgroundImage = null;
					break;
				case "Inactive":
					// Inactive swaps in the shared deactivated image instead of the channel's own
					// colour, and clears the text and icon as OK does.
					channelPanel.BackgroundImage = Properties.Resources.Deactivated_Channel;
					channelLabel.Text = "";
					channelPic.BackgroundImage = null;
					break;
				case "Liftoff":
					channelPanel.BackgroundImage = activeBGColor;
					// E.g. Channel3Status = "Liftoff" gives channel 2 and the text "Unreliable RED
					// signal." followed by the contact hint on a second line.
					channelLabel.Text = "Unreliable " + channelColors[channel] + " signal.\nEnsure skin-electrode contact.";
					channelPic.BackgroundImage = Properties.Resources.Noise_Icon;
					break;
				case "High":
					channelPanel.BackgroundImage = activeBGColor;
					channelLabel.Text = "High " + channelColors[channel] + " signal.\nConsider lowering signal size.";
					channelPic.BackgroundImage = Properties.Resources.High_Signal_Icon;
					break;
				case "Calibration Required":
					channelPanel.BackgroundImage = activeBGColor;
					channelLabel.Text = "Recalibrate to enable " + channelColors[channel] + " signal feedback.";
					channelPic.BackgroundImage = Properties.Resources.Calibration_Required_Icon;
					break;
				default:
					MessageBox.Show("Invalid status.");
					break;
			}
		}

		#endregion
	}
}
