/*
 * Edits a delimited tag string. The incoming string is split into editable rows, and a cloud of
 * all known tags is fetched from the service for searching, picking and deleting. Picking a cloud
 * tag, by row selection or by Enter, adds it unless a case-insensitive match is already present.
 * After each cell edit, duplicates are removed and values are upper-cased. OK joins the
 * upper-cased rows with the same delimiter and returns the result through InvokeDataSelected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using obnoVik.Client.Forms;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Utility.Extensions;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using Selection = jSLCore.Client.Presentation.BaseControl.Selection;
using obnoVik.Web.Workflow;

namespace obnoVik.Client.Forms
{
    public partial class TagsDetail : DialogControl
    {
        /// <summary>
        /// Null when the parameterless constructor is used, and LoadInitialData splits it without a
        /// check.
        /// </summary>
        private readonly string _tags;

        public TagsDetail(string tags)
            : this()
        {
            _tags = tags;
        }

        public TagsDetail()
        {
            InitializeComponent();
        }

        public override void LoadInitialData()
        {
            // Splitting an empty string yields one row with an empty value; two tags joined by the
            // delimiter yield two rows.
            var src = _tags.Split(Constants.TagDelimiter);

            CurrentTags = CreatePack(src).ToObservableCollection();
            LoadTagCloud();
        }

        private void LoadTagCloud()
        {
            // On error AllTags is left unassigned, so it stays null on the first load.
            DoWork("Загрузка облака тэгов", (sender, args) => { args.Result = Communication.Proxy.GetAllTags(); }, ( o, eventArgs) =>
                                                                                                                        {

                                                                                                                             if (eventArgs.Error == null)
                                                                                                                             {
                                                                                                                                AllTags = (string[])eventArgs.Result;
                                                                                                                             }

                                                                                                                         }


                );
        }

        public ObservableCollection<StringPack> CurrentTags
        {
            get { return (ObservableCollection<StringPack>)currentGrid.ItemsSource; }
            set { currentGrid.ItemsSource = value; }
        }

        public string[] AllTags
        {
            get { return (string[])allGrid.ItemsSource; }
            set { allGrid.ItemsSource = value; }
        }

        private void value_Validating(object sender,
                                      Telerik.Windows.Controls.GridViewCellValidatingEventArgs e)
        {
            // Empty or null edits are rejected with a message, so a row can't be blanked through
            // the grid.
            if (string.IsNullOrEmpty((string)e.NewValue))
            {
                e.IsValid = false;
                e.ErrorMessage = "Необходимо ввести значение";
                return;
            }
            e.IsValid = true;
        }

        private void edit_Ended(object sender, Telerik.Windows.Controls.GridViewCellEditEndedEventArgs e)
        {
            // The only work step is CheckDistinct, with no parameters.
            DoWork(true, null, ( o, args) => CheckDistinct(), new object[]{});
        }

        /// <summary>
        /// Upper-cases values while scanning and removes later rows that match an earlier one
        /// ignoring case. After each removal it restarts, because count and the indices are stale.
        /// Example: [a, B, A, b]. Pass one upper-cases a, removes the A at index 2 and stops. Pass
        /// two removes b as a match for B. Pass three finds nothing, leaving [A, B]. The first
        /// occurrence always survives.
        /// </summary>
        private void CheckDistinct()
        {
            bool allTheSame = false;
        
          while (!allTheSame)
            {
                allTheSame = true;

                var count = CurrentTags.Count;
                // The allTheSame test ends the outer loop right after a removal, before the stale
                // count is used.
                for (int i = 0; i < count && allTheSame; i++)
                {

                    CurrentTags[i].Val = CurrentTags[i].Val.ToUpper();

                    var tag = CurrentTags[i];

                    for (int j = i + 1; j < count; j++)
                    {
                        if (tag.Val.ToUpper() == CurrentTags[j].Val.ToUpper())
                        {
                            CurrentTags.RemoveAt(j);
                            allTheSame = false;
                            break;
                        }
                    }
                }
                
            }
        }

        private void addtoCurrent_Clicked(object sender, Selection.RowSelectedEventArgs e)
        {
            // Cloud rows are plain strings.
            var selString = ((string)e.RowObject);

            AddToCurrent(selString);
        }

        private void AddToCurrent(string selString)
        {
            var values = CurrentTags.Select(t => t.Val);

            // This match ignores case, as the FirstOrDefault below does, so a string that differs
            // only by case selects the tag already there.
            if (values.Any(c => c.ToUpper() == selString.ToUpper()))
            {
                currentGrid.SelectedItem = CurrentTags.FirstOrDefault(c => c.Val.ToUpper() == selString.ToUpper());
            }
            else
            {
                // New tags go to the top, keeping the selected case until OkClicked upper-cases
                // them.
                CurrentTags.Insert(0, new StringPack { Val = selString});
            }
        }

        private void remove_Clicked(object sender, Selection.RowSelectedEventArgs e)
        {
            // Removes the clicked row's StringPack by reference.
            CurrentTags.Remove((StringPack)e.RowObject);
        }

        private void text_Changed(object sender, TextChangedEventArgs e)
        {

            // The search is a case-insensitive substring match, and the first hit in AllTags order
            // wins. Empty text matches the first tag, because Contains of an empty string is true.
            var searchText = txt.Text.ToUpper();

            // AllTags is null until the cloud load finishes, so typing before then finds nothing.
            var found = AllTags == null ? null : AllTags.FirstOrDefault(t => t.ToUpper().Contains(searchText));

            if (found != null)
            {
                allGrid.SelectedItem = found;
                allGrid.ScrollIntoView(allGrid.SelectedItem);
            }

        }

        /// <summary>
        /// Example: rows a and B give A, delimiter, B, delimiter. TrimEnd then strips every
        /// trailing delimiter, leaving A, delimiter, B. With no rows the result is an empty string.
        /// </summary>
        public override void OkClicked()
        {
            var res = string.Empty;

            foreach (var pack in CurrentTags)
            {
                res += pack.Val.ToUpper() + Constants.TagDelimiter;
            }

            res = res.TrimEnd(Constants.TagDelimiter);

            InvokeDataSelected(res);
        }

        public override bool IsOkVisible
        {
            get
            {
                return true;
            }
        }

        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                return true;
            }
        }

        public override object OkContent
        {
            get
            {
                return "Сохранить";
            }
        }

        public override Control GetControlForInitialFocus()
        {
            // The search box gets focus first, so the user can type and press Enter at once.
            return txt;
        }

        protected override void AcceptButtonClicked()
        { }

        private static IEnumerable<StringPack> CreatePack(IEnumerable<string> vals)
        {
            // ToArray builds the rows once, before they are handed to ToObservableCollection.
            return vals.Select(s => new StringPack {Val = s}).ToArray();
        }

        /// <summary>
        /// Enter adds the cloud grid's selection, which text_Changed sets, so typing a fragment and
        /// pressing Enter adds the first matching tag.
        /// </summary>
        private void key_Down(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (allGrid.SelectedItem != null)
                {
                    var selString = ((string)allGrid.SelectedItem);

                    AddToCurrent(selString);
                }
            }
        }

        private void removeTag_Clicked(object sender, Selection.RowSelectedEventArgs e)
        {
            // The prompt warns that films already tagged keep the tag.
            var dlg = new QuestionBox("Вы удаляете тэг из облака. Фильмы, отмеченные этим тэгом не исключат его. Продолжить?",
                                      QuestionBoxType.YesNo);

            // The dialog callback starts the delete. The row's string is passed as the work
            // parameter and read as args.String, and a successful delete reloads the cloud.
            dlg.ShowDialog((o, data) =>
                           DoWork("Удаление тэга", (sender1, args) => { Communication.Proxy.DeleteTag(args.String); }, (o1, eventArgs) =>
                                                                                                                      {

                                                                                                                          if(eventArgs.Error == null)
                                                                                                                              LoadTagCloud();
                                                                                                                      }

                           , e.RowObject)

                    );
        }


    }

    /// <summary>
    /// Wraps a tag string so each grid row is an editable object. Setting Val raises no event;
    /// notification comes only from InvokePropertyChanged, which names Val.
    /// </summary>
    public class StringPack : INotifyPropertyChanged
    {
        public string Val { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        public void InvokePropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs("Val"));
        }
    }
}
