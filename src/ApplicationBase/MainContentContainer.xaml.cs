/*
 * Hosts the main shell of the application. It routes indexed-page keys to film details, e-mail
 * confirmation and password reset. It switches the main content between the start page, film
 * search and list pages, and keeps the header's user name, balance and age flag in step with the
 * security context. Server calls go through DoWork, which takes a work callback that calls
 * Communication.Proxy and a completion callback; the completion callbacks here act only when Error
 * is null. Arguments placed after the callbacks are read inside the work callback as args.Guid,
 * args.String or args.Params. LoadInitialData ties jSecurity.SecurityChanged to CheckConstants, so
 * each login or logout refreshes the header.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using jSLCore.Client.Presentation.ApplicationContainer;
using jSLCore.Client.Presentation.Authorization;
using jSLCore.Client.Presentation.Authorization.Managment;
using obnoVik.Client.Forms;
using jSLCore.Client.Presentation.BaseControl;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using obnoVik.Client.Workflow;
using jSLCore.Client.Presentation.Common;
using jSLCore.Client.Presentation.Wpf.TelerikSupport.Controls;
using jSLCore.Client.Presentation;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jUtility.Strings;

namespace obnoVik.Client.ApplicationBase
{
    public partial class MainContentContainer : jSLCore.Client.Presentation.ContentContainerBase
    {
        public MainContentContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches on the page key, and value is parsed according to that key; keys not listed
        /// here are ignored without any message.
        /// </summary>
        public override void GotoIndexedPage(string key, string value)
        {
            switch (key)
            {
                case PageNames.FilmDetail:
                    // An id that cannot be parsed ends the call silently. "abc" throws
                    // FormatException, "99999999999" exceeds int and throws OverflowException, and
                    // a null value throws ArgumentNullException. "42" opens the details of film
                    // 42.
                    try
                    {
                        ShowFilm(int.Parse(value));
                    }
                    catch (FormatException)
                    {
                        return;
                    }
                    catch (OverflowException)
                    {
                        return;
                    }
                    catch (ArgumentNullException)
                    {
                        return;
                    }
                    break;
                #region registration
                case PageNames.EmailVerificationCode :
                    Guid code;
                    // A malformed code only shows an error box, and nothing is sent to the server.
                    if(Guid.TryParse(value, out code))
                    {
                        const string title = "Подтверждение регистрации";
                        // The parsed code is passed after both callbacks and read back as
                        // args.Guid in the work callback. If the call fails, the completion
                        // callback does nothing, so neither the success box nor the reload
                        // happens.
                        DoWork(title, (sender, args) =>
                                      Communication.Proxy.SubmitEMail(args.Guid), (o, eventArgs) =>
                                                                                       {
                                                                                           if (eventArgs.Error == null)
                                                                                           {
                                                                                               InfoBox.ShowDialog("Ваш адрес электронной почты подтвержден. Ваш аккаунт разблокирован.Окно будет закрыто автоматически.");
                                                                                               ReloadWithOutParameters();
                                                                                           }
                                                                                       }, code);
                    }
                    else
                    {
                        ErrorBox.ShowDialog("Неверный код подтверждения");
                    }
                    break;
                #endregion
                #region password change
                case PageNames.PwdChangeVerificationCode :
                    Guid resetCode;
                    if (Guid.TryParse(value, out resetCode))
                    {
                        var edited = new jAskForStringBox("Укажите новый пароль:", "", false);
                        edited.ShowDialog((sender, data) =>
                                              {
                                                  var password = data as string;
                                                  // A null or empty answer only shows an error box;
                                                  // the password prompt is not reopened and no server
                                                  // call is made.
                                                  if (!string.IsNullOrEmpty(password))
                                                  {
                                                      // resetCode and password are passed as work parameters.
                                                      // Index 1 of Params is the password, so the argument
                                                      // order after the callbacks must stay code first,
                                                      // then password.
                                                      DoWork("Смена пароля", (o, args) =>
                                                                                 Communication.Proxy.SubmitPasswordChange(args.Guid,
                                                                                                                          (string)args.Params[1]),
                                                             (sender1, eventArgs) =>
                                                                 {
                                                                     if (eventArgs.Error == null)
                                                                     {
                                                                         InfoBox.ShowDialog(
                                                                             "Пароль изменен. Окно будет закрыто автоматически");
                                                                         ReloadWithOutParameters();
                                                                     }
                                                                 }, resetCode, password);
                                                  }
                                                  else
                                                  {
                                                      ErrorBox.ShowDialog("Необходимо указать пароль. Попробуйте еще раз.");
                                                  }
                                              },this);
                    }
                    else
                    {
                        ErrorBox.ShowDialog("Неверный код подтверждения");
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Reloads the hosting HTML page through SLWPFSelector. It runs only after a successful
        /// e-mail confirmation or password change.
        /// </summary>
        private void ReloadWithOutParameters()
        {
            SLWPFSelector.ReloadHtmlPage(this);
        }

        /// <summary>
        /// The base class shows the page first, and the menu highlight is then updated to match the
        /// control just shown.
        /// </summary>
        public override void ShowPage(BaseControl control, bool asDialog)
        {
            base.ShowPage(control, asDialog);
            BindPage(control);
        }

        private void BindPage(BaseControl control)
        {
            // The active link takes the orangeBorder resource and the other one loses its
            // highlight. Pages of other types leave both unchanged.
            if (control is StartPage)
            {
                this.searchLink.Background = null;
                mainLink.Background = (Brush)Application.Current.Resources["orangeBorder"];
            }

            if (control is FilmList)
            {
                this.mainLink.Background = null;
                searchLink.Background = (Brush)Application.Current.Resources["orangeBorder"];
            }
        }

        /// <summary>
        /// The start page also serves as the target of goDefault_Clicked, so both paths create a
        /// fresh StartPage each time.
        /// </summary>
        protected override BaseControl GetDefaultPage()
        {
            return new StartPage();
        }

        protected override ContentPresenter GetMainContentPresenter()
        {
            return mainContent;
        }

        protected override ContentPresenter GetOkCancelControlContentPresenter()
        {
            return this.okCancelPresenter;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the current content container is of another
        /// type, so callers rely on this class being the active container.
        /// </summary>
        public static MainContentContainer Current
        {
            get
            {
                return (MainContentContainer)ApplicationContainer.CurrentContentContainer;
            }
        }

        #region handling events

        private void addFilm_Clicked(object sender, RoutedEventArgs e)
        {
            var filmForm = new NewFilm();
            filmForm.ShowDialog((o,data) =>
                                    {
                                        ShowFilm((int) data);
                                    },this);
        }

        /// <summary>
        /// Opens film details as a dialog after first closing the dialogs already open; NewFilm's
        /// selection callback and the FilmDetail page key both end here.
        /// </summary>
        internal void ShowFilm(int id)
        {
            // for avoiding unwanted dialog closing
            try
            {
                // A NullReferenceException from this step, such as when ParentApplicationContainer
                // is null, is swallowed so the film dialog still opens.
                ParentApplicationContainer.CloseAllDialogs();
            }
            catch (NullReferenceException)
            {
            }
            var filmDetail = new FilmDetail(id);
            filmDetail.ShowDialog();
        }

        private void goDefault_Clicked(object sender, RoutedEventArgs e)
        {
            NavigateTo(GetDefaultPage(), false);
        }

        private void search_Clicked(object sender, RoutedEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The keyword is passed to FilmList unchanged; search_Clicked always passes null, while
        /// the Enter key in the search box passes its text.
        /// </summary>
        private void Search(string keyWord = null)
        {
            NavigateTo(new FilmList(keyWord), false);
        }

        #endregion

        #region check data

        /// <summary>
        /// Runs in a fixed order: base data first, then the security handler and an immediate
        /// header refresh, a rebind of security-bound controls, the shared resources and white
        /// foreground on the parent container, and finally the About dialog.
        /// </summary>
        public override void LoadInitialData()
        {
            base.LoadInitialData();


            // A handler is added on each call, so from here on every security change reruns
            // CheckConstants.
            jSecurity.SecurityChanged+=(sender,args)=>CheckConstants();
            CheckConstants();//automatically get necessary login data and balance
            Bind("security");//force to rebind all controls with "security context"
            // The dictionary is merged into the parent container's resources rather than this
            // control's, so it applies at the container level.
            ParentApplicationContainer.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/obnoVik.Client;component/Resources/Common.xaml", UriKind.RelativeOrAbsolute) });
            ParentApplicationContainer.Foreground = new SolidColorBrush(Colors.White);
            ShowAbout();
        }

        /// <summary>
        /// Reports a site visit and ignores its outcome. It then refreshes the balance and age
        /// flag, but only for an authorized user, and sets or clears the user name. It is also run
        /// by the refresh button and when the personal page closes.
        /// </summary>
        public void CheckConstants()
        {
            // An empty parameter array is passed, and the completion callback ignores the result.
            DoWork(true, (o, eventArgs) => Communication.Proxy.SiteVisit(), (sender1, completedEventArgs) => { },new object[]{});
            CheckBalance();
            CheckAge();
            CheckUserName();
        }

        private void CheckUserName()
        {
            if (jSecurity.IsAuthorized)
            {
                // The login is trimmed for display; goPersonal_Clicked trims it the same way
                // before opening the personal page.
                userName.Content = jSecurity.Login.Trim();
            }
            else
            {
                userName.Content = null;
            }
        }
      
        /// <summary>
        /// DataHelper.AgeDone changes only on a successful call; on error or when nobody is
        /// authorized it keeps its previous value, including after logout.
        /// </summary>
        private void CheckAge()
        {
            if (jSecurity.IsAuthorized)
            {
                DoWork(true,
                       (sender, args) =>
                       args.Result = Communication.Proxy.GetAgeOfCurrentUser(), (o, eventArgs) =>
                                                                         {
                                                                             if (eventArgs.Error == null)
                                                                             {
                                                                                 DataHelper.AgeDone =
                                                                                     (bool) eventArgs.Result;
                                                                             }
                                                                         });
            }
        }

        /// <summary>
        /// When nobody is authorized, balanceTxt keeps whatever it last showed, and only a
        /// successful call replaces it.
        /// </summary>
        private void CheckBalance()
        {
            if (jSecurity.IsAuthorized)
            {
                DoWork("Обновление баланса",
                       (sender, args) =>
                       args.Result = Communication.Proxy.GetCurrentBalance(), (o, eventArgs) =>
                       {
                           if (eventArgs.Error == null)
                           {
                               decimal balance = (decimal)eventArgs.Result;
                               // For example, a result of 150.50m is shown as "150.50 р." in a
                               // culture that uses a dot; the decimal separator follows the
                               // current culture, and the decimal keeps its scale.
                               balanceTxt.Content = string.Format("{0} р.", balance);
                           }
                       });
            }
        }

        private void UpdateBalance_Clicked(object sender, RoutedEventArgs e)
        {
            CheckConstants();
        }

        #endregion

        #region wkf events

        /// <summary>
        /// Nothing happens when no login is set. The callback given to ShowDialog reruns
        /// CheckConstants, so name, balance and age reflect any changes made on the personal page.
        /// </summary>
        private void goPersonal_Clicked(object sender, RoutedEventArgs e)
        {
            if (jSecurity.Login != null)
            {
                var personalPage = new PersonalPage(jSecurity.Login.Trim());
                personalPage.ShowDialog(null, null, (o, args) => CheckConstants(), true, this);
            }
        }

        private void gotoUsers_Clicked(object sender, RoutedEventArgs e)
        {
            ShowPage(new UserList(), false);
        }

        private void gotoManagment_Clicked(object sender, RoutedEventArgs e)
        {
            ManagmentPanel panel = new ManagmentPanel();
            this.NavigateTo(panel);
        }

        /// <summary>
        /// Prompts for the message text and sends it to the given login. An empty or null text
        /// sends nothing and shows no message.
        /// </summary>
        public void SendEMail(string toLogin)
        {
            var edited = new jAskForStringBox("Текст письма:", String.Empty, true);
            edited.ShowDialog((sender, data) =>
                                  {
                                      var text = data as string;
                                      if (!string.IsNullOrEmpty(text))
                                      {
                                          // toLogin is read back as args.String and text as
                                          // args.Params[1], so the trailing arguments must stay in
                                          // the order toLogin, then text.
                                          DoWork("Отправка письма",
                                                 (o, args) =>
                                                 Communication.Proxy.SendMailToUser(args.String,
                                                                                    (string)args.Params[1]),
                                                 (sender1, eventArgs) =>
                                                     {
                                                         if (eventArgs.Error == null)
                                                         {
                                                             InfoBox.ShowDialog("Письмо отправлено. Пользователь сможет ответить непосредственно на ваш e-mail.");
                                                         }
                                                     }, toLogin, text);
                                      }
                                  }, this);
        }

        private void gotoLogs_Clicked(object sender, RoutedEventArgs e)
        {
            LogList logsList = new LogList();
            ShowPage(logsList, false);
        }

        private void goUserPwd_Clicked(object sender, RoutedEventArgs e)
        {
            AccountDetail accDetail = new AccountDetail();
            accDetail.ShowDialog(this);
        }

        private void Logout_Clicked(object sender, RoutedEventArgs e)
        {
            ParentApplicationContainer.Logout(null);
        }

        private void enter_Clicked(object sender, RoutedEventArgs e)
        {
            ParentApplicationContainer.ShowAuthorizationDialog(true, null);
        }

        private void getHelp_Clicked(object sender, RoutedEventArgs e)
        {
            ShowAbout();
        }

        private void ShowAbout()
        {
            var about = new About();
            about.ShowDialog(this);
        }

        private void sendFeedback_Clicked(object sender, RoutedEventArgs e)
        {
            SendFeedback();
        }

        private void SendFeedback()
        {
            var msg = new SendMail();
            msg.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Only the Enter key triggers a search. A null box value becomes a null keyword; any other
        /// value is converted with ToString.
        /// </summary>
        private void search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Search(searchTxt.Value == null ? null : searchTxt.Value.ToString());
            }
        }
    }
}
