/*
 * Searches films by text, a name-only flag and an optional genre, and shows the matches in a grid
 * that fills in page by page as rows appear. A search returns only film ids, kept in result, and
 * cursor marks how many of them have been handed out. ShowNextPage fetches the films for the next
 * slice of ids and appends them to the grid's collection. The last id of each slice is stored in
 * lastIdToLoad, and filmRow_Loaded asks for the next page when that row loads; the load-all button
 * fetches every remaining id at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using obnoVik.Client.MainService;
using jSLCore;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.Selection;
using jSLCore.Client.Presentation.Wpf.BaseControl.Original;
using jSLCore.Client.Utility;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using obnoVik.Client.Controls;
using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;
using System.Windows.Controls.Primitives;

namespace obnoVik.Client.Forms
{
    public partial class FilmList : SelectControl
    {
        private readonly string _keyWord;

        public FilmList(string keyWord = null)
        {
            _keyWord = keyWord;
            // InitializeComponent has to run before txt is touched, since it creates the control;
            // a null keyword leaves the box empty.
            InitializeComponent();
            txt.Value = _keyWord ?? "";
        }

        #region ProtectedOverridedSelectable members
                          
        /// <summary>
        /// The base selection control works through this grid.
        /// </summary>
        public override ISelectableGrid GetSelectableGrid()
        {
            return grid;
        }

        public override bool IsStandartOkCancelEnabledWhenNotSelectable { get { return false; } }

        /// <summary>
        /// The base control's accept action starts a new search with the current criteria.
        /// </summary>
        protected override void AcceptButtonClicked()
        {
            Search();
        }

        #endregion

        #region Events

        private void Search()
        {
            // With no genre row selected the search sends null; otherwise it sends the selected
            // Genre's id.
            var selectedGenreId =
                (genreGrid.SelectedItem == null)
                ? (int?) null
                : ((Genre) genreGrid.SelectedItem).id;

            this.DoWork("Поиск", 
                (sender, args) => { args.Result = Communication.Proxy.SearchFilms(args.String, (bool)args.Params[1], (int?)args.Params[2]); },
                (o, eventArgs) =>
                    {
                        // On failure the earlier result, cursor and grid contents stay as they
                        // were.
                        if (eventArgs.Error != null)
                        {
                            return;
                        }
                        result = (int[]) eventArgs.Result;

                        // This clears the previous search's trigger id before the first page sets
                        // a new one; the load-all button it hides is shown again just below.
                        DontLoadAnythingElse();
                        cursor = 0;
                        resultAbout.Text = string.Format("Найдено записей: {0}", result.Length);

                        loadAllButton.Visibility = Visibility.Visible;
                        // A fresh collection replaces the grid source, so films from earlier
                        // searches are not kept; ShowNextPage appends to the collection that is
                        // current when it is called.
                        Films= new System.Collections.ObjectModel.ObservableCollection<MainService.Film>();
                        ShowNextPage(15);
                    },
                txt.Value, onlyByName.IsChecked, selectedGenreId);
        }

        private void DontLoadAnythingElse()
        {
            lastIdToLoad = -1;
            loadAllButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Requests exactly the ids not yet loaded, with the splash screen shown: 40 ids with
        /// cursor 15 loads 25 and moves cursor to 40, which ends paging.
        /// </summary>
        private void LoadAll_Clicked(object sender, RoutedEventArgs e)
        {
            ShowNextPage(result.Length - cursor, false);
        }

        #region Load Next Page
        private int[] result;
        private int cursor;
        private int lastIdToLoad;

        /// <summary>
        /// With 40 ids and pages of 15, the first call takes ids 1–15 (cursor 15), the second 16–30
        /// (cursor 30), and the third the 10 left (cursor 45), which passes the end, so paging
        /// stops and the load-all button is hidden.
        /// </summary>
        private void ShowNextPage(int pageSize = 15, bool dontShowSplashScreen = true)
        {
            var idsForSelect = result.Skip(cursor).Take(Math.Min(pageSize, result.Length - cursor)).ToArray();
            if (idsForSelect.Count() == 0)
            {
                DontLoadAnythingElse();
            }
            else
            {
                // The last id of this slice is the trigger: when the grid loads the row for that
                // film, filmRow_Loaded asks for the following page, so paging follows scrolling.
                lastIdToLoad = idsForSelect.ElementAt(idsForSelect.Count()-1);
            }
            // cursor moves by the requested size rather than by the ids actually taken, so it can
            // pass result.Length; the check below treats that as the end.
            cursor += pageSize;

            if (cursor >= result.Length)
            {
                DontLoadAnythingElse();
            }

            VisualStateManager.GoToState(this, "Loading", true);
            // Captured now so that a page arriving after a newer search has replaced Films lands
            // in the detached collection and does not mix into the new results.
            var films = Films;

            this.DoWork(dontShowSplashScreen,
                (sender, args) => { args.Result = Communication.Proxy.GetFilms((int[])args.Params[0]); },
                (o, eventArgs) =>
                    {
                        if (eventArgs.Error == null)
                        {
                            var page = (IEnumerable<MainService.Film>)eventArgs.Result;
                            foreach (var film in page)
                            {
                                films.Add(film);
                            }
                        }
                        // The Ready state is restored even when the request failed.
                        VisualStateManager.GoToState(this, "Ready", true);
                    },
                idsForSelect, 0);
        }

        /// <summary>
        /// Films is the grid's ItemsSource itself, so setting it replaces everything the grid
        /// shows.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<MainService.Film> Films
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<MainService.Film>)grid.ItemsSource; }
            set { grid.ItemsSource = value; }
        }

        private void filmRow_Loaded(object sender, RowLoadedEventArgs rowLoadedEventArgs)
        {
            // Rows without a data item never trigger paging.
            if (rowLoadedEventArgs.DataElement != null)
            {
                int id = ((MainService.Film) rowLoadedEventArgs.DataElement).id;
                if (id == lastIdToLoad)
                {
                    ShowNextPage();
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Search is started right after the genre request rather than from its callback, so the
        /// first search uses whatever genre is selected at that moment.
        /// </summary>
        public override void LoadInitialData()
        {
            this.DoWork("Загрузка жанров",
                                (sender, args) => { args.Result = Communication.Proxy.GetGenres(); },
                                (o, eventArgs) =>
                                    {
                                        if (eventArgs.Error == null)
                                        {
                                            genreGrid.ItemsSource = eventArgs.Result;
                                        }
                                    }
                    );
            Search();
        }

        public override Control GetControlForInitialFocus()
        {
            return txt;
        }

        #region HELPER METHODS
        /// <summary>
        /// Opens the clicked film by its id in the main content area.
        /// </summary>
        private void goFilm_Clicked(object sender, RowSelectedEventArgs e)
        {
            MainService.Film film = (MainService.Film)e.RowObject;
            ApplicationBase.MainContentContainer.Current.ShowFilm(film.id);
        }

        #endregion

        private void genre_Changed(object sender, EventArgs e)
        {
            Search();
        }

        private void search_Clicked(object sender, RoutedEventArgs e)
        {
            Search();
        }

        private void allGenres_Clicked(object sender, RoutedEventArgs e)
        {
            // Clearing the selection makes the next Search send null as the genre id.
            genreGrid.SelectedItem = null;
        }
    }
}
