using System;
using System.Text;
using System.Collections.Generic;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// <para>Finite State Node Output parameters</para>
    /// </summary>
    public class SMNodeParam : SMElementParam
    {
        private int dofId = -1;
        private int functionCode = SMStateFuncCodes.ConstOutput.FunctionCode;
        private double gain = 1.0;
        private double offset;
        [Obsolete("Not used anymore")]
        private double tranTime = 0;
        private List<SMInputParam> paramList = new List<SMInputParam>();

        /// <summary>
        /// Id of the DOF device
        /// </summary>
        public int DOFId
        {
            get { return dofId; }
            set { dofId = value; }
        }
        /// <summary>
        /// Gets the mnemonic of the assigned DOF device
        /// </summary>
        public string DofName
        {
            // The name is looked up on every read, so it follows the current dofId, including the
            // starting value -1.
            get { return DOFDef.GetDOFInfo(dofId).ShortName; }
        }
        /// <summary>
        /// Gets or sets the desired output function code to control
        /// the control program.
        /// </summary>
        public int FunctionCode
        {
            get { return functionCode; }
            set
            {
                // The field is set before the switch so that the reset below and later reads see
                // the new code.
                functionCode = value;
                //default gain is 1 except for constant output
                Gain = 1.0;
                /*
                 * even function codes are given for even number of input
                 * parameters and the other for odd number of input
                 * paramters to possibly make the evaluation a little
                 * bit faster based from experience of the grad students.
                 * Explicitly setting of ParamNum is given a little
                 * different result in the ParamList setting part
                 * to produce backward compatibility
                 */
                switch (functionCode)
                {
                    //DOF bypass
                    case 0:
                        // DOF bypass takes no inputs.
                        TrimList(paramList, 0);
                        break;
                    //constant output
                    case 1:
                        TrimList(paramList, 1);
                        //this property to zero since there is no real gain
                        //need to multiply it
                        Gain = 0;

                        paramList[0].Description = "Value";
                        paramList[0].ParamType = SMStateInputType.Constant.Id;
                        paramList[0].ParamNum = 1;
                        break;
                    //linear ramping
                    case 2:
                        // The ramp runs from the previous state's value to a target over 250 ms by
                        // default.
                        TrimList(paramList, 3);

                        paramList[0].Description = "Start Value";
                        paramList[0].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[0].ParamNum = 0;

                        paramList[1].Description = "Target Value";
                        paramList[1].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[1].ParamNum = 0;

                        paramList[2].Description = "Time (ms)";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 250;
                        break;
                    //differedntial effect
                    case 3:
                        TrimList(paramList, 4);
                        paramList[0].Description = "Minuend";
                        paramList[0].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[0].ParamNum = 1;

                        paramList[1].Description = "Subtrahend";
                        paramList[1].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[1].ParamNum = 1;

                        paramList[2].Description = "Min Limit";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 0;

                        paramList[3].Description = "Max Limit";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 0;
                        break;
                    //differential increment
                    case 4:
                        TrimList(paramList, 4);
                        paramList[0].Description = "Starting Value";
                        paramList[0].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[0].ParamNum = 0;

                        paramList[1].Description = "Increment";
                        paramList[1].ParamType = SMStateInputType.Constant.Id;
                        paramList[1].ParamNum = 0;

                        paramList[2].Description = "Min Limit";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 0;

                        paramList[3].Description = "Max Limit";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 90;
                        break;
                    //latch to state change
                    case 5:
                        TrimList(paramList, 3);
                        paramList[0].Description = "Latch Value";
                        paramList[0].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[0].ParamNum = 0;

                        paramList[1].Description = "Min Limit";
                        paramList[1].ParamType = SMStateInputType.Constant.Id;
                        paramList[1].ParamNum = 0;

                        paramList[2].Description = "Max Limit";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 1;
                        break;
                    //switch value using comparators
                    case 6:
                    case 10:
                        // Switch Value (6) and Switch Hold (10) share the same eight inputs.
                        TrimList(paramList, 8);
                        paramList[0].Description = "Start Value";
                        paramList[0].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[0].ParamNum = 0;

                        paramList[1].Description = "Switch to Value";
                        paramList[1].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[1].ParamNum = 0;

                        paramList[2].Description = "Signal 1";
                        paramList[2].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[2].ParamNum = 0;

                        paramList[3].Description = "< Threshold 1";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 0;

                        paramList[4].Description = "AND Signal 2";
                        paramList[4].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[4].ParamNum = 0;

                        paramList[5].Description = "< Threshold 2";
                        paramList[5].ParamType = SMStateInputType.Constant.Id;
                        paramList[5].ParamNum = 0;

                        paramList[6].Description = "Min Limit";
                        paramList[6].ParamType = SMStateInputType.Constant.Id;
                        paramList[6].ParamNum = 0;

                        paramList[7].Description = "Max Limit";
                        paramList[7].ParamType = SMStateInputType.Constant.Id;
                        paramList[7].ParamNum = 0;
                        break;
                    //exponential decay
                    //in state machine sequence formulat -> v(t) = (1-(e^-t/tau)*cgain)+cexp
                    case 7:
                        // Exponential ramp. Both limits start at 0.
                        TrimList(paramList, 5);
                        paramList[0].Description = "Start Value";
                        paramList[0].ParamType = SMStateInputType.PrevSMDOFAct.Id;
                        paramList[0].ParamNum = 0;
                        paramList[1].Description = "Exp Gain";
                        paramList[1].ParamType = SMStateInputType.Constant.Id;
                        paramList[1].ParamNum = 0;
                        paramList[2].Description = "Exp Base";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 0;
                        paramList[3].Description = "Min Limit";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 0;
                        paramList[4].Description = "Max Limit";
                        paramList[4].ParamType = SMStateInputType.Constant.Id;
                        paramList[4].ParamNum = 0;
                        break;
                    //increment at state enter
                    case 8:
                        TrimList(paramList, 5);
                        paramList[0].Description = "Multiplier";
                        paramList[0].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[0].ParamNum = 0;
                        paramList[1].Description = "Addend 1";
                        paramList[1].ParamType = SMStateInputType.Constant.Id;
                        paramList[1].ParamNum = 0;
                        paramList[2].Description = "Addend 2";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 0;
                        paramList[3].Description = "Min Limit";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 0;
                        paramList[4].Description = "Max Limit";
                        paramList[4].ParamType = SMStateInputType.Constant.Id;
                        paramList[4].ParamNum = 0;
                        break;
                    //linear rate based on input channel
                    case 9:
                        // Rate based takes eight inputs; only the rate starts non-zero, at 1.
                        TrimList(paramList, 8);
                        paramList[0].Description = "Independent Variable";
                        paramList[0].ParamType = SMStateInputType.ChanMV.Id;
                        paramList[0].ParamNum = 0;
                        paramList[1].Description = "Rate-change";
                        paramList[1].ParamType = SMStateInputType.Constant.Id;
                        paramList[1].ParamNum = 1;
                        paramList[2].Description = "Initial Dependent";
                        paramList[2].ParamType = SMStateInputType.Constant.Id;
                        paramList[2].ParamNum = 0;
                        paramList[3].Description = "Final Dependent";
                        paramList[3].ParamType = SMStateInputType.Constant.Id;
                        paramList[3].ParamNum = 0;
                        paramList[4].Description = "Initial Independent";
                        paramList[4].ParamType = SMStateInputType.Constant.Id;
                        paramList[4].ParamNum = 0;
                        paramList[5].Description = "Final Independent";
                        paramList[5].ParamType = SMStateInputType.Constant.Id;
                        paramList[5].ParamNum = 0;
                        paramList[6].Description = "Min Limit";
                        paramList[6].ParamType = SMStateInputType.Constant.Id;
                        paramList[6].ParamNum = 0;
                        paramList[7].Description = "Max Limit";
                        paramList[7].ParamType = SMStateInputType.Constant.Id;
                        paramList[7].ParamNum = 0;
                        break;
                    default:
                        // Any other code, such as Custom (100), gets four generic inputs.
                        paramList.Clear();
                        paramList.Add(new SMInputParam("Input 1"));
                        paramList.Add(new SMInputParam("Input 2"));
                        paramList.Add(new SMInputParam("Input 3"));
                        paramList.Add(new SMInputParam("Input 4"));
                        break;
                }

                //the threshold values are always zero by default
                foreach (SMInputParam param in paramList)
                {
                    param.Threshold = 0;
                    param.Gain = 1.0;
                }
            }
        }
        /// <summary>
        /// Gets or sets the output gain of the function 
        /// <see cref="FunctionCode"/>
        /// </summary>
        public double Gain
        {
            get { return gain; }
            set { gain = Math.Round(value, 4); }
        }
        /// <summary>
        /// Gets or sets the add-on offset of the 
        /// function <see cref="FunctionCode"/>
        /// </summary>
        public double Offset
        {
            get { return offset; }
            set { offset = Math.Round(value, 4); }
        }
        /// <summary>
        /// <para>Gets or sets the transition time of the said value.</para>
        /// <para>Not used anymore.</para>
        /// </summary>
        [Obsolete("Not used anymore")]
        public double TranTime
        {
            get { return tranTime; }
            set { tranTime = Math.Round(value, 4); }
        }
        /// <summary>
        /// <para>Gets or sets the input parameter list</para>
        /// </summary>
        /// <remarks>
        /// <para>This property is required to work around
        /// Xml Serialization use of Properties. See following
        /// thread for more information:</para>
        /// <para>http://www.developmentnow.com/g/36_2005_4_0_0_536584/Readonly-List-is-not-serialized-by-XmlSerializer.htm</para>
        /// <para>http://msdn2.microsoft.com/en-us/library/57fx31d9(VS.80).aspx</para>
        /// </remarks>
        public List<SMInputParam> ParamList
        {
            get { return paramList; }
            // The setter lets the Xml serializer replace the whole list. The replacement is not
            // checked against FunctionCode; ValidateFuncCode repairs only a two-item ramp.
            set { paramList = value; }
        }
        /// <summary>
        /// Trims the list to a given size. If the list is less than the count,
        /// it appends input paramters to the list. And if it is larger it
        /// trims it down.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void TrimList(List<SMInputParam> list, int count)
        {
            while (list.Count > count) list.RemoveAt(0);
            while (list.Count < count) list.Add(new SMInputParam());
        }
        /// <summary>
        /// Calculates the input value from the given input parameters
        /// of the function code. This update automatically the specific
        /// parameter values in the function code.
        /// </summary>
        /// <returns>Returns the output value of the evaluted input
        /// parameters.</returns>
        /// <remarks>
        /// <para>Date Modified: 12/7/2006</para>
        /// </remarks>
        public double CalculateInputValue()
        {
            double val = 0;
            // Only code 1 is calculated; every other code returns 0.
            switch (FunctionCode)
            {
                //value
                case 1:
                    SMInputParam pm1 = ParamList[0];
                    // Input value is ParamNum × Gain − Threshold. For example, 5 × 2 − 1 gives 9.
                    val = pm1.ParamNum * pm1.Gain - pm1.Threshold;
                    break;
            }
            return val;
        }
        /// <summary>
        /// Calculates the output value from the given input parameters
        /// of the function code. This update automatically the specific
        /// parameter values in the function code.
        /// </summary>
        /// <returns>Returns the output value of the evaluted input
        /// parameters.</returns>
        /// <remarks>
        /// <para>Date Modified: 12/7/2006</para>
        /// </remarks>
        public double CalculateOutputValue()
        {
            double val = 0;
            switch (FunctionCode)
            {
                //value
                case 1:
                    SMInputParam pm1 = ParamList[0];
                    // Output is input × Gain + Offset. For example, 9 × 0.5 + 1 gives 5.5. Under
                    // code 1 the Gain is normally 0, so this gives just Offset.
                    val = CalculateInputValue() * Gain + Offset;
                    break;
            }
            return val;
        }
        /// <summary>
        /// Determines if the value is within the range.
        /// </summary>
        /// <param name="outLimits">RAnge of output values</param>
        /// <returns>-1 if the value is less than the min limit are set to
        /// the min limit, 1 if the value is greater than the max limit
        /// and 0 is the value is within the range.</returns>
        /// <remarks>
        /// <para>Last Modified: 3/27/2007</para>
        /// </remarks>
        public int IsOutputWithinRange(Range outLimits)
        {
            // With no limits the value always counts as in range.
            if (outLimits == null) return 0;

            // Only code 1 gives a non-zero value, so for other codes this compares 0 against the
            // limits.
            double val = this.CalculateOutputValue();
            if (val < outLimits.Min)
            {
                return -1;
            }
            else if (val > outLimits.Max)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// <para>Limits the value of the constant to use
        /// for the specific force output when the output
        /// is not within the range outLimits. This limits
        /// the constant saved in the ParamNum field.</para>
        /// </summary>
        /// <returns>Returns true if the value updated is within the range. Fales if not.</returns>
        public bool LimitInConst(Range range)
        {
            // Returns false both when the value is already in range and when no change was made.
            // True means the value was out of range, not that it was changed.
            int pos = IsOutputWithinRange(range);
            if (pos == 0) return false;

            double val = 0;
            if (pos < 0)
            {
                val = range.Min;
            }
            else if (pos > 0)
            {
                val = range.Max;
            }

            switch (FunctionCode)
            {
                //value
                case 1:
                    SMInputParam param = ParamList[0];
                    if (param.ParamType != SMStateInputType.Constant.Id) return false;
                    double g = Gain;
                    double pg = param.Gain;
                    // A gain of 0 would divide by zero, so nothing is changed.
                    if (g == 0 || pg == 0) return false;

                    //simplified version
                    param.ParamNum = ((((val - Offset) / g) + param.Threshold) / pg);

                    break;
            }
            // Reached for every code, even when the switch changed nothing, so true alone does not
            // mean a change was made.
            return (pos != 0);
        }
        /// <summary>
        /// <para>Limits the value of the gain of node input paramter to use
        /// for the specific force output when the output
        /// is not within the range outLimits. This limits
        /// the constant saved in the ParamNum field.</para>
        /// </summary>
        /// <returns>Returns true if the value updated is within the range. Fales if not.</returns>
        public bool LimitInGain(Range range)
        {
            int pos = IsOutputWithinRange(range);
            if (pos == 0) return false;

            double val = 0;
            if (pos < 0)
            {
                val = range.Min;
            }
            else if (pos > 0)
            {
                val = range.Max;
            }


            switch (FunctionCode)
            {
                //value
                case 1:
                    SMInputParam param = ParamList[0];
                    if (param.ParamType != SMStateInputType.Constant.Id) return false;
                    double g = Gain;
                    double pp = param.ParamNum;
                    // A zero gain or zero constant would divide by zero, so nothing is changed.
                    if (g == 0 || pp == 0) return false;

                    //simplified version
                    param.Gain = ((((val - Offset) / g) + param.Threshold) / pp);

                    break;
			}
			return (pos != 0);
        }
        /// <summary>
        /// <para>Limits the value of the threshold of node input paramter to use
        /// for the specific force output when the output
        /// is not within the range outLimits. This limits
        /// the constant saved in the ParamNum field.</para>
        /// </summary>
        /// <returns>Returns true if the value updated is within the range. Fales if not.</returns>
        public bool LimitInThreshold(Range range)
        {
            int pos = IsOutputWithinRange(range);
            if (pos == 0) return false;

            double val = 0;
            if (pos < 0)
            {
                val = range.Min;
            }
            else if (pos > 0)
            {
                val = range.Max;
            }

            //make sure that it is the right function code
            switch (FunctionCode)
            {
                //value
                case 1:
                    SMInputParam param = ParamList[0];
                    if (param.ParamType != SMStateInputType.Constant.Id) return false;
                    double g = Gain;
                    double pg = param.Gain;
                    double pp = param.ParamNum;
                    // Any zero factor is refused.
                    if (g == 0 || pg == 0 || pp == 0) return false;

                    //simplified version
                    param.Threshold = (pp * pg) - ((val - Offset) / g);
                    
                    break;
            }
            return (pos != 0);
        }

        /// <summary>
        /// Validates the function code and its input parameters.
        /// </summary>
        public void ValidateFuncCode()
        {
			switch (FunctionCode)
			{
				//linear ramping
				case 2:
					// A ramp with only two inputs gets the third input, Time, added with the 250
					// ms default. TrimList appends at the end, so the first two inputs are kept.
					if (ParamList.Count == 2)
					{
						TrimList(paramList, 3);

						paramList[2].Description = "Time (ms)";
						paramList[2].ParamType = SMStateInputType.Constant.Id;
						paramList[2].ParamNum = 250;
					}
					break;
			}

        }

        #region Support Methods
        /// <summary>
        /// Gets a verbose description of the settings of the node parameter
        /// as implemented by the control programs to control their DOF devices.
        /// </summary>
        /// <returns>A readable representation of the node parameter outputs.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(DofName + ": ");
            switch (functionCode)
            {
                //constant
                case 1:
                    // This is the same formula as CalculateOutputValue, but it reads the fields
                    // directly.
                    double d = paramList[0].ParamNum * paramList[0].Gain - paramList[0].Threshold;
                    d = (d * gain) + offset;
                    sb.Append(d.ToString());
                    break;
                //linear
                case 2:
                    string strRes1;
                    string strRes2;
                    // A non-constant input prints as a channel number. A constant input prints its
                    // scaled value.
                    if (paramList[0].ParamType != SMStateInputType.Constant.Id)
                        strRes1 = "ch" + paramList[0].ParamNum.ToString();
                    else
                    {
                        double res1 = (paramList[0].ParamNum * paramList[0].Gain) - paramList[0].Threshold;
                        res1 = (res1 * gain) + offset;
                        strRes1 = res1.ToString();
                    }

                    if (paramList[1].ParamType != SMStateInputType.Constant.Id)
                        strRes2 = "ch" + paramList[1].ParamNum.ToString();
                    else
                    {
                        double res2 = (paramList[1].ParamNum * paramList[1].Gain) - paramList[1].Threshold;
                        res2 = (res2 * gain) + offset;
                        strRes2 = res2.ToString();
                    }

                    sb.Append(strRes1 + " --> " + strRes2);
                    break;
                //diff
                case 3:
                    // Codes 3 and 4 index inputs 0 and 1 directly; a list shorter than two items
                    // throws.
                    sb.Append("ch" + paramList[0].ParamNum.ToString() + " - ch" + paramList[1].ParamNum.ToString());
                    break;
                //diff incr
                case 4:
                    sb.Append("Increment = ch" + paramList[0].ParamNum.ToString() + " - ch" + paramList[1].ParamNum.ToString());
                    break;
                case 5:
                    sb.Append("Latch to value on state change.");
                    break;
            }

            return sb.ToString();
        }
        
        public override int CompareTo(object obj)
        {
            // Parameters are ordered by DOF id; a parameter compared with itself returns 0 without
            // comparing fields.
            if (obj == this) return 0;
            if (obj is SMNodeParam)
            {
                SMNodeParam param = (SMNodeParam)obj;
                return this.dofId.CompareTo(param.DOFId);
            }
            // Objects that are not SMNodeParam are compared by the base class.
            return base.CompareTo(obj);
        }
        #endregion
    }
    /// <summary>
    /// Represents a piece-wise function used to evaluate
    /// or calculate values for a force output designated
    /// for a force output number.
    /// </summary>
    /// <remarks>
    /// <para>Last Modifed: 12/6/2006</para>
    /// </remarks>
	public abstract class SMStateFuncCodes
	{
		protected SMStateFuncCodes()
		{
		}

		public static readonly SMFuncCode ConstOutput = new SMFuncCode(1, "Constant", false);
		public static readonly SMFuncCode Ramp = new SMFuncCode(2, "Linear Ramp", false);
		public static readonly SMFuncCode Differential = new SMFuncCode(3, "Differential", true);
		public static readonly SMFuncCode DifferentialInc = new SMFuncCode(4, "Differential Inc", true);
		public static readonly SMFuncCode StateChgLatch = new SMFuncCode(5, "State Chg Latch", true);
		public static readonly SMFuncCode SwitchVal = new SMFuncCode(6, "Switch Value", true);
		public static readonly SMFuncCode ExpRamp = new SMFuncCode(7, "Exp Ramp", true);
		public static readonly SMFuncCode MultSum = new SMFuncCode(8, "Multiply Sum", true);
		public static readonly SMFuncCode RateBased = new SMFuncCode(9, "Rate Based", true);
        public static readonly SMFuncCode SwitchHold = new SMFuncCode(10, "Switch Hold", true);
        /// <summary>
        /// DOF bypass is code 0, the one code below 1.
        /// </summary>
        public static readonly SMFuncCode DOFBypass = new SMFuncCode(0, "DOF Bypass", false);
        public static readonly SMFuncCode Custom = new SMFuncCode(SMFuncCode.USER_DEFINE_FUNCODE, "Custom", false);
        /// <summary>
        /// SwitchHold is listed before ExpRamp, so listing order does not follow the numbers.
        /// </summary>
        public static readonly SMFuncCode[] ALL = { 
			ConstOutput, 
			Ramp, 
			Differential,
			DifferentialInc,
            StateChgLatch,
			SwitchVal, 
			SwitchHold,
			ExpRamp, 
			MultSum,
            RateBased,
            DOFBypass,
			Custom
		};
	}
	/// <summary>
	/// Known input types to use in the ParamType field.
	/// </summary>
	/// <remarks>
	/// <para>Last Modifed: 12/5/2006</para>
	/// </remarks>
    public abstract class SMStateInputType
    {
        protected SMStateInputType()
        {
        }

        /// <summary>
        /// Constant Input type - no data is referenced in this type. It
        /// defaults to zero.
        /// </summary>
        public static readonly SMInputType Constant = new SMInputType(1, "CONST", 0, 1000000, -1000000);
        /// <summary>
        /// Logic Channel moving average state variable (0-332)
        /// </summary>
        public static readonly SMInputType LogicChanMAV = new SMInputType(2, "Logic Chan MAV", 0, 332, 1);
        /// <summary>
        /// Channel multivariate state variable (0-32). Has no offsets, hence, it is an array.
        /// </summary>
        public static readonly SMInputType ChanMV = new SMInputType(3, "Chan MV", 0, 32, 1);
        /// <summary>
        /// Channel multivariate state ENTRY variable (0-32). Has no offsets, hence, it is an array.
        /// </summary>
        public static readonly SMInputType ChanMVStEntry = new SMInputType(11, "Chan MV St Entry", 0, 32, 1);
        /// <summary>
        /// Algorithm adjusted logic channel states (0-332)
        /// </summary>
        public static readonly SMInputType LogicChanMAVAdj = new SMInputType(5, "Logic Chan MAV Adj", 0, 332, 1);
        /// <summary>
        /// previous state's #id devices
        /// </summary>
        public static readonly SMInputType PrevSMDOFAct = new SMInputType(6, "Prev SM DOF ACT", 0, 100, 0);
        /// <summary>
        /// DOF valve's actual output
        /// </summary>
        public static readonly SMInputType DOFAct = new SMInputType(8, "DOF ACT", 0, 100, 0);

        /// <summary>
        /// Ids 5, 6 and 8 exist only here; the event input types do not include them.
        /// </summary>
        public static readonly SMInputType[] ALL =
            { 
				Constant,  
				LogicChanMAV, 
				ChanMV,
				ChanMVStEntry,
				LogicChanMAVAdj,
				PrevSMDOFAct,
				DOFAct
			};

    }

}
