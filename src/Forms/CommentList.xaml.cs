/*
 * Shows one film's comments in a grid and lets the user add or delete them through the service
 * proxy. LoadInitialData fetches the list for the stored film id and binds it. A delete reloads
 * the whole list, while an add only inserts the comment the server returns at the top. The grid's
 * ItemsSource is the only store of the list, read and written through Comments.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using obnoVik.Client.MainService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;
using jSLCore.Utility.Extensions;

namespace obnoVik.Client.Forms
{
    public partial class CommentList : DialogControl
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so loading would then request the
        /// comments of film 0.
        /// </summary>
        private readonly int _filmId;

        /// <summary>
        /// Chaining to the parameterless constructor runs InitializeComponent before the id is
        /// stored.
        /// </summary>
        public CommentList(int filmId)
            : this()
        {
            _filmId = filmId;
        }

        public CommentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard buttons are on, but OK is hidden, so only Cancel shows, relabelled with the
        /// close text below.
        /// </summary>
        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                return true;
            }
        }

        public override bool IsOkVisible
        {
            get
            {
                return false;
            }
        }

        public override void LoadInitialData()
        {
            // The film id is passed as the work parameter and read back as args.Int. On error
            // Comments is not assigned, so the grid keeps whatever it showed before.
            DoWork("Загрузка комментариев", (sender, args) => { args.Result = Communication.Proxy.GetComments(args.Int); },
                   (o, eventArgs) =>
                   {
                       if (eventArgs.Error == null)
                           Comments = ((Comment[])eventArgs.Result).ToObservableCollection();
                   }, _filmId);
        }

        /// <summary>
        /// There is no backing field, so the value is null until the first load succeeds.
        /// </summary>
        public ObservableCollection<Comment> Comments
        {
            get { return (ObservableCollection<Comment>)grid.ItemsSource; }
            set { grid.ItemsSource = value; }
        }

        public override object CancelContent
        {
            get
            {
                return "Закрыть";
            }
        }

        /// <summary>
        /// Each row's button inherits that row's Comment as its DataContext, which supplies the id
        /// to delete.
        /// </summary>
        private void deleteComment_Clicked(object sender, RoutedEventArgs e)
        {
            var element = (FrameworkElement)sender;
            var comment = (Comment)element.DataContext;

            DoWork("Удаление комментария", (o, args) => { Communication.Proxy.DeleteComment(args.Int); },
                   (sender1, eventArgs) =>
                   {

                       // After a successful delete the full list is fetched again rather than
                       // removing the row locally.
                       if(eventArgs.Error == null)
                           LoadInitialData();

                   }, comment.id);

        }

        private void addComment_Clicked(object sender, RoutedEventArgs e)
        {
           var dlg = new jAskForStringBox("Текст комментария:", string.Empty, true, new jNotEmptyStringRule(), null);

            dlg.ShowDialog(( o, data) =>
                               {
                                   var userComm = (string)data;

                                   // Two parameters are passed: args.Int reads the film id and
                                   // Params[1] the entered text.
                                   DoWork("Добавление комментария", ( sender1, args) => { args.Result = Communication.Proxy.AddComment(args.Int, (string)args.Params[1]); },
                                          (o1, eventArgs) =>
                                              {
                                                  if (eventArgs.Error == null)
                                                  {
                                                      // Index 0 puts the new comment first, with no reload
                                                      // from the server.
                                                      Comments.Insert(0, (Comment)eventArgs.Result);

                                                  }
                                              }, _filmId, userComm
                                       );
                               }


                    );

        }




    }
}
