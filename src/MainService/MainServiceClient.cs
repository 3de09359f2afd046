#pragma warning disable 1591

namespace obnoVik.Client.MainService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetSelectedFilmDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetSelectedFilmDelegate;

        private System.Threading.SendOrPostCallback onSetSelectedFilmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetPaymentModulesDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetPaymentModulesDelegate;

        private System.Threading.SendOrPostCallback onGetPaymentModulesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetUserPaymentsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetUserPaymentsDelegate;

        private System.Threading.SendOrPostCallback onGetUserPaymentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginCheckOutDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndCheckOutDelegate;

        private System.Threading.SendOrPostCallback onCheckOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteTagDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteTagDelegate;

        private System.Threading.SendOrPostCallback onDeleteTagCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSiteVisitDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSiteVisitDelegate;

        private System.Threading.SendOrPostCallback onSiteVisitCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginIsFilmReadyForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndIsFilmReadyForCurrentUserDelegate;

        private System.Threading.SendOrPostCallback onIsFilmReadyForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetUserCheckoutsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetUserCheckoutsDelegate;

        private System.Threading.SendOrPostCallback onGetUserCheckoutsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetUserBalanceDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetUserBalanceDelegate;

        private System.Threading.SendOrPostCallback onGetUserBalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetCurrentBalanceDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetCurrentBalanceDelegate;

        private System.Threading.SendOrPostCallback onGetCurrentBalanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetFilmLastPhotoDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetFilmLastPhotoDelegate;

        private System.Threading.SendOrPostCallback onGetFilmLastPhotoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetBigCoverDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetBigCoverDelegate;

        private System.Threading.SendOrPostCallback onGetBigCoverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetTopFilmsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetTopFilmsDelegate;

        private System.Threading.SendOrPostCallback onGetTopFilmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetRandomFilmDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetRandomFilmDelegate;

        private System.Threading.SendOrPostCallback onGetRandomFilmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetFilmsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetFilmsDelegate;

        private System.Threading.SendOrPostCallback onGetFilmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginCreateNewFilmDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndCreateNewFilmDelegate;

        private System.Threading.SendOrPostCallback onCreateNewFilmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSearchFilmsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSearchFilmsDelegate;

        private System.Threading.SendOrPostCallback onSearchFilmsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetFilmDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetFilmDelegate;

        private System.Threading.SendOrPostCallback onGetFilmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmNameDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmNameDelegate;

        private System.Threading.SendOrPostCallback onSetFilmNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmDescriptionDelegate;

        private System.Threading.SendOrPostCallback onSetFilmDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmCountryDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmCountryDelegate;

        private System.Threading.SendOrPostCallback onSetFilmCountryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginChangeFilmImageDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndChangeFilmImageDelegate;

        private System.Threading.SendOrPostCallback onChangeFilmImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetAgeOfCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetAgeOfCurrentUserDelegate;

        private System.Threading.SendOrPostCallback onGetAgeOfCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetAgeOfCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetAgeOfCurrentUserDelegate;

        private System.Threading.SendOrPostCallback onSetAgeOfCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetImageScreenDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetImageScreenDelegate;

        private System.Threading.SendOrPostCallback onSetImageScreenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteGenreDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteGenreDelegate;

        private System.Threading.SendOrPostCallback onDeleteGenreCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginAddGenreDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndAddGenreDelegate;

        private System.Threading.SendOrPostCallback onAddGenreCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetGenresDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetGenresDelegate;

        private System.Threading.SendOrPostCallback onGetGenresCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetRelatedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetRelatedDelegate;

        private System.Threading.SendOrPostCallback onGetRelatedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmYearDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmYearDelegate;

        private System.Threading.SendOrPostCallback onSetFilmYearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmGenreDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmGenreDelegate;

        private System.Threading.SendOrPostCallback onSetFilmGenreCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmPriceDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmPriceDelegate;

        private System.Threading.SendOrPostCallback onSetFilmPriceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmIsAgeNeedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmIsAgeNeedDelegate;

        private System.Threading.SendOrPostCallback onSetFilmIsAgeNeedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSubmitPasswordChangeDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSubmitPasswordChangeDelegate;

        private System.Threading.SendOrPostCallback onSubmitPasswordChangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSubmitEMailDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSubmitEMailDelegate;

        private System.Threading.SendOrPostCallback onSubmitEMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmIsSmoothStreamingDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmIsSmoothStreamingDelegate;

        private System.Threading.SendOrPostCallback onSetFilmIsSmoothStreamingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetAllTagsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetAllTagsDelegate;

        private System.Threading.SendOrPostCallback onGetAllTagsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmTagsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmTagsDelegate;

        private System.Threading.SendOrPostCallback onSetFilmTagsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginCanRateDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndCanRateDelegate;

        private System.Threading.SendOrPostCallback onCanRateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginAddRatingDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndAddRatingDelegate;

        private System.Threading.SendOrPostCallback onAddRatingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteCommentDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteCommentDelegate;

        private System.Threading.SendOrPostCallback onDeleteCommentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginAddCommentDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndAddCommentDelegate;

        private System.Threading.SendOrPostCallback onAddCommentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetCommentsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetCommentsDelegate;

        private System.Threading.SendOrPostCallback onGetCommentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmIsRecomendedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmIsRecomendedDelegate;

        private System.Threading.SendOrPostCallback onSetFilmIsRecomendedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmIsPublicDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmIsPublicDelegate;

        private System.Threading.SendOrPostCallback onSetFilmIsPublicCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmSourceDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmSourceDelegate;

        private System.Threading.SendOrPostCallback onSetFilmSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSendFeedbackDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSendFeedbackDelegate;

        private System.Threading.SendOrPostCallback onSendFeedbackCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSendMailToUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSendMailToUserDelegate;

        private System.Threading.SendOrPostCallback onSendMailToUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmTrailerDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmTrailerDelegate;

        private System.Threading.SendOrPostCallback onSetFilmTrailerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetFilmEnNameDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetFilmEnNameDelegate;

        private System.Threading.SendOrPostCallback onSetFilmEnNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteUserDelegate;

        private System.Threading.SendOrPostCallback onDeleteUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginManualAcceptMailDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndManualAcceptMailDelegate;

        private System.Threading.SendOrPostCallback onManualAcceptMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginResetPasswordDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndResetPasswordDelegate;

        private System.Threading.SendOrPostCallback onResetPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndRegistrationDelegate;

        private System.Threading.SendOrPostCallback onRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetLogsDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetLogsDelegate;

        private System.Threading.SendOrPostCallback onGetLogsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetAllRolesDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetAllRolesDelegate;

        private System.Threading.SendOrPostCallback onGetAllRolesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSetIsEnabledDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSetIsEnabledDelegate;

        private System.Threading.SendOrPostCallback onSetIsEnabledCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginRoleChangeDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndRoleChangeDelegate;

        private System.Threading.SendOrPostCallback onRoleChangeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetUserDelegate;

        private System.Threading.SendOrPostCallback onGetUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginSearchUserDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndSearchUserDelegate;

        private System.Threading.SendOrPostCallback onSearchUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteFilmDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteFilmDelegate;

        private System.Threading.SendOrPostCallback onDeleteFilmCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetFreeFilesDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetFreeFilesDelegate;

        private System.Threading.SendOrPostCallback onGetFreeFilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginDeleteFileDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndDeleteFileDelegate;

        private System.Threading.SendOrPostCallback onDeleteFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginGetPhotosDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndGetPhotosDelegate;

        private System.Threading.SendOrPostCallback onGetPhotosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<MainService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MainServiceClient() {
        }
        
        public MainServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    return cookieManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager cookieManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((cookieManager != null)) {
                    cookieManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }


        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetSelectedFilmCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPaymentModulesCompletedEventArgs> GetPaymentModulesCompleted;
        
        /// <summary>
        /// Silverlight allows only asynchronous WCF calls, so each operation reports back through
        /// one of these events. Subscribe before starting the call, or the completion is missed.
        /// Check e.Error and e.Cancelled before reading any result.
        /// </summary>
        public event System.EventHandler<GetUserPaymentsCompletedEventArgs> GetUserPaymentsCompleted;
        
        /// <summary>
        /// Operations whose events use plain AsyncCompletedEventArgs return no value. The handler
        /// learns only whether the call succeeded, failed or was cancelled.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CheckOutCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTagCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SiteVisitCompleted;
        
        /// <summary>
        /// Handlers of typed events like this one read the service's answer from the event args.
        /// </summary>
        public event System.EventHandler<IsFilmReadyForCurrentUserCompletedEventArgs> IsFilmReadyForCurrentUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetUserCheckoutsCompletedEventArgs> GetUserCheckoutsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetUserBalanceCompletedEventArgs> GetUserBalanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCurrentBalanceCompletedEventArgs> GetCurrentBalanceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetFilmLastPhotoCompletedEventArgs> GetFilmLastPhotoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBigCoverCompletedEventArgs> GetBigCoverCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetTopFilmsCompletedEventArgs> GetTopFilmsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRandomFilmCompletedEventArgs> GetRandomFilmCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetFilmsCompletedEventArgs> GetFilmsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CreateNewFilmCompletedEventArgs> CreateNewFilmCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SearchFilmsCompletedEventArgs> SearchFilmsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetFilmCompletedEventArgs> GetFilmCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmNameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmDescriptionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmCountryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ChangeFilmImageCompletedEventArgs> ChangeFilmImageCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAgeOfCurrentUserCompletedEventArgs> GetAgeOfCurrentUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetAgeOfCurrentUserCompleted;
        
        /// <summary>
        /// This event has typed args, unlike SetAgeOfCurrentUserCompleted and the other setters
        /// above, so this operation returns a value.
        /// </summary>
        public event System.EventHandler<SetImageScreenCompletedEventArgs> SetImageScreenCompleted;
        
        /// <summary>
        /// Operations with no return value raise their completion through plain
        /// AsyncCompletedEventArgs, so a handler only learns success through Error and Cancelled
        /// being unset. Check Error before treating the delete as done, because a server failure
        /// still raises this event.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGenreCompleted;
        
        /// <summary>
        /// Events with a typed args class carry the server's return value alongside Error and
        /// Cancelled. Read it only when Error is null.
        /// </summary>
        public event System.EventHandler<AddGenreCompletedEventArgs> AddGenreCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetGenresCompletedEventArgs> GetGenresCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetRelatedCompletedEventArgs> GetRelatedCompleted;
        
        /// <summary>
        /// Each film setting has its own completion event. Handlers for one setting do not fire
        /// when a different setting is saved.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmYearCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmGenreCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmPriceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsAgeNeedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitPasswordChangeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitEMailCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsSmoothStreamingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllTagsCompletedEventArgs> GetAllTagsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmTagsCompleted;
        
        /// <summary>
        /// Separate from AddRatingCompleted, so a handler can gate the rating UI before any rating
        /// is submitted.
        /// </summary>
        public event System.EventHandler<CanRateCompletedEventArgs> CanRateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AddRatingCompletedEventArgs> AddRatingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCommentCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AddCommentCompletedEventArgs> AddCommentCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCommentsCompletedEventArgs> GetCommentsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsRecomendedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsPublicCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmSourceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendFeedbackCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendMailToUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmTrailerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmEnNameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ManualAcceptMailCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ResetPasswordCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegistrationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetLogsCompletedEventArgs> GetLogsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAllRolesCompletedEventArgs> GetAllRolesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetIsEnabledCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RoleChangeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetUserCompletedEventArgs> GetUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SearchUserCompletedEventArgs> SearchUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFilmCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetFreeFilesCompletedEventArgs> GetFreeFilesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPhotosCompletedEventArgs> GetPhotosCompleted;
        
        /// <summary>
        /// Raised when the channel open started through the client's asynchronous open finishes;
        /// Error is set when opening failed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// Raised when the asynchronous close finishes; Error carries any failure while closing the
        /// channel.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    }
}

#pragma warning restore 1591
