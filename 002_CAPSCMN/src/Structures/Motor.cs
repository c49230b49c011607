/*
 * Motor is an ElementEx that takes its long name in the constructor and holds a list of DA channel
 * sets.
 */
using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
    public class Motor : ElementEx
    {
        private List<DAChannelSet> da_chans = new List<DAChannelSet>();

        public Motor(string _longName) {
            longName = _longName;
        }

        public List<DAChannelSet> DA_Chans
        {
            get { return da_chans; }
        }
    }
}
