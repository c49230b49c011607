/*
 * Base for numbered items: identity, ordering and hashing all come from Number, which starts at
 * -1.
 */
using System;

namespace CAPS_CMN.Structures
{
    public abstract class Element : IComparable, ICloneable
    {

        protected int number = -1;
        public virtual int Number
        {
            get
            {
                return number;
            }
            internal set
            {
                number = value;
            }
        }
        /// <summary>
        /// Any two Elements compare by Number, whatever their types; null sorts before this (1 is
        /// returned) and a non-Element gives -1.
        /// </summary>
        public virtual int CompareTo(object o)
        {
            if (o == null)
            {
                return 1;
            }
            else if (o is Element)
            {
                return this.Number.CompareTo(((Element)o).Number);
            }
            else
            {
                return -1;
            }
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this == obj)
            {
                return true;
            }
            // Equal only for the same runtime type and the same Number, so two separate objects
            // numbered 5 of one type count as equal in List.Contains and Remove.
            if (obj.GetType() == this.GetType())
            {
                return this.CompareTo(obj) == 0;
            }
            return false;
        }
        public override int GetHashCode()
        {
            return this.Number;
        }
        public virtual object Clone()
        {
            // Shallow copy: reference fields are shared with the original.
            return this.MemberwiseClone();
        }
        public override string ToString()
        {
            return this.GetType().ToString() + ": " + this.number;
        }
        public void Copy(Element elem)
        {
            // Copies only Number.
            Number = elem.Number;
        }

        internal Element()
        {}
        internal Element(int num)
        {
            Number = num;
        }
        
    }
}
