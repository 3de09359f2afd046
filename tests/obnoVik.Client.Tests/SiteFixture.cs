using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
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

        /// <summary>A registered user with a confirmed address (password "kino"); the administrator is left signed in on the site.</summary>
        public void NewUser(string login)
        {
            Communication.Proxy.Registration(login, "kino", login + "@localhost");
            SignIn("admin", "admin");
            Communication.Proxy.ManualAcceptMail(login);
        }

        /// <summary>Takes the steps while the site is down, then starts a new site at the same address, with the data of a new start.</summary>
        public void Down(Action steps)
        {
            var url = App.Urls.First();
            // Off the program's thread, whose dispatcher runs only while the program is acted on.
            Task.Run(DisposeAsync).Wait();
            try
            {
                steps();
            }
            finally
            {
                App = Program.Build("--urls", url, "--Site:Files=" + _files);
                Task.Run(() => App.StartAsync()).Wait();
            }
        }

        /// <summary>The address of a media file stored on the site.</summary>
        public string Media(string name)
        {
            return App.Urls.First() + "/" + name;
        }

        /// <summary>Signs in through the login dialog of the shell, as a person does.</summary>
        public static void LogIn(Screen screen, string login, string password)
        {
            screen.Click("Вход");
            screen.Type("login", login);
            screen.Type("password", password);
            screen.Click("Войти");
        }

        /// <summary>The row of a grid or list on the screen that shows these cells.</summary>
        public static int Row(Screen screen, string cells)
        {
            return int.Parse(Regex.Match(screen.Text, @"\[(\d+)\] ([^\n]* \| )?" + Regex.Escape(cells) + @"( \||\n)").Groups[1].Value);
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
