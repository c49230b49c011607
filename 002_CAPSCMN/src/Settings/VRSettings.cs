using System;
using System.Collections.Generic;
using System.Linq;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Contains settings information used to communicate with the VR interface.
    /// </summary>
    public class VRSettings
    {

        /// <summary>
        /// Holds whether VR speeds are normalized.
        /// </summary>
        private bool vrSpeedsNormalized = false;

        /// <summary>
        /// Holds whether the VR window should always stay on top.
        /// </summary>
        private bool vrAlwaysOnTop = false;

        /// <summary>
        /// Occurs when one of the VR speed normalization fields is changed.
        /// </summary>
        public event EventHandler VRSpeedNormalizeChanged;
        
        /// <summary>
        /// Allows the camera data to be set and gotten.
        /// Will vertical pad the values from the end of the array with -2.147483648e+009.
        /// Setting VR camera data must have six parameters.
        /// </summary>
        public double[] VrCamera
        {
            get 
            {
                // Pads in place, so the stored list keeps six entries after the first read; an
                // unset camera reads as six pad values.
                for (int index = vrCamera.Count; index < 6; index++)
                    vrCamera.Add(-2.147483648e+009);
                // Returns a copy, so editing the returned array does not change these settings.
                return vrCamera.ToArray(); 
            }
            set 
            {
                // Exactly six values are required; the setter then replaces the whole list rather
                // than merging.
                if (value.Length != 6)
                    throw new ArgumentException("VR camera set array param must contain 6 elements");
                vrCamera.Clear();
                vrCamera.AddRange(value); 
            }
        }

        /// <summary>
        /// Indicates whether the VR speeds are normalized.
        /// </summary>
        public bool VRSpeedsNormalized
        {
            get { return vrSpeedsNormalized; }
            set
            {
                // Fires only on a real change, so assigning the current value raises nothing.
                if (value != vrSpeedsNormalized)
                {
                    vrSpeedsNormalized = value;
                    if (VRSpeedNormalizeChanged != null)
                        VRSpeedNormalizeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The total number of steps allowed throughout normalization.
        /// </summary>
        public int VRSpeedNormalizationSteps
        {
            get { return vrSpeedNormalizationSteps; }
            set
            {
                // Shares VRSpeedNormalizeChanged with VRSpeedsNormalized, so handlers cannot tell
                // which field changed and should read both.
                if (value != vrSpeedNormalizationSteps)
                {
                    vrSpeedNormalizationSteps = value;
                    if (VRSpeedNormalizeChanged != null)
                        VRSpeedNormalizeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Indicates whether the VR window should always stay on top or not.
        /// </summary>
        public bool VrAlwaysOnTop
        {
            get { return vrAlwaysOnTop; }
            // Unlike the normalization fields, this raises no change event.
            set { vrAlwaysOnTop = value; }
        }

        /// <summary>
        /// Holds the VR camera information.
        /// </summary>
        private List<double> vrCamera = new List<double>(6);

        /// <summary>
        /// Holds the number of steps allowed throughout normalization.
        /// </summary>
        private int vrSpeedNormalizationSteps = 10;

    }
}
