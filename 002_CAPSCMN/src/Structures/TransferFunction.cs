/*
 * Defines a fixed catalogue of transfer functions as public static instances; the private
 * constructor means new ones can only be created inside this class. Each instance pairs a site
 * kind (single or dual) with an action-mode number and a long and short display name. The
 * action-mode number is also passed to the base as the element number. Numbers repeat across
 * groups, so only the site kind tells, for example, SGL_DBLTHRESH (single, 1) apart from
 * SWT_DUALSITE_SHORT_CO (dual, 1). Equality and hashing use only that pair, never the names.
 */
using System;
namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Represents the transfer function used by the PCE for switch control and
    /// proportional control.
    /// </summary>
    public class TransferFunction : ElementEx
    {
        public static TransferFunction SGL_DBLTHRESH = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 1, "SINGLE - Double Threshold", "Dbl Thresh");
        public static TransferFunction SGL_BIDIREC = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 2, "SINGLE - Bi-Directional", "Bi-Dir");
        public static TransferFunction SGL_RATESENS = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 3, "SINGLE - Rate Sensitive", "Rate Sens");

        public static TransferFunction DUAL_QUICK_SLOW = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 7, "DUAL - Quick Slow", "QSlow");
        public static TransferFunction DUAL_SLOW_QUICK = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 8, "DUAL - Slow Quick", "SQuick");
        public static TransferFunction DUAL_DIFFER = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 4, "DUAL - Differential", "Diff");

        /// <summary>
        /// The MULTI functions are built with DUAL_SITE, so CntlMode alone cannot tell them apart
        /// from the DUAL ones; only ActMode 5 or 6 does.
        /// </summary>
        public static TransferFunction MULTI_FRSTCOM = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 5, "MULTI - First Come, First Serve", "FCFS");
        public static TransferFunction MULTI_MAX = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 6, "MULTI - Maximum", "Max");

        /// <summary>
        /// The switch-mode dual-site functions reuse action numbers 1 to 3, and they stay distinct
        /// from SGL_DBLTHRESH, SGL_BIDIREC and SGL_RATESENS only because their site kind differs.
        /// </summary>
        public static TransferFunction SWT_DUALSITE_SHORT_CO = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 1, "DUAL - Short Co-Contraction", "ShortCo");
        public static TransferFunction SWT_DUALSITE_LONG_CO = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 2, "DUAL - Long Co-Contraction", "LongCo");
        public static TransferFunction SWT_DUALSITE_TIMEOUT = new TransferFunction(ZENREMEX.PCEXferSites.DUAL_SITE, 3, "DUAL - Timeout", "Timeout");

        /// <summary>
        /// The single-site switch functions continue from 4 to 9, after the proportional
        /// single-site numbers 1 to 3, so no two single-site instances share a number.
        /// </summary>
        public static TransferFunction SWT_SGLSITE_IMPULSE = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 4, "SINGLE - Impulse", "Impulse");
        public static TransferFunction SWT_SGLSITE_LONG_IMP = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 5, "SINGLE - Long Impulse", "LongImp");
        public static TransferFunction SWT_SGLSITE_IMPULSE_2 = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 6, "SINGLE - Double-Impulse", "DblImpulse");
        public static TransferFunction SWT_SGLSITE_IMPULSE_3 = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 7, "SINGLE - Triple-Impulse", "TrplImpulse");
        public static TransferFunction SWT_SGLSITE_HAND_OPEN = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 8, "SINGLE - Hand Open Long Impulse", "HandOpenLongImpulse");
        public static TransferFunction SWT_SGLSITE_IMPULSE_HOLD = new TransferFunction(ZENREMEX.PCEXferSites.SINGLE_SITE, 9, "SINGLE - Impulse Hold", "ImpulseHold");
        
        private TransferFunction(ZENREMEX.PCEXferSites sites, int mode, string longName, string shortName)
            : base(mode, longName, shortName)
        {
            // Both fields are set only here and exposed through getters alone, so an instance's
            // pair never changes once it is built.
            cntlMode = sites;
            actMode = mode;
        }
        /// <summary>
        /// The control mode of the transfer function that it's being used.
        /// </summary>
        public ZENREMEX.PCEXferSites CntlMode
        {
            get { return cntlMode; }
        }
        /// <summary>
        /// Action mode in which the transfer functio is being operated.
        /// </summary>
        public int ActMode
        {
            get { return actMode; }
        }
        //-----------------------------------------------------------------
        // protected members
        ZENREMEX.PCEXferSites cntlMode;
        int actMode;

        public override bool Equals(object obj)
        {
            // With no == overload shown, this is a reference check and short-circuits comparing an
            // instance with itself.
            if (this == obj)
                return true;
            if (obj is TransferFunction)
            {
                TransferFunction tf = (TransferFunction)obj;
                // Names are ignored, so a TransferFunction read back from elsewhere with the same
                // site kind and action number equals the static instance.
                if (tf.CntlMode == this.CntlMode && tf.ActMode == this.ActMode)
                    return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Summing the two hashes keeps equal pairs on equal hashes; different pairs may
            // collide, which only costs a further Equals call.
            return ActMode.GetHashCode() + CntlMode.GetHashCode();
        }
    }
}
