namespace obnoVik.Client.MainService {
    
    
    /// <summary>
    /// Класс, представляющий асинхронную завершенную операцию GetLogs.
    /// </summary>
    public partial class GetLogsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array that the end step produced. Only Result reads it, and only after the
        /// error check.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so instances come only from this assembly, built from the parts of
        /// InvokeAsyncCompletedEventArgs in OnGetLogsCompleted.
        /// </summary>
        internal GetLogsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Результат вызова GetLogs.
        /// </summary>
        public obnoVik.Client.MainService.SystemLog[] Result {
            get {
                // This check must come before results is read. On failure or cancellation the
                // results array can be null, and this call throws instead, wrapping the service
                // error or reporting the cancellation, so Result never returns data from a failed
                // call.
                this.RaiseExceptionIfNecessary();
                // Index 0 is the only slot, because OnEndGetLogs wraps the single return value in
                // a one-element array. If the service returns no log array, this cast yields null
                // rather than an empty array.
                return ((obnoVik.Client.MainService.SystemLog[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Класс, представляющий асинхронную завершенную операцию GetAllRoles.
    /// </summary>
    public partial class GetAllRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Результат вызова GetAllRoles.
        /// </summary>
        public obnoVik.Client.MainService.Role[] Result {
            get {
                // Reading Result rethrows the call's error or reports the cancellation, so check
                // Error and Cancelled first or be ready to catch.
                this.RaiseExceptionIfNecessary();
                // Slot 0 matches the one-element array from OnEndGetAllRoles. If the service
                // returns no roles array, this yields null rather than an empty one.
                return ((obnoVik.Client.MainService.Role[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Класс, представляющий асинхронную завершенную операцию GetUser.
    /// </summary>
    public partial class GetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Результат вызова GetUser.
        /// </summary>
        public obnoVik.Client.MainService.User Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the service returns no user, the cast of null yields null, so callers should
                // check for null after reading Result.
                return ((obnoVik.Client.MainService.User)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Класс, представляющий асинхронную завершенную операцию SearchUser.
    /// </summary>
    public partial class SearchUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Результат вызова SearchUser.
        /// </summary>
        public obnoVik.Client.MainService.User[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 matches the one-element array from OnEndSearchUser. A null array from the
                // service stays null here.
                return ((obnoVik.Client.MainService.User[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Класс, представляющий асинхронную завершенную операцию GetFreeFiles.
    /// </summary>
    public partial class GetFreeFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFreeFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Результат вызова GetFreeFiles.
        /// </summary>
        public obnoVik.Client.MainService.FileEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 matches the one-element array from OnEndGetFreeFiles. A null list stays
                // null rather than becoming empty.
                return ((obnoVik.Client.MainService.FileEntry[])(this.results[0]));
            }
        }
    }
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {
        
        private void OnDeleteUserCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error from the service. A
            // caller that needs to see failures must subscribe to DeleteUserCompleted before
            // starting the call.
            if ((this.DeleteUserCompleted != null)) {
                // This cast holds because InvokeAsync passes its own InvokeAsyncCompletedEventArgs
                // as the callback state.
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // No results are passed on because the operation returns nothing. Subscribers get
                // only the error, the cancellation flag and the caller's userState.
                this.DeleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void DeleteUserAsync(string login) {
            // With a null userState the completed event cannot tell overlapping DeleteUser calls
            // apart.
            this.DeleteUserAsync(login, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void DeleteUserAsync(string login, object userState) {
            // Each delegate is created on first use and kept in a field, so later calls reuse the
            // same instances.
            if ((this.onBeginDeleteUserDelegate == null)) {
                this.onBeginDeleteUserDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginDeleteUser);
            }
            if ((this.onEndDeleteUserDelegate == null)) {
                this.onEndDeleteUserDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndDeleteUser);
            }
            if ((this.onDeleteUserCompletedDelegate == null)) {
                // The completion goes through a SendOrPostCallback so that ClientBase can post it
                // to the synchronization context captured when InvokeAsync was called. When the
                // call starts on a UI thread, DeleteUserCompleted then runs on that thread.
                this.onDeleteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserCompleted);
            }
            // The begin delegate receives this array as its inValues, with login as the only
            // element in slot 0.
            base.InvokeAsync(this.onBeginDeleteUserDelegate, new object[] {
                        login}, this.onEndDeleteUserDelegate, this.onDeleteUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides these Begin and End members from default member lists,
        /// which steers callers to the event-based ManualAcceptMailAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginManualAcceptMail(string login, System.AsyncCallback callback, object asyncState) {
            // The channel makes the actual call. callback and asyncState are passed through
            // unchanged so that EndManualAcceptMail can finish the same IAsyncResult.
            return base.Channel.BeginManualAcceptMail(login, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndManualAcceptMail(System.IAsyncResult result) {
            base.Channel.EndManualAcceptMail(result);
        }
        
        private System.IAsyncResult OnBeginManualAcceptMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            // BeginManualAcceptMail is implemented explicitly for the interface, so it can only be
            // reached through a cast of this to MainService.
            return ((MainService)(this)).BeginManualAcceptMail(login, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so the end step returns null and there are no results to
        /// pass on. The completed handler therefore uses plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndManualAcceptMail(System.IAsyncResult result) {
            ((MainService)(this)).EndManualAcceptMail(result);
            return null;
        }
        
        private void OnManualAcceptMailCompleted(object state) {
            // If nothing is subscribed, an error from ManualAcceptMail goes unseen.
            if ((this.ManualAcceptMailCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.ManualAcceptMailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void ManualAcceptMailAsync(string login) {
            this.ManualAcceptMailAsync(login, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void ManualAcceptMailAsync(string login, object userState) {
            if ((this.onBeginManualAcceptMailDelegate == null)) {
                this.onBeginManualAcceptMailDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginManualAcceptMail);
            }
            if ((this.onEndManualAcceptMailDelegate == null)) {
                this.onEndManualAcceptMailDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndManualAcceptMail);
            }
            if ((this.onManualAcceptMailCompletedDelegate == null)) {
                this.onManualAcceptMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManualAcceptMailCompleted);
            }
            // login goes in slot 0, where OnBeginManualAcceptMail reads it.
            base.InvokeAsync(this.onBeginManualAcceptMailDelegate, new object[] {
                        login}, this.onEndManualAcceptMailDelegate, this.onManualAcceptMailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginResetPassword(string login, string mail, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetPassword(login, mail, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndResetPassword(System.IAsyncResult result) {
            base.Channel.EndResetPassword(result);
        }
        
        private System.IAsyncResult OnBeginResetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // login is slot 0 and mail is slot 1, the order ResetPasswordAsync packs them in. Both
            // are strings, so swapping them would not fail a cast and would quietly send each
            // value to the wrong parameter.
            string login = ((string)(inValues[0]));
            string mail = ((string)(inValues[1]));
            return ((MainService)(this)).BeginResetPassword(login, mail, callback, asyncState);
        }
        
        private object[] OnEndResetPassword(System.IAsyncResult result) {
            ((MainService)(this)).EndResetPassword(result);
            return null;
        }
        
        private void OnResetPasswordCompleted(object state) {
            // Any failure of ResetPassword reaches the caller only through this event. Without a
            // subscriber it is lost.
            if ((this.ResetPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void ResetPasswordAsync(string login, string mail) {
            this.ResetPasswordAsync(login, mail, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void ResetPasswordAsync(string login, string mail, object userState) {
            if ((this.onBeginResetPasswordDelegate == null)) {
                this.onBeginResetPasswordDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginResetPassword);
            }
            if ((this.onEndResetPasswordDelegate == null)) {
                this.onEndResetPasswordDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndResetPassword);
            }
            if ((this.onResetPasswordCompletedDelegate == null)) {
                this.onResetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordCompleted);
            }
            // This order sets the slots read in OnBeginResetPassword: login at 0 and mail at 1.
            base.InvokeAsync(this.onBeginResetPasswordDelegate, new object[] {
                        login,
                        mail}, this.onEndResetPasswordDelegate, this.onResetPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginRegistration(string login, string pwd, string mail, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegistration(login, pwd, mail, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndRegistration(System.IAsyncResult result) {
            base.Channel.EndRegistration(result);
        }
        
        private System.IAsyncResult OnBeginRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots 0, 1 and 2 hold login, pwd and mail in the order RegistrationAsync lists them.
            // All three are strings, so only this order keeps them apart.
            string login = ((string)(inValues[0]));
            string pwd = ((string)(inValues[1]));
            string mail = ((string)(inValues[2]));
            return ((MainService)(this)).BeginRegistration(login, pwd, mail, callback, asyncState);
        }
        
        private object[] OnEndRegistration(System.IAsyncResult result) {
            ((MainService)(this)).EndRegistration(result);
            return null;
        }
        
        private void OnRegistrationCompleted(object state) {
            if ((this.RegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegistrationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void RegistrationAsync(string login, string pwd, string mail) {
            this.RegistrationAsync(login, pwd, mail, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void RegistrationAsync(string login, string pwd, string mail, object userState) {
            if ((this.onBeginRegistrationDelegate == null)) {
                this.onBeginRegistrationDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginRegistration);
            }
            if ((this.onEndRegistrationDelegate == null)) {
                this.onEndRegistrationDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndRegistration);
            }
            if ((this.onRegistrationCompletedDelegate == null)) {
                this.onRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegistrationCompleted);
            }
            // login, pwd and mail go into slots 0, 1 and 2. This must match the reads in
            // OnBeginRegistration.
            base.InvokeAsync(this.onBeginRegistrationDelegate, new object[] {
                        login,
                        pwd,
                        mail}, this.onEndRegistrationDelegate, this.onRegistrationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetLogs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogs(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.SystemLog[] obnoVik.Client.MainService.MainService.EndGetLogs(System.IAsyncResult result) {
            return base.Channel.EndGetLogs(result);
        }
        
        /// <summary>
        /// GetLogs takes no arguments. inValues is null here and must not be read.
        /// </summary>
        private System.IAsyncResult OnBeginGetLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MainService)(this)).BeginGetLogs(callback, asyncState);
        }
        
        /// <summary>
        /// The single return value is wrapped in a one-element array, and GetLogsCompletedEventArgs
        /// reads it back from index 0.
        /// </summary>
        private object[] OnEndGetLogs(System.IAsyncResult result) {
            obnoVik.Client.MainService.SystemLog[] retVal = ((MainService)(this)).EndGetLogs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogsCompleted(object state) {
            if ((this.GetLogsCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the operations with no return value, this passes e.Results on so that
                // Result can expose the log array. It can be null when the call failed, which is
                // why Result checks for an error first.
                this.GetLogsCompleted(this, new GetLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void GetLogsAsync() {
            this.GetLogsAsync(null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void GetLogsAsync(object userState) {
            if ((this.onBeginGetLogsDelegate == null)) {
                this.onBeginGetLogsDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginGetLogs);
            }
            if ((this.onEndGetLogsDelegate == null)) {
                this.onEndGetLogsDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndGetLogs);
            }
            if ((this.onGetLogsCompletedDelegate == null)) {
                this.onGetLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogsCompleted);
            }
            // null is passed instead of an empty array because OnBeginGetLogs ignores inValues.
            base.InvokeAsync(this.onBeginGetLogsDelegate, null, this.onEndGetLogsDelegate, this.onGetLogsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetAllRoles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllRoles(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Role[] obnoVik.Client.MainService.MainService.EndGetAllRoles(System.IAsyncResult result) {
            return base.Channel.EndGetAllRoles(result);
        }
        
        private System.IAsyncResult OnBeginGetAllRoles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation and is ignored.
            return ((MainService)(this)).BeginGetAllRoles(callback, asyncState);
        }
        
        private object[] OnEndGetAllRoles(System.IAsyncResult result) {
            obnoVik.Client.MainService.Role[] retVal = ((MainService)(this)).EndGetAllRoles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllRolesCompleted(object state) {
            if ((this.GetAllRolesCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results can be null on failure. GetAllRolesCompletedEventArgs defers reading
                // it until the error check has passed.
                this.GetAllRolesCompleted(this, new GetAllRolesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void GetAllRolesAsync() {
            this.GetAllRolesAsync(null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void GetAllRolesAsync(object userState) {
            if ((this.onBeginGetAllRolesDelegate == null)) {
                this.onBeginGetAllRolesDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginGetAllRoles);
            }
            if ((this.onEndGetAllRolesDelegate == null)) {
                this.onEndGetAllRolesDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndGetAllRoles);
            }
            if ((this.onGetAllRolesCompletedDelegate == null)) {
                this.onGetAllRolesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllRolesCompleted);
            }
            // GetAllRoles takes no arguments, so no array is built.
            base.InvokeAsync(this.onBeginGetAllRolesDelegate, null, this.onEndGetAllRolesDelegate, this.onGetAllRolesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetIsEnabled(string login, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetIsEnabled(login, isEnabled, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetIsEnabled(System.IAsyncResult result) {
            base.Channel.EndSetIsEnabled(result);
        }
        
        private System.IAsyncResult OnBeginSetIsEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            // The bool was boxed into the object array, and unboxing needs the exact type. If
            // SetIsEnabledAsync ever puts anything other than a bool in slot 1, this cast throws
            // InvalidCastException.
            bool isEnabled = ((bool)(inValues[1]));
            return ((MainService)(this)).BeginSetIsEnabled(login, isEnabled, callback, asyncState);
        }
        
        private object[] OnEndSetIsEnabled(System.IAsyncResult result) {
            ((MainService)(this)).EndSetIsEnabled(result);
            return null;
        }
        
        private void OnSetIsEnabledCompleted(object state) {
            if ((this.SetIsEnabledCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Without a subscriber, the error from SetIsEnabled is discarded.
                this.SetIsEnabledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void SetIsEnabledAsync(string login, bool isEnabled) {
            this.SetIsEnabledAsync(login, isEnabled, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void SetIsEnabledAsync(string login, bool isEnabled, object userState) {
            if ((this.onBeginSetIsEnabledDelegate == null)) {
                this.onBeginSetIsEnabledDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginSetIsEnabled);
            }
            if ((this.onEndSetIsEnabledDelegate == null)) {
                this.onEndSetIsEnabledDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndSetIsEnabled);
            }
            if ((this.onSetIsEnabledCompletedDelegate == null)) {
                this.onSetIsEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetIsEnabledCompleted);
            }
            // isEnabled is boxed into slot 1, and OnBeginSetIsEnabled unboxes it as bool.
            base.InvokeAsync(this.onBeginSetIsEnabledDelegate, new object[] {
                        login,
                        isEnabled}, this.onEndSetIsEnabledDelegate, this.onSetIsEnabledCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginRoleChange(string login, System.Guid newRole, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRoleChange(login, newRole, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndRoleChange(System.IAsyncResult result) {
            base.Channel.EndRoleChange(result);
        }
        
        private System.IAsyncResult OnBeginRoleChange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            // Unboxing works only with exactly System.Guid here. A nullable Guid or a string
            // placed in slot 1 by RoleChangeAsync would make this cast throw.
            System.Guid newRole = ((System.Guid)(inValues[1]));
            return ((MainService)(this)).BeginRoleChange(login, newRole, callback, asyncState);
        }
        
        private object[] OnEndRoleChange(System.IAsyncResult result) {
            ((MainService)(this)).EndRoleChange(result);
            return null;
        }
        
        private void OnRoleChangeCompleted(object state) {
            if ((this.RoleChangeCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Errors from RoleChange reach the caller only through this event.
                this.RoleChangeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void RoleChangeAsync(string login, System.Guid newRole) {
            this.RoleChangeAsync(login, newRole, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void RoleChangeAsync(string login, System.Guid newRole, object userState) {
            if ((this.onBeginRoleChangeDelegate == null)) {
                this.onBeginRoleChangeDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginRoleChange);
            }
            if ((this.onEndRoleChangeDelegate == null)) {
                this.onEndRoleChangeDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndRoleChange);
            }
            if ((this.onRoleChangeCompletedDelegate == null)) {
                this.onRoleChangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRoleChangeCompleted);
            }
            // newRole is boxed by value into slot 1, so later changes to the caller's variable do
            // not affect the call.
            base.InvokeAsync(this.onBeginRoleChangeDelegate, new object[] {
                        login,
                        newRole}, this.onEndRoleChangeDelegate, this.onRoleChangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetUser(string login, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUser(login, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.User obnoVik.Client.MainService.MainService.EndGetUser(System.IAsyncResult result) {
            return base.Channel.EndGetUser(result);
        }
        
        private System.IAsyncResult OnBeginGetUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            return ((MainService)(this)).BeginGetUser(login, callback, asyncState);
        }
        
        private object[] OnEndGetUser(System.IAsyncResult result) {
            obnoVik.Client.MainService.User retVal = ((MainService)(this)).EndGetUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserCompleted(object state) {
            if ((this.GetUserCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // The User result is forwarded through e.Results, so a failed call gives a
                // GetUserCompletedEventArgs whose Result throws.
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void GetUserAsync(string login) {
            this.GetUserAsync(login, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void GetUserAsync(string login, object userState) {
            if ((this.onBeginGetUserDelegate == null)) {
                this.onBeginGetUserDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginGetUser);
            }
            if ((this.onEndGetUserDelegate == null)) {
                this.onEndGetUserDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndGetUser);
            }
            if ((this.onGetUserCompletedDelegate == null)) {
                this.onGetUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserCompleted);
            }
            // login is the only argument, in slot 0.
            base.InvokeAsync(this.onBeginGetUserDelegate, new object[] {
                        login}, this.onEndGetUserDelegate, this.onGetUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSearchUser(string searchText, bool showUnaccepted, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchUser(searchText, showUnaccepted, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.User[] obnoVik.Client.MainService.MainService.EndSearchUser(System.IAsyncResult result) {
            return base.Channel.EndSearchUser(result);
        }
        
        private System.IAsyncResult OnBeginSearchUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string searchText = ((string)(inValues[0]));
            // searchText is read from slot 0 and showUnaccepted from slot 1. The bool must be
            // stored boxed as a bool, or this unboxing cast throws.
            bool showUnaccepted = ((bool)(inValues[1]));
            return ((MainService)(this)).BeginSearchUser(searchText, showUnaccepted, callback, asyncState);
        }
        
        private object[] OnEndSearchUser(System.IAsyncResult result) {
            obnoVik.Client.MainService.User[] retVal = ((MainService)(this)).EndSearchUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchUserCompleted(object state) {
            if ((this.SearchUserCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed search gives SearchUserCompletedEventArgs with no usable results, and
                // its Result throws.
                this.SearchUserCompleted(this, new SearchUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void SearchUserAsync(string searchText, bool showUnaccepted) {
            this.SearchUserAsync(searchText, showUnaccepted, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void SearchUserAsync(string searchText, bool showUnaccepted, object userState) {
            if ((this.onBeginSearchUserDelegate == null)) {
                this.onBeginSearchUserDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginSearchUser);
            }
            if ((this.onEndSearchUserDelegate == null)) {
                this.onEndSearchUserDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndSearchUser);
            }
            if ((this.onSearchUserCompletedDelegate == null)) {
                this.onSearchUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserCompleted);
            }
            // searchText goes in slot 0 and showUnaccepted in slot 1, matching OnBeginSearchUser.
            base.InvokeAsync(this.onBeginSearchUserDelegate, new object[] {
                        searchText,
                        showUnaccepted}, this.onEndSearchUserDelegate, this.onSearchUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteFilm(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFilm(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteFilm(System.IAsyncResult result) {
            base.Channel.EndDeleteFilm(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFilm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to int works only if slot 0 holds a boxed int. A long or short stored by
            // DeleteFilmAsync would throw InvalidCastException even though the value fits.
            int id = ((int)(inValues[0]));
            return ((MainService)(this)).BeginDeleteFilm(id, callback, asyncState);
        }
        
        private object[] OnEndDeleteFilm(System.IAsyncResult result) {
            ((MainService)(this)).EndDeleteFilm(result);
            return null;
        }
        
        private void OnDeleteFilmCompleted(object state) {
            if ((this.DeleteFilmCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Without a subscriber, the outcome of DeleteFilm, including any error, is
                // dropped.
                this.DeleteFilmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void DeleteFilmAsync(int id) {
            this.DeleteFilmAsync(id, null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void DeleteFilmAsync(int id, object userState) {
            if ((this.onBeginDeleteFilmDelegate == null)) {
                this.onBeginDeleteFilmDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginDeleteFilm);
            }
            if ((this.onEndDeleteFilmDelegate == null)) {
                this.onEndDeleteFilmDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndDeleteFilm);
            }
            if ((this.onDeleteFilmCompletedDelegate == null)) {
                this.onDeleteFilmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFilmCompleted);
            }
            // id is boxed as int into slot 0. OnBeginDeleteFilm unboxes it with that exact type.
            base.InvokeAsync(this.onBeginDeleteFilmDelegate, new object[] {
                        id}, this.onEndDeleteFilmDelegate, this.onDeleteFilmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetFreeFiles(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFreeFiles(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.FileEntry[] obnoVik.Client.MainService.MainService.EndGetFreeFiles(System.IAsyncResult result) {
            return base.Channel.EndGetFreeFiles(result);
        }
        
        private System.IAsyncResult OnBeginGetFreeFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // GetFreeFiles takes no arguments, so inValues is null and unused.
            return ((MainService)(this)).BeginGetFreeFiles(callback, asyncState);
        }
        
        private object[] OnEndGetFreeFiles(System.IAsyncResult result) {
            obnoVik.Client.MainService.FileEntry[] retVal = ((MainService)(this)).EndGetFreeFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFreeFilesCompleted(object state) {
            if ((this.GetFreeFilesCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is handed over as is. GetFreeFilesCompletedEventArgs reads slot 0 only
                // after the error check.
                this.GetFreeFilesCompleted(this, new GetFreeFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void GetFreeFilesAsync() {
            this.GetFreeFilesAsync(null);
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, зависит от пользовательского интерфейса.
        /// </summary>
        public void GetFreeFilesAsync(object userState) {
            if ((this.onBeginGetFreeFilesDelegate == null)) {
                this.onBeginGetFreeFilesDelegate = new System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate(this.OnBeginGetFreeFiles);
            }
            if ((this.onEndGetFreeFilesDelegate == null)) {
                this.onEndGetFreeFilesDelegate = new System.ServiceModel.ClientBase<MainService>.EndOperationDelegate(this.OnEndGetFreeFiles);
            }
            if ((this.onGetFreeFilesCompletedDelegate == null)) {
                this.onGetFreeFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFreeFilesCompleted);
            }
            // null stands in for the argument array because the operation takes no parameters.
            base.InvokeAsync(this.onBeginGetFreeFilesDelegate, null, this.onEndGetFreeFilesDelegate, this.onGetFreeFilesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteFile(string fileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFile(fileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteFile(System.IAsyncResult result) {
            base.Channel.EndDeleteFile(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // fileName is read from slot 0 of the array built for DeleteFile.
            string fileName = ((string)(inValues[0]));
            return ((MainService)(this)).BeginDeleteFile(fileName, callback, asyncState);
        }
        
        private object[] OnEndDeleteFile(System.IAsyncResult result) {
            ((MainService)(this)).EndDeleteFile(result);
            return null;
        }
        
        private void OnDeleteFileCompleted(object state) {
            if ((this.DeleteFileCompleted != null)) {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Errors from DeleteFile are seen only by subscribers to this event.
                this.DeleteFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Интерфейс для асинхронных вызовов этой операции, не зависит от пользовательского интерфейса.
        /// </summary>
        public void DeleteFileAsync(string fileName) {
            // A null userState means the completed event cannot tell overlapping DeleteFile calls
            // apart.
            this.DeleteFileAsync(fileName, null);
        }
    }
}
