/*
 * Shows a cover flow of top films, a featured film and a poster for whichever film is selected.
 * LoadFavorites fills the cover flow and selects the film flagged IsSelected, or else the middle
 * one, which raises selFilm_Changed. That handler clears the worker's pending queue, fetches a big
 * cover when needed, and shows the poster from Film.PosterCash or fetches it through LoadPoster.
 * Posters come through a separate MainServiceClient kept in posterLoaderClient and replaced on
 * each request; a fetched poster is cached on its film but displayed only while that film is still
 * selected. The featured-film button stores a new choice on the server and then shows it.
 */
namespace obnoVik.Client.Forms
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Input;
	using System.Windows.Markup;
	using System.Windows.Media;
	using obnoVik.Client;
	using static obnoVik.Client.Communication;
	using obnoVik.Client.MainService;
	using jSLCore.Client.Presentation;
	using jSLCore.Client.Presentation.BaseControl;
	using jSLCore.Client.Presentation.BaseControl.Selection;
	using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;
	using jSLCore.Client.Presentation.AuthorizeService;
	using Telerik.Windows.Controls;
	using jSLCore.Client.Presentation.Util;
	using obnoVik.Client.ApplicationBase;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor.Editors;
	using System.ServiceModel;
	using System.Windows.Media.Animation;
	using jSLCore.Client.Presentation.jBinding;
	using jSLCore.Client.Presentation.jBinding.BaseConverters;
	using jSLCore.Client.Utility;
	using obnoVik.Client.Workflow;

	/// <summary>
	/// Represents StartPage control
	/// </summary>
	public partial class StartPage : DataControl
	{
		#region Fields

		/// <summary>
		/// Holds the client of the latest poster request; LoadPoster aborts and replaces it each
		/// time.
		/// </summary>
		private MainServiceClient posterLoaderClient;

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes control instance
		/// </summary>
		public StartPage()
		{
			InitializeComponent();
		}

		#endregion
		#region Methods

		/// <summary>
		/// Loads initial control data
		/// </summary>
		public override void LoadInitialData()
		{
			LoadFavorites();
		}
		/// <summary>
		/// Loads poster for film and shows it when the film is still selected
		/// </summary>
		/// <param name="film">specific film</param>
		private void LoadPoster(Film film)
		{
			posterLoading.IsBusy = true;

			if (posterLoaderClient != null)
			{
				posterLoaderClient.Abort();
			}

			// Quotas are raised to their maximum and both timeouts are one day, with a streamed
			// response, so a large poster image stays within the message limits.
			var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
			{
				MaxBufferSize = int.MaxValue,
				MaxReceivedMessageSize = int.MaxValue,
				ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
				SendTimeout = new TimeSpan(1, 0, 0, 0),
				ReceiveTimeout = new TimeSpan(1, 0, 0, 0),
				TransferMode = TransferMode.StreamedResponse,
			};

			// The service path is appended directly to the current web host address.
			var endpointAddress = new EndpointAddress(new Uri(UIHelper.GetCurrentWebHostAddress() + "MainService.svc"));

			posterLoaderClient = new MainServiceClient(binding, endpointAddress);

			posterLoaderClient.GetFilmLastPhotoCompleted +=
				delegate(object sender1, GetFilmLastPhotoCompletedEventArgs completedEventArgs)
				{
					if (completedEventArgs.Error == null)
					{
						byte[] result = completedEventArgs.Result;

						if (result != null)
						{
							film.PosterCash = new Binary {Bytes = result};

							// The user may have moved on while the request ran, so the poster is
							// cached on its film either way but shown only for the film still
							// selected.
							if (favoriteFilms.SelectedItem == film)
							{
								SetPoster(result);
							}
						}
					}

					// Cleared on every completion, including errors and null results.
					posterLoading.IsBusy = false;
				};

			posterLoaderClient.GetFilmLastPhotoAsync(film.id);
		}
		private void SetPoster(byte[] poster)
		{
			var imageConverter = new jImageSourceConverter();

			filmPoster.Content = imageConverter.Convert(poster, typeof (ImageSource),
			                                            null, null);
		}
		private void LoadFavorites()
		{
			DoWork(
				"Загрузка фильмов",
				delegate(object sender, MultiDoWorkEventArgs args)
				{
					args.Result = Proxy.GetTopFilms();
				},
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					if (eventArgs.Error == null)
					{
						var films = (IEnumerable<Film>) eventArgs.Result;

						favoriteFilms.ItemsSource = films;

						// SingleOrDefault throws if more than one film has IsSelected set; if none
						// has it, the result is null.
						var selectedFilm = films.SingleOrDefault(f => f.IsSelected);

						if (selectedFilm != null)
						{
							favoriteFilms.SelectedItem = selectedFilm;
							return;
						}

						var number = films.Count();

						// Falls back to the middle item: 7 films give index 3, 4 films give index
						// 2, and an empty list gives 0.
						favoriteFilms.SelectedIndex = number/2;
					}
				}
			);
		}

		#endregion
		#region Event handlers

		private void provideSelectedFilm_Clicked(object sender, RoutedEventArgs e)
		{
			var filmList = new FilmList(null) {SelectionMode = GridSelectionMode.ChooseFirstMode};

			filmList.ShowDialog(
				delegate(object o, object data)
				{
					var film = (Film) data;

					DoWork("Установка избранного фильма",
					       delegate(object sender1, MultiDoWorkEventArgs args)
					       {
					           // args.Int carries the film.id passed as DoWork's last argument.
					           Proxy.SetSelectedFilm(args.Int);
					       },
					       delegate(object o1, RunWorkerCompletedEventArgs eventArgs)
					       {
					           if (eventArgs.Error == null)
					           {
					               selFilm.Content = film;
					               // LoadPoster is called even when the film already has a cached
					               // poster.
					               LoadPoster(film);
					           }
					       },
					       film.id);
				});
		}
		private void goSelFilm_Clicked(object sender, RoutedEventArgs e)
		{
		    GotoFilmFromDataContext(sender);
		}
        private void GotoFilmFromDataContext(object sender)
        {
            // Both click handlers rely on the clicked element's DataContext being a Film.
            var frameworkElement = (FrameworkElement)sender;

            var film = (Film)frameworkElement.DataContext;

            MainContentContainer.Current.ShowFilm(film.id);
        }
		private void selFilm_Changed(object sender, SelectionChangedEventArgs e)
		{
			var film = (Film) favoriteFilms.SelectedItem;
	        
			if (film != null)
			{
				SuperWorker superWorker = GetSuperWorker();

				// Drops operations still queued on this control's worker before new loads start.
				superWorker.OperationQueue.Clear();

				if (film.SmallCover != null)
				{
					// A big image whose byte length equals the small cover's is treated as not yet
					// loaded; for example, both at 4096 bytes triggers a reload.
					if (film.BigImage == null || film.BigImage.Bytes.Length == film.SmallCover.Bytes.Length)
					{
						LoadBigCover(film);
					}
				}

				if (film.PosterCash == null)
				{
					LoadPoster(film);
				}
				else
				{
					SetPoster(film.PosterCash.Bytes);
				}

				selFilm.Content = film;
			}
		}
		private void LoadBigCover(Film film)
		{
			DoWork(
				true,
				delegate(object sender, MultiDoWorkEventArgs args) {args.Result = Proxy.GetBigCover(args.Int); },
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					if (eventArgs.Error == null)
					{
						// Only the film object is updated; this delegate sets no control directly.
						film.BigImage = new Binary {Bytes = (byte[]) eventArgs.Result};
					}
				},
				film.id
				);
		}

		private void goPrev_Clicked(object sender, MouseButtonEventArgs e)
		{
			int selectedIndex = favoriteFilms.SelectedIndex;

			// At index 0 the selection stays where it is.
			if (selectedIndex > 0)
			{
				favoriteFilms.SelectedIndex = favoriteFilms.SelectedIndex - 1;
			}
		}
		private void goNext_Clicked(object sender, MouseButtonEventArgs e)
		{
			int selectedIndex = favoriteFilms.SelectedIndex;

			// Moving forward needs selectedIndex + 1 to stay below the count of items.
			int count = ((IEnumerable<Film>) favoriteFilms.ItemsSource).Count();
            
			// With 5 films and index 4, 5 > 5 fails and the selection stays on the last film.
			if (count > (selectedIndex+1))
			{
				favoriteFilms.SelectedIndex = favoriteFilms.SelectedIndex + 1;
			}
		}
		private void selFilmPanel_Clicked(object sender, MouseButtonEventArgs e)
		{
            GotoFilmFromDataContext(sender);
		}

		#endregion
	}
}
