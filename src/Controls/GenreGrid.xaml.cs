namespace obnoVik.Client.Controls
{
	using System.Windows;
	using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;

	/// <summary>
	/// Represents read-only grid of genres
	/// </summary>
	public partial class GenreGrid : jSLRadGrid
	{
		/// <summary>
		/// Initializes control instance
		/// </summary>
		public GenreGrid()
		{
			InitializeComponent();

			// The style is taken from the control's own resources, so it must be set after
			// InitializeComponent has loaded them.
			Style = (Style) Resources["radGrid"];
			IsReadOnly = true;
		}
	}
}
