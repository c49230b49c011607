/*
 * Holds the settings the trial class reads for one test: movement distances, target width, dwell
 * time, ghost colors, transparency, session time and display flags. The constructor lays these
 * defaults over the base config and replaces the inherited timeout and delay with 17 and 2. Equals
 * compares inherited and local settings one by one, then the distance lists element by element.
 * Clone copies through the base, then gives the copy its own distance list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using ZENREMEX;

using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
  public class TacTestConfig : TestConfig
  {
    #region Private Attributes
    /// <summary>
    /// One entry per distance to test; the trial takes a single distance, and the log section
    /// writes each entry on its own row in list order.
    /// </summary>
    private List<short> movementDistances;

    /// <summary>
    /// The trial counts a frame as inside the target when the largest base-to-ghost gap is at most
    /// half this width, so the default 10 allows 5.
    /// </summary>
    private double targetWidth;

    /// <summary>
    /// Seconds the position must stay inside the target before success; the trial compares elapsed
    /// frame time in milliseconds against this value times 1000.
    /// </summary>
    private decimal dwellTime;

    /// <summary>
    /// When true, the trial shifts the base image away from neutral by the distance; when false, it
    /// shifts the ghost instead.
    /// </summary>
    private bool neutralTarget;

    /// <summary>
    /// Ghost color while the position is inside the target; the timeout and success colors replace
    /// it when the trial ends that way.
    /// </summary>
    private Color targetWindowColor;

    private Color targetColor;

    private Color timeoutColor;

    private Color successColor;

    private short targetTransparency;

    /// <summary>
    /// When above zero, the log section writes this under SESSION_TIME_sec in place of the
    /// repetition count.
    /// </summary>
    private short sessionTime;

    /// <summary>
    /// When false and no grasp motion is prompted, the trial sets the first configured grasp to 50
    /// in both images.
    /// </summary>
    private bool openHand;

    /// <summary>
    /// When true, the trial sends both base and ghost rows to the VR input instead of the base row
    /// only.
    /// </summary>
    private bool countdownTargetDisplay;
    #endregion Private Attributes

    #region Public Methods
    public TacTestConfig()
      : base()
    {
      timeout = 17;
      movementDistances = new List<short>();
      delay = 2;
      dwellTime = 2.0m;
      targetWidth = 10;
      neutralTarget = true;
      targetColor = Color.White;
      targetWindowColor = Color.LightGreen;
      timeoutColor = Color.Yellow;
      successColor = Color.DarkGreen;
      targetTransparency = 33;
      sessionTime = 0;
    }
    #endregion Public Methods

    #region Public Properties
    public List<short> MovementDistances
    {
      get { return movementDistances; }
      set { movementDistances = value; }
    }

    public double TargetWidth
    {
      get { return targetWidth; }
      set { targetWidth = value; }
    }

    public decimal DwellTime
    {
      get { return dwellTime; }
      set { dwellTime = value; }
    }

    public bool NeutralTarget
    {
      get { return neutralTarget; }
      set { neutralTarget = value; }
    }

    public Color TargetColor
    {
      get { return targetColor; }
      set { targetColor = value; }
    }
    public Color TargetWinColor
    {
      get { return targetWindowColor; }
      set { targetWindowColor = value; }
    }
    public Color TimeoutColor
    {
      get { return timeoutColor; }
      set { timeoutColor = value; }
    }
    public Color SuccessColor
    {
      get { return successColor; }
      set { successColor = value; }
    }
    public short TargetTransparency
    {
      get { return targetTransparency; }
      set 
      {
        // Out-of-range values are dropped and the previous value stays; the trial scales the
        // stored value by 255/100, so the default 33 becomes 84.15.
        if (value >= 0 && value <= 255)
        {
          targetTransparency = value;
        }

      }
    }

    public short SessionTime
    {
      get { return sessionTime; }
      set { sessionTime = value; }
    }

    public bool OpenHand
    {
      get { return openHand; }
      set { openHand = value; }
    }

    public bool CountdownTargetDisplay
    {
      get { return countdownTargetDisplay; }
      set { countdownTargetDisplay = value; }
    }
    #endregion Public Properties

    #region Overridden Methods
    public override bool Equals(object obj)
    {
      if (!(obj is TacTestConfig))
      {
        return false;
      }

      TacTestConfig config = (TacTestConfig)obj;

      if (repetitions != config.Repetitions)
        return false;
      if (sessionTime != config.sessionTime)
        return false;
      if (delay != config.Delay)
        return false;
      if (timeout != config.Timeout)
        return false;
      if (dofComplexity != config.DofComplexity)
        return false;
      if (dwellTime != config.DwellTime)
        return false;
      if (timeout != config.Timeout)
        return false;
      if (neutralTarget != config.NeutralTarget)
        return false;
      if (randomized != config.Randomized)
        return false;
      if (targetWindowColor != config.TargetWinColor)
        return false;
      if (targetColor != config.TargetColor)
        return false;
      if (timeoutColor != config.TimeoutColor)
        return false;
      if (successColor != config.SuccessColor)
        return false;
      if (targetTransparency != config.TargetTransparency)
        return false;

      // check our movement distances
      if (movementDistances.Count != config.MovementDistances.Count)
        return false;
      // Order matters: the same distances in a different order compare unequal.
      for (int i = 0; i < movementDistances.Count; i++)
      {
        if (movementDistances.ToArray()[i] != config.MovementDistances.ToArray()[i])
          return false;
      }

      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override object Clone()
    {
      TacTestConfig clone = (TacTestConfig)base.Clone();

      // create a brand-new list
      clone.movementDistances = new List<short>(movementDistances);

      return clone;
    }
    #endregion Overridden Methods
  }
}
