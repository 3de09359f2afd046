/*
 * Extends the base authorization form with a centred horizontal row of two links, attached through
 * SetCustomControl. One link opens the registration dialog. The other runs a password reset that
 * chains two string prompts, first for the login and then for the e-mail, each shown with this
 * control as owner. Only when both answers are non-empty does it start a DoWork call to the
 * service with a busy message. An empty answer at either step shows an error and ends the flow, so
 * the user must start again from the link.
 */
using System.Windows;
using System.Windows.Controls;

namespace obnoVik.Client.Forms
{
    public class AuthorizeControlWithRegistration : jSLCore.Client.Presentation.Authorization.AuthotizationControl
    {
        public override void LoadInitialData()
        {
            // The base data is loaded first, then the link row is built and attached after it.
            base.LoadInitialData();

            StackPanel panel = new StackPanel()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                Orientation = Orientation.Horizontal,
            };

            var btn = new HyperlinkButton() { Content = "Регистрация" };
            // Each click creates a fresh registration dialog, so no state carries over between
            // openings.
            btn.Click += delegate
                             {
                                 (new Registration()).ShowDialog();
                             };

            var reset = new HyperlinkButton() { Content = "Забыли пароль?" };
            reset.Click += delegate
                               {
                                   (new jSLCore.Client.Presentation.BaseControl.DialogMessage.jAskForStringBox("Укажите ваш логин:", "", false))
                                       .ShowDialog
                                       (
                                           delegate(object o, object data)
                                               {
                                                   // With as, a non-string answer becomes null and is
                                                   // treated like an empty login.
                                                   string login = data as string;
                                                   if (!string.IsNullOrEmpty(login))
                                                   {
                                                       (new jSLCore.Client.Presentation.BaseControl.DialogMessage.jAskForStringBox("Укажите ваш e-mail:", "", false))
                                                           .ShowDialog
                                                           (
                                                               delegate(object sender, object data1)
                                                                   {
                                                                       string email = data1 as string;
                                                                       if (!string.IsNullOrEmpty(email))
                                                                       {
                                                                           // The login and the e-mail are passed after the two
                                                                           // callbacks, and the worker below reads them back.
                                                                           DoWork("Запрос на смену пароля...", delegate(object o1, jSLCore.Client.Presentation.BaseControl.MultiDoWorkEventArgs eventArgs)
                                                                           {
                                                                               // Reads the login through eventArgs.String and the
                                                                               // e-mail as Params[1] from the arguments given to
                                                                               // DoWork.
                                                                               Communication.Proxy.ResetPassword(eventArgs.String, (string)eventArgs.Params[1]);
                                                                           }, delegate(object sender2, System.ComponentModel.RunWorkerCompletedEventArgs completedEventArgs)
                                                                                  {
                                                                                      // The confirmation appears only when the call raised
                                                                                      // no error. On error this callback shows nothing.
                                                                                      if (completedEventArgs.Error == null)
                                                                                      {
                                                                                          jSLCore.Client.Presentation.BaseControl.DialogMessage.InfoBox.ShowDialog("На ваш E-mail выслано письмо с инструкцией");
                                                                                      }
                                                                                  }, login, email);
                                                                       }
                                                                       else
                                                                       {
                                                                           jSLCore.Client.Presentation.BaseControl.DialogMessage.ErrorBox.ShowDialog("Необходимо указать Email. Попробуйте еще раз.");
                                                                       }
                                                                   }, this
                                                           );
                                                       // Returning here skips the login error below, which
                                                       // is reached only for a null or empty login.
                                                       return;
                                                   }
                                                   jSLCore.Client.Presentation.BaseControl.DialogMessage.ErrorBox.ShowDialog("Необходимо указать логин. Попробуйте еще раз.");
                                               },
                                           this
                                       );
                               };

            panel.Children.Add(btn);
            panel.Children.Add(reset);

            // The link row goes to the base form only after both links are wired, so they work as
            // soon as they appear.
            SetCustomControl(panel);
        }
    }
}
