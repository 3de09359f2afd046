/*
 * Code-behind for a XAML user control; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace obnoVik.Client.Controls
{
    public partial class Border5px : UserControl
    {
        public Border5px()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
