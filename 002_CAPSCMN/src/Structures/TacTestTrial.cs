using System;
using System.Collections.Generic;
using System.Text;
using log4net;

using ZENREMEX;
using CAPS_CMN;
using CAPS_CMN.Utils;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
  /// <summary>
  /// One trial of the target-reaching test. The virtual arm has a base image (row 0) and a ghost
  /// target image (row 1), and the trial succeeds once every configured DOF stays within half the
  /// target width of the ghost for the dwell time.
  /// </summary>
  public class TacTestTrial : TestTrial
  {
    /// <summary>
    /// Tracks whether the arm is inside the target, so the ghost colour is only rewritten when that
    /// state changes. The integer values also feed the InTargetWindow log column.
    /// </summary>
    private enum VRImageState
    {
      OutsideTarget = 0,
      InsideTarget
    }

    /// <summary>
    /// Written to VR_GHOST_COLOR to restore the default ghost colour on start, on leaving the
    /// target and in teardown.
    /// </summary>
    private static Matrix VR_DEFAULT_BODY_COLOR = new Matrix(MatrixType.MATRIX_FLOAT, 1, 3, new double[] { -1.0, -1.0, -1.0 });
    private static int VR_BASE_IMG_IDX = 0;
    private static int VR_GHOST_IMG_IDX = 1;

    /// <summary>
    /// Set each frame from GSF_DOF_ACT and copied into the frame log.
    /// </summary>
    private Matrix gsfDofAct = new Matrix();
    /// <summary>
    /// Row 0 holds the last base position per DOF and row 1 holds the summed absolute movement per
    /// DOF. The matrix is reallocated with 80 columns when the data source starts.
    /// </summary>
    private Matrix pathTraveled = new Matrix();
    private short movementDistance;
    private DateTime enterTargetWindowTime; 
    private Matrix vrPosInBaseWithGhost = new Matrix();
    private Matrix vrPosInLogging = VRUtils.GetVRNeutralMatrixDegrees(2);
    private Matrix neutralMatrix = VRUtils.GetVRNeutralMatrixDegrees(1);
    /// <summary>
    /// Frame number at which the arm last entered the target. Zero means it is not dwelling, so the
    /// frame counter must start above zero.
    /// </summary>
    private double firstDwellFrame = 0;
    private VRImageState vrState;
    /// <summary>
    /// When true, GSF_THRESH_POS is pushed to int.MaxValue at start so the grasp cannot be driven.
    /// Only an open/close grasp motion clears it.
    /// </summary>
    private bool lockGrasp;

    /// <summary>
    /// The movement distance is appended to the trial name, so trials at different distances are
    /// named apart. For example "Elbow" with distance 30 becomes "Elbow [30]".
    /// </summary>
    public TacTestTrial(TestSession session, TestConfig config, TestDataLog log, MotionCombination desiredMotions, short movementDistance)
      : base(session,config, log, desiredMotions)
    {
      this.movementDistance = movementDistance;
      StringBuilder name = new StringBuilder(this.name);
      name.Append(" [" + movementDistance + "]");
      this.name = name.ToString().Trim();
    }

    #region Public Properties
    public override string PromptText
    {
      get
      {
        StringBuilder sb = new StringBuilder();
        int i;

        // Every motion but the last gets a trailing ", ", so an empty desiredMotions would index
        // -1 after the loop.
        for (i = 0; i < desiredMotions.Count - 1; i++)
        {
          sb.Append(desiredMotions[i].SubjectName);
          sb.Append(", ");
        }
        sb.Append(desiredMotions[i].SubjectName);

        sb.Append(" [");
        sb.Append(movementDistance.ToString());
        sb.Append("]");
        return sb.ToString();
      }
    }

    public override double CompletionTime
    {
      get
      {
        double completionTime = 0;

        if (result == RESULT_SUCCESS)
        {
          // The expression reduces to firstDwellFrame times the frame period in seconds, so it is
          // the time to first enter the target on the final approach and excludes the dwell. For
          // example, entry at frame 40 with 25 ms frames gives 1.0 s.
          completionTime = (successFrameCount - (successFrameCount - firstDwellFrame)) *
            MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq) / 1000.0;
        }

        return completionTime;
      }
    }

    /// <summary>
    /// Test efficiency is the amount of movement 
    /// done by the subject versus what was required.  So, if 50 percent 
    /// is required (the distance to the target) and the total distance 
    /// traveled is 75 percent the efficiency percentage would be 
    /// 50/75 or 66.6 percent.
    /// </summary>
    public double PathEfficiency
    {
      get
      {
        double efficiency = 0;

        if (result == RESULT_SUCCESS && pathTraveled != null)
        {
          double movementInUnits = 0;

          foreach (DOF dof in User.Current.DOFsWithAssignedChannels)
          {
            // Sums row 1 of pathTraveled, the accumulated absolute movement across all
            // channel-assigned DOFs.
            movementInUnits +=  pathTraveled[1, dof.Number];
          }

          // Required movement is DofComplexity times movementDistance. For example, 2 DOFs at 30
          // with 75 travelled gives 60/75, which is 80%. Zero travel divides by zero and then
          // clamps to 100.
          efficiency = ((TacTestConfig)config).DofComplexity * movementDistance / movementInUnits * 100.0;

          // no more than 100%
          if (efficiency > 100)
          {
            efficiency = 100.0;
          }
        }

        return efficiency;
      }
    }

    public bool SlaveOverride
    {
      get
      {
        double slaveOverride = 0;

        // Any non-zero TEST_SLAVE_OVERRIDE suppresses every VR_POS_IN write from this trial.
        PCEUtils.GetDouble("TEST_SLAVE_OVERRIDE", out slaveOverride);

        return (slaveOverride != 0);
      }
    }
    #endregion Public Properties

    #region Public Methods
    public override void setup()
    {
      base.setup();

      // Need this 150 msec sleep here so that the applyVRPosition will work.
      VRUtils.SetVRPosToNeutral(2);
      System.Threading.Thread.Sleep(150);
      
      firstDwellFrame = 0;
      enterTargetWindowTime = DateTime.MinValue;
      vrState = VRImageState.OutsideTarget;
      // Reset on every setup, so only a grasp motion in this trial's motions can unlock the grasp.
      lockGrasp = true;      // default to lock grasp

      TacTestConfig tacConfig = (TacTestConfig)config;

      List<DOF> nonGrasps = new List<DOF>();
      nonGrasps.AddRange(User.Current.ConfiguredNonGrasps);

      // Only add the first grasp if there is one.  Don't need to add
      // all grasps because we only allow grasp open or a
      // single grasp.
      if (User.Current.ConfiguredGrasps.Length > 0)
      {
        nonGrasps.Add(User.Current.ConfiguredGrasps[0]);
      }

      DOF[] DOFsToModify = nonGrasps.ToArray();

      // vrPosInBaseWithGhost drives the display, while vrPosInLogging only feeds the BEGIN log
      // row. Every branch below writes both so they stay identical.
      vrPosInBaseWithGhost = VRUtils.GetVRNeutralMatrixDegrees(2, DOFsToModify);
      vrPosInLogging = VRUtils.GetVRNeutralMatrixDegrees(2);

      neutralMatrix = VRUtils.GetVRNeutralMatrixDegrees(1); 

      // this flag is used to determine whether we need to create a position for the grasp.
      // Obviously, if they select a hand grasp then we don't.
      bool hasHandGrasp = false;

      for (int i = 0; i < desiredMotions.Count; i++)
      {
        Clas currentMotion = desiredMotions[i];

        if (currentMotion.IsHandGrasp)
        {
          hasHandGrasp = true;

          // Assumes at least one configured DOF matches the motion. An empty result throws.
          DOF handGrasp = User.Current.FindConfiguredDOFs(currentMotion)[0];

          // need to know whether this is an open or close
          if (currentMotion.Equals(handGrasp.Clas1)) // the side of the target is based upon the actual value (-1) and not whether its really enabled or not
          {
            // we should be using the actual channel value and not the reset channel value.  Using the reset channel value will just cause the
            // targets to be shifted to the edge of the image instead of a percentage from the beginning of the action.
            handGrasp = User.Current.GraspDOFsClas2AssignedChannel[0];

            // closed fist - set the ghost VRPos in the test matrix by movement distance
            vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit2 - movementDistance;
            
            // set the ghost VRPos in the header matrix by movement distance
            vrPosInLogging[VR_GHOST_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit2 - movementDistance;

            // set the base VRPos in the test matrix
            vrPosInBaseWithGhost[VR_BASE_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit2;

            // set the base VRPos in the header matrix
            vrPosInLogging[VR_BASE_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit2;
          }
          else 
          {
            // this is an open/close grasp

            lockGrasp = false;

            // set the ghost VRPos in the test matrix by movement distance
            vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit1 + movementDistance;
            
            // set the ghost VRPos in the header matrix by movement distance
            vrPosInLogging[VR_GHOST_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit1 + movementDistance;

            // set the base VRPos in the test matrix
            vrPosInBaseWithGhost[VR_BASE_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit1;

            // set the base VRPos in the header matrix
            vrPosInLogging[VR_BASE_IMG_IDX, handGrasp.Number] = handGrasp.VRLimit1;
          }
        }
        else
        {
          DOF dof = User.Current.FindConfiguredDOFs(currentMotion)[0];
       
          // Neutral target keeps the ghost at neutral and moves the base movementDistance away,
          // opposite to the side the motion drives toward. The side-target case keeps the base at
          // neutral and puts the ghost toward the motion's limit.
          if (tacConfig.NeutralTarget) // target resides in the center of the image
          {
            if (currentMotion.Equals(dof.Clas1))
            {
              // The sign of the limit picks the direction. A positive limit means the motion
              // raises the value, so the base starts below neutral.
              if (dof.VRLimit1 > 0) // vr limit 1 is positive; 0 is default vr value of base image
              {
                vrPosInBaseWithGhost[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
                vrPosInLogging[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
              }
              else  // negative
              {
                vrPosInBaseWithGhost[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
                vrPosInLogging[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
              }
            }
            else 
            {
              if (dof.VRLimit2 > 0) // vr limit 2 is positive; 0 is default vr value of base image
              {
                vrPosInBaseWithGhost[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
                vrPosInLogging[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
              }
              else  // negative
              {
                vrPosInBaseWithGhost[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
                vrPosInLogging[VR_BASE_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
              }
            }
          }
          else // target is on side of the image
          {
            if (currentMotion.Equals(dof.Clas1)) //  target is on other side of image; ghost resides toward center
            {
              if (dof.VRLimit1 > 0) // vr limit 1 is positive; 0 is default vr value of base image
              {
                vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
                vrPosInLogging[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
              }
              else // VR_Limit1 is negative
              {
                vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
                vrPosInLogging[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
              }
            }
            else 
            {
              if (dof.VRLimit2 > 0)
              {
                vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
                vrPosInLogging[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] + movementDistance;
              }
              else
              {
                vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
                vrPosInLogging[VR_GHOST_IMG_IDX, dof.Number] = neutralMatrix[0, dof.Number] - movementDistance;
              }
            }
          }
        }
      }

      // If open hand is not selected and no hand grasp is tested, then we need to create the position of the grasp.  Otherwise, the channels turned
      // on for the test will not have the correct VR position set, and the test will either immediately complete or never complete.
      // The grasp target is positioned at 50%.
      if (!tacConfig.OpenHand && !hasHandGrasp)
      {
        DOF[] grasps = User.Current.ConfiguredGrasps;
        DOF firstGrasp = null;

        if (grasps.Length > 0)
        {
          firstGrasp = grasps[0];
        }

        if (firstGrasp != null)
        {
          vrPosInBaseWithGhost[VR_BASE_IMG_IDX, firstGrasp.Number] = 50; // percentage of the way to the end of the grasp i.e. open
          vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, firstGrasp.Number] = 50; // percentage of the way to the end of the grasp i.e. open
            
          vrPosInLogging[VR_BASE_IMG_IDX, firstGrasp.Number] = 50; // percentage of the way to the end of the grasp i.e. open
          vrPosInLogging[VR_GHOST_IMG_IDX, firstGrasp.Number] = 50; // percentage of the way to the end of the grasp i.e. open
        }
      }
      
      // A second row carries the ghost position only when the countdown target display is enabled.
      // Otherwise only the base is sent during setup.
      int vrFrames = 1;
      if (tacConfig.CountdownTargetDisplay)
      {
        vrFrames = 2;
      }

      // Cells left at double.MinValue are meant to carry no position for that channel.
      Matrix applyVRPosition = new Matrix(MatrixType.MATRIX_FLOAT, vrFrames, 80, double.MinValue);
      
      // set up the VR_POS_IN matrix - make sure the base image is set
      for (int channel = 0; channel < 80; channel++)
      {
        applyVRPosition[VR_BASE_IMG_IDX,channel] = vrPosInBaseWithGhost[VR_BASE_IMG_IDX, channel];

        if (vrFrames == 2)
        {
          applyVRPosition[VR_GHOST_IMG_IDX,channel] = vrPosInBaseWithGhost[VR_GHOST_IMG_IDX, channel];
        }
      }
      
      if (!SlaveOverride)
      {
        PCEUtils.SetMatrix("VR_POS_IN", VRUtils.DegreesToPercent(applyVRPosition));
      }
    }

    public override void teardown()
    {
      base.teardown();

      // Restores the default ghost colour so the next trial does not inherit a success or timeout
      // colour. A non-zero return code aborts with an exception.
      int rc = PCELib.SetMatrix("VR_GHOST_COLOR", VR_DEFAULT_BODY_COLOR);

      if (rc != 0)
      {
        throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
      }

      VRUtils.ShowVRGhostImage(false);
    }
    #endregion Public Methods

    #region Protected Methods
    protected override TestFrameData createFrameData(bool statusRow)
    {
      return new TacTestFrameData((int)config.DofComplexity, statusRow);
    }

    protected override void handleTestResult(string result, TestFrameData fd)
    {
      TacTestConfig tacConfig = (TacTestConfig)config;
      double status = 0;
      int rc;

      if (result == RESULT_SUCCESS)
      {
        // TEST_STATUS is 4 on success and 3 on timeout. Any other result writes 0 and leaves the
        // ghost colour unchanged.
        status = 4;
        rc = PCELib.SetMatrix("VR_GHOST_COLOR", MiscUtils.GetRGBMatrix(tacConfig.SuccessColor));
        if (rc != 0)
        {
          throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
        }
        ((TacTestFrameData)fd).PathEfficiency = PathEfficiency;
      }
      else if (this.result == RESULT_TIMEOUT)
      {
        status = 3;
        rc = PCELib.SetMatrix("VR_GHOST_COLOR", MiscUtils.GetRGBMatrix(tacConfig.TimeoutColor));
        if (rc != 0)
        {
          throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
        }
      }
      rc = PCELib.SetDouble("TEST_STATUS", status);
      if (rc != 0)
      {
        throw new Exception("CAPSWrapper.SetDouble call failed for TEST_STATUS.  rc=" + rc);
      }
    }

    protected override void PCEMonitor_PCEStarting(object sender, EventArgs e)
    {
      TacTestConfig tacConfig = (TacTestConfig)config;

      int rc = PCELib.SetMatrix("VR_GHOST_COLOR", VR_DEFAULT_BODY_COLOR);

      if (rc != 0)
      {
        throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
      }

      // Converts a percentage to a 0-255 scale. For example, the default 33 gives 84.15.
      double target_trans = Convert.ToDouble(tacConfig.TargetTransparency) * 255.0 / 100.0;
      rc = PCELib.SetDouble("VR_GHOST_TRANSPARENCY", target_trans);
      if (rc != 0)
      {
        throw new Exception("CAPSWrapper.SetDouble call failed for VR_GHOST_TRANSPARENCY.  rc=" + rc);
      }

      if (lockGrasp)
      {
        // Pushes the grasp threshold out of reach so the grasp stays where setup placed it.
        PCEUtils.SetDouble("GSF_THRESH_POS", int.MaxValue);
      }

      // Reset at every start so path distance never carries over between runs. Row 0 is seeded
      // with the starting base positions.
      pathTraveled = new Matrix(MatrixType.MATRIX_FLOAT, 2, 80, 0);

      for (int col = 0; col < vrPosInBaseWithGhost.Cols; col++)
      {
        // Compares against int.MinValue, while unset cells elsewhere hold double.MinValue.
        if (vrPosInBaseWithGhost[VR_BASE_IMG_IDX, col] != int.MinValue)
        {
          pathTraveled[0, col] = vrPosInBaseWithGhost[VR_BASE_IMG_IDX, col];
        }
      }

      // The zero-frame BEGIN row records the target layout before any acquired frame.
      TacTestFrameData fd = (TacTestFrameData)createFrameData(true);
      fd.StatusRow = true;
      fd.TrialTestingTime = new TimeSpan(0);
      fd.SessionTestingTime = session.CurrentTestingTime;
      fd.TrialNumber = number;
      fd.FrameCount = 0;
      fd.PromptedMotions = desiredMotions.LongNames;
      fd.Status = "BEGIN";
      fd.SelectionTime = 0;
      fd.CompletionTime = 0;
      fd.InTargetWindow = false;
      fd.VR_POS_OUT = vrPosInLogging; // set the initial VR_POS_OUT so we can have it for the zero frame
      log.AddFrame(fd);

      if (!SlaveOverride)
      {
        PCEUtils.SetMatrix("VR_POS_IN", VRUtils.DegreesToPercent(vrPosInBaseWithGhost));
      }
    }

    protected override void PCEMonitor_PCEStarted(object sender, EventArgs e)
    {
    }

    protected override void PCEMonitor_NewFrameAcquired(object sender, EventArgs e)
    {
      TacTestConfig tacConfig = (TacTestConfig)config;

      if (!stopFlag)
      {
        try
        {
          int rc = 0;
          double frameCount = 0;

          rc = PCELib.GetDouble("FRAME_CNT", out frameCount);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.GetDouble call failed for FRAME_CNT.  rc=" + rc);
          }

          // The trial clock and timeout start on the first acquired frame, not at setup.
          if (frameCount == 1)
          {
            DateTime now = DateTime.Now;

            startTime = now;

            timeoutTime = now.Add(TimeSpan.FromSeconds(config.Timeout));
          }

          double vrFrameCount = 0;

          // Waits up to 5 for the VR frame count to reach this frame, so VR_POS_OUT matches the
          // frame just acquired.
          rc = PCELib.WaitVarValue("VR_FRAME_CNT", frameCount, out vrFrameCount, 5);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.csPCEWaitForVarValue call failed for VR_FRAME_CNT.  rc=" + rc);
          }

          rc = PCELib.GetMatrix("VR_POS_OUT", out vrPosOut);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.GetMatrix call failed for VR_POS_OUT.  rc=" + rc);
          }

          // Both the base row and the ghost row are needed by the distance checks below.
          if (vrPosOut == null || vrPosOut.Rows < 2)
          {
            throw new Exception("CAPSWrapper.GetMatrix returned a VR_POS_OUT with less than two rows!");
          }

          vrPosOut = VRUtils.PercentToDegrees(vrPosOut);

          double gsfState = 0;

          rc = PCELib.GetDouble("GSF_STATE", out gsfState, false);
          if (rc != 0)
          {
            throw new Exception("PCELib.GetDouble call failed for GSF_STATE.  rc=" + rc);
          }

          // we're going to check the "biggest difference" of the positions.  It may overshoot the target depending upon which motion is detected/predicted.
          double fastestDOF = calculateMaxVRPosDelta(gsfState);

          // In the target means the largest base-ghost gap over all configured DOFs is within half
          // the target width. For example, with width 10 every gap must be at most 5.
          if (fastestDOF >= 0 && fastestDOF <= Convert.ToDouble(tacConfig.TargetWidth / 2)) // in target
          {
            // First frame inside starts the dwell. Later frames finish the trial once the elapsed
            // frames reach DwellTime. For example, 2 s at 25 ms per frame needs 80 frames after
            // entry.
            if (firstDwellFrame == 0)
            {
              firstDwellFrame = frameCount;
              if (vrState == VRImageState.OutsideTarget)
              {
                rc = PCELib.SetMatrix("VR_GHOST_COLOR", MiscUtils.GetRGBMatrix(tacConfig.TargetWinColor));
                if (rc != 0)
                {
                  throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
                }
                vrState = VRImageState.InsideTarget;
              }
            }
            else if (((frameCount - firstDwellFrame) * MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq)) >= 
              Convert.ToDouble(tacConfig.DwellTime) * 1000.0)
            {
              successFrameCount = frameCount;
              result = RESULT_SUCCESS;
              stopFlag = true;
            }
          }
          else
          {
            // Leaving the target restarts the dwell from zero, so the dwell must be held without a
            // break.
            firstDwellFrame = 0;
            if (vrState == VRImageState.InsideTarget)
            {
              rc = PCELib.SetMatrix("VR_GHOST_COLOR", VR_DEFAULT_BODY_COLOR);
              if (rc != 0)
              {
                throw new Exception("CAPSWrapper.SetMatrix call failed for VR_GHOST_COLOR.  rc=" + rc);
              }
              vrState = VRImageState.OutsideTarget;
            }
          }

          calculatePathTraveled(gsfState);

          rc = PCELib.GetMatrix("FDOF_ACT", out fdofAct);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.GetMatrix call failed for FDOF_ACT.  rc=" + rc);
          }

          MotionCombination predictedMotions = new MotionCombination();
          int numPred = 0;

          // find predicted motion
          for (int col = 0; col < fdofAct.Cols; col++)
          {
            // A negative activation is read as the DOF's Clas1 motion and a positive one as Clas2.
            // Zero adds nothing.
            if (fdofAct[0, col] < 0)
            {
              DOF prd = User.Current.FindDOF(PCEUtils.GetDOFNumberFromActColIdx(col));
              predictedMotions.Add(prd.Clas1);
              numPred++;
            }
            else if (fdofAct[0, col] > 0)
            {
              DOF prd = User.Current.FindDOF(PCEUtils.GetDOFNumberFromActColIdx(col));
              predictedMotions.Add(prd.Clas2);
              numPred++;
            }
          }

          // add no movement to predicted motion containers if necessary
          if (numPred == 0)
          {
            predictedMotions.Add(User.Current.NO_MOVEMENT);
          }
          // See if any desired motions were predicted so we can keep a
          // count of how many times they were detected
          else
          {
            if (firstMovementFrame == 0)
            {
              firstMovementFrame = frameCount;
            }
            for (int i = 0; i < DesiredMotions.Count; i++)
            {
              // This counts every frame, not only the first, in which each desired motion appears
              // among the predictions.
              if (predictedMotions.Contains(DesiredMotions[i]))
              {
                correctClassifications++;

                if (correctClassifications == 1)
                {
                  firstCorrectFrame = frameCount;
                }
              }
            }
          }

          rc = PCELib.GetMatrix("GSF_DOF_ACT", out gsfDofAct);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.GetMatrix call failed for GSF_DOF_ACT.  rc=" + rc);
          }

          rc = PCELib.GetMatrix("CHAN_MAV", out chanMAV);

          if (rc != 0)
          {
            throw new Exception("CAPSWrapper.GetMatrix call failed for CHAN_MAV.  rc=" + rc);
          }

          TacTestFrameData fd = new TacTestFrameData((int)tacConfig.DofComplexity, false);

          elapsedTime = DateTime.Now - startTime;
          fd.TrialTestingTime = elapsedTime;
          fd.SessionTestingTime = session.CurrentTestingTime;
          fd.TrialNumber = number;
          fd.FrameCount = frameCount;
          fd.PromptedMotions = desiredMotions.LongNames;
          fd.PredictedMotions = predictedMotions.LongNames;
          // Casts the enum, so OutsideTarget maps to false and InsideTarget to true.
          fd.InTargetWindow = Convert.ToBoolean(vrState);
          fd.ChannelMAVs = new Matrix(chanMAV);
          if (fdofAct != null)
          {
            fd.FDOF_ACT = new Matrix(fdofAct);
          }
          if (vrPosOut != null)
          {
            fd.VR_POS_OUT = new Matrix(vrPosOut);
          }
          if (gsfDofAct != null)
          {
            fd.GSF_DOF_ACT = new Matrix(gsfDofAct);
          }
          if (pathTraveled != null)
          {
            fd.Distance_Traveled = new Matrix(pathTraveled);
          }
          log.AddFrame(fd);
        }
        catch (Exception ex)
        {
          throw ex;
        }
      }
    }
    #endregion Protected Methods

    #region Private Methods
    private double calculateMaxVRPosDelta(double gsfState)
    {
      // If no DOF is configured this returns double.MinValue, which fails the >= 0 check in the
      // caller, so the trial never succeeds.
      double fastestDOF = double.MinValue;

      foreach (DOF dof in User.Current.ConfiguredDOFs)
      {
        fastestDOF = Math.Max(Math.Abs(vrPosOut[VR_BASE_IMG_IDX, dof.Number] - vrPosOut[VR_GHOST_IMG_IDX, dof.Number]), fastestDOF);
      }

      return fastestDOF;
    }

    private void calculatePathTraveled(double gsfState)
    {
      foreach (DOF dof in User.Current.DOFsWithAssignedChannels)
      {
        if (!dof.IsHandGrasp)
        {
          // Adds the absolute step since the previous frame, then stores the current base position
          // as the new reference.
          pathTraveled[1, dof.Number] += Math.Abs(vrPosOut[VR_BASE_IMG_IDX, dof.Number] - pathTraveled[0, dof.Number]);
          pathTraveled[0, dof.Number] = vrPosOut[VR_BASE_IMG_IDX, dof.Number];
        }
        else
        {
          // When GSF_STATE is positive it is used directly as the column index for grasp tracking
          // instead of dof.Number.
          if (gsfState > 0) // grasp
          {
            pathTraveled[1, (int)gsfState] += Math.Abs(vrPosOut[VR_BASE_IMG_IDX, (int)gsfState] - pathTraveled[0, (int)gsfState]);
            pathTraveled[0, (int)gsfState] = vrPosOut[VR_BASE_IMG_IDX, (int)gsfState];
          }
          else
          {
            pathTraveled[1, dof.Number] += Math.Abs(vrPosOut[VR_BASE_IMG_IDX, dof.Number] - pathTraveled[0, dof.Number]);
            pathTraveled[0, dof.Number] = vrPosOut[VR_BASE_IMG_IDX, dof.Number];
          }
        }
      }
    }
    #endregion Private Methods
  }
}
