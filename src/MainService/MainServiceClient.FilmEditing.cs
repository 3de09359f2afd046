namespace obnoVik.Client.MainService {
    public partial class MainServiceClient : System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>, obnoVik.Client.MainService.MainService {
        
        /// <summary>
        /// Starts GetFilms without blocking. The outcome is reported only through the matching
        /// Completed event, never as a return value. ids goes into the value array as it is, null
        /// included.
        /// </summary>
        public void GetFilmsAsync(int[] ids, object userState) {
            if ((this.onBeginGetFilmsDelegate == null)) {
                this.onBeginGetFilmsDelegate = new BeginOperationDelegate(this.OnBeginGetFilms);
            }
            if ((this.onEndGetFilmsDelegate == null)) {
                this.onEndGetFilmsDelegate = new EndOperationDelegate(this.OnEndGetFilms);
            }
            if ((this.onGetFilmsCompletedDelegate == null)) {
                this.onGetFilmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilmsCompleted);
            }
            // InvokeAsync runs the begin delegate now. It posts the completion delegate to the
            // synchronization context captured at this call, so handlers run on the calling thread
            // (such as a UI thread) when the caller has one.
            base.InvokeAsync(this.onBeginGetFilmsDelegate, new object[] {
                        ids}, this.onEndGetFilmsDelegate, this.onGetFilmsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Advanced hides these Begin/End members from IntelliSense. Callers are steered to the
        /// ...Async method and its Completed event instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginCreateNewFilm(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateNewFilm(name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film obnoVik.Client.MainService.MainService.EndCreateNewFilm(System.IAsyncResult result) {
            return base.Channel.EndCreateNewFilm(result);
        }
        
        /// <summary>
        /// Reads the values in the order CreateNewFilmAsync packed them. Index 0 is the name, and a
        /// null name stays null through the cast.
        /// </summary>
        private System.IAsyncResult OnBeginCreateNewFilm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            // Begin and End are explicit interface members, reachable only through a cast to the
            // service interface, hence the cast on this.
            return ((obnoVik.Client.MainService.MainService)(this)).BeginCreateNewFilm(name, callback, asyncState);
        }
        
        private object[] OnEndCreateNewFilm(System.IAsyncResult result) {
            // An exception thrown by End here, such as a service fault or a dropped connection, is
            // caught by ClientBase. It reaches the Completed handler as Error and is not thrown to
            // whoever started the call.
            obnoVik.Client.MainService.Film retVal = ((obnoVik.Client.MainService.Film)(((obnoVik.Client.MainService.MainService)(this)).EndCreateNewFilm(result)));
            // The result is wrapped as a one-element array and reaches the event args as Results.
            // Only index 0 is filled.
            return new object[] {
                    retVal};
        }
        
        private void OnCreateNewFilmCompleted(object state) {
            // With no subscriber, both the result and any error are dropped without notice. Attach
            // the handler before starting the call.
            if ((this.CreateNewFilmCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // userState passes through unchanged, so a handler can tell apart several calls
                // that are in flight at once.
                this.CreateNewFilmCompleted(this, new CreateNewFilmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Overlapping calls made through this overload cannot be told
        /// apart in the handler.
        /// </summary>
        public void CreateNewFilmAsync(string name) {
            this.CreateNewFilmAsync(name, null);
        }
        
        public void CreateNewFilmAsync(string name, object userState) {
            // Each of the three delegates is built on first use and kept in a field, so later
            // calls reuse the same instances.
            if ((this.onBeginCreateNewFilmDelegate == null)) {
                this.onBeginCreateNewFilmDelegate = new BeginOperationDelegate(this.OnBeginCreateNewFilm);
            }
            if ((this.onEndCreateNewFilmDelegate == null)) {
                this.onEndCreateNewFilmDelegate = new EndOperationDelegate(this.OnEndCreateNewFilm);
            }
            if ((this.onCreateNewFilmCompletedDelegate == null)) {
                this.onCreateNewFilmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewFilmCompleted);
            }
            // name is the only entry, read back as inValues[0] in OnBeginCreateNewFilm.
            base.InvokeAsync(this.onBeginCreateNewFilmDelegate, new object[] {
                        name}, this.onEndCreateNewFilmDelegate, this.onCreateNewFilmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSearchFilms(string searchText, bool onlyByName, System.Nullable<int> genreId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchFilms(searchText, onlyByName, genreId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int[] obnoVik.Client.MainService.MainService.EndSearchFilms(System.IAsyncResult result) {
            return base.Channel.EndSearchFilms(result);
        }
        
        private System.IAsyncResult OnBeginSearchFilms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes must match the packing order in SearchFilmsAsync. Reordering only one
            // side hands values to the wrong parameters or throws InvalidCastException.
            string searchText = ((string)(inValues[0]));
            // Unboxing to bool throws if the entry is null or not a boxed bool. SearchFilmsAsync
            // always stores the boxed argument here.
            bool onlyByName = ((bool)(inValues[1]));
            // A null genreId is stored as null in the object array and unboxes back to an empty
            // Nullable<int>, so "no genre filter" survives the round trip.
            System.Nullable<int> genreId = ((System.Nullable<int>)(inValues[2]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSearchFilms(searchText, onlyByName, genreId, callback, asyncState);
        }
        
        private object[] OnEndSearchFilms(System.IAsyncResult result) {
            // The search yields film ids, not Film objects. An empty array is returned as it is.
            int[] retVal = ((int[])(((obnoVik.Client.MainService.MainService)(this)).EndSearchFilms(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnSearchFilmsCompleted(object state) {
            if ((this.SearchFilmsCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchFilmsCompleted(this, new SearchFilmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same search with a null userState.
        /// </summary>
        public void SearchFilmsAsync(string searchText, bool onlyByName, System.Nullable<int> genreId) {
            this.SearchFilmsAsync(searchText, onlyByName, genreId, null);
        }
        
        public void SearchFilmsAsync(string searchText, bool onlyByName, System.Nullable<int> genreId, object userState) {
            if ((this.onBeginSearchFilmsDelegate == null)) {
                this.onBeginSearchFilmsDelegate = new BeginOperationDelegate(this.OnBeginSearchFilms);
            }
            if ((this.onEndSearchFilmsDelegate == null)) {
                this.onEndSearchFilmsDelegate = new EndOperationDelegate(this.OnEndSearchFilms);
            }
            if ((this.onSearchFilmsCompletedDelegate == null)) {
                this.onSearchFilmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchFilmsCompleted);
            }
            // The order searchText, onlyByName, genreId fixes indexes 0, 1 and 2 for
            // OnBeginSearchFilms.
            base.InvokeAsync(this.onBeginSearchFilmsDelegate, new object[] {
                        searchText,
                        onlyByName,
                        genreId}, this.onEndSearchFilmsDelegate, this.onSearchFilmsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetFilm(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFilm(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film obnoVik.Client.MainService.MainService.EndGetFilm(System.IAsyncResult result) {
            return base.Channel.EndGetFilm(result);
        }
        
        private System.IAsyncResult OnBeginGetFilm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The entry must be a boxed int exactly. A boxed long or a null would throw when
            // unboxed.
            int id = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetFilm(id, callback, asyncState);
        }
        
        private object[] OnEndGetFilm(System.IAsyncResult result) {
            // The Film returned by the service is passed on unchanged as Results[0].
            obnoVik.Client.MainService.Film retVal = ((obnoVik.Client.MainService.Film)(((obnoVik.Client.MainService.MainService)(this)).EndGetFilm(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetFilmCompleted(object state) {
            if ((this.GetFilmCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFilmCompleted(this, new GetFilmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFilmAsync(int id) {
            this.GetFilmAsync(id, null);
        }
        
        public void GetFilmAsync(int id, object userState) {
            if ((this.onBeginGetFilmDelegate == null)) {
                this.onBeginGetFilmDelegate = new BeginOperationDelegate(this.OnBeginGetFilm);
            }
            if ((this.onEndGetFilmDelegate == null)) {
                this.onEndGetFilmDelegate = new EndOperationDelegate(this.OnEndGetFilm);
            }
            if ((this.onGetFilmCompletedDelegate == null)) {
                this.onGetFilmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFilmCompleted);
            }
            // id is boxed into the value array and unboxed again in OnBeginGetFilm.
            base.InvokeAsync(this.onBeginGetFilmDelegate, new object[] {
                        id}, this.onEndGetFilmDelegate, this.onGetFilmCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmName(int id, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmName(id, name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmName(System.IAsyncResult result) {
            base.Channel.EndSetFilmName(result);
        }
        
        /// <summary>
        /// id is at index 0 and name at index 1, matching SetFilmNameAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string name = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmName(id, name, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no result, but End must still run to finish the call and to surface
        /// any fault. Returning null leaves Results null.
        /// </summary>
        private object[] OnEndSetFilmName(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmName(result);
            return null;
        }
        
        private void OnSetFilmNameCompleted(object state) {
            if ((this.SetFilmNameCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // With no result to carry, only Error, Cancelled and UserState are forwarded,
                // through plain AsyncCompletedEventArgs.
                this.SetFilmNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmNameAsync(int id, string name) {
            this.SetFilmNameAsync(id, name, null);
        }
        
        public void SetFilmNameAsync(int id, string name, object userState) {
            if ((this.onBeginSetFilmNameDelegate == null)) {
                this.onBeginSetFilmNameDelegate = new BeginOperationDelegate(this.OnBeginSetFilmName);
            }
            if ((this.onEndSetFilmNameDelegate == null)) {
                this.onEndSetFilmNameDelegate = new EndOperationDelegate(this.OnEndSetFilmName);
            }
            if ((this.onSetFilmNameCompletedDelegate == null)) {
                this.onSetFilmNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmNameCompleted);
            }
            // id comes first and name second. Swapping them breaks the int unboxing in
            // OnBeginSetFilmName.
            base.InvokeAsync(this.onBeginSetFilmNameDelegate, new object[] {
                        id,
                        name}, this.onEndSetFilmNameDelegate, this.onSetFilmNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmDescription(int id, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmDescription(id, description, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmDescription(System.IAsyncResult result) {
            base.Channel.EndSetFilmDescription(result);
        }
        
        /// <summary>
        /// Same layout as SetFilmName: the id at index 0 and the text at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string description = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmDescription(id, description, callback, asyncState);
        }
        
        /// <summary>
        /// This End call completes the request and raises any fault. The null return means no
        /// Results.
        /// </summary>
        private object[] OnEndSetFilmDescription(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmDescription(result);
            return null;
        }
        
        private void OnSetFilmDescriptionCompleted(object state) {
            if ((this.SetFilmDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmDescriptionAsync(int id, string description) {
            this.SetFilmDescriptionAsync(id, description, null);
        }
        
        public void SetFilmDescriptionAsync(int id, string description, object userState) {
            if ((this.onBeginSetFilmDescriptionDelegate == null)) {
                this.onBeginSetFilmDescriptionDelegate = new BeginOperationDelegate(this.OnBeginSetFilmDescription);
            }
            if ((this.onEndSetFilmDescriptionDelegate == null)) {
                this.onEndSetFilmDescriptionDelegate = new EndOperationDelegate(this.OnEndSetFilmDescription);
            }
            if ((this.onSetFilmDescriptionCompletedDelegate == null)) {
                this.onSetFilmDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmDescriptionCompleted);
            }
            // id comes first and description second, read back in that order by
            // OnBeginSetFilmDescription.
            base.InvokeAsync(this.onBeginSetFilmDescriptionDelegate, new object[] {
                        id,
                        description}, this.onEndSetFilmDescriptionDelegate, this.onSetFilmDescriptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmCountry(int id, string coutry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFilmCountry(id, coutry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmCountry(System.IAsyncResult result) {
            base.Channel.EndSetFilmCountry(result);
        }
        
        /// <summary>
        /// id is at index 0 and coutry at index 1, matching SetFilmCountryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmCountry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            string coutry = ((string)(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetFilmCountry(id, coutry, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no result, so the End call serves only to complete the request and
        /// report errors.
        /// </summary>
        private object[] OnEndSetFilmCountry(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetFilmCountry(result);
            return null;
        }
        
        private void OnSetFilmCountryCompleted(object state) {
            if ((this.SetFilmCountryCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmCountryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFilmCountryAsync(int id, string coutry) {
            this.SetFilmCountryAsync(id, coutry, null);
        }
        
        public void SetFilmCountryAsync(int id, string coutry, object userState) {
            if ((this.onBeginSetFilmCountryDelegate == null)) {
                this.onBeginSetFilmCountryDelegate = new BeginOperationDelegate(this.OnBeginSetFilmCountry);
            }
            if ((this.onEndSetFilmCountryDelegate == null)) {
                this.onEndSetFilmCountryDelegate = new EndOperationDelegate(this.OnEndSetFilmCountry);
            }
            if ((this.onSetFilmCountryCompletedDelegate == null)) {
                this.onSetFilmCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmCountryCompleted);
            }
            // The value order here fixes the indexes read in OnBeginSetFilmCountry.
            base.InvokeAsync(this.onBeginSetFilmCountryDelegate, new object[] {
                        id,
                        coutry}, this.onEndSetFilmCountryDelegate, this.onSetFilmCountryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginChangeFilmImage(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeFilmImage(filmId, bs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] obnoVik.Client.MainService.MainService.EndChangeFilmImage(System.IAsyncResult result) {
            return base.Channel.EndChangeFilmImage(result);
        }
        
        /// <summary>
        /// filmId is at index 0 and the image bytes at index 1. A null bs stays null through the
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginChangeFilmImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmId = ((int)(inValues[0]));
            byte[] bs = ((byte[])(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginChangeFilmImage(filmId, bs, callback, asyncState);
        }
        
        private object[] OnEndChangeFilmImage(System.IAsyncResult result) {
            // The service answers with a byte array, which is handed on as Results[0]. A null
            // reply stays null.
            byte[] retVal = ((byte[])(((obnoVik.Client.MainService.MainService)(this)).EndChangeFilmImage(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnChangeFilmImageCompleted(object state) {
            if ((this.ChangeFilmImageCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeFilmImageCompleted(this, new ChangeFilmImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeFilmImageAsync(int filmId, byte[] bs) {
            this.ChangeFilmImageAsync(filmId, bs, null);
        }
        
        public void ChangeFilmImageAsync(int filmId, byte[] bs, object userState) {
            if ((this.onBeginChangeFilmImageDelegate == null)) {
                this.onBeginChangeFilmImageDelegate = new BeginOperationDelegate(this.OnBeginChangeFilmImage);
            }
            if ((this.onEndChangeFilmImageDelegate == null)) {
                this.onEndChangeFilmImageDelegate = new EndOperationDelegate(this.OnEndChangeFilmImage);
            }
            if ((this.onChangeFilmImageCompletedDelegate == null)) {
                this.onChangeFilmImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeFilmImageCompleted);
            }
            // filmId comes first and bs second, matching OnBeginChangeFilmImage.
            base.InvokeAsync(this.onBeginChangeFilmImageDelegate, new object[] {
                        filmId,
                        bs}, this.onEndChangeFilmImageDelegate, this.onChangeFilmImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgeOfCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool obnoVik.Client.MainService.MainService.EndGetAgeOfCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetAgeOfCurrentUser(result);
        }
        
        /// <summary>
        /// inValues is null for this operation, because GetAgeOfCurrentUserAsync passes null
        /// instead of an array. Indexing it would throw.
        /// </summary>
        private System.IAsyncResult OnBeginGetAgeOfCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((obnoVik.Client.MainService.MainService)(this)).BeginGetAgeOfCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetAgeOfCurrentUser(System.IAsyncResult result) {
            // End returns a bool, so this unboxing is exact. The value is boxed again for Results.
            bool retVal = ((bool)(((obnoVik.Client.MainService.MainService)(this)).EndGetAgeOfCurrentUser(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgeOfCurrentUserCompleted(object state) {
            if ((this.GetAgeOfCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAgeOfCurrentUserCompleted(this, new GetAgeOfCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgeOfCurrentUserAsync() {
            this.GetAgeOfCurrentUserAsync(null);
        }
        
        public void GetAgeOfCurrentUserAsync(object userState) {
            if ((this.onBeginGetAgeOfCurrentUserDelegate == null)) {
                this.onBeginGetAgeOfCurrentUserDelegate = new BeginOperationDelegate(this.OnBeginGetAgeOfCurrentUser);
            }
            if ((this.onEndGetAgeOfCurrentUserDelegate == null)) {
                this.onEndGetAgeOfCurrentUserDelegate = new EndOperationDelegate(this.OnEndGetAgeOfCurrentUser);
            }
            if ((this.onGetAgeOfCurrentUserCompletedDelegate == null)) {
                this.onGetAgeOfCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgeOfCurrentUserCompleted);
            }
            // The operation takes no arguments, so null is passed as the value array rather than
            // an empty one.
            base.InvokeAsync(this.onBeginGetAgeOfCurrentUserDelegate, null, this.onEndGetAgeOfCurrentUserDelegate, this.onGetAgeOfCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAgeOfCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetAgeOfCurrentUser(System.IAsyncResult result) {
            base.Channel.EndSetAgeOfCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginSetAgeOfCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null here, as SetAgeOfCurrentUserAsync passes no value array. It must
            // not be read.
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetAgeOfCurrentUser(callback, asyncState);
        }
        
        /// <summary>
        /// No result. End is called to finish the request and to let a fault reach the Completed
        /// handler as Error.
        /// </summary>
        private object[] OnEndSetAgeOfCurrentUser(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndSetAgeOfCurrentUser(result);
            return null;
        }
        
        private void OnSetAgeOfCurrentUserCompleted(object state) {
            if ((this.SetAgeOfCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded, since there is no result to
                // carry.
                this.SetAgeOfCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetAgeOfCurrentUserAsync() {
            this.SetAgeOfCurrentUserAsync(null);
        }
        
        public void SetAgeOfCurrentUserAsync(object userState) {
            if ((this.onBeginSetAgeOfCurrentUserDelegate == null)) {
                this.onBeginSetAgeOfCurrentUserDelegate = new BeginOperationDelegate(this.OnBeginSetAgeOfCurrentUser);
            }
            if ((this.onEndSetAgeOfCurrentUserDelegate == null)) {
                this.onEndSetAgeOfCurrentUserDelegate = new EndOperationDelegate(this.OnEndSetAgeOfCurrentUser);
            }
            if ((this.onSetAgeOfCurrentUserCompletedDelegate == null)) {
                this.onSetAgeOfCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAgeOfCurrentUserCompleted);
            }
            // Takes no arguments, so null is passed as the value array, matching
            // OnBeginSetAgeOfCurrentUser.
            base.InvokeAsync(this.onBeginSetAgeOfCurrentUserDelegate, null, this.onEndSetAgeOfCurrentUserDelegate, this.onSetAgeOfCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetImageScreen(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetImageScreen(filmId, bs, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Photo obnoVik.Client.MainService.MainService.EndSetImageScreen(System.IAsyncResult result) {
            return base.Channel.EndSetImageScreen(result);
        }
        
        /// <summary>
        /// Same layout as ChangeFilmImage: filmId at index 0 and bytes at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSetImageScreen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int filmId = ((int)(inValues[0]));
            byte[] bs = ((byte[])(inValues[1]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginSetImageScreen(filmId, bs, callback, asyncState);
        }
        
        private object[] OnEndSetImageScreen(System.IAsyncResult result) {
            // This call yields a Photo, where ChangeFilmImage yields a byte array. The Photo goes
            // to Results[0].
            obnoVik.Client.MainService.Photo retVal = ((obnoVik.Client.MainService.Photo)(((obnoVik.Client.MainService.MainService)(this)).EndSetImageScreen(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnSetImageScreenCompleted(object state) {
            if ((this.SetImageScreenCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetImageScreenCompleted(this, new SetImageScreenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetImageScreenAsync(int filmId, byte[] bs) {
            this.SetImageScreenAsync(filmId, bs, null);
        }
        
        public void SetImageScreenAsync(int filmId, byte[] bs, object userState) {
            if ((this.onBeginSetImageScreenDelegate == null)) {
                this.onBeginSetImageScreenDelegate = new BeginOperationDelegate(this.OnBeginSetImageScreen);
            }
            if ((this.onEndSetImageScreenDelegate == null)) {
                this.onEndSetImageScreenDelegate = new EndOperationDelegate(this.OnEndSetImageScreen);
            }
            if ((this.onSetImageScreenCompletedDelegate == null)) {
                this.onSetImageScreenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetImageScreenCompleted);
            }
            // filmId comes first and bs second. Changing the order breaks the unboxing in
            // OnBeginSetImageScreen.
            base.InvokeAsync(this.onBeginSetImageScreenDelegate, new object[] {
                        filmId,
                        bs}, this.onEndSetImageScreenDelegate, this.onSetImageScreenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginDeleteGenre(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGenre(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndDeleteGenre(System.IAsyncResult result) {
            base.Channel.EndDeleteGenre(result);
        }
        
        /// <summary>
        /// The id must arrive as a boxed int at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGenre(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id = ((int)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginDeleteGenre(id, callback, asyncState);
        }
        
        /// <summary>
        /// No result. This End call completes the request, and a fault from it surfaces as Error on
        /// DeleteGenreCompleted.
        /// </summary>
        private object[] OnEndDeleteGenre(System.IAsyncResult result) {
            ((obnoVik.Client.MainService.MainService)(this)).EndDeleteGenre(result);
            return null;
        }
        
        private void OnDeleteGenreCompleted(object state) {
            // With no handler attached, a failed delete goes unreported.
            if ((this.DeleteGenreCompleted != null)) {
                System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGenreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteGenreAsync(int id) {
            this.DeleteGenreAsync(id, null);
        }
        
        public void DeleteGenreAsync(int id, object userState) {
            if ((this.onBeginDeleteGenreDelegate == null)) {
                this.onBeginDeleteGenreDelegate = new BeginOperationDelegate(this.OnBeginDeleteGenre);
            }
            if ((this.onEndDeleteGenreDelegate == null)) {
                this.onEndDeleteGenreDelegate = new EndOperationDelegate(this.OnEndDeleteGenre);
            }
            if ((this.onDeleteGenreCompletedDelegate == null)) {
                this.onDeleteGenreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGenreCompleted);
            }
            // id is the only entry, read as inValues[0] in OnBeginDeleteGenre.
            base.InvokeAsync(this.onBeginDeleteGenreDelegate, new object[] {
                        id}, this.onEndDeleteGenreDelegate, this.onDeleteGenreCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginAddGenre(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGenre(name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Genre obnoVik.Client.MainService.MainService.EndAddGenre(System.IAsyncResult result) {
            return base.Channel.EndAddGenre(result);
        }
        
        /// <summary>
        /// name is at index 0. A null name passes through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginAddGenre(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return ((obnoVik.Client.MainService.MainService)(this)).BeginAddGenre(name, callback, asyncState);
        }
        
        private object[] OnEndAddGenre(System.IAsyncResult result) {
            // The Genre returned by the service is wrapped as Results[0] for the completed event
            // args.
            obnoVik.Client.MainService.Genre retVal = ((obnoVik.Client.MainService.Genre)(((obnoVik.Client.MainService.MainService)(this)).EndAddGenre(result)));
            return new object[] {
                    retVal};
        }
    }
}
