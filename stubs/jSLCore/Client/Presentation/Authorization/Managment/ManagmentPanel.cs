// Replacement for jSLCore's rights panel (spelled as the program spells it), written from its one
// caller (the shell's "Права доступа" page): the site's roles from its authorization service in the
// combo box "roles", and for the chosen one a check box for each permission ("permissions"), whose
// click stores the role; a role is added or deleted with the buttons beside the combo box.
using System.Linq;
using System.Windows.Controls;
using jSLCore.Client.Presentation.AuthorizeService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.Client;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;

namespace jSLCore.Client.Presentation.Authorization.Managment
{
    public class ManagmentPanel : DataControl
    {
        private readonly ComboBox roles = new ComboBox { DisplayMemberPath = "Name" };
        private readonly StackPanel permissions = new StackPanel();
        private PermissionDescription[] allPermissions;

        public ManagmentPanel()
        {
            var add = new Button { Content = "Добавить роль" };
            add.Click += (sender, e) => AddRole();
            var delete = new Button { Content = "Удалить роль" };
            delete.Click += (sender, e) => DeleteRole();
            var top = new StackPanel { Orientation = Orientation.Horizontal };
            top.Children.Add(new TextBlock { Text = "Роль: " });
            top.Children.Add(roles);
            top.Children.Add(add);
            top.Children.Add(delete);
            var panel = new StackPanel();
            panel.Children.Add(top);
            panel.Children.Add(permissions);
            Content = panel;
            RegisterName("roles", roles);
            RegisterName("permissions", permissions);
            roles.SelectionChanged += (sender, e) => ShowPermissions();
        }

        public override void LoadInitialData()
        {
            DoWork("Загрузка ролей", (sender, args) =>
                args.Result = new object[] { AuthorizationService.Channel.SearchRoles(string.Empty), AuthorizationService.Channel.GetAllPermissions() }, (sender, e) =>
            {
                if (e.Error == null)
                {
                    var result = (object[])e.Result;
                    allPermissions = (PermissionDescription[])result[1];
                    roles.ItemsSource = (RoleDescription[])result[0];
                }
            });
        }

        private void ShowPermissions()
        {
            permissions.Children.Clear();
            var role = (RoleDescription)roles.SelectedItem;
            if (role == null)
            {
                return;
            }
            foreach (var permission in allPermissions)
            {
                var box = new CheckBox { Content = permission.Name, IsChecked = role.Permissions.Contains(permission.Permission) };
                var number = permission.Permission;
                box.Click += (sender, e) => SavePermission(role, number, box.IsChecked == true);
                permissions.Children.Add(box);
            }
        }

        private void SavePermission(RoleDescription role, int permission, bool granted)
        {
            var changed = new RoleDescription
            {
                id = role.id,
                Name = role.Name,
                Permissions = granted ? role.Permissions.Concat(new[] { permission }).ToArray() : role.Permissions.Where(p => p != permission).ToArray()
            };
            DoWork("Сохранение роли", (sender, args) => AuthorizationService.Channel.SaveRole((RoleDescription)args.Params[0]), (sender, e) =>
            {
                if (e.Error == null)
                {
                    role.Permissions = changed.Permissions;
                }
                else
                {
                    ShowPermissions();
                }
            }, changed);
        }

        private void AddRole()
        {
            new jAskForStringBox("Название роли:", string.Empty, false, new jNotEmptyStringRule()).ShowDialog((o, data) =>
                DoWork("Создание роли", (sender, args) => AuthorizationService.Channel.CreateRole(args.String), (sender, e) =>
                {
                    if (e.Error == null)
                    {
                        LoadInitialData();
                    }
                }, data));
        }

        private void DeleteRole()
        {
            var role = (RoleDescription)roles.SelectedItem;
            if (role == null)
            {
                return;
            }
            DoWork("Удаление роли", (sender, args) => AuthorizationService.Channel.DeleteRole(args.Guid), (sender, e) =>
            {
                if (e.Error == null)
                {
                    LoadInitialData();
                }
            }, role.id);
        }
    }
}
