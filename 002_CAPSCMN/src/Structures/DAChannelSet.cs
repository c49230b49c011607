/*
 * Holds one set of channel settings as plain values: two channel-number fields, a gain, an offset
 * and a side-sensitivity flag. Each is read and written through a property with no checks or
 * events, so any double, including a negative or fractional one, is kept as given.
 */
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
    public class DAChannelSet : Element
	{
        private double negDOFSigChanNumber;
        private double posDOFSigChanNumber;
        private double gain;
        private double offset;
        private bool sideSensitive;

        public double NegDOFSigChanNumber
        {
            get
            {
                return negDOFSigChanNumber;
            }
            set
            {
                negDOFSigChanNumber = value;
            }
	    }
        public double PosDOFSigChanNumber
        {
            get
            {
                return posDOFSigChanNumber;
            }
            set
            {
                posDOFSigChanNumber = value;
            }
        }
        public double Gain
        {
            get
            {
                return gain;
            }
            set
            {
                gain = value;
            }
	    }
        public double Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        public bool SideSensitive
        {
            get
            {
                return sideSensitive;
            }
            set
            {
                sideSensitive = value;
            }
        }
        
	    /// <summary>
	    /// Chains only to Element's constructor, so Number stays at its default of -1 and every
	    /// value field starts at zero or false until set.
	    /// </summary>
	    public DAChannelSet() : base()
	    {}
    }
}
