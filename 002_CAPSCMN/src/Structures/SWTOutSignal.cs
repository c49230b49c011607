/*
 * Reads the SWITCH_ACT matrix and returns its first row turned into a column, with one row per
 * switch. Channel names are found by mapping a column to a switch number and matching it against
 * the user's configured switch events.
 */
using System;

namespace CAPS_CMN.Structures {
  public class SWTOutSignal : Signal {
    private const int INITIAL_WINDOW_SIZE = 3000;//enough to NOT cause waverforms to show "zoomed in" on startup.

    private ZENREMEX.Matrix swtAct = new ZENREMEX.Matrix();

    public SWTOutSignal()
        {
            this.Name = "Switch Outputs";
            XScale = new Range(0, INITIAL_WINDOW_SIZE);
            YScale = new Range(-1, 1);
        }

    public override double[,] GetData() {
      if (ZENREMEX.PCELib.GetMatrix("SWITCH_ACT", out swtAct) != 0) {
        return null;
      }
      // Each matrix column becomes one row with a single sample; e.g. 3 columns give a 3x1 array.
      double[,] toRet = new double[swtAct.Cols, 1];

      for (int c = 0; c < swtAct.Cols; c++) {
        toRet[c, 0] = swtAct[0, c];
      }
      return toRet;
    }

    public override double GetTimeInterval() {
      return ((Settings.User.Current.PceSettings.FrameInc)
              / (double)(Settings.User.Current.PceSettings.SampFreq)) * 1000;//ms
    }

    public override int GetNumberOfChannels() {

      // The channel count is the number of configured switch events.
      return Settings.User.Current.SwitchEvents.Length;
    }

    public override string GetChannelName(int chan) {
      // chan is 1-based, so it is shifted to a zero-based column index. The first SwitchEvent
      // whose Number matches supplies the name; with no match, the name is empty.
      int swtNum = Utils.PCEUtils.GetSwtNumberFromActColIdx(chan - 1);
      if( swtNum >= 0 ) {
        foreach (Structures.SwitchEvent s in Settings.User.Current.SwitchEvents) {
          if (swtNum == s.Number) {
            return s.ToString();
          }
        }
      }
      return "";
    }

    public override bool PCEStarted() {
      return true;
    }


  }
}
