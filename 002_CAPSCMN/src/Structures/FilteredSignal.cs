using System;
using System.Linq;
using ZENREMEX;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {
  public class FilteredSignal : Signal {

    private const int INITIAL_WINDOW_SIZE = 3000;//enough to NOT cause waverforms to show "zoomed in" on startup.

    private Matrix hpData = new Matrix();// for floating point Data
    private Matrix hpDataFixPt = new Matrix(MatrixType.ZENREMEX_INT16);// for fixed point data

    private double[,] buffer1 = new double[32, 100];
    private double[,] buffer2 = new double[32, 100];
    private double[,] buffer;
    private int writeIndex = 0;
    private int refreshIncrement;
    private bool isFixPointData = false;
    private int numOfFramesSampledForIsFixPointEnabled = 0;

    public FilteredSignal(int refreshInc) {

      Name = "Input/Filtered Signals";
      XScale = new Range(0, INITIAL_WINDOW_SIZE);
      YScale = new Range(-CONSTANTS.MAX_VOLTAGE, CONSTANTS.MAX_VOLTAGE);
      buffer = buffer1;
      writeIndex = 0;
      refreshIncrement = refreshInc;
    }
    public override bool PCEStarted() {
      // Resets sampling so the fixed-point flag is read again for the new run.
      numOfFramesSampledForIsFixPointEnabled = 0;
      return true;
    }
    /// <summary>
    /// We're sampling the fixed point enable over the first N frames as it doesn't change once rec'ing starts.
    /// </summary>
    /// <returns></returns>
    private bool isFixPointEnabled() {

      if (numOfFramesSampledForIsFixPointEnabled < 5) {//Kludge - take the enable over the first 5 PCE cycles. sorry but that's what it takes.
        double temp;
        PCEUtils.GetDouble("HP_DATA_FXPT_ENABLE", out temp);
        isFixPointData = (int)temp != 0;
        numOfFramesSampledForIsFixPointEnabled++;
      }
      return isFixPointData;
    }
    public override double[,] GetData() {

      int fi = (int)User.Current.PceSettings.FrameInc;
      int fl = (int)User.Current.PceSettings.FrameLen;
      // The first fl - fi rows of each frame repeat the previous frame, so only the last fi rows
      // are new samples.
      int fOvrlap = fl - fi;

      if( isFixPointEnabled() ) {
        if (ZENREMEX.PCELib.GetMatrix("HP_DATA_FXPT", out hpDataFixPt, (ulong)0, (ulong)SelectedChansMask) != 0) {
          return null;
        }
        hpData.resetMatrix(MatrixType.ZENREMEX_DOUBLE, hpDataFixPt.Rows, hpDataFixPt.Cols);
        int volts = 5;
        int maxAdc = 32767;
        // One count is 5/32767 V; a raw value 32767 above the offset maps to 5 V.
        double ratio = (double)volts / maxAdc;
        for (int c = 0; c != hpData.Cols; c++) {
          for (int row = fOvrlap; row < hpData.Rows; row++) {
            short temp = (short)hpDataFixPt[row, c];//Why short ? because the returned value is INT16 and we want to take the range from -maxAdc to +maxAdc from 0 to (maxAdc*2+1)
            temp -= (short)maxAdc;
            hpData[row, c] = temp * ratio;
          }
        }
      } else {//floating point to the rescue
        if (ZENREMEX.PCELib.GetMatrix("HP_DATA", out hpData, (ulong)0, (ulong)SelectedChansMask) != 0) {
          return null;
        }
      }
      int rInit = buffer.GetLength(0);
      int cInit = buffer.GetLength(1);
      int rNew = rInit;
      int cNew = cInit;
      //make sure buffer can hold all new samples
      if( rInit != hpData.Cols ) { rNew = hpData.Cols; }

      if( cInit != fi ) {
        // Columns hold at least one refresh block and at least one frame increment.
        if( fi >= refreshIncrement ) {
          cNew = fi;
        }
        else if( cInit != refreshIncrement ) {
          cNew = refreshIncrement;
        }
      }

      // Resizing discards both buffers, so partly filled data is lost and writeIndex is not reset.
      if (rInit != rNew || cInit != cNew) {
        buffer1 = new double[rNew, cNew];
        buffer2 = new double[rNew, cNew];
        buffer = buffer1;
        rInit = rNew;
        cInit = cNew;
      }

      double[,] toRet = buffer;//to return

      //fill it up
      int r = fOvrlap;
      while (r < fl && writeIndex < cInit) {
        for (int c = 0; c < rInit; c++) {
          buffer[c, writeIndex] = hpData[r, c];
        }

        r++;
        writeIndex++;
      }
      // When full, the filled buffer is returned and writing moves to the other, so the caller's
      // array is not written until the next swap.
      if (writeIndex >= cInit) {

        toRet = buffer;
        if (buffer == buffer1) { buffer = buffer2; }
        else { buffer = buffer1; }

        writeIndex = 0;
        // Samples left over from this frame start the next block.
        while (r < fl && writeIndex < cInit) {
          for (int c = 0; c < rInit; c++) {
            buffer[c, writeIndex] = hpData[r, c];
          }
          r++;
          writeIndex++;
        }
        return toRet;
      }
      // Returns null until a whole block is filled.
      return null;

    }

    public override int GetNumberOfChannels() {
      return User.Current.InDeviceSettings.NumChannels;
    }

    public override double GetTimeInterval() {
      // Sample period in ms; for example 1000 Hz gives 1 ms.
      return ((1000.0) / (User.Current.PceSettings.SampFreq));//ms
    }

    public override string GetChannelName(int chan) {
      return "";
    }



  }
}
