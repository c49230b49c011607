/*
 * Shows the last Ogre exception in an error message box and returns true, or returns false when
 * Ogre recorded none so the caller can rethrow.
 */
using Mogre;
using System.Windows.Forms;

namespace Body3D
{
    public abstract class OgreErrors
    {
        public static bool ShowOgreException()
        {
                    if (OgreException.IsThrown)
                    {
                        MessageBox.Show(OgreException.LastException.FullDescription, "An exception has occured!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }
                    return false;
                
        }
    }
}
