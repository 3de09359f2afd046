// Replacement for jSLCore's ContentContainerBase, written from its one caller (the program's shell):
// the content of the application container, which shows one page at a time in its main content
// presenter, with the page's OK and Cancel buttons in its OK/Cancel presenter. At start it shows
// the default page, and then is handed each parameter of the page address (GotoIndexedPage).
using System.Windows.Controls;

namespace jSLCore.Client.Presentation
{
    public abstract class ContentContainerBase : BaseControl.DataControl
    {
        public ApplicationContainer.ApplicationContainer ParentApplicationContainer
        {
            get { return Parent as ApplicationContainer.ApplicationContainer; }
        }

        /// <summary>Shows the default page.</summary>
        public override void LoadInitialData()
        {
            ShowPage(GetDefaultPage(), false);
        }

        /// <summary>A parameter of the page address the program was started with.</summary>
        public virtual void GotoIndexedPage(string key, string value)
        {
        }

        /// <summary>
        /// Shows the control as the page, and loads its data. Nothing in the program passes true
        /// as asDialog: a page is always shown in the main content presenter.
        /// </summary>
        public virtual void ShowPage(BaseControl.BaseControl control, bool asDialog)
        {
            GetMainContentPresenter().Content = control;
            var dialog = control as BaseControl.DialogControl;
            GetOkCancelControlContentPresenter().Content = dialog != null && dialog.IsStandartOkCancelEnabled ? dialog.CreateOkCancelBar() : null;
            control.OnShown();
        }

        protected abstract BaseControl.BaseControl GetDefaultPage();

        protected abstract ContentPresenter GetMainContentPresenter();

        protected abstract ContentPresenter GetOkCancelControlContentPresenter();

        /// <summary>A page that is closed gives its place to the default page.</summary>
        internal void ClosePage(BaseControl.BaseControl page)
        {
            if (GetMainContentPresenter().Content == page)
            {
                ShowPage(GetDefaultPage(), false);
            }
        }
    }
}
