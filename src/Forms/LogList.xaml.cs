namespace obnoVik.Client.Forms
{
	using System.ComponentModel;
	using System.Collections;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Markup;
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
	using jSLCore.Client.Utility.Debug;
	using obnoVik.Client.Workflow;

	/// <summary>
	/// Represents jSLCore page for LogItems list output and filtering
	/// </summary>
	public partial class LogList : SelectControl
	{
		/// <summary>
		/// Initializes control instance
		/// </summary>
		public LogList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads initial control data
		/// </summary>
		public override void LoadInitialData()
		{
			DoWork(
				"Загрузка",
				delegate(object sender, MultiDoWorkEventArgs args)
				{
					// Runs in the background worker; the result is only handed to the grid in the
					// completion delegate on the UI thread.
					args.Result = Proxy.GetLogs();
				},
				delegate(object o, RunWorkerCompletedEventArgs eventArgs)
				{
					// On error the grid keeps its previous items; no empty list is assigned.
					if (eventArgs.Error == null)
					{
						// The service result is cast to a non-generic sequence so any collection
						// type returned by GetLogs can be bound.
						grid.ItemsSource = (IEnumerable)eventArgs.Result;
					}
				}
			);
		}

		/// <summary>
		/// When overridden in derived class returns ISelectableGrid som of sub-controls
		/// </summary>
		/// <returns>ISelectableGrid control</returns>
		public override ISelectableGrid GetSelectableGrid()
		{
			return this.grid;
		}

		/// <summary>
		/// Gets value to show ok button when selection mode cancelled
		/// </summary>
		public override bool IsOkVisibleWhenNotSelectable
		{
			// Without a selection mode there is nothing to confirm, so only the close button is
			// offered.
			get { return false; }
		}

		/// <summary>
		/// Gets cancel content when selection mode cancelled
		/// </summary>
		public override object CancelContentWhenNotSelectable
		{
			get { return "Закрыть"; }
		}

		/// <summary>
		/// Gets value to show Ok cancel buttons when selection mode cancelled
		/// </summary>
		public override bool IsStandartOkCancelEnabledWhenNotSelectable
		{
			get
			{
				// Keeps the standard button bar so the close button from
				// CancelContentWhenNotSelectable still appears.
				return true;
			}
		}
	}
}
