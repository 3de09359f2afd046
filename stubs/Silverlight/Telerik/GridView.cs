// Stand-in for Telerik's RadGridView (Telerik.Windows.Controls.GridView): a grid that keeps its
// items and a single selection, and makes every item a row whose cells show the columns'
// DataMemberBinding values, or the cell templates built for the row's item. Its viewport holds ten
// rows, from the top of a new ItemsSource on: RowLoaded is raised for a row as it comes into view,
// when it is added there or when ScrollIntoView (a person scrolling) brings it in. A cell edit is
// committed with GridViewCell.CommitEdit, which raises CellValidating and CellEditEnded. Where the
// grid is not read-only, the Insert key begins a new row: a new item of the source's element type,
// selected and in edit, that joins the source once its edit commits and passes CellValidating;
// Escape, or a value that CellValidating refuses, leaves nothing behind.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : Selector
    {
        private const int RowsInView = 10;
        private int firstRowInView;
        private object newItem;

        public RadGridView()
        {
            KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Insert && !IsReadOnly && newItem == null)
                {
                    var type = ItemsSource.GetType().GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                    newItem = Activator.CreateInstance(type.GetGenericArguments()[0]);
                    Items.Add(newItem);
                    SelectedItem = newItem;
                    e.Handled = true;
                }
                else if (e.Key == Key.Escape && newItem != null)
                {
                    CancelNewRow();
                    e.Handled = true;
                }
            };
        }

        public Collection<GridViewColumn> Columns { get; } = new Collection<GridViewColumn>();

        public new object ItemsSource
        {
            get { return base.ItemsSource; }
            set
            {
                firstRowInView = 0;
                newItem = null;
                base.ItemsSource = (IEnumerable)value;
            }
        }

        public new DataItemCollection Items
        {
            get { return (DataItemCollection)base.Items; }
        }

        public bool IsReadOnly { get; set; }

        /// <summary>With no columns declared, a column is made for each property of the first item.</summary>
        public bool AutoGenerateColumns { get; set; } = true;

        public event EventHandler<RowLoadedEventArgs> RowLoaded;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        public event EventHandler<GridViewCellEditEndedEventArgs> CellEditEnded;

        /// <summary>Scrolls the least that brings the item's row into view; RowLoaded for each row that comes in.</summary>
        public void ScrollIntoView(object dataItem)
        {
            var index = Items.IndexOf(dataItem);
            if (index < 0)
            {
                return;
            }
            var old = firstRowInView;
            firstRowInView = index < old ? index : Math.Max(old, index - RowsInView + 1);
            for (var i = firstRowInView; i < Math.Min(firstRowInView + RowsInView, Items.Count); i++)
            {
                if (i < old || i >= old + RowsInView)
                {
                    OnRowLoaded((GridViewRow)LogicalChildren.ElementAt(i));
                }
            }
        }

        internal override ItemCollection CreateItemCollection()
        {
            return new DataItemCollection(this);
        }

        internal override FrameworkElement CreateContainer(object item)
        {
            if (Columns.Count == 0 && AutoGenerateColumns)
            {
                foreach (var property in item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                {
                    Columns.Add(new GridViewDataColumn { Header = property.Name, DataMemberBinding = new Binding(property.Name) });
                }
            }
            return new GridViewRow(this, item);
        }

        internal override void OnContainerAdded(FrameworkElement container)
        {
            var index = LogicalChildren.ToList().IndexOf(container);
            if (index >= firstRowInView && index < firstRowInView + RowsInView)
            {
                OnRowLoaded((GridViewRow)container);
            }
        }

        private void OnRowLoaded(GridViewRow row)
        {
            if (RowLoaded != null)
            {
                RowLoaded(this, new RowLoadedEventArgs(row.Item));
            }
        }

        internal bool CommitEdit(GridViewCell cell, object newValue)
        {
            var args = new GridViewCellValidatingEventArgs(newValue);
            if (IsReadOnly)
            {
                return false;
            }
            if (CellValidating != null)
            {
                CellValidating(this, args);
            }
            var item = cell.ParentRow.Item;
            if (!args.IsValid)
            {
                if (item == newItem)
                {
                    CancelNewRow();
                }
                return false;
            }
            XamlLoader.SetProperty(item, ((GridViewDataColumn)cell.Column).DataMemberBinding.Path.Path, newValue);
            cell.Show();
            if (item == newItem)
            {
                CancelNewRow();
                ((IList)ItemsSource).Add(item);
                SelectedItem = item;
            }
            if (CellEditEnded != null)
            {
                CellEditEnded(this, new GridViewCellEditEndedEventArgs());
            }
            return true;
        }

        private void CancelNewRow()
        {
            Items.Remove(newItem);
            newItem = null;
        }
    }

    public class GridViewColumn : DependencyObject
    {
        public object Header { get; set; }

        public DataTemplate CellTemplate { get; set; }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }
    }

    /// <summary>The row that shows one item; its data context is the item.</summary>
    public class GridViewRow : Control
    {
        private readonly List<GridViewCell> cells;

        internal GridViewRow(RadGridView grid, object item)
        {
            Item = item;
            cells = grid.Columns.Select(c => new GridViewCell(grid, this, c)).ToList();
            DataContext = item;
            foreach (var cell in cells)
            {
                AddLogicalChild(cell);
                cell.Show();
            }
        }

        public object Item { get; }

        public IList<GridViewCell> Cells
        {
            get { return cells; }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return cells; }
        }
    }

    /// <summary>A cell: a TextBlock bound like the column's DataMemberBinding, or the column's cell template.</summary>
    public class GridViewCell : ContentControl
    {
        private readonly RadGridView grid;

        internal GridViewCell(RadGridView grid, GridViewRow row, GridViewColumn column)
        {
            this.grid = grid;
            ParentRow = row;
            Column = column;
        }

        public GridViewColumn Column { get; }

        public GridViewRow ParentRow { get; }

        /// <summary>Stand-in: a person typing a new value into the cell; false when the grid refuses it.</summary>
        public bool CommitEdit(object newValue)
        {
            return grid.CommitEdit(this, newValue);
        }

        internal void Show()
        {
            if (Column.CellTemplate != null)
            {
                Content = Column.CellTemplate.LoadContent();
                return;
            }
            var text = new TextBlock();
            text.AddBinding(typeof(TextBlock).GetProperty("Text"), ((GridViewDataColumn)Column).DataMemberBinding);
            Content = text;
        }
    }

    public class GridViewCellValidatingEventArgs : EventArgs
    {
        internal GridViewCellValidatingEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; }

        public bool IsValid { get; set; } = true;

        public string ErrorMessage { get; set; }
    }

    public class GridViewCellEditEndedEventArgs : EventArgs
    {
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class RowLoadedEventArgs : EventArgs
    {
        internal RowLoadedEventArgs(object dataElement)
        {
            DataElement = dataElement;
        }

        public object DataElement { get; }
    }
}

namespace Telerik.Windows.Data
{
    /// <summary>The grid's items: those of its ItemsSource, or those added to it.</summary>
    public class DataItemCollection : ItemCollection
    {
        internal DataItemCollection(ItemsControl owner)
            : base(owner)
        {
        }
    }
}
