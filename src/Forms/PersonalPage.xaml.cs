/*
 * Shows one user's name, balance, purchases and payments in a dialog, keyed by the user name given
 * at construction. LoadInitialData sets the name at once and starts three DoWork loads, each
 * passing _userName to a Proxy call and filling its own text block or grid only when no error came
 * back. The reload button repeats the whole sequence. The pay button opens a payment module list
 * and hands the chosen module to DataHelper.Pay, and picking a purchase row opens that row's film.
 */
namespace obnoVik.Client.Forms
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Markup;
	using obnoVik.Client;
	using static obnoVik.Client.Communication;
	using obnoVik.Client.MainService;
	using jSLCore.Client.Presentation;
	using jSLCore.Client.Presentation.BaseControl;
	using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;
	using jSLCore.Client.Presentation.AuthorizeService;
	using Telerik.Windows.Controls;
	using jSLCore.Client.Presentation.Util;
	using obnoVik.Client.ApplicationBase;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor.Editors;
	using jSLCore.Client.Presentation.BaseControl.Selection;
	using obnoVik.Client.Workflow;

	/// <summary>
	/// Represents personal page of a user with balance, payments and checkouts
	/// </summary>
	public partial class PersonalPage : DialogControl
	{
		#region Fields

		/// <summary>
		/// Set only by the user-name constructor; every load uses it as the key for its service
		/// call.
		/// </summary>
		private readonly string _userName;

		#endregion
		#region Constructors

		/// <summary>
		/// Initailizes control
		/// </summary>
		public PersonalPage(string userName) : this()
		{
			_userName = userName;
		}
		/// <summary>
		/// Initializes control instance
		/// </summary>
		public PersonalPage()
		{
			InitializeComponent();
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets a value indicating whether to show Commit buttons
		/// </summary>
		public override bool IsOkVisible
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether to show Ok and Cancel standart buttons
		/// </summary>
		public override bool IsStandartOkCancelEnabled
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Gets cancel button content
		/// </summary>
		public override object CancelContent
		{
			get { return "Закрыть"; }
		}

		#endregion
		#region Methods

		/// <summary>
		/// Loads initial control data
		/// </summary>
		public override void LoadInitialData()
		{
			// Each step fills a different control and none reads another's result, so no step
			// depends on another's outcome.
			LoadUserName();
			LoadBalance();
			LoadCheckouts();
			LoadPayments();
		}

		private void LoadPayments()
		{
			DoWork(
				"Загрузка оплат",
				delegate(object sender, MultiDoWorkEventArgs args)
				{
					// args.String carries the _userName passed as DoWork's last argument.
					args.Result = Proxy.GetUserPayments(args.String);
				},
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					// On error the grid keeps whatever it showed before, including earlier data
					// after a reload.
					if (eventArgs.Error == null)
					{
						this.payGrid.ItemsSource = eventArgs.Result;
					}
				},
				_userName
			);
		}
		private void LoadCheckouts()
		{
			DoWork(
				"Загрузка покупок",
				delegate(object sender, MultiDoWorkEventArgs args)
				{
					args.Result = Proxy.GetUserCheckouts(args.String);
				},
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					if (eventArgs.Error == null)
					{
						this.buyGrid.ItemsSource = eventArgs.Result;
					}
				},
				_userName
			);

		}

		private void LoadBalance()
		{
			DoWork(
				"Загрузка баланса",
				delegate(object sender, MultiDoWorkEventArgs args)
				{
					args.Result = Proxy.GetUserBalance(args.String);
				},
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					if (eventArgs.Error == null)
					{
						// A result of 150 shows as "150 р."; on error the previous text stays.
						balanceTxt.Text = string.Format("{0} р.", eventArgs.Result);
					}
				},
				_userName
			);
		}

		private void LoadUserName()
		{
			// Needs a non-null _userName, which the parameterless constructor does not set.
			nameTxt.Text = _userName.Trim();
		}

		#endregion
		#region Event handlers

		private void reload_Clicked(object sender, RoutedEventArgs e)
		{
			LoadInitialData();
		}
		private void pay_Clicked(object sender, RoutedEventArgs e)
		{
			var paymentModuleList = new PaymentModuleList
			                        	{
			                        		SelectionMode = GridSelectionMode.ChooseFirstMode,
			                        	};

			paymentModuleList.ShowDialog(
				delegate(object o, object data)
				{
					// The chosen item is expected to be a PaymentModule; its FormatUriString and
					// Description go to DataHelper.Pay together with this user's name.
					var paymentModule = (PaymentModule) data;

					DataHelper.Pay(paymentModule.FormatUriString, _userName, paymentModule.Description);
				});
		}
		private void goFilm_Clicked(object sender, RowSelectedEventArgs e)
		{
			// Rows of the purchase grid are CheckOut objects, so the selected row's FilmId picks
			// the film to open.
			var checkOut = (CheckOut) e.RowObject;

			MainContentContainer.Current.ShowFilm(checkOut.FilmId);
		}

		#endregion
	}
}
