/*
 * Selection form that searches users through the service and shows them in a grid, using the text
 * box and the show-all check box as the query. Initial load, the accept action and the search
 * button all run the same Search. Opening a row shows a UserDetail dialog for that login, and the
 * dialog's callback runs LoadInitialData again, which repeats the search.
 */
using System.Windows;
using System.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.Selection;
using System.ServiceModel;
using obnoVik.Client.Forms;
using obnoVik.Client.MainService;
using jSLCore.Client.Utility;
using System;

namespace obnoVik.Client.Forms
{
    public partial class UserList : SelectControl
    {
        public UserList()
        {
            InitializeComponent();
        }




        public override ISelectableGrid GetSelectableGrid()
        {
            return grid;
        }
         

        public override bool IsStandartOkCancelEnabledWhenNotSelectable
        {
            get
            {
                return false;
            }
        }
        public override void LoadInitialData()
        {
            Search();
        }
        void Search()
        {
            // txt.Text and showAll.IsChecked are read when Search is called, not when the work
            // delegate runs later.
            DoWork("Поиск...", (sender, args) => args.Result = Communication.Proxy.SearchUser(args.String, (bool)args.Params[1]),
                            (o, eventArgs) =>
                            {
                                if (eventArgs.Error == null)
                                {
                                    grid.ItemsSource = (User[])eventArgs.Result;
                                }
                                else
                                {
                                    // A failed call clears the grid, so rows from an earlier
                                    // search are not left on screen.
                                    grid.ItemsSource = null;
                                }

                            },
                            txt.Text, showAll.IsChecked);
        }

        protected override void AcceptButtonClicked()
        {
            Search();
        }

        private void search_Clicked(object sender, RoutedEventArgs e)
        {
            Search();
        }

        public override Control GetControlForInitialFocus()
        {
            return txt;
        }

        private void gotoDetailed_Clicked(object sender, RowSelectedEventArgs e)
        {
            // The row object must be a User; its Login is the only thing the detail dialog
            // receives.
            User user = (User)e.RowObject;
            var detailed = new UserDetail(user.Login);
            detailed.ShowDialog(null, null, (o, args) => LoadInitialData(), true, this);
        }
    }
}
