/*
 * Wraps a WCF service contract in an event-based asynchronous client, and supplies the channel
 * that turns each contract call into an operation invoked by name. Each XxxAsync method creates
 * and caches a begin, an end and a completed delegate, then passes them to ClientBase.InvokeAsync
 * along with an object array of its arguments. The begin delegate unpacks that array and calls an
 * explicit contract Begin method, which forwards to base.Channel. The end delegate wraps the End
 * result in an object array, and the completed delegate turns the InvokeAsyncCompletedEventArgs
 * into the matching public Completed event. base.Channel comes from CreateChannel, so forwarded
 * calls end in the nested channel class, which calls ChannelBase.BeginInvoke and EndInvoke by
 * operation name.
 */
namespace obnoVik.Client.MainService {
    using System;
    using System.ServiceModel;
    
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {

		/// <summary>
		/// Each of the three delegates is created only when its field is still null and is then
		/// kept, so later calls reuse the same instances instead of allocating new ones. The
		/// fileName travels as the single element of the inValues array that InvokeAsync later
		/// hands to OnBeginDeleteFile.
		/// </summary>
		public void DeleteFileAsync(string fileName, object userState)
		{
			if ((this.onBeginDeleteFileDelegate == null))
			{
				this.onBeginDeleteFileDelegate = new ClientBase<MainService>.BeginOperationDelegate(this.OnBeginDeleteFile);
			}
			if ((this.onEndDeleteFileDelegate == null))
			{
				this.onEndDeleteFileDelegate = new ClientBase<MainService>.EndOperationDelegate(this.OnEndDeleteFile);
			}
			if ((this.onDeleteFileCompletedDelegate == null))
			{
				this.onDeleteFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFileCompleted);
			}
			// userState is passed through unchanged, so whoever handles the completion can tell
			// which of several outstanding calls has finished.
			base.InvokeAsync(this.onBeginDeleteFileDelegate, new object[] {
						fileName}, this.onEndDeleteFileDelegate, this.onDeleteFileCompletedDelegate, userState);
		}

		/// <summary>
		/// The Advanced setting hides this member from ordinary editor member lists. Because it is
		/// an explicit interface implementation, it can only be reached through a MainService
		/// reference.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult MainService.BeginGetPhotos(int filmId, System.AsyncCallback callback, object asyncState)
		{
			// base.Channel is the channel that ClientBase obtains from CreateChannel below, so
			// this call is routed into a MainServiceClientChannel.
			return base.Channel.BeginGetPhotos(filmId, callback, asyncState);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		Photo[] MainService.EndGetPhotos(System.IAsyncResult result)
		{
			// result must be the IAsyncResult returned by the matching BeginGetPhotos. Any failure
			// of the remote call is raised here rather than in the Begin call.
			return base.Channel.EndGetPhotos(result);
		}

		/// <summary>
		/// inValues is the array built in GetPhotosAsync. Its element 0 holds a boxed int, so the
		/// (int) unboxing succeeds; any other boxed type there would throw InvalidCastException.
		/// </summary>
		private System.IAsyncResult OnBeginGetPhotos(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			int filmId = ((int)(inValues[0]));
			// The cast to MainService is needed to reach BeginGetPhotos, which this class
			// implements only explicitly.
			return ((MainService)(this)).BeginGetPhotos(filmId, callback, asyncState);
		}
		private object[] OnEndGetPhotos(System.IAsyncResult result)
		{
			// The Photo array is returned as the single element of an object array. ClientBase
			// passes that array on as the Results of the completion.
			obnoVik.Client.MainService.Photo[] retVal = ((MainService)(this)).EndGetPhotos(result);
			return new object[] {
						retVal};
		}
		private void OnGetPhotosCompleted(object state)
		{
			// When nothing handles GetPhotosCompleted the completion is dropped: the Results,
			// including any Error, are never read.
			if ((this.GetPhotosCompleted != null))
			{
				// state is the InvokeAsyncCompletedEventArgs that ClientBase hands to the
				// SendOrPostCallback registered in GetPhotosAsync.
				ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
				// The handler receives this client as sender. Error, Cancelled and UserState are
				// copied across so the handler can detect failures and match the call it started.
				this.GetPhotosCompleted(this, new GetPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

		/// <summary>
		/// Uses a null userState, so handlers cannot tell calls made through this overload apart by
		/// state.
		/// </summary>
		public void GetPhotosAsync(int filmId)
		{
			this.GetPhotosAsync(filmId, null);
		}

		public void GetPhotosAsync(int filmId, object userState)
		{
			// Same lazy creation as the other Async methods: each delegate is built on first use
			// and then reused from its field.
			if ((this.onBeginGetPhotosDelegate == null))
			{
				this.onBeginGetPhotosDelegate = new ClientBase<MainService>.BeginOperationDelegate(this.OnBeginGetPhotos);
			}
			if ((this.onEndGetPhotosDelegate == null))
			{
				this.onEndGetPhotosDelegate = new ClientBase<MainService>.EndOperationDelegate(this.OnEndGetPhotos);
			}
			if ((this.onGetPhotosCompletedDelegate == null))
			{
				this.onGetPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhotosCompleted);
			}
			// InvokeAsync calls the begin delegate with this one-element array, the end delegate
			// once the call finishes, and then the completed delegate, which raises
			// GetPhotosCompleted.
			base.InvokeAsync(this.onBeginGetPhotosDelegate, new object[] {
						filmId}, this.onEndGetPhotosDelegate, this.onGetPhotosCompletedDelegate, userState);
		}

		/// <summary>
		/// inValues is ignored, since OpenAsync passes null. The cast to ICommunicationObject
		/// reaches BeginOpen, which ClientBase implements explicitly.
		/// </summary>
		private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
		}
		private object[] OnEndOpen(System.IAsyncResult result)
		{
			((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
			// Opening produces no values, so null is returned. OpenCompleted therefore gets only
			// Error, Cancelled and UserState.
			return null;
		}
		private void OnOpenCompleted(object state)
		{
			// As with the other completions, when nothing handles OpenCompleted the outcome,
			// including any Error from opening, is discarded.
			if ((this.OpenCompleted != null))
			{
				ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
				// A plain AsyncCompletedEventArgs is enough because there is no result to carry.
				this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}

		public void OpenAsync()
		{
			// Passes a null userState to the overload below.
			this.OpenAsync(null);
		}

		public void OpenAsync(object userState)
		{
			if ((this.onBeginOpenDelegate == null))
			{
				this.onBeginOpenDelegate = new ClientBase<MainService>.BeginOperationDelegate(this.OnBeginOpen);
			}
			if ((this.onEndOpenDelegate == null))
			{
				this.onEndOpenDelegate = new ClientBase<MainService>.EndOperationDelegate(this.OnEndOpen);
			}
			if ((this.onOpenCompletedDelegate == null))
			{
				this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
			}
			// The inValues argument is null because opening takes no arguments.
			base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
		}

		private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			// Like OnBeginOpen, this ignores inValues and calls the explicitly implemented
			// BeginClose through an ICommunicationObject cast.
			return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
		}
		private object[] OnEndClose(System.IAsyncResult result)
		{
			((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
			// Closing yields no values, so the completion's Results is null.
			return null;
		}
		private void OnCloseCompleted(object state)
		{
			// When nothing handles CloseCompleted a failed close goes unreported.
			if ((this.CloseCompleted != null))
			{
				ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
				// Only Error, Cancelled and UserState reach CloseCompleted, since closing has no
				// result.
				this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
			}
		}

		public void CloseAsync()
		{
			// Passes a null userState to the overload below.
			this.CloseAsync(null);
		}

		public void CloseAsync(object userState)
		{
			if ((this.onBeginCloseDelegate == null))
			{
				this.onBeginCloseDelegate = new ClientBase<MainService>.BeginOperationDelegate(this.OnBeginClose);
			}
			if ((this.onEndCloseDelegate == null))
			{
				this.onEndCloseDelegate = new ClientBase<MainService>.EndOperationDelegate(this.OnEndClose);
			}
			if ((this.onCloseCompletedDelegate == null))
			{
				this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
			}
			// The inValues argument is null, matching OnBeginClose, which ignores it.
			base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
		}
		
		/// <summary>
		/// ClientBase calls this to build the object behind base.Channel. Returning the nested
		/// class sends every forwarded Begin and End call into ChannelBase.BeginInvoke and
		/// EndInvoke.
		/// </summary>
		protected override MainService CreateChannel() {
			return new MainServiceClientChannel(this);
		}
		
		private partial class MainServiceClientChannel : ChannelBase<MainService>, MainService {
			
			/// <summary>
			/// Passing the owning client to ChannelBase ties this channel to that client, so every
			/// invocation goes out over the client's own endpoint.
			/// </summary>
			public MainServiceClientChannel(System.ServiceModel.ClientBase<MainService> client) : 
					base(client) {
			}
			
			/// <summary>
			/// The string passed to BeginInvoke must equal the operation's name in the contract,
			/// and the args must follow the contract's parameter order. A mismatch in either is
			/// only detected at run time.
			/// </summary>
			public System.IAsyncResult BeginSetSelectedFilm(int id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("SetSelectedFilm", _args, callback, asyncState);
				return _result;
			}
			
			/// <summary>
			/// The empty args array reflects that the operation has no out or ref parameters to
			/// fill. EndInvoke must still be called to complete the call and to raise any error it
			/// produced.
			/// </summary>
			public void EndSetSelectedFilm(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetSelectedFilm", _args, result);
			}
			
			public System.IAsyncResult BeginGetPaymentModules(System.AsyncCallback callback, object asyncState) {
				// The operation takes no inputs, so an empty array is passed rather than null.
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("GetPaymentModules", _args, callback, asyncState);
				return _result;
			}
			
			public PaymentModule[] EndGetPaymentModules(System.IAsyncResult result) {
				object[] _args = new object[0];
				// EndInvoke returns object, so its result is cast to the contract's return type; a
				// reply of another type would throw InvalidCastException.
				PaymentModule[] _result = ((PaymentModule[])(base.EndInvoke("GetPaymentModules", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetUserPayments(string userName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				// userName is stored as the array's sole element, whatever its value.
				_args[0] = userName;
				System.IAsyncResult _result = base.BeginInvoke("GetUserPayments", _args, callback, asyncState);
				return _result;
			}
			
			public Payment[] EndGetUserPayments(System.IAsyncResult result) {
				object[] _args = new object[0];
				Payment[] _result = ((Payment[])(base.EndInvoke("GetUserPayments", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginCheckOut(int filmId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				// filmId is boxed into the array; EndInvoke later matches the reply to this call
				// through the IAsyncResult.
				_args[0] = filmId;
				System.IAsyncResult _result = base.BeginInvoke("CheckOut", _args, callback, asyncState);
				return _result;
			}
			
			public void EndCheckOut(System.IAsyncResult result) {
				object[] _args = new object[0];
				// There is no return value, so the result of EndInvoke is ignored. The call is
				// kept so that errors from the operation still surface.
				base.EndInvoke("CheckOut", _args, result);
			}
			
			public System.IAsyncResult BeginDeleteTag(string tag, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = tag;
				System.IAsyncResult _result = base.BeginInvoke("DeleteTag", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteTag(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteTag", _args, result);
			}
			
			/// <summary>
			/// This operation takes no parameters, so its args array has length 0.
			/// </summary>
			public System.IAsyncResult BeginSiteVisit(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("SiteVisit", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSiteVisit(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SiteVisit", _args, result);
			}
			
			public System.IAsyncResult BeginIsFilmReadyForCurrentUser(int filmId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = filmId;
				System.IAsyncResult _result = base.BeginInvoke("IsFilmReadyForCurrentUser", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndIsFilmReadyForCurrentUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				// The cast unboxes the reply, which therefore has to be an actual bool. A null
				// reply would throw NullReferenceException.
				bool _result = ((bool)(base.EndInvoke("IsFilmReadyForCurrentUser", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetUserCheckouts(string userName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = userName;
				System.IAsyncResult _result = base.BeginInvoke("GetUserCheckouts", _args, callback, asyncState);
				return _result;
			}
			
			public CheckOut[] EndGetUserCheckouts(System.IAsyncResult result) {
				object[] _args = new object[0];
				CheckOut[] _result = ((CheckOut[])(base.EndInvoke("GetUserCheckouts", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetUserBalance(string userName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = userName;
				System.IAsyncResult _result = base.BeginInvoke("GetUserBalance", _args, callback, asyncState);
				return _result;
			}
			
			public decimal EndGetUserBalance(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Unboxing to decimal needs a boxed decimal exactly; a boxed double or int would
				// throw InvalidCastException.
				decimal _result = ((decimal)(base.EndInvoke("GetUserBalance", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetCurrentBalance(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("GetCurrentBalance", _args, callback, asyncState);
				return _result;
			}
			
			public decimal EndGetCurrentBalance(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Uses the same decimal unboxing as EndGetUserBalance, but the operation takes no
				// user name.
				decimal _result = ((decimal)(base.EndInvoke("GetCurrentBalance", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetFilmLastPhoto(int id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("GetFilmLastPhoto", _args, callback, asyncState);
				return _result;
			}
			
			public byte[] EndGetFilmLastPhoto(System.IAsyncResult result) {
				object[] _args = new object[0];
				// The byte array is cast, not copied, so the caller gets the array object that
				// EndInvoke returned.
				byte[] _result = ((byte[])(base.EndInvoke("GetFilmLastPhoto", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetBigCover(int id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("GetBigCover", _args, callback, asyncState);
				return _result;
			}
			
			public byte[] EndGetBigCover(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Uses the same byte array cast as EndGetFilmLastPhoto, under a different
				// operation name.
				byte[] _result = ((byte[])(base.EndInvoke("GetBigCover", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetTopFilms(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("GetTopFilms", _args, callback, asyncState);
				return _result;
			}
			
			public Film[] EndGetTopFilms(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film[] _result = ((Film[])(base.EndInvoke("GetTopFilms", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetRandomFilm(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				// Takes no arguments and returns a single Film, unlike GetTopFilms, which returns
				// an array.
				System.IAsyncResult _result = base.BeginInvoke("GetRandomFilm", _args, callback, asyncState);
				return _result;
			}
			
			public Film EndGetRandomFilm(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film _result = ((Film)(base.EndInvoke("GetRandomFilm", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetFilms(int[] ids, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				// The whole int array is placed in args[0]; it is not spread over several slots,
				// so the operation still receives one argument.
				_args[0] = ids;
				System.IAsyncResult _result = base.BeginInvoke("GetFilms", _args, callback, asyncState);
				return _result;
			}
			
			public Film[] EndGetFilms(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film[] _result = ((Film[])(base.EndInvoke("GetFilms", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginCreateNewFilm(string name, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = name;
				System.IAsyncResult _result = base.BeginInvoke("CreateNewFilm", _args, callback, asyncState);
				return _result;
			}
			
			public Film EndCreateNewFilm(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film _result = ((Film)(base.EndInvoke("CreateNewFilm", _args, result)));
				return _result;
			}
			
			/// <summary>
			/// Three arguments go in contract order. A genreId without a value is boxed to a null
			/// reference in args[2]; otherwise it is boxed as a plain int.
			/// </summary>
			public System.IAsyncResult BeginSearchFilms(string searchText, bool onlyByName, System.Nullable<int> genreId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[3];
				_args[0] = searchText;
				_args[1] = onlyByName;
				_args[2] = genreId;
				System.IAsyncResult _result = base.BeginInvoke("SearchFilms", _args, callback, asyncState);
				return _result;
			}
			
			public int[] EndSearchFilms(System.IAsyncResult result) {
				object[] _args = new object[0];
				// The int array result is of the same type that BeginGetFilms takes as its ids
				// argument.
				int[] _result = ((int[])(base.EndInvoke("SearchFilms", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetFilm(int id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("GetFilm", _args, callback, asyncState);
				return _result;
			}
			
			public Film EndGetFilm(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film _result = ((Film)(base.EndInvoke("GetFilm", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSetFilmName(int id, string name, System.AsyncCallback callback, object asyncState) {
				// Two-argument operations size the array to 2 and fill it in parameter order: the
				// id first, then the value.
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = name;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmName", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmName(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmName", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmDescription(int id, string description, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = description;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmDescription", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmDescription(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmDescription", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmCountry(int id, string coutry, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				// The value is stored in slot 1 under the parameter name coutry, which is
				// irrelevant to the call because BeginInvoke works by position.
				_args[1] = coutry;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmCountry", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmCountry(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmCountry", _args, result);
			}
			
			public System.IAsyncResult BeginChangeFilmImage(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = filmId;
				// The byte array is put in the args array by reference and sent as a single
				// argument next to filmId.
				_args[1] = bs;
				System.IAsyncResult _result = base.BeginInvoke("ChangeFilmImage", _args, callback, asyncState);
				return _result;
			}
			
			public byte[] EndChangeFilmImage(System.IAsyncResult result) {
				object[] _args = new object[0];
				// This operation returns a byte array as well, taken from EndInvoke with the same
				// cast as the other byte array results.
				byte[] _result = ((byte[])(base.EndInvoke("ChangeFilmImage", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("GetAgeOfCurrentUser", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndGetAgeOfCurrentUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				// As in other bool results, the reply is unboxed, so it must be a non-null bool.
				bool _result = ((bool)(base.EndInvoke("GetAgeOfCurrentUser", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSetAgeOfCurrentUser(System.AsyncCallback callback, object asyncState) {
				// Takes no arguments; EndSetAgeOfCurrentUser below returns nothing.
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("SetAgeOfCurrentUser", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetAgeOfCurrentUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetAgeOfCurrentUser", _args, result);
			}
			
			public System.IAsyncResult BeginSetImageScreen(int filmId, byte[] bs, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = filmId;
				_args[1] = bs;
				System.IAsyncResult _result = base.BeginInvoke("SetImageScreen", _args, callback, asyncState);
				return _result;
			}
			
			public Photo EndSetImageScreen(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Returns a single Photo, the same type that EndGetPhotos returns as an array.
				Photo _result = ((Photo)(base.EndInvoke("SetImageScreen", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginDeleteGenre(int id, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = id;
				System.IAsyncResult _result = base.BeginInvoke("DeleteGenre", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteGenre(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteGenre", _args, result);
			}
			
			public System.IAsyncResult BeginAddGenre(string name, System.AsyncCallback callback, object asyncState) {
				// The name goes in as the only argument; the reply is cast to Genre.
				object[] _args = new object[1];
				_args[0] = name;
				System.IAsyncResult _result = base.BeginInvoke("AddGenre", _args, callback, asyncState);
				return _result;
			}
			
			public Genre EndAddGenre(System.IAsyncResult result) {
				object[] _args = new object[0];
				Genre _result = ((Genre)(base.EndInvoke("AddGenre", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetGenres(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				// The operation has no parameters, so its args array stays empty.
				System.IAsyncResult _result = base.BeginInvoke("GetGenres", _args, callback, asyncState);
				return _result;
			}
			
			public Genre[] EndGetGenres(System.IAsyncResult result) {
				object[] _args = new object[0];
				Genre[] _result = ((Genre[])(base.EndInvoke("GetGenres", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetRelated(int filmId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = filmId;
				System.IAsyncResult _result = base.BeginInvoke("GetRelated", _args, callback, asyncState);
				return _result;
			}
			
			public Film[] EndGetRelated(System.IAsyncResult result) {
				object[] _args = new object[0];
				Film[] _result = ((Film[])(base.EndInvoke("GetRelated", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSetFilmYear(int id, int year, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				// Both ints are boxed in parameter order; swapping id and year would send valid
				// but different values without any error.
				_args[1] = year;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmYear", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmYear(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmYear", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmGenre(int id, int genreId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = genreId;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmGenre", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmGenre(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmGenre", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmPrice(int id, decimal price, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				// The price is boxed as a decimal in slot 1.
				_args[1] = price;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmPrice", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmPrice(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmPrice", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmIsAgeNeed(int id, bool needAge, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = needAge;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmIsAgeNeed", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmIsAgeNeed(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmIsAgeNeed", _args, result);
			}
			
			public System.IAsyncResult BeginSubmitPasswordChange(System.Guid pwdCode, string newPwd, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				// The Guid is a value type and is boxed into slot 0, followed by the new password
				// string.
				_args[0] = pwdCode;
				_args[1] = newPwd;
				System.IAsyncResult _result = base.BeginInvoke("SubmitPasswordChange", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSubmitPasswordChange(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SubmitPasswordChange", _args, result);
			}
			
			public System.IAsyncResult BeginSubmitEMail(System.Guid code, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				// A single Guid is boxed as the only argument.
				_args[0] = code;
				System.IAsyncResult _result = base.BeginInvoke("SubmitEMail", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSubmitEMail(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SubmitEMail", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmIsSmoothStreaming(int id, bool isSmoothStreaming, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = isSmoothStreaming;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmIsSmoothStreaming", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmIsSmoothStreaming(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmIsSmoothStreaming", _args, result);
			}
			
			public System.IAsyncResult BeginGetAllTags(System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[0];
				System.IAsyncResult _result = base.BeginInvoke("GetAllTags", _args, callback, asyncState);
				return _result;
			}
			
			public string[] EndGetAllTags(System.IAsyncResult result) {
				object[] _args = new object[0];
				// The string array reply is cast directly; a reply of another array type would
				// throw InvalidCastException.
				string[] _result = ((string[])(base.EndInvoke("GetAllTags", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSetFilmTags(int id, string tags, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				// tags is sent as one string; this channel neither splits nor checks it.
				_args[1] = tags;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmTags", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmTags(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmTags", _args, result);
			}
			
			public System.IAsyncResult BeginCanRate(int filmId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = filmId;
				System.IAsyncResult _result = base.BeginInvoke("CanRate", _args, callback, asyncState);
				return _result;
			}
			
			public bool EndCanRate(System.IAsyncResult result) {
				object[] _args = new object[0];
				bool _result = ((bool)(base.EndInvoke("CanRate", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginAddRating(int filmdId, double rate, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				// filmdId and rate are boxed in order as int and double.
				_args[0] = filmdId;
				_args[1] = rate;
				System.IAsyncResult _result = base.BeginInvoke("AddRating", _args, callback, asyncState);
				return _result;
			}
			
			public double EndAddRating(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Unboxing requires the reply to be a boxed double; a null reply would throw
				// NullReferenceException.
				double _result = ((double)(base.EndInvoke("AddRating", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginDeleteComment(int commentId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = commentId;
				System.IAsyncResult _result = base.BeginInvoke("DeleteComment", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteComment(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteComment", _args, result);
			}
			
			public System.IAsyncResult BeginAddComment(int filmdId, string content, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				// The comment text goes in slot 1, after the film identifier in slot 0.
				_args[0] = filmdId;
				_args[1] = content;
				System.IAsyncResult _result = base.BeginInvoke("AddComment", _args, callback, asyncState);
				return _result;
			}
			
			public Comment EndAddComment(System.IAsyncResult result) {
				object[] _args = new object[0];
				Comment _result = ((Comment)(base.EndInvoke("AddComment", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginGetComments(int filmId, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = filmId;
				System.IAsyncResult _result = base.BeginInvoke("GetComments", _args, callback, asyncState);
				return _result;
			}
			
			public Comment[] EndGetComments(System.IAsyncResult result) {
				object[] _args = new object[0];
				// Cast to a Comment array in the same way as the other array results.
				Comment[] _result = ((Comment[])(base.EndInvoke("GetComments", _args, result)));
				return _result;
			}
			
			public System.IAsyncResult BeginSetFilmIsRecomended(int id, bool isRecomended, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = isRecomended;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmIsRecomended", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmIsRecomended(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmIsRecomended", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmIsPublic(int id, bool isPublic, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				// The bool flag is boxed in slot 1; every SetFilm flag operation here uses the
				// same id-then-value layout.
				_args[1] = isPublic;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmIsPublic", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmIsPublic(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmIsPublic", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmSource(int id, string source, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = source;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmSource", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmSource(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmSource", _args, result);
			}
			
			public System.IAsyncResult BeginSendFeedback(string text, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				_args[0] = text;
				System.IAsyncResult _result = base.BeginInvoke("SendFeedback", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSendFeedback(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SendFeedback", _args, result);
			}
			
			public System.IAsyncResult BeginSendMailToUser(string login, string message, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				// login and message keep parameter order; exchanging them would be accepted and
				// sent without any error.
				_args[0] = login;
				_args[1] = message;
				System.IAsyncResult _result = base.BeginInvoke("SendMailToUser", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSendMailToUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SendMailToUser", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmTrailer(int id, string source, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = source;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmTrailer", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmTrailer(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmTrailer", _args, result);
			}
			
			public System.IAsyncResult BeginSetFilmEnName(int id, string enName, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[2];
				_args[0] = id;
				_args[1] = enName;
				System.IAsyncResult _result = base.BeginInvoke("SetFilmEnName", _args, callback, asyncState);
				return _result;
			}
			
			public void EndSetFilmEnName(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("SetFilmEnName", _args, result);
			}
			
			public System.IAsyncResult BeginDeleteUser(string login, System.AsyncCallback callback, object asyncState) {
				object[] _args = new object[1];
				// The login is the single argument; EndDeleteUser returns nothing but still raises
				// any error from the operation.
				_args[0] = login;
				System.IAsyncResult _result = base.BeginInvoke("DeleteUser", _args, callback, asyncState);
				return _result;
			}
			
			public void EndDeleteUser(System.IAsyncResult result) {
				object[] _args = new object[0];
				base.EndInvoke("DeleteUser", _args, result);
			}
		}
	}
}
