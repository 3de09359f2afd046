namespace obnoVik.Client.Forms {
    using System.Windows;
    
    
    public partial class PlayFile : jSLCore.Client.Presentation.BaseControl.DialogControl {
        internal obnoVik.Client.Controls.VRPlayerWrapper player;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/obnoVik.Client;component/Forms/PlayFile.xaml", System.UriKind.Relative));
            this.player = ((obnoVik.Client.Controls.VRPlayerWrapper)(this.FindName("player")));
        }
    }
}
