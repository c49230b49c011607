namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A switch event whose names are mirrored onto its paired move events.
    /// </summary>
    public class SwitchEvent : DOF
    {
        bool beepOnTrigger = true;
        int beepCount = 1;
        int beepFreq = 1000;

        public bool BeepOnTrigger
        {
            get { return beepOnTrigger; }
            set { beepOnTrigger = value; }
        }

        public int BeepCount
        {
            get { return beepCount; }
            set { beepCount = value; }
        }

        public int BeepFreq
        {
            get { return beepFreq; }
            set { beepFreq = value; }
        }

        /// <summary>
        /// Overrides the DOF property by setting the ShortName for a DOF pair of Movement Events
        /// </summary>
        public override string ShortName
        {
            // Both paired move events take the same short name so the pair displays as one switch.
            set
            {
                if (Clas1 is MoveEvent)
                {
                    Clas1.ShortName = value;
                }
                if (Clas2 is MoveEvent)
                {
                    Clas2.ShortName = value;
                }
                base.ShortName = value;
            }
        }

        /// <summary>
        /// Overrides the DOF property by setting the LongName for a DOF pair of Movement Events
        /// </summary>
        public override string LongName
        {
            // Long names are mirrored the same way as short names.
            set
            {
                if (Clas1 is MoveEvent)
                {
                    Clas1.LongName = value;
                }
                if (Clas2 is MoveEvent)
                {
                    Clas2.LongName = value;
                }
                base.LongName = value;
            }
        }
        
        /// <summary>
        /// Overrides the DOF property by returning the LongName of the current SwitchEvent
        /// </summary>
        public override string SubjectName
        {
            // Always reports LongName; a value stored through the setter is not returned here.
            get { return LongName; }
            internal set { base.SubjectName = value; }
        }

        internal SwitchEvent() { }

        internal SwitchEvent(int num, string lname, string sname)
            : base(num, lname, sname)
        {
            // New switch events start unconfigured.
            this.State = DOFState.TO_BE_CONF;
        }
    }
}
