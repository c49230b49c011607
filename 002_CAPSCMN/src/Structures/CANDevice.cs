/*
 * Holds a CAN bus device as plain data: a CANDevice owns a list of CANSubDevice feeds, and each
 * feed owns its list of Channel objects. Channel counts are not stored but worked out on each
 * read, a feed from its own list and the device by summing its feeds. No setter checks its value.
 * The defaults are 16 sample bits, a rate of 1000 and a range of -5 to 5.
 */
using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A device on the CAN bus: its node ids, sampling and value range, and its feeds.
    /// </summary>
    public class CANDevice
    {
        private int nid;
        private int baseNID;
        private int sampBits = 16;
        private int sampRate = 1000;
        private double minValue = -5;
        private double maxValue = 5;
        private bool inputOptional;
        /// <summary>
        /// Feeds has no setter, so callers add or remove feeds on this same list rather than
        /// replacing it.
        /// </summary>
        private List<CANSubDevice> feeds = new List<CANSubDevice>();

        public int NID
        {
            get { return nid; }
            set { nid = value; }
        }

        public int BaseNID
        {
            get { return baseNID; }
            set { baseNID = value; }
        }

        public int SampBits
        {
            get { return sampBits; }
            set { sampBits = value; }
        }

        public int SampRate
        {
            get { return sampRate; }
            set { sampRate = value; }
        }

        /// <summary>
        /// Volts of the lowest and highest sample.
        /// </summary>
        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public bool InputOptional
        {
            get { return inputOptional; }
            set { inputOptional = value; }
        }

        public List<CANSubDevice> Feeds
        {
            get { return feeds; }
        }

        /// <summary>
        /// Walks the feeds on every read. For example, feeds of 4 and 2 channels give 6, and a
        /// device with no feeds gives 0.
        /// </summary>
        public int NumberOfChans
        {
            get
            {
                int count = 0;
                foreach (CANSubDevice feed in feeds)
                    count += feed.NumberOfChans;
                return count;
            }
        }
    }

    /// <summary>
    /// One feed of a CAN device: a node id and its channels, numbered on from FirstChan.
    /// </summary>
    public class CANSubDevice
    {
        private int nid;
        private int firstChan = 1;
        private List<Channel> channels = new List<Channel>();

        public int NID
        {
            get { return nid; }
            set { nid = value; }
        }

        public int FirstChan
        {
            get { return firstChan; }
            set { firstChan = value; }
        }

        /// <summary>
        /// With FirstChan 1 and three channels this gives 3. With no channels it gives FirstChan -
        /// 1, one below the first channel.
        /// </summary>
        public int LastChan
        {
            get { return firstChan + NumberOfChans - 1; }
        }

        public int NumberOfChans
        {
            get { return channels.Count; }
        }

        public List<Channel> Channels
        {
            get { return channels; }
        }
    }
}
