using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Browser;
using jSLCore.Client.Presentation.AuthorizeService;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Screen = obnoVik.Host.Screen;
using obnoVik.Web;

// The program keeps its state in statics (the page, the channel, the signed-in user): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace obnoVik.Client.Tests
{
    /// <summary>
    /// The back end replacement, started in-process on a free port of 127.0.0.1, with the page
    /// address of the program pointed at it.
    /// </summary>
    public sealed class SiteFixture : IAsyncLifetime
    {
        private readonly string _files = Path.Combine(Path.GetTempPath(), "obnoVik.Tests." + Guid.NewGuid().ToString("N"));

        public WebApplication App { get; private set; }

        public SiteData Site => App.Services.GetRequiredService<SiteData>();

        public async Task InitializeAsync()
        {
            App = Program.Build("--urls", "http://127.0.0.1:0", "--Site:Files=" + _files);
            await App.StartAsync();
            HtmlPage.Document.DocumentUri = new Uri(App.Urls.First() + "/");
        }

        /// <summary>Signs in through the authorization service, as the login dialog does.</summary>
        public void SignIn(string login, string password)
        {
            var factory = new ChannelFactory<jSLAuthorizationService>(new BasicHttpBinding(), new EndpointAddress(App.Urls.First() + "/jSLAuthorizationService.svc"));
            factory.CreateChannel().Authorize(login, password);
            factory.Close();
        }

        /// <summary>Starts the program as the host does, at the site's root with the query given ("?FILMID=3").</summary>
        public Screen Start(string query = "")
        {
            return Screen.Start(new Uri(App.Urls.First() + "/" + query));
        }

        public async Task DisposeAsync()
        {
            await App.StopAsync();
            await App.DisposeAsync();
            Directory.Delete(_files, true);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
