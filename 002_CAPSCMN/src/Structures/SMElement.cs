using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Base of the state machine's nodes and events: a named element with a function code and a
    /// list of parameters.
    /// </summary>
    public abstract class SMElement : ElementEx
    {
        protected List<SMElementParam> paramList = new List<SMElementParam>();
        private int functionCode;
        private bool autoSort;

        /// <summary>
        /// Code of the function PCE evaluates for this element.
        /// </summary>
        public virtual int FunctionCode
        {
            get { return functionCode; }
            set { functionCode = value; }
        }

        /// <summary>
        /// The most parameters the element may hold.
        /// </summary>
        public abstract int MaxInputParams
        {
            get;
        }

        /// <summary>
        /// When set, the parameters are kept in their sort order.
        /// </summary>
        public bool AutoSort
        {
            get { return autoSort; }
            set
            {
                autoSort = value;
                if (autoSort)
                    paramList.Sort();
            }
        }

        public SMElementParam[] ParamList
        {
            get { return paramList.ToArray(); }
        }

        public int ParamCount
        {
            get { return paramList.Count; }
        }

        protected SMElement()
            : base()
        {
        }

        protected SMElement(int id, string name)
            : base(id, name, name)
        {
        }

        /// <summary>
        /// Adds a parameter unless the element holds MaxInputParams already.
        /// </summary>
        public bool AddParam(SMElementParam param)
        {
            if (paramList.Count >= MaxInputParams)
                return false;
            paramList.Add(param);
            if (autoSort)
                paramList.Sort();
            return true;
        }

        public bool RemoveParam(SMElementParam param)
        {
            return paramList.Remove(param);
        }

        /// <summary>
        /// Takes the function code of an element of the same type.
        /// </summary>
        /// <returns>False when the source is of another type.</returns>
        public virtual bool SetParamsLike(SMElement source)
        {
            if (source == null || source.GetType() != GetType())
                return false;
            FunctionCode = source.FunctionCode;
            return true;
        }
    }

    /// <summary>
    /// Base of the parameters of state machine elements.
    /// </summary>
    public abstract class SMElementParam : System.IComparable
    {
        public virtual int CompareTo(object obj)
        {
            return obj == null ? 1 : 0;
        }

        public SMElementParam GetCopy()
        {
            return (SMElementParam)MemberwiseClone();
        }
    }
}
