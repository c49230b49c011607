/*
 * Reads the DA_SIG matrix and returns it as a plain array for plotting. It also reports the
 * display scales, the time between samples and the channel count. A failed read returns null
 * instead of data.
 */
using System;

namespace CAPS_CMN.Structures
{
    public class DASignal : Signal
    {
        private const int INITIAL_WINDOW_SIZE = 3000;//enough to NOT cause waverforms to show "zoomed in" on startup.

        private ZENREMEX.Matrix daSig = new ZENREMEX.Matrix();

        public DASignal()
        {
            Name = "DA Signals";
            XScale = new Range(0, INITIAL_WINDOW_SIZE);
            // The Y axis spans 0 to 65535, the full range of an unsigned 16-bit value.
            YScale = new Range(0, 65535);
        }

        public override double[,] GetData()
        {
            if (ZENREMEX.PCELib.GetMatrix("DA_SIG", out daSig) != 0)
            {
                return null;
            }
            return daSig.ToDblArray();
        }

        public override double GetTimeInterval()
        {
            // One sample per frame increment, so the interval is FrameInc / SampFreq seconds,
            // scaled to ms; e.g. 50 samples at 1000 Hz gives 50 ms.
            return ((Settings.User.Current.PceSettings.FrameInc)
                    / (double)(Settings.User.Current.PceSettings.SampFreq)) * 1000;//ms
        }

        public override int GetNumberOfChannels()
        {
            // The count comes from the output device settings, not from the matrix that was read.
            return Settings.OutDevice.Current.ChannelCount;
        }

        public override string GetChannelName(int chan)
        {
            return "";
        }

        public override bool PCEStarted() {
          return true;
        }


    }
}
