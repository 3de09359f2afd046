// Replacement of the film site's back end: the contract of MainService.svc, the synchronous twin of
// the client's src/MainService/Contracts.cs interface (same name, namespace, actions and parameter
// names, so the client's messages reach these methods).
using System;
using System.ServiceModel;
using obnoVik.Client.MainService;

namespace obnoVik.Web
{
    [ServiceContract(Name = "MainService", Namespace = "")]
    public interface IMainService
    {
        [OperationContract(Action = "urn:MainService/SetSelectedFilm", ReplyAction = "urn:MainService/SetSelectedFilmResponse")]
        void SetSelectedFilm(int id);

        [OperationContract(Action = "urn:MainService/GetPaymentModules", ReplyAction = "urn:MainService/GetPaymentModulesResponse")]
        PaymentModule[] GetPaymentModules();

        [OperationContract(Action = "urn:MainService/GetUserPayments", ReplyAction = "urn:MainService/GetUserPaymentsResponse")]
        Payment[] GetUserPayments(string userName);

        [OperationContract(Action = "urn:MainService/CheckOut", ReplyAction = "urn:MainService/CheckOutResponse")]
        void CheckOut(int filmId);

        [OperationContract(Action = "urn:MainService/DeleteTag", ReplyAction = "urn:MainService/DeleteTagResponse")]
        void DeleteTag(string tag);

        [OperationContract(Action = "urn:MainService/SiteVisit", ReplyAction = "urn:MainService/SiteVisitResponse")]
        void SiteVisit();

        [OperationContract(Action = "urn:MainService/IsFilmReadyForCurrentUser", ReplyAction = "urn:MainService/IsFilmReadyForCurrentUserResponse")]
        bool IsFilmReadyForCurrentUser(int filmId);

        [OperationContract(Action = "urn:MainService/GetUserCheckouts", ReplyAction = "urn:MainService/GetUserCheckoutsResponse")]
        CheckOut[] GetUserCheckouts(string userName);

        [OperationContract(Action = "urn:MainService/GetUserBalance", ReplyAction = "urn:MainService/GetUserBalanceResponse")]
        decimal GetUserBalance(string userName);

        [OperationContract(Action = "urn:MainService/GetCurrentBalance", ReplyAction = "urn:MainService/GetCurrentBalanceResponse")]
        decimal GetCurrentBalance();

        [OperationContract(Action = "urn:MainService/GetFilmLastPhoto", ReplyAction = "urn:MainService/GetFilmLastPhotoResponse")]
        byte[] GetFilmLastPhoto(int id);

        [OperationContract(Action = "urn:MainService/GetBigCover", ReplyAction = "urn:MainService/GetBigCoverResponse")]
        byte[] GetBigCover(int id);

        [OperationContract(Action = "urn:MainService/GetTopFilms", ReplyAction = "urn:MainService/GetTopFilmsResponse")]
        Film[] GetTopFilms();

        [OperationContract(Action = "urn:MainService/GetRandomFilm", ReplyAction = "urn:MainService/GetRandomFilmResponse")]
        Film GetRandomFilm();

        [OperationContract(Action = "urn:MainService/GetFilms", ReplyAction = "urn:MainService/GetFilmsResponse")]
        Film[] GetFilms(int[] ids);

        [OperationContract(Action = "urn:MainService/CreateNewFilm", ReplyAction = "urn:MainService/CreateNewFilmResponse")]
        Film CreateNewFilm(string name);

        [OperationContract(Action = "urn:MainService/SearchFilms", ReplyAction = "urn:MainService/SearchFilmsResponse")]
        int[] SearchFilms(string searchText, bool onlyByName, int? genreId);

        [OperationContract(Action = "urn:MainService/GetFilm", ReplyAction = "urn:MainService/GetFilmResponse")]
        Film GetFilm(int id);

        [OperationContract(Action = "urn:MainService/SetFilmName", ReplyAction = "urn:MainService/SetFilmNameResponse")]
        void SetFilmName(int id, string name);

        [OperationContract(Action = "urn:MainService/SetFilmDescription", ReplyAction = "urn:MainService/SetFilmDescriptionResponse")]
        void SetFilmDescription(int id, string description);

        [OperationContract(Action = "urn:MainService/SetFilmCountry", ReplyAction = "urn:MainService/SetFilmCountryResponse")]
        void SetFilmCountry(int id, string coutry);

        [OperationContract(Action = "urn:MainService/ChangeFilmImage", ReplyAction = "urn:MainService/ChangeFilmImageResponse")]
        byte[] ChangeFilmImage(int filmId, byte[] bs);

        [OperationContract(Action = "urn:MainService/GetAgeOfCurrentUser", ReplyAction = "urn:MainService/GetAgeOfCurrentUserResponse")]
        bool GetAgeOfCurrentUser();

        [OperationContract(Action = "urn:MainService/SetAgeOfCurrentUser", ReplyAction = "urn:MainService/SetAgeOfCurrentUserResponse")]
        void SetAgeOfCurrentUser();

        [OperationContract(Action = "urn:MainService/SetImageScreen", ReplyAction = "urn:MainService/SetImageScreenResponse")]
        Photo SetImageScreen(int filmId, byte[] bs);

        [OperationContract(Action = "urn:MainService/DeleteGenre", ReplyAction = "urn:MainService/DeleteGenreResponse")]
        void DeleteGenre(int id);

        [OperationContract(Action = "urn:MainService/AddGenre", ReplyAction = "urn:MainService/AddGenreResponse")]
        Genre AddGenre(string name);

        [OperationContract(Action = "urn:MainService/GetGenres", ReplyAction = "urn:MainService/GetGenresResponse")]
        Genre[] GetGenres();

        [OperationContract(Action = "urn:MainService/GetRelated", ReplyAction = "urn:MainService/GetRelatedResponse")]
        Film[] GetRelated(int filmId);

        [OperationContract(Action = "urn:MainService/SetFilmYear", ReplyAction = "urn:MainService/SetFilmYearResponse")]
        void SetFilmYear(int id, int year);

        [OperationContract(Action = "urn:MainService/SetFilmGenre", ReplyAction = "urn:MainService/SetFilmGenreResponse")]
        void SetFilmGenre(int id, int genreId);

        [OperationContract(Action = "urn:MainService/SetFilmPrice", ReplyAction = "urn:MainService/SetFilmPriceResponse")]
        void SetFilmPrice(int id, decimal price);

        [OperationContract(Action = "urn:MainService/SetFilmIsAgeNeed", ReplyAction = "urn:MainService/SetFilmIsAgeNeedResponse")]
        void SetFilmIsAgeNeed(int id, bool needAge);

        [OperationContract(Action = "urn:MainService/SubmitPasswordChange", ReplyAction = "urn:MainService/SubmitPasswordChangeResponse")]
        void SubmitPasswordChange(Guid pwdCode, string newPwd);

        [OperationContract(Action = "urn:MainService/SubmitEMail", ReplyAction = "urn:MainService/SubmitEMailResponse")]
        void SubmitEMail(Guid code);

        [OperationContract(Action = "urn:MainService/SetFilmIsSmoothStreaming", ReplyAction = "urn:MainService/SetFilmIsSmoothStreamingResponse")]
        void SetFilmIsSmoothStreaming(int id, bool isSmoothStreaming);

        [OperationContract(Action = "urn:MainService/GetAllTags", ReplyAction = "urn:MainService/GetAllTagsResponse")]
        string[] GetAllTags();

        [OperationContract(Action = "urn:MainService/SetFilmTags", ReplyAction = "urn:MainService/SetFilmTagsResponse")]
        void SetFilmTags(int id, string tags);

        [OperationContract(Action = "urn:MainService/CanRate", ReplyAction = "urn:MainService/CanRateResponse")]
        bool CanRate(int filmId);

        [OperationContract(Action = "urn:MainService/AddRating", ReplyAction = "urn:MainService/AddRatingResponse")]
        double AddRating(int filmdId, double rate);

        [OperationContract(Action = "urn:MainService/DeleteComment", ReplyAction = "urn:MainService/DeleteCommentResponse")]
        void DeleteComment(int commentId);

        [OperationContract(Action = "urn:MainService/AddComment", ReplyAction = "urn:MainService/AddCommentResponse")]
        Comment AddComment(int filmdId, string content);

        [OperationContract(Action = "urn:MainService/GetComments", ReplyAction = "urn:MainService/GetCommentsResponse")]
        Comment[] GetComments(int filmId);

        [OperationContract(Action = "urn:MainService/SetFilmIsRecomended", ReplyAction = "urn:MainService/SetFilmIsRecomendedResponse")]
        void SetFilmIsRecomended(int id, bool isRecomended);

        [OperationContract(Action = "urn:MainService/SetFilmIsPublic", ReplyAction = "urn:MainService/SetFilmIsPublicResponse")]
        void SetFilmIsPublic(int id, bool isPublic);

        [OperationContract(Action = "urn:MainService/SetFilmSource", ReplyAction = "urn:MainService/SetFilmSourceResponse")]
        void SetFilmSource(int id, string source);

        [OperationContract(Action = "urn:MainService/SendFeedback", ReplyAction = "urn:MainService/SendFeedbackResponse")]
        void SendFeedback(string text);

        [OperationContract(Action = "urn:MainService/SendMailToUser", ReplyAction = "urn:MainService/SendMailToUserResponse")]
        void SendMailToUser(string login, string message);

        [OperationContract(Action = "urn:MainService/SetFilmTrailer", ReplyAction = "urn:MainService/SetFilmTrailerResponse")]
        void SetFilmTrailer(int id, string source);

        [OperationContract(Action = "urn:MainService/SetFilmEnName", ReplyAction = "urn:MainService/SetFilmEnNameResponse")]
        void SetFilmEnName(int id, string enName);

        [OperationContract(Action = "urn:MainService/DeleteUser", ReplyAction = "urn:MainService/DeleteUserResponse")]
        void DeleteUser(string login);

        [OperationContract(Action = "urn:MainService/ManualAcceptMail", ReplyAction = "urn:MainService/ManualAcceptMailResponse")]
        void ManualAcceptMail(string login);

        [OperationContract(Action = "urn:MainService/ResetPassword", ReplyAction = "urn:MainService/ResetPasswordResponse")]
        void ResetPassword(string login, string mail);

        [OperationContract(Action = "urn:MainService/Registration", ReplyAction = "urn:MainService/RegistrationResponse")]
        void Registration(string login, string pwd, string mail);

        [OperationContract(Action = "urn:MainService/GetLogs", ReplyAction = "urn:MainService/GetLogsResponse")]
        SystemLog[] GetLogs();

        [OperationContract(Action = "urn:MainService/GetAllRoles", ReplyAction = "urn:MainService/GetAllRolesResponse")]
        Role[] GetAllRoles();

        [OperationContract(Action = "urn:MainService/SetIsEnabled", ReplyAction = "urn:MainService/SetIsEnabledResponse")]
        void SetIsEnabled(string login, bool isEnabled);

        [OperationContract(Action = "urn:MainService/RoleChange", ReplyAction = "urn:MainService/RoleChangeResponse")]
        void RoleChange(string login, Guid newRole);

        [OperationContract(Action = "urn:MainService/GetUser", ReplyAction = "urn:MainService/GetUserResponse")]
        User GetUser(string login);

        [OperationContract(Action = "urn:MainService/SearchUser", ReplyAction = "urn:MainService/SearchUserResponse")]
        User[] SearchUser(string searchText, bool showUnaccepted);

        [OperationContract(Action = "urn:MainService/DeleteFilm", ReplyAction = "urn:MainService/DeleteFilmResponse")]
        void DeleteFilm(int id);

        [OperationContract(Action = "urn:MainService/GetFreeFiles", ReplyAction = "urn:MainService/GetFreeFilesResponse")]
        FileEntry[] GetFreeFiles();

        [OperationContract(Action = "urn:MainService/DeleteFile", ReplyAction = "urn:MainService/DeleteFileResponse")]
        void DeleteFile(string fileName);

        [OperationContract(Action = "urn:MainService/GetPhotos", ReplyAction = "urn:MainService/GetPhotosResponse")]
        Photo[] GetPhotos(int filmId);
    }
}
