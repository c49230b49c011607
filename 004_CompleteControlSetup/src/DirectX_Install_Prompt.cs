using System;
using System.Windows.Forms;

namespace CompleteControlSetup
{
    /// <summary>
    /// Last screen of the wizard, hosted inside Main: asks whether to get DirectX for the virtual
    /// arm. Either answer raises RequestWindowClose, which Main handles by closing itself.
    /// </summary>
    public partial class DirectX_Install_Prompt : UserControl
    {
        public event EventHandler RequestWindowClose;

        public DirectX_Install_Prompt()
        {
            InitializeComponent();
        }

        private void Yes_btn_Click(object sender, EventArgs e)
        {
            // The DirectX End-User Runtime installer is downloaded from Microsoft.
            System.Diagnostics.Process.Start("xdg-open", "https://www.microsoft.com/en-us/download/details.aspx?id=35");
            RequestWindowClose?.Invoke(this, EventArgs.Empty);
        }

        private void No_btn_Click(object sender, EventArgs e)
        {
            RequestWindowClose?.Invoke(this, EventArgs.Empty);
        }

        private void UI_btn_MouseEnter(object sender, EventArgs e)
        {
            if ( sender == Yes_btn )
                Yes_btn.BackgroundImage = Properties.Resources.Yes_hover;
            else
                No_btn.BackgroundImage = Properties.Resources.No_hover;
        }

        private void UI_btn_MouseLeave(object sender, EventArgs e)
        {
            if ( sender == Yes_btn )
                Yes_btn.BackgroundImage = Properties.Resources.Yes;
            else
                No_btn.BackgroundImage = Properties.Resources.No;
        }
    }
}
