/*
 * Extends ElementEx with a subject name, an image name, and hand-grasp and pose flags, and is
 * constructed only from within the assembly. The copy constructor and Copy transfer the base
 * fields through base.Copy and then these four; a null source leaves the object unchanged.
 */
using System;

using CAPS_CMN.Structures;

namespace CAPS_CMN.Settings
{
    public class ClasXml : ElementEx
    {
        private bool isHandGrasp = false;
        private bool isPose = false;

        public virtual string SubjectName
        {
            get { return subjectName; }
            set { subjectName = value; }
        }
        private string subjectName = string.Empty;

        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }

        /// <summary>
        /// Outside code can read the hand-grasp flag, but only this assembly can set it.
        /// </summary>
        public bool IsHandGrasp
        {
            get { return isHandGrasp; }
            internal set { isHandGrasp = value; }
        }

        public bool IsPose
        {
            get { return isPose; }
            set { isPose = value; }
        }

        private string imageName = "";

        internal ClasXml()
        {
        }

        internal ClasXml(int num, String l, String s, String subName, bool hg, bool pose, string imgName)
            : base(num, l, s)
        {
            this.IsHandGrasp = hg;
            this.IsPose = pose;
            this.ImageName = imgName;
            this.SubjectName = subName;
        }

        /// <summary>
        /// The base part is built by ElementEx's parameterless constructor before Copy overwrites
        /// its fields.
        /// </summary>
        internal ClasXml(ClasXml cxml)
        {
            Copy(cxml);
        }

        public void Copy(ClasXml clas)
        {
            if (clas != null)
            {
                base.Copy(clas);
                this.SubjectName = clas.SubjectName;
                this.ImageName = clas.ImageName;
                this.IsHandGrasp = clas.IsHandGrasp;
                this.IsPose = clas.IsPose;
            }
        }
    }

}
