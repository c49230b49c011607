// Stand-in for Awesomium.Windows.Forms.WebControl, the browser engine's WinForms control (not
// served). No browser is built here and the pages named can't be reached, so it keeps the address
// it is given (Source), shows it as a plain label (nothing for about:blank) and raises
// LoadingFrameComplete each time a Source is set; it takes focus and keys as a browser does.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Awesomium.Core;

namespace Awesomium.Windows.Forms
{
    public class WebControl : Control
    {
        private readonly Label page = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White, ForeColor = Color.Black };
        private Uri source;

        public event FrameEventHandler LoadingFrameComplete;

        /// <summary>The control is disposed with the container's components.</summary>
        public WebControl(IContainer container)
        {
            container.Add(this);
            Controls.Add(page);
        }

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                page.Text = value == null || value.Scheme == "about" ? "" : value + " (not reachable here)";
                LoadingFrameComplete?.Invoke(this, new FrameEventArgs());
            }
        }

        /// <summary>As a browser, the page takes every key, the arrows too.</summary>
        protected override bool IsInputKey(Keys keyData) => true;
    }
}
