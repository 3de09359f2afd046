// Replacement of the film site's back end: users (registration with a confirmed e-mail address,
// password reset, roles), mail, the balance and purchases, and the system log.
using System;
using System.Collections.Generic;
using System.Linq;
using obnoVik.Client.MainService;

namespace obnoVik.Web
{
    public partial class SiteData
    {
        private readonly List<Payment> _payments = new List<Payment>();
        private readonly List<CheckOut> _checkOuts = new List<CheckOut>();

        private User ToUser(Account account)
        {
            return new User
                       {
                           Login = account.Login,
                           Age = account.AgeDone ? 18 : 0,
                           CreateDate = account.CreateDate,
                           LastDateLogin = account.LastDateLogin,
                           Role = account.RoleId,
                           IsLocked = !account.IsEnabled
                       };
        }

        /// <summary>The signed-in user's own account, or any account for a user administrator.</summary>
        private Account OwnOrAdministered(string login)
        {
            var account = Demand();
            if (string.Equals(account.Login, login, StringComparison.OrdinalIgnoreCase))
            {
                return account;
            }
            Demand(Permission.UserAdmin);
            return FindAccount(login);
        }

        #region Registration and passwords

        /// <summary>The new user stays disabled until the address is confirmed through the mailed link.</summary>
        public void Registration(string login, string pwd, string mail)
        {
            if (string.IsNullOrWhiteSpace(login) || string.IsNullOrEmpty(pwd) || string.IsNullOrWhiteSpace(mail))
            {
                throw Refuse("Необходимо указать логин, пароль и e-mail");
            }
            if (_accounts.Any(a => string.Equals(a.Login, login.Trim(), StringComparison.OrdinalIgnoreCase)))
            {
                throw Refuse("Пользователь с таким логином уже существует");
            }
            var account = new Account { Login = login.Trim(), Password = pwd, Mail = mail.Trim(), RoleId = RoleNamed(_settings.UserRole).id, MailCode = Guid.NewGuid() };
            _accounts.Add(account);
            Log(LogType.UserAction, "Регистрация " + account.Login);
            Mail(account.Mail, "Регистрация на сайте",
                 string.Format("Для подтверждения адреса перейдите по ссылке: {0}?VERCODE={1}", BaseAddress, account.MailCode));
        }

        public void SubmitEMail(Guid code)
        {
            var account = _accounts.FirstOrDefault(a => a.MailCode == code) ?? throw Refuse("Неверный код подтверждения");
            account.MailCode = null;
            account.MailConfirmed = account.IsEnabled = true;
            Log(LogType.UserAction, "Подтверждён e-mail " + account.Login);
        }

        public void ResetPassword(string login, string mail)
        {
            var account = _accounts.FirstOrDefault(a => string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase)
                                                        && string.Equals(a.Mail, mail, StringComparison.OrdinalIgnoreCase))
                          ?? throw Refuse("Пользователь с таким логином и e-mail не найден");
            account.PasswordCode = Guid.NewGuid();
            Mail(account.Mail, "Смена пароля",
                 string.Format("Для смены пароля перейдите по ссылке: {0}?PWDCHANGE={1}", BaseAddress, account.PasswordCode));
        }

        public void SubmitPasswordChange(Guid pwdCode, string newPwd)
        {
            var account = _accounts.FirstOrDefault(a => a.PasswordCode == pwdCode) ?? throw Refuse("Неверный код подтверждения");
            account.PasswordCode = null;
            account.Password = newPwd;
            Log(LogType.UserAction, "Смена пароля " + account.Login);
        }

        public bool GetAgeOfCurrentUser()
        {
            return Demand().AgeDone;
        }

        public void SetAgeOfCurrentUser()
        {
            Demand().AgeDone = true;
        }

        #endregion

        #region User administration

        public User[] SearchUser(string searchText, bool showUnaccepted)
        {
            Demand(Permission.UserAdmin);
            var text = searchText ?? "";
            return _accounts.Where(a => showUnaccepted || a.MailConfirmed)
                .Where(a => a.Login.Contains(text, StringComparison.CurrentCultureIgnoreCase) || a.Mail.Contains(text, StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(a => a.Login).Select(ToUser).ToArray();
        }

        public User GetUser(string login)
        {
            Demand(Permission.UserAdmin);
            return ToUser(FindAccount(login));
        }

        public Role[] GetAllRoles()
        {
            Demand(Permission.UserAdmin);
            return _roles.Select(r => new Role { ID = r.id, Name = r.Name }).ToArray();
        }

        public void RoleChange(string login, Guid newRole)
        {
            Demand(Permission.UserAdmin);
            var role = _roles.FirstOrDefault(r => r.id == newRole) ?? throw Refuse("Роль не найдена");
            FindAccount(login).RoleId = role.id;
            Log(LogType.UserAction, string.Format("Роль {0}: {1}", login, role.Name));
        }

        public void SetIsEnabled(string login, bool isEnabled)
        {
            Demand(Permission.UserAdmin);
            FindAccount(login).IsEnabled = isEnabled;
            Log(LogType.UserAction, string.Format("{0} {1}", isEnabled ? "Разблокирован" : "Заблокирован", login));
        }

        public void ManualAcceptMail(string login)
        {
            Demand(Permission.UserAdmin);
            var account = FindAccount(login);
            account.MailCode = null;
            account.MailConfirmed = account.IsEnabled = true;
            Log(LogType.UserAction, "Подтверждён e-mail " + login);
        }

        public void DeleteUser(string login)
        {
            Demand(Permission.UserAdmin);
            var account = FindAccount(login);
            _accounts.Remove(account);
            if (account == _current)
            {
                _current = null;
            }
            Log(LogType.UserAction, "Удалён пользователь " + login);
        }

        public void SendMailToUser(string login, string message)
        {
            Demand(Permission.UserAdmin);
            Mail(FindAccount(login).Mail, "Письмо от администрации сайта", message);
        }

        public void SendFeedback(string text)
        {
            Mail(_settings.Administrator.Mail, "Отзыв от " + (_current?.Login ?? "гостя"), text);
        }

        #endregion

        #region Balance and purchases

        public decimal GetCurrentBalance()
        {
            return Demand().Balance;
        }

        public decimal GetUserBalance(string userName)
        {
            return OwnOrAdministered(userName).Balance;
        }

        public Payment[] GetUserPayments(string userName)
        {
            var account = OwnOrAdministered(userName);
            return _payments.Where(p => p.UserLogin == account.Login).OrderByDescending(p => p.TimeStamp).ToArray();
        }

        public CheckOut[] GetUserCheckouts(string userName)
        {
            var account = OwnOrAdministered(userName);
            return _checkOuts.Where(c => c.UserLogin == account.Login).OrderByDescending(c => c.TimeStamp).ToArray();
        }

        /// <summary>The payment modules; the page each one opens is the billing stand-in's.</summary>
        public PaymentModule[] GetPaymentModules()
        {
            return _settings.PaymentModules.Select(m => new PaymentModule
                                                             {
                                                                 ModuleName = m.ModuleName,
                                                                 Description = m.Description,
                                                                 FormatUriString = BaseAddress + m.FormatUriString
                                                             }).ToArray();
        }

        public bool IsFilmReadyForCurrentUser(int filmId)
        {
            var film = FindFilm(filmId);
            return film.Price == 0 || _current != null && _checkOuts.Any(c => c.FilmId == filmId && c.UserLogin == _current.Login);
        }

        /// <summary>Takes the film's price from the signed-in user's balance.</summary>
        public void CheckOut(int filmId)
        {
            var account = Demand();
            var film = FindFilm(filmId);
            if (IsFilmReadyForCurrentUser(filmId))
            {
                throw Refuse("Фильм уже доступен для просмотра");
            }
            if (account.Balance < film.Price)
            {
                throw Refuse(string.Format("Недостаточно средств на счёте: {0} р., цена фильма {1} р.", account.Balance, film.Price));
            }
            account.Balance -= film.Price;
            var now = DateTime.Now;
            _checkOuts.Add(new CheckOut { Amount = film.Price, FilmId = film.id, FilmName = film.Name, TimeStamp = now, UserLogin = account.Login });
            _payments.Add(new Payment { Amount = film.Price, FilmName = film.Name, TimeStamp = now, UserLogin = account.Login });
            Log(LogType.UserAction, string.Format("Покупка фильма «{0}» за {1} р.", film.Name, film.Price));
        }

        #endregion

        #region Log

        public void SiteVisit()
        {
            Log(LogType.System, "Посещение сайта");
        }

        public SystemLog[] GetLogs()
        {
            Demand(Permission.UserAdmin);
            return Enumerable.Reverse(_logs).ToArray();
        }

        #endregion
    }
}
