namespace LightSwitchApplication
{
    /// <summary>The part generated from RadScheduleViewControl.xaml: its named elements, and the component built from it.</summary>
    public partial class RadScheduleViewControl : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;

        internal Telerik.Windows.Controls.RadScheduleView xScheduleView;

        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/LightSwitchApplication;component/RadScheduleViewControl.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.xScheduleView = ((Telerik.Windows.Controls.RadScheduleView)(this.FindName("xScheduleView")));
        }
    }
}
