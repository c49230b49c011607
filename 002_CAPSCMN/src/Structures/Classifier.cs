/*
 * Maps each Clas of a classifier to the array of Channels that drives it, and also holds the
 * transfer-function mode, a proportional flag and an optional pattern-recognition object.
 * Subclasses supply the list of valid Clases, and every write to the map goes through SetClasChan,
 * which ignores Clases outside that list and stores an array holding Channel.EMPTY in place of a
 * null or empty one. The Channels property and RemoveLinksToChannel both walk the whole map, and
 * Reset empties it and drops the pattern-recognition object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CAPS_CMN.Structures
{
	public abstract class Classifier : Element
	{
        /// <summary>
        /// New classifiers start in the dual-site differential mode until Mode is set.
        /// </summary>
        private TransferFunction mode = TransferFunction.DUAL_DIFFER;

        // Classifier specific member variables
        private Hashtable clasChanMap = new Hashtable();
        /// <summary>
        /// Starts true, so a new classifier is proportional until this is cleared.
        /// </summary>
        private bool proportional = true;
        /// <summary>
        /// Null means the classifier is not pattern-recognition based, which is exactly what
        /// IsPatternRec reports.
        /// </summary>
        private PatternRecognition prClsf;

        /// <summary>
        /// SetClasChan checks every Clas against this list before storing it, so a subclass that
        /// leaves a Clas out of it can never have channels mapped to that Clas.
        /// </summary>
        public abstract IList<Clas> Clases
        {
            get;
        }
        public TransferFunction Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }
        public Channel[] Channels
        {
            get
            {
                // The capacity of two per entry is only a starting size; the list grows if more
                // channels turn up.
                List<Channel> chans = new List<Channel>(clasChanMap.Count*2);
                foreach (Channel[] cs in clasChanMap.Values)
                {
                    foreach (Channel c in cs)
                    {
                        // Contains uses Channel.Equals, which matches on ChanType and Number, so
                        // channels reused across Clases appear once, and Channel.EMPTY
                        // placeholders are included too.
                        if (!chans.Contains(c))
                        {
                            chans.Add(c);
                        }
                    }
                }
                return chans.ToArray();
            }
        }
        public bool IsPatternRec
        {
            get
            {
                return prClsf != null;
            }
        }
        public PatternRecognition PatternRec
        {
            get
            {
                return prClsf;
            }
            internal set
            {
                prClsf = value;
            }
        }
        public bool Proportional
        {
		    get
            {
                return proportional;
            }
            set
            {
                proportional = value;
            }
        }

		internal Classifier() : base()
        {}
		internal Classifier(int num)
            : base(num)
		{}
        
        /// <summary>
        /// Resets a classifier back to its default state before it is 
        /// connected to a channel.  Member varibales reset include clasChanMap and 
        /// the pattern recognition classifier.
        /// </summary>
        public virtual void Reset()
        {
            clasChanMap.Clear();
            prClsf = null;
        }

        protected bool removeClasChanMapping(Clas removeClas)
        {
            bool containedClas = clasChanMap.ContainsKey(removeClas);
            if (containedClas)
            {
                clasChanMap.Remove(removeClas);
            }
            return containedClas;
        }
        internal bool RemoveLinksToChannel(Channel chan)
        {
            // Keys are copied out first because SetClasChan writes back into the Hashtable, and
            // changing it while enumerating its Keys would throw.
            List<object> keys = new List<object>();

            foreach (object key in clasChanMap.Keys)
            {
                keys.Add(key);
            }
            foreach (object clas in keys)
            {
                bool changes = false;
                Clas c = (Clas)clas;
                Channel[] chans = (Channel[])clasChanMap[clas];
                if (chans != null)
                {
                    for (int i = 0; i < chans.Length; i++)
                    {
                        // This compares references, not Channel.Equals, so only this exact Channel
                        // object is unlinked, not another instance with the same type and number.
                        if ((object)chans[i] == (object)chan)
                        {
                            // The slot is replaced, not removed, so the array keeps its length and
                            // each channel keeps its position.
                            chans[i] = Channel.EMPTY;
                            changes = true;
                        }
                    }
                }

                if (changes)
                {
                    // The array was already changed in place; passing it through the virtual
                    // SetClasChan lets an override react to the change.
                    SetClasChan(c, chans);
                }
            }

            // Returns true on every path, even when no link was found.
            return true;
        }
        
        /// <summary>
        /// Retrieves the channels for a motion.  If no channel is 
        /// assigned, an array holding an empty channel is returned
        /// </summary>
        /// <param name="clas">motion</param>
        /// <returns>channels</returns>
        public Channel[] GetClasChan(Clas clas)
        {
            if (clasChanMap.ContainsKey(clas))
            {
                // This hands back the stored array itself, so a caller that writes into it changes
                // the mapping directly.
                return (Channel[])clasChanMap[clas];
            }
            else
            {
                return new Channel[] { Channel.EMPTY };
            }
        }

        /// <summary>
        /// Sets up a link or associates a motion to a channel
        /// </summary>
        /// <param name="clas">Motion to be activated</param>
        /// <param name="chan">Channel that will be activated</param>
        public void SetClasChan(Clas clas, Channel chan)
        {
            SetClasChan(clas, new Channel[] { chan });
        }
        public virtual void SetClasChan(Clas clas, Channel[] chans)
        {
            if (!Clases.Contains(clas))
            {
                return;
            }

            if (chans == null || chans.Length == 0)
            {
                // An empty or null assignment becomes a one-element array holding Channel.EMPTY,
                // matching what GetClasChan returns for an unmapped Clas.
                chans = new Channel[] { Channel.EMPTY };
            }

            clasChanMap[clas] = chans;
        }
    }
	

}
