namespace obnoVik.Client.Forms {
    
    
    public partial class PersonalPage : jSLCore.Client.Presentation.BaseControl.DialogControl {
        internal System.Windows.Controls.TextBlock nameTxt;
        internal System.Windows.Controls.TextBlock balanceTxt;
        internal jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection.jSLRadGrid payGrid;
        internal jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection.jSLRadGrid buyGrid;
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/obnoVik.Client;component/Forms/PersonalPage.xaml", System.UriKind.Relative));
            this.nameTxt = ((System.Windows.Controls.TextBlock)(this.FindName("nameTxt")));
            this.balanceTxt = ((System.Windows.Controls.TextBlock)(this.FindName("balanceTxt")));
            this.payGrid = ((jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection.jSLRadGrid)(this.FindName("payGrid")));
            this.buyGrid = ((jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection.jSLRadGrid)(this.FindName("buyGrid")));
        }
    }
}
