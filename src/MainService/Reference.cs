namespace obnoVik.Client.MainService {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Comment", Namespace="http://schemas.datacontract.org/2004/07/obnoVik.Web.Services.BLL")]
    public partial class Comment : jUtility.Framework.DataModel.BaseEntity, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int commentOwnerIdField;
        
        private int contentIdField;
        
        private string contentField;
        
        private int countryIdField;
        
        private System.DateTime dateField;
        
        private int idField;
        
        private string userAvatarField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        [PropertyAccessModifierAttribute(AccessModifier.ReadOnly)]
        public int CommentOwnerId {
            get {
                return this.commentOwnerIdField;
            }
            set {
                if ((this.commentOwnerIdField.Equals(value) != true)) {
                    this.commentOwnerIdField = value;
                    this.RaisePropertyChanged("CommentOwnerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        [PropertyAccessModifierAttribute(AccessModifier.ReadOnly)]
        public int ContentId {
            get {
                return this.contentIdField;
            }
            set {
                if ((this.contentIdField.Equals(value) != true)) {
                    this.contentIdField = value;
                    this.RaisePropertyChanged("ContentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        [PropertyAccessModifierAttribute(AccessModifier.NotApplicable)]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                if ((object.ReferenceEquals(this.contentField, value) != true)) {
                    this.contentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [PropertyAccessModifierAttribute(AccessModifier.NotApplicable)]
        public int CountryId {
            get {
                return this.countryIdField;
            }
            set {
                if ((this.countryIdField.Equals(value) != true)) {
                    this.countryIdField = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        [PropertyAccessModifierAttribute(AccessModifier.NotApplicable)]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                if ((this.dateField.Equals(value) != true)) {
                    this.dateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        [PropertyAccessModifierAttribute(AccessModifier.ReadOnly)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [PropertyAccessModifierAttribute(AccessModifier.ReadOnly)]
        public string UserAvatar {
            get {
                return this.userAvatarField;
            }
            set {
                if ((object.ReferenceEquals(this.userAvatarField, value) != true)) {
                    this.userAvatarField = value;
                    this.RaisePropertyChanged("UserAvatar");
                }
            }
        }
    }
}


namespace obnoVik.Client.MainService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://filmportal.example", SessionMode=System.ServiceModel.SessionMode.Required, ConfigurationName="MainService.MainService")]
    public interface MainService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/CanRate", ReplyAction="http://filmportal.example/MainService/CanRateResponse")]
        System.IAsyncResult BeginCanRate(int filmId, System.AsyncCallback callback, object asyncState);
        
        bool EndCanRate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/AddRating", ReplyAction="http://filmportal.example/MainService/AddRatingResponse")]
        System.IAsyncResult BeginAddRating(int filmdId, double rate, System.AsyncCallback callback, object asyncState);
        
        double EndAddRating(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/DeleteComment", ReplyAction="http://filmportal.example/MainService/DeleteCommentResponse")]
        System.IAsyncResult BeginDeleteComment(int commentId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/AddComment", ReplyAction="http://filmportal.example/MainService/AddCommentResponse")]
        System.IAsyncResult BeginAddComment(int filmdId, string content, System.AsyncCallback callback, object asyncState);
        
        obnoVik.Client.MainService.Comment EndAddComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/GetComments", ReplyAction="http://filmportal.example/MainService/GetCommentsResponse")]
        System.IAsyncResult BeginGetComments(int filmId, System.AsyncCallback callback, object asyncState);
        
        obnoVik.Client.MainService.Comment[] EndGetComments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SetFilmIsRecomended", ReplyAction="http://filmportal.example/MainService/SetFilmIsRecomendedResponse")]
        System.IAsyncResult BeginSetFilmIsRecomended(int id, bool isRecomended, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsRecomended(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SetFilmIsPublic", ReplyAction="http://filmportal.example/MainService/SetFilmIsPublicResponse")]
        System.IAsyncResult BeginSetFilmIsPublic(int id, bool isPublic, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmIsPublic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SetFilmSource", ReplyAction="http://filmportal.example/MainService/SetFilmSourceResponse")]
        System.IAsyncResult BeginSetFilmSource(int id, string source, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SendFeedback", ReplyAction="http://filmportal.example/MainService/SendFeedbackResponse")]
        System.IAsyncResult BeginSendFeedback(string text, System.AsyncCallback callback, object asyncState);
        
        void EndSendFeedback(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SendMailToUser", ReplyAction="http://filmportal.example/MainService/SendMailToUserResponse")]
        System.IAsyncResult BeginSendMailToUser(string login, string message, System.AsyncCallback callback, object asyncState);
        
        void EndSendMailToUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SetFilmTrailer", ReplyAction="http://filmportal.example/MainService/SetFilmTrailerResponse")]
        System.IAsyncResult BeginSetFilmTrailer(int id, string source, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmTrailer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/SetFilmEnName", ReplyAction="http://filmportal.example/MainService/SetFilmEnNameResponse")]
        System.IAsyncResult BeginSetFilmEnName(int id, string enName, System.AsyncCallback callback, object asyncState);
        
        void EndSetFilmEnName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://filmportal.example/MainService/DeleteUser", ReplyAction="http://filmportal.example/MainService/DeleteUserResponse")]
        System.IAsyncResult BeginDeleteUser(string login, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUser(System.IAsyncResult result);
    }
}

namespace obnoVik.Client.MainService {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MainServiceChannel : obnoVik.Client.MainService.MainService, System.ServiceModel.IClientChannel {
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CanRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CanRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddCommentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddCommentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Comment Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Comment)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Comment[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Comment[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddRatingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddRatingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public double Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MainServiceClient : System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>, obnoVik.Client.MainService.MainService {
        
        private BeginOperationDelegate onBeginCanRateDelegate;
        
        private EndOperationDelegate onEndCanRateDelegate;
        
        private System.Threading.SendOrPostCallback onCanRateCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddRatingDelegate;
        
        private EndOperationDelegate onEndAddRatingDelegate;
        
        private System.Threading.SendOrPostCallback onAddRatingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCommentDelegate;
        
        private EndOperationDelegate onEndDeleteCommentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCommentCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddCommentDelegate;
        
        private EndOperationDelegate onEndAddCommentDelegate;
        
        private System.Threading.SendOrPostCallback onAddCommentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCommentsDelegate;
        
        private EndOperationDelegate onEndGetCommentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetFilmIsRecomendedDelegate;
        
        private EndOperationDelegate onEndSetFilmIsRecomendedDelegate;
        
        private System.Threading.SendOrPostCallback onSetFilmIsRecomendedCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetFilmIsPublicDelegate;
        
        private EndOperationDelegate onEndSetFilmIsPublicDelegate;
        
        private System.Threading.SendOrPostCallback onSetFilmIsPublicCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetFilmSourceDelegate;
        
        private EndOperationDelegate onEndSetFilmSourceDelegate;
        
        private System.Threading.SendOrPostCallback onSetFilmSourceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendFeedbackDelegate;
        
        private EndOperationDelegate onEndSendFeedbackDelegate;
        
        private System.Threading.SendOrPostCallback onSendFeedbackCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendMailToUserDelegate;
        
        private EndOperationDelegate onEndSendMailToUserDelegate;
        
        private System.Threading.SendOrPostCallback onSendMailToUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetFilmTrailerDelegate;
        
        private EndOperationDelegate onEndSetFilmTrailerDelegate;
        
        private System.Threading.SendOrPostCallback onSetFilmTrailerCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetFilmEnNameDelegate;
        
        private EndOperationDelegate onEndSetFilmEnNameDelegate;
        
        private System.Threading.SendOrPostCallback onSetFilmEnNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteUserDelegate;
        
        private EndOperationDelegate onEndDeleteUserDelegate;
        
        public MainServiceClient() {
        }

        private System.IAsyncResult OnBeginCanRate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmId = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginCanRate(filmId, callback, asyncState);
        }
        
        private object[] OnEndCanRate(System.IAsyncResult result) {
            bool retVal = ((obnoVik.Client.MainService.MainService)(this)).EndCanRate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCanRateCompleted(object state) {
            if ((this.CanRateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CanRateCompleted(this, new CanRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CanRateAsync(int filmId) {
            this.CanRateAsync(filmId, null);
        }
        
        public void CanRateAsync(int filmId, object userState) {
            if ((this.onBeginCanRateDelegate == null)) {
                this.onBeginCanRateDelegate = new BeginOperationDelegate(this.OnBeginCanRate);
            }
            if ((this.onEndCanRateDelegate == null)) {
                this.onEndCanRateDelegate = new EndOperationDelegate(this.OnEndCanRate);
            }
            if ((this.onCanRateCompletedDelegate == null)) {
                this.onCanRateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanRateCompleted);
            }
            base.InvokeAsync(this.onBeginCanRateDelegate, new object[] {
                        filmId}, this.onEndCanRateDelegate, this.onCanRateCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginAddRating(int filmdId, double rate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRating(filmdId, rate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        double obnoVik.Client.MainService.MainService.EndAddRating(System.IAsyncResult result) {
            return base.Channel.EndAddRating(result);
        }
        
        private System.IAsyncResult OnBeginAddRating(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmdId = ((int)(inValues[0]));
            double rate = ((double)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginAddRating(filmdId, rate, callback, asyncState);
        }
        
        private object[] OnEndAddRating(System.IAsyncResult result) {
            double retVal = ((obnoVik.Client.MainService.MainService)(this)).EndAddRating(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddRatingCompleted(object state) {
            if ((this.AddRatingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddRatingCompleted(this, new AddRatingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddRatingAsync(int filmdId, double rate) {
            this.AddRatingAsync(filmdId, rate, null);
        }
        
        public void AddRatingAsync(int filmdId, double rate, object userState) {
            if ((this.onBeginAddRatingDelegate == null)) {
                this.onBeginAddRatingDelegate = new BeginOperationDelegate(this.OnBeginAddRating);
            }
            if ((this.onEndAddRatingDelegate == null)) {
                this.onEndAddRatingDelegate = new EndOperationDelegate(this.OnEndAddRating);
            }
            if ((this.onAddRatingCompletedDelegate == null)) {
                this.onAddRatingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddRatingCompleted);
            }
            base.InvokeAsync(this.onBeginAddRatingDelegate, new object[] {
                        filmdId,
                        rate}, this.onEndAddRatingDelegate, this.onAddRatingCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteComment(int commentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteComment(commentId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteComment(System.IAsyncResult result) {
            base.Channel.EndDeleteComment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int commentId = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginDeleteComment(commentId, callback, asyncState);
        }
        
        private object[] OnEndDeleteComment(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndDeleteComment(result);
            return null;
        }
        
        private void OnDeleteCommentCompleted(object state) {
            if ((this.DeleteCommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCommentAsync(int commentId) {
            this.DeleteCommentAsync(commentId, null);
        }
        
        public void DeleteCommentAsync(int commentId, object userState) {
            if ((this.onBeginDeleteCommentDelegate == null)) {
                this.onBeginDeleteCommentDelegate = new BeginOperationDelegate(this.OnBeginDeleteComment);
            }
            if ((this.onEndDeleteCommentDelegate == null)) {
                this.onEndDeleteCommentDelegate = new EndOperationDelegate(this.OnEndDeleteComment);
            }
            if ((this.onDeleteCommentCompletedDelegate == null)) {
                this.onDeleteCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCommentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCommentDelegate, new object[] {
                        commentId}, this.onEndDeleteCommentDelegate, this.onDeleteCommentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginAddComment(int filmdId, string content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddComment(filmdId, content, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Comment obnoVik.Client.MainService.MainService.EndAddComment(System.IAsyncResult result) {
            return base.Channel.EndAddComment(result);
        }
        
        private System.IAsyncResult OnBeginAddComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmdId = ((int)(inValues[0]));
            string content = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginAddComment(filmdId, content, callback, asyncState);
        }
        
        private object[] OnEndAddComment(System.IAsyncResult result) {
            obnoVik.Client.MainService.Comment retVal = ((obnoVik.Client.MainService.MainService)(this)).EndAddComment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddCommentCompleted(object state) {
            if ((this.AddCommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCommentCompleted(this, new AddCommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCommentAsync(int filmdId, string content) {
            this.AddCommentAsync(filmdId, content, null);
        }
        
        public void AddCommentAsync(int filmdId, string content, object userState) {
            if ((this.onBeginAddCommentDelegate == null)) {
                this.onBeginAddCommentDelegate = new BeginOperationDelegate(this.OnBeginAddComment);
            }
            if ((this.onEndAddCommentDelegate == null)) {
                this.onEndAddCommentDelegate = new EndOperationDelegate(this.OnEndAddComment);
            }
            if ((this.onAddCommentCompletedDelegate == null)) {
                this.onAddCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCommentCompleted);
            }
            base.InvokeAsync(this.onBeginAddCommentDelegate, new object[] {
                        filmdId,
                        content}, this.onEndAddCommentDelegate, this.onAddCommentCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetComments(int filmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetComments(filmId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Comment[] obnoVik.Client.MainService.MainService.EndGetComments(System.IAsyncResult result) {
            return base.Channel.EndGetComments(result);
        }
        
        private System.IAsyncResult OnBeginGetComments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmId = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetComments(filmId, callback, asyncState);
        }
        
        private object[] OnEndGetComments(System.IAsyncResult result) {
            obnoVik.Client.MainService.Comment[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetComments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommentsCompleted(object state) {
            if ((this.GetCommentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommentsCompleted(this, new GetCommentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommentsAsync(int filmId) {
            this.GetCommentsAsync(filmId, null);
        }
        
        public void GetCommentsAsync(int filmId, object userState) {
            if ((this.onBeginGetCommentsDelegate == null)) {
                this.onBeginGetCommentsDelegate = new BeginOperationDelegate(this.OnBeginGetComments);
            }
            if ((this.onEndGetCommentsDelegate == null)) {
                this.onEndGetCommentsDelegate = new EndOperationDelegate(this.OnEndGetComments);
            }
            if ((this.onGetCommentsCompletedDelegate == null)) {
                this.onGetCommentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommentsDelegate, new object[] {
                        filmId}, this.onEndGetCommentsDelegate, this.onGetCommentsCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmIsRecomended(int id, bool isRecomended, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmIsRecomended(id, isRecomended, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmIsRecomended(System.IAsyncResult result) {
            base.Channel.EndSetFilmIsRecomended(result);
        }
        
        private System.IAsyncResult OnBeginSetFilmIsRecomended(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            bool isRecomended = ((bool)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmIsRecomended(id, isRecomended, callback, asyncState);
        }
        
        private object[] OnEndSetFilmIsRecomended(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmIsRecomended(result);
            return null;
        }
        
        private void OnSetFilmIsRecomendedCompleted(object state) {
            if ((this.SetFilmIsRecomendedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmIsRecomendedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmIsRecomendedAsync(int id, bool isRecomended) {
            this.SetFilmIsRecomendedAsync(id, isRecomended, null);
        }
        
        public void SetFilmIsRecomendedAsync(int id, bool isRecomended, object userState) {
            if ((this.onBeginSetFilmIsRecomendedDelegate == null)) {
                this.onBeginSetFilmIsRecomendedDelegate = new BeginOperationDelegate(this.OnBeginSetFilmIsRecomended);
            }
            if ((this.onEndSetFilmIsRecomendedDelegate == null)) {
                this.onEndSetFilmIsRecomendedDelegate = new EndOperationDelegate(this.OnEndSetFilmIsRecomended);
            }
            if ((this.onSetFilmIsRecomendedCompletedDelegate == null)) {
                this.onSetFilmIsRecomendedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmIsRecomendedCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmIsRecomendedDelegate, new object[] {
                        id,
                        isRecomended}, this.onEndSetFilmIsRecomendedDelegate, this.onSetFilmIsRecomendedCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmIsPublic(int id, bool isPublic, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmIsPublic(id, isPublic, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmIsPublic(System.IAsyncResult result) {
            base.Channel.EndSetFilmIsPublic(result);
        }
        
        private System.IAsyncResult OnBeginSetFilmIsPublic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            bool isPublic = ((bool)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmIsPublic(id, isPublic, callback, asyncState);
        }
        
        private object[] OnEndSetFilmIsPublic(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmIsPublic(result);
            return null;
        }
        
        private void OnSetFilmIsPublicCompleted(object state) {
            if ((this.SetFilmIsPublicCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmIsPublicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmIsPublicAsync(int id, bool isPublic) {
            this.SetFilmIsPublicAsync(id, isPublic, null);
        }
        
        public void SetFilmIsPublicAsync(int id, bool isPublic, object userState) {
            if ((this.onBeginSetFilmIsPublicDelegate == null)) {
                this.onBeginSetFilmIsPublicDelegate = new BeginOperationDelegate(this.OnBeginSetFilmIsPublic);
            }
            if ((this.onEndSetFilmIsPublicDelegate == null)) {
                this.onEndSetFilmIsPublicDelegate = new EndOperationDelegate(this.OnEndSetFilmIsPublic);
            }
            if ((this.onSetFilmIsPublicCompletedDelegate == null)) {
                this.onSetFilmIsPublicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmIsPublicCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmIsPublicDelegate, new object[] {
                        id,
                        isPublic}, this.onEndSetFilmIsPublicDelegate, this.onSetFilmIsPublicCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmSource(int id, string source, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmSource(id, source, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmSource(System.IAsyncResult result) {
            base.Channel.EndSetFilmSource(result);
        }
        
        private System.IAsyncResult OnBeginSetFilmSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string source = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmSource(id, source, callback, asyncState);
        }
        
        private object[] OnEndSetFilmSource(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmSource(result);
            return null;
        }
        
        private void OnSetFilmSourceCompleted(object state) {
            if ((this.SetFilmSourceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmSourceAsync(int id, string source) {
            this.SetFilmSourceAsync(id, source, null);
        }
        
        public void SetFilmSourceAsync(int id, string source, object userState) {
            if ((this.onBeginSetFilmSourceDelegate == null)) {
                this.onBeginSetFilmSourceDelegate = new BeginOperationDelegate(this.OnBeginSetFilmSource);
            }
            if ((this.onEndSetFilmSourceDelegate == null)) {
                this.onEndSetFilmSourceDelegate = new EndOperationDelegate(this.OnEndSetFilmSource);
            }
            if ((this.onSetFilmSourceCompletedDelegate == null)) {
                this.onSetFilmSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmSourceCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmSourceDelegate, new object[] {
                        id,
                        source}, this.onEndSetFilmSourceDelegate, this.onSetFilmSourceCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSendFeedback(string text, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendFeedback(text, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSendFeedback(System.IAsyncResult result) {
            base.Channel.EndSendFeedback(result);
        }
        
        private System.IAsyncResult OnBeginSendFeedback(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string text = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSendFeedback(text, callback, asyncState);
        }
        
        private object[] OnEndSendFeedback(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSendFeedback(result);
            return null;
        }
        
        private void OnSendFeedbackCompleted(object state) {
            if ((this.SendFeedbackCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendFeedbackCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendFeedbackAsync(string text) {
            this.SendFeedbackAsync(text, null);
        }
        
        public void SendFeedbackAsync(string text, object userState) {
            if ((this.onBeginSendFeedbackDelegate == null)) {
                this.onBeginSendFeedbackDelegate = new BeginOperationDelegate(this.OnBeginSendFeedback);
            }
            if ((this.onEndSendFeedbackDelegate == null)) {
                this.onEndSendFeedbackDelegate = new EndOperationDelegate(this.OnEndSendFeedback);
            }
            if ((this.onSendFeedbackCompletedDelegate == null)) {
                this.onSendFeedbackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendFeedbackCompleted);
            }
            base.InvokeAsync(this.onBeginSendFeedbackDelegate, new object[] {
                        text}, this.onEndSendFeedbackDelegate, this.onSendFeedbackCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSendMailToUser(string login, string message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMailToUser(login, message, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSendMailToUser(System.IAsyncResult result) {
            base.Channel.EndSendMailToUser(result);
        }
        
        private System.IAsyncResult OnBeginSendMailToUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            string message = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSendMailToUser(login, message, callback, asyncState);
        }
        
        private object[] OnEndSendMailToUser(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSendMailToUser(result);
            return null;
        }
        
        private void OnSendMailToUserCompleted(object state) {
            if ((this.SendMailToUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendMailToUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailToUserAsync(string login, string message) {
            this.SendMailToUserAsync(login, message, null);
        }
        
        public void SendMailToUserAsync(string login, string message, object userState) {
            if ((this.onBeginSendMailToUserDelegate == null)) {
                this.onBeginSendMailToUserDelegate = new BeginOperationDelegate(this.OnBeginSendMailToUser);
            }
            if ((this.onEndSendMailToUserDelegate == null)) {
                this.onEndSendMailToUserDelegate = new EndOperationDelegate(this.OnEndSendMailToUser);
            }
            if ((this.onSendMailToUserCompletedDelegate == null)) {
                this.onSendMailToUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailToUserCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailToUserDelegate, new object[] {
                        login,
                        message}, this.onEndSendMailToUserDelegate, this.onSendMailToUserCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmTrailer(int id, string source, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmTrailer(id, source, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmTrailer(System.IAsyncResult result) {
            base.Channel.EndSetFilmTrailer(result);
        }
        
        private System.IAsyncResult OnBeginSetFilmTrailer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string source = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmTrailer(id, source, callback, asyncState);
        }
        
        private object[] OnEndSetFilmTrailer(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmTrailer(result);
            return null;
        }
        
        private void OnSetFilmTrailerCompleted(object state) {
            if ((this.SetFilmTrailerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmTrailerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmTrailerAsync(int id, string source) {
            this.SetFilmTrailerAsync(id, source, null);
        }
        
        public void SetFilmTrailerAsync(int id, string source, object userState) {
            if ((this.onBeginSetFilmTrailerDelegate == null)) {
                this.onBeginSetFilmTrailerDelegate = new BeginOperationDelegate(this.OnBeginSetFilmTrailer);
            }
            if ((this.onEndSetFilmTrailerDelegate == null)) {
                this.onEndSetFilmTrailerDelegate = new EndOperationDelegate(this.OnEndSetFilmTrailer);
            }
            if ((this.onSetFilmTrailerCompletedDelegate == null)) {
                this.onSetFilmTrailerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmTrailerCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmTrailerDelegate, new object[] {
                        id,
                        source}, this.onEndSetFilmTrailerDelegate, this.onSetFilmTrailerCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmEnName(int id, string enName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmEnName(id, enName, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmEnName(System.IAsyncResult result) {
            base.Channel.EndSetFilmEnName(result);
        }
        
        private System.IAsyncResult OnBeginSetFilmEnName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string enName = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmEnName(id, enName, callback, asyncState);
        }
        
        private object[] OnEndSetFilmEnName(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmEnName(result);
            return null;
        }
        
        private void OnSetFilmEnNameCompleted(object state) {
            if ((this.SetFilmEnNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmEnNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmEnNameAsync(int id, string enName) {
            this.SetFilmEnNameAsync(id, enName, null);
        }
        
        public void SetFilmEnNameAsync(int id, string enName, object userState) {
            if ((this.onBeginSetFilmEnNameDelegate == null)) {
                this.onBeginSetFilmEnNameDelegate = new BeginOperationDelegate(this.OnBeginSetFilmEnName);
            }
            if ((this.onEndSetFilmEnNameDelegate == null)) {
                this.onEndSetFilmEnNameDelegate = new EndOperationDelegate(this.OnEndSetFilmEnName);
            }
            if ((this.onSetFilmEnNameCompletedDelegate == null)) {
                this.onSetFilmEnNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmEnNameCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmEnNameDelegate, new object[] {
                        id,
                        enName}, this.onEndSetFilmEnNameDelegate, this.onSetFilmEnNameCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteUser(string login, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUser(login, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteUser(System.IAsyncResult result) {
            base.Channel.EndDeleteUser(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginDeleteUser(login, callback, asyncState);
        }
        
        private object[] OnEndDeleteUser(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndDeleteUser(result);
            return null;
        }
    }
}
