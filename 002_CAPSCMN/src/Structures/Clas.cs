using System.Drawing;
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// A motion definition with an iteration count and an image loaded from the images folder.
    /// </summary>
    public class Clas : ClasXml
	{
        private int iterations;

        public int Iterations
        {
            get
            {
                return iterations;
            }
            set
            {
                iterations = value;
            }
        }

        /// <summary>
        /// Gets the picture for the motion
        /// </summary>
        public Bitmap Picture
        {
            get
            {
                try
                {
                    // Each read creates a new Bitmap, which the caller must dispose.
                    return new Bitmap(CONSTANTS.IMAGES_FOLDER + this.ImageName);
                }
                catch
                {
                    // If picture not found, return an empty placeholder picture
                    return new Bitmap(10, 10);
                }
            }
        }
        
        internal Clas() : base()
        {}
        internal Clas(ClasXml cxml) : base(cxml)
        {}
        
	} //end of Clas Structure
}
