using System.Windows;
using jSLCore.Client.Presentation.ApplicationContainer;
using obnoVik.Client.ApplicationBase;
using obnoVik.Client.Forms;

namespace obnoVik.Client
{
    /// <summary>
    /// The program: at startup jSLCore's application container goes on the screen with the shell as
    /// its content and the login dialog that also offers registration and password reset.
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            RootVisual = new ApplicationContainer
                             {
                                 Content = new MainContentContainer(),
                                 AuthorizationControl = new AuthorizeControlWithRegistration()
                             };
        }
    }
}
