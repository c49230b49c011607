/*
 * Adds a long and a short name to a numbered element, each raising its own changed event on every
 * assignment, even when the value is the same. Names start empty rather than null, ToString shows
 * the long name, and Copy carries the number and both names across.
 */
using System;

namespace CAPS_CMN.Structures
{
	public class ElementEx : Element
	{

        public event EventHandler LongNameChanged;
        public event EventHandler ShortNameChanged;

        protected String longName = String.Empty;
		public virtual String LongName
        {
            get
            {
                 return longName;
            }
            set
            {
                longName = value;
                if (this.LongNameChanged != null)
                {
                    this.LongNameChanged(this, EventArgs.Empty);
                }
            }
        }
		protected String shortName = String.Empty;		
		public virtual String ShortName
        {
            get
            {
                 return shortName;
            }
            set
            {
                shortName = value;
                if (this.ShortNameChanged != null)
                {
                    this.ShortNameChanged(this, EventArgs.Empty);
                }
            }
        }

		internal ElementEx() : base()
        { }
        internal ElementEx(ElementEx ex)
        {
            // Copy is virtual, so an override in a subclass runs here; no handlers can be attached
            // yet, so the name events fire to no one.
            this.Copy(ex);
        }
        internal ElementEx(int num) : base(num)
        {}
        internal ElementEx(int num, String lname, String sname) : base(num)
        {
            this.LongName = lname;
            this.ShortName = sname;
        }

        public virtual void Copy(ElementEx ex)
        {
            base.Copy(ex);
            LongName = ex.LongName;
            ShortName = ex.ShortName;
        }

        public override string ToString()
        {
            return LongName;
        }
        /// <summary>
        /// Tells whether the short and long names are equal.
        /// </summary>
        /// <param name="e">the element this one you want 
        /// to compare this one to</param>
        /// <returns></returns>
        public bool NamesMatch(ElementEx e)
        {
            // Case-sensitive ordinal comparison of both names; the number is ignored, so
            // differently numbered elements with equal names match.
            return ShortName.Equals(e.ShortName) && this.LongName.Equals(e.LongName);
        }
    } // end of ElementEx Structure	
}
