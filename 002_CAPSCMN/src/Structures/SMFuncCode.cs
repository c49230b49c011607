/*
 * A function code is stored as the Number of an ElementEx, and its display name is stored in both
 * LongName and ShortName. ToString returns that name, so a list of codes shows readable labels.
 */
namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Description: Used to differentiate user-defined codes
    /// from pre-defined values and string representation.
    /// </summary>
    public class SMFuncCode : ElementEx
    {
        public static readonly int USER_DEFINE_FUNCODE = 100;

        private bool hasMinMaxInputParam;

        public int FunctionCode
        {
            get { return Number; }
            set { Number = value; }
        }

        public string DisplayName
        {
            get { return LongName; }
            // Setting this overwrites both names, so ShortName and LongName always stay equal.
            set	{ LongName = value; ShortName = value; }
        }

        public bool HasMinMaxInputParam
        {
            get { return hasMinMaxInputParam; }
        }

        public SMFuncCode(int funCode, string dispName, bool hasMinMax)
        {
            FunctionCode = funCode;
            DisplayName = dispName;
            hasMinMaxInputParam = hasMinMax;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
