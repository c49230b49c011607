/*
 * Starts the GUI application: sets up logging, makes this the only running instance, loads three
 * XML definition files, then runs the SetupScreen form with the first command-line argument as its
 * start mode. When the form's message loop ends, it shuts down PCELib and may kill the background
 * processes. setupBackgroundProcesses is a separate helper that can restart those processes and
 * does nothing beyond a directory change while DO_START_BG_PROCS is false.
 */
namespace CAPS_GUI {
    using CAPS_CMN.Settings;
    using CAPS_CMN.Utils;
    using ZENREMEX;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    internal static class Program {

        /// <summary>
        /// Passed to ExecuteProcess as its wait limit when the background-process start file is
        /// run.
        /// </summary>
        private const int PROC_EXIT_TIMEOUT = 20000;
        private static bool DO_START_BG_PROCS = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args) {
            Logger.InitLogger("GUI", CONSTANTS.LOGS_FOLDER + CONSTANTS.CAPS_GUI_LOG_FILE);

            // ensure only a single instance running
            if (SingleInstance.SingleApplication.IsAlreadyRunning()) {
                // The new instance wins: every other process named CAPS_GUI is killed, and this
                // one carries on.
                Process[] processes = Process.GetProcessesByName("CAPS_GUI");
                Process currentProcess = Process.GetCurrentProcess();
                foreach (Process proc in processes) {
                    if (proc.Id != currentProcess.Id) {
                        proc.Kill();
                    }
                }
            }
            Logger.info("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++", false);
            Logger.info("CAPS started on " + DateTime.Now.ToString(), false);

            // Each definition file is loaded in turn, and any failure logs an error and returns
            // before the UI starts, so later files are not loaded.
            try {
                DOFDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.DOF_DEF_FILE);
            } catch {
                Logger.error("Error loading master DOF definition file " + CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.DOF_DEF_FILE, true);
                return;
            }
            try {
                SMStateTagDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.SM_STATE_TAG_DEF_FILE);
            } catch {
                Logger.error("Error loading state machine tags list " + CONSTANTS.SM_STATE_TAG_DEF_FILE, true);
                return;
            }
            try {
                SMGroupTagDef.LoadFromXML(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.SM_GROUP_TAG_DEF_FILE);
            } catch {
                Logger.error("Error loading state machine tags list " + CONSTANTS.SM_GROUP_TAG_DEF_FILE, true);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With no arguments, the start mode stays an empty string.
            string mode = string.Empty;
            if (args.Length > 0)
                mode = args[0];
            SetupScreen.startMode = mode;

            try {
				Application.Run(new SetupScreen());
			}
			catch( Exception e )
			{
				string error_string = e.Message;
				// Only this exact exception message gets the display-setting advice; any other
				// exception is logged.
				if( error_string == "Value of '-1' is not valid for 'emSize'. 'emSize' should be greater than 0 and less than or equal to System.Single.MaxValue.\r\nParameter name: emSize" )
					MessageBox.Show( "Please go to \"Control Panel > Display\" and change the setting to\n\"Smaller - 100% (default)\" or \"Larger - 150%\"\nThen relaunch Complete ControlRoom.", "Change Required" );
				else
					Logger.error( "Unhandled Exception. Exit error: " + e.Message, e, true );
			}

            // A nonzero result from PCELib.Terminate kills the background processes, unless
            // SetupScreen asked for a forced restart.
            if (PCELib.Terminate() != 0 && !SetupScreen.applicationForceRestart)
                MiscUtils.KillCAPSBackgroundProcesses();

			Logger.info("Exiting CAPS", false);

            Logger.info("----------------------------------------------------------------------------", false);
        }

        private static void setupBackgroundProcesses() {
            // The directory changes even when DO_START_BG_PROCS is false.
            Directory.SetCurrentDirectory(CONSTANTS.LOCAL_CONFIG_FOLDER);

            if (DO_START_BG_PROCS)
                MiscUtils.KillCAPSBackgroundProcesses();

            if (DO_START_BG_PROCS)
                MiscUtils.ExecuteProcess(CONSTANTS.LOCAL_CONFIG_FOLDER + CONSTANTS.START_BGPROC_FILE, PROC_EXIT_TIMEOUT);
        }
    }
}
