/*
 * Collects a clinician's contact details, the patient's amputation level and side and the
 * prosthesis devices in use, then builds and uploads a support package. The constructor creates
 * two random temp folders, one for staging and one for the zip, and saves a screen capture into
 * staging. The Send button checks the form, hides the inputs and starts the AssembleSupportPkg
 * background worker. That worker copies device and user files into staging, writes
 * SystemSetupInfo.txt, zips the folder, base64-encodes it and uploads it through a Temboo Dropbox
 * Upload choreo when a ping succeeds; otherwise it offers manual submission. A static instance
 * keeps one form open at a time and is cleared on cancel or when the worker finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CAPS_GUI.GUI.Controls;
using CAPS_GUI.Properties;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using Microsoft.VisualBasic.Devices;
using Temboo.Core;
using Temboo.Library.Dropbox.Files;
using WindowsInput;

namespace CAPS_GUI.GUI.Forms
{
    using Resources = CAPS_GUI.Properties.Resources;
    /// <summary>
    /// ShowClinicianAssistantForm creates this form and reuses it while it stays open.
    /// </summary>
    public class Clinician_Assistant : Form
    {
        /// <summary>
        /// Holds the open form, or null when none is open. ShowClinicianAssistantForm tests it
        /// before building a new form. cancel_btn_Click and both exits of sendToDropBox_DoWork set
        /// it back to null.
        /// </summary>
        static Clinician_Assistant instance;

        /// <summary>
        /// Device names picked in the three combo boxes. They stay empty strings if the user never
        /// picks one, and they are written as they are into SystemSetupInfo.txt.
        /// </summary>
        string selectedElbow;
        string selectedWrist;
        string selectedHand;
        /// <summary>
        /// An empty string means not chosen, and Send_btn_Click treats "" as missing. Change these
        /// through the AmputationLevel and AmputationSide properties so the radio images and labels
        /// stay in step.
        /// </summary>
        string amputationLevel;
        string amputationSide;

        /// <summary>
        /// Cached images for the three radio states. The hover handlers compare BackgroundImage by
        /// reference against these objects, so buttons must carry these exact instances for hover
        /// to work.
        /// </summary>
        Image radioButtonSelected, radioButtonHover, radioButtonDeselected;

        /// <summary>
        /// Set by the worker and read in sendToDropbox_RunWorkerCompleted. True shows the
        /// confirmation message after the form closes; false shows nothing more.
        /// </summary>
        bool messageSent;

        /// <summary>
        /// Holds the screen capture only during the constructor; the using block disposes it after
        /// saving.
        /// </summary>
        Bitmap bitmap;

        /// <summary>
        /// Source folders on the device share, built once from the DeviceShare setting.
        /// copyFilesFromCCS copies each one, file by file, into the matching destination folder.
        /// </summary>
        static readonly string hardwareID_SrcPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\HARDWARE_ID\";
        static readonly string trainDAQ_SrcPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\TRAINDAQ\";
        static readonly string outDevice_SrcPath = Properties.Settings.Default.DeviceShare + @"\CAPSv2\OUTDEVICE\";

        /// <summary>
        /// Random temp folder that gathers everything going into the package. zipFilePath is a
        /// second random temp folder that receives results.zip, kept apart so the archive is not
        /// inside the folder being zipped.
        /// </summary>
        string clinicianAssistantPath;
        string zipFilePath;

        /// <summary>
        /// Subfolders of the staging folder that mirror the three source folders, so the zip keeps
        /// their files apart by folder name.
        /// </summary>
        string hardwareID_DestPath;
        string trainDAQ_DestPath;
        string outDevice_DestPath;

        /// <summary>
        /// Byte limits checked in copyFilesFromCCS: 500000 for any single file and 10000000 for the
        /// running total of copied files.
        /// </summary>
        int singleFileMaxSize;
        int singleFolderMaxSize;

        /// <summary>
        /// Running total of bytes counted by copyFilesFromCCS across all four of its calls. It
        /// starts at zero with the form and only grows.
        /// </summary>
        long currentPackageSize;

        /// <summary>
        /// Designer container. Nothing is added to it, so it stays null and Dispose skips it.
        /// </summary>
        IContainer components = null;
        Label label1;
        Label notes_lbl;
        TextBox notes_textBox;
        Label devices_lbl;
        Button cancel_btn;
        Button send_btn;
        TextBox clinic_textBox;
        Label clinic_lbl;
        TextBox name_textBox;
        Label name_lbl;
        TextBox contact_textBox;
        Label contact_lbl;
        TextBox location_textBox;
        Label location_lbl;
        Button TR_btn;
        Button TH_btn;
        Button SD_btn;
        Label TR_lbl;
        Label ampLevel_lbl;
        Label TH_lbl;
        Label SD_lbl;
        ComboBox elbowDevices_comboBox;
        ComboBox wristDevices_comboBox;
        ComboBox handDevices_comboBox;
        Label status_lbl;
        BackgroundWorker AssembleSupportPkg;
        ProgressBar assembleSupportPkg_progressBar;
        Button leftSide_btn;
        Button rightSide_btn;
        Label RightSide_lbl;
        Label LeftSide_lbl;
        Label ampSide_lbl;

        /// <summary>
        /// Updates the three level buttons and labels in one place. The chosen button gets the
        /// selected image and white text; the other two get the deselected image and dim text. The
        /// heading turns white to clear an orange validation mark. Transradial disables the elbow
        /// combo box, while the other two levels enable it. An unknown string is stored, but only
        /// the heading colour changes.
        /// </summary>
        private string AmputationLevel
        {
            get { return amputationLevel; }
            set
            {
                amputationLevel = value;
                ampLevel_lbl.ForeColor = Color.White;

                switch (amputationLevel)
                {
                    case "Shoulder Disarticulation":
                        SD_lbl.ForeColor = Color.White;
                        TH_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        TR_lbl.ForeColor = GUI_Settings.deactivatedTextColor;

                        SD_btn.BackgroundImage = radioButtonSelected;
                        TH_btn.BackgroundImage = radioButtonDeselected;
                        TR_btn.BackgroundImage = radioButtonDeselected;

                        elbowDevices_comboBox.Enabled = true;
                        break;

                    case "Transhumeral":
                        SD_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        TH_lbl.ForeColor = Color.White;
                        TR_lbl.ForeColor = GUI_Settings.deactivatedTextColor;

                        SD_btn.BackgroundImage = radioButtonDeselected;
                        TH_btn.BackgroundImage = radioButtonSelected;
                        TR_btn.BackgroundImage = radioButtonDeselected;

                        elbowDevices_comboBox.Enabled = true;
                        break;

                    case "Transradial":
                        SD_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        TH_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        TR_lbl.ForeColor = Color.White;

                        SD_btn.BackgroundImage = radioButtonDeselected;
                        TH_btn.BackgroundImage = radioButtonDeselected;
                        TR_btn.BackgroundImage = radioButtonSelected;

                        elbowDevices_comboBox.Enabled = false;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern for the side: "Left" or "Right" swaps the two buttons and labels, and the
        /// heading turns white to drop the orange validation mark.
        /// </summary>
        private string AmputationSide
        {
            get { return amputationSide; }
            set
            {
                amputationSide = value;
                ampSide_lbl.ForeColor = Color.White;

                switch (amputationSide)
                {
                    case "Left":
                        leftSide_btn.BackgroundImage = radioButtonSelected;
                        LeftSide_lbl.ForeColor = Color.White;

                        rightSide_btn.BackgroundImage = radioButtonDeselected;
                        RightSide_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    case "Right":
                        rightSide_btn.BackgroundImage = radioButtonSelected;
                        RightSide_lbl.ForeColor = Color.White;

                        leftSide_btn.BackgroundImage = radioButtonDeselected;
                        LeftSide_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Order matters. Defaults and cached images are set before InitializeComponent and the
        /// temp folders after it. The radio backgrounds are then reassigned to the cached
        /// deselected image, so the reference checks in radioButton_MouseEnter and
        /// radioButton_MouseLeave match.
        /// </summary>
        public Clinician_Assistant()
        {
            selectedElbow = "";
            selectedWrist = "";
            selectedHand = "";
            amputationLevel = "";
            amputationSide = "";

            radioButtonSelected = Resources.Radio_Button_selected;
            radioButtonHover = Resources.Radio_Button_hover;
            radioButtonDeselected = Resources.Radio_Button_deselected;

            singleFileMaxSize = 500000;
            singleFolderMaxSize = 10000000;

            InitializeComponent();

            // GetRandomFileName gives a fresh name on each call, so every form gets its own
            // staging and zip folders. Both are created at once and are removed on cancel, after
            // an upload, or when the user declines manual submission.
            clinicianAssistantPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            zipFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            hardwareID_DestPath = clinicianAssistantPath + "\\HARDWARE_ID\\";
            trainDAQ_DestPath = clinicianAssistantPath + "\\TRAINDAQ\\";
            outDevice_DestPath = clinicianAssistantPath + "\\OUTDEVICE\\";

            Directory.CreateDirectory(clinicianAssistantPath);
            Directory.CreateDirectory(zipFilePath);
            Directory.CreateDirectory(hardwareID_DestPath);
            Directory.CreateDirectory(trainDAQ_DestPath);
            Directory.CreateDirectory(outDevice_DestPath);

            SD_btn.BackgroundImage = radioButtonDeselected;
            TH_btn.BackgroundImage = radioButtonDeselected;
            TR_btn.BackgroundImage = radioButtonDeselected;

            leftSide_btn.BackgroundImage = radioButtonDeselected;
            rightSide_btn.BackgroundImage = radioButtonDeselected;

            // Captures the screen area given by SetupScreen's left, top, width and height. It
            // saves the image as screenCapture.jpg in the staging folder, so it travels in the
            // zip. Any exception removes both temp folders and shows the help message instead.
            try
            {
                Rectangle bounds = new Rectangle((int)SetupScreen.left, (int)SetupScreen.top, (int)SetupScreen.width, (int)SetupScreen.height);
                Point location = new Point((int)SetupScreen.left, (int)SetupScreen.top);
        
                using (bitmap = new Bitmap(bounds.Width, bounds.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.CopyFromScreen(location, Point.Empty, bounds.Size);
                    }
                    bitmap.Save(Path.Combine(clinicianAssistantPath, "screenCapture.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            catch
            {
                Directory.Delete(clinicianAssistantPath, true);
                Directory.Delete(zipFilePath);

                SELNOREX_MessageBox.Show("Please call Zenmetra at\n555.010.0199\nfor assistance.", 7500);
            }
        }

        /// <summary>
        /// Removes both temp folders recursively and clears the single-instance slot, so the next
        /// ShowClinicianAssistantForm builds a fresh form, then closes. Closing also runs
        /// ClinicianAssistant_FormClosed.
        /// </summary>
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Directory.Delete(zipFilePath, true);
            Directory.Delete(clinicianAssistantPath, true);

            instance = null;

            Close();
        }

        /// <summary>
        /// All five text boxes must be non-empty and both amputation choices made; device
        /// selections are optional. On success the inputs are hidden, devices_lbl shows the
        /// keep-powered notice, and uploadToDropbox starts the worker. On failure each missing
        /// item's heading turns orange. Example: every field is filled except the side, so only
        /// ampSide_lbl turns orange.
        /// </summary>
        private void Send_btn_Click(object sender, EventArgs e)
        {
            if (name_textBox.TextLength > 0 &&
                contact_textBox.TextLength > 0 &&
                location_textBox.TextLength > 0 &&
                clinic_textBox.TextLength > 0 &&
                notes_textBox.TextLength > 0 &&
                amputationLevel != "" &&
                amputationSide != "")
            {
                devices_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                devices_lbl.Font = new Font(devices_lbl.Font.FontFamily, 11);
                devices_lbl.Text = "Please keep entire Zenmetra Complete Control system powered on, " +
                                   "and keep the Communicator plugged in during this time.";
                // send_btn is never shown again on this form, so Send cannot start the worker a
                // second time.
                send_btn.Visible = false;

                name_textBox.Hide();
                name_lbl.Hide();
                contact_textBox.Hide();
                contact_lbl.Hide();
                clinic_textBox.Hide();
                clinic_lbl.Hide();
                notes_textBox.Hide();
                notes_lbl.Hide();
                location_textBox.Hide();
                location_lbl.Hide();
                notes_lbl.Hide();

                elbowDevices_comboBox.Hide();
                wristDevices_comboBox.Hide();
                handDevices_comboBox.Hide();

                TR_btn.Hide();
                TH_btn.Hide();
                SD_btn.Hide();

                TR_lbl.Hide();
                TH_lbl.Hide();
                SD_lbl.Hide();
                ampSide_lbl.Hide();
                ampLevel_lbl.Hide();

                LeftSide_lbl.Hide();
                leftSide_btn.Hide();
                RightSide_lbl.Hide();
                rightSide_btn.Hide();

                uploadToDropbox();
            }
            else
            {
                // Each check runs on its own, so every missing item is marked at once, not just
                // the first one.
                if (name_textBox.TextLength == 0)
                {
                    name_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (contact_textBox.TextLength == 0)
                {
                    contact_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (clinic_textBox.TextLength == 0)
                {
                    clinic_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (notes_textBox.TextLength == 0)
                {
                    notes_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (location_textBox.TextLength == 0)
                {
                    location_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (amputationLevel == "")
                {
                    ampLevel_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
                if (amputationSide == "")
                {
                    ampSide_lbl.ForeColor = GUI_Settings.zenmetraOrange;
                }
            }
        }
        
        /// <summary>
        /// Dispatches on the button's Name, which must match the Name set in InitializeComponent.
        /// The property setters do the visual update, so clicking an already selected button simply
        /// applies the same state again.
        /// </summary>
        private void radioButton_Click(object sender, EventArgs e)
        {
            switch ((sender as Button).Name)
            {
                case "SD_btn":
                    AmputationLevel = "Shoulder Disarticulation";
                    break;

                case "TH_btn":
                    AmputationLevel = "Transhumeral";
                    break;

                case "TR_btn":
                    AmputationLevel = "Transradial";
                    break;

                case "leftSide_btn":
                    AmputationSide = "Left";
                    break;

                case "rightSide_btn":
                    AmputationSide = "Right";
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only a deselected button shows the hover image, so a selected button keeps its look when
        /// the pointer passes over it. The matching label takes the hover colour.
        /// </summary>
        private void radioButton_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn.BackgroundImage == radioButtonDeselected)
            {
                btn.BackgroundImage = radioButtonHover;

                switch (btn.Name)
                {
                    case "SD_btn":
                        SD_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;

                    case "TH_btn":
                        TH_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;

                    case "TR_btn":
                        TR_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;

                    case "leftSide_btn":
                        LeftSide_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;

                    case "rightSide_btn":
                        RightSide_lbl.ForeColor = GUI_Settings.hoverTextColor;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Undoes MouseEnter only while the hover image is still shown. If a click selected the
        /// button during the hover, its image is now radioButtonSelected and nothing changes.
        /// </summary>
        private void radioButton_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn.BackgroundImage == radioButtonHover)
            {
                btn.BackgroundImage = radioButtonDeselected;

                switch (btn.Name)
                {
                    case "SD_btn":
                        SD_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    case "TH_btn":
                        TH_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    case "TR_btn":
                        TR_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    case "leftSide_btn":
                        LeftSide_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    case "rightSide_btn":
                        RightSide_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the target field by the combo box's Tag ("Elbow", "Wrist" or "Hand", set in
        /// InitializeComponent) and stores the text of the selected item.
        /// </summary>
        private void devices_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((sender as ComboBox).Tag.ToString())
            {
                case "Elbow":
                    selectedElbow = elbowDevices_comboBox.SelectedItem.ToString();
                    break;

                case "Wrist":
                    selectedWrist = wristDevices_comboBox.SelectedItem.ToString();
                    break;

                case "Hand":
                    selectedHand = handDevices_comboBox.SelectedItem.ToString();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Any edit, even clearing the box, turns the field's heading back to white and its
        /// background white. Validation runs again only on the next Send click.
        /// </summary>
        private void textBox_textChanged(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;

            switch ((sender as TextBox).Name)
            {
                case "name_textBox":
                    name_lbl.ForeColor = Color.White;
                    break;

                case "contact_textBox":
                    contact_lbl.ForeColor = Color.White;
                    break;

                case "clinic_textBox":
                    clinic_lbl.ForeColor = Color.White;
                    break;

                case "location_textBox":
                    location_lbl.ForeColor = Color.White;
                    break;

                case "notes_textBox":
                    notes_lbl.ForeColor = Color.White;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Progress 10 to 60 marks each copy and the text file. The
        /// order matters: CreateFromDirectory zips whatever is in the staging folder at that
        /// moment, so packageUserInputs must run before it.
        /// </summary>
        private void sendToDropBox_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                AssembleSupportPkg.ReportProgress(10);
                copyFilesFromCCS(hardwareID_SrcPath, hardwareID_DestPath);
                AssembleSupportPkg.ReportProgress(20);
                copyFilesFromCCS(trainDAQ_SrcPath, trainDAQ_DestPath);
                AssembleSupportPkg.ReportProgress(30);
                copyFilesFromCCS(outDevice_SrcPath, outDevice_DestPath);
                AssembleSupportPkg.ReportProgress(40);
                // The current user's parent folder goes into the staging root rather than a
                // subfolder, and its files count toward the same size total.
                copyFilesFromCCS(CAPS_CMN.Settings.User.CurrentUserParentFolder, clinicianAssistantPath);
                AssembleSupportPkg.ReportProgress(50);
                packageUserInputs();
                AssembleSupportPkg.ReportProgress(60);

                // Writes results.zip into the separate zip folder. CreateFromDirectory throws if
                // that file already exists, and the catch then shows error 103.
                ZipFile.CreateFromDirectory(clinicianAssistantPath, zipFilePath + "\\results.zip");

                AssembleSupportPkg.ReportProgress(70);

                // The whole archive is read into memory, and setFileContent below receives it as
                // base64 text.
                string base64Data = Convert.ToBase64String(File.ReadAllBytes(zipFilePath + "\\results.zip"));

                AssembleSupportPkg.ReportProgress(80);

                Upload uploadFileChoreo = new Upload(new TembooSession("ACCOUNT_NAME", "APP_KEY_NAME", "APP_KEY_VALUE"));
                uploadFileChoreo.setCredential("CREDENTIAL_NAME");
                // The remote name is "/" then year-month-day, " @ ", the short time and " CCR
                // Diagnostic Package.zip". Month and day are not zero-padded, and the time format
                // follows the current culture.
                uploadFileChoreo.setPath("/" + Convert.ToString(DateTime.Now.Year) + "-"
                                             + Convert.ToString(DateTime.Now.Month) + "-"
                                             + Convert.ToString(DateTime.Now.Day) + " @ "
                                             + Convert.ToString(DateTime.Now.ToShortTimeString()) + " CCR Diagnostic Package.zip");
                uploadFileChoreo.setFileContent(base64Data);

                // Uploads only if the ping succeeds. messageSent is set before execute, so if
                // execute throws, the catch sets it back to false.
                if (checkInternetAvailability())
                {
                    messageSent = true;

                    AssembleSupportPkg.ReportProgress(90);
                    uploadFileChoreo.execute();

                    Directory.Delete(zipFilePath, true);
                    Directory.Delete(clinicianAssistantPath, true);
                }
                else
                {
                    DialogResult dr = SELNOREX_MessageBox.ShowYesNoSmallTxt("No Internet Connection present. Click Yes to manually submit.", 30000);

                    // Yes keeps both folders so the opened zip folder still holds results.zip. No
                    // deletes them. Any other dialog result leaves both folders in place.
                    if (dr == DialogResult.Yes)
                    {
                        // The temp folders are kept on this path because the desktop's file
                        // opener (xdg-open) opens the zip folder for attaching.
                        SELNOREX_MessageBox.ShowYesNoSmallTxt("A window will now open with the support package. Please attach it to an email, and send to support@helpdesk.example", 30000);

                        //just opens the directory so the user can attach the zip to an email
                        System.Diagnostics.Process.Start("xdg-open", zipFilePath);
                        messageSent = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        messageSent = false;
                        Directory.Delete(zipFilePath, true);
                        Directory.Delete(clinicianAssistantPath, true);
                    }
                }

                // Final progress step. RunWorkerCompleted then hides the progress display and
                // closes the form.
                AssembleSupportPkg.ReportProgress(100);

                instance = null;
            }
            catch (Exception ex)
            {
                // The exception type picks the message. copyFilesFromCCS's size-limit throw gives
                // error 101, a missing source folder gives 102, and every other failure, including
                // zip and upload errors, gives 103.
                if (ex is ArgumentOutOfRangeException)
                {
                    SELNOREX_MessageBox.ShowMessage("An error occured while assembling package to be sent to Zenmetra.\n\n" +
                                                "Please contact Zenmetra Technical Support for further assistance. Error: 101",
                                                 15000);
                }
                else if (ex is AccessViolationException)
                {
                    SELNOREX_MessageBox.ShowMessage("An error occured while gathering data to be sent to Zenmetra.\n\n" +
                                                "Please contact Zenmetra Technical Support for further assistance. Error: 102",
                                                 15000);
                }
                else
                {
                    SELNOREX_MessageBox.ShowMessage("An error occured while trying to send to Zenmetra.\n\n" +
                                                "Please check your internet connection and try again. Error: 103",
                                                 15000);
                }

                messageSent = false;
                instance = null;
            }
        }

        /// <summary>
        /// Receives the 10 to 100 values passed to ReportProgress. With WorkerReportsProgress set,
        /// this runs on the UI thread, where the progress bar can be updated.
        /// </summary>
        private void sendToDropbox_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            assembleSupportPkg_progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs after DoWork returns, whether it finished or caught an error, since DoWork catches
        /// every exception. It closes the form first, and the confirmation appears only when
        /// messageSent is true.
        /// </summary>
        private void sendToDropbox_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            status_lbl.Visible = false;
            assembleSupportPkg_progressBar.Visible = false;
            cancel_btn.Visible = true;

            Close();

            if (messageSent)
            {
                SELNOREX_MessageBox.ShowMessage("The information has been sent to Zenmetra.\n\n" +
                                             "A representative will be in contact\n" +
                                             "with you as soon as possible.", 
                                             10000);
            }
        }

        /// <summary>
        /// Runs on every close, whether from cancel or after the worker, and calls
        /// PCEMonitor.StartMonitor.
        /// </summary>
        private void ClinicianAssistant_FormClosed(object sender, FormClosedEventArgs e)
        {
            PCEMonitor.StartMonitor();
        }

        /// <summary>
        /// When no form is open, creates one, places it 175 pixels left of and 160 pixels above the
        /// SetupScreen message-box position, and shows it. Otherwise it brings the existing form
        /// forward, so repeated calls never open a second form or a second set of temp folders.
        /// </summary>
        public static void ShowClinicianAssistantForm()
        {
            if (Clinician_Assistant.instance == null)
            {
                Clinician_Assistant.instance = new Clinician_Assistant();
                Clinician_Assistant.instance.Location = new Point(SetupScreen.MessageBox_xPosition - 175,
                                           SetupScreen.MessageBox_yPosition - 160);
                Clinician_Assistant.instance.Show();
            }
            else
            {
                Clinician_Assistant.instance.BringToFront();
            }
        }

        /// <summary>
        /// Cancel stays hidden until sendToDropbox_RunWorkerCompleted makes it visible again. The
        /// status label and progress bar shown here are hidden in that same handler.
        /// </summary>
        private void uploadToDropbox()
        {
            cancel_btn.Visible = false;

            status_lbl.Visible = true;
            assembleSupportPkg_progressBar.Visible = true;

            AssembleSupportPkg.RunWorkerAsync();
        }

        /// <summary>
        /// Copies only the folder's top-level files, overwriting files of the same name. Each size
        /// is added to currentPackageSize before the check, so the oversized file itself is never
        /// copied. Example: after 9,800,000 bytes, a 300,000-byte file makes 10,100,000 and throws;
        /// a 600,000-byte file throws on the single-file limit at any total. A missing folder
        /// throws AccessViolationException.
        /// </summary>
        private void copyFilesFromCCS(string ccsDirectory, string destinationDirectory)
        {
            if (Directory.Exists(ccsDirectory))
            {
                foreach (string fileLocation in Directory.GetFiles(ccsDirectory))
                {
                    //checking to make sure the package size isn't too large
                    FileInfo fileInfo = new FileInfo(fileLocation);
                    currentPackageSize += fileInfo.Length;
                    if (fileInfo.Length > singleFileMaxSize || currentPackageSize > singleFolderMaxSize)
                    {
                        throw new ArgumentOutOfRangeException("File or folder too large!");
                    }

                    string fileName = Path.GetFileName(fileLocation);
                    string savePath = Path.Combine(destinationDirectory, fileName);

                    File.Copy(fileLocation, savePath, true);
                }
            }
            else
            {
                throw new AccessViolationException();
            }
            
        }

        /// <summary>
        /// Builds 22 text lines from the form fields and machine details and writes them to
        /// SystemSetupInfo.txt in the staging folder, which the worker zips next.
        /// </summary>
        private void packageUserInputs()
        {
            Microsoft.VisualBasic.Devices.ComputerInfo ci = new Microsoft.VisualBasic.Devices.ComputerInfo();

            DateTime theDate = DateTime.Now;
            string OSPlatform = string.Empty;
            string MaxClockSpeed = string.Empty;
            string Name = string.Empty;
            string Manufacturer = string.Empty;
            string Version = string.Empty;

            string[] arSoft;

            // Mono has no WMI (its System.Management searchers throw): the processor comes from
            // the kernel's /proc/cpuinfo and the OS from ComputerInfo. With several processors,
            // the last one reported overwrites the earlier values.
            foreach (string[] field in File.ReadAllLines("/proc/cpuinfo").Select(line => line.Split(new[] { ':' }, 2)).Where(field => field.Length == 2))
            {
                // Each line is split at its first colon into two fields, which are then trimmed;
                // lines without a colon are filtered out. Example: "model : 158" followed by
                // "stepping : 10" gives Version "Model 158, Stepping 10".
                switch (field[0].Trim())
                {
                    case "cpu MHz": MaxClockSpeed = field[1].Trim(); break;
                    case "model name": Name = field[1].Trim(); break;
                    case "vendor_id": Manufacturer = field[1].Trim(); break;
                    case "model": Version = "Model " + field[1].Trim(); break;
                    case "stepping": Version += ", Stepping " + field[1].Trim(); break;
                }
            }

            OSPlatform = ci.OSFullName + " " + ci.OSVersion;

            string[] saveString = new string[22];
            
            saveString[0] = "----System and Setup Details----v1.0.1";
            // Writes the year, the day-of-week name and month/day, then the time of day from
            // TimeOfDay, which includes fractional seconds.
            saveString[1] = "Date: " + theDate.Year + "," + theDate.DayOfWeek + "," + theDate.Month + "/" + theDate.Day + " at " + DateTime.Now.TimeOfDay;
            saveString[2] = "\n-----Contact Information-----";
            saveString[3] = "Clinician: " + name_textBox.Text;
            saveString[4] = "Clinic: " + clinic_textBox.Text;
            saveString[5] = "Contact: " + contact_textBox.Text;
            saveString[6] = "Location: " + location_textBox.Text;
            saveString[7] = "\n-----Prosthesis Information------";
            saveString[8] = "Side: " + amputationSide;
            saveString[9]  = "Level: " + amputationLevel;
            saveString[10] = "Elbow: " + selectedElbow;
            saveString[11] = "Wrist: " + selectedWrist;
            saveString[12] = "Hand: " + selectedHand;
            saveString[13] = "Notes: " + notes_textBox.Text;
            saveString[14] = "\n-----Computer Information-----";
            saveString[15] = "OS Platform: " + OSPlatform;
            saveString[16] = "Max Processor Speed: " + MaxClockSpeed;
            saveString[17] = "Processor Name: " + Name;
            saveString[18] = "Manufacturer: " + Manufacturer;
            saveString[19] = "Version: " + Version;
            // Integer division by 1000000000 truncates: 8,589,934,592 bytes gives 8GB, and
            // 900,000,000 gives 0GB.
            saveString[20] = "Total Physical RAM: " + ci.TotalPhysicalMemory / 1000000000 + "GB";
            saveString[21] = "Avaiable RAM: " + ci.AvailablePhysicalMemory / 1000000000 + "GB";

            arSoft = saveString;

            File.WriteAllLines(clinicianAssistantPath + "\\SystemSetupInfo.txt", arSoft);
        }

        /// <summary>
        /// Static and touches no form state, so the worker thread can call it.
        /// </summary>
        static bool checkInternetAvailability()
        {
            try
            {
                // Sends one ping to the InternetCheckHost setting's host with an 8-byte buffer and
                // a 1000 ms timeout. Any failure, including exceptions, counts as no internet.
                Ping ping = new Ping();

                String host = Properties.Settings.Default.InternetCheckHost;
                byte[] buffer = new byte[8];
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = ping.Send(host, timeout, buffer, pingOptions);

                // Success is the only status counted; timeouts and unreachable replies return
                // false.
                if (reply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, and the event wiring that ties the handlers together. The five text
        /// boxes share textBox_textChanged, and the five radio buttons share radioButton_Click,
        /// radioButton_MouseEnter and radioButton_MouseLeave. The three combo boxes share
        /// devices_combobox_SelectedIndexChanged through their Tag, and the worker's three events
        /// point to the sendToDropbox handlers. The handlers' switch statements depend on the Name
        /// and Tag strings set here, so renaming a control means updating them too.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            notes_lbl = new Label();
            notes_textBox = new TextBox();
            devices_lbl = new Label();
            cancel_btn = new Button();
            send_btn = new Button();
            clinic_textBox = new TextBox();
            clinic_lbl = new Label();
            name_textBox = new TextBox();
            name_lbl = new Label();
            contact_textBox = new TextBox();
            contact_lbl = new Label();
            location_textBox = new TextBox();
            location_lbl = new Label();
            TR_btn = new Button();
            TH_btn = new Button();
            SD_btn = new Button();
            TR_lbl = new Label();
            ampLevel_lbl = new Label();
            TH_lbl = new Label();
            SD_lbl = new Label();
            elbowDevices_comboBox = new ComboBox();
            wristDevices_comboBox = new ComboBox();
            handDevices_comboBox = new ComboBox();
            status_lbl = new Label();
            AssembleSupportPkg = new BackgroundWorker();
            assembleSupportPkg_progressBar = new ProgressBar();
            leftSide_btn = new Button();
            rightSide_btn = new Button();
            RightSide_lbl = new Label();
            LeftSide_lbl = new Label();
            ampSide_lbl = new Label();
            SuspendLayout();

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Gill Sans MT", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(303, 9);
            label1.Name = "label1";
            label1.Size = new Size(254, 34);
            label1.TabIndex = 0;
            label1.Text = "CLINICAN ASSISTANT";
            label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            // notes_lbl
            notes_lbl.AutoSize = true;
            notes_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            notes_lbl.ForeColor = Color.White;
            notes_lbl.Location = new Point(12, 356);
            notes_lbl.Margin = new Padding(5, 20, 3, 0);
            notes_lbl.Name = "notes_lbl";
            notes_lbl.Size = new Size(418, 18);
            notes_lbl.TabIndex = 1;
            notes_lbl.Text = "NOTES (Please be sure not to include any indentifying patient information):";

            // notes_textBox
            notes_textBox.BorderStyle = BorderStyle.FixedSingle;
            notes_textBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            notes_textBox.Location = new Point(13, 379);
            notes_textBox.Margin = new Padding(5);
            notes_textBox.Multiline = true;
            notes_textBox.Name = "notes_textBox";
            notes_textBox.Size = new Size(821, 149);
            notes_textBox.TabIndex = 13;
            notes_textBox.TextChanged += new EventHandler(textBox_textChanged);

            // devices_lbl
            devices_lbl.AutoSize = true;
            devices_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            devices_lbl.ForeColor = Color.White;
            devices_lbl.Location = new Point(14, 285);
            devices_lbl.Margin = new Padding(5, 20, 3, 0);
            devices_lbl.MinimumSize = new Size(820, 16);
            devices_lbl.Name = "devices_lbl";
            devices_lbl.Size = new Size(820, 18);
            devices_lbl.TabIndex = 3;
            devices_lbl.Text = "SELECT CURRENT PATIENT CONFIGURATION";

            // cancel_btn
            cancel_btn.BackColor = Color.Transparent;
            cancel_btn.BackgroundImage = Resources.Manual_Control_Button;
            cancel_btn.BackgroundImageLayout = ImageLayout.Stretch;
            cancel_btn.DialogResult = DialogResult.Cancel;
            cancel_btn.FlatAppearance.BorderSize = 0;
            cancel_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            cancel_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            cancel_btn.FlatStyle = FlatStyle.Flat;
            cancel_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cancel_btn.ForeColor = Color.White;
            cancel_btn.Location = new Point(571, 542);
            cancel_btn.Margin = new Padding(5, 20, 5, 5);
            cancel_btn.Name = "cancel_btn";
            cancel_btn.Size = new Size(128, 44);
            cancel_btn.TabIndex = 15;
            cancel_btn.Text = "Cancel";
            cancel_btn.UseVisualStyleBackColor = false;
            cancel_btn.Click += new EventHandler(cancel_btn_Click);

            // send_btn
            send_btn.BackColor = Color.Transparent;
            send_btn.BackgroundImage = Resources.Manual_Control_Button;
            send_btn.BackgroundImageLayout = ImageLayout.Stretch;
            send_btn.DialogResult = DialogResult.Cancel;
            send_btn.FlatAppearance.BorderSize = 0;
            send_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            send_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            send_btn.FlatStyle = FlatStyle.Flat;
            send_btn.Font = new Font("Gill Sans MT", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            send_btn.ForeColor = Color.White;
            send_btn.Location = new Point(707, 542);
            send_btn.Margin = new Padding(5, 20, 5, 5);
            send_btn.Name = "send_btn";
            send_btn.Size = new Size(128, 44);
            send_btn.TabIndex = 14;
            send_btn.Text = "Send";
            send_btn.UseVisualStyleBackColor = false;
            send_btn.Click += new EventHandler(Send_btn_Click);

            // clinic_textBox
            clinic_textBox.BackColor = Color.White;
            clinic_textBox.BorderStyle = BorderStyle.FixedSingle;
            clinic_textBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            clinic_textBox.Location = new Point(446, 95);
            clinic_textBox.Margin = new Padding(5);
            clinic_textBox.Multiline = true;
            clinic_textBox.Name = "clinic_textBox";
            clinic_textBox.Size = new Size(388, 25);
            clinic_textBox.TabIndex = 2;
            clinic_textBox.TextChanged += new EventHandler(textBox_textChanged);

            // clinic_lbl
            clinic_lbl.AutoSize = true;
            clinic_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            clinic_lbl.ForeColor = Color.White;
            clinic_lbl.Location = new Point(441, 72);
            clinic_lbl.Margin = new Padding(5, 20, 3, 0);
            clinic_lbl.Name = "clinic_lbl";
            clinic_lbl.Size = new Size(221, 18);
            clinic_lbl.TabIndex = 8;
            clinic_lbl.Text = "ENTER THE NAME OF YOUR CLINIC";

            // name_textBox
            name_textBox.BackColor = Color.White;
            name_textBox.BorderStyle = BorderStyle.FixedSingle;
            name_textBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            name_textBox.Location = new Point(15, 95);
            name_textBox.Margin = new Padding(5);
            name_textBox.Multiline = true;
            name_textBox.Name = "name_textBox";
            name_textBox.Size = new Size(390, 25);
            name_textBox.TabIndex = 1;
            name_textBox.TextChanged += new EventHandler(textBox_textChanged);

            // name_lbl
            name_lbl.AutoSize = true;
            name_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            name_lbl.ForeColor = Color.White;
            name_lbl.Location = new Point(12, 72);
            name_lbl.Margin = new Padding(5, 0, 3, 0);
            name_lbl.Name = "name_lbl";
            name_lbl.Size = new Size(128, 18);
            name_lbl.TabIndex = 10;
            name_lbl.Text = "ENTER YOUR NAME";

            // contact_textBox
            contact_textBox.BorderStyle = BorderStyle.FixedSingle;
            contact_textBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            contact_textBox.Location = new Point(16, 168);
            contact_textBox.Margin = new Padding(5);
            contact_textBox.Multiline = true;
            contact_textBox.Name = "contact_textBox";
            contact_textBox.Size = new Size(390, 25);
            contact_textBox.TabIndex = 3;
            contact_textBox.TextChanged += new EventHandler(textBox_textChanged);

            // contact_lbl
            contact_lbl.AutoSize = true;
            contact_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            contact_lbl.ForeColor = Color.White;
            contact_lbl.Location = new Point(12, 145);
            contact_lbl.Margin = new Padding(5, 20, 5, 0);
            contact_lbl.Name = "contact_lbl";
            contact_lbl.Size = new Size(253, 18);
            contact_lbl.TabIndex = 12;
            contact_lbl.Text = "ENTER YOUR EMAIL OR PHONE NUMBER";

            // location_textBox
            location_textBox.BorderStyle = BorderStyle.FixedSingle;
            location_textBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            location_textBox.Location = new Point(446, 168);
            location_textBox.Margin = new Padding(5);
            location_textBox.Multiline = true;
            location_textBox.Name = "location_textBox";
            location_textBox.Size = new Size(389, 25);
            location_textBox.TabIndex = 4;
            location_textBox.TextChanged += new EventHandler(textBox_textChanged);

            // location_lbl
            location_lbl.AutoSize = true;
            location_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            location_lbl.ForeColor = Color.White;
            location_lbl.Location = new Point(441, 145);
            location_lbl.Margin = new Padding(5, 20, 3, 0);
            location_lbl.Name = "location_lbl";
            location_lbl.Size = new Size(252, 18);
            location_lbl.TabIndex = 16;
            location_lbl.Text = "ENTER THE LOCATION OF YOUR CLINIC";

            // TR_btn
            TR_btn.Anchor = AnchorStyles.Left;
            TR_btn.BackColor = Color.Transparent;
            TR_btn.BackgroundImage = Resources.Radio_Button_deselected;
            TR_btn.BackgroundImageLayout = ImageLayout.Stretch;
            TR_btn.FlatAppearance.BorderSize = 0;
            TR_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            TR_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            TR_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            TR_btn.FlatStyle = FlatStyle.Flat;
            TR_btn.ForeColor = Color.FromArgb(22, 22, 22);
            TR_btn.Location = new Point(25, 245);
            TR_btn.Name = "TR_btn";
            TR_btn.Size = new Size(25, 25);
            TR_btn.TabIndex = 5;
            TR_btn.UseVisualStyleBackColor = false;
            TR_btn.Click += new EventHandler(radioButton_Click);
            TR_btn.MouseEnter += new EventHandler(radioButton_MouseEnter);
            TR_btn.MouseLeave += new EventHandler(radioButton_MouseLeave);

            // TH_btn
            TH_btn.Anchor = AnchorStyles.Left;
            TH_btn.BackColor = Color.Transparent;
            TH_btn.BackgroundImage = Resources.Radio_Button_deselected;
            TH_btn.BackgroundImageLayout = ImageLayout.Stretch;
            TH_btn.FlatAppearance.BorderSize = 0;
            TH_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            TH_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            TH_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            TH_btn.FlatStyle = FlatStyle.Flat;
            TH_btn.ForeColor = Color.FromArgb(22, 22, 22);
            TH_btn.Location = new Point(155, 245);
            TH_btn.Name = "TH_btn";
            TH_btn.Size = new Size(25, 25);
            TH_btn.TabIndex = 6;
            TH_btn.UseVisualStyleBackColor = false;
            TH_btn.Click += new EventHandler(radioButton_Click);
            TH_btn.MouseEnter += new EventHandler(radioButton_MouseEnter);
            TH_btn.MouseLeave += new EventHandler(radioButton_MouseLeave);

            // SD_btn
            SD_btn.Anchor = AnchorStyles.Left;
            SD_btn.BackColor = Color.Transparent;
            SD_btn.BackgroundImage = Resources.Radio_Button_deselected;
            SD_btn.BackgroundImageLayout = ImageLayout.Stretch;
            SD_btn.FlatAppearance.BorderSize = 0;
            SD_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            SD_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            SD_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            SD_btn.FlatStyle = FlatStyle.Flat;
            SD_btn.ForeColor = Color.FromArgb(22, 22, 22);
            SD_btn.Location = new Point(305, 245);
            SD_btn.Name = "SD_btn";
            SD_btn.Size = new Size(25, 25);
            SD_btn.TabIndex = 7;
            SD_btn.UseVisualStyleBackColor = false;
            SD_btn.Click += new EventHandler(radioButton_Click);
            SD_btn.MouseEnter += new EventHandler(radioButton_MouseEnter);
            SD_btn.MouseLeave += new EventHandler(radioButton_MouseLeave);

            // TR_lbl
            TR_lbl.Anchor = AnchorStyles.Right;
            TR_lbl.AutoSize = true;
            TR_lbl.BackColor = Color.Transparent;
            TR_lbl.Font = new Font("Gill Sans MT", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TR_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            TR_lbl.Location = new Point(50, 245);
            TR_lbl.Name = "TR_lbl";
            TR_lbl.Size = new Size(83, 23);
            TR_lbl.TabIndex = 42;
            TR_lbl.Text = "Transradial";
            TR_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // ampLevel_lbl
            ampLevel_lbl.AutoSize = true;
            ampLevel_lbl.BackColor = Color.Transparent;
            ampLevel_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ampLevel_lbl.ForeColor = Color.White;
            ampLevel_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ampLevel_lbl.Location = new Point(13, 218);
            ampLevel_lbl.Margin = new Padding(3, 3, 3, 0);
            ampLevel_lbl.Name = "ampLevel_lbl";
            ampLevel_lbl.Padding = new Padding(3, 3, 0, 0);
            ampLevel_lbl.Size = new Size(236, 21);
            ampLevel_lbl.TabIndex = 21;
            ampLevel_lbl.Text = "SELECT PATIENT AMPUTATION LEVEL";

            // TH_lbl
            TH_lbl.Anchor = AnchorStyles.Right;
            TH_lbl.AutoSize = true;
            TH_lbl.BackColor = Color.Transparent;
            TH_lbl.Font = new Font("Gill Sans MT", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TH_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            TH_lbl.Location = new Point(180, 245);
            TH_lbl.Name = "TH_lbl";
            TH_lbl.Size = new Size(100, 23);
            TH_lbl.TabIndex = 41;
            TH_lbl.Text = "Transhumeral";
            TH_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // SD_lbl
            SD_lbl.Anchor = AnchorStyles.Right;
            SD_lbl.AutoSize = true;
            SD_lbl.BackColor = Color.Transparent;
            SD_lbl.Font = new Font("Gill Sans MT", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SD_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            SD_lbl.Location = new Point(330, 245);
            SD_lbl.Name = "SD_lbl";
            SD_lbl.Size = new Size(168, 23);
            SD_lbl.TabIndex = 40;
            SD_lbl.Text = "Shoulder Disarticulation";
            SD_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // elbowDevices_comboBox
            elbowDevices_comboBox.FlatStyle = FlatStyle.Flat;
            elbowDevices_comboBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            elbowDevices_comboBox.FormattingEnabled = true;
            elbowDevices_comboBox.Items.AddRange(new object[] {
                "Ottobock DynamicArm TMR/Plus",
                "Ottobock DynamicArm Standard",
                "Ottobock AxonArm Ergo",
                "Ottobock ErgoArm",
                "LTI Boston Digital Elbow",
                "Motion Control U3+",
                "Motion Control Utah Hybrid",
                "Hosmer E-Two",
                "Other",
                "Unknown"});
            elbowDevices_comboBox.Location = new Point(15, 315);
            elbowDevices_comboBox.Name = "elbowDevices_comboBox";
            elbowDevices_comboBox.Size = new Size(265, 29);
            elbowDevices_comboBox.TabIndex = 10;
            elbowDevices_comboBox.Tag = "Elbow";
            elbowDevices_comboBox.Text = "Elbow";
            elbowDevices_comboBox.SelectedIndexChanged += new EventHandler(devices_combobox_SelectedIndexChanged);

            // wristDevices_comboBox
            wristDevices_comboBox.FlatStyle = FlatStyle.Flat;
            wristDevices_comboBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            wristDevices_comboBox.FormattingEnabled = true;
            wristDevices_comboBox.Items.AddRange(new object[] {
                "Ottobock Powered Rotator ",
                "Ottobock Powered Rotator w/ MyoRotronic",
                "Ottobock AxonRotation",
                "Motion Control Standard Wrist Rotator",
                "Motion Control ProWrist",
                "Motion Control Multiple-Input ProWrist  ",
                "Other",
                "Unknown"});
            wristDevices_comboBox.Location = new Point(286, 315);
            wristDevices_comboBox.Name = "wristDevices_comboBox";
            wristDevices_comboBox.Size = new Size(280, 29);
            wristDevices_comboBox.TabIndex = 11;
            wristDevices_comboBox.Tag = "Wrist";
            wristDevices_comboBox.Text = "Wrist";
            wristDevices_comboBox.SelectedIndexChanged += new EventHandler(devices_combobox_SelectedIndexChanged);

            // handDevices_comboBox
            handDevices_comboBox.FlatStyle = FlatStyle.Flat;
            handDevices_comboBox.Font = new Font("Gill Sans MT", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            handDevices_comboBox.FormattingEnabled = true;
            handDevices_comboBox.Items.AddRange(new object[] {
                "Ottobock System Electric Hand",
                "Ottobock SensorHand Speed ",
                "Ottobock Electric Greifer",
                "Ottobock VariPlus Speed",
                "Ottobock Michelangelo",
                "Ottobock AxonHook",
                "Ottobock bebionic (any)",
                "Motion Control ProHand",
                "Motion Control ProETD",
                "Motion Control ProETD w/ FLAG",
                "Touch Bionics i-limb (any)",
                "TASKA",
                "Other",
                "Unknown"});
            handDevices_comboBox.Location = new Point(573, 315);
            handDevices_comboBox.Name = "handDevices_comboBox";
            handDevices_comboBox.Size = new Size(265, 29);
            handDevices_comboBox.TabIndex = 12;
            handDevices_comboBox.Tag = "Hand";
            handDevices_comboBox.Text = "Hand";
            handDevices_comboBox.SelectedIndexChanged += new EventHandler(devices_combobox_SelectedIndexChanged);

            // status_lbl
            status_lbl.AutoSize = true;
            status_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            status_lbl.ForeColor = Color.White;
            status_lbl.Location = new Point(35, 553);
            status_lbl.Margin = new Padding(5, 20, 3, 0);
            status_lbl.Name = "status_lbl";
            status_lbl.Size = new Size(137, 18);
            status_lbl.TabIndex = 81;
            status_lbl.Text = "SENDING PACKAGE...";
            status_lbl.Visible = false;

            // AssembleSupportPkg
            AssembleSupportPkg.WorkerReportsProgress = true;
            AssembleSupportPkg.WorkerSupportsCancellation = true;
            AssembleSupportPkg.DoWork += new DoWorkEventHandler(sendToDropBox_DoWork);
            AssembleSupportPkg.ProgressChanged += new ProgressChangedEventHandler(sendToDropbox_ProgressChanged);
            AssembleSupportPkg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(sendToDropbox_RunWorkerCompleted);

            // assembleSupportPkg_progressBar
            assembleSupportPkg_progressBar.ForeColor = Color.FromArgb(242, 101, 34);
            assembleSupportPkg_progressBar.Location = new Point(201, 553);
            assembleSupportPkg_progressBar.Name = "assembleSupportPkg_progressBar";
            assembleSupportPkg_progressBar.Size = new Size(329, 21);
            assembleSupportPkg_progressBar.TabIndex = 82;
            assembleSupportPkg_progressBar.Value = 10;
            assembleSupportPkg_progressBar.Visible = false;

            // leftSide_btn
            leftSide_btn.Anchor = AnchorStyles.None;
            leftSide_btn.BackColor = Color.Transparent;
            leftSide_btn.BackgroundImage = Resources.Radio_Button_deselected;
            leftSide_btn.BackgroundImageLayout = ImageLayout.Stretch;
            leftSide_btn.FlatAppearance.BorderSize = 0;
            leftSide_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            leftSide_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            leftSide_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            leftSide_btn.FlatStyle = FlatStyle.Flat;
            leftSide_btn.ForeColor = Color.FromArgb(22, 22, 22);
            leftSide_btn.Location = new Point(573, 246);
            leftSide_btn.Name = "leftSide_btn";
            leftSide_btn.Size = new Size(25, 25);
            leftSide_btn.TabIndex = 8;
            leftSide_btn.UseVisualStyleBackColor = false;
            leftSide_btn.Click += new EventHandler(radioButton_Click);
            leftSide_btn.MouseEnter += new EventHandler(radioButton_MouseEnter);
            leftSide_btn.MouseLeave += new EventHandler(radioButton_MouseLeave);

            // rightSide_btn
            rightSide_btn.Anchor = AnchorStyles.Left;
            rightSide_btn.BackColor = Color.Transparent;
            rightSide_btn.BackgroundImage = Resources.Radio_Button_deselected;
            rightSide_btn.BackgroundImageLayout = ImageLayout.Stretch;
            rightSide_btn.FlatAppearance.BorderSize = 0;
            rightSide_btn.FlatAppearance.CheckedBackColor = Color.Transparent;
            rightSide_btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            rightSide_btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            rightSide_btn.FlatStyle = FlatStyle.Flat;
            rightSide_btn.ForeColor = Color.FromArgb(22, 22, 22);
            rightSide_btn.Location = new Point(653, 246);
            rightSide_btn.Name = "rightSide_btn";
            rightSide_btn.Size = new Size(25, 25);
            rightSide_btn.TabIndex = 9;
            rightSide_btn.UseVisualStyleBackColor = false;
            rightSide_btn.Click += new EventHandler(radioButton_Click);
            rightSide_btn.MouseEnter += new EventHandler(radioButton_MouseEnter);
            rightSide_btn.MouseLeave += new EventHandler(radioButton_MouseLeave);

            // RightSide_lbl
            RightSide_lbl.Anchor = AnchorStyles.Right;
            RightSide_lbl.AutoSize = true;
            RightSide_lbl.BackColor = Color.Transparent;
            RightSide_lbl.Font = new Font("Gill Sans MT", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            RightSide_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            RightSide_lbl.Location = new Point(678, 246);
            RightSide_lbl.Name = "RightSide_lbl";
            RightSide_lbl.Size = new Size(44, 23);
            RightSide_lbl.TabIndex = 83;
            RightSide_lbl.Text = "Right";
            RightSide_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // LeftSide_lbl
            LeftSide_lbl.Anchor = AnchorStyles.Right;
            LeftSide_lbl.AutoSize = true;
            LeftSide_lbl.BackColor = Color.Transparent;
            LeftSide_lbl.Font = new Font("Gill Sans MT", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LeftSide_lbl.ForeColor = Color.FromArgb(131, 131, 131);
            LeftSide_lbl.Location = new Point(598, 246);
            LeftSide_lbl.Name = "LeftSide_lbl";
            LeftSide_lbl.Size = new Size(35, 23);
            LeftSide_lbl.TabIndex = 84;
            LeftSide_lbl.Text = "Left";
            LeftSide_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // ampSide_lbl
            ampSide_lbl.AutoSize = true;
            ampSide_lbl.BackColor = Color.Transparent;
            ampSide_lbl.Font = new Font("Gill Sans MT", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ampSide_lbl.ForeColor = Color.White;
            ampSide_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ampSide_lbl.Location = new Point(568, 218);
            ampSide_lbl.Margin = new Padding(3, 3, 3, 0);
            ampSide_lbl.Name = "ampSide_lbl";
            ampSide_lbl.Padding = new Padding(3, 3, 0, 0);
            ampSide_lbl.Size = new Size(228, 21);
            ampSide_lbl.TabIndex = 87;
            ampSide_lbl.Text = "SELECT PATIENT AMPUTATION SIDE";

            // Clinician_Assistant
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(22, 22, 22);
            ClientSize = new Size(850, 600);
            Controls.Add(ampSide_lbl);
            Controls.Add(leftSide_btn);
            Controls.Add(rightSide_btn);
            Controls.Add(RightSide_lbl);
            Controls.Add(LeftSide_lbl);
            Controls.Add(TR_btn);
            Controls.Add(SD_lbl);
            Controls.Add(ampLevel_lbl);
            Controls.Add(TH_btn);
            Controls.Add(TH_lbl);
            Controls.Add(TR_lbl);
            Controls.Add(SD_btn);
            Controls.Add(assembleSupportPkg_progressBar);
            Controls.Add(status_lbl);
            Controls.Add(handDevices_comboBox);
            Controls.Add(wristDevices_comboBox);
            Controls.Add(elbowDevices_comboBox);
            Controls.Add(location_textBox);
            Controls.Add(location_lbl);
            Controls.Add(contact_textBox);
            Controls.Add(contact_lbl);
            Controls.Add(name_textBox);
            Controls.Add(name_lbl);
            Controls.Add(clinic_textBox);
            Controls.Add(clinic_lbl);
            Controls.Add(send_btn);
            Controls.Add(cancel_btn);
            Controls.Add(devices_lbl);
            Controls.Add(notes_textBox);
            Controls.Add(notes_lbl);
            Controls.Add(label1);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Clinician_Assistant";
            Opacity = 0.95;
            StartPosition = FormStartPosition.Manual;
            FormClosed += new FormClosedEventHandler(ClinicianAssistant_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
