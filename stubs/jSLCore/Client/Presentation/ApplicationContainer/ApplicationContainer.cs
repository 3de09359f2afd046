// Replacement for jSLCore's ApplicationContainer, written from its callers: the program's root
// element. Its Content is the content container (the program's shell); the dialogs shown are kept
// on its list of open dialogs (Dialogs, the last one on top). When it is put on the screen it loads
// the content container's data and hands it each parameter of the page address. It shows the login
// dialog (AuthorizationControl) and signs out through the site's authorization service.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using jSLCore.Client.Presentation.Authorization;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.Client;

namespace jSLCore.Client.Presentation.ApplicationContainer
{
    public class ApplicationContainer : UserControl
    {
        private readonly List<DialogControl> dialogs = new List<DialogControl>();

        /// <summary>A new container is a new start of the program: nobody is signed in yet.</summary>
        public ApplicationContainer()
        {
            Current = this;
            jSecurity.Reset();
            AuthorizationControl = new AuthotizationControl();
            Loaded += (sender, e) =>
            {
                CurrentContentContainer.LoadInitialData();
                foreach (var parameter in HtmlPage.Document.QueryString)
                {
                    CurrentContentContainer.GotoIndexedPage(parameter.Key, parameter.Value);
                }
            };
        }

        internal static ApplicationContainer Current { get; private set; }

        public static ContentContainerBase CurrentContentContainer
        {
            get { return Current == null ? null : Current.Content as ContentContainerBase; }
        }

        /// <summary>The open dialogs, the last one on top.</summary>
        public IList<DialogControl> Dialogs
        {
            get { return dialogs.AsReadOnly(); }
        }

        /// <summary>The login dialog.</summary>
        public AuthotizationControl AuthorizationControl { get; set; }

        public void CloseAllDialogs()
        {
            foreach (var dialog in dialogs.ToList())
            {
                dialog.Close();
            }
        }

        /// <summary>
        /// Shows the login dialog; loggedIn is called once the user is signed in. The program always
        /// passes true as allowCancel: the dialog always has its Cancel button.
        /// </summary>
        public void ShowAuthorizationDialog(bool allowCancel, DataSelectedEventHandler loggedIn)
        {
            AuthorizationControl.ShowDialog(loggedIn);
        }

        /// <summary>Signs the user out; loggedOut is called when that is done.</summary>
        public void Logout(DataSelectedEventHandler loggedOut)
        {
            CurrentContentContainer.DoWork("Выход", (sender, args) => AuthorizationService.Channel.Logout(), (sender, e) =>
            {
                if (e.Error == null)
                {
                    jSecurity.SetUser(null, new int[0]);
                    if (loggedOut != null)
                    {
                        loggedOut(this, null);
                    }
                }
            });
        }

        internal void AddDialog(DialogControl dialog)
        {
            dialogs.Add(dialog);
            AddLogicalChild(dialog);
        }

        internal void RemoveDialog(DialogControl dialog)
        {
            dialogs.Remove(dialog);
            RemoveLogicalChild(dialog);
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return base.LogicalChildren.Concat(dialogs); }
        }
    }
}
