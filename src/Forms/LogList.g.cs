namespace obnoVik.Client.Forms {
    
    
    public partial class LogList : jSLCore.Client.Presentation.BaseControl.Selection.SelectControl {
        internal jSLCore.Client.Presentation.BaseControl.Selection.jSLGrid grid;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/obnoVik.Client;component/Forms/LogList.xaml", System.UriKind.Relative));
            this.grid = ((jSLCore.Client.Presentation.BaseControl.Selection.jSLGrid)(this.FindName("grid")));
        }
    }
}
