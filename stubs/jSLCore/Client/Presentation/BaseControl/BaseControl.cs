// Replacement for jSLCore's BaseControl and DataControl, written from their callers: a control shown
// as a page of the content container (or as a dialog), whose data is loaded when it is shown
// (LoadInitialData) through background work (DoWork) that its SuperWorker runs one after another.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using jSLCore.Client.Presentation.jBinding;

namespace jSLCore.Client.Presentation.BaseControl
{
    /// <summary>The callback of a dialog: the dialog and the data it gives back (null on cancel).</summary>
    public delegate void DataSelectedEventHandler(object sender, object data);

    public delegate void MultiDoWorkEventHandler(object sender, MultiDoWorkEventArgs args);

    public class BaseControl : UserControl
    {
        /// <summary>Called each time the control is shown, as a page or as a dialog.</summary>
        public virtual void LoadInitialData()
        {
        }

        /// <summary>The content container the program's pages are shown in.</summary>
        public ContentContainerBase ParentContentContainer
        {
            get { return ApplicationContainer.ApplicationContainer.CurrentContentContainer; }
        }

        public void NavigateTo(BaseControl page)
        {
            NavigateTo(page, false);
        }

        public void NavigateTo(BaseControl page, bool asDialog)
        {
            (this as ContentContainerBase ?? ParentContentContainer).ShowPage(page, asDialog);
        }

        /// <summary>Applies the security bindings of the control's elements again.</summary>
        public void Bind()
        {
            jSecurityBinding.Apply(this);
        }

        /// <summary>Bind("security"): the only binding context the program names.</summary>
        public void Bind(string context)
        {
            Bind();
        }

        /// <summary>Called once the control is on the screen, as a page or as a dialog.</summary>
        internal virtual void OnShown()
        {
            jSecurityBinding.Apply(this);
            LoadInitialData();
        }

        /// <summary>Registers an element built in code under its name, so that FindName finds it.</summary>
        internal void RegisterName(string name, FrameworkElement element)
        {
            if (NameScope == null)
            {
                NameScope = new Dictionary<string, object>();
            }
            NameScope[name] = element;
            element.Name = name;
        }
    }

    public class DataControl : BaseControl
    {
        private SuperWorker superWorker;

        public SuperWorker GetSuperWorker()
        {
            if (superWorker == null)
            {
                superWorker = new SuperWorker(this);
            }
            return superWorker;
        }

        /// <summary>Runs the worker in the background with a busy state showing the title; an error is shown in an ErrorBox.</summary>
        public void DoWork(string title, MultiDoWorkEventHandler worker, RunWorkerCompletedEventHandler completed, params object[] args)
        {
            GetSuperWorker().Add(title, worker, completed, args);
        }

        /// <summary>Runs the worker in the background; silently unless dontShowSplashScreen is false.</summary>
        public void DoWork(bool dontShowSplashScreen, MultiDoWorkEventHandler worker, RunWorkerCompletedEventHandler completed, params object[] args)
        {
            GetSuperWorker().Add(dontShowSplashScreen ? null : "Загрузка...", worker, completed, args);
        }
    }

    /// <summary>What a worker gets: the trailing arguments of DoWork, and the result it sets.</summary>
    public class MultiDoWorkEventArgs : EventArgs
    {
        public MultiDoWorkEventArgs(object[] args)
        {
            Params = args;
        }

        public object[] Params { get; }

        public string String
        {
            get { return (string)Params[0]; }
        }

        public int Int
        {
            get { return (int)Params[0]; }
        }

        public Guid Guid
        {
            get { return (Guid)Params[0]; }
        }

        public object Result { get; set; }
    }
}
