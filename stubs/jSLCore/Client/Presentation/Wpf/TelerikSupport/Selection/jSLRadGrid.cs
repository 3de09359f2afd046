// Replacement for jSLCore's Telerik grid, written from its callers: jSLRadGrid, a RadGridView that
// a SelectControl chooses rows from and that raises RowSelected when a person chooses a row on a
// page; and jSLRadGridButtonColumn, the column of a row action, a button in each row whose Click
// gives the row's item (hidden while IsVisible is false).
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl.Selection;
using Telerik.Windows.Controls;

namespace jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection
{
    public class jSLRadGrid : RadGridView, ISelectableGrid
    {
        public event EventHandler<RowSelectedEventArgs> RowSelected;

        public void RaiseRowSelected(int index)
        {
            SelectedIndex = index;
            SelectControl.OnRowChosen(this, SelectedItem, RowSelected);
        }
    }

    public class jSLRadGridButtonColumn : GridViewColumn
    {
        private readonly List<Button> buttons = new List<Button>();
        private bool isVisible = true;

        public jSLRadGridButtonColumn()
        {
            CellTemplate = new DataTemplate { Build = CreateButton };
        }

        /// <summary>The text of the buttons.</summary>
        public object Content { get; set; }

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                foreach (var button in buttons)
                {
                    button.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        public event EventHandler<RowSelectedEventArgs> Click;

        private object CreateButton()
        {
            var button = new Button { Content = Content, Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed };
            button.Click += (sender, e) =>
            {
                if (Click != null)
                {
                    Click(this, new RowSelectedEventArgs(button.DataContext));
                }
            };
            buttons.Add(button);
            return button;
        }
    }
}
