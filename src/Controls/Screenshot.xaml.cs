/*
 * A user control that opens its clicked image's source in a modal ImageDialog.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using obnoVik.Client.Forms;

namespace obnoVik.Client.Controls
{
    public partial class Screenshot : UserControl
    {
        public Screenshot()
        {
            InitializeComponent();
        }

        private void showImage_Clicked(object sender, MouseButtonEventArgs e)
        {
            // The sender must be an Image, since the cast takes the picture to show from it.
            var dlg = new ImageDialog(((Image)sender).Source);
            dlg.ShowDialog();
        }




    }
}
