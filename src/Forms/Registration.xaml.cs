/*
 * Registration dialog. OK sends login, password and e-mail to the service in the background. On
 * success it completes the dialog, shows a browser alert saying an activation code was mailed,
 * then asks the browser to close the window.
 */
using jSLCore.Client.Presentation.BaseControl;

namespace obnoVik.Client.Forms
{
    public partial class Registration : DialogControl
    {
        public Registration()
        {
            InitializeComponent();

        }

        public override void OkClicked()
        {
            // The three trailing arguments travel into the worker, where the first is read as
            // args.String and the others by index 1 and 2. Their order must therefore stay login,
            // password, mail.
            DoWork("Регистрация", (sender, args) => Communication.Proxy.Registration(args.String, (string)args.Params[1], (string)args.Params[2]), (o, eventArgs) =>
                                                         {
                                                             // On error this callback does nothing.
                                                             if (eventArgs.Error == null)
                                                             {
                                                                 InvokeDataSelected();
                                                                 System.Windows.Browser.HtmlPage.Window.Alert("На ваш адрес электронной почты отправлено письмо с кодом активации. Закройте это окно и следуйте инструкции в письме.");
                                                                 System.Windows.Browser.HtmlPage.Window.Eval("window.close();");
                                                             }
                                                         }, login.Text, pwd.Password, mail.Text);
        }

        public override bool IsStandartOkCancelEnabled
        {
            get { return true; }
        }

        public override object OkContent
        {
            get
            {
                return "Зарегистрироваться";
            }
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        public override System.Windows.Controls.Control GetControlForInitialFocus()
        {
            return login;
        }
    }
}
