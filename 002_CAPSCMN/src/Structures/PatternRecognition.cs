using System;
using System.Collections.Generic;

using ZENREMEX;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Classifier configuration and training data used for pattern recognition
    /// </summary>
    public class PatternRecognition : Element
    {
        /// <summary>
        /// Channels used in the classification process
        /// </summary>
        private List<int> chans = new List<int>();

        /// <summary>
        /// List of <see cref="CAPS_CMN.Structures.Clas"/>s that this classifier is configured to recognize
        /// </summary>
        private List<Clas> clases = new List<Clas>();

        /// <summary>
        /// Collection order of classes using this classifier
        /// </summary>
        private List<Clas> classCollectOrder = new List<Clas>();

        /// <summary>
        /// List of feature selection values
        /// </summary>
        private List<uint> featSelects = new List<uint>();

        /// <summary>
        /// Stored time of last training
        /// </summary>
        private DateTime lastTrained = new DateTime(0);

        /// <summary>
        /// Set to LD by the public constructor.
        /// </summary>
        private ClassifierSubtype clsfSubtype;

        /// <summary>
        /// Value determine which features Integrated Absolute Value features should be calculated with
        /// </summary>
        private uint featSelect;

        /// <summary>
        /// Use trained offset value or training period base mav
        /// </summary>
        private bool trained;

        private MgdMatrix wg;
        private MgdMatrix cg;
        private MgdMatrix adjR;
        private MgdMatrix featMeans;
        private MgdMatrix uldaG;
        private MgdMatrix reducFeat;
        private MgdMatrix reducClass;

        private double trainMotMrvThreshMult;
        private double trainNoMotMrvThreshMult;

        /// <summary>
        /// Used in Normalized MV OC Discriminant Function as a class specific Channel Mean
        /// Absolute Value
        /// </summary>
        private MgdMatrix clasChanMav = new MgdMatrix();

        /// <summary>
        /// Normalization factor for each class calculated during training period.
        /// Used for discriminant value normalization
        /// </summary>
        private MgdMatrix clasNormFactor = new MgdMatrix();

        /// <summary>
        /// Statistically determined offset used in dynamic discrimination methods.
        /// This offset is created using training data and close together training
        /// data of various motions.
        /// </summary>
        private MgdMatrix chanBiasOffset = new MgdMatrix();

        /// <summary>
        /// Private no-argument constructor; instances from other code come from the internal
        /// constructor.
        /// </summary>
        private PatternRecognition() { }

        /// <summary>
        /// Sets feature selection and both threshold multipliers, and defaults the classifier
        /// subtype to LD.
        /// </summary>
        internal PatternRecognition(int num, uint feat, double motMrv, double noMotMrv)
            : base(num)
        {
            FeatSelect = feat;
            TrainMotMrvThreshMult = motMrv;
            trainNoMotMrvThreshMult = noMotMrv;
            clsfSubtype = ClassifierSubtype.LD;
        }

        public ClassifierSubtype ClsfSubtype
        {
            get { return clsfSubtype; }
            set { clsfSubtype = value; }
        }

        /// <summary>
        /// Threshold multiplier for non-motion training high activation level in
        /// proportional control mode
        /// </summary>
        public double TrainNoMotMrvThreshMult
        {
            get { return trainNoMotMrvThreshMult; }
            set { trainNoMotMrvThreshMult = value; }
        }

        /// <summary>
        /// Threshold multiplier for motion training high activation level in
        /// proportional control mode
        /// </summary>
        public double TrainMotMrvThreshMult
        {
            get { return trainMotMrvThreshMult; }
            set { trainMotMrvThreshMult = value; }
        }

        /// <summary>
        /// Eigenvectors
        /// </summary>
        public MgdMatrix Wg
        {
            get { return wg; }
            set { wg = value; }
        }

        /// <summary>
        /// Linear Discriminant coefficients and constants
        /// </summary>
        public MgdMatrix Cg
        {
            get { return cg; }
            set { cg = value; }
        }

        /// <summary>
        /// (M+L)C(M+L) - MCM - LCL
        /// </summary>
        public MgdMatrix AdjR
        {
            get { return adjR; }
            set { adjR = value; }
        }

        /// <summary>
        /// Overall class mean feature vectors
        /// </summary>
        public MgdMatrix FeatMeans
        {
            get { return featMeans; }
            set { featMeans = value; }
        }

        /// <summary>
        /// Composite transformation matrix of G1 and G2 or just G1
        /// </summary>
        public MgdMatrix UldaG
        {
            get { return uldaG; }
            set { uldaG = value; }
        }

        /// <summary>
        /// Vectors reduced for optimum feature composition
        /// </summary>
        public MgdMatrix ReducFeat
        {
            get { return reducFeat; }
            set { reducFeat = value; }
        }

        /// <summary>
        /// Vector pointing to class remnant from feature reduction
        /// </summary>
        public MgdMatrix ReducClass
        {
            get { return reducClass; }
            set { reducClass = value; }
        }

        /// <summary>
        /// Class specific channel mean absolute value. Used in Normalized MV
        /// OC Discriminant Function
        /// </summary>
        public MgdMatrix ClasChanMav
        {
            get { return clasChanMav; }
            set { clasChanMav = value; }
        }

        /// <summary>
        /// How much this should be normalized to. Calculated in <see cref="FW.LDA.calcNormFactors"/>
        /// </summary>
        public MgdMatrix ClasNormFactor
        {
            get { return clasNormFactor; }
            set { clasNormFactor = value; }
        }

        /// <summary>
        /// Get the number of channels that are actively being collected
        /// and presented to the classifier
        /// </summary>
        public int ActiveChansCount
        {
            get { return chans.Count; }
        }

        /// <summary>
        /// Get an array of <see cref="Clas"/>s that this <see cref="PatternRecognition"/>
        /// instance is configured to classify
        /// </summary>
        public Clas[] ClasArray
        {
            // Returns a new array each call, so changing it does not affect the configured
            // classes.
            get { return clases.ToArray(); }
        }

        /// <summary>
        /// Get a read-only collection of <see cref="Clas"/>s that this <see cref="PatternRecognition"/>
        /// instance is configured to classify
        /// </summary>
        public IList<Clas> Clases
        {
            // Read-only view; callers must use AddClas and RemoveClas so duplicates and ordering
            // rules are kept.
            get { return clases.AsReadOnly(); }
        }

        /// <summary>
        /// Collection order of classes using this classifier
        /// </summary>
        public List<Clas> ClassCollectOrder
        {
            get { return classCollectOrder; }
            set { classCollectOrder = value; }
        }

        /// <summary>
        /// Get the list of channel numbers that this classifer uses for classification
        /// </summary>
        public List<int> ChanNums
        {
            // Returns the live list, so changes by callers directly change ActiveChansCount.
            get { return chans; }
            set { chans = value; }
        }

        /// <summary>
        /// Get the list of feature selection numbers that this classifier is configured to use
        /// for feature extraction
        /// </summary>
        public List<uint> FeatSelects
        {
            get { return featSelects; }
            set { featSelects = value; }
        }

        /// <summary>
        /// Get the value of the one and only filter selection that this classifier is
        /// configured to use
        /// </summary>
        public uint FeatSelect
        {
            get { return featSelect; }
            set { featSelect = value; }
        }

        /// <summary>
        /// Flag to use trained offset value or training period base mav
        /// </summary>
        public bool Trained
        {
            get { return trained; }
            // Any assignment, true or false, stamps the current time into LastTrained.
            set
            {
                trained = value;
                lastTrained = DateTime.Now;
            }
        }

        /// <summary>
        /// Stays at DateTime zero until Trained is first assigned.
        /// </summary>
        public DateTime LastTrained
        {
            get { return lastTrained; }
        }

        /// <summary>
        /// Rejects a class already present, per Contains equality, and returns false. After a new
        /// class is added the list is re-sorted, so it always stays in the sort order of Clas.
        /// </summary>
        public bool AddClas(Clas clas)
        {
            if (clases.Contains(clas)) { return false; }

            clases.Add(clas);
            clases.Sort();

            return true;
        }

        public bool RemoveClas(Clas clas) { return clases.Remove(clas); }

        /// <summary>
        /// Matches by class number rather than by object, unlike AddClas and RemoveClas.
        /// </summary>
        public bool ContainsClas(int clasNum)
        {
            foreach (Clas clas in clases)
            {
                if (clas.Number == clasNum) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Shows only the date of the last Trained assignment, not the time.
        /// </summary>
        public override string ToString()
        {
            if (trained) {
                return "TRAINED - " + lastTrained.ToShortDateString();
            } else {
                return "UNTRAINED";
            }
        }
    }
}
