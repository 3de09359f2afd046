using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using obnoVik.Client.MainService;
using obnoVik.Host;

namespace obnoVik.Client.Tests
{
    /// <summary>The administrator's film jobs, done on a new film's detail as a person does them.</summary>
    [Collection("Site")]
    public class AdminFilmTests
    {
        private readonly SiteFixture _site;

        public AdminFilmTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void ANewFilmIsCreatedAndItsDetailOpens()
        {
            var screen = NewFilm("Новый фильм", out var id);
            Assert.Contains("== FilmDetail\n", screen.Text);
            Assert.Contains("TextBlock: Название: \n  TextBlock: Новый фильм\n", screen.Text);
            Assert.Equal("Новый фильм", Film(id).Name);
        }

        [Fact]
        public void TheTextFieldsAreEditedThroughTheirPromptsAndWhatTheyRefuseStaysRefused()
        {
            var screen = NewFilm("Кин", out var id);
            Edit(screen, "Название: ", "");
            Assert.Contains("errorTxt: Необходимо ввести значение\n", screen.Text);
            screen.Type("valueTxt", "Кин-дза-дза");
            screen.Click("ОК");
            Edit(screen, "Латинское название: ", "Kin-dza-dza");
            Edit(screen, "Описание:", "Два землянина попадают на планету Плюк.");
            Edit(screen, "Страна: ", "СССР");
            Edit(screen, "Год: ", "19x6");
            Assert.Contains("errorTxt: Необходимо ввести целое неотрицательное число\n", screen.Text);
            screen.Type("valueTxt", "1986");
            screen.Click("ОК");
            Edit(screen, "Цена: ", "дорого");
            Assert.Contains("errorTxt: Необходимо ввести неотрицательное число\n", screen.Text);
            screen.Type("valueTxt", "99.5");
            screen.Click("ОК");

            Assert.Contains("TextBlock: Название: \n  TextBlock: Кин-дза-дза\n  TextBlock: Латинское название: \n  TextBlock: Kin-dza-dza\n"
                            + "  TextBlock: Год: \n  TextBlock: 1986\n  TextBlock: Страна: \n  TextBlock: СССР\n", screen.Text);
            Assert.Contains("TextBlock: Цена: \n  TextBlock: 99.5\n", screen.Text);
            Assert.Contains("TextBlock: Два землянина попадают на планету Плюк.\n", screen.Text);
            var film = Film(id);
            Assert.Equal(new object[] { "Кин-дза-дза", "Kin-dza-dza", "Два землянина попадают на планету Плюк.", "СССР", 1986, 99.5m },
                         new object[] { film.Name, film.EnName, film.Description, film.Country, film.Year, film.Price });
        }

        [Fact]
        public void TheGenreIsPickedFromTheListWhereGenresAreAddedAndDeleted()
        {
            var screen = NewFilm("Жанровый фильм", out var id);
            screen.Click("Жанр: ");
            screen.Click("Добавить жанр");
            screen.Type("valueTxt", "Нуар");
            screen.Click("ОК");
            Assert.Contains("[0] Нуар | 0 | Удалить\n", screen.Text);
            screen.Click("Удалить");
            Assert.DoesNotContain("Нуар", screen.Text);
            Assert.DoesNotContain(_site.Site.GetGenres(), g => g.Name == "Нуар");

            screen.Click("Добавить жанр");
            screen.Type("valueTxt", "Мультфильм");
            screen.Click("ОК");
            screen.Select("grid", 0);
            Assert.DoesNotContain("== GenreList", screen.Text);
            Assert.Contains("TextBlock: Жанр: \n  TextBlock: Мультфильм\n", screen.Text);
            Assert.Equal("Мультфильм", Film(id).GenreName);
        }

        [Fact]
        public void EachFlagTogglesOnAndOffAgain()
        {
            var screen = NewFilm("Флаги", out var id);
            var flags = new[] { "Рекомендуем", "Опубликован", "18+", "Адаптивное видео (Smooth Streaming)" };
            foreach (var flag in flags)
            {
                screen.Click(flag);
            }
            var film = Film(id);
            Assert.True(film.IsModeratorRecomended && film.IsPublic && film.AgeNeed && film.IsSmoothStreaming);

            foreach (var flag in flags)
            {
                screen.Click(flag);
                Assert.Contains("CheckBox: [ ] " + flag + "\n", screen.Text);
            }
            film = Film(id);
            Assert.False(film.IsModeratorRecomended || film.IsPublic || film.AgeNeed || film.IsSmoothStreaming);
        }

        /// <summary>Starts the program, signs in as the administrator and opens a new film of that name.</summary>
        private Screen NewFilm(string name, out int id)
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("Вход");
            screen.Type("login", "admin");
            screen.Type("password", "admin");
            screen.Click("Войти");
            screen.Click("Добавить фильм");
            screen.Type("nameTxt", name);
            screen.Click("Создать");
            id = int.Parse(Regex.Match(screen.Text, @"FILMID=(\d+)").Groups[1].Value);
            return screen;
        }

        /// <summary>Clicks the field's row and types the text into its prompt, then OK.</summary>
        private static void Edit(Screen screen, string field, string text)
        {
            screen.Click(field);
            screen.Type("valueTxt", text);
            screen.Click("ОК");
        }

        /// <summary>The film as the back end holds it.</summary>
        private Film Film(int id)
        {
            return _site.Site.GetFilms(new[] { id }).SingleOrDefault();
        }
    }
}
