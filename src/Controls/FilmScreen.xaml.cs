/*
 * Displays a film bound through its DataContext. Clicking the go-film element opens that film by
 * id in the current main content container.
 */
using System.Windows.Controls;
using System.Windows.Input;
using obnoVik.Client.ApplicationBase;
using obnoVik.Client.MainService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.jBinding;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;
using jSLCore.Utility.Extensions;

namespace obnoVik.Client.Controls
{
    public partial class FilmScreen : UserControl
    {
        public FilmScreen()
        {
            InitializeComponent();
        }

        private void goFilm_Clicked(object sender, MouseButtonEventArgs e)
        {
            // The cast requires the DataContext to be a Film.
            var film = (Film)DataContext;
            MainContentContainer.Current.ShowFilm(film.id);
        }
    }
}
