using System;
using System.Windows.Forms;
using CAPS_GUI.GUI.Algorithms;

namespace CAPS_GUI.GUI.Panels
{
    /// <summary>
    /// The live input channels, on the INPUTS tab beside Selnorex_InputCheck.
    /// </summary>
    public partial class Selnorex_Plotter : UserControl
    {
        /// <summary>
        /// Gain of each of the 8 input channels.
        /// </summary>
        public static double[] gainValues = new double[8];

        public Label calibrationRequired_lbl = new Label { Text = "Calibration Required", Dock = DockStyle.Top, Visible = false };

        public bool monitoringPCEEvents;

        public event EventHandler OnGainChanged;
        public event SignalDiagnostics.ChannelStatus OnChannelStatusChanged;

        public Selnorex_Plotter()
        {
            Controls.Add(calibrationRequired_lbl);
        }
    }
}
