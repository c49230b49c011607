/*
 * Plots up to eight traces of 512 values, one FastLine series per row of a 2-D array, in a user
 * control that can also open a copy in its own window. The constructor creates every point ahead
 * of time with X from 0 to 511, so AppendPSD only updates Y values in place.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CAPS_GUI.GUI.Panels
{
    public partial class PSD : UserControl
    {
        private PSD instance;
        public PSD()
        {
            InitializeComponent();
            // config formatting
            int len = 512;
            psd_chart.ChartAreas[0].AxisY.Minimum = 0.0d;
            psd_chart.ChartAreas[0].AxisX.Minimum = 0.0d;
            psd_chart.ChartAreas[0].AxisX.Maximum = len;
            for (int i = 0; i < len; i++)
            {
                for (int j = 0; j < psd_chart.Series.Count; j++)
                {
                    psd_chart.Series[j].Points.Add(new double[0]);
                    psd_chart.Series[j].Points[i].XValue = i;
                }
            }
        }
        public void ShowForm()
        {
            // The window hosts a new PSD rather than this control; once that window is closed and
            // its control disposed, the next call opens another.
            if (instance == null || instance.IsDisposed)
            {
                instance = new PSD();
                Form host = new Form();
                instance.Dock = DockStyle.Fill;
                host.Controls.Add(instance);
                instance.Show();
                host.Show();
            }
            else
            {
                instance.BringToFront();
                Form host = instance.FindForm();
                if (host != null)
                {
                    host.Activate();
                }
            }
        }
        // append the PSD to the chart
        public void AppendPSD(double[,] data)
        {
            psd_chart.Refresh();
            for (int i = 0; i < data.GetLength(0); i++)
            {
                for(int j = 0; j < data.GetLength(1); j++)
                {
                    // Row i selects the series and column j the point, so data larger than 8 by
                    // 512 throws, while smaller arrays leave the remaining points unchanged.
                    psd_chart.Series[i].Points[j].SetValueY(data[i,j]);
                }
            }
        }
    }
}
