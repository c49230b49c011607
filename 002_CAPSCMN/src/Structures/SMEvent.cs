using System;
using System.Collections.Generic;
using System.Drawing;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// <para>Description: Event definition in CAPS</para>
    /// <para>Date of Creation: 12/06/2006</para>
    /// </summary>
    public class SMEvent : SMElement
    {
        // fields
        private List<SMEvent> subEvents = new List<SMEvent>();
        private double minTime;
        private int beepCount;
        private int beepLenMs = 100;
        private Color color = Color.Maroon;
        private bool enabled = true;
        private bool enableUpdatePriors = true;
        private bool visible = true;

        // events
        public event EventHandler SubEventsListChanged;
        /// <summary>
        /// Called when color of the main event is changed. This property
        /// also propagates the change to the subevents by setting their
        /// color. The change is also propagated when the file is loaded
        /// from disk using an Xml deserializer.
        /// </summary>
        public event EventHandler ColorChanged;
        /// <summary>
        /// Called when enable or disabled. Will only be called for
        /// main events. Subevents do not have this property but enabled
        /// flag is checked by method of main event.
        /// </summary>
        public event EventHandler EnabledChanged;

        /// <summary>
        /// Code of function to evaluate events parameters. By default,
        /// this property is 2 or greater than zero. This property
        /// should not be modified unless you really have to. Modifying
        /// this property to 4 or 5 will create subevents based from
        /// the this (main) event.
        /// </summary>
        public override int FunctionCode
        {
            get { return base.FunctionCode; }
            set
            {
                // Once subevents exist, only AND or OR are accepted; any other code is ignored
                // without error, so the parameter list stays tied to the subevents.
                if ((SubEventCount > 0) && (value != SMEventFuncCodes.And.FunctionCode) && (value != SMEventFuncCodes.Or.FunctionCode))
                    return;
                // The base value is stored before the switch below reshapes the parameter list,
                // and the switch reads it back through FunctionCode.
                base.FunctionCode = value;
                switch (FunctionCode)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 6:
                    case 7:
                        // Codes 1, 2, 3, 6 and 7 compare a channel against a constant: slot 0 is
                        // channel 1 and slot 1 is the constant 1000.
                        TrimList(paramList, 2);
                        this[0].Description = "Value";
                        this[0].ParamType = SMEventInputType.ChanMV.Id;
                        this[0].ParamNum = 1;
                        this[1].Description = "Threshold";
                        this[1].ParamType = SMEventInputType.Constant.Id;
                        this[1].ParamNum = 1000;
                        break;
                    case 4:
                    case 5:
                        // With subevents, AND and OR get one SubId parameter per subevent.
                        if (SubEventCount > 0) { SetSubEventParams(); break; }
                        // Without subevents, AND and OR get the same two slots as the comparisons.
                        // AddSubEvent later rebuilds the list to one parameter per subevent.
                        TrimList(paramList, 2);
                        this[0].Description = "Input 1";
                        this[0].ParamType = SMEventInputType.ChanMV.Id;
                        this[0].ParamNum = 1;
                        this[1].Description = "Input 2";
                        this[1].ParamType = SMEventInputType.Constant.Id;
                        this[1].ParamNum = 1000;
                        break;
                    case 8:
                        // The peak function takes four inputs. Only the time limit has a default,
                        // 1000 ms; the other three start at zero.
                        TrimList(paramList, 4);
                        this[0].Description = "Input Channel";
                        this[0].ParamType = SMEventInputType.ChanMV.Id;
                        this[0].ParamNum = 0;
                        this[1].Description = "% of Peak";
                        this[1].ParamType = SMEventInputType.Constant.Id;
                        this[1].ParamNum = 0;
                        this[2].Description = "Peak Threshold";
                        this[2].ParamType = SMEventInputType.Constant.Id;
                        this[2].ParamNum = 0;
                        this[3].Description = "Max Time from Peak (ms)";
                        this[3].ParamType = SMEventInputType.Constant.Id;
                        this[3].ParamNum = 1000;
                        break;
                    case 9:
                    case 10:
                        // State change and manual override read no inputs, so the list is emptied.
                        TrimList(paramList, 0);
                        break;
                    case 11:
                        TrimList(paramList, 3);
                        this[0].Description = "Value";
                        this[0].ParamType = SMEventInputType.ChanMV.Id;
                        this[0].ParamNum = 0;
                        this[1].Description = "Minimum Increment";
                        this[1].ParamType = SMEventInputType.Constant.Id;
                        this[1].ParamNum = 0;
                        this[2].Description = "Minimum Threshold";
                        this[2].ParamType = SMEventInputType.Constant.Id;
                        this[2].ParamNum = 0;
                        break;
                    default:
                        // Any other code, such as Custom (100), gets four generic inputs, whatever
                        // the list held before.
                        paramList.Clear();
                        paramList.Add(new SMInputParam("Input 1"));
                        paramList.Add(new SMInputParam("Input 2"));
                        paramList.Add(new SMInputParam("Input 3"));
                        paramList.Add(new SMInputParam("Input 4"));
                        break;
                }
            }
        }
        /// <summary>
        /// <para>Array of subevents that are used for multiple
        /// event expressions. Subevents are always used with a
        /// function code or 4 (AND) or 5 (OR).</para>
        /// <para>When a subevent is created, it must be initialized
        /// using SMEvent constructor (int, string) and must not
        /// added in this array. Instead, it must be added in the
        /// main (parent) event.</para>
        /// </summary>
        /// <remarks>
        /// <para>Date Modified: 12/7/2006</para>
        /// <para>The subevent no longer have functioncode=0. They
        /// all have func codes that determine how the main (parent)
        /// event will interpret its subevents. For example: if func
        /// code is 4, then the main events which subevents were
        /// attached will do AND operation.
        /// </para>
        /// </remarks>
        public SMEvent[] SubEvents
        {
            get
            {
                // A copy is returned, so changes to the array do not change the subevent list. Use
                // AddSubEvent and RemoveSubEvent instead.
                return subEvents.ToArray();
            }
        }
        /// <summary>
        /// Returns true if the current event is a sub-event. A
        /// sub-event is determined by its number which should
        /// be 251-255.
        /// </summary>
        public bool IsSubEvent { get { return Number >= 251; } }
        /// <summary>
        /// Gets the subevent count
        /// </summary>
        public int SubEventCount
        {
            // This count drives the AND/OR check in FunctionCode and the cap of 10 in AddSubEvent.
            get { return subEvents.Count; }
        }
        /// <summary>
        /// Time trigger base on its state onset
        /// </summary>
        public double TriggerTime
        {
            get { return minTime; }
            set { minTime = value; }
        }
        /// <summary>
        /// Gets or sets a specific parameter of the event
        /// </summary>
        public SMInputParam this[int paramIdx]
        {
            // No bounds check is done. An index past ParamCount throws, and a code such as 9
            // leaves the list empty.
            get { return (SMInputParam)paramList[paramIdx]; }
        }

        /// <summary>
        /// Only 10 real events + 5 sub events allowed.
        /// </summary>
        public override int MaxInputParams
        {
            // The most input parameters this event may hold.
            get { return 10; }
        }
        /// <summary>
        /// Gets or sets the counter to the number of sound to
        /// play on triggered by the event.This property is
        /// disregarded in the current version.
        /// </summary>
        public int BeepCount
        {
            get { return beepCount; }
            set { beepCount = value; }
        }
        /// <summary>
        /// Gets or sets the length of the beep from triggering
        /// to ending (in ms). This property is disregarded in the
        /// current version.
        /// </summary>
        public int BeepLenMs
        {
            get { return beepLenMs; }
            set { beepLenMs = value; }
        }
        /// <summary>
        /// <para>Gets or sets the time in Color of the
        /// current event. This can be use to identify
        /// the event in a bar graph or to physicians. This
        /// property also propagates to the subevents by
        /// setting their color.</para>
        /// </summary>
        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                // Listeners run before the subevents are recolored, so at that point they still
                // see the subevents' old colors.
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);

                //propagate to subevents
                foreach (SMEvent evt in subEvents)
                    evt.Color = value;
            }
        }
        /// <summary>
        /// <para>Gets or sets the enabled flag. If
        /// the main event is disabled, no sub-event 
        /// will never be evaluated.</para>
        /// </summary>
        /// <remarks>
        /// <para>Date Created: 12/7/2006</para>
        /// </remarks>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                // Raised on every set, even when the value does not change.
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// <para>Gets or sets the flag if priors should
        /// be updated on state change? Default is true.
        /// This field can only be modified by SMViewer
        /// application and will be used to throttle
        /// alarm from triggering twice during load cell
        /// baseline acquisition.</para>
        /// </summary>
        /// <remarks>
        /// <para>Date Created: 3/7/2007</para>
        /// </remarks>
        public bool EnableUpdatePriors
        {
            get { return enableUpdatePriors; }
            set { enableUpdatePriors = value; }
        }
        /// <summary>
        /// <para>Gets or sets the visible flag. Event with
        /// false visible flag means it is disabled to both
        /// SMEditor.exe to SM clients.</para>
        /// </summary>
        /// <remarks>
        /// <para>Date Created: 12/7/2006</para>
        /// </remarks>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

#region Constructors

        /// <summary>
        /// Default constructor. Normally, called by the Xml deserializer.
        /// This should not be the case when a new state machine is to be
        /// created. Use SMEvent (int,string) instead.
        /// </summary>
        protected SMEvent()
        {
        }
        /// <summary>
        /// <para>Main constructor.</para>
        /// <para><strong>Note:</strong>This constructor automatically
        /// sets the FunctionCode to GreaterThan. It also sets up 2 default
        /// event input parameters.</para>
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public SMEvent(int id, string name)
            : base(id, name)
        {
            // Setting the code through the property also builds the two default parameters,
            // channel 1 against the constant 1000.
            FunctionCode = SMEventFuncCodes.GreaterThan.FunctionCode;
        }

#endregion

#region Event handling
        /// <summary>
        /// Trims the list to a given size. If the list is less than the count,
        /// it appends input paramters to the list. And if it is larger it
        /// trims it down.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void TrimList(List<SMElementParam> list, int count)
        {
            while (list.Count > count) list.RemoveAt(list.Count - 1);
            while (list.Count < count) list.Add(new SMInputParam());
        }
        /// <summary>
        /// Rebuilds the parameter list so that slot i refers to subevent i.
        /// </summary>
        private void SetSubEventParams()
        {
            // if the list is empty, create the required inputs
            if (ParamCount != SubEventCount)
            {
                // The list is rebuilt whenever its length differs from the subevent count.
                paramList.Clear();
                for (int i = 0; i < SubEventCount; i++) paramList.Add(new SMInputParam("Input" + (i + 1).ToString()));
            }

            // set up the parameters
            int ctr = 0;
            // Slot i refers to subevent i by its number. Gain 1 and threshold 0 are the fixed
            // values that SMInputParam reports for SubId parameters anyway.
            foreach (SMInputParam set in ParamList)
            {
                set.Gain = 1;
                set.Threshold = 0;
                set.ParamNum = subEvents[ctr++].Number;
                set.ParamType = SMEventInputType.SubId.Id;
            }
        }
        /// <summary>
        /// Changes the Number/ID of this event. You should only
        /// use this method to change the ID.
        /// </summary>
        /// <param name="id">New ID to use</param>
        public void ChangeNumber(int id)
        {
            // Only the number changes. Parent events still hold the old number in their SubId
            // parameters until AddSubEvent next rebuilds them.
            this.Number = id;
        }
        /// <summary>
        /// <para>Adds a sub event to the existing subevents array of
        /// the current (main) event. When calling this method, you must first
        /// ensure that the subEvt variable you passed is not constructed using
        /// the default constructor and has a proper ID (or variale id member)
        /// assigned. You must also have to ensure that this void to check
        /// that a valid sub-event ID is used.</para>
        /// </summary>
        /// <param name="subEvt">Sub event to add. There is not input validation,
        /// so you have to ensure that you are passing a proper event.</param>
        /// <returns>True if succeeded, otherwise false.</returns>
        public bool AddSubEvent(SMEvent subEvt)
        {
            // A subevent already in the list is refused, so each subevent appears only once.
            if (subEvents.Contains(subEvt)) return false;
            // The limit is 10 subevents, which matches MaxInputParams.
            if (SubEventCount >= 10) return false;

            // The subevent is added before FunctionCode is switched to AND, so the guard in the
            // FunctionCode setter lets the change through.
            subEvents.Add(subEvt);

            //base this event on the subevents
            //by default, the subevent is an AND operation
            if (FunctionCode != SMEventFuncCodes.And.FunctionCode && FunctionCode != SMEventFuncCodes.Or.FunctionCode)
                FunctionCode = SMEventFuncCodes.And.FunctionCode;

            SetSubEventParams();

            // Raised only after the code and parameters are consistent with the new list.
            if (SubEventsListChanged != null) SubEventsListChanged(this, EventArgs.Empty);
            return true;
        }
        /// <summary>
        /// Removes a sub event from the list of event that
        /// which current event is based from.
        /// </summary>
        /// <param name="subEvt">The event to remove</param>
        /// <returns>True if successfull, false otherwise.</returns>
        public bool RemoveSubEvent(SMEvent subEvt)
        {
            if (subEvents.Remove(subEvt))
            {
                // When the last subevent is removed the event goes back to a plain comparison,
                // which also resets its parameters. Otherwise the SubId parameters are rebuilt
                // from the remaining subevents.
                if (subEvents.Count == 0) FunctionCode = SMEventFuncCodes.GreaterThan.FunctionCode;
                else SetSubEventParams();

                if (SubEventsListChanged != null) SubEventsListChanged(this, EventArgs.Empty);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets an equivalent statement expression of the current event
        /// settings. This uses the variables provided by the equation
        /// preprocessor. The original string is first passes to the 
        /// GetSMEventEquation method and the it trims it down.
        /// </summary>
        /// <returns>Processed SM Event Statement</returns>
        /// <remarks>
        /// <para>Date Created: 02/23/2007</para>
        /// </remarks>
        public string GetSMEventEquation()
        {
            string s = GetSMEventEquation(this);
            // Removes the outer pair of parentheses that every GetSMEventEquation call adds. For
            // example, "(ch1 > 1000)" becomes "ch1 > 1000".
            return s.Substring(1, s.Length - 2); // remove the statrting and ending parenthesis
        }
        /// <summary>
        /// Get similar state property from a given state source object for
        /// use with bulk property setting. This also automatically copies
        /// the name, description and ID, however, property viewer does
        /// not allow modifying this property like that. <em>You should now
        /// use SMGraphicNode::SetInfoFromStateObject</em>.
        /// </summary>
        /// <param name="source">Must be equal in type used by the implementing class.</param>
        /// <returns>True if succesfull, otherwise false.</returns>
        /// <remarks>
        /// <para>Last Modified: 12/8/2006</para>
        /// </remarks>
        public override bool SetParamsLike(SMElement source)
        {
            // Copying between events that have subevents would break the subevent list and its
            // SubId parameters, so either side having subevents refuses the copy.
            if (source is SMEvent)
            {
                SMEvent evt = (SMEvent)source;
                if ((evt.SubEventCount != 0) || (SubEventCount != 0)) return false;
            }

            if (base.SetParamsLike(source))
            {
                // This cast assumes the base accepted only an SMEvent source; another type passed
                // there would throw here.
                SMEvent evt = (SMEvent)source;
                minTime = evt.minTime;

                paramList.Clear();
                // Each parameter is copied, so the two events do not share parameter objects.
                foreach (SMInputParam param in evt.paramList) paramList.Add(param.GetCopy());
                return true;
            }
            return false;
        }
#endregion

#region Equation
        /// <summary>
        /// Known action codes are: 1=Equal, 2=Greater Than
        /// 3=Greater or Equal, 4=AND, 5=OR, 6=Less Than, 7=Less Than or Equal
        /// </summary>
        /// <param name="smEvnt">SMEvent to decipher</param>
        /// <param name="paramNum"></param>
        /// <returns></returns>
        private static string GetInputParamString(SMEvent smEvnt, int paramNum)
        {
            // ParamNum holds either a constant or a channel number, depending on ParamType.
            double pVal = smEvnt[paramNum].ParamNum;
            int type = smEvnt[paramNum].ParamType;
            if (SMEventInputType.Constant.Id == type)
                return pVal.ToString();
            else if (SMEventInputType.LogicChanMAV.Id == type
                || SMEventInputType.ChanMV.Id == type
                || SMEventInputType.ChanMVSlope.Id == type)
                return "ch" + ((int)pVal).ToString();
            else
                return "";
        }
        /// <summary>
        /// Translates the event setting as expressed in its function
        /// code and parameters including its subevents in to a mathematical
        /// expression used by the control program. This also displays
        /// the id/number of the channel or state-variables to test, the
        /// operators used and the threshold or variables to test against.
        /// </summary>
        /// <param name="smEvnt">Event to parse.</param>
        /// <returns>Processed event expression.</returns>
        /// <remarks>
        /// <para>Last Modified: 2/28/2007</para>
        /// <para>Use this function to parse SM events for storage in
        /// the pce file server. Parsing of equations is done in CAPS.</para>
        /// </remarks>
        public static string GetSMEventEquation(SMEvent smEvnt)
        {
            string s = "";
            string p1, p2;

            if ((smEvnt.FunctionCode == SMEventFuncCodes.And.FunctionCode)
                || (smEvnt.FunctionCode == SMEventFuncCodes.Or.FunctionCode))
            {
                int ctr = 0;
                string oper = " || ";
                // Subevents are joined with the event's own operator and each part is wrapped in
                // parentheses. For example, two comparisons under AND give "(ch1 > 1000) && (ch2 <
                // 5)".
                if ((int)smEvnt.FunctionCode == SMEventFuncCodes.And.FunctionCode) oper = " && ";
                foreach (SMEvent subEvt in smEvnt.subEvents)
                {
                    if (ctr > 0) s += oper;
                    // Recursion lets a subevent that has its own subevents nest correctly.
                    s += GetSMEventEquation(subEvt);
                    ctr++;
                }
            }
            else
            {
                string oper;
                switch (smEvnt.FunctionCode)
                {
                    case 1:
                        oper = " == ";
                        break;
                    case 2:
                        oper = " > ";
                        break;
                    case 3:
                        oper = " >= ";
                        break;
                    case 6:
                        oper = " < ";
                        break;
                    case 9:
                        oper = "StChg";
                        break;
                    case 10:
                        oper = "ManStOvr";
                        break;
                    default:
                        // Codes with no operator here, such as 7, 8, 11 and custom codes, show as
                        // " (fc(n)) " between the first two inputs.
                        oper = " (fc(" + smEvnt.FunctionCode + ")) ";
                        break;
                }

                //1:Equal, 2:Greater Than, 3 Greater than or Equal 6:Less Than, 7:Less Than Equal
                if (smEvnt.ParamCount > 0)
                    p1 = GetInputParamString(smEvnt, 0);
                else
                    p1 = "";

                // Events with fewer than two parameters, such as code 9 with none, give empty
                // operands instead of throwing.
                if (smEvnt.ParamCount > 1)
                    p2 = GetInputParamString(smEvnt, 1);
                else
                    p2 = "";

                s = p1 + oper + p2;
            }
            // Every level is wrapped in parentheses. The one-argument overload removes only the
            // outermost pair.
            return "(" + s + ")";
        }
#endregion


    }
    /// <summary>
    /// Represents a piece-wise function used to check conditions
    /// for a state machine to make proper state transitions.
    /// </summary>
    /// <remarks>
    /// <para>Last Modifed: 12/6/2006</para>
    /// </remarks>
    public abstract class SMEventFuncCodes
    {
        protected SMEventFuncCodes()
        {
        }

        public static readonly SMFuncCode EqualTo = new SMFuncCode(1, "==", false);
        public static readonly SMFuncCode GreaterThan = new SMFuncCode(2, ">", false);
        public static readonly SMFuncCode GreaterThanEquals = new SMFuncCode(3, ">=", false);
        public static readonly SMFuncCode LessThan = new SMFuncCode(6, "<", false);
        public static readonly SMFuncCode LessThanEquals = new SMFuncCode(7, "<=", false);
        /// <summary>
        /// AND and OR are the only codes allowed while an event has subevents.
        /// </summary>
        public static readonly SMFuncCode And = new SMFuncCode(4, "&&", false);
        public static readonly SMFuncCode Or = new SMFuncCode(5, "||", false);
        public static readonly SMFuncCode OffPeak = new SMFuncCode(8, "Peak", false);
        public static readonly SMFuncCode StateChanged = new SMFuncCode(9, "StChg", false);
        public static readonly SMFuncCode ManualStateOvr = new SMFuncCode(10, "ManStOvr", false);
        public static readonly SMFuncCode MinIncr = new SMFuncCode(11, "MinIncr", false);
        public static readonly SMFuncCode Custom = new SMFuncCode(SMFuncCode.USER_DEFINE_FUNCODE, "Custom", false);

        /// <summary>
        /// This is listing order only. The numeric codes are not sequential here.
        /// </summary>
        public static readonly SMFuncCode[] ALL = {
			EqualTo, 
			GreaterThan, 
			GreaterThanEquals, 
			LessThan, 
			LessThanEquals, 
			And, 
			Or, 
			OffPeak,
			StateChanged, 
			ManualStateOvr,
			MinIncr,
			Custom
		};
    }
    /// <summary>
    /// Used to store system constant and control program values.
    /// Control program flags and variables are given an id less
    /// than 100 while custom user values are given an id greater
    /// than or equal to 100.
    /// </summary>
    /// <remarks>
    /// <para>Last Modifed: 12/6/2006</para>
    /// </remarks>
    public class SMEventInputType
    {
        public SMEventInputType()
        {
        }

        public static readonly SMInputType Constant = new SMInputType(1, "CONST", 0, 1000000, -1000000);
        public static readonly SMInputType LogicChanMAV = new SMInputType(2, "Logic Chan MAV", 0, 332, 1);
        public static readonly SMInputType ChanMV = new SMInputType(3, "Chan MV", 0, 32, 1);
        public static readonly SMInputType ChanMVStateEntry = new SMInputType(11, "Chan MV St Entry", 0, 32, 1);
        public static readonly SMInputType MajVotClassOut = new SMInputType(7, "Maj Vote Class Out", 1, 8, 1);
        public static readonly SMInputType ClassOut = new SMInputType(13, "Class Out", 1, 8, 1);
        public static readonly SMInputType SubId = new SMInputType(4, "SUB-ID", 0, 1000, -1000);
        public static readonly SMInputType ChanMVSlope = new SMInputType(10, "ChanMV Slope", 0, 332, 1);
        public static readonly SMInputType SMStateTagTime = new SMInputType(12, "SM State Tag Time", 2, 10, 2);

        /// <summary>
        /// ClassOut and MajVotClassOut are listed in the opposite order to their declarations.
        /// </summary>
        public static readonly SMInputType[] ALL = {
			Constant,  
			LogicChanMAV, 
			ChanMV,
			ChanMVStateEntry,
			ClassOut,
			MajVotClassOut,
			SubId, 
			ChanMVSlope,
			SMStateTagTime
		};
    }
}
