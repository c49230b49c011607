namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A value kept under a numeric key, for example the limits (a Range) of a DOF.
    /// </summary>
    public class KeyValue
    {
        private int key;
        private object val;

        private KeyValue()
        {
        }

        public KeyValue(int key, object val)
        {
            this.key = key;
            this.val = val;
        }

        public int Key
        {
            get { return key; }
        }

        public object Val
        {
            get { return val; }
        }
    }

    /// <summary>
    /// A note placed on a state machine.
    /// </summary>
    public class Annotation : Element
    {
    }
}
