// Stand-in for the Silverlight SDK's DataGrid (XAML namespace ".../presentation/sdk"): a selector
// that shows every item as a row whose cells are its columns' elements, a TextBlock bound like a
// text column's Binding or the cell template of a template column. Every view declares its columns.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public class DataGrid : Selector
    {
        public Collection<DataGridColumn> Columns { get; } = new Collection<DataGridColumn>();

        public bool AutoGenerateColumns { get; set; }

        public bool IsReadOnly { get; set; }

        internal override FrameworkElement CreateContainer(object item)
        {
            return new DataGridRow(Columns, item);
        }
    }

    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }

        internal abstract FrameworkElement GenerateElement();
    }

    public class DataGridTextColumn : DataGridColumn
    {
        public Binding Binding { get; set; }

        internal override FrameworkElement GenerateElement()
        {
            var text = new TextBlock();
            text.AddBinding(typeof(TextBlock).GetProperty("Text"), Binding);
            return text;
        }
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        internal override FrameworkElement GenerateElement()
        {
            return (FrameworkElement)CellTemplate.LoadContent();
        }
    }

    /// <summary>The row that shows one item; its data context is the item.</summary>
    public class DataGridRow : Control
    {
        private readonly List<FrameworkElement> cells;

        internal DataGridRow(IEnumerable<DataGridColumn> columns, object item)
        {
            cells = columns.Select(c => c.GenerateElement()).ToList();
            foreach (var cell in cells)
            {
                AddLogicalChild(cell);
            }
            DataContext = item;
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return cells; }
        }
    }
}
