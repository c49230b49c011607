/*
 * Reads the MOTOR_CMD matrix and returns it as an array for plotting. It also supplies the display
 * scales, the frame-based sample interval and a channel count taken from the output device's motor
 * count. A failed read returns null.
 */
using System;

namespace CAPS_CMN.Structures
{
    public class MotorOutSignal : Signal
    {
        private const int INITIAL_WINDOW_SIZE = 3000;//enough to NOT cause waverforms to show "zoomed in" on startup.

        private ZENREMEX.Matrix motorCmd = new ZENREMEX.Matrix();

        public MotorOutSignal()
        {
            this.Name = "Motor Outputs";
            XScale = new Range(0, INITIAL_WINDOW_SIZE);
            // Motor commands are plotted on a fixed -100 to 100 axis.
            YScale = new Range(-100, 100);
        }

        public override double[,] GetData()
        {
            if (ZENREMEX.PCELib.GetMatrix("MOTOR_CMD", out motorCmd) != 0)
            {
                return null;
            }
            return motorCmd.ToDblArray();
        }

        public override double GetTimeInterval()
        {
            // FrameInc samples divided by SampFreq gives seconds per frame, times 1000 for ms;
            // e.g. 100 at 2000 Hz gives 50 ms.
            return ((Settings.User.Current.PceSettings.FrameInc)
                    / (double)(Settings.User.Current.PceSettings.SampFreq)) * 1000;//ms
        }

        public override int GetNumberOfChannels()
        {

            // The channel count comes from the output device settings, independent of the matrix
            // width.
            return Settings.OutDevice.Current.MotorCount;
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
