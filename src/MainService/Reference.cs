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
    public partial class GetPaymentModulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPaymentModulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.PaymentModule[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.PaymentModule[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUserPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Payment[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Payment[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsFilmReadyForCurrentUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsFilmReadyForCurrentUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetUserCheckoutsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserCheckoutsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.CheckOut[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.CheckOut[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUserBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUserBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public decimal Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCurrentBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCurrentBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public decimal Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetFilmLastPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFilmLastPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBigCoverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBigCoverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetTopFilmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTopFilmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRandomFilmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRandomFilmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetFilmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFilmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CreateNewFilmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateNewFilmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SearchFilmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchFilmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetFilmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFilmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ChangeFilmImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ChangeFilmImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAgeOfCurrentUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAgeOfCurrentUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class SetImageScreenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetImageScreenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Photo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Photo)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddGenreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddGenreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Genre Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Genre)(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGenresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGenresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Genre[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Genre[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRelatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRelatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Film[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Film[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllTagsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPhotosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPhotosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public obnoVik.Client.MainService.Photo[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((obnoVik.Client.MainService.Photo[])(this.results[0]));
            }
        }
    }
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>, obnoVik.Client.MainService.MainService {
        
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
