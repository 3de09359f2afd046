/*
 * Drives the client the way a person would, through a Screen that clicks, types, presses keys and
 * selects rows. Controls are found by their labels or names, and the result is read back from
 * Screen.Text, a text dump of the open windows. Each test starts from NewFilm, which signs in as
 * admin, creates a film and reads its id from the dump. The test then checks the change both on
 * screen and in the back end of the SiteFixture, through Film or other calls on _site.Site. xUnit
 * gives every test in the Site collection the same fixture instance and runs those tests one at a
 * time. Each test instance gets its own temp folder for the files it hands to file dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using obnoVik.Client.Controls;
using obnoVik.Client.MainService;
using obnoVik.Host;
using static obnoVik.Client.Tests.SiteFixture;

namespace obnoVik.Client.Tests
{
    /// <summary>What the administrator does with a film, on a new film's detail, as a person does it.</summary>
    [Collection("Site")]
    public class AdminFilmTests : IDisposable
    {
        /// <summary>Two small PNG images, one red pixel and one blue.</summary>
        private static readonly byte[] Red = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4wcAAAAJcAMlDyBJGAAAAAElFTkSuQmCC");
        /// <summary>
        /// The two images have different bytes, so the cover and poster assertions can tell which
        /// image ended up where.
        /// </summary>
        private static readonly byte[] Blue = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGNgYDgBAADMAMkncsFaAAAAAElFTkSuQmCC");

        private readonly SiteFixture _site;
        /// <summary>
        /// A Guid in "N" format, 32 hex digits with no hyphens, makes the folder unique to this
        /// test instance. xUnit builds a new instance for every test, so two tests never share a
        /// folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "obnoVik.AdminFilmTests." + Guid.NewGuid().ToString("N"));

        public AdminFilmTests(SiteFixture site)
        {
            _site = site;
            Directory.CreateDirectory(_temp);
        }

        public void Dispose()
        {
            // Deletes recursively, so files written by TempFile, including saved images and the
            // oversized one, go with the folder.
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ANewFilmIsCreatedAndItsDetailOpens()
        {
            var screen = NewFilm("Новый фильм", out var id);
            // Lines of the form "== Name" in the dump mark which window is open, here the film's
            // detail.
            Assert.Contains("== FilmDetail\n", screen.Text);
            Assert.Contains("TextBlock: Название: \n  TextBlock: Новый фильм\n", screen.Text);
            Assert.Equal("Новый фильм", Film(id).Name);

            // Signed out on the site meanwhile: the refusal is shown and the dialog stays.
            screen.Click("Закрыть");
            screen.Click("Добавить фильм");
            // Signs out on the back end directly, so the client still shows the admin's NewFilm
            // dialog when Создать is clicked.
            _site.Site.Logout();
            screen.Type("nameTxt", "Без входа");
            screen.Click("Создать");
            Assert.Contains("== NewFilm\n", screen.Text);
            Assert.Contains("messageTxt: Необходимо войти в систему\n", screen.Text);
        }

        [Fact]
        public void TheTextFieldsAreEditedThroughTheirPromptsAndWhatTheyRefuseStaysRefused()
        {
            var screen = NewFilm("Кин", out var id);
            // An empty value is refused in the prompt itself, and the prompt stays open, so the
            // next Type and Click go to the same valueTxt.
            Edit(screen, "Название: ", "");
            Assert.Contains("errorTxt: Необходимо ввести значение\n", screen.Text);
            screen.Type("valueTxt", "Кин-дза-дза");
            screen.Click("ОК");
            Edit(screen, "Латинское название: ", "Kin-dza-dza");
            Edit(screen, "Описание:", "Два землянина попадают на планету Плюк.");
            Edit(screen, "Страна: ", "СССР");
            // "19x6" is not an integer, so the prompt shows the error and stays open for the
            // retyped "1986".
            Edit(screen, "Год: ", "19x6");
            Assert.Contains("errorTxt: Необходимо ввести целое неотрицательное число\n", screen.Text);
            screen.Type("valueTxt", "1986");
            screen.Click("ОК");
            Edit(screen, "Цена: ", "дорого");
            Assert.Contains("errorTxt: Необходимо ввести неотрицательное число\n", screen.Text);
            // A dot as the decimal separator is accepted and comes back from the back end as 99.5.
            screen.Type("valueTxt", "99.5");
            screen.Click("ОК");

            // The detail lists the year before the country, although the test edits them in the
            // other order.
            Assert.Contains("TextBlock: Название: \n  TextBlock: Кин-дза-дза\n  TextBlock: Латинское название: \n  TextBlock: Kin-dza-dza\n"
                            + "  TextBlock: Год: \n  TextBlock: 1986\n  TextBlock: Страна: \n  TextBlock: СССР\n", screen.Text);
            Assert.Contains("TextBlock: Цена: \n  TextBlock: 99.5\n", screen.Text);
            Assert.Contains("TextBlock: Два землянина попадают на планету Плюк.\n", screen.Text);
            var film = Film(id);
            // Both sides are object arrays, so each element is compared with Equals. The year must
            // come back as an int and the price as a decimal, 99.5m, for the match to hold.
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
            // A genre row shows its name, a count (0 here for the new genre) and its delete
            // button.
            Assert.Contains("[0] Нуар | 0 | Удалить\n", screen.Text);
            screen.Click("Удалить");
            Assert.DoesNotContain("Нуар", screen.Text);
            // Checks the back end too, so the genre is really deleted and not only hidden in the
            // list.
            Assert.DoesNotContain(_site.Site.GetGenres(), g => g.Name == "Нуар");

            screen.Click("Добавить жанр");
            screen.Type("valueTxt", "Мультфильм");
            screen.Click("ОК");
            // Picking a row closes the genre list and sets the film's genre. The two assertions
            // below show that row 0 held the genre just added.
            screen.Select("grid", 0);
            Assert.DoesNotContain("== GenreList", screen.Text);
            Assert.Contains("TextBlock: Жанр: \n  TextBlock: Мультфильм\n", screen.Text);
            Assert.Equal("Мультфильм", Film(id).GenreName);
        }

        [Fact]
        public void TagsAreTypedInsertedAddedFromTheCloudAndRemovedWithoutDuplicatesAndADeletedTagLeavesTheCloud()
        {
            var screen = NewFilm("Тэги", out var id);
            // Typed before the cloud has come, the search finds nothing yet.
            screen.Find("Тэги: ").RaiseMouseClick();
            screen.Type("txt", "ц");
            screen.Select("currentGrid", 0);
            screen.Type("currentGrid", "цак");
            screen.Click("Сохранить");
            screen.Click("Тэги: ");
            screen.Select("currentGrid", 0);
            // Typing an empty value into the row leaves it as it was, and the saved tag now shows
            // in capitals.
            screen.Type("currentGrid", "");
            Assert.Contains("[0] ЦАК | Убрать\n  TextBox", screen.Text);
            screen.Type("currentGrid", "плюк");
            screen.Type("txt", "цак");
            // "цак" from the search box matches ЦАК, which is already on the film, so Enter adds
            // no second row.
            screen.Press("txt", Key.Enter);
            var both = "[0] ЦАК | Убрать\n    [1] плюк | Убрать\n  TextBox";
            Assert.Contains(both, screen.Text);
            // Row looks up the index of the row whose text holds this string. Picking ЦАК in the
            // cloud of all tags also adds nothing, since the film already has it.
            screen.Select("allGrid", Row(screen, "ЦАК | Удалить"));
            Assert.Contains(both, screen.Text);
            screen.Press("currentGrid", Key.Insert);
            // A row inserted with Insert and left empty is dropped, so the list stays at two rows.
            screen.Type("currentGrid", "");
            Assert.Contains(both, screen.Text);
            screen.Press("currentGrid", Key.Insert);
            screen.Type("currentGrid", "пепелац");
            Assert.Contains("[1] плюк | Убрать\n    [2] пепелац | Убрать\n  TextBox", screen.Text);
            screen.Click("Сохранить");
            // Saving writes the tags in capitals, joined by ';' in list order.
            Assert.Contains("TextBlock: Тэги: \n  TextBlock: ЦАК;ПЛЮК;ПЕПЕЛАЦ\n", screen.Text);
            Assert.Equal("ЦАК;ПЛЮК;ПЕПЕЛАЦ", Film(id).Tags);

            screen.Click("Тэги: ");
            screen.Select("currentGrid", 1);
            // Renaming ПЛЮК to a tag already on the film removes that row instead of keeping a
            // duplicate. Only ЦАК and ПЕПЕЛАЦ remain.
            screen.Type("currentGrid", "Цак");
            Assert.Contains("[0] ЦАК | Убрать\n    [1] ПЕПЕЛАЦ | Убрать\n  TextBox", screen.Text);
            screen.Click("currentGrid[0] Убрать");
            screen.Click("allGrid[" + Row(screen, "ПЛЮК | Удалить") + "] Удалить");
            screen.Click("Да");
            // Only the text from the TagsDetail window on is searched, because the film detail
            // behind it still shows the old ЦАК;ПЛЮК;ПЕПЕЛАЦ.
            Assert.DoesNotContain("ПЛЮК", screen.Text.Substring(screen.Text.IndexOf("== TagsDetail")));
            Assert.DoesNotContain("ПЛЮК", _site.Site.GetAllTags());
            // Deleting a tag from the cloud leaves the film's saved tags alone until the dialog is
            // saved.
            Assert.Equal("ЦАК;ПЛЮК;ПЕПЕЛАЦ", Film(id).Tags);
            screen.Click("Сохранить");
            // Only ПЕПЕЛАЦ is left: ЦАК was removed with Убрать and ПЛЮК through the rename.
            Assert.Equal("ПЕПЕЛАЦ", Film(id).Tags);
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
            // A click on each label checks its box, and every flag is saved to the back end at
            // once, with no save button.
            Assert.True(film.IsModeratorRecomended && film.IsPublic && film.AgeNeed && film.IsSmoothStreaming);

            foreach (var flag in flags)
            {
                screen.Click(flag);
                // Unchecked boxes show in the dump as "[ ]".
                Assert.Contains("CheckBox: [ ] " + flag + "\n", screen.Text);
            }
            film = Film(id);
            Assert.False(film.IsModeratorRecomended || film.IsPublic || film.AgeNeed || film.IsSmoothStreaming);
        }

        [Fact]
        public void TheSourceIsTypedAndTheTrailerPickedFromTheServerFilesAndThePlayerPlaysThem()
        {
            var screen = NewFilm("Источник", out var id);
            // Both files are placed on the server through the back end. 100 zero bytes are enough,
            // since only the names and the player's source are checked.
            _site.Site.StoreFile("istochnik.mp4", new MemoryStream(new byte[100]));
            _site.Site.StoreFile("trailer.mp4", new MemoryStream(new byte[100]));
            screen.Click("Сменить источник");
            screen.Type("txt", "istochnik.mp4");
            screen.Click("ОК");
            screen.Click("Смотреть фильм");
            // _site.Media turns a stored file name into the address the player is expected to
            // play.
            Assert.Equal("Playing " + _site.Media("istochnik.mp4"), Playing(screen));

            screen.Click("Сменить трейлер");
            screen.Click("Файлы на сервере...");
            // The "]" prefix matches only grid rows, so this checks that the file list has no row
            // for the source file while ignoring other text.
            Assert.DoesNotContain("] istochnik.mp4", screen.Text);
            screen.Select("grid", Row(screen, "trailer.mp4"));
            // Picking a row in the server file list copies its name into the trailer's text box.
            Assert.Contains("RadMaskedTextBox txt: \"trailer.mp4\"\n", screen.Text);
            screen.Click("ОК");
            var film = Film(id);
            Assert.Equal(new[] { "istochnik.mp4", "trailer.mp4" }, new[] { film.SourceUri, film.TrailerUri });

            // A new client, opened straight on the film through FILMID, shows that the trailer was
            // saved on the back end and not only in the first client's state.
            screen = _site.Start("?FILMID=" + id);
            screen.Click("Смотреть трейлер");
            Assert.Equal("Playing " + _site.Media("trailer.mp4"), Playing(screen));
        }

        [Fact]
        public void ServerFilesAreUploadedListedPreviewedAndDeleted()
        {
            var screen = NewFilm("Файлы", out _);
            screen.Click("Сменить источник");
            screen.Click("Файлы на сервере...");
            screen.Click("Загрузить файл");
            // File is called before the click that opens the dialog, and gives the path that
            // dialog will return.
            screen.File(TempFile("plyuk.mp4", new byte[3000]));
            screen.Click("Обзор...");
            Assert.DoesNotContain("== FileUpload", screen.Text);
            // After the upload the dialog closes and the file is listed at once.
            Assert.Contains("[0] plyuk.mp4 | ", screen.Text);

            screen.Click("Обновить");
            var row = Row(screen, "plyuk.mp4");
            // 3000 bytes show as "0 Мб". The row is looked up again because Обновить may change
            // the order.
            Assert.Contains("[" + row + "] plyuk.mp4 | 0 Мб | Просмотр | Удалить\n", screen.Text);
            screen.Click("grid[" + row + "] Просмотр");
            Assert.Contains("== PlayFile\n", screen.Text);
            Assert.Equal("Playing " + _site.Media("plyuk.mp4"), Playing(screen));
            screen.Click("Закрыть");

            screen.Click("grid[" + row + "] Удалить");
            // Deleting removes the row at once. The second Обновить, below, checks that the file
            // is gone from the server too.
            Assert.DoesNotContain("plyuk.mp4", screen.Text);
            screen.Click("Обновить");
            Assert.DoesNotContain("plyuk.mp4", screen.Text);
        }

        [Fact]
        public void TheCoverAndThePosterAreChangedFromAFileAndSavedToAFile()
        {
            var screen = NewFilm("Обложка", out var id);
            screen.File(TempFile("cover.png", Red));
            screen.Click("Сменить обложку");
            Assert.Equal(Red, _site.Site.GetBigCover(id));
            screen.File(TempFile("poster.png", Blue));
            screen.Click("Сменить постер");
            Assert.Equal(Blue, _site.Site.GetFilmLastPhoto(id));

            // The file starts empty, so its contents after each save come only from the save.
            var saved = TempFile("saved.png", new byte[0]);
            screen.File(saved);
            screen.Click("Сохранить обложку");
            Assert.Equal(Red, File.ReadAllBytes(saved));
            screen.File(saved);
            screen.Click("Сохранить постер");
            Assert.Equal(Blue, File.ReadAllBytes(saved));

            var big = TempFile("big.png", new byte[0]);
            using (var file = File.OpenWrite(big))
            {
                // The length is set without writing any bytes. A file of this length makes the
                // client refuse the cover, and the cover stays Red.
                file.SetLength(30000001);
            }
            screen.File(big);
            screen.Click("Сменить обложку");
            Assert.Contains("messageTxt: Размер файла слишком большой\n", screen.Text);
            Assert.Equal(Red, _site.Site.GetBigCover(id));
        }

        [Fact]
        public void AFilmIsDeletedAfterTheQuestionAndIsGoneFromSearchAndTheBackEnd()
        {
            var screen = NewFilm("Удаляемый", out var id);
            screen.Click("Удалить фильм");
            // Answering Нет leaves the film in the back end.
            screen.Click("Нет");
            Assert.NotNull(Film(id));

            screen.Click("Удалить фильм");
            // The question shows the film's name right after the fixed text.
            Assert.Contains("messageTxt: После удаления фильма станут недосупными комментарии пользователей и статистика по оплате. Продолжить?Удаляемый\n", screen.Text);
            screen.Click("Да");
            Assert.DoesNotContain("FilmDetail", screen.Text);
            Assert.Null(Film(id));
            screen.Click("Поиск");
            // The search result shows that the search ran, so the missing name means the film is
            // really gone from the results.
            Assert.Contains("resultAbout: Найдено записей: ", screen.Text);
            Assert.DoesNotContain("Удаляемый", screen.Text);
        }

        [Fact]
        public void WithoutThePermissionTheEditingElementsAreHiddenOrRefused()
        {
            var screen = NewFilm("Чужой фильм", out var id);
            // The film is made public so that the user without rights can find it in the search.
            screen.Click("Опубликован");
            _site.NewUser("bezprav");
            screen = _site.Start();
            screen.Click("Закрыть");
            // The password "kino" is the one the new user can sign in with.
            LogIn(screen, "bezprav", "kino");
            Assert.Contains("userName: bezprav\n", screen.Text);
            Assert.DoesNotContain("Добавить фильм", screen.Text);
            screen.Type("searchTxt", "Чужой фильм");
            screen.Press("searchTxt", Key.Enter);
            screen.Select("grid", Row(screen, "Чужой фильм"));

            foreach (var button in new[] { "Смотреть фильм", "Сменить источник", "Сменить трейлер", "Сменить обложку", "Сменить постер", "Удалить фильм" })
            {
                // Each editing button is looked for as a whole line of the dump, so the same words
                // elsewhere don't count.
                Assert.DoesNotContain("Button: " + button + "\n", screen.Text);
            }
            screen.Click("Рекомендуем");
            // Without the right, a click on the flag leaves it unchecked.
            Assert.Contains("CheckBox: [ ] Рекомендуем\n", screen.Text);
            screen.Click("Название: ");
            // The name opens no prompt at all. The country, below, opens one, but the back end
            // refuses the change.
            Assert.DoesNotContain("jAskForStringBox", screen.Text);
            Edit(screen, "Страна: ", "Плюк");
            Assert.Contains("messageTxt: Недостаточно прав для этого действия\n", screen.Text);
            var film = Film(id);
            Assert.False(film.IsModeratorRecomended);
            // Country stays null, so the refused change was not stored.
            Assert.Null(film.Country);
        }

        /// <summary>Starts the program, signs in as the administrator and opens a new film of that name.</summary>
        private Screen NewFilm(string name, out int id)
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            screen.Click("Добавить фильм");
            screen.Type("nameTxt", name);
            screen.Click("Создать");
            // Reads the id from the first "FILMID=" followed by digits in the dump. If there is
            // none, the group is empty and int.Parse throws.
            id = int.Parse(Regex.Match(screen.Text, @"FILMID=(\d+)").Groups[1].Value);
            return screen;
        }

        /// <summary>Clicks the field's row and types the text into its prompt, then OK.</summary>
        private static void Edit(Screen screen, string field, string text)
        {
            // If the value is refused, the prompt stays open, so a caller can type a new value and
            // click ОК, as the text-field test does.
            screen.Click(field);
            screen.Type("valueTxt", text);
            screen.Click("ОК");
        }

        /// <summary>A file of the test's temp folder with these bytes.</summary>
        private string TempFile(string name, byte[] bytes)
        {
            var path = Path.Combine(_temp, name);
            // Overwrites any file of that name, which is how the empty saved.png is made before
            // the images are saved into it.
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>The state and the source of the player on top.</summary>
        private static string Playing(Screen screen)
        {
            // Reads the wrapped player's state and source, so the result has the form "Playing " +
            // source that the tests compare with.
            var player = ((VRPlayerWrapper)screen.Find("player"))._vrPlayer.player;
            return player.CurrentState + " " + player.Source;
        }

        /// <summary>The film as the back end holds it.</summary>
        private Film Film(int id)
        {
            // SingleOrDefault gives null once the film is deleted, which the deletion test relies
            // on.
            return _site.Site.GetFilms(new[] { id }).SingleOrDefault();
        }
    }
}
