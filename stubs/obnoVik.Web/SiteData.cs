// Replacement of the film site's back end: the site's data, held in memory, and its rules. This
// object is both MainService.svc and jSLCore's authorization service. It serves one browser: the
// signed-in user is the last one who logged in. Refusals are FaultException<jWorkflowException>.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using jSLCore.Client.Presentation.AuthorizeService;
using Microsoft.AspNetCore.Http;
using obnoVik.Client.MainService;

namespace obnoVik.Web
{
    public class SiteSettings
    {
        public Account Administrator { get; set; }
        public string AdministratorRole { get; set; }
        public string UserRole { get; set; }
        public RoleSettings[] Roles { get; set; }
        public string Files { get; set; }
        public string[] Genres { get; set; }
        public PaymentModule[] PaymentModules { get; set; }
    }

    public class RoleSettings
    {
        public string Name { get; set; }
        public Permission[] Permissions { get; set; }
    }

    /// <summary>A user of the site.</summary>
    public class Account
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string Mail { get; set; }
        public bool IsEnabled;
        public bool MailConfirmed;
        public bool AgeDone;
        public Guid RoleId;
        public DateTime CreateDate = DateTime.Now;
        public DateTime LastDateLogin;
        public decimal Balance;
        public Guid? MailCode;
        public Guid? PasswordCode;
    }

    /// <summary>A letter the site sent (written to the console and kept in the outbox).</summary>
    public record MailMessage(string To, string Subject, string Body);

    public partial class SiteData : IMainService, jSLAuthorizationService
    {
        private readonly SiteSettings _settings;
        private readonly string _files;
        private readonly IHttpContextAccessor _http;
        private readonly List<RoleDescription> _roles = new List<RoleDescription>();
        private readonly List<Account> _accounts = new List<Account>();
        private readonly List<SystemLog> _logs = new List<SystemLog>();
        private int _lastId;
        private Account _current;

        public SiteData(SiteSettings settings, string files, IHttpContextAccessor http)
        {
            _settings = settings;
            _files = files;
            _http = http;
            foreach (var role in settings.Roles)
            {
                _roles.Add(new RoleDescription { id = Guid.NewGuid(), Name = role.Name, Permissions = (role.Permissions ?? new Permission[0]).Select(p => (int)p).ToArray() });
            }
            var admin = settings.Administrator;
            _accounts.Add(new Account { Login = admin.Login, Password = admin.Password, Mail = admin.Mail, IsEnabled = true, MailConfirmed = true, RoleId = RoleNamed(settings.AdministratorRole).id });
            foreach (var genre in settings.Genres ?? new string[0])
            {
                _genres.Add(new Genre { id = ++_lastId, Name = genre });
            }
        }

        /// <summary>The letters sent so far, oldest first.</summary>
        public List<MailMessage> Outbox { get; } = new List<MailMessage>();

        /// <summary>
        /// What a payment through a payment module would do: adds the amount to the user's balance.
        /// The billing stand-in never calls it; only a test does.
        /// </summary>
        public void TopUp(string login, decimal amount)
        {
            var account = FindAccount(login);
            account.Balance += amount;
            _payments.Add(new Payment { Amount = amount, TimeStamp = DateTime.Now, UserLogin = account.Login });
            Log(LogType.UserAction, string.Format("Пополнение счёта {0} на {1}", account.Login, amount));
        }

        /// <summary>The page address the client runs at: the root of this site.</summary>
        private string BaseAddress
        {
            get
            {
                var request = _http.HttpContext.Request;
                return string.Format("{0}://{1}{2}/", request.Scheme, request.Host, request.PathBase);
            }
        }

        private Exception Refuse(string message)
        {
            Log(LogType.Error, message);
            return new FaultException<jWorkflowException>(new jWorkflowException { Message = message }, new FaultReason(message));
        }

        /// <summary>The signed-in user, who must hold the permission if one is named.</summary>
        private Account Demand(Permission? permission = null)
        {
            if (_current == null)
            {
                throw Refuse("Необходимо войти в систему");
            }
            if (permission != null && !Has(permission.Value))
            {
                throw Refuse("Недостаточно прав для этого действия");
            }
            return _current;
        }

        private bool Has(Permission permission)
        {
            return _current != null && _roles.Single(r => r.id == _current.RoleId).Permissions.Contains((int)permission);
        }

        private void Log(LogType type, string text)
        {
            _logs.Add(new SystemLog { LogType = type, Log = text, TimeStamp = DateTime.Now, User = _current?.Login });
        }

        private void Mail(string to, string subject, string body)
        {
            Outbox.Add(new MailMessage(to, subject, body));
            Console.WriteLine("Письмо для {0}: {1}{2}{3}{2}", to, subject, Environment.NewLine, body);
        }

        private RoleDescription RoleNamed(string name)
        {
            return _roles.Single(r => r.Name == name);
        }

        private Account FindAccount(string login)
        {
            return _accounts.FirstOrDefault(a => string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase))
                   ?? throw Refuse("Пользователь не найден");
        }

        #region jSLCore's authorization service

        public Guid Authorize(string loginName, string password)
        {
            var account = _accounts.FirstOrDefault(a => string.Equals(a.Login, loginName, StringComparison.OrdinalIgnoreCase));
            if (account == null || account.Password != password)
            {
                throw Refuse("Неверный логин или пароль");
            }
            if (!account.IsEnabled)
            {
                throw Refuse("Учётная запись не подтверждена или заблокирована");
            }
            _current = account;
            account.LastDateLogin = DateTime.Now;
            Log(LogType.UserAction, "Вход в систему");
            return Guid.NewGuid();
        }

        public void Logout()
        {
            Log(LogType.UserAction, "Выход из системы");
            _current = null;
        }

        public int[] GetPermissionSet()
        {
            return _current == null ? new int[0] : _roles.Single(r => r.id == _current.RoleId).Permissions;
        }

        public void ChangeCurrentUserPassword(string oldPwd, string newPwd)
        {
            var account = Demand();
            if (account.Password != oldPwd)
            {
                throw Refuse("Неверный пароль");
            }
            account.Password = newPwd;
            Log(LogType.UserAction, "Смена пароля");
        }

        public PermissionDescription[] GetAllPermissions()
        {
            return Enum.GetValues<Permission>().Select(p => new PermissionDescription { Permission = (int)p, Name = p.ToString() }).ToArray();
        }

        public RoleDescription[] SearchRoles(string searchText)
        {
            Demand(Permission.UserAdmin);
            return _roles.Where(r => r.Name.Contains(searchText ?? "", StringComparison.CurrentCultureIgnoreCase)).ToArray();
        }

        public void CreateRole(string name)
        {
            Demand(Permission.UserAdmin);
            _roles.Add(new RoleDescription { id = Guid.NewGuid(), Name = name, Permissions = new int[0] });
        }

        public void DeleteRole(Guid id)
        {
            Demand(Permission.UserAdmin);
            if (_accounts.Any(a => a.RoleId == id))
            {
                throw Refuse("Роль назначена пользователям");
            }
            _roles.RemoveAll(r => r.id == id);
        }

        public void SaveRole(RoleDescription role)
        {
            Demand(Permission.UserAdmin);
            var stored = _roles.FirstOrDefault(r => r.id == role.id) ?? throw Refuse("Роль не найдена");
            stored.Name = role.Name;
            stored.Permissions = role.Permissions ?? new int[0];
        }

        #endregion
    }
}
