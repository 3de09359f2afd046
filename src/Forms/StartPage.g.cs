namespace obnoVik.Client.Forms {
    
    
    public partial class StartPage : jSLCore.Client.Presentation.BaseControl.DataControl {
        /// <summary>
        /// Cover flow of top films; its selection drives the poster and the highlighted film panel.
        /// </summary>
        internal Telerik.Windows.Controls.RadCoverFlow favoriteFilms;
        internal Telerik.Windows.Controls.RadBusyIndicator posterLoading;
        internal Telerik.Windows.Controls.RadTransitionControl filmPoster;
        internal Telerik.Windows.Controls.RadTransitionControl selFilm;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/obnoVik.Client;component/Forms/StartPage.xaml", System.UriKind.Relative));
            this.favoriteFilms = ((Telerik.Windows.Controls.RadCoverFlow)(this.FindName("favoriteFilms")));
            this.posterLoading = ((Telerik.Windows.Controls.RadBusyIndicator)(this.FindName("posterLoading")));
            this.filmPoster = ((Telerik.Windows.Controls.RadTransitionControl)(this.FindName("filmPoster")));
            this.selFilm = ((Telerik.Windows.Controls.RadTransitionControl)(this.FindName("selFilm")));
        }
    }
}
