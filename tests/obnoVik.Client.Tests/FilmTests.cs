/*
 * Drives the film screens through a started client and checks them by the text that Screen
 * renders. In that text each dialog opens with a "== Name" line and each control shows as its
 * type, name and text. Each test first seeds its films on the back end through SiteData signed in
 * as the administrator. It then starts the program, usually closing the About dialog a start
 * opens, and clicks, types, selects and scrolls as a person would. The fixture is shared by the
 * "Site" collection, so film names differ between tests, the static age flag is reset, and films
 * opened by name take row 0.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using obnoVik.Client.MainService;
using obnoVik.Client.Workflow;
using obnoVik.Host;
using obnoVik.Web;
using static obnoVik.Client.Tests.SiteFixture;

namespace obnoVik.Client.Tests
{
    /// <summary>
    /// The film screens (home page, search, film detail, player, rating, comments, purchase), used as a
    /// person uses them. Each test seeds its own films on the back end as the administrator.
    /// </summary>
    [Collection("Site")]
    public class FilmTests
    {
        /// <summary>
        /// The running site and its back end, shared by every test of the "Site" collection instead
        /// of being made anew for each test.
        /// </summary>
        private readonly SiteFixture _site;

        public FilmTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void TheHomePageShowsTheFeaturedFilmWithItsCoverAndPosterAndOpensIt()
        {
            var site = Admin();
            var featured = PublicFilm("Солярис");
            // Images are byte arrays of distinct lengths because the screen shows an image as
            // "image of N bytes". Here 40000 marks the cover, 50000 the featured poster and 30000
            // the second film's poster.
            site.ChangeFilmImage(featured.id, new byte[40000]);
            site.SetImageScreen(featured.id, new byte[50000]);
            site.SetSelectedFilm(featured.id);
            var second = PublicFilm("Сталкер");
            // Marked recommended and rated, the second film is expected next to the featured one,
            // at index 1.
            site.SetFilmIsRecomended(second.id, true);
            site.AddRating(second.id, 5);
            site.SetImageScreen(second.id, new byte[30000]);

            var screen = _site.Start();
            // Closes the About dialog that a start opens.
            screen.Click("Закрыть");
            Assert.Contains("favoriteFilms: selected [0]\n", screen.Text);
            // The featured slide lists the title, the cover, the detail button and then the
            // poster, in that order.
            Assert.Contains("TextBlock: Солярис\n    Image: image of 40000 bytes\n    Button: Подробнее\n    Image: image of 50000 bytes\n", screen.Text);

            // Forth and back at once: the poster of the second film, answered late, is not shown.
            screen.Find("Вперед").RaiseMouseClick();
            screen.Click("Назад");
            Assert.Contains("TextBlock: Солярис\n    Image: image of 40000 bytes\n    Button: Подробнее\n    Image: image of 50000 bytes\n", screen.Text);

            // Going back on the first film stays at index 0 rather than wrapping to the last.
            screen.Click("Назад");
            Assert.Contains("favoriteFilms: selected [0]\n", screen.Text);
            screen.Click("Вперед");
            Assert.Contains("favoriteFilms: selected [1]\n", screen.Text);
            // The second film has no cover, so no image line comes between its title and its
            // button.
            Assert.Contains("TextBlock: Сталкер\n    Button: Подробнее\n    Image: image of 30000 bytes\n", screen.Text);

            screen.Click("Назад");
            screen.Click("Подробнее");
            Assert.Contains("== FilmDetail\n", screen.Text);
            Assert.Contains("  TextBlock: Солярис\n", screen.Text);
        }

        [Fact]
        public void TheAdministratorChoosesTheFeaturedFilm()
        {
            var film = PublicFilm("Аэлита");

            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            screen.Click("Главная");
            // The chooser searches on Enter. Selecting a row makes that film the featured one at
            // once, which the back end's first top film confirms.
            screen.Click("Выбрать избранный фильм");
            screen.Type("txt", "Аэлита");
            screen.Press("txt", Key.Enter);
            screen.Select("grid", 0);
            Assert.Contains("TextBlock: Аэлита\n", screen.Text);
            Assert.Equal(film.id, _site.Site.GetTopFilms()[0].id);

            screen.Click("Главная");
            Assert.Contains("favoriteFilms: selected [0]\n", screen.Text);
            Assert.Contains("TextBlock: Аэлита\n", screen.Text);
        }

        [Fact]
        public void SearchFindsByTextByTitleOnlyAndByGenreAndOpensTheFilm()
        {
            var site = Admin();
            var genre = site.AddGenre("Трагикомедия");
            var inDescription = PublicFilm("Кин-дза-дза");
            // Only the description holds "пепелац", and the other film has it in its title with a
            // capital letter. Two hits therefore also show that the search ignores case.
            site.SetFilmDescription(inDescription.id, "Два землянина и пепелац");
            site.SetFilmGenre(inDescription.id, genre.id);
            PublicFilm("Пепелац над Плюком");

            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Type("searchTxt", "пепелац");
            screen.Press("searchTxt", Key.Enter);
            Assert.Contains("resultAbout: Найдено записей: 2\n", screen.Text);

            // Searching by title only leaves just the film whose title holds the word.
            screen.Click("onlyByName");
            screen.Click("searchButton");
            Assert.Contains("resultAbout: Найдено записей: 1\n", screen.Text);
            Assert.Contains("Пепелац над Плюком", screen.Text);

            // Title-only is turned off again before the genre is picked, so the single hit comes
            // from the genre alone.
            screen.Click("onlyByName");
            screen.Select("genreGrid", Row(screen, "Трагикомедия"));
            Assert.Contains("resultAbout: Найдено записей: 1\n", screen.Text);
            Assert.DoesNotContain("Пепелац над Плюком", screen.Text);

            // Clears the genre filter, which brings back both hits.
            screen.Click("Все жанры");
            Assert.Contains("resultAbout: Найдено записей: 2\n", screen.Text);

            screen.Select("grid", Row(screen, "Кин-дза-дза"));
            Assert.Contains("== FilmDetail\n", screen.Text);
            Assert.Contains("  TextBlock: Два землянина и пепелац\n", screen.Text);
        }

        [Fact]
        public void SearchResultsComeAPageAtATimeAsRowsAreScrolledIntoViewOrAllAtOnce()
        {
            Admin();
            // The numbers 10 to 40 give 31 films whose names all match the one search text.
            for (var i = 10; i < 41; i++)
            {
                PublicFilm("Сериал, серия " + i);
            }

            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Type("searchTxt", "Сериал, серия");
            screen.Press("searchTxt", Key.Enter);
            Assert.Contains("resultAbout: Найдено записей: 31\n", screen.Text);
            // Grid rows render as "[n] ..." lines, so the pattern counts the films shown. The
            // first page holds 15 of the 31.
            Assert.Equal(15, Regex.Matches(screen.Text, @"\] [^\n]*Сериал, серия").Count);

            // Scrolling row 14, the last of the first page, into view loads the next 15.
            screen.Scroll("grid", 14);
            Assert.Equal(30, Regex.Matches(screen.Text, @"\] [^\n]*Сериал, серия").Count);

            // Loads the last film and hides the button, since nothing is left to load.
            screen.Click("Показать все");
            Assert.Equal(31, Regex.Matches(screen.Text, @"\] [^\n]*Сериал, серия").Count);
            Assert.DoesNotContain("Показать все", screen.Text);

            // A second search before the first has answered shows its own films only.
            ((ButtonBase)screen.Find("searchButton")).RaiseClick();
            // Picking a genre starts the second search. None of these films has a genre, so it
            // finds 0.
            screen.Select("genreGrid", 0);
            Assert.Contains("resultAbout: Найдено записей: 0\n", screen.Text);
            Assert.Empty(Regex.Matches(screen.Text, @"\] [^\n]*Сериал, серия"));

            // With the site down, a page that fails leaves the list not loading, and a search that fails is shown.
            screen.Click("Все жанры");
            // Down runs these steps while the site is unreachable, so both the page load and the
            // search fail.
            _site.Down(() =>
            {
                screen.Scroll("grid", 14);
                screen.Click("searchButton");
            });
            // The 15 rows of the search made before the site went down are all that remain.
            Assert.Equal(15, Regex.Matches(screen.Text, @"\] [^\n]*Сериал, серия").Count);
            Assert.DoesNotContain("Загрузка...", screen.Text);
            Assert.Contains("== ErrorBox\n", screen.Text);
        }

        [Fact]
        public void AFilmLinkOpensTheDetailWithItsFactsCoverLinkAndRelatedFilms()
        {
            var site = Admin();
            var genre = site.AddGenre("Притча");
            var film = PublicFilm("Жертвоприношение");
            site.SetFilmDescription(film.id, "Последний фильм режиссёра");
            site.SetFilmYear(film.id, 1986);
            site.SetFilmPrice(film.id, 120m);
            site.SetFilmGenre(film.id, genre.id);
            site.SetFilmTags(film.id, "ТАРКОВСКИЙ;ШВЕЦИЯ");
            site.ChangeFilmImage(film.id, new byte[40000]);
            var related = PublicFilm("Ностальгия");
            site.SetFilmTags(related.id, "ТАРКОВСКИЙ");
            site.ChangeFilmImage(related.id, new byte[30000]);

            // An id that is not a number opens no film detail.
            Assert.DoesNotContain("FilmDetail", _site.Start("?FILMID=один").Text);

            var screen = _site.Start("?FILMID=" + film.id);
            // The share link is the first address the host listens on, with the film id as its
            // query.
            var link = _site.App.Urls.First() + "/?FILMID=" + film.id;
            foreach (var shown in new[] { "Жертвоприношение", "Последний фильм режиссёра", "1986", "120", "Притча", "ТАРКОВСКИЙ;ШВЕЦИЯ", link })
            {
                // Each fact is a control's text, so it follows ": " and ends its own line.
                Assert.Contains(": " + shown + "\n", screen.Text);
            }
            Assert.Contains("Image image: image of 40000 bytes\n", screen.Text);

            // Clicking the link copies it to the clipboard, which the screen reports in the text
            // that Execute returns.
            Assert.Contains("clipboard: " + link + "\n", screen.Execute("click " + link));

            // The cover opens a dialog of the same image, and clicking the image there closes the
            // dialog.
            screen.Click("image");
            Assert.Contains("== ImageDialog\n  Image image: image of 40000 bytes\n", screen.Text);
            screen.Click("image");
            Assert.DoesNotContain("ImageDialog", screen.Text);

            // The related film shares the tag "ТАРКОВСКИЙ" and opens in place of the current
            // detail, which then lists this film as related. A single FilmDetail header proves the
            // detail was not stacked.
            screen.Click("Ностальгия");
            Assert.Contains("  TextBlock: ТАРКОВСКИЙ\n", screen.Text);
            Assert.Contains("  TextBlock: Жертвоприношение\n", screen.Text);
            Assert.Single(Regex.Matches(screen.Text, "== FilmDetail"));
        }

        [Fact]
        public void TheAgeQuestionClosesTheFilmOnNoAndIsRememberedAndSavedOnYes()
        {
            var film = PublicFilm("Калигула");
            _site.Site.SetFilmIsAgeNeed(film.id, true);
            _site.NewUser("vzroslyi");
            // AgeDone is static and outlives a Start. It is reset here so the age question comes
            // up as on a fresh start.
            DataHelper.AgeDone = false; // as on a fresh start of the plug-in

            var screen = _site.Start("?FILMID=" + film.id);
            Assert.Contains("== QuestionBox\n  TextBlock messageTxt: Данный фильм имеет возрастное ограничение.", screen.Text);
            screen.Click("Нет");
            Assert.DoesNotContain("FilmDetail", screen.Text);

            screen = _site.Start("?FILMID=" + film.id);
            screen.Click("Да");
            Assert.Contains("== FilmDetail\n", screen.Text);
            screen.Click("Закрыть");
            // Within the same run the "Да" answer is kept, so the film opens without the question.
            Open(screen, "Калигула");
            Assert.DoesNotContain("QuestionBox", screen.Text);

            DataHelper.AgeDone = false;
            screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "vzroslyi", "kino");
            Open(screen, "Калигула");
            // Signed in, the "Да" answer is stored for the user on the back end.
            screen.Click("Да");

            DataHelper.AgeDone = false;
            screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "vzroslyi", "kino");
            Open(screen, "Калигула");
            // A new run with the flag cleared asks nothing of this user, so the answer came from
            // the back end.
            Assert.Contains("== FilmDetail\n", screen.Text);
            Assert.DoesNotContain("QuestionBox", screen.Text);
            // Cleared again so later tests of the collection start with the question unanswered.
            DataHelper.AgeDone = false;
        }

        [Fact]
        public void ThePlayerPlaysTheTrailerOfAFilmForSaleAndAFreeFilmInFull()
        {
            var film = FilmWithMedia("Зеркало", 100m);
            var free = FilmWithMedia("Иваново детство", 0m);

            var screen = _site.Start("?FILMID=" + film.id);
            // Before playing, the player has no source and full volume.
            Assert.Contains("RadCustomPlayer: Closed , volume 1\n", screen.Text);
            screen.Click("button1");
            // button1 plays and pauses. A film with a price plays only its trailer.
            Assert.Contains("RadCustomPlayer: Playing " + _site.Media(film.id + "trailer.mp4") + ", volume 1\n", screen.Text);
            screen.Click("button1");
            Assert.Contains("RadCustomPlayer: Paused ", screen.Text);
            // This button mutes, which sets the volume to 0.
            screen.Click("button");
            Assert.Contains(", volume 0\n", screen.Text);
            // The slider works in milliseconds, so 5000 shows as five seconds.
            screen.Type("slider", "5000");
            Assert.Contains("TextBlock curTimeTxt: 00:00:05\n", screen.Text);
            screen.Click("button2");
            Assert.Contains("== Popup\n", screen.Text);
            screen.Click("button2");
            Assert.DoesNotContain("== Popup\n", screen.Text);

            screen = _site.Start("?FILMID=" + free.id);
            screen.Click("button1");
            // At price 0 the same button plays the full film, and "Смотреть трейлер" switches to
            // the trailer.
            Assert.Contains("RadCustomPlayer: Playing " + _site.Media(free.id + "film.mp4") + ", volume 1\n", screen.Text);
            screen.Click("Смотреть трейлер");
            Assert.Contains("RadCustomPlayer: Playing " + _site.Media(free.id + "trailer.mp4") + ", volume 1\n", screen.Text);
        }

        [Fact]
        public void RatingIsOncePerSignedInUserAndTheTooltipSaysWhyNot()
        {
            var film = PublicFilm("Андрей Рублёв");
            _site.Site.AddRating(film.id, 2);
            _site.NewUser("ocenshik");

            var screen = _site.Start("?FILMID=" + film.id);
            // The tooltip in brackets says why a guest cannot rate, and the typed 3 leaves the
            // average at 2.
            Assert.Contains("rateControl: 2 (Войдите, что бы оценивать фильм)\n", screen.Text);
            screen.Type("rateControl", "3");
            Assert.Contains("rateControl: 2 (Войдите, что бы оценивать фильм)\n", screen.Text);

            screen.Click("Закрыть");
            LogIn(screen, "ocenshik", "kino");
            Open(screen, "Андрей Рублёв");
            Assert.Contains("rateControl: 2 (Оцените фильм)\n", screen.Text);
            screen.Type("rateControl", "4");
            // Ratings of 2 and 4 average to 3. The tooltip then says the film was already rated,
            // and the back end holds 3 as well.
            Assert.Contains("rateControl: 3 (Вы уже оценивали этот фильм)\n", screen.Text);
            Assert.DoesNotContain("ErrorBox", screen.Text);
            Assert.Equal(3, _site.Site.GetFilms(new[] { film.id })[0].GeneralRating);
        }

        [Fact]
        public void CommentsAreListedPostedAndDeletedByTheModerator()
        {
            var film = PublicFilm("Сталкер. Комментарии");
            _site.NewUser("kritik");

            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "kritik", "kino");
            Open(screen, "Сталкер. Комментарии");
            screen.Click("Комментарии");
            screen.Click("Добавить комментарий");
            screen.Click("ОК");
            // An empty comment is refused with an error under the field.
            Assert.Contains("TextBlock errorTxt: Необходимо ввести значение\n", screen.Text);
            screen.Type("valueTxt", "Зона не любит суеты");
            screen.Click("ОК");
            // The new comment is row 0 with the author's login. A user who is not a moderator gets
            // no delete button.
            Assert.Contains("[0] kritik | ,  | ", screen.Text);
            Assert.Contains(" | Зона не любит суеты\n", screen.Text);
            Assert.DoesNotContain("Удалить", screen.Text);

            screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            Open(screen, "Сталкер. Комментарии");
            screen.Click("Комментарии");
            // Signed in as the administrator, the delete button appears, and deleting removes the
            // comment on the back end too.
            screen.Click("Удалить");
            Assert.DoesNotContain("Зона не любит суеты", screen.Text);
            Assert.Empty(_site.Site.GetComments(film.id));
        }

        [Fact]
        public void ABoughtFilmPlaysInFullAndAShortBalanceIsRefused()
        {
            var film = FilmWithMedia("Солярис. Прокат", 100m);
            _site.NewUser("zakazchik");

            var screen = _site.Start("?FILMID=" + film.id);
            // Buying as a guest first opens the sign-in dialog. The two "Да" answers then confirm
            // the purchase.
            screen.Click("Купить");
            screen.Type("login", "zakazchik");
            screen.Type("password", "kino");
            screen.Click("Войти");
            screen.Click("Да");
            screen.Click("Да");
            // With 0 on the account and a price of 100, the purchase is refused and both sums are
            // stated.
            Assert.Contains("messageTxt: Недостаточно средств на счёте: 0 р., цена фильма 100 р.\n", screen.Text);
            screen.Click("ОК");

            _site.Site.TopUp("zakazchik", 150m);
            screen.Click("Купить");
            screen.Click("Да");
            screen.Click("Да");
            // Topping up 150 and paying the price of 100 leaves 50. The buy button is gone once
            // the film is owned.
            Assert.Contains("balanceTxt: 50 р.\n", screen.Text);
            Assert.DoesNotContain("Купить", screen.Text);
            screen.Click("button1");
            Assert.Contains("RadCustomPlayer: Playing " + _site.Media(film.id + "film.mp4") + ", volume 1\n", screen.Text);
        }

        /// <summary>Signs the back end in as its administrator, to seed films.</summary>
        private SiteData Admin()
        {
            // Signs in before each seed, so the shared back end acts as the administrator whatever
            // signed in last.
            _site.Site.Authorize("admin", "admin");
            return _site.Site;
        }

        private Film PublicFilm(string name)
        {
            var film = Admin().CreateNewFilm(name);
            // Made public so the tests can find the film as a guest.
            _site.Site.SetFilmIsPublic(film.id, true);
            return film;
        }

        /// <summary>A public film at that price whose trailer and source are media files stored on the site.</summary>
        private Film FilmWithMedia(string name, decimal price)
        {
            var film = PublicFilm(name);
            // File names start with the film id, so each film's files are its own on the shared
            // site. The player tests expect these names in the media address.
            var trailer = _site.Site.StoreFile(film.id + "trailer.mp4", new MemoryStream(new byte[100]));
            var source = _site.Site.StoreFile(film.id + "film.mp4", new MemoryStream(new byte[100]));
            _site.Site.SetFilmTrailer(film.id, trailer);
            _site.Site.SetFilmSource(film.id, source);
            _site.Site.SetFilmPrice(film.id, price);
            return film;
        }

        /// <summary>Searches the film by its name and opens it.</summary>
        private static void Open(Screen screen, string name)
        {
            screen.Type("searchTxt", name);
            screen.Press("searchTxt", Key.Enter);
            // Opens row 0, so the name must find this film first. The unique names used by the
            // tests make sure of that.
            screen.Select("grid", 0);
        }
    }
}
