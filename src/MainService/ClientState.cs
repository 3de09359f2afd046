namespace obnoVik.Client.MainService {
    
    
    /// <summary>
    /// State the client keeps on the service's data classes. It is not a data member, so it never
    /// goes over the wire.
    /// </summary>
    public partial class Film {
        
        private obnoVik.Client.MainService.Binary PosterCashField;
        
        /// <summary>
        /// The film's last photo (poster), kept once it was loaded so the home page asks for it once.
        /// </summary>
        public obnoVik.Client.MainService.Binary PosterCash {
            get {
                return this.PosterCashField;
            }
            set {
                if ((object.ReferenceEquals(this.PosterCashField, value) != true)) {
                    this.PosterCashField = value;
                    this.RaisePropertyChanged("PosterCash");
                }
            }
        }
    }
    
    public partial class FileEntry {
        
        private bool JustLoadedField;
        
        /// <summary>
        /// Set on a file the user has just uploaded and that the list shows before a new search.
        /// </summary>
        public bool JustLoaded {
            get {
                return this.JustLoadedField;
            }
            set {
                if ((JustLoadedField.Equals(value) != true)) {
                    this.JustLoadedField = value;
                    this.RaisePropertyChanged("JustLoaded");
                }
            }
        }
    }
}
