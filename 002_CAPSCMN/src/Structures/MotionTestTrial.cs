/*
 * Runs one trial of a motion test against the PCE library, using the DOFs configured for the first
 * desired motion for both the start position and the success check. Setup moves the VR model to
 * neutral and, when speeds are normalized, narrows each DOF's range; teardown restores it. When
 * the PCE is starting, a start position is written and a BEGIN row is logged. Each new frame then
 * waits for the VR frame count to match, reads positions, activations and channel MAVs, updates
 * the success and classification counters kept in the base TestTrial, and logs a row.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;
using ZENREMEX;

namespace CAPS_CMN.Structures
{
    public class MotionTestTrial : TestTrial
    {
        /// <summary>
        /// Looked up once in the constructor; later code reads index 0, so at least one configured
        /// DOF is needed.
        /// </summary>
        private List<DOF> desiredDOFs;

        /// <summary>
        /// Sentinel from calculateVRPosDelta meaning the desired motion is not being driven this
        /// frame; the success check excludes it.
        /// </summary>
        private const double DESIRED_MOTION_NOT_ACTIVE = double.MinValue;
        private const int DOF_COMPLEXITY = 1;

        public override string PromptText
        {
            get
            {
                return this.DesiredMotions[0].SubjectName;
            }
        }
        public double DynamicEfficiency
        {
            get
            {
                double dynamicEfficiency = 0.0;
                if (result == RESULT_SUCCESS)
                {
                    // Correct classifications per frame from first movement to success, inclusive:
                    // first movement at frame 10, success at 29 and 15 correct give 15 / 20 * 100
                    // = 75. The + 1.0 makes the division floating point; with several desired
                    // motions, one frame can add more than one.
                    dynamicEfficiency = (correctClassifications /
                        (successFrameCount - firstMovementFrame + 1.0)) * 100;
                }
                return dynamicEfficiency;
            }
        }

        public MotionTestTrial(TestSession session, TestConfig config, TestDataLog log, 
            MotionCombination desiredMotions) : base(session, config, log, desiredMotions)
        {
            desiredDOFs = User.Current.FindConfiguredDOFs(this.desiredMotions[0]);
        }

        public override void setup()
        {
            base.setup();
            // Base setup runs first, then the model goes to neutral and, with normalized speeds,
            // each DOF's range is cut to the part the prompted motion will travel.
            VRUtils.SetVRPosToNeutral(DOF_COMPLEXITY);

            if (User.Current.VrSettings.VRSpeedsNormalized)
            {
                setMotionRangeForNormalization(false);
            }

        }

        public override void teardown()
        {
            base.teardown();
            // Blocks the calling thread for one second before returning the model to neutral, then
            // restores the full range.
            Thread.Sleep(1000);
            VRUtils.SetVRPosToNeutral(DOF_COMPLEXITY);

            if (User.Current.VrSettings.VRSpeedsNormalized)
            {
                setMotionRangeForNormalization(true);
            }
        }


        protected override TestFrameData createFrameData(bool statusRow)
        {
            // Uses the configured complexity, unlike the per-frame rows, which use DOF_COMPLEXITY.
            return new MotionTestFrameData((int)config.DofComplexity, statusRow);
        }
        protected override void handleTestResult(string result, TestFrameData fd)
        { 
            double capsTestStatus;
	        // Compares the passed result, not the field. Only success writes DynamicEfficiency
	        // into the frame data, and either way the status is pushed to the PCE variable
	        // TEST_STATUS, where a nonzero return code throws.
	        if (result.Equals(RESULT_SUCCESS))
	        {	
                ((MotionTestFrameData)fd).DynamicEfficiency = this.DynamicEfficiency;
		        capsTestStatus = (double)CAPS_TEST_STATUS.SUCCESS;
	        }
	        else
	        {   
		        capsTestStatus = (double)CAPS_TEST_STATUS.FAILURE;
	        }

            int rc = ZENREMEX.PCELib.SetDouble("TEST_STATUS", capsTestStatus);
		    if (rc != 0)
		    {
			    throw new System.Exception("CAPSWrapper.SetDouble call failed for TEST_STATUS.  rc=" + rc);
		    }
        }

        // Event handlers
        protected override void PCEMonitor_PCEStarting(object sender, EventArgs e)
        {
            // Write the starting position to CAPS.
            Matrix vrPos = new Matrix(MatrixType.Double, 1, 80, int.MinValue);
            Matrix vrNeutralPos = VRUtils.GetVRNeutralMatrixDegrees(DOF_COMPLEXITY);
            
            //make the DOF go the opposite way for the first motion combination listed if that DOF is already in
            //the neutral position = limit1 or limit2
            if (desiredDOFs[0].VRNeutralPos == desiredDOFs[0].VRLimit1 &&
                desiredMotions[0].Equals(desiredDOFs[0].Clas1))
            {
                // Example: limits 0 and 90 with neutral 0 and Clas1 prompted start the DOF at 90,
                // so it has the full travel to cover.
                vrPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRLimit2;
                vrNeutralPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRLimit2;
            }
            else if (desiredDOFs[0].VRNeutralPos == desiredDOFs[0].VRLimit2 &&
                desiredMotions[0].Equals(desiredDOFs[0].Clas2))
            {
                vrPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRLimit1;
                vrNeutralPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRLimit1;
            }
            else
            {
               // Neutral start; the same value goes into vrPos, which is sent to the PCE, and into
               // vrNeutralPos, which is logged.
               vrPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRNeutralPos;
               vrNeutralPos[0, desiredDOFs[0].Number] = desiredDOFs[0].VRNeutralPos;
            }
            // Positions are kept in degrees here and converted to percent only for the PCE.
            int rc = ZENREMEX.PCELib.SetMatrix("VR_POS_IN", 
                VRUtils.DegreesToPercent(vrPos));
            if (rc != 0)
            {
                throw new System.Exception("CAPSWrapper.SetMatrix call failed "
                    + "for VR_POS_IN.  rc=" + rc);
            }


            // Save neutral data to log
            MotionTestFrameData frameData =
                (MotionTestFrameData)this.createFrameData(true);
            // A status row with zero times and counts marks the start of the trial in the log,
            // with the start position as its VR_POS_OUT.
            frameData.StatusRow = true;
            frameData.TrialTestingTime = new TimeSpan(0);
            frameData.SessionTestingTime = this.session.CurrentTestingTime;
            frameData.TrialNumber = this.number;
            frameData.FrameCount = 0;
            frameData.PromptedMotions = this.desiredMotions.LongNames;
            frameData.Status = "BEGIN";
            frameData.SelectionTime = 0; 
            frameData.CompletionTime = 0;
            frameData.DynamicEfficiency = 0;
            frameData.VR_POS_OUT = vrNeutralPos;
            this.log.AddFrame(frameData);
        }
        protected override void PCEMonitor_PCEStarted(object sender, EventArgs e)
        {
        }
        protected override void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
        {
            try
            {
                int rc = 0;

                // Get current frame count
                double currFrame = 0;
                rc = ZENREMEX.PCELib.GetDouble("FRAME_CNT", out currFrame);
                if (rc != 0)
                {
                    throw new System.Exception("CAPSWrapper.GetDouble call failed for FRAME_CNT."
                        + "  rc=" + rc);
                }
                // Start and timeout times are taken on frame 1, so elapsed time is measured from
                // the first acquired frame, not from PCE start.
                if (currFrame == 1) // First frame
                {
                    DateTime now = DateTime.Now;
                    this.startTime = now;
                    this.timeoutTime = now.Add(TimeSpan.FromSeconds(config.Timeout));
                }

                // Wait for data
                double vr_frame_cnt = 0;
                // Waits until VR_FRAME_CNT reaches the current frame count so the VR outputs read
                // next belong to this frame; a nonzero return code throws.
                rc = ZENREMEX.PCELib.WaitVarValue("VR_FRAME_CNT", currFrame,
                    out vr_frame_cnt, 5);
                if (rc != 0)
                {
                    throw new System.Exception(
                        "CAPSWrapper.csPCEWaitForVarValue call failed for"
                        + " VR_FRAME_CNT.  rc=" + rc);
                }
                rc = ZENREMEX.PCELib.GetMatrix("VR_POS_OUT", out vrPosOut);
                if (rc != 0)
                {
                    throw new System.Exception("CAPSWrapper.GetMatrix call failed "
                        + "for VR_POS_OUT.  rc=" + rc);
                }

                // Converted to degrees so it can be compared with the DOF limits, which are in
                // degrees.
                vrPosOut = VRUtils.PercentToDegrees(vrPosOut);
                
                rc = ZENREMEX.PCELib.GetMatrix("FDOF_ACT", out fdofAct);
                if (rc != 0)
                {
                    throw new System.Exception("CAPSWrapper.GetMatrix call failed "
                        + "for FDOF_ACT.  rc=" + rc);
                }

                // Check if desired DOFs have reached their limits
                double vrPosDelta = calculateVRPosDelta();
                // Success when the measured distance is under one degree either way, e.g. position
                // 89.4 against limit 90 gives -0.6. stopFlag is set, but the rest of this frame is
                // still processed and logged.
                if (vrPosDelta != DESIRED_MOTION_NOT_ACTIVE && Math.Abs(vrPosDelta) < 1.0)
                {

                    successFrameCount = currFrame;
                    result = RESULT_SUCCESS;

                    // set the flag to stop
                    stopFlag = true;
                }
                
                // Compare CAPS results with desired moves
                MotionCombination predictedMotions = new MotionCombination();
                int countMove = 0;
                // The sign of each activation column picks the motion: negative selects Clas1 and
                // positive selects Clas2 of the DOF mapped from that column, zero adds nothing,
                // and Add drops repeats.
                for (int i = 0; i < fdofAct.Cols; i++)
                {
                    if (fdofAct[0, i] < 0) // Motion one of DOF
                    {
                        DOF dof = User.Current.FindDOF(PCEUtils.GetDOFNumberFromActColIdx(i));
                        predictedMotions.Add(dof.Clas1);
                        countMove++;
                    }
                    else if (fdofAct[0, i] > 0) // Motion two of DOF
                    {
                        DOF dof = User.Current.FindDOF(PCEUtils.GetDOFNumberFromActColIdx(i));
                        predictedMotions.Add(dof.Clas2);
                        countMove++;
                    }
                }

                if (countMove == 0) // No motion
                {
                    // A frame with no active column is predicted as the user's no-movement class
                    // and counts neither as movement nor toward classifications.
                    predictedMotions.Add(User.Current.NO_MOVEMENT);
                }
                else
                {
                    // 0 means no movement has been seen yet, since frame counts start at 1, so
                    // this keeps the first movement frame.
                    if (firstMovementFrame == 0)
                    {
                        firstMovementFrame = currFrame;
                    }
                    // Update the classification values
                    for (int i = 0; i < desiredMotions.Count; i++)
                    {
                        // Each desired motion found among the predictions adds one, and the frame
                        // of the first such hit is kept.
                        if (predictedMotions.Contains(desiredMotions[i]))
                        {
                            correctClassifications++;
                            if (correctClassifications == 1)
                            {
                                firstCorrectFrame = currFrame;
                            }
                        }
                    }
                }
                
                // Retrieve raw channel MAVs     

                rc = ZENREMEX.PCELib.GetMatrix("CHAN_MAV", out chanMAV);
                if (rc != 0)
                {
                    throw new System.Exception("CAPSWrapper.GetMatrix call failed "
                        + "for CHAN_MAV.  rc=" + rc);
                }


                // Store all information for the new test log frame
                MotionTestFrameData frameData = new MotionTestFrameData(DOF_COMPLEXITY, false);

                elapsedTime = DateTime.Now - startTime;
                frameData.TrialTestingTime = elapsedTime;
                frameData.SessionTestingTime = this.session.CurrentTestingTime;
                frameData.TrialNumber = this.number;
                frameData.FrameCount = currFrame;
                frameData.PromptedMotions = desiredMotions.LongNames;
                frameData.PredictedMotions = predictedMotions.LongNames;
                frameData.ChannelMAVs = new Matrix(chanMAV);
                frameData.FDOF_ACT = new Matrix(fdofAct);

                frameData.VR_POS_OUT = new Matrix(vrPosOut);

                this.log.AddFrame(frameData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private double calculateVRPosDelta()
        {
            double vrPosDelta = DESIRED_MOTION_NOT_ACTIVE;
            DOF desiredDOF = desiredDOFs[0];
            int actMapIdx = PCEUtils.GetDOFActMapIdx(desiredDOF.Number);
            // 1 or 2 tells which side of the DOF the prompted motion is on, per ContainsClass.
            int clsIdx = desiredDOF.ContainsClass(desiredMotions[0]);

            if (desiredDOF.IsHandGrasp && clsIdx == 1)
            {
                // A grasp prompted as Clas1 succeeds when the positions of all desired DOFs sum to
                // under one degree in magnitude, e.g. 0.3 and 0.4 give 0.7; activations are not
                // checked here.
                vrPosDelta = 0;
                foreach (DOF dof in this.desiredDOFs)
                {
                    vrPosDelta += vrPosOut[0, dof.Number];
                }
            }
            else if (clsIdx == 1 && fdofAct[0, actMapIdx] < 0)
            {
                // Otherwise the delta is measured only while the classifier drives the desired
                // direction, negative for Clas1 and positive for Clas2; any other case keeps the
                // sentinel.
                vrPosDelta = vrPosOut[0, desiredDOF.Number] - desiredDOF.VRLimit1;
            }
            else if (clsIdx == 2 && fdofAct[0, actMapIdx] > 0)
            {
                vrPosDelta = vrPosOut[0, desiredDOF.Number] - desiredDOF.VRLimit2;
            }
            return vrPosDelta;
        }

        private void setMotionRangeForNormalization(bool fullRange)
        {
            // For complexity 0 and 1, each of the clases in the DOFs correspond to a limit.
            // Therefore, if the neutral position is not at a limit, we will normalize to the
            // neutral position and the limit
            foreach (DOF dof in this.desiredDOFs)
            {
                
                if (fullRange || dof.VRNeutralPos == dof.VRLimit1 ||
                    dof.VRNeutralPos == dof.VRLimit2)
                {
                    dof.NormalizeRangeOfMotion = dof.VRFullRangeOfMotion;
                }
                else
                {
                    // Example: neutral 30 with limits 0 and 90 gives 30 when Clas1 is prompted and
                    // 60 otherwise.
                    double rangeOfMotion = 0.0;
                    // Use the clas to select which direction to use.
                    if (desiredMotions[0].Equals(dof.Clas1))
                    {
                        rangeOfMotion = Math.Abs(dof.VRNeutralPos - dof.VRLimit1);
                    }
                    else
                    {
                        rangeOfMotion = Math.Abs(dof.VRNeutralPos - dof.VRLimit2);
                    }
                    dof.NormalizeRangeOfMotion = rangeOfMotion;
                }
            }
        }
    }
}
