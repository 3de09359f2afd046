namespace obnoVik.Client.MainService {
    using System;
    
    
    public partial class MainServiceClient : System.ServiceModel.ClientBase<MainService>, MainService {
        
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
        
        public event System.EventHandler<GetGenresCompletedEventArgs> GetGenresCompleted;
        
        public event System.EventHandler<GetRelatedCompletedEventArgs> GetRelatedCompleted;
        
        /// <summary>
        /// Each film setting has its own completion event. Handlers for one setting do not fire
        /// when a different setting is saved.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmYearCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmGenreCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmPriceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsAgeNeedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitPasswordChangeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitEMailCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsSmoothStreamingCompleted;
        
        public event System.EventHandler<GetAllTagsCompletedEventArgs> GetAllTagsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmTagsCompleted;
        
        /// <summary>
        /// Separate from AddRatingCompleted, so a handler can gate the rating UI before any rating
        /// is submitted.
        /// </summary>
        public event System.EventHandler<CanRateCompletedEventArgs> CanRateCompleted;
        
        public event System.EventHandler<AddRatingCompletedEventArgs> AddRatingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCommentCompleted;
        
        public event System.EventHandler<AddCommentCompletedEventArgs> AddCommentCompleted;
        
        public event System.EventHandler<GetCommentsCompletedEventArgs> GetCommentsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsRecomendedCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmIsPublicCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFilmSourceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendFeedbackCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendMailToUserCompleted;
    }
}
