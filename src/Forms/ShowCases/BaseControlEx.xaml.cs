/*
 * Showcase form listed under '03. Forms' that demonstrates navigation: each call to its click
 * handler creates a new ExampleControl and passes it to the NavigateTo method inherited from
 * BaseControl.
 */
using System.Windows;

using jSLCore.Client.Presentation.Command;
using jSLCore.Client.Presentation.BaseControl;
using obnoVik.Client.Forms;
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms.ShowCases
{
    [ShowCaseAttribute("BaseControl", "03. Forms", 10)]
    public partial class BaseControlEx : BaseControl
    {
        public BaseControlEx()
        {
            InitializeComponent();
        }

        private void goExampleForm_Clicked(object sender, RoutedEventArgs e)
        {
            var control = new ExampleControl();
            NavigateTo(control);
        }   
    }
}
