/*
 * Holds a combo box's list as captioned DisplayModel items and leaves storing the chosen value to
 * each subclass. Setting AvailableItems raises PropertyChanged with the property's name, so a
 * bound view reloads the list.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZalbeZa.CommonControls.UI.DisplayModel;

namespace ZalbeZa.Common.Model
{
    /// <summary>
    /// A combo box's items and its current choice.
    /// </summary>
    public abstract class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        /// <summary>
        /// Abstract, so PropertyChanged is raised for the choice only if the subclass setter calls
        /// SetProperty or OnPropertyChanged; otherwise the view keeps showing the old choice.
        /// </summary>
        public abstract T CurrentItem { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
        {
            // There is no equality check, so assigning the same value again still raises the
            // event.
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
