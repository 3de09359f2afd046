using System.Windows;
using System.Windows.Controls;

namespace obnoVik.Client.Forms
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using jSLCore.Client.Presentation.BaseControl;
    using jSLCore.Client.Presentation.BaseControl.Selection;
    using jSLCore.Utility.Extensions;
    using MainService;

    /// <summary>
    /// Список файлов свойствнных пользователю
    /// </summary>
    public partial class FileList : SelectControl
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public FileList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Поиск файлов
        /// </summary>
        private void Search()
        {
            DoWork(
                "Поиск файлов",
                delegate(object sender, MultiDoWorkEventArgs args)
                {
                    args.Result = Communication.Proxy.GetFreeFiles();
                },
                delegate(object o, RunWorkerCompletedEventArgs eventArgs)
                {
                    if (eventArgs.Error == null)
                    {
                        // The result is wrapped in an ObservableCollection so that Insert and
                        // Remove later update the grid directly.
                        Files = ((FileEntry[])eventArgs.Result).ToObservableCollection();
                    }
                });
        }

        /// <summary>
        /// свойство, для привязки загруженных файлов
        /// </summary>
        public ObservableCollection<FileEntry> Files
        {
            get
            {
                // This cast assumes ItemsSource was set through Files. Before the first successful
                // search it is null, so upload and delete would throw.
                return (ObservableCollection<FileEntry>)grid.ItemsSource;
            }
            set
            {
                grid.ItemsSource = value;
            }
        }

        /// <summary>
        /// выбор грида списка файлов
        /// </summary>
        /// <returns>грида файлов</returns>
        public override ISelectableGrid GetSelectableGrid()
        {
            return grid;
        }

        /// <summary>
        /// в режиме не выбора - выключение кнопки ОК
        /// </summary>
        public override bool IsOkVisibleWhenNotSelectable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// в режиме не выбора - текст отмены
        /// </summary>
        public override object CancelContentWhenNotSelectable
        {
            get
            {
                return "Закрыть";
            }
        }

        /// <summary>
        /// в режиме не выбора - включиться кнопки ОК и Отмена
        /// </summary>
        public override bool IsStandartOkCancelEnabledWhenNotSelectable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Загрузка данных для формы. Вызывается при отображении формы
        /// </summary>
        public override void LoadInitialData()
        {
            Search();
        }

        /// <summary>
        /// Возвращает элемент управления, получающий фокус при отображении диалога
        /// </summary>
        /// <returns>элемент получающий фокус</returns>
        public override Control GetControlForInitialFocus()
        {
            return refreshButton;
        }

        /// <summary>
        /// Клик по кнопке обновления данных
        /// </summary>
        /// <param name="sender">объект вызывающий событие</param>
        /// <param name="e">параметры события</param>
        private void refresh_Clicked(object sender, RoutedEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Клик по кнопке загрузки файла
        /// </summary>
        /// <param name="sender">объект вызывающий событие</param>
        /// <param name="e">параметры события</param>
        private void upload_Clicked(object sender, RoutedEventArgs e)
        {
            FileUpload upload = new FileUpload();
            // The uploaded file is added to the top of the list locally, flagged as JustLoaded,
            // without a new search; data is the file name returned by the upload dialog.
            upload.ShowDialog((o, data) => Files.Insert(0, new FileEntry { JustLoaded = true, Name = (string)data }));
        }

        /// <summary>
        /// Клик по кнопке удаления файла на диске сервера
        /// </summary>
        /// <param name="sender">объект вызывающий событие</param>
        /// <param name="e">параметры события</param>
        private void delete_Clicked(object sender, RowSelectedEventArgs e)
        {
            DoWork(
                "Удаление файла на сервере",
                delegate(object o, MultiDoWorkEventArgs args)
                {
                    // There is no confirmation prompt; deleting takes a single click.
                    Communication.Proxy.DeleteFile(args.String);
                },
                delegate(object sender1, RunWorkerCompletedEventArgs eventArgs)
                {
                    if (eventArgs.Error == null)
                    {
                        // The row is removed only after the server confirms the deletion.
                        // e.RowObject is captured by the closure and refers to the row that was
                        // clicked.
                        Files.Remove((FileEntry)e.RowObject);
                    }
                },
                ((FileEntry)e.RowObject).Name);
        }

        /// <summary>
        /// просмотр файла в проигрывателе
        /// </summary>
        /// <param name="sender">объект вызывающий событие</param>
        /// <param name="e">параметры события</param>
        private void showFile_Clicked(object sender, RowSelectedEventArgs e)
        {
            // The player receives only the file name, so the file must be reachable on the server
            // under that name.
            PlayFile playFormFile = new PlayFile(((FileEntry)e.RowObject).Name);
            playFormFile.ShowDialog();
        }
    }
}
