// Replacement of the film site's back end: films, their images, genres, tags, ratings, comments
// and the media files on the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using obnoVik.Client.MainService;
using obnoVik.Web.Workflow;

namespace obnoVik.Web
{
    public partial class SiteData
    {
        private readonly List<Film> _films = new List<Film>();
        private readonly List<Genre> _genres = new List<Genre>();
        private readonly SortedSet<string> _tags = new SortedSet<string>(StringComparer.CurrentCultureIgnoreCase);
        private readonly List<Comment> _comments = new List<Comment>();
        private readonly List<Photo> _photos = new List<Photo>();
        private readonly Dictionary<int, byte[]> _photoBytes = new Dictionary<int, byte[]>();
        private readonly Dictionary<(int FilmId, string Login), double> _ratings = new Dictionary<(int FilmId, string Login), double>();
        private readonly Random _random = new Random();

        private Film FindFilm(int id)
        {
            return _films.FirstOrDefault(f => f.id == id) ?? throw Refuse("Фильм не найден");
        }

        /// <summary>Films a guest sees: the public ones; an editor sees them all.</summary>
        private IEnumerable<Film> Visible()
        {
            return _films.Where(f => f.IsPublic || Has(Permission.ChangeFilmAdvanced));
        }

        private static string[] TagsOf(Film film)
        {
            return (film.Tags ?? "").Split(Constants.TagDelimiter, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        private void Edit(int id, Permission permission, Action<Film> change, string what)
        {
            Demand(permission);
            var film = FindFilm(id);
            change(film);
            Log(LogType.UserAction, string.Format("Фильм «{0}»: {1}", film.Name, what));
        }

        #region Films

        public Film CreateNewFilm(string name)
        {
            Demand(Permission.CreateNewFilm);
            var film = new Film { id = ++_lastId, Name = name, Tags = "" };
            _films.Add(film);
            Log(LogType.UserAction, "Новый фильм " + name);
            return film;
        }

        public Film GetFilm(int id)
        {
            var film = FindFilm(id);
            film.VisitedCounter++;
            return film;
        }

        public Film[] GetFilms(int[] ids)
        {
            return ids.Select(id => _films.FirstOrDefault(f => f.id == id)).Where(f => f != null).ToArray();
        }

        public int[] SearchFilms(string searchText, bool onlyByName, int? genreId)
        {
            var text = searchText ?? "";
            Func<string, bool> matches = s => s != null && s.Contains(text, StringComparison.CurrentCultureIgnoreCase);
            return Visible()
                .Where(f => genreId == null || f.GenreId == genreId)
                .Where(f => matches(f.Name) || !onlyByName && (matches(f.EnName) || matches(f.Description) || matches(f.Country) || TagsOf(f).Any(matches)))
                .OrderBy(f => f.Name).Select(f => f.id).ToArray();
        }

        /// <summary>The featured film first, then the recommended ones, then by rating and visits.</summary>
        public Film[] GetTopFilms()
        {
            return Visible().OrderByDescending(f => f.IsSelected).ThenByDescending(f => f.IsModeratorRecomended)
                .ThenByDescending(f => f.GeneralRating).ThenByDescending(f => f.VisitedCounter).Take(20).ToArray();
        }

        public Film GetRandomFilm()
        {
            var films = Visible().ToArray();
            return films.Length == 0 ? null : films[_random.Next(films.Length)];
        }

        /// <summary>Films sharing tags or the genre with the film, the closest first.</summary>
        public Film[] GetRelated(int filmId)
        {
            var film = FindFilm(filmId);
            var tags = TagsOf(film);
            return Visible().Where(f => f != film)
                .Select(f => new { f, common = TagsOf(f).Intersect(tags, StringComparer.CurrentCultureIgnoreCase).Count() + (f.GenreId != 0 && f.GenreId == film.GenreId ? 1 : 0) })
                .Where(p => p.common > 0).OrderByDescending(p => p.common).Take(10).Select(p => p.f).ToArray();
        }

        public void SetSelectedFilm(int id)
        {
            Demand(Permission.SetSelectedFilm);
            FindFilm(id);
            _films.ForEach(f => f.IsSelected = f.id == id);
        }

        public void DeleteFilm(int id)
        {
            Demand(Permission.DeleteFilm);
            var film = FindFilm(id);
            _films.Remove(film);
            _comments.RemoveAll(c => c.FilmId == id);
            Log(LogType.UserAction, "Удалён фильм " + film.Name);
        }

        public void SetFilmName(int id, string name)
        {
            Edit(id, Permission.ChangeFilmName, f => f.Name = name, "название " + name);
        }

        public void SetFilmEnName(int id, string enName)
        {
            Edit(id, Permission.ChangeFilmName, f => f.EnName = enName, "латинское название " + enName);
        }

        public void SetFilmDescription(int id, string description)
        {
            Edit(id, Permission.ChangeFilmDescription, f => f.Description = description, "описание");
        }

        public void SetFilmCountry(int id, string coutry)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.Country = coutry, "страна " + coutry);
        }

        public void SetFilmYear(int id, int year)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.Year = year, "год " + year);
        }

        public void SetFilmPrice(int id, decimal price)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.Price = price, "цена " + price);
        }

        public void SetFilmGenre(int id, int genreId)
        {
            var genre = _genres.FirstOrDefault(g => g.id == genreId) ?? throw Refuse("Жанр не найден");
            Edit(id, Permission.ChangeFilmAdvanced, f => { f.GenreId = genre.id; f.GenreName = genre.Name; }, "жанр " + genre.Name);
        }

        public void SetFilmTags(int id, string tags)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => { f.Tags = tags; _tags.UnionWith(TagsOf(f)); }, "тэги " + tags);
        }

        public void SetFilmIsAgeNeed(int id, bool needAge)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.AgeNeed = needAge, "18+ " + needAge);
        }

        public void SetFilmIsSmoothStreaming(int id, bool isSmoothStreaming)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.IsSmoothStreaming = isSmoothStreaming, "Smooth Streaming " + isSmoothStreaming);
        }

        public void SetFilmIsRecomended(int id, bool isRecomended)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.IsModeratorRecomended = isRecomended, "рекомендован " + isRecomended);
        }

        public void SetFilmIsPublic(int id, bool isPublic)
        {
            Edit(id, Permission.ChangeFilmAdvanced, f => f.IsPublic = isPublic, "опубликован " + isPublic);
        }

        public void SetFilmSource(int id, string source)
        {
            Edit(id, Permission.SetFilmSources, f => f.SourceUri = source, "фильм " + source);
        }

        public void SetFilmTrailer(int id, string source)
        {
            Edit(id, Permission.SetFilmSources, f => f.TrailerUri = source, "трейлер " + source);
        }

        #endregion

        #region Images

        /// <summary>The cover is kept as it came; the lists show it as the small cover too.</summary>
        public byte[] ChangeFilmImage(int filmId, byte[] bs)
        {
            Edit(filmId, Permission.ChangeFilmImage, f => f.BigImage = f.SmallCover = new Binary { Bytes = bs }, "обложка");
            return bs;
        }

        public byte[] GetBigCover(int id)
        {
            return FindFilm(id).BigImage?.Bytes;
        }

        public Photo SetImageScreen(int filmId, byte[] bs)
        {
            Edit(filmId, Permission.ChangeImageScreen, f => { }, "кадр");
            var photo = new Photo { Id = ++_lastId, FilmId = filmId };
            _photos.Add(photo);
            _photoBytes[photo.Id] = bs;
            return photo;
        }

        public byte[] GetFilmLastPhoto(int id)
        {
            var photo = _photos.LastOrDefault(p => p.FilmId == id);
            return photo == null ? null : _photoBytes[photo.Id];
        }

        public Photo[] GetPhotos(int filmId)
        {
            return _photos.Where(p => p.FilmId == filmId).ToArray();
        }

        #endregion

        #region Genres and tags

        public Genre[] GetGenres()
        {
            _genres.ForEach(g => g.FilmCount = _films.Count(f => f.GenreId == g.id));
            return _genres.OrderBy(g => g.Name).ToArray();
        }

        public Genre AddGenre(string name)
        {
            Demand(Permission.CreateNewGenre);
            var genre = new Genre { id = ++_lastId, Name = name };
            _genres.Add(genre);
            Log(LogType.UserAction, "Новый жанр " + name);
            return genre;
        }

        public void DeleteGenre(int id)
        {
            Demand(Permission.DeleteGenre);
            _genres.RemoveAll(g => g.id == id);
            foreach (var film in _films.Where(f => f.GenreId == id))
            {
                film.GenreId = 0;
                film.GenreName = null;
            }
        }

        /// <summary>The tag cloud: every tag a film was given, until it is deleted from the cloud.</summary>
        public string[] GetAllTags()
        {
            return _tags.ToArray();
        }

        /// <summary>Deletes the tag from the cloud; the films marked with it keep it, as the client warns.</summary>
        public void DeleteTag(string tag)
        {
            Demand(Permission.ChangeFilmAdvanced);
            _tags.Remove(tag);
            Log(LogType.UserAction, "Удалён тэг " + tag);
        }

        #endregion

        #region Ratings and comments

        public bool CanRate(int filmId)
        {
            return _current != null && !_ratings.ContainsKey((filmId, _current.Login));
        }

        /// <summary>One rating per user and film; answers the film's average.</summary>
        public double AddRating(int filmdId, double rate)
        {
            var account = Demand();
            var film = FindFilm(filmdId);
            if (!CanRate(filmdId))
            {
                throw Refuse("Вы уже оценивали этот фильм");
            }
            _ratings[(filmdId, account.Login)] = rate;
            film.GeneralRating = _ratings.Where(r => r.Key.FilmId == filmdId).Average(r => r.Value);
            return film.GeneralRating;
        }

        public Comment[] GetComments(int filmId)
        {
            return _comments.Where(c => c.FilmId == filmId).OrderByDescending(c => c.id).ToArray();
        }

        public Comment AddComment(int filmdId, string content)
        {
            var account = Demand();
            FindFilm(filmdId);
            var comment = new Comment { id = ++_lastId, FilmId = filmdId, Text = content, User = account.Login, Date = DateTime.Now };
            _comments.Add(comment);
            return comment;
        }

        public void DeleteComment(int commentId)
        {
            Demand(Permission.DeleteComment);
            _comments.RemoveAll(c => c.id == commentId);
        }

        #endregion

        #region Server files

        /// <summary>The stored files that no film uses as its source or trailer; SizeKB holds bytes, as the client's SizeConverter reads it.</summary>
        public FileEntry[] GetFreeFiles()
        {
            Demand(Permission.SetFilmSources);
            return new DirectoryInfo(_files).GetFiles()
                .Where(file => !_films.Any(f => f.SourceUri == file.Name || f.TrailerUri == file.Name))
                .Select(file => new FileEntry { Name = file.Name, SizeKB = file.Length, URL = BaseAddress + Uri.EscapeDataString(file.Name) })
                .ToArray();
        }

        public void DeleteFile(string fileName)
        {
            Demand(Permission.SetFilmSources);
            File.Delete(Path.Combine(_files, Path.GetFileName(fileName)));
            Log(LogType.UserAction, "Удалён файл " + fileName);
        }

        /// <summary>Stores an uploaded file under a name no other file has; answers that name.</summary>
        public string StoreFile(string fileName, Stream content)
        {
            Demand(Permission.SetFilmSources);
            var name = Path.GetFileName(fileName);
            for (int i = 1; File.Exists(Path.Combine(_files, name)); i++)
            {
                name = string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(fileName), i, Path.GetExtension(fileName));
            }
            using (var file = File.Create(Path.Combine(_files, name)))
            {
                content.CopyTo(file);
            }
            Log(LogType.UserAction, "Загружен файл " + name);
            return name;
        }

        #endregion
    }
}
