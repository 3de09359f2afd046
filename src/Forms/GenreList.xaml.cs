/*
 * Selectable list of genres with add and delete actions, each backed by a service call run through
 * DoWork. On load it fetches the genres, wraps them in an observable collection and sets that as
 * the grid's items source. The Genres property reads and writes that same items source, so the
 * grid and the collection are one state. Adding asks for a title, creates the genre on the service
 * and inserts the result locally. Deleting a row calls the service with the genre's id and, on
 * success, removes that same object from the collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using obnoVik.Client.Controls;
using obnoVik.Client.MainService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.BaseControl.Selection;
using jSLCore.Client.Presentation.jBinding;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;
using jSLCore.Utility.Extensions;

namespace obnoVik.Client.Forms
{
    public partial class GenreList : SelectControl
    {
        public GenreList()
        {
            InitializeComponent();
        }

        public override void LoadInitialData()
        {
            // The collection is replaced only when the call succeeded; on error Genres keeps its
            // previous value, which may be null.
            DoWork("Загрузка жанров", ( sender, args ) => args.Result = Communication.Proxy.GetGenres(), (o, eventArgs) =>
                                                                                  {
                                                                                      if (eventArgs.Error == null)
                                                                                      Genres = ( (IEnumerable<Genre>) eventArgs.Result).ToObservableCollection();
                                                                                  });
        }

        public ObservableCollection<Genre> Genres
        {
            // The cast yields null while no source is set, and throws if the items source holds
            // anything other than an ObservableCollection<Genre>.
            get { return (ObservableCollection<Genre>)grid.ItemsSource; }
            set { grid.ItemsSource = value; }
        }

        public override ISelectableGrid GetSelectableGrid()
        {
            return grid;
        }

        /// <summary>
        /// Returning false keeps the OK button hidden while the list is not used for selection.
        /// </summary>
        public override bool IsOkVisibleWhenNotSelectable
        {
            get
            {
                return false;
            }
        }

        

        private void addGenre_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The box starts empty and checks input with jNotEmptyStringRule; its callback
            // receives the entered string as data.
            var box = new jAskForStringBox("Название", string.Empty, false, new jNotEmptyStringRule());
            box.ShowDialog((o, data) =>{
                                           var title = (string) data;
                                           DoWork("Создание жанра", (sender1, args) =>
                                                                            args.Result = Communication.Proxy.AddGenre(title), (o1, eventArgs) =>
                                                                                                                               {
                                                                                                                                   // A new genre goes at the top of the list so it
                                                                                                                                   // stays visible without reloading. After a failed
                                                                                                                                   // initial load the list starts with it.
                                                                                                                                   if (eventArgs.Error == null)
                                                                                                                                   {
                                                                                                                                       if (Genres == null)
                                                                                                                                           Genres = new ObservableCollection<Genre>();
                                                                                                                                       Genres.Insert(0, (Genre)eventArgs.Result);
                                                                                                                                   }
                                                                                                                               });
                                       });
        }

        

        private void deleteGenre_Clicked(object sender, RowSelectedEventArgs e)
        {
            // The row object is captured so the completion callback removes exactly this instance.
            var genre = (Genre) e.RowObject;
            // genre.id is passed as the trailing DoWork argument and read inside the worker as
            // args.Int.
            DoWork("Удаление жанра", (o, args) => Communication.Proxy.DeleteGenre(args.Int), (sender1, eventArgs) =>
                                                                                             {
                                                                                                 if (eventArgs.Error == null)
                                                                                                     this.Genres.Remove(genre);
                                                                                             }, genre.id);
        }
    }
}
