/*
 * Drives the shell as the host starts it. This covers the About dialog on start, signing in and
 * out, registration and password reset by mailed links, changing one's own password, the roles
 * panel, feedback and the highlighted page link. Links the site mails are read from the back end's
 * Outbox, and their query is passed to Start for a new run. Tests that change the administrator's
 * password or the users' role put it back, since later tests sign in as admin/admin.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using jSLCore.Client.Presentation.AuthorizeService;
using obnoVik.Host;
using static obnoVik.Client.Tests.SiteFixture;

namespace obnoVik.Client.Tests
{
    /// <summary>The shell, started as the host starts the program and used as a person uses it.</summary>
    [Collection("Site")]
    public class ShellTests
    {
        private readonly SiteFixture _site;

        public ShellTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void StartShowsAboutRecordsTheVisitAndTheHeaderShowsTheUserAndTheBalance()
        {
            var screen = _site.Start();
            Assert.Contains("== About\n  TextBlock txt:     Добро пожаловать", screen.Text);
            // The start records only the visit in the log.
            Assert.Equal(new[] { "Посещение сайта" }, LogsSinceStart());

            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            // The admin balance depends on earlier top-ups, so it is read from the back end rather
            // than fixed.
            var balance = _site.Site.GetUserBalance("admin");
            Assert.Contains("userName: admin\n", screen.Text);
            Assert.Contains(string.Format("balanceTxt: {0} р.\n", balance), screen.Text);

            _site.Site.TopUp("admin", 150m);
            screen.Click("Обновить");
            // After a top-up of 150, the refreshed header shows the old balance plus 150.
            Assert.Contains(string.Format("balanceTxt: {0} р.\n", balance + 150m), screen.Text);

            screen.Click("Помощь");
            Assert.Contains("== About\n", screen.Text);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndLogoutClearsTheHeader()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "не тот");
            Assert.Contains("== ErrorBox\n  TextBlock messageTxt: Неверный логин или пароль\n", screen.Text);
            Assert.DoesNotContain("userName", screen.Text);

            screen.Click("ОК");
            // The sign-in dialog stays open after the error, so only the password is typed again.
            screen.Type("password", "admin");
            screen.Click("Войти");
            Assert.Contains("userName: admin\n", screen.Text);
            Assert.Contains("HyperlinkButton: Пользователи\n", screen.Text);

            screen.Click("Выход");
            // Signing out removes the user's name and the administration links from the header.
            Assert.DoesNotContain("userName", screen.Text);
            Assert.DoesNotContain("Пользователи", screen.Text);
        }

        [Fact]
        public void ARegistrationIsConfirmedFromTheMailedLinkAndABadCodeCallsNothing()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("Вход");
            screen.Click("Регистрация");
            screen.Type("login", "zritel");
            screen.Type("pwd", "kino");
            screen.Type("mail", "zritel@localhost");
            screen.Click("Зарегистрироваться");
            var link = MailedLink("zritel@localhost");

            // A bad code opens an error and, as the log shows, records nothing beyond the visit.
            Assert.Contains("== ErrorBox\n  TextBlock messageTxt: Неверный код подтверждения\n", _site.Start("?VERCODE=1234").Text);
            Assert.Equal(new[] { "Посещение сайта" }, LogsSinceStart());

            // The link's query holds the code that confirms the address.
            screen = _site.Start(link.Query);
            Assert.Contains("messageTxt: Ваш адрес электронной почты подтвержден.", screen.Text);
            screen.Click("ОК");
            screen.Click("Закрыть");
            LogIn(screen, "zritel", "kino");
            Assert.Contains("userName: zritel\n", screen.Text);
        }

        [Fact]
        public void AForgottenPasswordIsResetFromTheMailedLink()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("Вход");
            screen.Click("Забыли пароль?");
            screen.Click("ОК");
            // Pressing ОК with no login asks again.
            Assert.Contains("messageTxt: Необходимо указать логин. Попробуйте еще раз.\n", screen.Text);

            screen.Click("ОК");
            screen.Click("Забыли пароль?");
            screen.Type("valueTxt", "admin");
            screen.Click("ОК");
            // The login is asked first, then the address the letter goes to.
            screen.Type("valueTxt", "admin@localhost");
            screen.Click("ОК");
            Assert.Contains("messageTxt: На ваш E-mail выслано письмо с инструкцией\n", screen.Text);

            screen = _site.Start(MailedLink("admin@localhost").Query);
            // The mailed link opens the dialog for the new password.
            screen.Type("valueTxt", "новый");
            screen.Click("ОК");
            Assert.Contains("messageTxt: Пароль изменен.", screen.Text);
            screen.Click("ОК");
            screen.Click("Закрыть");
            LogIn(screen, "admin", "новый");
            Assert.Contains("userName: admin\n", screen.Text);
            // Puts the password back for the later tests that sign in as admin/admin.
            _site.Site.ChangeCurrentUserPassword("новый", "admin");
        }

        [Fact]
        public void TheAccountDialogChangesOnesOwnPassword()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            screen.Click("Сменить пароль");
            screen.Type("oldPassword", "admin");
            screen.Type("newPassword", "секрет");
            screen.Click("Сменить пароль");
            Assert.Contains("messageTxt: Пароль изменен\n", screen.Text);

            // Signing in with the new password proves it changed before it is set back.
            _site.SignIn("admin", "секрет");
            _site.Site.ChangeCurrentUserPassword("секрет", "admin");
        }

        [Fact]
        public void TheRolesPanelListsTheRolesWithTheirPermissionsAndAPermissionGrantedThereHolds()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            screen.Click("Права доступа");
            screen.Select("roles", 1);
            // Row 0 is the administrators' role, which holds SuperVisor. Row 1 is the users' role,
            // which does not.
            Assert.Contains("[0] Администратор\n      [1] Пользователь\n", screen.Text);
            Assert.Contains("CheckBox: [ ] SuperVisor\n", screen.Text);

            screen.Select("roles", 0);
            Assert.Contains("CheckBox: [x] SuperVisor\n", screen.Text);

            screen.Select("roles", 1);
            // Grants the users' role the film-creation permission. A user made afterwards then
            // sees the add-film link.
            screen.Click("CreateNewFilm");
            _site.NewUser("montazher");
            var user = _site.Start();
            user.Click("Закрыть");
            LogIn(user, "montazher", "kino");
            // The text is kept, and the role restored, before the assert runs. A failing assert
            // therefore leaves no permission granted.
            var granted = user.Text;
            _site.SignIn("admin", "admin");
            _site.Site.SaveRole(new RoleDescription { id = _site.Site.SearchRoles("Пользователь")[0].id, Name = "Пользователь", Permissions = new int[0] });
            Assert.Contains("HyperlinkButton: Добавить фильм\n", granted);
        }

        [Fact]
        public void FeedbackIsSentOnceConfirmedAsAGuestInANewRunAfterASignedInOne()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, "admin", "admin");
            // A new Start is a new run, so the sign-in above does not carry over and the feedback
            // goes as a guest.
            screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("Контакт");
            screen.Type("txt", "Спасибо за сайт");
            screen.Click("Отправить");
            screen.Click("Нет");
            // "Нет" sends nothing.
            Assert.DoesNotContain(_site.Site.Outbox, m => m.Body == "Спасибо за сайт");

            screen.Click("Отправить");
            screen.Click("Да");
            Assert.Contains("messageTxt: Сообщение отправлено\n", screen.Text);
            // Sent as a guest, the mail carries the guest subject.
            Assert.Equal("Отзыв от гостя", _site.Site.Outbox.Single(m => m.Body == "Спасибо за сайт").Subject);
        }

        [Fact]
        public void OnlyTheLinkOfThePageShownIsHighlighted()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("Главная");
            // The shown page's link carries its colour in braces, here on the home link.
            Assert.Contains("mainLink: Главная {#FFFFA500}\n  HyperlinkButton searchLink: Поиск\n", screen.Text);

            screen.Click("Поиск");
            // A second click on the same link keeps it the only one highlighted.
            screen.Click("Поиск");
            Assert.Contains("mainLink: Главная\n  HyperlinkButton searchLink: Поиск {#FFFFA500}\n", screen.Text);
        }

        /// <summary>The link of the last letter to the address.</summary>
        private Uri MailedLink(string to)
        {
            // Takes the first run of non-space characters starting at "http" in the last letter to
            // the address.
            return new Uri(Regex.Match(_site.Site.Outbox.Last(m => m.To == to).Body, @"http\S+").Value);
        }

        /// <summary>What the site logged since the program started (read as its administrator).</summary>
        private string[] LogsSinceStart()
        {
            _site.SignIn("admin", "admin");
            // Skips the first entry returned and stops at the first sign-out. The callers expect
            // only the visit of the last run.
            return _site.Site.GetLogs().Skip(1).TakeWhile(l => l.Log != "Выход из системы").Select(l => l.Log).ToArray();
        }
    }
}
