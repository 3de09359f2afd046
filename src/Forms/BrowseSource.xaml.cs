/*
 * Dialog for entering a file name, prefilled with a previous value. The user can type the name or
 * pick it from a file list. The browse button opens a single-selection file list dialog, whose
 * callback copies the chosen entry's name into the text box and revalidates. OK returns the text
 * box value to the caller as the dialog's data.
 */
using obnoVik.Client.MainService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.jBinding;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;

namespace obnoVik.Client.Forms
{
    public partial class BrowseSource : DialogControl
    {
        /// <summary>
        /// Value shown when the dialog loads; it stays null when the parameterless constructor is
        /// used.
        /// </summary>
        private readonly string _oldValue;
        public BrowseSource(string oldValue) : this()
        {
            _oldValue = oldValue;
        }

        public BrowseSource()
        {
            InitializeComponent();
            
        }

        private void browse_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            var fileList = new FileList();
            fileList.SelectionMode = jSLCore.Client.Presentation.BaseControl.Selection.GridSelectionMode.Single;
            fileList.ShowDialog(delegate(object o, object data)
                                  {
                                      var file = (FileEntry) data;
                                      // Only the entry's Name is kept, not any other field of the
                                      // FileEntry.
                                      this.txt.Value = file.Name;
                                      Validate();
                                  });
        }

        public override void OkClicked()
        {
            InvokeDataSelected(txt.Value);
        }

        public override bool IsOkVisible
        {
            get { return true; }
        }

        public override bool IsStandartOkCancelEnabled
        {
            get { return true; }
        }

        public override System.Windows.Controls.Control GetControlForInitialFocus()
        {
            return this.txt;
        }

        public override void LoadInitialData()
        {
            txt.Value = _oldValue;
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }
    }
}
