// Stand-in for Silverlight's ItemsControl, Selector and ComboBox: items (declared, or taken from an
// ItemsSource and kept in step with its collection changes), each shown as an element built from the
// ItemTemplate (or a TextBlock with the item's text), and a single selection. A host or a test
// selects by setting SelectedIndex or SelectedItem, which raises SelectionChanged.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        private readonly List<FrameworkElement> containers = new List<FrameworkElement>();
        private IEnumerable itemsSource;

        public ItemsControl()
        {
            Items = CreateItemCollection();
        }

        public ItemCollection Items { get; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                var old = itemsSource as INotifyCollectionChanged;
                if (old != null)
                {
                    old.CollectionChanged -= OnSourceChanged;
                }
                itemsSource = value;
                var notifying = value as INotifyCollectionChanged;
                if (notifying != null)
                {
                    notifying.CollectionChanged += OnSourceChanged;
                }
                OnValueChanged("ItemsSource");
                // Clears Items and refills it from the new source. Silverlight instead throws when
                // Items already holds entries as ItemsSource is set, and rejects changes to Items
                // while a source is in use; this stub allows both.
                FillFromSource();
            }
        }

        public DataTemplate ItemTemplate { get; set; }

        public string DisplayMemberPath { get; set; }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return containers; }
        }

        internal virtual ItemCollection CreateItemCollection()
        {
            return new ItemCollection(this);
        }

        /// <summary>The element that shows an item.</summary>
        internal virtual FrameworkElement CreateContainer(object item)
        {
            var element = item as FrameworkElement;
            if (element != null)
            {
                return element;
            }
            if (ItemTemplate != null)
            {
                element = (FrameworkElement)ItemTemplate.LoadContent();
            }
            else
            {
                element = new TextBlock();
                element.AddBinding(typeof(TextBlock).GetProperty("Text"), new Binding(DisplayMemberPath));
            }
            element.DataContext = item;
            return element;
        }

        /// <summary>Called once an item's element is in place.</summary>
        internal virtual void OnContainerAdded(FrameworkElement container)
        {
        }

        internal virtual void OnItemsChanged()
        {
        }

        internal void OnItemInserted(int index, object item)
        {
            var container = CreateContainer(item);
            containers.Insert(index, container);
            AddLogicalChild(container);
            OnContainerAdded(container);
            OnItemsChanged();
        }

        internal void OnItemRemoved(int index)
        {
            var container = containers[index];
            containers.RemoveAt(index);
            RemoveLogicalChild(container);
            OnItemsChanged();
        }

        private void FillFromSource()
        {
            Items.Clear();
            if (itemsSource != null)
            {
                foreach (var item in itemsSource.Cast<object>().ToList())
                {
                    Items.Add(item);
                }
            }
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    for (var i = 0; i < e.NewItems.Count; i++)
                    {
                        Items.Insert(e.NewStartingIndex + i, e.NewItems[i]);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    for (var i = 0; i < e.OldItems.Count; i++)
                    {
                        Items.RemoveAt(e.OldStartingIndex);
                    }
                    break;
                default:
                    FillFromSource();
                    break;
            }
        }
    }

    public class ItemCollection : Collection<object>
    {
        private readonly ItemsControl owner;

        internal ItemCollection(ItemsControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            owner.OnItemInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnItemRemoved(index);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// Empty here, unlike Silverlight's arguments, which carry AddedItems and RemovedItems. A
    /// handler can only read the selector's current SelectedItem.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    /// <summary>
    /// There is no drop-down here: Silverlight's IsDropDownOpen, popup and ComboBoxItem containers
    /// do not exist, so each item's element comes straight from CreateContainer.
    /// </summary>
    public class ComboBox : Selector
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
        private object selectedItem;

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value))
                {
                    return;
                }
                selectedItem = value;
                OnValueChanged("SelectedItem");
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new SelectionChangedEventArgs());
                }
            }
        }

        public int SelectedIndex
        {
            get { return selectedItem == null ? -1 : Items.IndexOf(selectedItem); }
            set { SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null; }
        }

        /// <summary>The name of the selected item's property that SelectedValue gives.</summary>
        public string SelectedValuePath { get; set; }

        /// <summary>
        /// Read-only here, while Silverlight's SelectedValue can also be set to select the matching
        /// item.
        /// </summary>
        public object SelectedValue
        {
            get
            {
                if (selectedItem == null || string.IsNullOrEmpty(SelectedValuePath))
                {
                    return selectedItem;
                }
                return XamlLoader.FindProperty(selectedItem.GetType(), SelectedValuePath).GetValue(selectedItem);
            }
        }

        public event SelectionChangedEventHandler SelectionChanged;

        internal override void OnItemsChanged()
        {
            if (selectedItem != null && !Items.Contains(selectedItem))
            {
                SelectedItem = null;
            }
        }
    }
}
