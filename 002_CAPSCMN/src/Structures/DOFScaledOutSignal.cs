/*
 * Reads the FDOF_ACT matrix and divides each mapped column by its DOF's scaling factor before
 * returning it for plotting. The same column-to-DOF mapping (GetDOFNumberFromActColIdx) is used to
 * name each plotted channel. Scaling and naming therefore stay consistent only while that mapping
 * and DOFDef.DOFInfoList agree.
 */
using System;

namespace CAPS_CMN.Structures
{
    public class DOFScaledOutSignal :Signal
    {
        private const int INITIAL_WINDOW_SIZE = 3000;//enough to NOT cause waverforms to show "zoomed in" on startup.

        private ZENREMEX.Matrix fDofAct = new ZENREMEX.Matrix();

        public DOFScaledOutSignal()
        {
            this.Name = "DOF Outputs";
            XScale = new Range(0, INITIAL_WINDOW_SIZE);
            YScale = new Range(-100, 100);
        }
        public override double[,] GetData()
        {
            int ret = ZENREMEX.PCELib.GetMatrix("FDOF_ACT", out fDofAct);
            if (ret != 0) {
                return null;
            }
            // Only row 0 of each column is scaled. A column whose index maps to a negative DOF
            // number is returned unchanged. For example, 50 with a scaling factor of 2 becomes 25.
            for( int cIdx = 0; cIdx != fDofAct.Cols; cIdx++ ) {
                int dofNum = Utils.PCEUtils.GetDOFNumberFromActColIdx(cIdx);
                // Each column is divided by its DOF scaling factor after the read status is
                // checked.
                if( dofNum >= 0 ) {
                    fDofAct[0, cIdx] /= Settings.DOFDef.DOFInfoList[dofNum].ScalingFactor;
                }
            }

            return fDofAct.ToDblArray(true);
        }

        public override double GetTimeInterval()
        {
            return ((Settings.User.Current.PceSettings.FrameInc)
                    / (double)(Settings.User.Current.PceSettings.SampFreq)) * 1000;//ms
        }

        public override int GetNumberOfChannels()
        {

            // The channel count follows the configured DOFs rather than the number of matrix
            // columns.
            return Settings.User.Current.ConfiguredDOFs.Length;
        }

        public override string GetChannelName(int chan)
        {
            // Channel numbers are 1-based, so chan 1 maps to column 0; unmapped columns get an
            // empty name.
            int dofNum = Utils.PCEUtils.GetDOFNumberFromActColIdx(chan-1);
            if( dofNum >= 0 ) {
              return Settings.DOFDef.DOFInfoList[dofNum].ShortName;
            }
            return "";
        }

        public override bool PCEStarted() {
          return true;
        }


    }
}
