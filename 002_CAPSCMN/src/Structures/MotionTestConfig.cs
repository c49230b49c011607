/*
 * Extends the test configuration with two colors, defaulting to yellow for a timed-out trial and
 * dark green for a successful one; both can be replaced at any time.
 */
using System.Drawing;

namespace CAPS_CMN.Structures
{
    public class MotionTestConfig : TestConfig
    {
        private Color timeoutColor;
        private Color successColor;

        public MotionTestConfig() : base()
        {
            timeoutColor = Color.Yellow;
            successColor = Color.DarkGreen;
        }

        public Color TimeoutColor
        {
            get
            {
                return timeoutColor;
            }
            set
            {
                timeoutColor = value;
            }
        }
        public Color SuccessColor
        {
            get
            {
                return successColor;
            }
            set
            {
                successColor = value;
            }
        }
    }
}
