/*
 * Shows one user's account in a dialog and lets an operator change the role, toggle blocking,
 * confirm the e-mail, delete the user or open the personal page. Every server call goes through
 * DoWork: the first delegate makes the Communication.Proxy call, and the second receives its
 * result or error and acts only when Error is null. LoadInitialData fetches the user by _login and
 * makes it the DataContext through SetDataContext. Each successful edit calls LoadInitialData
 * again so the bound fields show the server's state. The action handlers read the login from User,
 * so they need a finished load.
 */
using System.Windows.Controls;

namespace obnoVik.Client.Forms
{
    using System;
    using System.ComponentModel;
    using jSLCore.Client.Presentation.BaseControl;
    using jSLCore.Client.Presentation.BaseControl.DialogMessage;

    /// <summary>
    /// Детальный просмотр информации о пользователе
    /// </summary>
    public partial class UserDetail : DialogControl
    {
        // логин пользователя попадающего в детальный просмотр
        private readonly string _login;

        /// <summary>
        /// .ctor
        /// </summary>
        public UserDetail()
        {
            // This constructor leaves _login null, so LoadInitialData would send null to GetUser.
            InitializeComponent();
        }

        /// <summary>
        /// .ctor
        /// </summary>
        /// <param name="login">пользователь</param>
        public UserDetail(string login)
        {
            // The login is kept for LoadInitialData and the personal page; it is readonly, so one
            // instance stays tied to one user.
            _login = login;
            InitializeComponent();
        }

        /// <summary>
        /// Кнопки ОК нет
        /// </summary>
        public override bool IsOkVisible
        {
            get
            {
                // Only a close button remains: OK is hidden, the standard pair stays enabled and
                // Cancel is relabelled below.
                return false;
            }
        }

        /// <summary>
        /// Да, кнопка ОК и отмена
        /// </summary>
        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Текст кнопки отмена
        /// </summary>
        public override object CancelContent
        {
            get
            {
                return "Закрыть";
            }
        }

        /// <summary>
        /// Да, контрол может изменять свой размер по размерам его содержимого
        /// </summary>
        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void LoadInitialData()
        {
            // The login goes in as DoWork's trailing argument and reaches the worker as
            // args.String; a failed load leaves the previous DataContext in place.
            DoWork(
                "Загрузка данных пользователя",
                delegate(object sender, MultiDoWorkEventArgs args)
                    {
                        args.Result = Communication.Proxy.GetUser(args.String);
                    },
                delegate(object o, RunWorkerCompletedEventArgs eventArgs)
                    {
                        if (eventArgs.Error == null)
                        {
                            // The result object is the User returned by GetUser, so it is cast
                            // back before being bound.
                            SetDataContext((MainService.User)eventArgs.Result);
                        }
                    },
                _login);
        }

        private void SetDataContext(MainService.User user)
        {
            // Bind runs only after the DataContext is assigned, so it works on the newly loaded
            // user.
            User = user;
            Bind();
        }
        
        /// <summary>
        /// Свойство для привязки к данным
        /// </summary>
        public MainService.User User
        {
            get
            {
                // User has no storage of its own: it is the DataContext cast back, and assigning
                // it replaces the whole bound object.
                return (MainService.User)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        #region Обработчики событий

        /// <summary>
        /// Смена роли пользователя
        /// </summary>
        /// <param name="sender">объект вызвавший событие</param>
        /// <param name="e">параметры события</param>
        private void changeRole_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            ChangeRole changeRole = new ChangeRole();
            // ChangeRole hands the chosen role over as data; the worker receives the login as
            // args.String and the role as args.Params[1], cast to Guid.
            changeRole.ShowDialog(
                delegate(object o, object data)
                    {
                        DoWork(
                            "Смена роли пользователя",
                            delegate(object sender1, MultiDoWorkEventArgs args)
                                {
                                    Communication.Proxy.RoleChange(args.String, (Guid)args.Params[1]);
                                },
                            delegate(object o1, RunWorkerCompletedEventArgs eventArgs)
                                {
                                    if (eventArgs.Error == null)
                                    {
                                        InfoBox.ShowDialog("Роль сменена");
                                        // Reload so the role shown is the one the server now
                                        // holds.
                                        LoadInitialData();
                                    }
                                },
                            User.Login,
                            data);
                    },
                this);
        }

        /// <summary>
        /// Блокировка пользователя
        /// </summary>
        /// <param name="sender">объект вызвавший событие</param>
        /// <param name="e">параметры события</param>
        private void locker_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // When the click arrives the box already shows its new state, so !IsChecked is sent as
            // isEnabled: ticking the box (IsChecked true) sends false and disables the user, while
            // unticking sends true.
            CheckBox checkBox = sender as CheckBox;
            
            DoWork(
                "Смена блокировки",
                delegate(object o, MultiDoWorkEventArgs args)
                    {
                        Communication.Proxy.SetIsEnabled(args.String, (bool)args.Params[1]);
                    },
                delegate(object sender1, RunWorkerCompletedEventArgs eventArgs)
                    {
                        if (eventArgs.Error == null)
                        {
                            InfoBox.ShowDialog("Готово");
                            LoadInitialData();
                        }
                        else
                        {
                            // On failure the box is flipped back so it again matches the server's
                            // unchanged state.
                            checkBox.IsChecked = !checkBox.IsChecked;
                        }
                    },
                User.Login, !checkBox.IsChecked);
        }

        /// <summary>
        /// Удаление пользователя
        /// </summary>
        /// <param name="sender">объект вызвавший событие</param>
        /// <param name="e">параметры события</param>
        private void delete_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The delete request is sent from the question box's callback, not directly from the
            // click.
            QuestionBox questionBox = new QuestionBox("Пользователь будет удален безвозвратно. Все его файлы так же будут удалены. Продолжить?", QuestionBoxType.YesNo);
            questionBox.ShowDialog(
                delegate(object o, object data)
                    {
                        DoWork(
                            "Удаление пользователя",
                            delegate(object sender1, MultiDoWorkEventArgs args)
                                {
                                    Communication.Proxy.DeleteUser(args.String);
                                },
                            delegate(object o1, RunWorkerCompletedEventArgs eventArgs)
                                {
                                    if (eventArgs.Error == null)
                                    {
                                        InfoBox.ShowDialog("Пользователь удален");
                                        // No reload here, since GetUser would be asked for a login
                                        // that no longer exists; control goes back through
                                        // InvokeCancelSelected instead.
                                        InvokeCancelSelected();
                                    }
                                },
                            User.Login);
                    },
                this);
        }

        /// <summary>
        /// Ручное подтверждение адреса электронной почты
        /// </summary>
        /// <param name="sender">объект вызвавший событие</param>
        /// <param name="e">параметры события</param>
        private void acceptMail_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            DoWork(
                "Подтверждение адреса электронной почты",
                delegate(object o, MultiDoWorkEventArgs args)
                    {
                        Communication.Proxy.ManualAcceptMail(args.String);
                    },
                delegate(object sender1, RunWorkerCompletedEventArgs eventArgs)
                    {
                        if (eventArgs.Error == null)
                        {
                            InfoBox.ShowDialog("E-Mail подтвержден и пользователь разблокирован, пользователь может выполнить вход в систему.");
                            // Reload so the dialog shows the confirmed, unblocked state.
                            LoadInitialData();
                        }
                    },
                User.Login);
        }

        /// <summary>
        /// отправка пользователю письма о регистрации
        /// </summary>
        /// <param name="sender">объект вызвавший событие</param>
        /// <param name="e">параметры события</param>
        private void senMail(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ApplicationBase.MainContentContainer)ParentContentContainer).SendEMail(User.Login);
        }

        /// <summary>
        /// Обработчик кнопки "Перейти в персональную страницу пользователя"
        /// </summary>
        /// <param name="sender">объект вызвавший обработку</param>
        /// <param name="e">параметры обработки</param>
        private void goPersonalPage_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Uses the constructor's _login rather than User.Login, so this works even before the
            // load has finished.
            PersonalPage personalPage = new PersonalPage(_login);
            personalPage.ShowDialog();
        }

        #endregion

    }
}
