namespace CAPS_CMN.Settings
{
    public class DeviceTrainSettings
    {
        private bool autoStartAfterTrain = true;

        /// <summary>
        /// Default 3; the setter takes any value with no range check.
        /// </summary>
        private int numOfRecentTrainSets = 3;

       /// <summary>
       /// Default 0 until set.
       /// </summary>
       private int switchChannel;
        #region Public Properties

        /// <summary>
        /// Automatically start running AFTER training
        /// </summary>
        public bool AutoStartAfterTrain
        {
            get { return this.autoStartAfterTrain; }
            set { this.autoStartAfterTrain = value; }
        }


        /// <summary>
        /// Number of most recent training sets to use.
        /// The rest of the training sets will be ignored.
        /// </summary>
        public int NumOfRecentTrainSets
        {
            get { return this.numOfRecentTrainSets; }
            set { this.numOfRecentTrainSets = value; }
        }

        public int SwitchChannel
        {
            get { return this.switchChannel; }
            set { this.switchChannel = value; }
        }
        #endregion
    }
}
