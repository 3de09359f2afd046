using System.Linq;
using System.ServiceModel;
using jSLCore.Client.Presentation.AuthorizeService;

namespace obnoVik.Client.Tests
{
    /// <summary>The service client as the program calls it, against the back end replacement.</summary>
    [Collection("Site")]
    public class ServiceTests
    {
        private readonly SiteFixture _site;

        public ServiceTests(SiteFixture site)
        {
            _site = site;
            _site.SignIn("admin", "admin");
        }

        [Fact]
        public void FilmGivenFieldsIsFoundAndComesBackWithThem()
        {
            var proxy = Communication.Proxy;
            var genre = proxy.AddGenre("Вестерн");
            var film = proxy.CreateNewFilm("Хороший, плохой, злой");
            proxy.SetFilmEnName(film.id, "Il buono, il brutto, il cattivo");
            proxy.SetFilmDescription(film.id, "Три стрелка ищут золото");
            proxy.SetFilmCountry(film.id, "Италия");
            proxy.SetFilmTags(film.id, "ЛЕОНЕ;ИСТВУД");
            proxy.SetFilmYear(film.id, 1966);
            proxy.SetFilmPrice(film.id, 50m);
            proxy.SetFilmGenre(film.id, genre.id);
            proxy.SetFilmSource(film.id, "gbu.mp4");
            proxy.SetFilmIsPublic(film.id, true);

            Assert.Equal(new[] { film.id }, proxy.SearchFilms("brutto", false, genre.id));
            Assert.Equal(new[] { film.id }, proxy.SearchFilms("иствуд", false, null));
            Assert.Empty(proxy.SearchFilms("brutto", true, null));
            Assert.Empty(proxy.SearchFilms("brutto", false, genre.id + 1000));

            var found = proxy.GetFilms(new[] { film.id }).Single();
            Assert.Equal("Хороший, плохой, злой", found.Name);
            Assert.Equal("Il buono, il brutto, il cattivo", found.EnName);
            Assert.Equal("Три стрелка ищут золото", found.Description);
            Assert.Equal("Италия", found.Country);
            Assert.Equal("ЛЕОНЕ;ИСТВУД", found.Tags);
            Assert.Equal(1966, found.Year);
            Assert.Equal(50m, found.Price);
            Assert.Equal("Вестерн", found.GenreName);
            Assert.Equal("gbu.mp4", found.SourceUri);
        }

        [Fact]
        public void BuyingIsRefusedWhileTheBalanceIsShort()
        {
            var proxy = Communication.Proxy;
            var film = proxy.CreateNewFilm("Платный фильм");
            var balance = proxy.GetCurrentBalance();
            proxy.SetFilmPrice(film.id, balance + 100m);

            Assert.Throws<FaultException<jWorkflowException>>(() => proxy.CheckOut(film.id));
            Assert.False(proxy.IsFilmReadyForCurrentUser(film.id));

            _site.Site.TopUp("admin", 100m);
            proxy.CheckOut(film.id);
            Assert.True(proxy.IsFilmReadyForCurrentUser(film.id));
            Assert.Equal(0m, proxy.GetCurrentBalance());
            Assert.Contains(proxy.GetUserCheckouts("admin"), c => c.FilmId == film.id);
        }
    }
}
