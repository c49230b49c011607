/*
 * Builds the log header block for a test config: row 0 holds the column titles and row 1 holds the
 * values. The one exception is movement distances, which fill column 3 from row 1 downward. Column
 * 6 shows session time when it is above zero and repetitions otherwise, and the title and value
 * use the same test.
 */
namespace CAPS_CMN.Structures
{
  public class TacTestConfigLogSection : LogSection
  {
    #region Public Methods
    public TacTestConfigLogSection(TacTestConfig config) : base("TEST CONFIG", 20,12)
		{
      this[0,0] = this.Name;
      this[0,1] = "DOF COMPLEX";
      this[0,2] = "TGT WIDTH_deg";
      this[0,3] = "MOVE DIST_deg";
      this[0,4] = "NEUTRAL TGT";
      this[0,5] = "TIMEOUT_sec";
      if (config.SessionTime > 0)
        this[0,6] = "SESSION_TIME_sec";
      else
        this[0,6] = "REPS";
      this[0,7] = "DELAY_sec";
      this[0,8] = "DWELL_sec";
      this[0,9] = "RANDOMIZED";
      this[0,10] = "TGT WIN COLOR";
      this[0,11] = "TGT TRANS";

      this[1,1] = config.DofComplexity.ToString();
      this[1,2] = config.TargetWidth.ToString();
      // Row i takes list entry i-1, so distances 10, 20 and 30 fill rows 1, 2 and 3.
      for (int i = 1; i <= config.MovementDistances.Count; i++)
        this[i,3] = config.MovementDistances[i-1].ToString();
      this[1,4] = config.NeutralTarget.ToString();
      this[1,5] = config.Timeout.ToString();
      if (config.SessionTime > 0)
        this[1,6] = config.SessionTime.ToString();
      else
        this[1,6] = config.Repetitions.ToString();
      this[1,7] = config.Delay.ToString();
      this[1,8] = config.DwellTime.ToString();
      this[1,9] = config.Randomized.ToString();
      this[1,10] = config.TargetWinColor.Name;
      this[1,11] = config.TargetTransparency.ToString();
		}
    #endregion Public Methods
  }
}
