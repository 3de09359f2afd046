/*
 * Exposes each service operation as a blocking method over an asynchronous WCF channel built from
 * the given binding and address. Every method calls the channel's Begin operation with no callback
 * and no state, then at once calls the matching End operation, which waits for the reply and
 * returns its result. All methods share the one channel created in the constructor. Service faults
 * or communication errors surface as exceptions from the End call in the method that made the
 * request.
 */
using System;
using System.ServiceModel;


namespace obnoVik.Client.MainService
{
    public class MainServiceSyncedChannel
    {
        /// <summary>
        /// Set once by the constructor and used by every call; it is the only state the class
        /// keeps.
        /// </summary>
        MainServiceChannel _asyncChannel;
        public MainServiceSyncedChannel(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        {
            // The factory is a local variable, so only the channel it creates outlives the
            // constructor.
            var factory = new System.ServiceModel.ChannelFactory<MainServiceChannel>(
                   binding, remoteAddress);
            CreateChannel(factory);
        }
        private void CreateChannel(System.ServiceModel.ChannelFactory<MainServiceChannel> factory)
        {
            _asyncChannel = factory.CreateChannel();

        }
        public void SetSelectedFilm(int id)
        {
            // The IAsyncResult returned by Begin is passed to the matching End on the same
            // channel, which blocks until the reply arrives.
            System.IAsyncResult __result = _asyncChannel.BeginSetSelectedFilm(id, null, null);
            _asyncChannel.EndSetSelectedFilm(__result);
            
        }
    /// <summary>
    /// Returns the PaymentModule array exactly as End delivers it, with no filtering or caching.
    /// </summary>
    public PaymentModule[] GetPaymentModules()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetPaymentModules(null, null);
    return _asyncChannel.EndGetPaymentModules(__result);
    }

    /// <summary>
    /// userName goes to the service unchanged; no check for null or empty is made here.
    /// </summary>
    public Payment[] GetUserPayments(string userName)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetUserPayments(userName, null, null);
    return _asyncChannel.EndGetUserPayments(__result);
    }

    /// <summary>
    /// Returns nothing, so a failure shows up only as an exception from EndCheckOut.
    /// </summary>
    public void CheckOut(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginCheckOut(filmId, null, null);
    _asyncChannel.EndCheckOut(__result);
    }

    /// <summary>
    /// The tag string is sent as given, with no trimming or case change.
    /// </summary>
    public void DeleteTag(string tag)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteTag(tag, null, null);
    _asyncChannel.EndDeleteTag(__result);
    }

    /// <summary>
    /// Sends a request with no arguments and waits until it completes.
    /// </summary>
    public void SiteVisit()
    {
    System.IAsyncResult __result = _asyncChannel.BeginSiteVisit(null, null);
    _asyncChannel.EndSiteVisit(__result);
    }

    /// <summary>
    /// The returned bool comes straight from the service for the given film id.
    /// </summary>
    public bool IsFilmReadyForCurrentUser(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginIsFilmReadyForCurrentUser(filmId, null, null);
    return _asyncChannel.EndIsFilmReadyForCurrentUser(__result);
    }

    public CheckOut[] GetUserCheckouts(string userName)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetUserCheckouts(userName, null, null);
    return _asyncChannel.EndGetUserCheckouts(__result);
    }

    /// <summary>
    /// The balance arrives as a decimal, so amounts keep their exact decimal digits.
    /// </summary>
    public decimal GetUserBalance(string userName)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetUserBalance(userName, null, null);
    return _asyncChannel.EndGetUserBalance(__result);
    }

    /// <summary>
    /// Same as GetUserBalance, but the request carries no user argument.
    /// </summary>
    public decimal GetCurrentBalance()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetCurrentBalance(null, null);
    return _asyncChannel.EndGetCurrentBalance(__result);
    }

    /// <summary>
    /// Returns the raw bytes sent for the film id; nothing here decodes them.
    /// </summary>
    public byte[] GetFilmLastPhoto(int id)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetFilmLastPhoto(id, null, null);
    return _asyncChannel.EndGetFilmLastPhoto(__result);
    }

    /// <summary>
    /// Follows the same pattern as GetFilmLastPhoto and returns the bytes for the id undecoded.
    /// </summary>
    public byte[] GetBigCover(int id)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetBigCover(id, null, null);
    return _asyncChannel.EndGetBigCover(__result);
    }

    public Film[] GetTopFilms()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetTopFilms(null, null);
    return _asyncChannel.EndGetTopFilms(__result);
    }

    /// <summary>
    /// Returns a single Film; each call makes a new request because nothing is cached.
    /// </summary>
    public Film GetRandomFilm()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetRandomFilm(null, null);
    return _asyncChannel.EndGetRandomFilm(__result);
    }

    /// <summary>
    /// Takes an id array, such as the one SearchFilms returns, and fetches the matching Film
    /// objects in one call.
    /// </summary>
    public Film[] GetFilms(int[] ids)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetFilms(ids, null, null);
    return _asyncChannel.EndGetFilms(__result);
    }

    /// <summary>
    /// Returns the Film object from the reply to the create request.
    /// </summary>
    public Film CreateNewFilm(string name)
    {
    System.IAsyncResult __result = _asyncChannel.BeginCreateNewFilm(name, null, null);
    return _asyncChannel.EndCreateNewFilm(__result);
    }

    /// <summary>
    /// genreId is nullable and passed through unchanged. The result is film ids, not films, so a
    /// later GetFilms call is needed for details.
    /// </summary>
    public int[] SearchFilms(string searchText, bool onlyByName, System.Nullable<int> genreId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSearchFilms(searchText, onlyByName, genreId, null, null);
    return _asyncChannel.EndSearchFilms(__result);
    }

    /// <summary>
    /// Single-item counterpart of GetFilms.
    /// </summary>
    public Film GetFilm(int id)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetFilm(id, null, null);
    return _asyncChannel.EndGetFilm(__result);
    }

    /// <summary>
    /// Setters like this one return nothing, so success is known only because no exception is
    /// thrown.
    /// </summary>
    public void SetFilmName(int id, string name)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmName(id, name, null, null);
    _asyncChannel.EndSetFilmName(__result);
    }

    public void SetFilmDescription(int id, string description)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmDescription(id, description, null, null);
    _asyncChannel.EndSetFilmDescription(__result);
    }

    /// <summary>
    /// coutry goes to the service as the second argument of the operation.
    /// </summary>
    public void SetFilmCountry(int id, string coutry)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmCountry(id, coutry, null, null);
    _asyncChannel.EndSetFilmCountry(__result);
    }

    /// <summary>
    /// Uploads bs for filmId and returns a byte array from the reply; nothing here compares it with
    /// the input.
    /// </summary>
    public byte[] ChangeFilmImage(int filmId, byte[] bs)
    {
    System.IAsyncResult __result = _asyncChannel.BeginChangeFilmImage(filmId, bs, null, null);
    return _asyncChannel.EndChangeFilmImage(__result);
    }

    /// <summary>
    /// Returns a bool from the service; the request carries no user argument.
    /// </summary>
    public bool GetAgeOfCurrentUser()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetAgeOfCurrentUser(null, null);
    return _asyncChannel.EndGetAgeOfCurrentUser(__result);
    }

    /// <summary>
    /// Takes no value; the request is sent with no arguments.
    /// </summary>
    public void SetAgeOfCurrentUser()
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetAgeOfCurrentUser(null, null);
    _asyncChannel.EndSetAgeOfCurrentUser(__result);
    }

    /// <summary>
    /// Sends image bytes for a film and returns the Photo object from the reply.
    /// </summary>
    public Photo SetImageScreen(int filmId, byte[] bs)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetImageScreen(filmId, bs, null, null);
    return _asyncChannel.EndSetImageScreen(__result);
    }

    public void DeleteGenre(int id)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteGenre(id, null, null);
    _asyncChannel.EndDeleteGenre(__result);
    }

    /// <summary>
    /// Returns the Genre object from the reply for the given name.
    /// </summary>
    public Genre AddGenre(string name)
    {
    System.IAsyncResult __result = _asyncChannel.BeginAddGenre(name, null, null);
    return _asyncChannel.EndAddGenre(__result);
    }

    /// <summary>
    /// Returns the Genre array in one call, with no paging.
    /// </summary>
    public Genre[] GetGenres()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetGenres(null, null);
    return _asyncChannel.EndGetGenres(__result);
    }

    /// <summary>
    /// Returns Film objects, not ids, for the given filmId.
    /// </summary>
    public Film[] GetRelated(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetRelated(filmId, null, null);
    return _asyncChannel.EndGetRelated(__result);
    }

    /// <summary>
    /// year can be any int; no range check happens on this side.
    /// </summary>
    public void SetFilmYear(int id, int year)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmYear(id, year, null, null);
    _asyncChannel.EndSetFilmYear(__result);
    }

    /// <summary>
    /// Both arguments are ids: the film first, then the genre.
    /// </summary>
    public void SetFilmGenre(int id, int genreId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmGenre(id, genreId, null, null);
    _asyncChannel.EndSetFilmGenre(__result);
    }

    /// <summary>
    /// The price is sent as a decimal, the same type the balance methods return.
    /// </summary>
    public void SetFilmPrice(int id, decimal price)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmPrice(id, price, null, null);
    _asyncChannel.EndSetFilmPrice(__result);
    }

    public void SetFilmIsAgeNeed(int id, bool needAge)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmIsAgeNeed(id, needAge, null, null);
    _asyncChannel.EndSetFilmIsAgeNeed(__result);
    }

    /// <summary>
    /// Pairs a Guid code with the new password string and sends both unaltered.
    /// </summary>
    public void SubmitPasswordChange(System.Guid pwdCode, string newPwd)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSubmitPasswordChange(pwdCode, newPwd, null, null);
    _asyncChannel.EndSubmitPasswordChange(__result);
    }

    /// <summary>
    /// Sends only the Guid code; the reply carries no result.
    /// </summary>
    public void SubmitEMail(System.Guid code)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSubmitEMail(code, null, null);
    _asyncChannel.EndSubmitEMail(__result);
    }

    public void SetFilmIsSmoothStreaming(int id, bool isSmoothStreaming)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmIsSmoothStreaming(id, isSmoothStreaming, null, null);
    _asyncChannel.EndSetFilmIsSmoothStreaming(__result);
    }

    /// <summary>
    /// Returns the string array from the reply; the request carries no arguments.
    /// </summary>
    public string[] GetAllTags()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetAllTags(null, null);
    return _asyncChannel.EndGetAllTags(__result);
    }

    /// <summary>
    /// tags is one string, while GetAllTags returns an array; no splitting happens here.
    /// </summary>
    public void SetFilmTags(int id, string tags)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmTags(id, tags, null, null);
    _asyncChannel.EndSetFilmTags(__result);
    }

    /// <summary>
    /// Returns the service's bool for the film, which the caller can check before calling
    /// AddRating.
    /// </summary>
    public bool CanRate(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginCanRate(filmId, null, null);
    return _asyncChannel.EndCanRate(__result);
    }

    /// <summary>
    /// Sends a double rate for filmdId and returns a double from the reply.
    /// </summary>
    public double AddRating(int filmdId, double rate)
    {
    System.IAsyncResult __result = _asyncChannel.BeginAddRating(filmdId, rate, null, null);
    return _asyncChannel.EndAddRating(__result);
    }

    public void DeleteComment(int commentId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteComment(commentId, null, null);
    _asyncChannel.EndDeleteComment(__result);
    }

    /// <summary>
    /// Returns the Comment object from the reply for the posted content.
    /// </summary>
    public Comment AddComment(int filmdId, string content)
    {
    System.IAsyncResult __result = _asyncChannel.BeginAddComment(filmdId, content, null, null);
    return _asyncChannel.EndAddComment(__result);
    }

    public Comment[] GetComments(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetComments(filmId, null, null);
    return _asyncChannel.EndGetComments(__result);
    }

    public void SetFilmIsRecomended(int id, bool isRecomended)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmIsRecomended(id, isRecomended, null, null);
    _asyncChannel.EndSetFilmIsRecomended(__result);
    }

    public void SetFilmIsPublic(int id, bool isPublic)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmIsPublic(id, isPublic, null, null);
    _asyncChannel.EndSetFilmIsPublic(__result);
    }

    public void SetFilmSource(int id, string source)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmSource(id, source, null, null);
    _asyncChannel.EndSetFilmSource(__result);
    }

    /// <summary>
    /// Sends free text with no id or login attached by this method.
    /// </summary>
    public void SendFeedback(string text)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSendFeedback(text, null, null);
    _asyncChannel.EndSendFeedback(__result);
    }

    /// <summary>
    /// Addresses the message by login, not by e-mail address.
    /// </summary>
    public void SendMailToUser(string login, string message)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSendMailToUser(login, message, null, null);
    _asyncChannel.EndSendMailToUser(__result);
    }

    /// <summary>
    /// Takes a string named source, like SetFilmSource, but calls the trailer operation.
    /// </summary>
    public void SetFilmTrailer(int id, string source)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmTrailer(id, source, null, null);
    _asyncChannel.EndSetFilmTrailer(__result);
    }

    public void SetFilmEnName(int id, string enName)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetFilmEnName(id, enName, null, null);
    _asyncChannel.EndSetFilmEnName(__result);
    }

    /// <summary>
    /// The login string is the only key; no User object is needed.
    /// </summary>
    public void DeleteUser(string login)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteUser(login, null, null);
    _asyncChannel.EndDeleteUser(__result);
    }

    /// <summary>
    /// Takes only a login and no code, unlike SubmitEMail, which takes a Guid.
    /// </summary>
    public void ManualAcceptMail(string login)
    {
    System.IAsyncResult __result = _asyncChannel.BeginManualAcceptMail(login, null, null);
    _asyncChannel.EndManualAcceptMail(__result);
    }

    /// <summary>
    /// Sends both login and mail; any matching between them happens on the service side.
    /// </summary>
    public void ResetPassword(string login, string mail)
    {
    System.IAsyncResult __result = _asyncChannel.BeginResetPassword(login, mail, null, null);
    _asyncChannel.EndResetPassword(__result);
    }

    /// <summary>
    /// All three strings, the password included, are passed as plain operation arguments.
    /// </summary>
    public void Registration(string login, string pwd, string mail)
    {
    System.IAsyncResult __result = _asyncChannel.BeginRegistration(login, pwd, mail, null, null);
    _asyncChannel.EndRegistration(__result);
    }

    /// <summary>
    /// Takes no filter or range argument, so the service decides which SystemLog entries come back.
    /// </summary>
    public SystemLog[] GetLogs()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetLogs(null, null);
    return _asyncChannel.EndGetLogs(__result);
    }

    /// <summary>
    /// Returns Role objects; RoleChange takes a Guid, so the caller must get a Guid for the chosen
    /// role.
    /// </summary>
    public Role[] GetAllRoles()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetAllRoles(null, null);
    return _asyncChannel.EndGetAllRoles(__result);
    }

    public void SetIsEnabled(string login, bool isEnabled)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSetIsEnabled(login, isEnabled, null, null);
    _asyncChannel.EndSetIsEnabled(__result);
    }

    /// <summary>
    /// The new role is identified by a Guid, not by a name.
    /// </summary>
    public void RoleChange(string login, System.Guid newRole)
    {
    System.IAsyncResult __result = _asyncChannel.BeginRoleChange(login, newRole, null, null);
    _asyncChannel.EndRoleChange(__result);
    }
    
    public User GetUser(string login)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetUser(login, null, null);
    return _asyncChannel.EndGetUser(__result);
    }

    /// <summary>
    /// searchText and showUnaccepted go to BeginSearchUser in that order; any matching is done by
    /// the service.
    /// </summary>
    public User[] SearchUser(string searchText, bool showUnaccepted)
    {
    System.IAsyncResult __result = _asyncChannel.BeginSearchUser(searchText, showUnaccepted, null, null);
    return _asyncChannel.EndSearchUser(__result);
    }

    public void DeleteFilm(int id)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteFilm(id, null, null);
    _asyncChannel.EndDeleteFilm(__result);
    }

    /// <summary>
    /// Returns FileEntry objects; there is no argument to narrow them.
    /// </summary>
    public FileEntry[] GetFreeFiles()
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetFreeFiles(null, null);
    return _asyncChannel.EndGetFreeFiles(__result);
    }

    /// <summary>
    /// Identifies the file by name, not by an id.
    /// </summary>
    public void DeleteFile(string fileName)
    {
    System.IAsyncResult __result = _asyncChannel.BeginDeleteFile(fileName, null, null);
    _asyncChannel.EndDeleteFile(__result);
    }

    /// <summary>
    /// Returns the film's Photo array; SetImageScreen returns a single Photo of the same type.
    /// </summary>
    public Photo[] GetPhotos(int filmId)
    {
    System.IAsyncResult __result = _asyncChannel.BeginGetPhotos(filmId, null, null);
    return _asyncChannel.EndGetPhotos(__result);
    }


    }

}
