/*
 * Dialog wrapping an upload control. When a file finishes uploading, the file name reported by the
 * upload handler becomes the dialog's result, and Cancel stops the upload before closing.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl;
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Forms
{
    public partial class FileUpload : DialogControl
    {
        public FileUpload()
        {
            InitializeComponent();
        }

        private void uploaded_Started(object sender, UploadStartedEventArgs e)
        {
            
        }

        private void uploading_Starting(object sender, FileUploadStartingEventArgs e)
        {
            
        }

        private void file_Uploaded(object sender, FileUploadedEventArgs e)
        {
            // The handler's custom data must be a dictionary holding a string under
            // FileNameResult, or the cast or lookup throws.
            var data = (Dictionary<string, object>) e.HandlerData.CustomData;
            var result = (string) data["FileNameResult"];
            InvokeDataSelected(result);
        }
        public override void CancelClicked()
        {
            // The upload is cancelled first, then the base call closes the dialog.
            upload.CancelUpload();
            base.CancelClicked();
        }

        public override bool IsStandartOkCancelEnabled
        {
            get { return true; }
        }

        public override object OkContent
        {
            get
            {
                return "Создать";
            }
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        public override System.Windows.Controls.Control GetControlForInitialFocus()
        {
            return upload;
        }
    }
}
