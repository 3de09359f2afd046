using System.Linq;

namespace obnoVik.Client.Tests
{
    /// <summary>The jobs of the shell, started as the host starts the program and done as a person does them.</summary>
    [Collection("Site")]
    public class ShellTests
    {
        private readonly SiteFixture _site;

        public ShellTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void StartShowsAboutAndRecordsTheVisit()
        {
            var screen = _site.Start();

            Assert.Contains("== About\n  TextBlock txt:     Добро пожаловать", screen.Text);
            _site.SignIn("admin", "admin");
            Assert.Contains(_site.Site.GetLogs().TakeWhile(l => l.Log != "Выход из системы"), l => l.Log == "Посещение сайта");
        }
    }
}
