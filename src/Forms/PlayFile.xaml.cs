namespace obnoVik.Client.Forms
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Markup;
	using Microsoft.Web.Media.SmoothStreaming;
	using obnoVik.Client;
	using obnoVik.Client.Controls;
	using static obnoVik.Client.Communication;
	using obnoVik.Client.MainService;
	using obnoVik.Client.Workflow;
	using jSLCore.Client.Presentation;
	using jSLCore.Client.Presentation.BaseControl;
	using jSLCore.Client.Presentation.jBinding;
	using jSLCore.Client.Presentation.jBinding.BaseConverters;
	using jSLCore.Client.Utility;
	using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;
	using Telerik.Windows.Controls;
	using obnoVik.Client.ApplicationBase;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor;
	using jSLCore.Client.Presentation.BaseControl.ValueEditor.Editors;
	using jSLCore.Client.Presentation.AuthorizeService;
	using jSLCore.Client.Presentation.Util;
	using jSLCore.Client.Utility.Debug;

	/// <summary>
	/// Represents dialog that plays a video file
	/// </summary>
	public partial class PlayFile : DialogControl
	{
		#region Fields

		private readonly string _fileName;

		#endregion
		#region Constructors

		/// <summary>
		/// Initailizes control instance
		/// </summary>
		public PlayFile(string fileName) : this()
		{
			_fileName = fileName;
		}

		/// <summary>
		/// Initializes control instance
		/// </summary>
		public PlayFile()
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
			// The file name is used both as the player source and as its header text.
			DataHelper.SetSource(player, _fileName, true, false);

			// A null name from the parameterless constructor leaves the header empty.
			player.Header = _fileName;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets a value indicating whether to show Commit buttons
		/// </summary>
		public override bool IsOkVisible
		{
			// Playback has nothing to commit, so only the close button is shown.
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
	}
}
