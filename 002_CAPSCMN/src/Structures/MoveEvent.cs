namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A single movement that can be a member of a <see cref="MoveSch"/>
    /// </summary>
    public class MoveEvent : Clas
    {
        /// <summary>
        /// Reads return LongName, while writes go to the base value, so a set value is not what a
        /// later read gives back.
        /// </summary>
        public override string SubjectName
        {
            get { return LongName; }
            set { base.SubjectName = value; }
        }

        /// <summary>
        /// Internal constructors restrict creation to this assembly.
        /// </summary>
        internal MoveEvent() { }

        internal MoveEvent(int num, string lname, string sname)
        {
            Number = num;
            LongName = lname;
            ShortName = sname;
        }
    }
}
