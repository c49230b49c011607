using System.Collections.Generic;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A class the user defines, outside the DOF definition (numbered from 251).
    /// </summary>
    public class CustomClas : Clas
    {
        internal CustomClas()
            : base()
        {
        }

        internal CustomClas(int num, string shortName, string longName, string imageName)
            : base(new ClasXml(num, longName, shortName, longName, false, false, imageName))
        {
        }
    }

    /// <summary>
    /// A classifier of custom classes: it recognizes the classes of its pattern recognition.
    /// </summary>
    public class CustomClassifier : Classifier
    {
        internal CustomClassifier()
            : base()
        {
        }

        internal CustomClassifier(int num, PatternRecognition patRec)
            : base(num)
        {
            PatternRec = patRec;
        }

        public override IList<Clas> Clases
        {
            get { return PatternRec.Clases; }
        }
    }
}
