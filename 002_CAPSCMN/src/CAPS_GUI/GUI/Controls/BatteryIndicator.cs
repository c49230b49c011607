using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CAPS_GUI.GUI.Controls
{
    /// <summary>
    /// Represents a graphical battery control indicator.
    /// </summary>
    public class BatteryIndicator : Control
    {

        private int percentage;
        private Orientation orientation;

        /// <summary>
        /// Indicates the percentage of fill for the battery. (max 100)
        /// </summary>
        public int Percentage
        {
            get { return percentage; }
            set 
            { 
                // Clamped to 0..100, so 150 becomes 100 and -5 becomes 0.
                percentage = value;
                if (percentage > 100)
                    percentage = 100;
                else if (percentage < 0)
                    percentage = 0;
                Invalidate(); 
            }
        }

        /// <summary>
        /// Gets or sets the orientation (horizontal) or (vertical).
        /// </summary>
        public Orientation Orientation
        {
            get { return orientation; }
            set 
            { 
                orientation = value;
                // Rebuilds the clipping region from the current Width and Height.
                MakeBatteryPath();
                Invalidate();
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BatteryIndicator()
            : base()
        {
            percentage = 100;
            // Set through the property rather than the field, so the battery region is built at
            // construction.
            this.Orientation = Orientation.Horizontal;
            this.BackColor = Color.Black;
            this.ForeColor = Color.Green;
        }

        /// <summary>
        /// Draws a rounded box on the graphics path point.
        /// </summary>
        /// <param name="gp">The GraphicsPath (graphics path) to draw on.</param>
        /// <param name="x">The x position on the graphics path.</param>
        /// <param name="y">The y position on the graphics path.</param>
        /// <param name="width">The width of the box to draw.</param>
        /// <param name="height">The height of the box to draw.</param>
        /// <param name="radius">The radius of the rounded corners.</param>
        public void DrawRoundedBox(GraphicsPath gp, float x, float y, float width, float height, float radius)
        {
            // Nothing is added when the corner radius is not positive.
            if (radius <= 0.0F)
                return;

            // Traces clockwise from the top-left corner; each corner is a 90-degree arc in a
            // square of side 2 * radius, joined by straight edges.
            gp.AddArc(x, y, 2 * radius, 2 * radius, 180, 90);
            gp.AddLine(x + radius, y, x + width - radius, y);

            gp.AddArc(x + width - (2 * radius), y, 2 * radius, 2 * radius, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - radius);

            gp.AddArc(x + width - (2 * radius), y + height - (2 * radius), 2 * radius, 2 * radius, 0, 90);
            gp.AddLine(x + width - radius, y + height, x + radius, y + height);

            gp.AddArc(x, y + height - (2 * radius), 2 * radius, 2 * radius, 90, 90);
            gp.AddLine(x, y + height - radius, x, y + radius);
        }

        /// <summary>
        /// Draws the outline of the battery onto the control.
        /// </summary>
        protected void MakeBatteryPath()
        {
            GraphicsPath gp = new GraphicsPath();

            //Determines the height of the nub sticking out of the battery.
            float nubHeight = (float)(Height * 0.1);
            float nubWidth = (float)(Width * 0.35);

            //Draw the main battery outline.
            gp.StartFigure();
            DrawRoundedBox(gp, 0, nubHeight, Width, Height - 2, (float)(Width / 8.0));
            gp.CloseFigure();

            //Draw the little nub thing sticking out of the battery.
            gp.StartFigure();
            DrawRoundedBox(gp, (float)(Width / 2.0 - nubWidth / 2.0), 0, nubWidth, nubHeight, (float)(nubWidth/ 15.0));
            gp.CloseFigure();

            // The control is clipped to this path, so pixels outside the outline are not drawn.
            this.Region = new Region(gp);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Always clears to black; BackColor is not used here.
            pevent.Graphics.Clear(Color.Black);
        }


        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            MakeBatteryPath();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Brush fillBrush = new SolidBrush(this.ForeColor);
            // Fills from the bottom up: with Height 100 at 45 percent, the rectangle covers y 55
            // to 100.
            int fillHeight = (int)((this.percentage / 100.0) * this.Height);
            e.Graphics.FillRectangle(fillBrush, 0, this.Height - fillHeight, this.Width, fillHeight);
        }
    }
}
