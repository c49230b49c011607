/*
 * A borderless wizard walks the user through plugging in a USB device, getting its network driver
 * installed, running a configuration program and finishing. The current step is kept as a string
 * in Continue_btn.Tag. Okay_btn_Click switches on that string to redraw the labels and picture and
 * to pick the next step, and it sometimes calls itself to go straight on to another step. Waits
 * are driven by progressBarTimer, which adds one to progressBar1 on each tick and, at 100,
 * switches on the same tag to check for the driver or move on. Back_btn_Click returns to step one,
 * and a close request from the embedded prompt closes this window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace CompleteControlSetup
{
    public partial class Main : Form
    {
        // ROOT_DIR is set in the Main() constructor below
        public static string ROOT_DIR = "";

        // Flags
        private bool ipAddressChanged = false;
        /// <summary>
        /// Starts false, so the first driver search detours through the network-type screen. It is
        /// set to true on that first pass and never reset, not even by Back_btn_Click, so later
        /// searches skip the detour.
        /// </summary>
        private bool networkLocationSelected = false;

        // Fonts
        private Font Font_Highlighted = new Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// The step label for the current stage gets the highlighted font and colour, and the other
        /// labels get the static pair. The static font matches what the designer assigns to the
        /// INSTALL, CONNECT and CONFIRM labels.
        /// </summary>
        private Font Font_Static = new Font("Segoe UI Semilight", 12F);
        private Color FontColor_Highlighted = Color.FromArgb(242, 101, 34);
        private Color FontColor_Static = Color.LightGray;
        
        // Forms
        private DirectX_Install_Prompt directXInstallPrompt = new DirectX_Install_Prompt();
        
        // Points
        private Point leftLocation = new Point(521, 384);
        /// <summary>
        /// These three button slots are 90 px apart. The designer starts Continue_btn at the centre
        /// slot and LearnMore_btn and Back_btn at the left one. Continue moves to the right slot
        /// whenever Back or LearnMore is shown beside it.
        /// </summary>
        private Point centerLocation = new Point(611, 384);
        private Point rightLocation = new Point(701, 384);

        /// <summary>
        /// Runs only once per form, so the close handler is attached just once to the single prompt
        /// instance.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            // Determine the ROOT_DIR based on the operating system.
            // NOTE: This assumes that the Control Room app is installed under %ProgramFiles(x86)% on 64 bit systems.
            if ( Properties.Settings.Default.ROOT_DIR != "" )
            {
                // A ROOT_DIR set in the settings (App.config) is taken relative to the program's folder.
                ROOT_DIR = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default.ROOT_DIR);
            }
            else if ( Environment.Is64BitOperatingSystem )
            {
                // Helper paths below are built by plain string concatenation onto ROOT_DIR, so
                // each of these fixed roots ends in a backslash.
                ROOT_DIR = @"C:\Program Files (x86)\Zenmetra\Complete ControlRoom\";
            }
            else
            {
                ROOT_DIR = @"C:\Program Files\Zenmetra\Complete ControlRoom\";
            }

            // Register event handler for DirectX_Install_Prompt.
            directXInstallPrompt.RequestWindowClose += new EventHandler(RequestWindowClose);
        }

        /// <summary>
        /// Marks a step label as the current step; staticFont undoes it. Callers pair the two so
        /// that one step label is highlighted at a time.
        /// </summary>
        private void highlightFont( Label label )
        {
            label.Font = Font_Highlighted;
            label.ForeColor = FontColor_Highlighted;
        }

        private void staticFont( Label label )
        {
            label.Font = Font_Static;
            label.ForeColor = FontColor_Static;
        }

        /// <summary>
        /// Takes any adapter whose description contains "RNDIS" (case-sensitive) as proof that the
        /// driver is installed. It returns false when no adapter matches, including when the
        /// machine has no adapters.
        /// </summary>
        private bool checkIfCompleteCommunicatorDriversInstalled()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) 
            {
                if ( nic.Description.Contains("RNDIS") )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts the batch file under ROOT_DIR without a console window and returns at once,
        /// without waiting for it or checking its result. If the file is missing, Start throws.
        /// </summary>
        private void openNetworkConnections()
        {
            string binaryPath = ROOT_DIR + @"COMPLETE COMMUNICATOR\Setup Application\Setup Script\Open Network Connections.bat";
            Process batchFileProcess = new Process();
            batchFileProcess.StartInfo.FileName = binaryPath;
            batchFileProcess.StartInfo.CreateNoWindow = true;
            batchFileProcess.StartInfo.UseShellExecute = false;
            batchFileProcess.Start();
        }

        /// <summary>
        /// Starts the Device Manager batch file in the same fire-and-forget way as
        /// openNetworkConnections.
        /// </summary>
        private void openDeviceManager()
        {
            string binaryPath = ROOT_DIR + @"COMPLETE COMMUNICATOR\Setup Application\Setup Script\Open Device Manager.bat";
            Process batchFileProcess = new Process();
            batchFileProcess.StartInfo.FileName = binaryPath;
            batchFileProcess.StartInfo.CreateNoWindow = true;
            batchFileProcess.StartInfo.UseShellExecute = false;
            batchFileProcess.Start();
        }

        /// <summary>
        /// Runs the configuration executable synchronously on the UI thread, so the window does not
        /// respond until its output ends. Success means only that standard output contains
        /// "SUCCESS". The exit code is not read.
        /// </summary>
        private bool setCompleteCommunicator_IPAddress()
        {
            string binaryPath = ROOT_DIR + @"COMPLETE COMMUNICATOR\Setup Application\Setup Script\Setup Script - Complete Communicator.exe";
            Process setupScriptProcess = new Process();
            setupScriptProcess.StartInfo.FileName = binaryPath;
            setupScriptProcess.StartInfo.CreateNoWindow = true;
            setupScriptProcess.StartInfo.RedirectStandardOutput = true;
            setupScriptProcess.StartInfo.UseShellExecute = false;
            setupScriptProcess.Start();

            // Reading all output before waiting means the child cannot block on a full output
            // pipe. ReadToEnd returns only once the child closes its output, so the 15-second
            // limit below applies only after that.
            string commandOutput = setupScriptProcess.StandardOutput.ReadToEnd();

            setupScriptProcess.WaitForExit(15000); // Maximum of 15 seconds

            if ( commandOutput.Contains("SUCCESS") )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The tag holds the step the next click will show, so each case draws its screen and then
        /// stores the following tag. A case that sets the tag and calls this method again runs the
        /// next case at once, without a click.
        /// </summary>
        private void Okay_btn_Click(object sender, EventArgs e)
        {
            switch ( Convert.ToString ( Continue_btn.Tag ) )
            {
                case "Insert into USB":
                    // Instructions
                    Continue_btn.Tag = "Begin search for drivers";
                    Progress_lbl.Text = "Step 1 of 4";
                    Header_lbl.Text = "Let's get started.";
                    Dialog_lbl.Text = "Please insert the Zenmetra\nCOMPLETE COMMUNICATOR\ninto an available USB port on your computer.\n\nThen click the arrow below to continue.";

                    // Text formatting
                    highlightFont(Insert_lbl);
                    staticFont(Install_lbl);
                    staticFont(Connect_lbl);

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Insert_Communicator;
                    // Setting the tag to "Begin search for drivers" means the next click starts
                    // the driver-search wait.
                    break;

                case "Ensure network type selected":
                    // Instructions
                    Continue_btn.Tag = "Begin search for drivers";
                    Progress_lbl.Text = "Step 2 of 4";
                    Header_lbl.Text = "Select Network Type.";
                    Dialog_lbl.Text = "With some Windows systems, you will be asked to select the network location.\n\nIf you see this window, please select \"Public Network\" and then click the arrow below to continue. If this window is not visible, just click the arrow below.";

                    // Text formatting
                    staticFont(Insert_lbl);
                    highlightFont(Install_lbl);

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Network_Location_Settings;
                    break;

                // On the first pass the tag is pointed at the network-type screen, which the timer
                // opens when the bar fills. On later passes it points at "Drivers not found", so
                // the timer checks for the driver once the bar fills.
                case "Begin search for drivers":
                    
                    // Determine if network location prompt has already appeared.
                    if ( networkLocationSelected == false )
			        {
                        // Set networkLocationSelected to True.
				        Continue_btn.Tag = "Ensure network type selected";
                        networkLocationSelected = true;
			        }
                    else
                    {
                        Continue_btn.Tag = "Drivers not found";
                        progressBarTimer.Interval = 300;
                    }

                    // Instructions
                    Progress_lbl.Text = "Step 2 of 4";
                    Header_lbl.Text = "Searching for drivers.";
                    Dialog_lbl.Text = "Please wait...\n\nWith some Windows systems, the drivers will automatically install.";

                    // Text formatting
                    staticFont(Insert_lbl);
                    highlightFont(Install_lbl);

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Communicator_Inserted;
                    
                    // Progress bar
                    progressBar1.Visible = true;
                    // Continue stays disabled until the timer reaches 100 and re-enables it. At
                    // 1000 ms per tick and 100 steps from 0, that is about 100 seconds.
                    Continue_btn.Enabled = false;
                    progressBar1.Value = 0;
			        progressBarTimer.Interval = 1000;
                    progressBarTimer.Start();
                    break;

                case "Drivers installed successfully":
                    // Instructions
                    Progress_lbl.Text = "Step 3 of 4";
                    Header_lbl.Text = "Settings are being changed automatically.";
                    Dialog_lbl.Text = "Please wait a few seconds...\nThe settings are being changed.";

                    // Text formatting
                    staticFont(Install_lbl);
                    highlightFont(Connect_lbl);

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Communicator;

                    // Configure COMPLETE COMMUNICATOR
		            progressBar1.Visible = true;
                    // The blocking call runs after the labels have been set. The result is kept in
                    // ipAddressChanged, and nothing else in this class reads it.
                    ipAddressChanged = setCompleteCommunicator_IPAddress();

		            if ( ipAddressChanged )
		            {
                        // Update progress bar
                        Application.DoEvents();
                        progressBar1.Value = 0;
                        progressBarTimer.Interval = 25;
                        progressBarTimer.Start();
		            }
		            else
		            {
			            // When the setup program did not report success, this branch and the call
			            // below go straight to the "Settings not applied" screen. That screen sets
			            // the tag back to "Drivers installed successfully", so the next click runs
			            // the setup program again.
			            Continue_btn.Tag = "Settings not applied";
                        progressBar1.Value = 0;
				        progressBarTimer.Interval = 25;
                        Okay_btn_Click(Continue_btn, EventArgs.Empty);
		            }
                    break;

                case "Close application":
                    // The prompt instance is created once with the form, so it is added to this
                    // form's controls and placed on top. Its close request reaches
                    // RequestWindowClose.
                    this.Controls.Add( (Control)directXInstallPrompt );
                    directXInstallPrompt.BringToFront();
                    break;

                // This is reached by a click after the timer has already shown the Device Manager
                // instructions. It moves Continue back to the centre and hides Back, since the
                // manual-browse steps have no back path.
                case "Drivers not found":
                    // Instructions
                    Continue_btn.Tag = "Browse for path manually";
                    Header_lbl.Text = "Browse for drivers manually.";
                    Dialog_lbl.Text = "Select \"Browse my computer for driver software\"\n\nThen click the arrow below to continue.";

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Device_Manager_Browse_for_Drivers;

                    // Button Configuration
                    Continue_btn.Location = centerLocation;
                    Back_btn.Visible = false;
                    break;

                case "Settings not applied":
                    // Instructions
                    Continue_btn.Tag = "Drivers installed successfully";
                    Header_lbl.Text = "Settings not applied.";
                    Dialog_lbl.Text = "Please ensure the Complete Communicator is inserted into an available USB port\n\nThen click the arrow below to continue.";

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Communicator_Inserted;

                    // Button Configuration
                    Continue_btn.Location = centerLocation;
                    Back_btn.Visible = false;
                    break;

                case "Browse for path manually":
                    // Instructions
                    Continue_btn.Tag = "Check to see if manual drivers installed";
                    Header_lbl.Text = "Browse for this path.";
                    Dialog_lbl.Text = "Click \"Browse\" and navigate to\n\"C:\\Program Files (x86)\\Zenmetra\\\"\nMake sure \"Include subfolders\" is checked.\nThen click \"Next\" to install.\n\nOnce completed, please click the arrow below to continue.";

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Identify_Driver_Path;
                    break;

                // If the driver now shows up, the flow rejoins the automatic path at the
                // configuration step. Otherwise it falls through, without a click, to the
                // "Communicator not inserted" screen, which restarts at "Insert into USB".
                case "Check to see if manual drivers installed":
                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Driver_Installed_Manually;
                    
                    if ( checkIfCompleteCommunicatorDriversInstalled() )
                    {
                        // Instructions
                        Continue_btn.Tag = "Drivers installed successfully";
                        Header_lbl.Text = "Well done!";
                        Dialog_lbl.Text = "Device drivers are now installed.\n\nPlease click the arrow below to continue.";
                    }
                    else
                    {
                        // Instructions
                        Continue_btn.Tag = "Communicator not inserted";

                        // Run click event without actually clicking
                        Okay_btn_Click(sender,e);
                    }
                    break;

                case "Communicator not inserted":
                    // Instructions
                    Continue_btn.Tag = "Insert into USB";
                    Header_lbl.Text = "Settings not changed.";
                    Dialog_lbl.Text = "Please ensure that you have the\nCOMPLETE COMMUNICATOR plugged into an available USB port.\n\nThen click the arrow below to restart.";

                    // Images
                    pictureBox.BackgroundImage = Properties.Resources.Insert_Communicator;
                    // Hides the bar, which can still be showing from the earlier search.
                    progressBar1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Each tick below 100 only adds one and returns. The tick that finds the bar at 100 stops
        /// the timer and acts on the tag once, then re-enables Continue, which the search steps
        /// disabled. A tag with no case here just stops the timer and re-enables the button.
        /// </summary>
        private void progressBarTimer_Tick(object sender, EventArgs e)
        {
            // Run progress bar
            if ( progressBar1.Value < 100 )
            {
                // Update progress bar
                progressBar1.Value = progressBar1.Value + 1;

                // Do nothing else
                return;
            }
            else
            {
		        progressBarTimer.Stop();

                switch ( Convert.ToString ( Continue_btn.Tag ) )
                {                    
                    case "Ensure network type selected":
				        networkLocationSelected = true;
                        // Calling the click handler now shows the network-type screen, which sets
                        // the tag back to "Begin search for drivers". The user's next click
                        // therefore starts the real driver search.
                        Okay_btn_Click(sender, e);
                        break;

                    case "Drivers not found":
		                if ( checkIfCompleteCommunicatorDriversInstalled() )
		                {
                            Continue_btn.Tag = "Drivers installed successfully";
                            Header_lbl.Text = "Excellent!";
                            Dialog_lbl.Text = "The drivers installed successfully.\nSome settings will now be adjusted automatically.\n\nPlease click the arrow below to continue.";

			                progressBar1.Value = 0;
                            progressBar1.Visible = false;
                        }
                        else
                        {
                            // The tag stays "Drivers not found", so the next Continue click leads
                            // to the manual-browse instructions. Back, shown alongside, returns to
                            // step one instead.
                            Continue_btn.Tag = "Drivers not found";
                            Header_lbl.Text = "Drivers did not automatically install.";
                            Dialog_lbl.Text = "The Device Manager will now open.\n1. Expand the \"Other Devices\" pull-down menu.\n2. Right click on \"RNDIS/Ethernet Gadget\" and then left click on \"Update Driver Software\"\nFinally, click the advance arrow below to continue.\n\nIf the RNDIS is not listed, please click the back arrow.";
                            pictureBox.BackgroundImage = Properties.Resources.Device_Manager___Update_Drivers;

                            Back_btn.Visible = true;
                            progressBar1.Visible = false;
                            Continue_btn.Location = rightLocation;
                            // Sleeps half a second on the UI thread, then handles pending messages
                            // so the new instructions and button layout are drawn before Device
                            // Manager is launched.
                            Thread.Sleep(500);
                            Application.DoEvents();

                            // Open Device manager so that Windows Authenticode doesn't need to be satisfied 
                            // inside this process to eventually pop up the anyway in a separate instance/process.
                            openDeviceManager();
                        }
                        break;

                    case "Drivers installed successfully":
                        // Instructions
                        Continue_btn.Tag = "Close application";
			            Progress_lbl.Text = "Step 4 of 4";
                        Header_lbl.Text = "Great!";
                        Dialog_lbl.Text = "You are now ready to use the\nCOMPLETE COMMUNICATOR.\n\nClick the arrow to continue the installation.";
                        
                        // Text formatting
                        highlightFont(Confirm_lbl);
                        staticFont(Install_lbl);
                        staticFont(Connect_lbl);
                        
                        // Images
                        pictureBox.BackgroundImage = Properties.Resources.Communicator;
                        
                        // Progress bar and buttons
			            progressBar1.Visible = false;
			            // Continue moves to the right slot so that LearnMore_btn, shown at the
			            // left slot, sits beside it. The tag is now "Close application", so the
			            // next click opens the prompt.
			            Continue_btn.Location = rightLocation;
                        Continue_btn.Enabled = true;
                        LearnMore_btn.Visible = true;
                        
                        break;
                }
            }
            Continue_btn.Enabled = true;
        }

        private void LearnMore_btn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("xdg-open", "http://www.coaptengineering.example/education.html");
        }

        /// <summary>
        /// Redraws the step-one screen but sets the tag directly to "Begin search for drivers", as
        /// the "Insert into USB" case does. It also clears the CONFIRM highlight, and
        /// networkLocationSelected keeps its value.
        /// </summary>
        private void Back_btn_Click(object sender, EventArgs e)
        {
						Continue_btn.Tag = "Begin search for drivers";
						Progress_lbl.Text = "Step 1 of 4";
						Header_lbl.Text = "Let's get started.";
						Dialog_lbl.Text = "Please insert the Zenmetra\nCOMPLETE COMMUNICATOR\ninto an available USB port on your computer.\n\nThen click the arrow below to continue.";

						// Text formatting
						highlightFont(Insert_lbl);
						staticFont(Install_lbl);
						staticFont(Connect_lbl);
						staticFont(Confirm_lbl);

						// Images
						pictureBox.BackgroundImage = Properties.Resources.Insert_Communicator;

						Continue_btn.Location = centerLocation;
						Back_btn.Visible = false;
        }

        /// <summary>
        /// Reports 0 through 100 (101 reports), sleeping e.Argument milliseconds before each one.
        /// The argument must be a boxed int, or the cast throws. For example, 25 gives about 2.5
        /// seconds in total.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            for ( int i = 0; i <= 100; i++ )
            {
                // Check to see how long the progress bar should take
                Thread.Sleep((int)e.Argument);

                // Report progress to 'UIThread', which will invoke backgroundWorker_ProgressChanged
                backgroundWorker.ReportProgress(i);
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the thread that started the worker, so progressBar1 can be
            // set here directly. The values 0 to 100 fit the bar's default range.
            progressBar1.Value = e.ProgressPercentage;

            // Re-enable the continue button once we've hit 100%
            if ( e.ProgressPercentage >= 100 )
            {
                Continue_btn.Enabled = true;
            }
        }

        // Event handle for DirectXInstall_Prompt form.
        private void RequestWindowClose(object sender, EventArgs e)
        {
            // Closing this main form ends Application.Run, so the whole program exits.
            Close();
        }

        private void UI_btn_MouseEnter(object sender, EventArgs e)
        {
						// Swaps in the hover image for whichever of the three buttons raised the
						// event. It matches on the button's Name, so a renamed button silently
						// gets no hover image.
						Button button = (System.Windows.Forms.Button)sender;
						switch( button.Name )
						{
								case "Back_btn":
										Back_btn.BackgroundImage = Properties.Resources.Back_hover;
										break;
								case "Continue_btn":
										Continue_btn.BackgroundImage = Properties.Resources.OK_hover;
										break;
								case "LearnMore_btn":
										LearnMore_btn.BackgroundImage = Properties.Resources.LearnMore_hover;
										break;
						}
        }

        private void UI_btn_MouseLeave(object sender, EventArgs e)
        {
						// Restores the normal image that the designer assigns to each button. For
						// Continue_btn, that is the OK resource rather than the image loaded from
						// the form's resources at start-up.
						Button button = (System.Windows.Forms.Button)sender;
						switch( button.Name )
						{
								case "Back_btn":
										Back_btn.BackgroundImage = Properties.Resources.Back;
										break;
								case "Continue_btn":
										Continue_btn.BackgroundImage = Properties.Resources.OK;
										break;
								case "LearnMore_btn":
										LearnMore_btn.BackgroundImage = Properties.Resources.LearnMore;
										break;

						}
        }
    }
}
