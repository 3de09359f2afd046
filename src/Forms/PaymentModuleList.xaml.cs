namespace obnoVik.Client.Forms
{
    using System.ComponentModel;
    using jSLCore.Client.Presentation.BaseControl;
    using jSLCore.Client.Presentation.BaseControl.Selection;
    using MainService;

    /// <summary>
    /// Работа со списком платежных систем
    /// </summary>
    public partial class PaymentModuleList : SelectControl
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public PaymentModuleList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// выбор грида списка документов
        /// </summary>
        /// <returns>грида документов</returns>
        public override ISelectableGrid GetSelectableGrid()
        {
            return grid;
        }

        /// <summary>
        /// Загрузка данных для формы. Вызывается при отображении формы
        /// </summary>
        public override void LoadInitialData()
        {
            DoWork(
                "Загрузка платежных систем",
                delegate(object sender, MultiDoWorkEventArgs args)
                {
                    // Payment modules are loaded only, with no editing on this form. The grid
                    // receives the array as returned by the service.
                    args.Result = Communication.Proxy.GetPaymentModules();
                },
                delegate(object o, RunWorkerCompletedEventArgs eventArgs)
                {
                    if (eventArgs.Error == null)
                    {
                        // On error the grid keeps its previous contents.
                        grid.ItemsSource = eventArgs.Result;
                    }
                });
        }
    }
}
