/*
 * Hosts the Ogre render window inside a WPF control. An OgreHwndHost for the engine is made at
 * construction and placed into gridHost once the control has loaded, after clearing whatever the
 * grid held.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mogre;
using MogreWpf.Interop;

namespace Body3D
{
    /// <summary>
    /// Interaction logic for OgreWPFPanel.xaml
    /// </summary>
    public partial class OgreWPFPanel : UserControl
    {
        private OgreEngine _engine;
        private OgreHwndHost _host;

        public IntPtr Hwnd
        {
            get { return this._host.GetHwndHost(); }
        }

        public OgreWPFPanel(OgreEngine engine)
        {
            this._engine = engine;
            this._host = new OgreHwndHost(engine);

            InitializeComponent();

            this.Loaded += this.Body3DHost_Loaded;
        }

        private void Body3DHost_Loaded(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps a repeated Loaded event from adding the same host twice.
            this.gridHost.Children.Clear();
            this.gridHost.Children.Add(this._host);
        }
    }
}
