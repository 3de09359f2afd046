// Replacement for jSLCore's DialogControl, written from its callers: a control shown as a dialog on
// the application container (or as a page), with the standard OK and Cancel buttons (Button
// elements named "okButton" and "cancelButton", found with FindName on the dialog) under its
// content. OK calls OkClicked and Cancel CancelClicked; the dialog closes when it hands its data
// back (InvokeDataSelected) or is cancelled (InvokeCancelSelected), and then calls the callback
// ShowDialog was given. Enter anywhere in it calls AcceptButtonClicked, the OK button by default.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace jSLCore.Client.Presentation.BaseControl
{
    public class DialogControl : DataControl
    {
        private DataSelectedEventHandler dataSelected;
        private DataSelectedEventHandler cancelSelected;
        private FrameworkElement okCancelBar;

        public DialogControl()
        {
            KeyDown += (sender, e) =>
            {
                if (e.Key != Key.Enter)
                {
                    return;
                }
                if (DontProceedDetaultButtonOnce)
                {
                    DontProceedDetaultButtonOnce = false;
                    return;
                }
                AcceptButtonClicked();
            };
        }

        public virtual bool IsStandartOkCancelEnabled
        {
            get { return true; }
        }

        public virtual bool IsOkVisible
        {
            get { return true; }
        }

        public virtual object OkContent
        {
            get { return "ОК"; }
        }

        public virtual object CancelContent
        {
            get { return "Отмена"; }
        }

        /// <summary>Whether the dialog takes the size of its content; nothing is measured here.</summary>
        public virtual bool AutoSize
        {
            get { return false; }
        }

        /// <summary>The message boxes have no Cancel button.</summary>
        internal virtual bool IsCancelVisible
        {
            get { return true; }
        }

        /// <summary>The next Enter is ignored once.</summary>
        public bool DontProceedDetaultButtonOnce { get; set; }

        public virtual void OkClicked()
        {
            InvokeDataSelected();
        }

        public virtual void CancelClicked()
        {
            InvokeCancelSelected();
        }

        protected virtual void AcceptButtonClicked()
        {
            if (IsStandartOkCancelEnabled && IsOkVisible)
            {
                OkClicked();
            }
        }

        public virtual Control GetControlForInitialFocus()
        {
            return null;
        }

        protected virtual void TrySetInitialFocus()
        {
            var control = GetControlForInitialFocus();
            if (control != null)
            {
                control.Focus();
            }
        }

        /// <summary>Whether the dialog's values pass their rules.</summary>
        public virtual bool Validate()
        {
            return true;
        }

        public void ShowDialog()
        {
            ShowDialog(null, null, null, true, null);
        }

        public void ShowDialog(BaseControl owner)
        {
            ShowDialog(null, null, null, true, owner);
        }

        public void ShowDialog(DataSelectedEventHandler dataSelected)
        {
            ShowDialog(dataSelected, null, null, true, null);
        }

        public void ShowDialog(DataSelectedEventHandler dataSelected, BaseControl owner)
        {
            ShowDialog(dataSelected, null, null, true, owner);
        }

        /// <summary>
        /// Shows the dialog on top of the open ones. dataSelected gets the data it hands back,
        /// cancelSelected is called when it is cancelled. The program passes null as otherSelected
        /// and true as modal (every dialog here is modal); owner is the control that opens it.
        /// </summary>
        public void ShowDialog(DataSelectedEventHandler dataSelected, DataSelectedEventHandler otherSelected, DataSelectedEventHandler cancelSelected, bool modal, BaseControl owner = null)
        {
            this.dataSelected = dataSelected;
            this.cancelSelected = cancelSelected;
            SetOkCancelBar(IsStandartOkCancelEnabled ? CreateOkCancelBar() : null);
            ApplicationContainer.ApplicationContainer.Current.AddDialog(this);
            OnShown();
        }

        public void InvokeDataSelected()
        {
            InvokeDataSelected(null);
        }

        public void InvokeDataSelected(object data)
        {
            var callback = dataSelected;
            Close();
            if (callback != null)
            {
                callback(this, data);
            }
        }

        public void InvokeCancelSelected()
        {
            var callback = cancelSelected;
            Close();
            if (callback != null)
            {
                callback(this, null);
            }
        }

        internal override void OnShown()
        {
            base.OnShown();
            TrySetInitialFocus();
        }

        /// <summary>The OK and Cancel buttons, as they stand now.</summary>
        internal FrameworkElement CreateOkCancelBar()
        {
            var ok = new Button { Content = OkContent, Visibility = IsOkVisible ? Visibility.Visible : Visibility.Collapsed };
            ok.Click += (sender, e) => OkClicked();
            var cancel = new Button { Content = CancelContent, Visibility = IsCancelVisible ? Visibility.Visible : Visibility.Collapsed };
            cancel.Click += (sender, e) => CancelClicked();
            RegisterName("okButton", ok);
            RegisterName("cancelButton", cancel);
            var bar = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            bar.Children.Add(ok);
            bar.Children.Add(cancel);
            return bar;
        }

        /// <summary>Takes the dialog off the screen, or the page out of the content container.</summary>
        internal void Close()
        {
            dataSelected = null;
            cancelSelected = null;
            var container = ApplicationContainer.ApplicationContainer.Current;
            if (container != null && container.Dialogs.Contains(this))
            {
                container.RemoveDialog(this);
                SetOkCancelBar(null);
            }
            else if (ParentContentContainer != null)
            {
                ParentContentContainer.ClosePage(this);
            }
        }

        private void SetOkCancelBar(FrameworkElement bar)
        {
            RemoveLogicalChild(okCancelBar);
            okCancelBar = bar;
            AddLogicalChild(bar);
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return okCancelBar == null ? base.LogicalChildren : base.LogicalChildren.Concat(new[] { okCancelBar }); }
        }
    }
}
