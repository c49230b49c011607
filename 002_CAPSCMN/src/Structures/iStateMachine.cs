/*
 * Two interfaces describe an editable state machine. ISavable pairs cloning with saving to a file,
 * and IStateMachine adds a root group, a transition count, and methods that create or remove
 * annotations, events, transitions and groups.
 */
using System;

namespace CAPS_CMN.Structures
{
    public interface ISavable : ICloneable
    {
        void Save(String file);
    }

    public interface IStateMachine : ISavable, ICloneable
    {
        Group                RootGroup                                                                              { get; }
        int                  TransitionCount                                                                        { get; }

        Annotation           CreateNewAnnot();
        Element              CreateNewEvent         (String name);
        /// <summary>
        /// transExist is an out parameter, so each implementation must assign it before returning,
        /// whatever checkExist is.
        /// </summary>
        Transition           CreateNewTransition    (Element from, Element to, Element evnt, bool checkExist, out bool transExist);
        Group                CreateNewGroup         ();

        bool                 RemoveTransition       (Transition trans);
        bool                 RemoveGroup            (Group grp);
        bool                 RemoveSwitchEvent      (Element e);
        bool                 RemoveAnnotation       (Annotation ann);
    }
}
