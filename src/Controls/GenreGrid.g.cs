namespace obnoVik.Client.Controls {
    
    
    public partial class GenreGrid : jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection.jSLRadGrid {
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/obnoVik.Client;component/Controls/GenreGrid.xaml", System.UriKind.Relative));
        }
    }
}
