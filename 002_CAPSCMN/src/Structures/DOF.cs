/*
 * Models one degree of freedom of the virtual arm, joining two Clas motions, the classifier that
 * drives it and the VR settings used to move it. State moves between NOT_USED, TO_BE_CONF and the
 * configured states. ClsfNumber drops it to NOT_USED when it is unlinked from a classifier,
 * setActive toggles the two idle states only while it has no classifier, and every State
 * assignment raises StateChanged. The normalization range starts at the base full range and feeds
 * CalculateNormalizedSpeed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
    public class DOF : DOFXml
    {
        private Clas clas1;
        private Clas clas2;
        private Point location;
        private DOFState state = DOFState.NOT_USED;
        private int clsfNumber = -1;
        private double outputGain = 1.0;

        private double xfrFiltSelect;
        private double xfrFiltEcoef = 1.0;
        private double xfrFiltEmult = 1.0;
        private int onThreshToTriggerTime = 700;

        public event EventHandler StateChanged;
        /// <summary>
        /// Prefers the linked Clas's number and falls back to the value kept by the base, so a DOF
        /// loaded without Clas objects still reports its stored numbers.
        /// </summary>
        public override int ClasNum1
        {
            get
            {
                if (this.clas1 != null)
                {
                    return clas1.Number;
                }
                else
                {
                    return base.ClasNum1;
                }
            }
        }
        public override int ClasNum2
        {
            get
            {
                if (this.clas2 != null)
                {
                    return clas2.Number;
                }
                else
                {
                    return base.ClasNum2;
                }
            }
        }
        /// <summary>
        /// Is the DOF connected to a classifier
        /// </summary>
        public bool IsUsed
        {
            get
            {
                // && binds tighter than ||, so this reads: linked to a positive classifier number,
                // or in a state other than the two idle ones; e.g. ClsfNumber -1 with
                // DIRECT_CONTROL gives true, and ClsfNumber -1 with TO_BE_CONF gives false.
                if (ClsfNumber > 0 || this.State != DOFState.NOT_USED
                    && this.State != DOFState.TO_BE_CONF)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the user defined output gain
        /// </summary>
        public double OutputGain
        {
            get
            {
                return outputGain;
            }
            set
            {
                outputGain = value;
            }
        }
        public bool IsHandGrasp
        {
            get
            {
                if (this.clas1 != null && clas1.IsHandGrasp)
                {
                    return true;
                }
                if (this.clas2 != null && clas2.IsHandGrasp)
                {
                    return true;
                }
                return false;
            }
        }
        public bool IsPose
        {
            get
            {
                if (this.clas1 != null && clas1.IsPose)
                {
                    return true;
                }
                if (this.clas2 != null && clas2.IsPose)
                {
                    return true;
                }
                return false;
            }
        }
        public Point Location
        {
            get
            {
                return location;
            }
            internal set
            {
                location = value;
            }
        }
        public int ClsfNumber
        {
            get
            {
                return clsfNumber;
            }
            internal set
            {
                // Only a real change acts. Going from a positive number to below 1 (e.g. 3 to -1
                // or 0) forces NOT_USED. Any other change reassigns the current state, which
                // leaves it the same but still raises StateChanged.
                int oldVal = clsfNumber;
                clsfNumber = value;
                if (oldVal != clsfNumber)
                {
                    if (oldVal > 0 && clsfNumber < 1)
                    {
                        this.State = DOFState.NOT_USED;
                    }
                    else
                    {
                        this.State = this.state;
                    }
                }
            }
        }
        public Clas Clas1
        {
            get
            {
                return clas1;
            }
            internal set
            {
                // Also writes the number through the base ClasNum1 setter; assigning null leaves
                // that stored number as it was, and ClasNum1 then falls back to it.
                clas1 = value;
                if (clas1 != null)
                {
                    this.ClasNum1 = clas1.Number;
                }
            }
        }
        public Clas Clas2
        {
            get
            {
                return clas2;
            }
            internal set
            {
                clas2 = value;
                if (this.clas2 != null)
                {
                    this.ClasNum2 = clas2.Number;
                }
            }
        }
        public DOFState State
        {
            get
            {
                return state;
            }
            internal set
            {
                // Fires on every assignment, even of the same value, which the ClsfNumber setter
                // relies on to notify listeners without changing state.
                state = value;

                if (StateChanged != null)
                {
                    this.StateChanged(this, EventArgs.Empty);
                }  
            }
        }
        public double VRSpeed
        {
            get
            {
                return vrSpeed;
            }
            set
            {
                vrSpeed = value;
            }
        }
        public double NormalizeRangeOfMotion
        {
            get
            {
                // A zero range is treated as unset and replaced by the base full range on read, so
                // setting 0 restores the full range the next time it is read.
                if (rangeOfMotion == 0)
                {
                    rangeOfMotion = base.VRFullRangeOfMotion;
                }
                return rangeOfMotion;
            }
            set
            {
                rangeOfMotion = value;
            }
        }
        public double XfrFiltSelect
        {
            get
            {
                return xfrFiltSelect;
            }
            set
            {
                this.xfrFiltSelect = value;
            }
        }
        public double XfrFiltECoef
        {
            get
            {
                return xfrFiltEcoef;
            }
            set
            {
                this.xfrFiltEcoef = value;
            }
        }
        public double XfrFiltEmult
        {
            get
            {
                return xfrFiltEmult;
            }
            set
            {
                this.xfrFiltEmult = value;
            }
        }
        public int OnThreshToTriggerTime
        {
            get
            {
                return this.onThreshToTriggerTime;
            }
            set
            {
                onThreshToTriggerTime = value;
            }
        }

        /// <summary>
        /// These initializers run before any constructor body even though they are declared below
        /// the properties.
        /// </summary>
        private double vrSpeed = 100; 
        private double rangeOfMotion;

        private int rampTimeMs = 500;
        public int RampTimeMs
        {
            get
            {
                return rampTimeMs;
            }
            set
            {
                rampTimeMs = value;
            }
        }

        internal DOF() : base()
        {
            initDOF();
        }
        internal DOF(int num, String lname, String sname) : base(num, lname, sname)
        {
            initDOF();
        }
        internal DOF(DOFXml dxml) : base(dxml)
        {
            initDOF();
        }

        private void initDOF()
        {
            // Runs after the base constructor has filled in the VR settings, so the normalization
            // range starts at the loaded full range.
            NormalizeRangeOfMotion = base.VRFullRangeOfMotion;
        }

        public void setActive(bool active)
        {
            // Only a DOF with no classifier (a negative number) is toggled, and only between the
            // two idle states; a configured state or a ClsfNumber of 0 leaves State unchanged.
            if (clsfNumber < 0)
            {
                if (this.State == DOFState.NOT_USED ||
                    this.State == DOFState.TO_BE_CONF)
                {
                    if (active)
                    {
                        this.State = DOFState.TO_BE_CONF;
                    }
                    else
                    {
                        this.State = DOFState.NOT_USED;
                    }
                }
            }
        }
        /// <summary>
        /// Check to see if a DOF contains desired class.  Possible
        /// results are:
        /// 
        ///  0 - DOF does not contain clas
        ///  1 - DOF contains clas as clas1
        ///  2 - DOF contains clas as clas2
        /// </summary>
        /// <param name="clas">wanted clas</param>
        /// <returns></returns>
        public int ContainsClass(Clas clas)
        {
            // Compares by Number through the overload; a null clas throws NullReferenceException
            // here.
            return ContainsClass(clas.Number);
        }
        /// <summary>
        /// Searches a list of DOFs for all DOFs that have a desired clas in it.  This
        /// method will strictly search for clases as unique classes. (ie., the same
        /// clas in two DOFs are two different classes.
        /// </summary>
        /// <param name="dofs">list of DOFs</param>
        /// <param name="clas">wanted Clas</param>
        /// <returns>list of DOFs that contain wanted clas</returns>
        public static List<DOF> GetDOF(List<DOF> dofs, Clas clas)
        {
            // Keeps the input order and returns an empty list, not null, when no DOF holds the
            // clas.
            List<DOF> wantedDOF = new List<DOF>();
            foreach (DOF dof in dofs)
            {
                if (dof.ContainsClass(clas) > 0)
                {
                    wantedDOF.Add(dof);
                }
            }
            return wantedDOF;
        }

        public override int CompareTo(object o)
        {
            // Unlike Element's version, only the same runtime type is compared by Number; null
            // sorts first (1 is returned) and any other type gives -1.
            if (o == null)
            {
                return 1;
            }
            if (this.GetType() == o.GetType())
            {
                return this.Number.CompareTo(((Element)o).Number);
            }
            else
            {
                return -1;
            }
        }

        public double CalculateNormalizedSpeed(int steps, double framePerSecond)
        {
            // Spreads the range over the steps and scales by the frame rate: range 90, 30 steps
            // and 20 frames per second give 90 / 30 * 20 = 60. The division is in double, so 0
            // steps gives infinity instead of an exception.
            return NormalizeRangeOfMotion / steps * framePerSecond;
        }

        public void Reset()
        {
            // Goes through the ClsfNumber setter, so a DOF that had a positive classifier number
            // drops to NOT_USED and raises StateChanged; the Clas links are kept.
            ClsfNumber = -1;
            OutputGain = 1.0;
        }
    }
}
