/*
 * Dialog for choosing a new role. On load it fetches the roles from the service in the background
 * and fills the combo box. OK returns the selected value as the dialog's result, and shows an
 * error box instead when nothing is chosen.
 */
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;

namespace obnoVik.Client.Forms
{
    public partial class ChangeRole : DialogControl
    {
        public ChangeRole()
        {
            InitializeComponent();
        }

        public override void OkClicked()
        {
            if (combo.SelectedValue == null)
            {
                ErrorBox.ShowDialog("Необходимо указать новую роль");
                return;
            }
            // SelectedValue is passed on as an untyped object; what it holds depends on how the
            // combo is set up in markup.
            object roleId = combo.SelectedValue;
            InvokeDataSelected(roleId);
        }

        public override bool IsOkVisible
        {
            get { return true; }
        }
    

        public override bool IsStandartOkCancelEnabled
        {
            get { return true; }
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        public override void LoadInitialData()
        {
            DoWork("Загрузка ролей", (sender, args) => args.Result = Communication.Proxy.GetAllRoles(),
                   (o, eventArgs) =>
                   {
                       // If the call fails, the combo stays without items.
                       if (eventArgs.Error == null)
                           combo.ItemsSource = (System.Collections.IEnumerable) eventArgs.Result;
                   });
        }

        public override System.Windows.Controls.Control GetControlForInitialFocus()
        {
            return combo;
        }
    }

}
