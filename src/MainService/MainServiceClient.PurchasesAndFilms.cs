#pragma warning disable 1591

namespace obnoVik.Client.MainService {
    
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>, obnoVik.Client.MainService.MainService {
        
        /// <summary>
        /// Convenience overload: passes a null user state, so handlers cannot tell concurrent
        /// GetUserPayments calls apart by UserState.
        /// </summary>
        public void GetUserPaymentsAsync(string userName) {
            this.GetUserPaymentsAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the GetUserPayments operation without blocking; the outcome is reported later
        /// through the completion delegate built from OnGetUserPaymentsCompleted, not through a
        /// return value.
        /// </summary>
        public void GetUserPaymentsAsync(string userName, object userState) {
            // Each delegate is created on the first call and kept in a field, so later calls on
            // the same client reuse it instead of allocating a new delegate.
            if ((this.onBeginGetUserPaymentsDelegate == null)) {
                this.onBeginGetUserPaymentsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetUserPayments);
            }
            if ((this.onEndGetUserPaymentsDelegate == null)) {
                this.onEndGetUserPaymentsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetUserPayments);
            }
            if ((this.onGetUserPaymentsCompletedDelegate == null)) {
                this.onGetUserPaymentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserPaymentsCompleted);
            }
            // The userName goes in as the single element of the input array; the OnBegin handler
            // reads it back from index 0, so the array order must match that handler.
            base.InvokeAsync(this.onBeginGetUserPaymentsDelegate, new object[] {
                        userName}, this.onEndGetUserPaymentsDelegate, this.onGetUserPaymentsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method; EditorBrowsable Advanced hides
        /// it from default IntelliSense lists, steering callers toward CheckOutAsync. It is
        /// reachable only through a MainService-typed reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginCheckOut(int filmId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy, which sends the request; filmId goes over
            // the wire unchanged and no local checks are made.
            return base.Channel.BeginCheckOut(filmId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a CheckOut started by BeginCheckOut; it returns nothing, so success simply
        /// means no exception is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndCheckOut(System.IAsyncResult result) {
            // Any fault or communication error from the service surfaces when this End call runs;
            // on the InvokeAsync path ClientBase catches it and hands it to the completion
            // callback as Error.
            base.Channel.EndCheckOut(result);
        }
        
        /// <summary>
        /// Begin handler passed to InvokeAsync by CheckOutAsync; it turns the untyped input array
        /// back into typed arguments.
        /// </summary>
        private System.IAsyncResult OnBeginCheckOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the boxed int that CheckOutAsync placed at index 0; an array with a
            // different element type or length would throw here.
            int filmId = ((int)(inValues[0]));
            // The cast to the interface is needed because BeginCheckOut is an explicit
            // implementation and cannot be called on 'this' directly.
            return ((obnoVik.Client.MainService.MainService)(this)).BeginCheckOut(filmId, callback, asyncState);
        }
        
        /// <summary>
        /// End handler for CheckOut; the operation returns void, so there is nothing to pack.
        /// </summary>
        private object[] OnEndCheckOut(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndCheckOut(result);
            // A null results array is what OnCheckOutCompleted receives in e.Results, and it
            // ignores it.
            return null;
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext that ClientBase captured when the call started,
        /// typically the UI thread, so handlers can touch UI directly.
        /// </summary>
        private void OnCheckOutCompleted(object state) {
            // With no subscriber the outcome is dropped, including any Error from the service, so
            // callers that need errors must subscribe before calling CheckOutAsync.
            if ((this.CheckOutCompleted != null)) {
                // ClientBase supplies this args type as the callback state; it holds Results,
                // Error, Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is enough because a void operation has no
                // result; Error, Cancelled and UserState are copied over.
                this.CheckOutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as CheckOutAsync(filmId, null): the operation runs with no caller state attached.
        /// </summary>
        public void CheckOutAsync(int filmId) {
            this.CheckOutAsync(filmId, null);
        }
        
        /// <summary>
        /// Event-based entry point for checking out a film; completion is reported only through the
        /// CheckOutCompleted event.
        /// </summary>
        public void CheckOutAsync(int filmId, object userState) {
            // Same lazy caching of the three delegates as the other XxxAsync methods; all three
            // must exist before InvokeAsync, which receives them as arguments.
            if ((this.onBeginCheckOutDelegate == null)) {
                this.onBeginCheckOutDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginCheckOut);
            }
            if ((this.onEndCheckOutDelegate == null)) {
                this.onEndCheckOutDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndCheckOut);
            }
            if ((this.onCheckOutCompletedDelegate == null)) {
                this.onCheckOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckOutCompleted);
            }
            // Example: CheckOutAsync(42, "row3") sends the input array {42}; OnBeginCheckOut
            // unboxes 42, and later CheckOutCompleted receives UserState "row3".
            base.InvokeAsync(this.onBeginCheckOutDelegate, new object[] {
                        filmId}, this.onEndCheckOutDelegate, this.onCheckOutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for DeleteTag; the tag string passes to the channel as given, and the
        /// service decides what an unknown or empty tag means.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteTag(string tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTag(tag, callback, asyncState);
        }
        
        /// <summary>
        /// Completes DeleteTag; as with CheckOut, nothing is returned and failures show up as
        /// exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteTag(System.IAsyncResult result) {
            base.Channel.EndDeleteTag(result);
        }
        
        /// <summary>
        /// Begin handler for DeleteTagAsync; it unpacks the tag from the input array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast: a null tag stays null and is forwarded as null, while a non-string
            // element would throw InvalidCastException.
            string tag = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginDeleteTag(tag, callback, asyncState);
        }
        
        /// <summary>
        /// End handler for the void DeleteTag operation; it finishes the channel call so any fault
        /// is raised here.
        /// </summary>
        private object[] OnEndDeleteTag(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndDeleteTag(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteTagCompleted if anyone is subscribed; otherwise the result, including
        /// errors, is lost.
        /// </summary>
        private void OnDeleteTagCompleted(object state) {
            if ((this.DeleteTagCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the non-generic args type because DeleteTag returns nothing.
                this.DeleteTagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void DeleteTagAsync(string tag) {
            this.DeleteTagAsync(tag, null);
        }
        
        /// <summary>
        /// Starts DeleteTag asynchronously; the same handler fields are reused across calls, so
        /// several deletions can be in flight and are told apart only by userState.
        /// </summary>
        public void DeleteTagAsync(string tag, object userState) {
            if ((this.onBeginDeleteTagDelegate == null)) {
                this.onBeginDeleteTagDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginDeleteTag);
            }
            if ((this.onEndDeleteTagDelegate == null)) {
                this.onEndDeleteTagDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndDeleteTag);
            }
            if ((this.onDeleteTagCompletedDelegate == null)) {
                this.onDeleteTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTagCompleted);
            }
            // The tag is the only input value; its position at index 0 is what OnBeginDeleteTag
            // expects.
            base.InvokeAsync(this.onBeginDeleteTagDelegate, new object[] {
                        tag}, this.onEndDeleteTagDelegate, this.onDeleteTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// SiteVisit has no parameters besides the async callback and state, so nothing identifies
        /// the visitor on the client side of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSiteVisit(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSiteVisit(callback, asyncState);
        }
        
        /// <summary>
        /// Completes SiteVisit; a void result, so only errors are observable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSiteVisit(System.IAsyncResult result) {
            base.Channel.EndSiteVisit(result);
        }
        
        /// <summary>
        /// inValues is ignored: SiteVisitAsync passes null for it, and the contract method takes no
        /// arguments.
        /// </summary>
        private System.IAsyncResult OnBeginSiteVisit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSiteVisit(callback, asyncState);
        }
        
        /// <summary>
        /// Nothing to return for SiteVisit; the call exists to complete the channel operation and
        /// raise any fault.
        /// </summary>
        private object[] OnEndSiteVisit(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSiteVisit(result);
            return null;
        }
        
        /// <summary>
        /// Forwards completion as a plain AsyncCompletedEventArgs when SiteVisitCompleted has
        /// subscribers.
        /// </summary>
        private void OnSiteVisitCompleted(object state) {
            if ((this.SiteVisitCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SiteVisitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void SiteVisitAsync() {
            this.SiteVisitAsync(null);
        }
        
        /// <summary>
        /// Starts SiteVisit without blocking, reusing the cached delegates.
        /// </summary>
        public void SiteVisitAsync(object userState) {
            if ((this.onBeginSiteVisitDelegate == null)) {
                this.onBeginSiteVisitDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSiteVisit);
            }
            if ((this.onEndSiteVisitDelegate == null)) {
                this.onEndSiteVisitDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSiteVisit);
            }
            if ((this.onSiteVisitCompletedDelegate == null)) {
                this.onSiteVisitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSiteVisitCompleted);
            }
            // Null is passed instead of an empty input array because OnBeginSiteVisit never reads
            // it.
            base.InvokeAsync(this.onBeginSiteVisitDelegate, null, this.onEndSiteVisitDelegate, this.onSiteVisitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the boolean readiness check; the channel call carries only filmId, so
        /// which user counts as current is not passed by this code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginIsFilmReadyForCurrentUser(int filmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsFilmReadyForCurrentUser(filmId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean answer from the service, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool obnoVik.Client.MainService.MainService.EndIsFilmReadyForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndIsFilmReadyForCurrentUser(result);
        }
        
        /// <summary>
        /// Begin handler: unboxes filmId from index 0 and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginIsFilmReadyForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmId = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginIsFilmReadyForCurrentUser(filmId, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the void operations, this packs the return value so ClientBase can carry it to
        /// the completion callback.
        /// </summary>
        private object[] OnEndIsFilmReadyForCurrentUser(System.IAsyncResult result) {
            bool retVal = ((obnoVik.Client.MainService.MainService)(this)).EndIsFilmReadyForCurrentUser(result);
            // Example: a true result becomes the one-element array {true}, which arrives as
            // e.Results in OnIsFilmReadyForCurrentUserCompleted.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps e.Results in the typed IsFilmReadyForCurrentUserCompletedEventArgs so subscribers
        /// get the bool without handling the raw array themselves.
        /// </summary>
        private void OnIsFilmReadyForCurrentUserCompleted(object state) {
            if ((this.IsFilmReadyForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // If the service call failed, e.Error is set and e.Results is whatever ClientBase
                // supplied for a failed call; the typed args receive both as they are.
                this.IsFilmReadyForCurrentUserCompleted(this, new obnoVik.Client.MainService.IsFilmReadyForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void IsFilmReadyForCurrentUserAsync(int filmId) {
            this.IsFilmReadyForCurrentUserAsync(filmId, null);
        }
        
        /// <summary>
        /// Starts the readiness check; the answer arrives only through
        /// IsFilmReadyForCurrentUserCompleted.
        /// </summary>
        public void IsFilmReadyForCurrentUserAsync(int filmId, object userState) {
            if ((this.onBeginIsFilmReadyForCurrentUserDelegate == null)) {
                this.onBeginIsFilmReadyForCurrentUserDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginIsFilmReadyForCurrentUser);
            }
            if ((this.onEndIsFilmReadyForCurrentUserDelegate == null)) {
                this.onEndIsFilmReadyForCurrentUserDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndIsFilmReadyForCurrentUser);
            }
            if ((this.onIsFilmReadyForCurrentUserCompletedDelegate == null)) {
                this.onIsFilmReadyForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsFilmReadyForCurrentUserCompleted);
            }
            // Example: IsFilmReadyForCurrentUserAsync(7) sends {7}; OnBegin unboxes 7 and passes
            // it to BeginIsFilmReadyForCurrentUser.
            base.InvokeAsync(this.onBeginIsFilmReadyForCurrentUserDelegate, new object[] {
                        filmId}, this.onEndIsFilmReadyForCurrentUserDelegate, this.onIsFilmReadyForCurrentUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching a user's checkouts by user name; the name is forwarded
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetUserCheckouts(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserCheckouts(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CheckOut array produced from the service reply; its contents are whatever
        /// the service sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.CheckOut[] obnoVik.Client.MainService.MainService.EndGetUserCheckouts(System.IAsyncResult result) {
            return base.Channel.EndGetUserCheckouts(result);
        }
        
        /// <summary>
        /// Begin handler: reads userName from index 0 with a reference cast, so null passes
        /// through.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserCheckouts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetUserCheckouts(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the CheckOut array as the single element of the results array.
        /// </summary>
        private object[] OnEndGetUserCheckouts(System.IAsyncResult result) {
            obnoVik.Client.MainService.CheckOut[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetUserCheckouts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the array to GetUserCheckoutsCompletedEventArgs via e.Results, along with error
        /// and cancellation state.
        /// </summary>
        private void OnGetUserCheckoutsCompleted(object state) {
            if ((this.GetUserCheckoutsCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserCheckoutsCompleted(this, new obnoVik.Client.MainService.GetUserCheckoutsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetUserCheckoutsAsync(string userName) {
            this.GetUserCheckoutsAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the checkout lookup; results are reported by GetUserCheckoutsCompleted.
        /// </summary>
        public void GetUserCheckoutsAsync(string userName, object userState) {
            if ((this.onBeginGetUserCheckoutsDelegate == null)) {
                this.onBeginGetUserCheckoutsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetUserCheckouts);
            }
            if ((this.onEndGetUserCheckoutsDelegate == null)) {
                this.onEndGetUserCheckoutsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetUserCheckouts);
            }
            if ((this.onGetUserCheckoutsCompletedDelegate == null)) {
                this.onGetUserCheckoutsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCheckoutsCompleted);
            }
            // userName occupies index 0, matching what OnBeginGetUserCheckouts reads.
            base.InvokeAsync(this.onBeginGetUserCheckoutsDelegate, new object[] {
                        userName}, this.onEndGetUserCheckoutsDelegate, this.onGetUserCheckoutsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for a balance query by user name; unlike GetCurrentBalance it names the
        /// user explicitly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetUserBalance(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserBalance(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the balance as a decimal, so monetary amounts keep exact decimal fractions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal obnoVik.Client.MainService.MainService.EndGetUserBalance(System.IAsyncResult result) {
            return base.Channel.EndGetUserBalance(result);
        }
        
        /// <summary>
        /// Begin handler: extracts userName and starts the balance query.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetUserBalance(userName, callback, asyncState);
        }
        
        private object[] OnEndGetUserBalance(System.IAsyncResult result) {
            // Example: a balance of 12.50 is boxed into {12.50m} and reaches
            // GetUserBalanceCompletedEventArgs through e.Results.
            decimal retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetUserBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserBalanceCompleted with typed args when subscribed; otherwise the balance
        /// and any error are discarded.
        /// </summary>
        private void OnGetUserBalanceCompleted(object state) {
            if ((this.GetUserBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserBalanceCompleted(this, new obnoVik.Client.MainService.GetUserBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetUserBalanceAsync(string userName) {
            this.GetUserBalanceAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the balance lookup for the named user.
        /// </summary>
        public void GetUserBalanceAsync(string userName, object userState) {
            if ((this.onBeginGetUserBalanceDelegate == null)) {
                this.onBeginGetUserBalanceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetUserBalance);
            }
            if ((this.onEndGetUserBalanceDelegate == null)) {
                this.onEndGetUserBalanceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetUserBalance);
            }
            if ((this.onGetUserBalanceCompletedDelegate == null)) {
                this.onGetUserBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserBalanceDelegate, new object[] {
                        userName}, this.onEndGetUserBalanceDelegate, this.onGetUserBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Balance query with no user parameter, so which account is read is not chosen by any
        /// argument in this code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetCurrentBalance(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentBalance(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the decimal balance or throws the service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal obnoVik.Client.MainService.MainService.EndGetCurrentBalance(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentBalance(result);
        }
        
        /// <summary>
        /// inValues is unused; GetCurrentBalanceAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginGetCurrentBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetCurrentBalance(callback, asyncState);
        }
        
        private object[] OnEndGetCurrentBalance(System.IAsyncResult result) {
            // Boxes the decimal into a one-element results array for the completion callback.
            decimal retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetCurrentBalance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the result through GetCurrentBalanceCompletedEventArgs.
        /// </summary>
        private void OnGetCurrentBalanceCompleted(object state) {
            if ((this.GetCurrentBalanceCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentBalanceCompleted(this, new obnoVik.Client.MainService.GetCurrentBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetCurrentBalanceAsync() {
            this.GetCurrentBalanceAsync(null);
        }
        
        /// <summary>
        /// Starts the current-balance query using the cached delegates.
        /// </summary>
        public void GetCurrentBalanceAsync(object userState) {
            if ((this.onBeginGetCurrentBalanceDelegate == null)) {
                this.onBeginGetCurrentBalanceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetCurrentBalance);
            }
            if ((this.onEndGetCurrentBalanceDelegate == null)) {
                this.onEndGetCurrentBalanceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetCurrentBalance);
            }
            if ((this.onGetCurrentBalanceCompletedDelegate == null)) {
                this.onGetCurrentBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentBalanceCompleted);
            }
            // No input values, so null is passed as the input array.
            base.InvokeAsync(this.onBeginGetCurrentBalanceDelegate, null, this.onEndGetCurrentBalanceDelegate, this.onGetCurrentBalanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching a film's last photo as raw bytes, keyed by film id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetFilmLastPhoto(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFilmLastPhoto(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the byte array from the reply; decoding it into an image is left to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] obnoVik.Client.MainService.MainService.EndGetFilmLastPhoto(System.IAsyncResult result) {
            return base.Channel.EndGetFilmLastPhoto(result);
        }
        
        /// <summary>
        /// Begin handler: unboxes the id from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetFilmLastPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetFilmLastPhoto(id, callback, asyncState);
        }
        
        private object[] OnEndGetFilmLastPhoto(System.IAsyncResult result) {
            // The byte array is stored in the results array as a single element, not expanded.
            byte[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetFilmLastPhoto(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFilmLastPhotoCompleted with typed args when there are subscribers.
        /// </summary>
        private void OnGetFilmLastPhotoCompleted(object state) {
            if ((this.GetFilmLastPhotoCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFilmLastPhotoCompleted(this, new obnoVik.Client.MainService.GetFilmLastPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetFilmLastPhotoAsync(int id) {
            this.GetFilmLastPhotoAsync(id, null);
        }
        
        /// <summary>
        /// Starts the photo download without blocking the caller.
        /// </summary>
        public void GetFilmLastPhotoAsync(int id, object userState) {
            if ((this.onBeginGetFilmLastPhotoDelegate == null)) {
                this.onBeginGetFilmLastPhotoDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetFilmLastPhoto);
            }
            if ((this.onEndGetFilmLastPhotoDelegate == null)) {
                this.onEndGetFilmLastPhotoDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetFilmLastPhoto);
            }
            if ((this.onGetFilmLastPhotoCompletedDelegate == null)) {
                this.onGetFilmLastPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilmLastPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginGetFilmLastPhotoDelegate, new object[] {
                        id}, this.onEndGetFilmLastPhotoDelegate, this.onGetFilmLastPhotoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the large cover image of a film, also returned as raw bytes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetBigCover(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBigCover(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the cover bytes or throws the service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] obnoVik.Client.MainService.MainService.EndGetBigCover(System.IAsyncResult result) {
            return base.Channel.EndGetBigCover(result);
        }
        
        /// <summary>
        /// Begin handler: unboxes the film id.
        /// </summary>
        private System.IAsyncResult OnBeginGetBigCover(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetBigCover(id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the cover bytes as the single result.
        /// </summary>
        private object[] OnEndGetBigCover(System.IAsyncResult result) {
            byte[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetBigCover(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the cover through GetBigCoverCompletedEventArgs.
        /// </summary>
        private void OnGetBigCoverCompleted(object state) {
            if ((this.GetBigCoverCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBigCoverCompleted(this, new obnoVik.Client.MainService.GetBigCoverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetBigCoverAsync(int id) {
            this.GetBigCoverAsync(id, null);
        }
        
        /// <summary>
        /// Starts the cover download; the result arrives via GetBigCoverCompleted.
        /// </summary>
        public void GetBigCoverAsync(int id, object userState) {
            if ((this.onBeginGetBigCoverDelegate == null)) {
                this.onBeginGetBigCoverDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetBigCover);
            }
            if ((this.onEndGetBigCoverDelegate == null)) {
                this.onEndGetBigCoverDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetBigCover);
            }
            if ((this.onGetBigCoverCompletedDelegate == null)) {
                this.onGetBigCoverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBigCoverCompleted);
            }
            base.InvokeAsync(this.onBeginGetBigCoverDelegate, new object[] {
                        id}, this.onEndGetBigCoverDelegate, this.onGetBigCoverCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the top-films list; it takes no filter or count, so the selection
        /// comes entirely from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetTopFilms(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTopFilms(callback, asyncState);
        }
        
        /// <summary>
        /// Returns a Film array from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film[] obnoVik.Client.MainService.MainService.EndGetTopFilms(System.IAsyncResult result) {
            return base.Channel.EndGetTopFilms(result);
        }
        
        /// <summary>
        /// inValues is unused; GetTopFilmsAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginGetTopFilms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetTopFilms(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the Film array as the single result.
        /// </summary>
        private object[] OnEndGetTopFilms(System.IAsyncResult result) {
            obnoVik.Client.MainService.Film[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetTopFilms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the list through GetTopFilmsCompletedEventArgs.
        /// </summary>
        private void OnGetTopFilmsCompleted(object state) {
            if ((this.GetTopFilmsCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTopFilmsCompleted(this, new obnoVik.Client.MainService.GetTopFilmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetTopFilmsAsync() {
            this.GetTopFilmsAsync(null);
        }
        
        /// <summary>
        /// Starts the top-films request; several requests can run at once and are told apart by
        /// userState.
        /// </summary>
        public void GetTopFilmsAsync(object userState) {
            if ((this.onBeginGetTopFilmsDelegate == null)) {
                this.onBeginGetTopFilmsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetTopFilms);
            }
            if ((this.onEndGetTopFilmsDelegate == null)) {
                this.onEndGetTopFilmsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetTopFilms);
            }
            if ((this.onGetTopFilmsCompletedDelegate == null)) {
                this.onGetTopFilmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTopFilmsCompleted);
            }
            base.InvokeAsync(this.onBeginGetTopFilmsDelegate, null, this.onEndGetTopFilmsDelegate, this.onGetTopFilmsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching one film chosen by the service; the client sends no seed or
        /// criteria.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetRandomFilm(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRandomFilm(callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single Film rather than an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film obnoVik.Client.MainService.MainService.EndGetRandomFilm(System.IAsyncResult result) {
            return base.Channel.EndGetRandomFilm(result);
        }
        
        /// <summary>
        /// inValues is unused; GetRandomFilmAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginGetRandomFilm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetRandomFilm(callback, asyncState);
        }
        
        private object[] OnEndGetRandomFilm(System.IAsyncResult result) {
            // The single Film is wrapped in a one-element array like the array-returning
            // operations.
            obnoVik.Client.MainService.Film retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetRandomFilm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the film through GetRandomFilmCompletedEventArgs.
        /// </summary>
        private void OnGetRandomFilmCompleted(object state) {
            if ((this.GetRandomFilmCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRandomFilmCompleted(this, new obnoVik.Client.MainService.GetRandomFilmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetRandomFilmAsync() {
            this.GetRandomFilmAsync(null);
        }
        
        /// <summary>
        /// Starts the random-film request using the cached delegates.
        /// </summary>
        public void GetRandomFilmAsync(object userState) {
            if ((this.onBeginGetRandomFilmDelegate == null)) {
                this.onBeginGetRandomFilmDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetRandomFilm);
            }
            if ((this.onEndGetRandomFilmDelegate == null)) {
                this.onEndGetRandomFilmDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetRandomFilm);
            }
            if ((this.onGetRandomFilmCompletedDelegate == null)) {
                this.onGetRandomFilmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRandomFilmCompleted);
            }
            base.InvokeAsync(this.onBeginGetRandomFilmDelegate, null, this.onEndGetRandomFilmDelegate, this.onGetRandomFilmCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching several films by id in one call; the ids array is forwarded
        /// to the channel as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetFilms(int[] ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFilms(ids, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a Film array; how it matches the requested ids in order or count is up to the
        /// service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film[] obnoVik.Client.MainService.MainService.EndGetFilms(System.IAsyncResult result) {
            return base.Channel.EndGetFilms(result);
        }
        
        /// <summary>
        /// Begin handler: reads the ids array from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetFilms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so the caller's own array object is what gets serialized; changing
            // it before the request is sent could change what goes over the wire.
            int[] ids = ((int[])(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetFilms(ids, callback, asyncState);
        }
        
        private object[] OnEndGetFilms(System.IAsyncResult result) {
            // Packs the returned Film array as the single result.
            obnoVik.Client.MainService.Film[] retVal = ((obnoVik.Client.MainService.MainService)(this)).EndGetFilms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the films through GetFilmsCompletedEventArgs when GetFilmsCompleted has
        /// subscribers.
        /// </summary>
        private void OnGetFilmsCompleted(object state) {
            if ((this.GetFilmsCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFilmsCompleted(this, new obnoVik.Client.MainService.GetFilmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards the ids with a null user state to the two-argument GetFilmsAsync.
        /// </summary>
        public void GetFilmsAsync(int[] ids) {
            this.GetFilmsAsync(ids, null);
        }
    }
}

#pragma warning restore 1591
