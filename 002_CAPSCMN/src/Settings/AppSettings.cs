namespace CAPS_CMN.Settings
{
    /// <summary>
    /// General application settings kept with each user: the defaults given to new channels and
    /// DOFs, and the pace of device training (seconds).
    /// </summary>
    public class AppSettings
    {
        private static AppSettings defaults = new AppSettings();

        private double defaultDcInputGain = 1.0;
        private double defaultDCThresh = 10;
        private double defaultPrInputGain = 1.0;
        private double defaultPRThresh = 10;
        private double defaultPrOutputGain = 1.0;
        private double captureDelay = 2;
        private double captureDuration = 2;

        /// <summary>
        /// The current user's settings, or the defaults when no user is loaded.
        /// </summary>
        public static AppSettings Current
        {
            get { return User.Current != null ? User.Current.ApplicationSettings : defaults; }
        }

        public double DefaultDcInputGain
        {
            get { return defaultDcInputGain; }
            set { defaultDcInputGain = value; }
        }

        /// <summary>
        /// Onset threshold of a direct control channel, in percent of MAX_VOLTAGE.
        /// </summary>
        public double DefaultDCThresh
        {
            get { return defaultDCThresh; }
            set { defaultDCThresh = value; }
        }

        public double DefaultPrInputGain
        {
            get { return defaultPrInputGain; }
            set { defaultPrInputGain = value; }
        }

        /// <summary>
        /// Onset threshold of a pattern recognition channel, in percent of MAX_VOLTAGE.
        /// </summary>
        public double DefaultPRThresh
        {
            get { return defaultPRThresh; }
            set { defaultPRThresh = value; }
        }

        public double DefaultPrOutputGain
        {
            get { return defaultPrOutputGain; }
            set { defaultPrOutputGain = value; }
        }

        /// <summary>
        /// Pause before each class is collected: 3 slow, 2 medium, 1 fast.
        /// </summary>
        public double CaptureDelay
        {
            get { return captureDelay; }
            set { captureDelay = value; }
        }

        public double CaptureDuration
        {
            get { return captureDuration; }
            set { captureDuration = value; }
        }
    }
}
