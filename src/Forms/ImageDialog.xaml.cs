/*
 * Image viewer dialog without standard OK/Cancel buttons. A left click on the image or the dialog,
 * or the accept action, closes it as cancelled.
 */
using System.Windows;
using System.Windows.Media;
using jSLCore.Client.Presentation.BaseControl;

namespace obnoVik.Client.Forms
{
    public partial class ImageDialog : DialogControl
    {
        private readonly ImageSource _imageSource;
        public ImageDialog(ImageSource imageSource):this()
        {
            _imageSource = imageSource;
        }

        public ImageDialog()
        {
            InitializeComponent();
            image.MouseLeftButtonUp +=
    ( sender, args ) =>
    {
        InvokeCancelSelected();
    };
            MouseLeftButtonUp += (o, eventArgs) => InvokeCancelSelected();
        }
        public override bool IsStandartOkCancelEnabled
        {
            get { return false; }
        }

        protected override void AcceptButtonClicked()
        {
            InvokeCancelSelected();
        }

        public override void LoadInitialData()
        {
            // The field is assigned only after this() has run, so the source can be applied here
            // but not in the parameterless constructor.
            image.Source = _imageSource;
        }

        
    }
}
