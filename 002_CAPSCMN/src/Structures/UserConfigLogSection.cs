/*
 * Fills the USER CONFIG log section from the current user's PCE settings. The DAQ block comes
 * first, then each enabled stage in fixed order: band pass, notch, high pass, ECG clipping,
 * majority vote and grip select. Each block is a label/header row followed by a value row, and i
 * advances after every row, so disabled stages leave no gaps. With every stage enabled, 14 rows
 * are written.
 */
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {
    public class UserConfigLogSection : LogSection  {

        public UserConfigLogSection() : base("USER CONFIG", 20, 20) {
            
            int i = 0;//"current" row

            // Column 0 holds the section name only on this first row. Column 1 carries the block
            // label, and column 2 onward holds the headers.
            this[i, 0] = this.Name;
            this[i, 1] = "DAQ";
            this[i, 2] = "Sample Freq_Hz";
            this[i, 3] = "Frame Length_ms";
            this[i, 4] = "Frame Inc_ms";
            i++;

            // The value row leaves column 1 empty so each value sits under its header. Frame
            // length and increment are stored in samples and logged through SamplesToMillisecs
            // with the sample rate.
            this[i, 2] = User.Current.PceSettings.SampFreq.ToString();
            this[i, 3] = MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameLen, User.Current.PceSettings.SampFreq).ToString();
            this[i, 4] = MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq).ToString();
            i++;

            if (User.Current.PceSettings.BpEnable) {
                this[i, 1] = "Band Pass";
                this[i, 2] = "Low Cutoff_Hz";
                this[i, 3] = "Low Order";
                this[i, 4] = "High Cutoff_Hz";
                this[i, 5] = "High Order";
                i++;

                // The high cutoff and order come from HpCut and HpOrd, the same fields the High
                // Pass block logs.
                this[i, 2] = User.Current.PceSettings.BpLoCut.ToString();
                this[i, 3] = User.Current.PceSettings.BpLoOrd.ToString();
                this[i, 4] = User.Current.PceSettings.HpCut.ToString();
                this[i, 5] = User.Current.PceSettings.HpOrd.ToString();
                i++;

            }

            if (User.Current.PceSettings.NfEnable) {
                this[i, 1] = "Notch";
                this[i, 2] = "Q";

                // One header per notch frequency, starting at column 3; e.g. three frequencies
                // label columns 3 to 5 as Freq_0_Hz to Freq_2_Hz.
                for (int j = 0; j < User.Current.PceSettings.NfFreqs.Length; j++) {
                    this[i, j+3] = "Freq_"+ j + "_Hz";
                }
                i++;

                this[i, 2] = User.Current.PceSettings.NfFilterQ.ToString();
                for (int j = 0; j < User.Current.PceSettings.NfFreqs.Length; j++) {
                    this[i, j+3] = User.Current.PceSettings.NfFreqs[j].ToString();
                }
                i++;
            }

            if (User.Current.PceSettings.HpEnable) {
                
                this[i, 1] = "High Pass";
                this[i, 2] = "Cutoff_Hz";
                this[i, 3] = "Order";
                i++;

                this[i, 2] = User.Current.PceSettings.HpCut.ToString();
                this[i, 3] = User.Current.PceSettings.HpOrd.ToString();
                i++;
            }
            if (User.Current.PceSettings.EcEnable) {
                this[i, 1] = "ECG Clipping";
                this[i, 2] = "Frame Length_ms";
                this[i, 3] = "Gain Factor";
                i++;

                // EcFrameLen is written as stored, with no sample-to-ms conversion.
                this[i, 2] = User.Current.PceSettings.EcFrameLen.ToString();
                this[i, 3] = User.Current.PceSettings.EcGainFactor.ToString();
                i++;
            }
            if (User.Current.PceSettings.MvEnable) {
                this[i, 1] = "Majority Vote";
                this[i, 2] = "Window Size_ms";
                this[i, 3] = "Window Size_votes";
                i++;

                // Window in ms is votes times frame increment.
                this[i, 2] = (User.Current.PceSettings.MvWindow 
                    * MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq)).ToString();
                // The raw vote count is logged next to its ms equivalent.
                this[i, 3] = User.Current.PceSettings.MvWindow.ToString();
                i++;
            }
            if (User.Current.PceSettings.GsEnable) {
                this[i, 1] = "Grip Select MV";
                this[i, 2] = "Window Size_ms";
                this[i, 3] = "Window Size_votes";
                this[i, 4] = "Open Thresh_prcnt";
                i++;

                // Computed the same way as the majority vote window; e.g. a window of 10 votes
                // with a 25 ms frame increment logs 250.
                this[i, 2] = (User.Current.PceSettings.GsWindow * (MiscUtils.SamplesToMillisecs(User.Current.PceSettings.FrameInc, User.Current.PceSettings.SampFreq))).ToString();
                this[i, 3] = User.Current.PceSettings.GsWindow.ToString();
                this[i, 4] = User.Current.PceSettings.GsOpenThresh.ToString();
                i++;
            }



        }


    }
}
