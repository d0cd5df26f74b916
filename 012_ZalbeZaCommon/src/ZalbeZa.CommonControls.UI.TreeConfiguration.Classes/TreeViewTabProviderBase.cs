using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace ZalbeZa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab with a caption, a tag and two pictures: the inner one shown in the tab and the outer
    /// one beside it. Views see picture changes.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider, INotifyPropertyChanged
    {
        private string _displayName;
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string TAG { get; set; }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetProperty(ref _tabInnerImage, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetProperty(ref _tabOutterImage, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
