#pragma warning disable 1591

namespace obnoVik.Client.MainService {
    
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {
        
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTagCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SiteVisitCompleted;
        
        /// <summary>
        /// Handlers of typed events like this one read the service's answer from the event args.
        /// </summary>
        public event System.EventHandler<IsFilmReadyForCurrentUserCompletedEventArgs> IsFilmReadyForCurrentUserCompleted;
        
        public event System.EventHandler<GetUserCheckoutsCompletedEventArgs> GetUserCheckoutsCompleted;
        
        public event System.EventHandler<GetUserBalanceCompletedEventArgs> GetUserBalanceCompleted;
        
        public event System.EventHandler<GetCurrentBalanceCompletedEventArgs> GetCurrentBalanceCompleted;
        
        public event System.EventHandler<GetFilmLastPhotoCompletedEventArgs> GetFilmLastPhotoCompleted;
        
        public event System.EventHandler<GetBigCoverCompletedEventArgs> GetBigCoverCompleted;
        
        public event System.EventHandler<GetTopFilmsCompletedEventArgs> GetTopFilmsCompleted;
        
        public event System.EventHandler<GetRandomFilmCompletedEventArgs> GetRandomFilmCompleted;
        
        public event System.EventHandler<GetFilmsCompletedEventArgs> GetFilmsCompleted;
        
        public event System.EventHandler<CreateNewFilmCompletedEventArgs> CreateNewFilmCompleted;
        
        public event System.EventHandler<SearchFilmsCompletedEventArgs> SearchFilmsCompleted;
        
        public event System.EventHandler<GetFilmCompletedEventArgs> GetFilmCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmDescriptionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmCountryCompleted;
        
        public event System.EventHandler<ChangeFilmImageCompletedEventArgs> ChangeFilmImageCompleted;
        
        public event System.EventHandler<GetAgeOfCurrentUserCompletedEventArgs> GetAgeOfCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetAgeOfCurrentUserCompleted;
        
        /// <summary>
        /// This event has typed args, unlike SetAgeOfCurrentUserCompleted and the other setters
        /// above, so this operation returns a value.
        /// </summary>
        public event System.EventHandler<SetImageScreenCompletedEventArgs> SetImageScreenCompleted;
    }
}

#pragma warning restore 1591
