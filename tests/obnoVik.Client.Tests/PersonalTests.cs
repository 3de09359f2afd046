/*
 * Drives the personal page, balance top-ups, user administration, mail to a user and the system
 * log through a started client, reading the Screen text. State is seeded on the back end through
 * SiteData, or for a purchase through the client proxy signed in as the buyer. SignedIn starts a
 * run and signs in, and OpenUser goes on to the users' list and opens one user. Top cuts the text
 * down to the dialog on top, so the asserts ignore the screens below it. Each test uses its own
 * login because the site is shared by the collection.
 */
using System.Linq;
using System.Windows.Input;
using obnoVik.Host;
using obnoVik.Web;
using static obnoVik.Client.Tests.SiteFixture;

namespace obnoVik.Client.Tests
{
    /// <summary>The personal page, payments, the users' administration, mail to a user and the system log, done as a person does them.</summary>
    [Collection("Site")]
    public class PersonalTests
    {
        private readonly SiteFixture _site;

        public PersonalTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void ThePersonalPageShowsTheBalancePaymentsAndPurchasesAndOpensABoughtFilm()
        {
            _site.NewUser("pokupatel");
            var film = Communication.Proxy.CreateNewFilm("Купленный фильм");
            Communication.Proxy.SetFilmPrice(film.id, 40m);
            _site.Site.TopUp("pokupatel", 100m);
            _site.SignIn("pokupatel", "kino");
            // The purchase is made through the client proxy, signed in as the buyer just before
            // CheckOut.
            Communication.Proxy.CheckOut(film.id);

            var screen = SignedIn("pokupatel", "kino");
            screen.Click("userName");
            Assert.Contains("nameTxt: pokupatel\n", Top(screen));
            // Topping up 100 and paying 40 leaves 60. The payments grid lists the top-up and the
            // purchase grid lists the film.
            Assert.Contains("balanceTxt: 60 р.\n", Top(screen));
            Assert.Contains(" | 100\n", Top(screen));
            Assert.Contains(" | 40 | Купленный фильм\n", Top(screen));
            // The purchase row must sit at index 0, right under the buyGrid header.
            Assert.Matches(@"buyGrid\n\s+\[0\] Купленный фильм \| 40 \| ", Top(screen));

            _site.Site.TopUp("pokupatel", 25m);
            screen.Click("Обновить");
            // After the refresh the page shows 60 + 25 = 85, and the header shows the same sum
            // once the page is closed.
            Assert.Contains("balanceTxt: 85 р.\n", Top(screen));
            screen.Click("Закрыть");
            Assert.Contains("balanceTxt: 85 р.\n", screen.Text);

            screen.Click("userName");
            // A bought film opens from its row in a film detail laid over the page.
            screen.Select("buyGrid", 0);
            Assert.StartsWith("== FilmDetail\n", Top(screen));
            Assert.Contains("Купленный фильм", Top(screen));
        }

        [Fact]
        public void APaymentModuleOpensItsPageForTheUser()
        {
            _site.NewUser("platelshik");
            var screen = SignedIn("platelshik", "kino");
            screen.Click("userName");
            screen.Click("Пополнить баланс");
            // Each payment module is a row of its name and description.
            Assert.Contains("[0] Банковская карта | Пополнение счёта\n", Top(screen));

            var text = screen.Execute("select grid 0");
            // The text returned by Execute holds the browser call that opens the module's page,
            // with the login and the module description as the query.
            Assert.Contains("window: Invoke openNewWindow " + _site.App.Urls.First() + "/Pay?user=platelshik&info=Пополнение счёта\n", text);
            Assert.StartsWith("== PersonalPage\n", Top(screen));
        }

        [Fact]
        public void UsersAreFoundByTextAndAnUnconfirmedOneIsConfirmedByHand()
        {
            // Registration leaves the user unconfirmed and locked until the e-mail is confirmed.
            Communication.Proxy.Registration("iskomyi", "kino", "iskomyi@localhost");
            var screen = SignedIn("admin", "admin");
            screen.Click("Пользователи");
            screen.Type("txt", "iskom");
            screen.Press("txt", Key.Enter);
            // The plain search leaves out the unconfirmed user, while showAll takes it in.
            Assert.DoesNotContain("[0] iskomyi", screen.Text);

            screen.Click("showAll");
            screen.Click("searchButton");
            screen.Select("grid", 0);
            Assert.Contains("TextBlock: iskomyi\n", Top(screen));
            Assert.Contains("CheckBox: [x] Заблокирован\n", Top(screen));

            screen.Click("Подтвердить e-mail");
            Assert.Contains("messageTxt: E-Mail подтвержден и пользователь разблокирован", screen.Text);
            screen.Click("ОК");
            // Confirming by hand unlocks the user, as both the cleared box and the back end search
            // show.
            Assert.Contains("CheckBox: [ ] Заблокирован\n", Top(screen));
            Assert.Contains(_site.Site.SearchUser("iskomyi", false), u => u.Login == "iskomyi");
        }

        [Fact]
        public void TheRoleIsChangedOnceOneIsChosen()
        {
            _site.NewUser("rolevoi");
            var screen = OpenUser("rolevoi");
            screen.Click("Сменить роль");
            screen.Click("ОК");
            Assert.Contains("== ErrorBox\n  TextBlock messageTxt: Необходимо указать новую роль\n", screen.Text);

            // This ОК closes the error, and the role dialog stays open for a choice.
            screen.Click("ОК");
            // Row 0 of the combo is taken to be the administrators' role, whose id the back end
            // and the detail then show.
            screen.Select("combo", 0);
            screen.Click("ОК");
            Assert.Contains("messageTxt: Роль сменена\n", screen.Text);
            screen.Click("ОК");
            var role = _site.Site.GetAllRoles().Single(r => r.Name == "Администратор").ID;
            Assert.Equal(role, _site.Site.GetUser("rolevoi").Role);
            Assert.Contains("TextBlock: " + role + "\n", Top(screen));
        }

        [Fact]
        public void AUserIsDisabledAndEnabledAndAFailureTurnsTheBoxBack()
        {
            _site.NewUser("blokiruemyi");
            var screen = OpenUser("blokiruemyi");
            screen.Click("Заблокирован");
            // Each click toggles the lock on the back end at once and reports "Готово".
            Assert.Contains("messageTxt: Готово\n", screen.Text);
            screen.Click("ОК");
            Assert.Contains("CheckBox: [x] Заблокирован\n", Top(screen));
            Assert.True(_site.Site.GetUser("blokiruemyi").IsLocked);

            screen.Click("Заблокирован");
            screen.Click("ОК");
            Assert.Contains("CheckBox: [ ] Заблокирован\n", Top(screen));
            Assert.False(_site.Site.GetUser("blokiruemyi").IsLocked);

            // With the user deleted on the back end, the change fails. After its message the box
            // is unchecked again, as it was before the click.
            _site.Site.DeleteUser("blokiruemyi");
            screen.Click("Заблокирован");
            screen.Click("ОК");
            Assert.Contains("CheckBox: [ ] Заблокирован\n", Top(screen));
        }

        [Fact]
        public void AUserIsDeletedOnlyAfterYes()
        {
            _site.NewUser("udalyaemyi");
            var screen = OpenUser("udalyaemyi");
            screen.Click("Удалить пользователя");
            screen.Click("Нет");
            // "Нет" keeps the user on the back end.
            Assert.Equal("udalyaemyi", _site.Site.GetUser("udalyaemyi").Login);

            screen.Click("Удалить пользователя");
            screen.Click("Да");
            Assert.Contains("messageTxt: Пользователь удален\n", screen.Text);
            screen.Click("ОК");
            // After deletion the detail closes and the list no longer shows the user.
            Assert.DoesNotContain("== UserDetail", screen.Text);
            Assert.DoesNotContain("[0] udalyaemyi", screen.Text);
            Assert.Empty(_site.Site.SearchUser("udalyaemyi", true));
        }

        [Fact]
        public void TheAdministratorOpensTheUsersPersonalPage()
        {
            _site.NewUser("chuzhoi");
            _site.Site.TopUp("chuzhoi", 70m);
            var screen = OpenUser("chuzhoi");
            screen.Click("Личная страница");
            // The administrator sees another user's page with that user's own balance.
            Assert.Contains("nameTxt: chuzhoi\n", Top(screen));
            Assert.Contains("balanceTxt: 70 р.\n", Top(screen));
        }

        [Fact]
        public void AMailIsSentToTheUserUnlessItsTextIsEmpty()
        {
            _site.NewUser("adresat");
            var screen = OpenUser("adresat");
            // Outbox counts the mails the site sent, so an empty text must leave the count
            // unchanged.
            var sent = _site.Site.Outbox.Count;
            screen.Click("Написать письмо");
            screen.Click("ОК");
            Assert.Equal(sent, _site.Site.Outbox.Count);
            Assert.StartsWith("== UserDetail\n", Top(screen));

            screen.Click("Написать письмо");
            screen.Type("valueTxt", "Здравствуйте");
            screen.Click("ОК");
            Assert.Contains("messageTxt: Письмо отправлено.", screen.Text);
            // The mail goes to the user's address, here the login at localhost, with the
            // administration subject and the typed text.
            Assert.Equal(new MailMessage("adresat@localhost", "Письмо от администрации сайта", "Здравствуйте"), _site.Site.Outbox.Last());
        }

        [Fact]
        public void TheLogShowsEachEntryWithItsTypeImageTimeAndText()
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            // The wrong password comes first, then the right one in the dialog that stays open.
            // The log therefore gets both an error entry and a sign-in.
            LogIn(screen, "admin", "не тот");
            screen.Click("ОК");
            screen.Type("password", "admin");
            screen.Click("Войти");
            screen.Click("Журнал");
            // Each row shows its type image, a time matched loosely, the login where there is one,
            // and the text. The error row has no login column.
            Assert.Matches(@"\[0\] \.\./Resources/Details\.png \| [^|\n]+ \| admin \| Посещение сайта\n"
                           + @"\s+\[1\] \.\./Resources/User\.png \| [^|\n]+ \| admin \| Вход в систему\n"
                           + @"\s+\[2\] \.\./Resources/Error\.png \| [^|\n]+ \| Неверный логин или пароль\n", screen.Text);
        }

        [Fact]
        public void WithoutThePermissionTheAdministrationIsHiddenAndSignedOutThereIsNoPersonalPage()
        {
            _site.NewUser("prostoi");
            var screen = _site.Start();
            screen.Click("Закрыть");
            screen.Click("userName");
            // Signed out, the name link opens no personal page.
            Assert.DoesNotContain("== PersonalPage", screen.Text);

            LogIn(screen, "prostoi", "kino");
            Assert.Contains("userName: prostoi\n", screen.Text);
            // Without the permission, the users, rights and log links are not shown.
            Assert.DoesNotContain("Пользователи", screen.Text);
            Assert.DoesNotContain("Права доступа", screen.Text);
            Assert.DoesNotContain("Журнал", screen.Text);
        }

        private Screen SignedIn(string login, string password)
        {
            var screen = _site.Start();
            screen.Click("Закрыть");
            LogIn(screen, login, password);
            return screen;
        }

        /// <summary>The administrator finds the user by the login in the users' list and opens the detail.</summary>
        private Screen OpenUser(string login)
        {
            var screen = SignedIn("admin", "admin");
            screen.Click("Пользователи");
            screen.Type("txt", login);
            screen.Press("txt", Key.Enter);
            // Opens row 0, which the unique login makes this user.
            screen.Select("grid", 0);
            return screen;
        }

        /// <summary>The dialog on top, from its "== Name" line.</summary>
        private static string Top(Screen screen)
        {
            // Dialogs render one after another, so the last "== " header begins the dialog on top.
            // With no header, LastIndexOf gives -1 and Substring throws.
            return screen.Text.Substring(screen.Text.LastIndexOf("== "));
        }
    }
}
