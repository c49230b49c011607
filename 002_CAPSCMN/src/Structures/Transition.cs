/*
 * Links two Elements, with an optional switch element and a polyline of points for drawing.
 * Whenever an endpoint is a DOF, the polyline's first and last points are pinned to that DOF's
 * current Location. Equality compares Number and both endpoints.
 */
using System;
using System.Linq;
using System.Drawing;


namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Encapsulates a movement from two elements.
    /// </summary>
    public class Transition : Element
    {
        /// <summary>
        /// "from" movement (usually DOF type)
        /// </summary>
        private Element from;

        /// <summary>
        /// "to" movement (either Movement or Switch Evenet types)
        /// </summary>
        private Element to;

        private Point[] points;

        private Element switchEvt;

        //*************************
        //*      properties       *
        //*************************
        public Point[] Points
        {
            // Each read rewrites the stored array's end points to the DOF locations, so a moved
            // DOF is reflected without resetting Points. With one point, both writes hit index 0
            // and the "to" location wins.
            get
            {
                if (from is DOF && points != null && points.Length > 0)
                {
                    points[0] = ((DOF)from).Location;
                }
                if (to is DOF && points != null && points.Length > 0)
                {
                    points[points.Length - 1] = ((DOF)to).Location;
                }
                return points;
            }
            set
            {
                points = value;
            }
        }

        public Element SwitchEvt
        {
            get { return switchEvt; }
            set { switchEvt = value; }
        }

        public Element From
        {
            get { return from; }
            set { from = value; }
        }

        public Element To
        {
            get { return to; }
            set { to = value; }
        }

        //*************************
        //*       functions       *
        //*************************

        internal Transition() { }

        internal Transition(int num, Element _from, Element _to)
            : base(num)
        {
            this.To = _to;
            this.From = _from;
        }

        /// <summary>
        /// Matches on the same reference, or on another Transition with the same Number whose from
        /// and to compare equal using their own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (obj is Transition)
            {
                Transition t = (Transition)obj;
                if (obj != null && t.Number == Number && this.from.Equals(t.from) && this.to.Equals(t.to))
                {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Produces text such as "{From: A}  {To: B}" from both endpoints' ToString.
        /// </summary>
        public override string ToString()
        {
            return "{From: " + From.ToString()
                        + "}  {To: " + To.ToString() + "}";
        }
    }
}
