/*
 * Relays each item's PropertyChanged through one ItemPropertyChanged event. Each item is hooked
 * when it enters through one of the Collection<T> mutation overrides and unhooked when it leaves.
 * A removed or replaced item therefore stops raising the event and no longer holds a handler on
 * this collection.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ZalbeZa.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An observable collection that also tells when a property of one of its items changes.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raised with the changed item as sender.
        /// </summary>
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Subscribe(item);
        }

        protected override void SetItem(int index, T item)
        {
            // The old item is unhooked before it is replaced; otherwise it would keep raising
            // ItemPropertyChanged after it has left.
            Unsubscribe(this[index]);
            base.SetItem(index, item);
            Subscribe(item);
        }

        protected override void RemoveItem(int index)
        {
            Unsubscribe(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // base.ClearItems drops items without calling RemoveItem, so every item is unhooked
            // here first.
            foreach (var item in this)
            {
                Unsubscribe(item);
            }
            base.ClearItems();
        }

        private void Subscribe(T item)
        {
            // Null and items without INotifyPropertyChanged are stored but never reported.
            if (item is INotifyPropertyChanged notifying)
            {
                // An item added twice is hooked twice, so each of its changes is reported twice
                // until one copy is removed.
                notifying.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void Unsubscribe(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
