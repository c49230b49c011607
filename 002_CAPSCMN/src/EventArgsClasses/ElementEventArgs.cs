/*
 * Holds one Element for the handlers of an event, set by the constructor and replaceable later
 * through the Element property.
 */
using System;
using CAPS_CMN.Structures;

namespace CAPS_CMN.EventArgsClasses
{
    /// <summary>
    /// Contains information about an element.
    /// </summary>
    public class ElementEventArgs : EventArgs
    {

        private Element element;

        public Element Element
        {
            get { return element; }
            set { element = value; }
        }

        public ElementEventArgs(Element e)
        {
            this.element = e;
        }

    }
}
