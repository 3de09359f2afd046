namespace obnoVik.Client.MainService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentModule", Namespace="http://schemas.datacontract.org/2004/07/jUtility.Core.Payment", IsReference=true)]
    public partial class PaymentModule : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ModuleNameField;
        
        private int ModuleOrderField;
        
        private string URLLogoField;
        
        private string DescriptionField;
        
        private string FormatUriStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModuleName {
            get {
                return this.ModuleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ModuleNameField, value) != true)) {
                    this.ModuleNameField = value;
                    this.RaisePropertyChanged("ModuleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ModuleOrder {
            get {
                return this.ModuleOrderField;
            }
            set {
                if ((ModuleOrderField.Equals(value) != true)) {
                    this.ModuleOrderField = value;
                    this.RaisePropertyChanged("ModuleOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URLLogo {
            get {
                return this.URLLogoField;
            }
            set {
                if ((object.ReferenceEquals(this.URLLogoField, value) != true)) {
                    this.URLLogoField = value;
                    this.RaisePropertyChanged("URLLogo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatUriString {
            get {
                return this.FormatUriStringField;
            }
            set {
                if ((object.ReferenceEquals(this.FormatUriStringField, value) != true)) {
                    this.FormatUriStringField = value;
                    this.RaisePropertyChanged("FormatUriString");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Payment", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Payment", IsReference=true)]
    public partial class Payment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal AmountField;
        
        private string FilmLearnNameField;
        
        private string FilmNameField;
        
        private bool IsFilmBuyField;
        
        private System.DateTime TimeStampField;
        
        private string UserLoginField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilmLearnName {
            get {
                return this.FilmLearnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FilmLearnNameField, value) != true)) {
                    this.FilmLearnNameField = value;
                    this.RaisePropertyChanged("FilmLearnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilmName {
            get {
                return this.FilmNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FilmNameField, value) != true)) {
                    this.FilmNameField = value;
                    this.RaisePropertyChanged("FilmName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFilmBuy {
            get {
                return this.IsFilmBuyField;
            }
            set {
                if ((IsFilmBuyField.Equals(value) != true)) {
                    this.IsFilmBuyField = value;
                    this.RaisePropertyChanged("IsFilmBuy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserLogin {
            get {
                return this.UserLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLoginField, value) != true)) {
                    this.UserLoginField = value;
                    this.RaisePropertyChanged("UserLogin");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckOut", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Film", IsReference=true)]
    public partial class CheckOut : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal AmountField;
        
        private string FilmLernNameField;
        
        private string FilmNameField;
        
        private System.DateTime TimeStampField;
        
        private string UserLoginField;
        
        private int FilmIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilmLernName {
            get {
                return this.FilmLernNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FilmLernNameField, value) != true)) {
                    this.FilmLernNameField = value;
                    this.RaisePropertyChanged("FilmLernName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilmName {
            get {
                return this.FilmNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FilmNameField, value) != true)) {
                    this.FilmNameField = value;
                    this.RaisePropertyChanged("FilmName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserLogin {
            get {
                return this.UserLoginField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLoginField, value) != true)) {
                    this.UserLoginField = value;
                    this.RaisePropertyChanged("UserLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilmId {
            get {
                return this.FilmIdField;
            }
            set {
                if ((FilmIdField.Equals(value) != true)) {
                    this.FilmIdField = value;
                    this.RaisePropertyChanged("FilmId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Binary", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Linq")]
    public partial class Binary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] BytesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Film", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Film", IsReference=true)]
    public partial class Film : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CountryField;
        
        private string DescriptionField;
        
        private double GeneralRatingField;
        
        private int GenreIdField;
        
        private int idField;
        
        private bool AgeNeedField;
        
        private bool IsPublicField;
        
        private bool IsModeratorRecomendedField;
        
        private bool IsSmoothStreamingField;
        
        private string NameField;
        
        private string SourceUriField;
        
        private decimal PriceField;
        
        private string EnNameField;
        
        private uint VisitedCounterField;

        private int AddedUserIdField;

        private System.Nullable<int> YearField;

        private string TagsField;
        
        private string TrailerUriField;
        
        private obnoVik.Client.MainService.Binary BigImageField;
        
        private string GenreNameField;
        
        private bool IsSelectedField;
        
        private obnoVik.Client.MainService.Binary SmallCoverField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GeneralRating {
            get {
                return this.GeneralRatingField;
            }
            set {
                if ((GeneralRatingField.Equals(value) != true)) {
                    this.GeneralRatingField = value;
                    this.RaisePropertyChanged("GeneralRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GenreId {
            get {
                return this.GenreIdField;
            }
            set {
                if ((GenreIdField.Equals(value) != true)) {
                    this.GenreIdField = value;
                    this.RaisePropertyChanged("GenreId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AgeNeed {
            get {
                return this.AgeNeedField;
            }
            set {
                if ((AgeNeedField.Equals(value) != true)) {
                    this.AgeNeedField = value;
                    this.RaisePropertyChanged("AgeNeed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPublic {
            get {
                return this.IsPublicField;
            }
            set {
                if ((IsPublicField.Equals(value) != true)) {
                    this.IsPublicField = value;
                    this.RaisePropertyChanged("IsPublic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsModeratorRecomended {
            get {
                return this.IsModeratorRecomendedField;
            }
            set {
                if ((IsModeratorRecomendedField.Equals(value) != true)) {
                    this.IsModeratorRecomendedField = value;
                    this.RaisePropertyChanged("IsModeratorRecomended");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSmoothStreaming {
            get {
                return this.IsSmoothStreamingField;
            }
            set {
                if ((IsSmoothStreamingField.Equals(value) != true)) {
                    this.IsSmoothStreamingField = value;
                    this.RaisePropertyChanged("IsSmoothStreaming");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceUri {
            get {
                return this.SourceUriField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceUriField, value) != true)) {
                    this.SourceUriField = value;
                    this.RaisePropertyChanged("SourceUri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnName {
            get {
                return this.EnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EnNameField, value) != true)) {
                    this.EnNameField = value;
                    this.RaisePropertyChanged("EnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint VisitedCounter {
            get {
                return this.VisitedCounterField;
            }
            set {
                if ((VisitedCounterField.Equals(value) != true)) {
                    this.VisitedCounterField = value;
                    this.RaisePropertyChanged("VisitedCounter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddedUserId {
            get {
                return this.AddedUserIdField;
            }
            set {
                if ((AddedUserIdField.Equals(value) != true)) {
                    this.AddedUserIdField = value;
                    this.RaisePropertyChanged("AddedUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year {
            get {
                return this.YearField;
            }
            set {
                if ((YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tags {
            get {
                return this.TagsField;
            }
            set {
                if ((object.ReferenceEquals(this.TagsField, value) != true)) {
                    this.TagsField = value;
                    this.RaisePropertyChanged("Tags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrailerUri {
            get {
                return this.TrailerUriField;
            }
            set {
                if ((object.ReferenceEquals(this.TrailerUriField, value) != true)) {
                    this.TrailerUriField = value;
                    this.RaisePropertyChanged("TrailerUri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public obnoVik.Client.MainService.Binary BigImage {
            get {
                return this.BigImageField;
            }
            set {
                if ((object.ReferenceEquals(this.BigImageField, value) != true)) {
                    this.BigImageField = value;
                    this.RaisePropertyChanged("BigImage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GenreName {
            get {
                return this.GenreNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GenreNameField, value) != true)) {
                    this.GenreNameField = value;
                    this.RaisePropertyChanged("GenreName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSelected {
            get {
                return this.IsSelectedField;
            }
            set {
                if ((IsSelectedField.Equals(value) != true)) {
                    this.IsSelectedField = value;
                    this.RaisePropertyChanged("IsSelected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public obnoVik.Client.MainService.Binary SmallCover {
            get {
                return this.SmallCoverField;
            }
            set {
                if ((object.ReferenceEquals(this.SmallCoverField, value) != true)) {
                    this.SmallCoverField = value;
                    this.RaisePropertyChanged("SmallCover");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Comment", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Film", IsReference=true)]
    public partial class Comment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime DateField;
        
        private int FilmIdField;
        
        private int idField;
        
        private string TextField;
        
        private string UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilmId {
            get {
                return this.FilmIdField;
            }
            set {
                if ((FilmIdField.Equals(value) != true)) {
                    this.FilmIdField = value;
                    this.RaisePropertyChanged("FilmId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Genre", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Film", IsReference=true)]
    public partial class Genre : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int FilmCountField;
        
        private int idField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilmCount {
            get {
                return this.FilmCountField;
            }
            set {
                if ((FilmCountField.Equals(value) != true)) {
                    this.FilmCountField = value;
                    this.RaisePropertyChanged("FilmCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileEntry", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Common", IsReference=true)]
    public partial class FileEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long SizeKBField;
        
        private string URLField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SizeKB {
            get {
                return this.SizeKBField;
            }
            set {
                if ((SizeKBField.Equals(value) != true)) {
                    this.SizeKBField = value;
                    this.RaisePropertyChanged("SizeKB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                if ((object.ReferenceEquals(this.URLField, value) != true)) {
                    this.URLField = value;
                    this.RaisePropertyChanged("URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Photo", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Film", IsReference=true)]
    public partial class Photo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int FilmIdField;
        
        private int IdField;
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilmId {
            get {
                return this.FilmIdField;
            }
            set {
                if ((FilmIdField.Equals(value) != true)) {
                    this.FilmIdField = value;
                    this.RaisePropertyChanged("FilmId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                if ((object.ReferenceEquals(this.PathField, value) != true)) {
                    this.PathField = value;
                    this.RaisePropertyChanged("Path");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemLog", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.Common", IsReference=true)]
    public partial class SystemLog : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string LogField;
        
        private string StackField;
        
        private System.DateTime TimeStampField;
        
        private string UserField;
        
        private obnoVik.Client.MainService.LogType LogTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log {
            get {
                return this.LogField;
            }
            set {
                if ((object.ReferenceEquals(this.LogField, value) != true)) {
                    this.LogField = value;
                    this.RaisePropertyChanged("Log");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stack {
            get {
                return this.StackField;
            }
            set {
                if ((object.ReferenceEquals(this.StackField, value) != true)) {
                    this.StackField = value;
                    this.RaisePropertyChanged("Stack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public obnoVik.Client.MainService.LogType LogType {
            get {
                return this.LogTypeField;
            }
            set {
                if ((LogTypeField.Equals(value) != true)) {
                    this.LogTypeField = value;
                    this.RaisePropertyChanged("LogType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.MembershipRoles", IsReference=true)]
    public partial class Role : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid IDField;
        
        private string NameField;
        
        private System.Collections.Generic.List<string> UsersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID {
            get {
                return this.IDField;
            }
            set {
                if ((IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Users {
            get {
                return this.UsersField;
            }
            set {
                if ((object.ReferenceEquals(this.UsersField, value) != true)) {
                    this.UsersField = value;
                    this.RaisePropertyChanged("Users");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Contracts.MembershipRoles", IsReference=true)]
    public partial class User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int AgeField;
        
        private System.DateTime CreateDateField;

        private System.DateTime LastDateLoginField;
        
        private System.Guid RoleField;
        
        private string LoginField;
        
        private bool IsLockedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Age {
            get {
                return this.AgeField;
            }
            set {
                if ((AgeField.Equals(value) != true)) {
                    this.AgeField = value;
                    this.RaisePropertyChanged("Age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastDateLogin {
            get {
                return this.LastDateLoginField;
            }
            set {
                if ((LastDateLoginField.Equals(value) != true))
                {
                    this.LastDateLoginField = value;
                    this.RaisePropertyChanged("LastDateLogin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Role {
            get {
                return this.RoleField;
            }
            set {
                if ((RoleField.Equals(value) != true)) {
                    this.RoleField = value;
                    this.RaisePropertyChanged("Role");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginField, value) != true)) {
                    this.LoginField = value;
                    this.RaisePropertyChanged("Login");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLocked {
            get {
                return this.IsLockedField;
            }
            set {
                if ((IsLockedField.Equals(value) != true)) {
                    this.IsLockedField = value;
                    this.RaisePropertyChanged("IsLocked");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace obnoVik.Client.MainService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MainService.MainService")]
    public interface MainService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetSelectedFilm", ReplyAction="urn:MainService/SetSelectedFilmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetSelectedFilmjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetSelectedFilm(int id, System.AsyncCallback callback, object asyncState);
        
        void EndSetSelectedFilm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetPaymentModules", ReplyAction="urn:MainService/GetPaymentModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetPaymentModulesjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetPaymentModules(System.AsyncCallback callback, object asyncState);
        
        PaymentModule[] EndGetPaymentModules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetUserPayments", ReplyAction="urn:MainService/GetUserPaymentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetUserPaymentsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetUserPayments(string userName, System.AsyncCallback callback, object asyncState);
        
        Payment[] EndGetUserPayments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/CheckOut", ReplyAction="urn:MainService/CheckOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/CheckOutjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginCheckOut(int filmId, System.AsyncCallback callback, object asyncState);
        
        void EndCheckOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteTag", ReplyAction="urn:MainService/DeleteTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteTagjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteTag(string tag, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SiteVisit", ReplyAction="urn:MainService/SiteVisitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SiteVisitjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSiteVisit(System.AsyncCallback callback, object asyncState);
        
        void EndSiteVisit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/IsFilmReadyForCurrentUser", ReplyAction="urn:MainService/IsFilmReadyForCurrentUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/IsFilmReadyForCurrentUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginIsFilmReadyForCurrentUser(int filmId, System.AsyncCallback callback, object asyncState);
        
        bool EndIsFilmReadyForCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetUserCheckouts", ReplyAction="urn:MainService/GetUserCheckoutsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetUserCheckoutsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetUserCheckouts(string userName, System.AsyncCallback callback, object asyncState);
        
        CheckOut[] EndGetUserCheckouts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetUserBalance", ReplyAction="urn:MainService/GetUserBalanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetUserBalancejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetUserBalance(string userName, System.AsyncCallback callback, object asyncState);
        
        decimal EndGetUserBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetCurrentBalance", ReplyAction="urn:MainService/GetCurrentBalanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetCurrentBalancejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetCurrentBalance(System.AsyncCallback callback, object asyncState);
        
        decimal EndGetCurrentBalance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetFilmLastPhoto", ReplyAction="urn:MainService/GetFilmLastPhotoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetFilmLastPhotojWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetFilmLastPhoto(int id, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetFilmLastPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetBigCover", ReplyAction="urn:MainService/GetBigCoverResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetBigCoverjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetBigCover(int id, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetBigCover(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetTopFilms", ReplyAction="urn:MainService/GetTopFilmsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetTopFilmsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetTopFilms(System.AsyncCallback callback, object asyncState);
        
        Film[] EndGetTopFilms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetRandomFilm", ReplyAction="urn:MainService/GetRandomFilmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetRandomFilmjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetRandomFilm(System.AsyncCallback callback, object asyncState);
        
        Film EndGetRandomFilm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetFilms", ReplyAction="urn:MainService/GetFilmsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetFilmsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetFilms(int[] ids, System.AsyncCallback callback, object asyncState);
        
        Film[] EndGetFilms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/CreateNewFilm", ReplyAction="urn:MainService/CreateNewFilmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/CreateNewFilmjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginCreateNewFilm(string name, System.AsyncCallback callback, object asyncState);
        
        Film EndCreateNewFilm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SearchFilms", ReplyAction="urn:MainService/SearchFilmsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SearchFilmsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSearchFilms(string searchText, bool onlyByName, System.Nullable<int> genreId, System.AsyncCallback callback, object asyncState);
        
        int[] EndSearchFilms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetFilm", ReplyAction="urn:MainService/GetFilmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetFilmjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetFilm(int id, System.AsyncCallback callback, object asyncState);
        
        Film EndGetFilm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmName", ReplyAction="urn:MainService/SetFilmNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmNamejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmName(int id, string name, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmDescription", ReplyAction="urn:MainService/SetFilmDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmDescriptionjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmDescription(int id, string description, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmCountry", ReplyAction="urn:MainService/SetFilmCountryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmCountryjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmCountry(int id, string coutry, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmCountry(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/ChangeFilmImage", ReplyAction="urn:MainService/ChangeFilmImageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/ChangeFilmImagejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginChangeFilmImage(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState);
        
        byte[] EndChangeFilmImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetAgeOfCurrentUser", ReplyAction="urn:MainService/GetAgeOfCurrentUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetAgeOfCurrentUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState);
        
        bool EndGetAgeOfCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetAgeOfCurrentUser", ReplyAction="urn:MainService/SetAgeOfCurrentUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetAgeOfCurrentUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState);
        
        void EndSetAgeOfCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetImageScreen", ReplyAction="urn:MainService/SetImageScreenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetImageScreenjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetImageScreen(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState);
        
        Photo EndSetImageScreen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteGenre", ReplyAction="urn:MainService/DeleteGenreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteGenrejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteGenre(int id, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGenre(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/AddGenre", ReplyAction="urn:MainService/AddGenreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/AddGenrejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginAddGenre(string name, System.AsyncCallback callback, object asyncState);
        
        Genre EndAddGenre(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetGenres", ReplyAction="urn:MainService/GetGenresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetGenresjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetGenres(System.AsyncCallback callback, object asyncState);
        
        Genre[] EndGetGenres(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetRelated", ReplyAction="urn:MainService/GetRelatedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetRelatedjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetRelated(int filmId, System.AsyncCallback callback, object asyncState);
        
        Film[] EndGetRelated(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmYear", ReplyAction="urn:MainService/SetFilmYearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmYearjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmYear(int id, int year, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmYear(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmGenre", ReplyAction="urn:MainService/SetFilmGenreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmGenrejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmGenre(int id, int genreId, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmGenre(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmPrice", ReplyAction="urn:MainService/SetFilmPriceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmPricejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmPrice(int id, decimal price, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmPrice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmIsAgeNeed", ReplyAction="urn:MainService/SetFilmIsAgeNeedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmIsAgeNeedjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmIsAgeNeed(int id, bool needAge, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsAgeNeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SubmitPasswordChange", ReplyAction="urn:MainService/SubmitPasswordChangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SubmitPasswordChangejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSubmitPasswordChange(System.Guid pwdCode, string newPwd, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitPasswordChange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SubmitEMail", ReplyAction="urn:MainService/SubmitEMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SubmitEMailjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSubmitEMail(System.Guid code, System.AsyncCallback callback, object asyncState);
        
        void EndSubmitEMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmIsSmoothStreaming", ReplyAction="urn:MainService/SetFilmIsSmoothStreamingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmIsSmoothStreamingjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmIsSmoothStreaming(int id, bool isSmoothStreaming, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsSmoothStreaming(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetAllTags", ReplyAction="urn:MainService/GetAllTagsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetAllTagsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetAllTags(System.AsyncCallback callback, object asyncState);
        
        string[] EndGetAllTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmTags", ReplyAction="urn:MainService/SetFilmTagsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmTagsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmTags(int id, string tags, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmTags(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/CanRate", ReplyAction="urn:MainService/CanRateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/CanRatejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginCanRate(int filmId, System.AsyncCallback callback, object asyncState);
        
        bool EndCanRate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/AddRating", ReplyAction="urn:MainService/AddRatingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/AddRatingjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginAddRating(int filmdId, double rate, System.AsyncCallback callback, object asyncState);
        
        double EndAddRating(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteComment", ReplyAction="urn:MainService/DeleteCommentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteCommentjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteComment(int commentId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/AddComment", ReplyAction="urn:MainService/AddCommentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/AddCommentjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginAddComment(int filmdId, string content, System.AsyncCallback callback, object asyncState);
        
        Comment EndAddComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetComments", ReplyAction="urn:MainService/GetCommentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetCommentsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetComments(int filmId, System.AsyncCallback callback, object asyncState);
        
        Comment[] EndGetComments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmIsRecomended", ReplyAction="urn:MainService/SetFilmIsRecomendedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmIsRecomendedjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmIsRecomended(int id, bool isRecomended, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsRecomended(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmIsPublic", ReplyAction="urn:MainService/SetFilmIsPublicResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmIsPublicjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmIsPublic(int id, bool isPublic, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsPublic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmSource", ReplyAction="urn:MainService/SetFilmSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmSourcejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmSource(int id, string source, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SendFeedback", ReplyAction="urn:MainService/SendFeedbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SendFeedbackjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSendFeedback(string text, System.AsyncCallback callback, object asyncState);
        
        void EndSendFeedback(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SendMailToUser", ReplyAction="urn:MainService/SendMailToUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SendMailToUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSendMailToUser(string login, string message, System.AsyncCallback callback, object asyncState);
        
        void EndSendMailToUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmTrailer", ReplyAction="urn:MainService/SetFilmTrailerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmTrailerjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmTrailer(int id, string source, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmTrailer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetFilmEnName", ReplyAction="urn:MainService/SetFilmEnNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetFilmEnNamejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetFilmEnName(int id, string enName, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmEnName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteUser", ReplyAction="urn:MainService/DeleteUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteUser(string login, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/ManualAcceptMail", ReplyAction="urn:MainService/ManualAcceptMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/ManualAcceptMailjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginManualAcceptMail(string login, System.AsyncCallback callback, object asyncState);
        
        void EndManualAcceptMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/ResetPassword", ReplyAction="urn:MainService/ResetPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/ResetPasswordjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginResetPassword(string login, string mail, System.AsyncCallback callback, object asyncState);
        
        void EndResetPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/Registration", ReplyAction="urn:MainService/RegistrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/RegistrationjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginRegistration(string login, string pwd, string mail, System.AsyncCallback callback, object asyncState);
        
        void EndRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetLogs", ReplyAction="urn:MainService/GetLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetLogsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetLogs(System.AsyncCallback callback, object asyncState);
        
        SystemLog[] EndGetLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetAllRoles", ReplyAction="urn:MainService/GetAllRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetAllRolesjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetAllRoles(System.AsyncCallback callback, object asyncState);
        
        Role[] EndGetAllRoles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SetIsEnabled", ReplyAction="urn:MainService/SetIsEnabledResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SetIsEnabledjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSetIsEnabled(string login, bool isEnabled, System.AsyncCallback callback, object asyncState);
        
        void EndSetIsEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/RoleChange", ReplyAction="urn:MainService/RoleChangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/RoleChangejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginRoleChange(string login, System.Guid newRole, System.AsyncCallback callback, object asyncState);
        
        void EndRoleChange(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetUser", ReplyAction="urn:MainService/GetUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetUser(string login, System.AsyncCallback callback, object asyncState);
        
        User EndGetUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/SearchUser", ReplyAction="urn:MainService/SearchUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/SearchUserjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSearchUser(string searchText, bool showUnaccepted, System.AsyncCallback callback, object asyncState);
        
        User[] EndSearchUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteFilm", ReplyAction="urn:MainService/DeleteFilmResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteFilmjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteFilm(int id, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFilm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetFreeFiles", ReplyAction="urn:MainService/GetFreeFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetFreeFilesjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetFreeFiles(System.AsyncCallback callback, object asyncState);
        
        FileEntry[] EndGetFreeFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/DeleteFile", ReplyAction="urn:MainService/DeleteFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/DeleteFilejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteFile(string fileName, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:MainService/GetPhotos", ReplyAction="urn:MainService/GetPhotosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jSLCore.Client.Presentation.AuthorizeService.jWorkflowException), Action="urn:MainService/GetPhotosjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetPhotos(int filmId, System.AsyncCallback callback, object asyncState);
        
        Photo[] EndGetPhotos(System.IAsyncResult result);
    }
}
