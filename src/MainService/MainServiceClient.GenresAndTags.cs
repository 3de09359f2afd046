/*
 * Implements, on the partial MainServiceClient, the client side of a group of MainService
 * operations: adding and listing genres, related films, film setters for year, genre, price, age
 * flag, smooth streaming and tags, the password-change and e-mail submissions, all tags, and
 * CanRate. Most operations come in three layers: explicit Begin/End interface members that forward
 * to the WCF channel, private OnBegin/OnEnd adapters that unpack and repack object arrays, and
 * public XxxAsync methods that hand those adapters to ClientBase.InvokeAsync. InvokeAsync calls
 * the Begin adapter, then the End adapter when the reply arrives, then posts the OnXxxCompleted
 * method through the synchronization context captured at call time, which raises the matching
 * Completed event. The delegate fields each XxxAsync method needs are created on first use and
 * reused afterwards.
 */
using System;
using System.ComponentModel;
using System.Threading;
using obnoVik.Client.MainService;
using System.ServiceModel;

namespace obnoVik.Client.MainService
{
    public partial class MainServiceClient : System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>, obnoVik.Client.MainService.MainService
    {
        /// <summary>
        /// ClientBase.InvokeAsync passes its InvokeAsyncCompletedEventArgs here as state after
        /// OnEndAddGenre has run or thrown. The method runs on the synchronization context captured
        /// when AddGenreAsync was called.
        /// </summary>
        private void OnAddGenreCompleted(object state)
        {
            // With no subscriber, the result and any error captured from the End call are dropped
            // without notice.
            if ((this.AddGenreCompleted != null))
            {
                // The cast holds only because this method is reached through InvokeAsync; any
                // other state object would throw InvalidCastException.
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged, and Results is whatever
                // array OnEndAddGenre returned, so a handler learns of a failure only through
                // Error.
                this.AddGenreCompleted(this, new AddGenreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping AddGenre calls apart by
        /// their state.
        /// </summary>
        public void AddGenreAsync(string name)
        {
            this.AddGenreAsync(name, null);
        }
        /// <summary>
        /// Starts the add-genre call without blocking. The name travels as element 0 of the
        /// inValues array that InvokeAsync later hands to OnBeginAddGenre, and the outcome arrives
        /// through AddGenreCompleted.
        /// </summary>
        public void AddGenreAsync(string name, object userState)
        {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse the same instances rather than allocating new ones.
            if ((this.onBeginAddGenreDelegate == null))
            {
                this.onBeginAddGenreDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginAddGenre);
            }
            if ((this.onEndAddGenreDelegate == null))
            {
                this.onEndAddGenreDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndAddGenre);
            }
            if ((this.onAddGenreCompletedDelegate == null))
            {
                this.onAddGenreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddGenreCompleted);
            }
            // InvokeAsync ties userState to an AsyncOperation created from the current
            // synchronization context, so the completion callback is posted back there, for
            // example to the UI thread when the call started on it.
            base.InvokeAsync(this.onBeginAddGenreDelegate, new object[] {
                        name}, this.onEndAddGenreDelegate, this.onAddGenreCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced hides this member from IntelliSense under default editor
        /// settings. As an explicit interface implementation it is callable only through a
        /// MainService reference; GetGenresAsync offers the same call in event form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetGenres(System.AsyncCallback callback, object asyncState)
        {
            // Forwards to the channel proxy created by ClientBase; callback and asyncState pass
            // through unchanged, and the channel invokes callback when the reply arrives.
            return base.Channel.BeginGetGenres(callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetGenres. The channel then yields the
        /// Genre array or throws the communication or fault exception of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Genre[] obnoVik.Client.MainService.MainService.EndGetGenres(System.IAsyncResult result)
        {
            return base.Channel.EndGetGenres(result);
        }

        /// <summary>
        /// Matches the BeginOperationDelegate signature. inValues is never read because GetGenres
        /// takes no arguments, which is why GetGenresAsync can pass null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetGenres(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast to MainService is needed because BeginGetGenres is an explicit interface
            // implementation and cannot be called through the class type.
            return ((MainService)(this)).BeginGetGenres(callback, asyncState);
        }

        /// <summary>
        /// Called by InvokeAsync when the channel signals completion; an exception thrown here is
        /// caught by ClientBase and reported as Error instead of reaching the caller.
        /// </summary>
        private object[] OnEndGetGenres(System.IAsyncResult result)
        {
            // Wraps the Genre array in a one-element object array; InvokeAsync exposes that array
            // as Results, so the genres sit at index 0 when GetGenresCompletedEventArgs receives
            // it.
            obnoVik.Client.MainService.Genre[] retVal = ((MainService)(this)).EndGetGenres(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetGenresCompleted on the captured context once OnEndGetGenres has returned or
        /// thrown.
        /// </summary>
        private void OnGetGenresCompleted(object state)
        {
            if ((this.GetGenresCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // When EndGetGenres threw, ClientBase supplies null Results and sets Error, so a
                // handler should test Error before reading the genres.
                this.GetGenresCompleted(this, new GetGenresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; the call is started with null state.
        /// </summary>
        public void GetGenresAsync()
        {
            this.GetGenresAsync(null);
        }

        /// <summary>
        /// Queues GetGenres with no input values; the reply reaches subscribers of
        /// GetGenresCompleted.
        /// </summary>
        public void GetGenresAsync(object userState)
        {
            // Created lazily once per client instance and reused by every later GetGenres call.
            if ((this.onBeginGetGenresDelegate == null))
            {
                this.onBeginGetGenresDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetGenres);
            }
            if ((this.onEndGetGenresDelegate == null))
            {
                this.onEndGetGenresDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetGenres);
            }
            if ((this.onGetGenresCompletedDelegate == null))
            {
                this.onGetGenresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenresCompleted);
            }
            // A null inValues is acceptable here only because OnBeginGetGenres never reads the
            // array.
            base.InvokeAsync(this.onBeginGetGenresDelegate, null, this.onEndGetGenresDelegate, this.onGetGenresCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden explicit implementation that asks the channel for films related to filmId,
        /// following the same pattern as BeginGetGenres.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetRelated(int filmId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRelated(filmId, callback, asyncState);
        }
    
        /// <summary>
        /// Returns the Film array from the reply; it must be given the IAsyncResult produced by
        /// BeginGetRelated.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obnoVik.Client.MainService.Film[] obnoVik.Client.MainService.MainService.EndGetRelated(System.IAsyncResult result)
        {
            return base.Channel.EndGetRelated(result);
        }

        /// <summary>
        /// Reads filmId from index 0, the only slot GetRelatedAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginGetRelated(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing needs a boxed int exactly: a boxed long or short at index 0 would throw
            // InvalidCastException even though a numeric conversion exists.
            int filmId = ((int)(inValues[0]));
            return ((MainService)(this)).BeginGetRelated(filmId, callback, asyncState);
        }
    
        /// <summary>
        /// Returns the films as the single entry of the Results array that
        /// GetRelatedCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetRelated(System.IAsyncResult result)
        {
            obnoVik.Client.MainService.Film[] retVal = ((MainService)(this)).EndGetRelated(result);
            return new object[] {
                    retVal};
        }
    
        /// <summary>
        /// Raises GetRelatedCompleted on the captured context; without subscribers the films are
        /// discarded.
        /// </summary>
        private void OnGetRelatedCompleted(object state)
        {
            if ((this.GetRelatedCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRelatedCompleted(this, new GetRelatedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetRelated with a null userState.
        /// </summary>
        public void GetRelatedAsync(int filmId)
        {
            this.GetRelatedAsync(filmId, null);
        }
        
        /// <summary>
        /// Boxes filmId into a one-element array; its position must stay at index 0 to match
        /// OnBeginGetRelated.
        /// </summary>
        public void GetRelatedAsync(int filmId, object userState)
        {
            if ((this.onBeginGetRelatedDelegate == null))
            {
                this.onBeginGetRelatedDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetRelated);
            }
            if ((this.onEndGetRelatedDelegate == null))
            {
                this.onEndGetRelatedDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetRelated);
            }
            if ((this.onGetRelatedCompletedDelegate == null))
            {
                this.onGetRelatedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRelatedCompleted);
            }
            // The End delegate and completion callback run only after the channel reply, so this
            // method returns before any film data exists.
            base.InvokeAsync(this.onBeginGetRelatedDelegate, new object[] {
                        filmId}, this.onEndGetRelatedDelegate, this.onGetRelatedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id and a year to the channel; the operation returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmYear(int id, int year, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmYear(id, year, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call; a service or communication failure surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmYear(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmYear(result);
        }
        
        /// <summary>
        /// Reads id from index 0 and year from index 1. Both are boxed ints, so a swapped order
        /// would still cast: id 7 and year 1999 given in reverse would target film 1999 with year
        /// 7.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmYear(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            int year = ((int)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmYear(id, year, callback, asyncState);
        }

        /// <summary>
        /// There is no result to carry, so null is returned and InvokeAsync reports null Results.
        /// </summary>
        private object[] OnEndSetFilmYear(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmYear(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no value to deliver; subscribers see
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnSetFilmYearCompleted(object state)
        {
            if ((this.SetFilmYearCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmYearCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts SetFilmYear with a null userState.
        /// </summary>
        public void SetFilmYearAsync(int id, int year)
        {
            this.SetFilmYearAsync(id, year, null);
        }

        /// <summary>
        /// Boxes id and year in that order into inValues; OnBeginSetFilmYear reads them by
        /// position.
        /// </summary>
        public void SetFilmYearAsync(int id, int year, object userState)
        {
            if ((this.onBeginSetFilmYearDelegate == null))
            {
                this.onBeginSetFilmYearDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmYear);
            }
            if ((this.onEndSetFilmYearDelegate == null))
            {
                this.onEndSetFilmYearDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmYear);
            }
            if ((this.onSetFilmYearCompletedDelegate == null))
            {
                this.onSetFilmYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmYearCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmYearDelegate, new object[] {
                        id,
                        year}, this.onEndSetFilmYearDelegate, this.onSetFilmYearCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id with a genreId; like the other setters here, it returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmGenre(int id, int genreId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmGenre(id, genreId, callback, asyncState);
        }
        
        /// <summary>
        /// Throws if the call failed; there is no value to return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmGenre(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmGenre(result);
        }
        
        /// <summary>
        /// Same positional rule as the year setter: index 0 is id, index 1 is genreId, both ints,
        /// so an order mistake compiles and casts without complaint.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmGenre(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            int genreId = ((int)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmGenre(id, genreId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null; the completion then reports only success, cancellation or the captured
        /// Error.
        /// </summary>
        private object[] OnEndSetFilmGenre(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmGenre(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetFilmGenreCompleted with no result payload.
        /// </summary>
        private void OnSetFilmGenreCompleted(object state)
        {
            if ((this.SetFilmGenreCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmGenreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts SetFilmGenre with a null userState.
        /// </summary>
        public void SetFilmGenreAsync(int id, int genreId)
        {
            this.SetFilmGenreAsync(id, genreId, null);
        }
        
        /// <summary>
        /// Places id first and genreId second, the order OnBeginSetFilmGenre expects.
        /// </summary>
        public void SetFilmGenreAsync(int id, int genreId, object userState)
        {
            if ((this.onBeginSetFilmGenreDelegate == null))
            {
                this.onBeginSetFilmGenreDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmGenre);
            }
            if ((this.onEndSetFilmGenreDelegate == null))
            {
                this.onEndSetFilmGenreDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmGenre);
            }
            if ((this.onSetFilmGenreCompletedDelegate == null))
            {
                this.onSetFilmGenreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmGenreCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmGenreDelegate, new object[] {
                        id,
                        genreId}, this.onEndSetFilmGenreDelegate, this.onSetFilmGenreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id with a decimal price through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmPrice(int id, decimal price, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmPrice(id, price, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetFilmPrice and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmPrice(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmPrice(result);
        }
        
        /// <summary>
        /// Reads id from index 0 and price from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmPrice(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            // This cast is an unbox, so the boxed value must be a decimal: a boxed 10m works,
            // while a boxed int 10 or double 10.0 throws InvalidCastException. SetFilmPriceAsync
            // meets this by boxing its decimal parameter.
            decimal price = ((decimal)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmPrice(id, price, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because SetFilmPrice has no result.
        /// </summary>
        private object[] OnEndSetFilmPrice(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmPrice(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetFilmPriceCompleted with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnSetFilmPriceCompleted(object state)
        {
            if ((this.SetFilmPriceCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmPriceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SetFilmPrice with a null userState.
        /// </summary>
        public void SetFilmPriceAsync(int id, decimal price)
        {
            this.SetFilmPriceAsync(id, price, null);
        }
        
        /// <summary>
        /// Boxes id and price as int and decimal in that order, matching the unboxing in
        /// OnBeginSetFilmPrice.
        /// </summary>
        public void SetFilmPriceAsync(int id, decimal price, object userState)
        {
            if ((this.onBeginSetFilmPriceDelegate == null))
            {
                this.onBeginSetFilmPriceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmPrice);
            }
            if ((this.onEndSetFilmPriceDelegate == null))
            {
                this.onEndSetFilmPriceDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmPrice);
            }
            if ((this.onSetFilmPriceCompletedDelegate == null))
            {
                this.onSetFilmPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmPriceCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmPriceDelegate, new object[] {
                        id,
                        price}, this.onEndSetFilmPriceDelegate, this.onSetFilmPriceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id with the boolean needAge flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmIsAgeNeed(int id, bool needAge, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmIsAgeNeed(id, needAge, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetFilmIsAgeNeed and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmIsAgeNeed(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmIsAgeNeed(result);
        }
        
        /// <summary>
        /// Reads id from index 0 and needAge from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmIsAgeNeed(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            // Only a boxed bool at index 1 unboxes here; any other boxed type throws
            // InvalidCastException.
            bool needAge = ((bool)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmIsAgeNeed(id, needAge, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null; there is no result to hand on.
        /// </summary>
        private object[] OnEndSetFilmIsAgeNeed(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmIsAgeNeed(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetFilmIsAgeNeedCompleted with no payload.
        /// </summary>
        private void OnSetFilmIsAgeNeedCompleted(object state)
        {
            if ((this.SetFilmIsAgeNeedCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmIsAgeNeedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SetFilmIsAgeNeed with a null userState.
        /// </summary>
        public void SetFilmIsAgeNeedAsync(int id, bool needAge)
        {
            this.SetFilmIsAgeNeedAsync(id, needAge, null);
        }
        
        /// <summary>
        /// Puts id before needAge in inValues, the order the Begin adapter expects.
        /// </summary>
        public void SetFilmIsAgeNeedAsync(int id, bool needAge, object userState)
        {
            if ((this.onBeginSetFilmIsAgeNeedDelegate == null))
            {
                this.onBeginSetFilmIsAgeNeedDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmIsAgeNeed);
            }
            if ((this.onEndSetFilmIsAgeNeedDelegate == null))
            {
                this.onEndSetFilmIsAgeNeedDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmIsAgeNeed);
            }
            if ((this.onSetFilmIsAgeNeedCompletedDelegate == null))
            {
                this.onSetFilmIsAgeNeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmIsAgeNeedCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmIsAgeNeedDelegate, new object[] {
                        id,
                        needAge}, this.onEndSetFilmIsAgeNeedDelegate, this.onSetFilmIsAgeNeedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the Guid pwdCode together with the new password string newPwd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSubmitPasswordChange(System.Guid pwdCode, string newPwd, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitPasswordChange(pwdCode, newPwd, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SubmitPasswordChange; a rejected or failed call surfaces as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSubmitPasswordChange(System.IAsyncResult result)
        {
            base.Channel.EndSubmitPasswordChange(result);
        }
        
        /// <summary>
        /// Reads pwdCode from index 0 and newPwd from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitPasswordChange(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Guid is a value type, so this is an unbox that needs a boxed Guid at index 0.
            System.Guid pwdCode = ((System.Guid)(inValues[0]));
            // A reference cast: a null string at index 1 passes through as null instead of
            // throwing.
            string newPwd = ((string)(inValues[1]));
            return ((MainService)(this)).BeginSubmitPasswordChange(pwdCode, newPwd, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null; the operation yields no value.
        /// </summary>
        private object[] OnEndSubmitPasswordChange(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSubmitPasswordChange(result);
            return null;
        }
        
        /// <summary>
        /// Raises SubmitPasswordChangeCompleted; a handler should test Error to know whether the
        /// change took effect.
        /// </summary>
        private void OnSubmitPasswordChangeCompleted(object state)
        {
            if ((this.SubmitPasswordChangeCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitPasswordChangeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SubmitPasswordChange with a null userState.
        /// </summary>
        public void SubmitPasswordChangeAsync(System.Guid pwdCode, string newPwd)
        {
            this.SubmitPasswordChangeAsync(pwdCode, newPwd, null);
        }
        
        /// <summary>
        /// Boxes pwdCode and newPwd in that order for OnBeginSubmitPasswordChange.
        /// </summary>
        public void SubmitPasswordChangeAsync(System.Guid pwdCode, string newPwd, object userState)
        {
            if ((this.onBeginSubmitPasswordChangeDelegate == null))
            {
                this.onBeginSubmitPasswordChangeDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSubmitPasswordChange);
            }
            if ((this.onEndSubmitPasswordChangeDelegate == null))
            {
                this.onEndSubmitPasswordChangeDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSubmitPasswordChange);
            }
            if ((this.onSubmitPasswordChangeCompletedDelegate == null))
            {
                this.onSubmitPasswordChangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitPasswordChangeCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitPasswordChangeDelegate, new object[] {
                        pwdCode,
                        newPwd}, this.onEndSubmitPasswordChangeDelegate, this.onSubmitPasswordChangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only a Guid code to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSubmitEMail(System.Guid code, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSubmitEMail(code, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SubmitEMail and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSubmitEMail(System.IAsyncResult result)
        {
            base.Channel.EndSubmitEMail(result);
        }
        
        /// <summary>
        /// Reads the Guid from index 0, the only slot SubmitEMailAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitEMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Guid code = ((System.Guid)(inValues[0]));
            return ((MainService)(this)).BeginSubmitEMail(code, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because SubmitEMail has no result.
        /// </summary>
        private object[] OnEndSubmitEMail(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSubmitEMail(result);
            return null;
        }
        
        /// <summary>
        /// Raises SubmitEMailCompleted with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnSubmitEMailCompleted(object state)
        {
            if ((this.SubmitEMailCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubmitEMailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SubmitEMail with a null userState.
        /// </summary>
        public void SubmitEMailAsync(System.Guid code)
        {
            this.SubmitEMailAsync(code, null);
        }
        
        /// <summary>
        /// Wraps code in a one-element array for the Begin adapter.
        /// </summary>
        public void SubmitEMailAsync(System.Guid code, object userState)
        {
            if ((this.onBeginSubmitEMailDelegate == null))
            {
                this.onBeginSubmitEMailDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSubmitEMail);
            }
            if ((this.onEndSubmitEMailDelegate == null))
            {
                this.onEndSubmitEMailDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSubmitEMail);
            }
            if ((this.onSubmitEMailCompletedDelegate == null))
            {
                this.onSubmitEMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitEMailCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitEMailDelegate, new object[] {
                        code}, this.onEndSubmitEMailDelegate, this.onSubmitEMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id with the boolean isSmoothStreaming flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmIsSmoothStreaming(int id, bool isSmoothStreaming, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmIsSmoothStreaming(id, isSmoothStreaming, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetFilmIsSmoothStreaming and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmIsSmoothStreaming(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmIsSmoothStreaming(result);
        }
        
        /// <summary>
        /// Reads id from index 0 and isSmoothStreaming from index 1; the second must be a boxed
        /// bool or the unbox throws.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmIsSmoothStreaming(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            bool isSmoothStreaming = ((bool)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmIsSmoothStreaming(id, isSmoothStreaming, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null; there is no result.
        /// </summary>
        private object[] OnEndSetFilmIsSmoothStreaming(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmIsSmoothStreaming(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetFilmIsSmoothStreamingCompleted with no payload.
        /// </summary>
        private void OnSetFilmIsSmoothStreamingCompleted(object state)
        {
            if ((this.SetFilmIsSmoothStreamingCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmIsSmoothStreamingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SetFilmIsSmoothStreaming with a null userState.
        /// </summary>
        public void SetFilmIsSmoothStreamingAsync(int id, bool isSmoothStreaming)
        {
            this.SetFilmIsSmoothStreamingAsync(id, isSmoothStreaming, null);
        }
        
        /// <summary>
        /// Puts id before isSmoothStreaming in inValues, matching the Begin adapter.
        /// </summary>
        public void SetFilmIsSmoothStreamingAsync(int id, bool isSmoothStreaming, object userState)
        {
            if ((this.onBeginSetFilmIsSmoothStreamingDelegate == null))
            {
                this.onBeginSetFilmIsSmoothStreamingDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmIsSmoothStreaming);
            }
            if ((this.onEndSetFilmIsSmoothStreamingDelegate == null))
            {
                this.onEndSetFilmIsSmoothStreamingDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmIsSmoothStreaming);
            }
            if ((this.onSetFilmIsSmoothStreamingCompletedDelegate == null))
            {
                this.onSetFilmIsSmoothStreamingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmIsSmoothStreamingCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmIsSmoothStreamingDelegate, new object[] {
                        id,
                        isSmoothStreaming}, this.onEndSetFilmIsSmoothStreamingDelegate, this.onSetFilmIsSmoothStreamingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests all tags; the operation takes no input besides the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginGetAllTags(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllTags(callback, asyncState);
        }
    
        /// <summary>
        /// Returns the string array carried by the reply, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] obnoVik.Client.MainService.MainService.EndGetAllTags(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllTags(result);
        }

        /// <summary>
        /// inValues is ignored, which lets GetAllTagsAsync pass null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetAllTags(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((MainService)(this)).BeginGetAllTags(callback, asyncState);
        }
    
        /// <summary>
        /// Called by InvokeAsync after the reply; exceptions here become Error in the completion.
        /// </summary>
        private object[] OnEndGetAllTags(System.IAsyncResult result)
        {
            // Wraps the tag array as the single entry of Results, the index
            // GetAllTagsCompletedEventArgs receives it at.
            string[] retVal = ((MainService)(this)).EndGetAllTags(result);
            return new object[] {
                    retVal};
        }
    
        /// <summary>
        /// Raises GetAllTagsCompleted on the captured context; without subscribers the tags are
        /// dropped.
        /// </summary>
        private void OnGetAllTagsCompleted(object state)
        {
            if ((this.GetAllTagsCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is null when EndGetAllTags threw, so handlers should check Error first.
                this.GetAllTagsCompleted(this, new GetAllTagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetAllTags with a null userState.
        /// </summary>
        public void GetAllTagsAsync()
        {
            this.GetAllTagsAsync(null);
        }
        
        /// <summary>
        /// Queues GetAllTags with null inValues, since the Begin adapter reads no arguments.
        /// </summary>
        public void GetAllTagsAsync(object userState)
        {
            if ((this.onBeginGetAllTagsDelegate == null))
            {
                this.onBeginGetAllTagsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginGetAllTags);
            }
            if ((this.onEndGetAllTagsDelegate == null))
            {
                this.onEndGetAllTagsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndGetAllTags);
            }
            if ((this.onGetAllTagsCompletedDelegate == null))
            {
                this.onGetAllTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTagsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllTagsDelegate, null, this.onEndGetAllTagsDelegate, this.onGetAllTagsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a film id with tags as a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginSetFilmTags(int id, string tags, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetFilmTags(id, tags, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SetFilmTags and throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void obnoVik.Client.MainService.MainService.EndSetFilmTags(System.IAsyncResult result)
        {
            base.Channel.EndSetFilmTags(result);
        }
        
        /// <summary>
        /// Reads id from index 0 and tags from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginSetFilmTags(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int id = ((int)(inValues[0]));
            // A reference cast, so a null tags string passes through unchanged to the channel.
            string tags = ((string)(inValues[1]));
            return ((MainService)(this)).BeginSetFilmTags(id, tags, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because SetFilmTags has no result.
        /// </summary>
        private object[] OnEndSetFilmTags(System.IAsyncResult result)
        {
            ((MainService)(this)).EndSetFilmTags(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetFilmTagsCompleted with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnSetFilmTagsCompleted(object state)
        {
            if ((this.SetFilmTagsCompleted != null))
            {
                System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFilmTagsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts SetFilmTags with a null userState.
        /// </summary>
        public void SetFilmTagsAsync(int id, string tags)
        {
            this.SetFilmTagsAsync(id, tags, null);
        }
        
        /// <summary>
        /// Places id before tags in inValues, the order OnBeginSetFilmTags reads.
        /// </summary>
        public void SetFilmTagsAsync(int id, string tags, object userState)
        {
            if ((this.onBeginSetFilmTagsDelegate == null))
            {
                this.onBeginSetFilmTagsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.BeginOperationDelegate(this.OnBeginSetFilmTags);
            }
            if ((this.onEndSetFilmTagsDelegate == null))
            {
                this.onEndSetFilmTagsDelegate = new System.ServiceModel.ClientBase<obnoVik.Client.MainService.MainService>.EndOperationDelegate(this.OnEndSetFilmTags);
            }
            if ((this.onSetFilmTagsCompletedDelegate == null))
            {
                this.onSetFilmTagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFilmTagsCompleted);
            }
            base.InvokeAsync(this.onBeginSetFilmTagsDelegate, new object[] {
                        id,
                        tags}, this.onEndSetFilmTagsDelegate, this.onSetFilmTagsCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the CanRate query for filmId on the channel. Like the other explicit members, it
        /// is reachable only through a MainService reference and must be paired with EndCanRate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult obnoVik.Client.MainService.MainService.BeginCanRate(int filmId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCanRate(filmId, callback, asyncState);
        }
    
        /// <summary>
        /// Returns the bool carried by the reply for the IAsyncResult from BeginCanRate, or throws
        /// if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool obnoVik.Client.MainService.MainService.EndCanRate(System.IAsyncResult result)
        {
            return base.Channel.EndCanRate(result);
        }
    }
}
