using System;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Desription: Stores an input parameter for an element.
    /// Holds member Values.
    /// </summary>
    public class SMInputParam : SMElementParam
    {
        /// <summary>
        /// Gets or sets the description of the current
        /// input parameter.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Gets or sets the input type (state variable/constant)
        /// </summary>
        public int ParamType
        {
            get { return paramType; }
            set { paramType = value; }
        }
        /// <summary>
        /// Gets or sets the numeric value of channel or constant
        /// </summary>
        public double ParamNum
        {
            get { return paramNum; }
            // Values are rounded to 4 decimals when stored, so 0.123456 is stored as 0.1235.
            set { paramNum = Math.Round(value, 4); }
        }
        /// <summary>
        /// <para>Gets or sets the gain of channel.</para>
        /// <para>Note: Gain is disregarded if it is a state variable while
        /// it defaults to zero to avoid corruption.</para>
        /// </summary>
        public double Gain
        {
            get
            {
                // A parameter that refers to a subevent always reports gain 1, whatever was stored
                // before.
                if (this.ParamType == SMEventInputType.SubId.Id) return 1;
                return gain;
            }
            set { gain = Math.Round(value, 4); }
        }
        /// <summary>
        /// Gets or sets the threshold value to compare.
        /// </summary>
        public double Threshold
        {
            get
            {
                // A parameter that refers to a subevent always reports threshold 0.
                if (this.ParamType == SMEventInputType.SubId.Id) return 0;
                return threshold;
            }
            set { threshold = Math.Round(value, 4); }
        }

        private string description="";
        private int paramType = SMEventInputType.Constant.Id;
        private double paramNum = 1;
        private double gain = 1;
        private double threshold;

        /// <summary>
        /// Default empty constructor.
        /// </summary>
        public SMInputParam()
        {
        }
        /// <summary>
        /// Callibrated constructor with only description.
        /// </summary>
        /// <param name="desc">User-defined description of the parameter. For example,
        /// sthis could be used to specify the class that will be generated to execute
        /// the node.</param>
        public SMInputParam(string desc)
        {
            description = desc;
        }
        /// <summary>
        /// Callibrated constructor. Description must always start with a '"'sign.
        /// without any variables. Accepted variables are:
        /// ind				= independent variable (pressure/force)
        /// c1 - c96		= channel #1 to #96
        /// c1m - c64m		= moving average of channels above
        /// gt				= grand total
        /// xo				= x-ordinate variable
        /// </summary>
        /// <param name="desc">User-defined description of the parameter. For example,
        /// sthis could be used to specify the class that will be generated to execute
        /// the node.</param>
        /// <param name="pType">The type of parameter to use</param>
        /// <param name="pNum">The numeric value of counter/constant</param>
        /// <param name="g">Gain of channel</param>
        /// <param name="t">Threshold value of channel</param>
        public SMInputParam(string desc, int pType, double pNum, double g, double t)
        {
            description = desc;
            paramType = pType;
            // This constructor skips the 4-decimal rounding that the property setters apply.
            paramNum = pNum;
            gain = g;
            threshold = t;
        }
    }
    /// <summary>
    /// <para>Simple class used to store user-define and system
    /// constants and flags. This class is not thread-safe and
    /// should only be used as a shared resource for the SM
    /// Node and Event editors.</para>
    /// </summary>
    /// <remarks>
    /// <para>Last Modified: 12/5/2006</para>
    /// </remarks>
    public class SMInputType : ElementEx
    {
        public int Id
        {
            // The type id is stored in the inherited Number field.
            get { return Number; }
            set { Number = value; }
        }

        public string DisplayName
        {
            get { return LongName; }
            // Setting the display name sets both LongName and ShortName.
            set { LongName = ShortName = value; }
        }

        public double DefaultVal
        {
            get { return defaultVal; }
        }
        public double MaxVal
        {
            get { return maxVal; }
        }
        public double MinVal
        {
            get { return minVal; }
        }

        private double defaultVal;
        private double maxVal;
        private double minVal;

        public SMInputType(int id, string dispName, double defaultVal, double maxVal, double minVal)
        {
            this.Id = id;
            this.DisplayName = dispName;
            this.defaultVal = defaultVal;
            this.maxVal = maxVal;
            this.minVal = minVal;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
