/*
 * Owns the custom classes, pattern recognitions and custom classifiers of one process-wide current
 * profile, which null assignment replaces with an empty one. A pattern recognition enters
 * patternRecs only together with a classifier, through CreateCustomClassifier, and leaves only
 * through RemoveClassifier. New classes and pattern recognitions get their numbers from
 * MiscUtils.GetNextAvailNumber. Load and Save pass the static alias list to XMLSerial.
 */
using System;
using System.Collections.Generic;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Settings
{
    public class CustomClasProfile : ISavable, ICloneable
    {
        private List<CustomClas> customClasses = new List<CustomClas>();
        private List<PatternRecognition> patternRecs = new List<PatternRecognition>();
        private List<CustomClassifier> customClassifiers = new List<CustomClassifier>();

        private static CustomClasProfile instance = new CustomClasProfile();
        public static CustomClasProfile Current
        {
            get { return CustomClasProfile.instance; }
            set { CustomClasProfile.instance = (value == null) ? new CustomClasProfile() : value; }
        }


        private static List<XmlAliasPair> AliasPairs = new List<XmlAliasPair>();
        static CustomClasProfile()
        {
            AliasPairs.Add(new XmlAliasPair(typeof(PatternRecognition)));
            AliasPairs.Add(new XmlAliasPair(typeof(Clas)));
            AliasPairs.Add(new XmlAliasPair(typeof(CustomClas)));
            AliasPairs.Add(new XmlAliasPair(typeof(CustomClasProfile)));
            AliasPairs.Add(new XmlAliasPair(typeof(CustomClassifier)));           
        }
        public static CustomClasProfile Load(String filename)
        {
            return XMLSerial.Load<CustomClasProfile>(AliasPairs, filename);
        }
        public void Save(String filename)
        {
            XMLSerial.Save<CustomClasProfile>(AliasPairs, filename, this);
        }

        /// <summary>
        /// Lists the custom classes not used by any pattern recognition: it copies every custom
        /// class, then removes each class found in a pattern recognition's Clases. Returns a new
        /// array, so changing it does not alter the profile.
        /// </summary>
        public Clas[] UnConfigCustomClasses
        {
            get
            {
                List<Clas> cls = new List<Clas>();
                foreach (Clas c in customClasses)
                    cls.Add(c);

                foreach (PatternRecognition pr in patternRecs)
                {
                    foreach (Clas cs in pr.Clases)
                        cls.Remove(cs);
                }
                return cls.ToArray();
            }
        }

        public IList<CustomClassifier> CustomClassifiers
        {
            get { return customClassifiers; }
        }

        /// <summary>
        /// CustomClasses and PatternRecs are read-only wrappers, so changes must go through the
        /// create and remove methods; CustomClassifiers returns the live list.
        /// </summary>
        public IList<CustomClas> CustomClasses
        {
            get { return customClasses.AsReadOnly(); }
        }

        public IList<PatternRecognition> PatternRecs
        {
            get { return patternRecs.AsReadOnly(); }
        }


        public CustomClasProfile()
        {
        }


        /// <summary>
        /// Returns null if a classifier for patRec already exists, compared with ==. Otherwise the
        /// new classifier takes patRec's number, and both lists are re-sorted, which relies on
        /// these types being comparable.
        /// </summary>
        public CustomClassifier CreateCustomClassifier(PatternRecognition patRec)
        {
            foreach (CustomClassifier cc in customClassifiers)
                if (cc.PatternRec == patRec)
                    return null;

            CustomClassifier newCC = new CustomClassifier(patRec.Number, patRec);
            this.customClassifiers.Add(newCC);
            this.customClassifiers.Sort();

            this.patternRecs.Add(patRec);
            this.patternRecs.Sort();

            return newCC;
        }

        public CustomClas CreateCustomClas(String shortName, String longName, String imageName)
        {
            CustomClas newClas = new  CustomClas(MiscUtils.GetNextAvailNumber(customClasses.ToArray(), 251), shortName, longName, imageName);

            this.customClasses.Add(newClas);
            this.customClasses.Sort();

            return newClas;
        }

        public bool RemoveCustomClas(CustomClas cls)
        {
           return customClasses.Remove(cls);
        }

        public bool RemoveClassifier(CustomClassifier clsf)
        {
            // Because && short-circuits, the classifier stays in customClassifiers when its
            // pattern recognition is not found in patternRecs.
            return patternRecs.Remove(clsf.PatternRec) && customClassifiers.Remove(clsf);
        }

        /// <summary>
        /// Only builds the object, with the next available number and the current user's default
        /// MRV settings. It is not added to the profile until it is passed to
        /// CreateCustomClassifier.
        /// </summary>
        public PatternRecognition GetNewPatternRec(UInt32 featselect)
        {
            return new PatternRecognition(
                MiscUtils.GetNextAvailNumber(patternRecs.ToArray(), 8, false),
                featselect, 
                User.Current.PceSettings.DefaultMotionMRV, 
                User.Current.PceSettings.DefaultNoMotionMRV);
        }

        public CustomClassifier GetClassifier(PatternRecognition pr)
        {
            foreach (CustomClassifier c in customClassifiers)
            {
                if (c.PatternRec == pr)
                    return c;
            }
            return null;
        }

        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
