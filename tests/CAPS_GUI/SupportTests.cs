/*
 * Runs the program in support mode and checks the diagnostic package it builds. The constructor
 * empties a temporary outbox and points CAPS_OUTBOX at it, so each test's package ends up in that
 * folder. Send starts the window and lets the test change the device share. It holds back the
 * automatic answering of windows until the Clinician_Assistant form is found and made the main
 * window, and fills and sends that form. The test's check runs once the form is gone and capturing
 * has resumed. Temporary folders, the start mode and the communicator are restored in finally
 * blocks.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Utils;
using global::CAPS_GUI;
using global::CAPS_GUI.GUI.Forms;
using Tests.CAPS_CMN;
using Xunit;

namespace Tests.CAPS_GUI
{
    public class SupportTests
    {
        /// <summary>
        /// The checks below look for the package in this folder.
        /// </summary>
        private static readonly string outbox = Path.Combine(Path.GetTempPath(), "caps-outbox");

        public SupportTests()
        {
            Definitions.Load();
            // Any package left by an earlier run is deleted, so Single and the absence check only
            // see this test's output.
            if (Directory.Exists(outbox))
                Directory.Delete(outbox, true);
            Environment.SetEnvironmentVariable("CAPS_OUTBOX", outbox);
        }

        /// <summary>
        /// Starts the program in support mode ("online" is this machine answering a ping), fills in
        /// the form it opens (the form itself is kept open, the other windows answered) and sends
        /// it; share lets the test change the device's share first.
        /// </summary>
        private static void Send(Action<string> share, Action<Screen> check)
        {
            Machine.Communicator(true);
            SetupScreen.startMode = "support";
            try
            {
                using (Screen screen = Screen.Start("PCEVars_143.PVD"))
                {
                    // Screen.Start has just refilled the share folder from the stubs, so changes
                    // made now are the ones packaged.
                    share(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "share"));
                    Gui gui = Machine.Get<Gui>(screen, "gui");
                    Timer answer = Machine.Get<Timer>(gui, "answer");
                    // The answering timer is paused while the form is found and made the main
                    // window. Otherwise it could answer, and so close, the form before the test
                    // fills it in.
                    answer.Enabled = false;
                    screen.Until(() => Application.OpenForms.OfType<Clinician_Assistant>().Any());
                    Form form = Application.OpenForms.OfType<Clinician_Assistant>().Single();
                    gui.Main = form;
                    answer.Enabled = true;
                    // The form's two working folders are read now, while the form exists, so the
                    // finally block can delete them after the form is disposed.
                    string[] temp = { Machine.Get<string>(form, "clinicianAssistantPath"), Machine.Get<string>(form, "zipFilePath") };
                    try
                    {
                        // Each box gets "<name> given"; the upload test later looks for
                        // "Clinician: name given" and "Notes: notes given".
                        foreach (string box in new[] { "name", "clinic", "contact", "location", "notes" })
                            Machine.Get<TextBox>(form, box + "_textBox").Text = box + " given";
                        // TH_btn and leftSide_btn set the values expected as "Level: Transhumeral"
                        // and "Side: Left" in SystemSetupInfo.txt.
                        Machine.Get<Button>(form, "TH_btn").PerformClick();
                        Machine.Get<Button>(form, "leftSide_btn").PerformClick();
                        Machine.Get<ComboBox>(form, "handDevices_comboBox").SelectedItem = "TASKA";
                        Machine.Get<Button>(form, "send_btn").PerformClick();
                        // Sending ends when the form has been disposed and PCE is capturing again.
                        screen.Until(() => form.IsDisposed && PCEMonitor.Capturing);
                        check(screen);
                    }
                    finally
                    {
                        PCEMonitor.StopMonitor();
                        foreach (string folder in temp.Where(Directory.Exists))
                            Directory.Delete(folder, true);
                    }
                }
            }
            finally
            {
                SetupScreen.startMode = string.Empty;
                Machine.Communicator(false);
            }
        }

        [Fact]
        public void SupportModeUploadsTheFormTheDeviceFoldersAndThePCInformationAsAZip()
        {
            Send(share => { }, screen =>
            {
                Assert.Contains(screen.Seen, text => text.StartsWith("The information has been sent to Zenmetra."));
                Assert.True(PCEMonitor.Capturing);
                using (ZipArchive zip = ZipFile.OpenRead(Directory.GetFiles(outbox, "*CCR Diagnostic Package.zip").Single()))
                {
                    // Entry names are compared with forward slashes, whichever separator the zip
                    // stored.
                    string[] names = zip.Entries.Select(entry => entry.FullName.Replace('\\', '/')).ToArray();
                    foreach (string name in new[] { "screenCapture.jpg", "TASKA.usr", "HARDWARE_ID/currentUser.txt", "TRAINDAQ/TASKA_train.txt", "OUTDEVICE/TASKA.xml" })
                        Assert.Contains(name, names);
                    string info = new StreamReader(zip.GetEntry("SystemSetupInfo.txt").Open()).ReadToEnd();
                    foreach (string line in new[] { "Clinician: name given", "Notes: notes given", "Side: Left", "Level: Transhumeral", "Hand: TASKA" })
                        Assert.Contains(line + "\n", info);
                    // Processor and OS lines must exist with a non-blank value; their contents
                    // depend on the machine.
                    Assert.Matches(@"Processor Name: \S.*\n", info);
                    Assert.Matches(@"OS Platform: \S.*\n", info);
                }
            });
        }

        [Fact]
        public void AFileOverTheSizeLimitStopsThePackageWithError101()
        {
            // A 500001-byte file is written into the share's TRAINDAQ folder before packaging
            // starts.
            Send(share => File.WriteAllBytes(share + "/CAPSv2/TRAINDAQ/large.daq", new byte[500001]), screen =>
            {
                Assert.Contains(screen.Seen, text => text.EndsWith("Error: 101"));
                // The outbox is never created, so no partial package is left behind.
                Assert.False(Directory.Exists(outbox));
            });
        }
    }
}
