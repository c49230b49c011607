using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAPS_CMN.Controls
{
    /// <summary>
    /// Represents a toggable button that changes colors when checked.
    /// </summary>
    public class ToggleButton : Label
    {

        /// <summary>
        /// Holds whether this control is checked or not.
        /// </summary>
        private bool isChecked;


        /// <summary>
        /// The back-color of this button when it is checked.
        /// </summary>
        private Color checkedBackColor = Color.Red;

        /// <summary>
        /// The fore-color of this button when it is checked.
        /// </summary>
        private Color checkedForeColor = Color.White;

        /// <summary>
        /// The back-color of this button when it is unchecked.
        /// </summary>
        private Color uncheckedBackColor = Color.LightGray;

        /// <summary>
        /// The fore-color of this button when it is unchecked.
        /// </summary>
        private Color uncheckedForeColor = Color.Black;

        /// <summary>
        /// Occurs when the checked state changes.
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Gets or sets whether this control is checked or not.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                // Returning early on an unchanged value skips both the recolor and
                // CheckStateChanged.
                if (isChecked == value)
                    return;
                isChecked = value;
                RefreshColor();
                if (CheckStateChanged != null)
                    CheckStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ToggleButton()
            : base()
        {
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.BorderStyle = BorderStyle.FixedSingle;
            // Applies the unchecked colors at construction, so the control never shows the Label's
            // default colors.
            RefreshColor();
        }

        /// <summary>
        /// Sets the back and fore colors.
        /// </summary>
        protected void RefreshColor()
        {
            if (isChecked)
            {
                BackColor = checkedBackColor;
                ForeColor = checkedForeColor;
            }
            else
            {
                BackColor = uncheckedBackColor;
                ForeColor = uncheckedForeColor;
            }
        }


        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The base call runs first, so MouseClick handlers still see the old Checked value;
            // the toggle then raises CheckStateChanged.
            base.OnMouseClick(e);
            Checked = !Checked;
        }
    }
}
