/*
 * Abstract base for plottable signals. Each subclass supplies its data, sample interval, channel
 * names and count, and a hook run when PCE starts. The base holds the display name, the X and Y
 * scales and a channel-selection mask.
 */
using System;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Encapsulates a generic signal.
    /// </summary>
    public abstract class Signal {

    private string name = "none";

    /// <summary>
    /// Defaults to 0..5 until a subclass replaces it in its constructor.
    /// </summary>
    private Range yScale = new Range();

    private Range xScale = new Range();

    /// <summary>
    /// Zero by default; FilteredSignal passes this as the channel mask when reading its matrix.
    /// </summary>
    private UInt64 selectedChansMask = 0;

    public abstract double[,] GetData();
    public abstract double GetTimeInterval();
    public abstract string GetChannelName(int chan);
    public abstract int GetNumberOfChannels();
    public abstract bool PCEStarted();

    public string Name {

      get { return name; }
      set { name = value; }
    }
    public Range XScale {
      get { return xScale; }
      set { xScale = value; }
    }
    public Range YScale {
      get { return yScale; }
      set { yScale = value; }
    }

    public UInt64 SelectedChansMask {
      get { return selectedChansMask; }
      set { selectedChansMask = value; }
    }

    public Signal() { }


    /// <summary>
    /// Returning the name lets lists of signals display their Name directly.
    /// </summary>
    public override string ToString() {
      return name;
    }



  }
}
