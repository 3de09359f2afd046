/*
 * Minimal BaseControl-derived form built from its markup; BaseControlEx navigates to it.
 */
using jSLCore.Client.Presentation.BaseControl;
using System.Windows;

namespace obnoVik.Client.Forms
{
    public partial class ExampleControl : BaseControl
    {
        public ExampleControl()
        {
            InitializeComponent();
        }
    }
}
