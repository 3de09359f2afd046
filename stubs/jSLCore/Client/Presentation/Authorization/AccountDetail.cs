// Replacement for jSLCore's account dialog, written from its one caller (the shell's "change
// password" link): the signed-in user's password changed through the site's authorization service,
// from the fields "oldPassword" and "newPassword".
using System.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.Client;

namespace jSLCore.Client.Presentation.Authorization
{
    public class AccountDetail : DialogControl
    {
        private readonly PasswordBox oldPassword = new PasswordBox();
        private readonly PasswordBox newPassword = new PasswordBox();

        public AccountDetail()
        {
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = "Старый пароль:" });
            panel.Children.Add(oldPassword);
            panel.Children.Add(new TextBlock { Text = "Новый пароль:" });
            panel.Children.Add(newPassword);
            Content = panel;
            RegisterName("oldPassword", oldPassword);
            RegisterName("newPassword", newPassword);
        }

        public override object OkContent
        {
            get { return "Сменить пароль"; }
        }

        public override Control GetControlForInitialFocus()
        {
            return oldPassword;
        }

        public override void OkClicked()
        {
            DoWork("Смена пароля", (sender, args) => AuthorizationService.Channel.ChangeCurrentUserPassword(args.String, (string)args.Params[1]), (sender, e) =>
            {
                if (e.Error == null)
                {
                    InvokeDataSelected();
                    InfoBox.ShowDialog("Пароль изменен");
                }
            }, oldPassword.Password, newPassword.Password);
        }
    }
}
