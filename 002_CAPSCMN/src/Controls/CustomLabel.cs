using System.Drawing;
using System.Windows.Forms;

namespace CAPS_CMN.Controls
{
    /// <summary>
    /// A custom label whose text follows the alignment of the control.
    /// </summary>
    public class CustomLabel : Control
    {
        /// <summary>
        /// The padding between edges and the text.
        /// </summary>
        private const int PADDING = 5;

        /// <summary>
        /// The style of the boarder.
        /// </summary>
        private BorderStyle borderStyle;

        /// <summary>
        /// The orientation of the label.
        /// </summary>
        private Orientation orientation;

        /// <summary>
        /// The alignment of the text.
        /// </summary>
        private HorizontalAlignment textAlign;

        /// <summary>
        /// Gets or sets the alignment of the text.
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; }
        }

        /// <summary>
        /// Gets or sets the BorderStyle property.
        /// </summary>
        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set 
            { 
                borderStyle = value;
                // The border bits are read from CreateParams only when the handle is created, so
                // the handle must be rebuilt for a new style to show.
                RecreateHandle();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Creates a new instance of a CustomLabel with text.
        /// </summary>
        /// <param name="text">The text to display.</param>
        public CustomLabel(string text)
        {
            this.Text = text;
            this.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Paints the label onto the control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SizeF strSize = e.Graphics.MeasureString(this.Text, this.Font);
            float strX = 0.0f;
            float strY = 0.0f;
            if (orientation == Orientation.Vertical)
            {
                // Moving the origin to the bottom edge and rotating 270 degrees makes the text
                // read bottom to top; in this frame x runs along the control's height and y along
                // its width.
                e.Graphics.TranslateTransform(0, this.Height);
                e.Graphics.RotateTransform(270.0f);
                
                //Text will be drawn left to right.
                strY = this.Width / 2 - strSize.Height / 2.0f;
                // Width / 2 is integer division; with Width 25 it gives 12 before the float
                // half-height is subtracted.
                if (textAlign == HorizontalAlignment.Left)
                    strX = PADDING;
                else if (textAlign == HorizontalAlignment.Center)
                    strX = this.Height / 2 - strSize.Width / 2.0f;
                else
                    strX = this.Height - PADDING - strSize.Width;
            }
            else
            {
                // Centers vertically; with Height 30 and a text height of 14 the text starts at y
                // 8.
                strY = this.Height / 2 - strSize.Height / 2.0f;
                // With Width 100 and text width 40: Left gives 5, Center 30, Right 55.
                if (textAlign == HorizontalAlignment.Left)
                    strX = PADDING;
                else if (textAlign == HorizontalAlignment.Center)
                    strX = this.Width / 2 - strSize.Width / 2.0f;
                else
                    strX = this.Width - PADDING - strSize.Width;
            }
            e.Graphics.DrawString(Text, this.Font, new SolidBrush(this.ForeColor), strX, strY);
        }

        /// <summary>
        /// Sets the style of the boarder.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // FixedSingle adds a window style bit and Fixed3D an extended style bit; None
                // keeps the base styles.
                switch (borderStyle)
                {
                    case BorderStyle.FixedSingle:
                        cp.Style |= 0x800000;
                        break;
                    case BorderStyle.Fixed3D:
                        cp.ExStyle |= 0x20000;
                        break;
                }
                return cp;
            }
        }
    }
}
