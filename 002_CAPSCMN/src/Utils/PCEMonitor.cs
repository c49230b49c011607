using System;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using log4net;
using log4net.Core;
using log4net.Appender;


using CAPS_CMN.Settings;
using CAPS_CMN.SDKStage;

namespace CAPS_CMN.Utils
{
    /// <summary>
    /// All PCE utility functions for that need not be exposed in the SDK
    /// </summary>
    public class PCEMonitor
    {
        private static PCEMonitor instance = new PCEMonitor();
        private PCEMonitor()
        {
            bgWorker.WorkerReportsProgress = true;
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);

            // Monitor the communication time with the PCE
            commTimeoutTimer = new System.Timers.Timer(1000.0);
            commTimeoutTimer.Enabled = false;
            commTimeoutTimer.Elapsed += new System.Timers.ElapsedEventHandler(commTimeoutTimer_Elapsed);
        }

        private const int S_ERROR = -1;
        private const int S_STARTING = 10;
        private const int S_STARTED = 15;
        private const int S_NEW_FRAME = 20;
        private const int S_STOPPING = 25;
        private const int S_STOPPED = 30;
        private const int S_FINAL = 40;

        public static event EventHandler PCEStarting;
        public static event EventHandler PCEStarted;
        public static event EventHandler NewFrameAcquired;
        public static event EventHandler PCEStopped;
        public static event EventHandler PCENotResponding;
        public static event EventHandler MonitorStopped;

        /// <summary>
        /// Flag to let the worker enough to the next stage.
        /// </summary>
        private bool doCapture = false;
        private bool workerWorking = false;
        private int totalLostFrames = 0;

        /// <summary>
        /// The frame count for which the current processing is going on.
        /// This is updated by the worker thread
        /// </summary>
        private double lastFrame = 0;

        /// <summary>
        /// The frame count for which the new processing has started.
        /// This is updated by the worker thread.
        /// </summary>
        private double currentFrame = 0;

        private double pceGuiFrameSync = -1;
        private int timeout = 5 * 60 * 1000; // 5 mins

        private System.Timers.Timer commTimeoutTimer;
        private bool commTimedout = false;
        private bool stopRqstWhenCommTimedout = false;

        /// <summary>
        /// The background worker that progresivly loops to grab any frame buffers etc.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();

        /// <summary>
        /// Controls the waiting of the background worker till stuff on the foreground thread is complete.
        /// </summary>
        private AutoResetEvent bgWait = new AutoResetEvent(false);

        /// <summary>
        /// The ProgressDialog
        /// </summary>
        private CAPS_CMN.Controls.ProgressDialog pceStopProgDiag;

        /// <summary>
        /// The ProgressDialog message
        /// </summary>
        private string pceStopProgDiagMsg = String.Empty;

        /// <summary>
        /// Flag will be true if the pce has stopped succesfully
        /// </summary>
        private bool pceStoppedSuccessfully = true;

        public static bool Capturing
        {
            get
            {
                return instance.workerWorking;
            }
        }

        public static int TotalLostFrames
        {
            get
            {
                return instance.totalLostFrames;
            }
        }

        public static int CurrentFrame
        {
            get
            {
                return (int)instance.currentFrame;
            }
        }

        public static bool PceStoppedSuccessfully
        {
            get
            {
                return instance.pceStoppedSuccessfully;
            }
        }

        public static void StartMonitor()
        {
            Logger.info("Starting PCEMonitor", false);
            instance.start();
        }

        public static void StopMonitor()
        {
            StopMonitor(true);
        }

        public static void StopMonitor(bool wait)
        {
            Logger.info("Stopping PCEMonitor", false);
            instance.stop(wait);
        }

        public static void RestartMonitor()
        {
            Logger.info("Restarting PCEMonitor", false);
            instance.restart();
        }

        private void start()
        {
            // Start the worker
            if (!bgWorker.IsBusy)
            {
                doCapture = true;
                bgWorker.RunWorkerAsync();
            }

            // -1 means "not read yet". If reading GUI_FRAME_CNT fails, the value is set to 0,
            // which turns off the frame sync back to the engine.
            if (pceGuiFrameSync == -1 &&
                ZENREMEX.PCELib.GetDouble("GUI_FRAME_CNT", out pceGuiFrameSync) != 0)
            {
                pceGuiFrameSync = 0;
            }
        }

        private void restart()
        {
            StopMonitor();
            // This polls until the worker's final block has cleared workerWorking and the worker
            // has completed, and only then starts a new run.
            while (Capturing || bgWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Pumping pending messages here lets the queued S_FINAL handling close the stopping
            // dialog before the next start.
            Application.DoEvents();
            StartMonitor();
        }

        private void stop(bool wait)
        {
            // Stop the worker
            if (!doCapture) // Just in case
            {
                return;
            }

            // This records whether communication had already timed out when the stop was asked
            // for. In remote mode the finally block then skips the engine Stop call.
            stopRqstWhenCommTimedout = commTimedout;
            // Clearing doCapture ends the worker loop after its current wait returns. It also
            // stops NewFrameAcquired from being raised for frames still in the queue.
            doCapture = false;

            // Doesn't matter if we don't wait
            if (!wait)
                return;

            try
            {
                // Allow the pause to step off to finish
                PCEUtils.SetPCEPause(false);
                PCEUtils.SetDouble("PCE_SLAVE_PAUSE_STEP", 0);

                // Wait till the background processing stops
                int elapsed = 0;
                // Application.DoEvents keeps the UI thread pumping so that ProgressChanged can run
                // and call bgWait.Set. Without it, the worker, which waits on the UI, could never
                // finish. The loop gives up after timeout, which is 5 minutes.
                while (workerWorking)
                {
                    if (ZENREMEX.PCELib.GetRemoteMode())
                    {
                        ZENREMEX.PCELib.RemoteCancelLastConnection();
                    }
                    
                    // Even if its not the slave (waiting no is important as we want to processBackgoundWorker

                    Application.DoEvents();
                    Thread.Sleep(100);
                    // elapsed grows by 100 ms for each pass, so the limit is reached after about
                    // 3000 passes.
                    if ((elapsed += 100)
                        > timeout)
                    {
                        Logger.error("Waiting for PCE to stop, timed out. Please restart the system.", true);
                        break;
                    }
                }
            }
            catch { /* we can have object disposed exception here, so best to ignore it with the try catch */ }
        }

        #region Event Handlers

        private void commTimeoutTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            commTimedout = true;
            if (PCENotResponding != null)
                PCENotResponding(this, EventArgs.Empty);
        }
        #endregion

        #region Monitoring Loop and Worker

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int retVal, pce_ret_code = 0, native_ret_code = 0;
            uint sub_ret_code = 0;
            bool generatedException = false;

            // Setup the communication timer
            commTimeoutTimer.Interval =
                Math.Max(500, User.Current.PceSettings.FrameInc * 2);
            commTimedout = false;

            pceStoppedSuccessfully = true;

            try
            {
                // Create a new wait event
                bgWait.Reset();

                // 31 Aug 2010: Mantis # 20063
                // Hide the X button till the DLL is finished because the activity is too important 
                // to abruptly stop
                ZENREMEX.PCELib.EnableClose(false);

                int inDevRet = 0;

                totalLostFrames = 0;
                lastFrame = 0; // Reset to zero

                bool alreadyStarted = PCEUtils.checkPCERunning();

                if (!alreadyStarted)
                {
                ////PCE - 20034 Stop date and time from defaulting back to 1980
                    ZENREMEX.PCELib.SyncDateTime();

                    ZENREMEX.PCELib.ResetStepError();

                    double manualMotors = 0;
                    PCEUtils.GetDouble("MANUAL_MOTOR_CNTL", out manualMotors);
                    if (manualMotors != 0)
                    {
                        if (MessageBox.Show("Cannot start when motors are in manual mode. Would you like to disable manual mode?", "Starting",
                                MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // This return still runs the finally block, so the stopped and final
                            // progress is reported and closing is enabled again.
                            return;
                        }

                        PCEUtils.EnableManualMotors(false);
                    }

                    Logger.info("Setting PCE Configurations", false);

                    if (!PCEUtils.SetPCEConfig(User.Current, true))
                    {
                        throw new Exception("Error in PCE setup.");
                    }

                    Logger.info("Configuring input device.", false);

                    inDevRet = PCEUtils.ConfigInDevice(User.Current);

                    if (inDevRet != (int)PCE_RETURN_CODE.SUCCESS)
                    {
                        string logMsg;
                        ZENREMEX.PCELib.GetString("SM_LOG_MSG", out logMsg);
                        ZENREMEX.PCELib.SetString("SM_LOG_MSG", "");
                        throw new Exception(
                            ZENREMEX.PCELib.GetErrorMessage(inDevRet) + ".\n" +
                            logMsg +
                            "\nCheck Input Device under Settings." +
                            "\nSelect a file if the input device is not present.");
                    }
                }
                else
                {
                    PCEUtils.SyncWithAlreadyRunningPCE(User.Current);
                }

                // Let the background worker continue.
                bgWorker.ReportProgress(S_STARTING);
                // Every ReportProgress that is followed by WaitOne relies on
                // bgWorker_ProgressChanged always calling bgWait.Set in its finally block; if a
                // handler path skipped that Set, the worker would block here for good.
                bgWait.WaitOne();

                if (!alreadyStarted)
                {
                    Logger.info("Starting PCE", false);

                    // Call the SDK Start function.
                    inDevRet = ZENREMEX.PCELib.Start();

                    if (inDevRet != (int)PCE_RETURN_CODE.SUCCESS)
                    {
                        string logMsg;
                        ZENREMEX.PCELib.GetString("SM_LOG_MSG", out logMsg);

                        string msg;
                        if (inDevRet == (int)PCE_RETURN_CODE.FILTER_READ_ERROR ||
                            inDevRet == (int)PCE_RETURN_CODE.FILTER_WRITE_ERROR)
                        {
                            msg = logMsg +
                                "Check Output Device under Settings." +
                                "\nSelect \"VR Only\" if the output device is not present.";
                        }
                        else
                        {
                            msg = logMsg;
                        }

                        ZENREMEX.PCELib.SetString("SM_LOG_MSG", "");
                        throw new Exception(
                            ZENREMEX.PCELib.GetErrorMessage(inDevRet) + ".\n" +
                            msg);
                    }
                }

                workerWorking = true;

                // Indicate that the PCE Has Started
                bgWorker.ReportProgress(S_STARTED);
                bgWait.WaitOne();

                // Loop till asked to
                while (doCapture)
                {
                    // Get the monitoring data
                    // Best to wait for the next frame, which is what this method also does.
                    // FRAME_CNT should atleast increment by 1.
                    commTimedout = false;
                    // The timer is restarted before every wait. If the wait lasts longer than the
                    // interval, Elapsed sets commTimedout and raises PCENotResponding. The timer
                    // is stopped again at the end of each loop pass.
                    commTimeoutTimer.Start();
                    retVal = ZENREMEX.PCELib.WaitVarValue(
                        "FRAME_CNT",
                        lastFrame + 1, /* Adding 1 so that it doesn't return the current last frame again! */
                        out currentFrame,
                        5);
                    if (retVal == (int)PCE_RETURN_CODE.SUCCESS)
                    {
                        // Frames skipped between two successful waits count as lost. For example,
                        // lastFrame 10 and currentFrame 14 give 14 - 10 - 1 = 3 lost frames. A
                        // value of zero or less adds nothing.
                        int temp = (int)currentFrame - (int)lastFrame - 1;
                        
                        if(temp > 0)  /* if diff == 1 then its an abberation*/
                            totalLostFrames += temp; 
                        // Save the last frame
                        lastFrame = currentFrame;

                        // Report that we got a new frame
                        bgWorker.ReportProgress(S_NEW_FRAME);
                        // Don't call now, wait till the UI method working with the current frame returns
                        bgWait.WaitOne();

                        // The frame number is written back only when sync is on. Client logging is
                        // turned off around the write so that a per-frame call does not flood the
                        // log.
                        if (pceGuiFrameSync > 0)
                        {
                            //This disables the logging for this operation between GUI and PCE
                            ZENREMEX.PCELib.EnableClientLogging(false);
                            ZENREMEX.PCELib.SetDouble("GUI_FRAME_CNT", lastFrame);
                            ZENREMEX.PCELib.EnableClientLogging(true);
                        }
                    }
                    else if (retVal == (int)PCE_RETURN_CODE.WAIT_DATA_TIMEOUT)
                    {
                        // S_NEW_FRAME is used here as a number, a 20 ms pause before polling again
                        // after a wait timeout.
                        Thread.Sleep(S_NEW_FRAME); // Wait after passively waiting
                    }
                    else
                    {
                        ZENREMEX.PCELib.GetStepError(ref pce_ret_code, ref native_ret_code, ref sub_ret_code);

                        if (native_ret_code != (int)PCE_RETURN_CODE.SUCCESS)
                        {
                            ErrorUtils.HandlePCEError(pce_ret_code, native_ret_code, sub_ret_code);

                            ZENREMEX.PCELib.ResetStepError();
                            pceStoppedSuccessfully = false;
                        }

                        //*********************** DO NOT SHOW A FAULT MESSAGE HERE ************************
                        // The only reason we would fall here is if our variable was wrong or if
                        // PCE crashed badly! PCE crashing badly is not our chance. Its easy for the
                        // user to see that PCE has crashed!!
                        //*********************************************************************************

                        if (retVal == (int)PCE_RETURN_CODE.WAIT_DATA_VAR_NOT_VALID) //126
                        {
                            break;
                        }

                        Logger.warn("PCEWaitVarValue Exit Code (" + retVal.ToString() + "): " + ZENREMEX.PCELib.GetErrorMessage(retVal), true);
                        generatedException = true;
                        break; // This will go to the finally code               
                    }

                    commTimeoutTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                // Report as an error
                bgWorker.ReportProgress(S_ERROR, ex);
                // The error is reported to the UI thread and logged there. The stop sequence in
                // finally then runs as usual.
                bgWait.WaitOne();
                generatedException = true;
            }
            finally
            {
                try
                {
                    if (totalLostFrames > 0)
                        Logger.info("Total Lost Frames: " + totalLostFrames, false);
                    Logger.info("Stopping PCE", false);
                    try
                    {
                        PCEUtils.SetDouble("PCE_SLAVE_PAUSE_STEP", 0);

                        double dvTrainStatus = 0;
                        PCEUtils.GetDouble("DVTRAIN_STATUS", out dvTrainStatus);
                        // The engine is stopped only when DVTRAIN_STATUS reads 0.
                        if (dvTrainStatus == 0)
                        {
                            bool stopPce = true;

                            if (ZENREMEX.PCELib.GetRemoteMode())
                            {
                                // In remote mode the engine is stopped only after a clean exit
                                // that did not follow a communication timeout.
                                stopPce = !generatedException && !stopRqstWhenCommTimedout;
                            }

                            if (stopPce)
                            {
                                // Mark it as we are now stopping
                                bgWorker.ReportProgress(S_STOPPING);

                                ZENREMEX.PCELib.Stop();
                            }
                        }
                    }
                    catch { /* just eat it */ }

                    doCapture = false;
                    commTimeoutTimer.Enabled = false;

                    // Not needed to keep it executing till the worker is done
                    bgWorker.ReportProgress(S_STOPPED);
                    bgWait.WaitOne();
                }
                catch { /* just eat it */ }
                finally
                {
                    ZENREMEX.PCELib.EnableClose(true);
                    // Should always indicate that the worker is done.
                    bgWorker.ReportProgress(S_FINAL);
                    // Clearing this flag ends the wait loops in stop() and restart(), so it has to
                    // stay in the innermost finally block, where it runs even when the stopping
                    // steps throw.
                    workerWorking = false;
                    Logger.info("Stopped PCEMonitor", false);

                    if (MonitorStopped != null)
                    {
                        MonitorStopped(this, EventArgs.Empty);
                    }
                }
            }
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                switch (e.ProgressPercentage)
                {
                    case S_ERROR:
                        Exception error = (Exception)e.UserState;
                        Logger.error(error.Message, error, true);
                        break;
                    case S_STARTING:
                        if (PCEStarting != null)
                            PCEStarting(this, EventArgs.Empty);
                        break;
                    case S_STARTED:
                        if (PCEStarted != null)
                            PCEStarted(this, EventArgs.Empty);
                        break;
                    case S_NEW_FRAME:
                        // Frames that arrive after a stop request are not passed on to listeners.
                        if ((NewFrameAcquired != null) && doCapture)
                            NewFrameAcquired(this, null);
                        break;
                    case S_STOPPING:

                        //Display progress file
                        pceStopProgDiag = new CAPS_CMN.Controls.ProgressDialog();
                        //NOTE: Cant set to default since it for some reason dispays it in WIndows Picture and Fax Viewer
                        pceStopProgDiag.ProgressStyle = ProgressBarStyle.Marquee;
                        pceStopProgDiag.TopMost = true;
                        pceStopProgDiag.Text = "Stopping";

                        if (pceStopProgDiagMsg != String.Empty)
                        {
                            pceStopProgDiag.Message = pceStopProgDiagMsg;
                        }
                        else
                        {
                            pceStopProgDiag.Message = "Stopping...";
                        }

                        // The argument 250 is passed to AutoShow as it stands.
                        pceStopProgDiag.AutoShow(250);

                        break;
                    case S_STOPPED:
                        if (PCEStopped != null)
                            PCEStopped(this, EventArgs.Empty);
                        break;

                    case S_FINAL:
                        closeStopProgDiag();
                        break;
                    default:
                        // This exception is caught below and still reaches the Set in finally, so
                        // the worker is not left waiting.
                        throw new Exception("PCEMonitor: Unknown progress code");
                }
            }
            catch (Exception ee)
            {
                // Save capturing after Master Server connection is lost
                // , if PCE is still running, If any error occurrs,
                // It should just log to the text file(the client which
                // receives the error exception message won't be responding),
                // If we call Logger.error(true) it will result into
                // Dev Status Error and a call to StopMonitor function.
                if (ZENREMEX.PCELib.GetRemoteMode())
                {
                    Logger.error(ee.Message, ee, false);
                }
                else
                {
                    StopMonitor(false); // Don't wait
                    Logger.error(ee.Message, ee, true);
                }
            }
            finally
            {
                // This Set must run for every progress code, including errors and unknown codes,
                // because the worker waits on bgWait after most reports. S_STOPPING and S_FINAL
                // are not waited on, so their Set leaves the AutoResetEvent signalled until the
                // next WaitOne or the Reset at the start of the next run.
                bgWait.Set(); // Resume the worker again
            }
        }

        /// <summary>
        ///  Closes Progress Dialog
        /// </summary>
        private void closeStopProgDiag()
        {
            // Close dialog
            if (pceStopProgDiag != null)
            {
                pceStopProgDiag.Close();
                pceStopProgDiag.Dispose();
                pceStopProgDiag = null;
            }

            return;
        }
        #endregion
    }
}
