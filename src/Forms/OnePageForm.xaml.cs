/*
 * Base page whose embedded browser, once the control has loaded, navigates to a relative URI built
 * from a string that subclasses supply.
 */
using System;
using System.Windows;
using jSLCore.Client.Presentation.BaseControl;
using obnoVik.Client.Controls;

namespace obnoVik.Client.Forms
{
    public partial class OnePageForm : BaseControl
    {
        public OnePageForm()
        {
            InitializeComponent();

            this.Loaded += (sender, args) =>
            {
                browser.SourceUrl = this.GetUri();
            };
        }

        protected virtual Uri GetUri()
        {
            return new Uri(this.GetSource(), UriKind.Relative);
        }

        protected virtual string GetSource()
        {
            // This is reached only when a subclass overrides neither GetUri nor GetSource, so the
            // failure appears at load time, not at construction.
            throw new NotImplementedException("You have to override at least GetSource method. (You can override GetUri Method)");
        }
    }
}
