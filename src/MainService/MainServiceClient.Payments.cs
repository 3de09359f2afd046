/*
 * Exposes the service's set-selected-film, payment-module and user-payment operations in two forms
 * on the client proxy. The explicit Begin/End interface methods forward straight to the channel.
 * The event-based path goes through the base class's InvokeAsync: a public ...Async method packs
 * its arguments into an object array, OnBegin... unpacks them and calls the explicit Begin method,
 * and OnEnd... calls End and wraps any result in an array. The matching On...Completed callback
 * then turns the outcome into the operation's Completed event. The three delegates each operation
 * uses are cached in fields of the partial class and shared by every call on the same client.
 */
namespace obnoVik.Client.MainService {
    using System;
    using System.ComponentModel;
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {
        /// <summary>
        /// Hidden from editor member lists as an advanced member; callers normally use
        /// SetSelectedFilmAsync instead of pairing Begin and End themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetSelectedFilm(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSelectedFilm(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetSelectedFilm(System.IAsyncResult result) {
            base.Channel.EndSetSelectedFilm(result);
        }
        
        /// <summary>
        /// The id is read from index 0 because SetSelectedFilmAsync packs it there. The interface
        /// cast is needed because Begin and End are explicit implementations, reachable only
        /// through the MainService type.
        /// </summary>
        private System.IAsyncResult OnBeginSetSelectedFilm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((MainService)(this)).BeginSetSelectedFilm(id, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so null is returned and the completed event has no
        /// results to carry.
        /// </summary>
        private object[] OnEndSetSelectedFilm(System.IAsyncResult result) {
            ((MainService)(this)).EndSetSelectedFilm(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback handed to InvokeAsync. With no handler attached, the
        /// outcome, including any Error, is dropped without notice.
        /// </summary>
        private void OnSetSelectedFilmCompleted(object state) {
            if ((this.SetSelectedFilmCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is enough here because there is no result, only
                // the error, cancellation flag and caller's state.
                this.SetSelectedFilmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState, so handlers cannot tell these calls
        /// apart by state.
        /// </summary>
        public void SetSelectedFilmAsync(int id) {
            this.SetSelectedFilmAsync(id, null);
        }
        
        public void SetSelectedFilmAsync(int id, object userState) {
            // Each delegate is built only on the first call and reused afterwards, so repeated
            // calls do not allocate new delegates.
            if ((this.onBeginSetSelectedFilmDelegate == null)) {
                this.onBeginSetSelectedFilmDelegate = new BeginOperationDelegate(this.OnBeginSetSelectedFilm);
            }
            if ((this.onEndSetSelectedFilmDelegate == null)) {
                this.onEndSetSelectedFilmDelegate = new EndOperationDelegate(this.OnEndSetSelectedFilm);
            }
            if ((this.onSetSelectedFilmCompletedDelegate == null)) {
                this.onSetSelectedFilmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSelectedFilmCompleted);
            }
            // The argument array's order must match what OnBeginSetSelectedFilm reads: one int at
            // index 0.
            base.InvokeAsync(this.onBeginSetSelectedFilmDelegate, new object[] {
                        id}, this.onEndSetSelectedFilmDelegate, this.onSetSelectedFilmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetPaymentModules(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentModules(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.PaymentModule[] obnoVik.Client.MainService.MainService.EndGetPaymentModules(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentModules(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation takes no arguments; GetPaymentModulesAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetPaymentModules(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MainService)(this)).BeginGetPaymentModules(callback, asyncState);
        }
        
        /// <summary>
        /// The result goes into a one-element array, which reaches
        /// GetPaymentModulesCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndGetPaymentModules(System.IAsyncResult result) {
            PaymentModule[] retVal = ((MainService)(this)).EndGetPaymentModules(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentModulesCompleted(object state) {
            if ((this.GetPaymentModulesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentModulesCompleted(this, new GetPaymentModulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaymentModulesAsync() {
            this.GetPaymentModulesAsync(null);
        }
        
        public void GetPaymentModulesAsync(object userState) {
            if ((this.onBeginGetPaymentModulesDelegate == null)) {
                this.onBeginGetPaymentModulesDelegate = new BeginOperationDelegate(this.OnBeginGetPaymentModules);
            }
            if ((this.onEndGetPaymentModulesDelegate == null)) {
                this.onEndGetPaymentModulesDelegate = new EndOperationDelegate(this.OnEndGetPaymentModules);
            }
            if ((this.onGetPaymentModulesCompletedDelegate == null)) {
                this.onGetPaymentModulesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentModulesCompleted);
            }
            // null is passed as the argument array since the operation has no parameters.
            base.InvokeAsync(this.onBeginGetPaymentModulesDelegate, null, this.onEndGetPaymentModulesDelegate, this.onGetPaymentModulesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetUserPayments(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserPayments(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Payment[] obnoVik.Client.MainService.MainService.EndGetUserPayments(System.IAsyncResult result) {
            return base.Channel.EndGetUserPayments(result);
        }
        
        /// <summary>
        /// A null userName in the array passes through the cast unchanged and is forwarded to the
        /// channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserPayments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return ((MainService)(this)).BeginGetUserPayments(userName, callback, asyncState);
        }
        
        /// <summary>
        /// The result is wrapped in a one-element array, matching what
        /// GetUserPaymentsCompletedEventArgs receives as e.Results.
        /// </summary>
        private object[] OnEndGetUserPayments(System.IAsyncResult result) {
            Payment[] retVal = ((MainService)(this)).EndGetUserPayments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Carries the array built by OnEndGetUserPayments through e.Results.
        /// </summary>
        private void OnGetUserPaymentsCompleted(object state) {
            if ((this.GetUserPaymentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserPaymentsCompleted(this, new GetUserPaymentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
