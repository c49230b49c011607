using System;

using CAPS_CMN.Utils;
namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Represents a channel that is connected to the system in some fashion.
    /// There are three possible ChanType (see ChannelType enum).
    /// </summary>
    public class Channel : ElementEx
    {
        private double inputGain = 1.0;     // changeable, default to 1
        private double onThresh1 = 0.1 * CONSTANTS.MAX_VOLTAGE;     // changeable, default to 10% of max voltage
        private double onThresh2 = 0.1 * CONSTANTS.MAX_VOLTAGE;     // changeable, default to 10% of max voltage
        private double dofArmThresh = 0.2 * CONSTANTS.MAX_VOLTAGE;         // changeable, default to 20% of max voltage
        private double swtArmThresh = 0.2 * CONSTANTS.MAX_VOLTAGE;        // changable, default to 20% of max voltage
        private ChannelType type;
        /// <summary>
        /// PCE Channel # (0-31)
        /// </summary>
        public override int Number
        {
            // Virtual channel numbers sit above the base number. For example, base 3 is reported
            // as 203 for VirtualSwitchClass and as 253 for VirtualCustomClass.
            get
            {
                int offset = 0;
                switch (type)
                {
                    case ChannelType.VirtualSwitchClass:
                        offset = 200;
                        break;
                    case ChannelType.VirtualCustomClass:
                        offset = 250;
                        break;
                }
                return offset + base.Number;
            }
            internal set { base.Number = value; }

        }
        /// <summary>
        /// Input gain multiplier
        /// </summary>
        public double InputGain
        {
            get { return inputGain; }
            set { inputGain = value; }
        }
        /// <summary>
        /// Channel's onset threshold 1
        /// </summary>
        public double OnThresh1
        {
            get { return onThresh1; }
            set { onThresh1 = value; }
        }
        /// <summary>
        /// Channel's onset threshold 2
        /// </summary>
        public double OnThresh2
        {
            get { return onThresh2; }
            set { onThresh2 = value; }
        }
        /// <summary>
        /// Channel's Switch Arm threshold
        /// </summary>
        public double SwtArmThresh
        {
            get { return swtArmThresh; }
            set { swtArmThresh = value; }
        }
        /// <summary>
        /// Channel's DOF Arm threshold
        /// </summary>
        public double DofArmThresh
        {
            get { return dofArmThresh; }
            set { dofArmThresh = value; }
        }
        /// <summary>
        /// If it's an EMG, the channel's long name is the number of the EMG, i.e. "5" for EMG 5.
        /// </summary>
        public override string LongName
        {
            get
            {
                // An EMG with Number 0, such as EMPTY, keeps its stored name instead of "0".
                if (this.Number != 0 && this.ChanType == ChannelType.EMG)
                    return Number.ToString();
                return base.LongName;
            }
        }
        /// <summary>
        /// If it's an EMG, the channel's short name is the number of the EMG, i.e. "5" for EMG 5.
        /// </summary>
        public override string ShortName
        {
            get
            {
                if (this.Number != 0 && this.ChanType == ChannelType.EMG)
                    return Number.ToString();
                return base.ShortName;
            }
        }

        /// <summary>
        /// Type of the Channel
        /// </summary>
        /// <remarks>Not editable once set. Intended for internal use only.</remarks>
        public ChannelType ChanType
        {
            get { return type; }
            internal set { type = value; }
        }

        #region constructors
        /// <summary>
        /// Constructor only for the 'Empty' value.
        /// </summary>
        internal Channel()
            : this(-1)
        {
        }
        /// <summary>
        /// Assumes it is an EMG.
        /// </summary>
        /// <param name="number"></param>
        internal Channel(int number)
            : this(number, string.Empty, string.Empty, ChannelType.EMG)
        {
        }

        internal Channel(int number, string lname, string sname, ChannelType ct)
            : base(number, lname, sname)
        {
            this.type = ct;
        }
        #endregion

        public override string ToString()
        {
            return ShortName;
        }

        /// <summary>
        /// Compares the offset Number together with ChanType.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj is Channel)
            {
                Channel chan = (Channel)obj;
                if (chan.ChanType == this.ChanType && chan.Number == this.Number)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sorts by channel type first and only then by the base comparison.
        /// </summary>
        public override int CompareTo(object o)
        {
            if (o != null && o is Channel)
            {
                Channel that = (Channel)o;
                int rv = this.ChanType.CompareTo(that.ChanType);
                if (rv != 0)
                    return rv;
            }
            return base.CompareTo(o);
        }

        public override int GetHashCode()
        {
            // Uses the offset Number, the same value Equals compares.
            return Number;
        }

        /// <summary>
        /// EMPTY uses number 0 with placeholder names, unlike the parameterless constructor, which
        /// uses -1.
        /// </summary>
        public static Channel EMPTY = new Channel(0, "<Channel>", "<Chan>", ChannelType.EMG);
    }
}
