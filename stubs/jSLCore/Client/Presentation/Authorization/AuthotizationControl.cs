// Replacement for jSLCore's login dialog (spelled as the program spells it), written from its
// callers: the fields "login" and "password"; OK ("Войти") signs in through the site's
// authorization service and hands no data back once signed in. A subclass can put its own control
// under the fields (SetCustomControl).
using System.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.Client;

namespace jSLCore.Client.Presentation.Authorization
{
    public class AuthotizationControl : DialogControl
    {
        private readonly TextBox login = new TextBox();
        private readonly PasswordBox password = new PasswordBox();
        private readonly ContentPresenter custom = new ContentPresenter();

        public AuthotizationControl()
        {
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = "Логин:" });
            panel.Children.Add(login);
            panel.Children.Add(new TextBlock { Text = "Пароль:" });
            panel.Children.Add(password);
            panel.Children.Add(custom);
            Content = panel;
            RegisterName("login", login);
            RegisterName("password", password);
        }

        public override object OkContent
        {
            get { return "Войти"; }
        }

        public override Control GetControlForInitialFocus()
        {
            return login;
        }

        /// <summary>Puts the control under the fields, in place of the one put there before.</summary>
        public void SetCustomControl(System.Windows.UIElement control)
        {
            custom.Content = control;
        }

        public override void OkClicked()
        {
            DoWork("Вход", (sender, args) =>
            {
                AuthorizationService.Channel.Authorize(args.String, (string)args.Params[1]);
                args.Result = AuthorizationService.Channel.GetPermissionSet();
            }, (sender, e) =>
            {
                if (e.Error == null)
                {
                    jSecurity.SetUser(login.Text, (int[])e.Result);
                    password.Password = string.Empty;
                    InvokeDataSelected();
                }
            }, login.Text, password.Password);
        }
    }
}
