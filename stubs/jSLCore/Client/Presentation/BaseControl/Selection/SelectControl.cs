// Replacement for jSLCore's selection controls, written from their callers: SelectControl, a form
// around a grid (its ISelectableGrid) that is a page, or, once given a SelectionMode, a chooser
// dialog that hands back the row a person chooses (or the selected row on OK); jSLGrid, the grid
// of the Silverlight SDK's DataGrid that raises RowSelected when a person chooses a row on a page.
using System;
using System.Windows;
using System.Windows.Controls;

namespace jSLCore.Client.Presentation.BaseControl.Selection
{
    public enum GridSelectionMode
    {
        Single,
        ChooseFirstMode
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; }
    }

    public interface ISelectableGrid
    {
        object SelectedItem { get; set; }

        event EventHandler<RowSelectedEventArgs> RowSelected;

        /// <summary>
        /// Stand-in: a person choosing the row at the index (a double click on it). A chooser
        /// takes the row as its data; otherwise RowSelected is raised.
        /// </summary>
        void RaiseRowSelected(int index);
    }

    public abstract class SelectControl : DialogControl
    {
        /// <summary>Set, the control is a chooser: the row a person chooses is its data.</summary>
        public GridSelectionMode? SelectionMode { get; set; }

        public abstract ISelectableGrid GetSelectableGrid();

        public virtual bool IsOkVisibleWhenNotSelectable
        {
            get { return true; }
        }

        public virtual object CancelContentWhenNotSelectable
        {
            get { return "Отмена"; }
        }

        public virtual bool IsStandartOkCancelEnabledWhenNotSelectable
        {
            get { return true; }
        }

        public override bool IsOkVisible
        {
            get { return SelectionMode != null ? base.IsOkVisible : IsOkVisibleWhenNotSelectable; }
        }

        public override object CancelContent
        {
            get { return SelectionMode != null ? base.CancelContent : CancelContentWhenNotSelectable; }
        }

        public override bool IsStandartOkCancelEnabled
        {
            get { return SelectionMode != null ? base.IsStandartOkCancelEnabled : IsStandartOkCancelEnabledWhenNotSelectable; }
        }

        /// <summary>OK hands back the selected row; with none selected nothing happens.</summary>
        public override void OkClicked()
        {
            var row = GetSelectableGrid().SelectedItem;
            if (row != null)
            {
                InvokeDataSelected(row);
            }
        }

        /// <summary>
        /// A person chose a row of the grid: the chooser the grid belongs to takes it, or else the
        /// grid raises RowSelected.
        /// </summary>
        internal static void OnRowChosen(FrameworkElement grid, object row, EventHandler<RowSelectedEventArgs> rowSelected)
        {
            for (var element = grid.Parent as FrameworkElement; element != null; element = element.Parent as FrameworkElement)
            {
                var select = element as SelectControl;
                if (select != null && select.SelectionMode != null && select.GetSelectableGrid() == grid)
                {
                    select.InvokeDataSelected(row);
                    return;
                }
            }
            if (rowSelected != null)
            {
                rowSelected(grid, new RowSelectedEventArgs(row));
            }
        }
    }

    public class jSLGrid : DataGrid, ISelectableGrid
    {
        public event EventHandler<RowSelectedEventArgs> RowSelected;

        public void RaiseRowSelected(int index)
        {
            SelectedIndex = index;
            SelectControl.OnRowChosen(this, SelectedItem, RowSelected);
        }
    }
}
