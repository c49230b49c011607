using System;
using System.Linq;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Encapsulates a pair of doubles - specifically an min and a max.
    /// </summary>
    public class Range
    {
        /// <summary>
        /// The min value
        /// </summary>
        private double min = 0;

        /// <summary>
        /// The max value
        /// </summary>
        private double max = 5;
        //*************************
        //*      properties       *
        //*************************
        public double Min
        {
            get { return min; }
            set { min = value; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; }
        }
        //*************************
        //*       functions       *
        //*************************

        /// <summary>
        /// Default constructor that initializes the Range from 0 to 5
        /// </summary>
        public Range() { }

        /// <summary>
        /// Constructor that initializes the Range to the input values/
        /// </summary>
        /// <param name="_min"></param>
        /// <param name="_max"></param>
        public Range(double _min, double _max)
        {
            // Values are stored as given; a reversed or empty range is accepted.
            this.Min = _min;
            this.Max = _max;
        }



    }
}
