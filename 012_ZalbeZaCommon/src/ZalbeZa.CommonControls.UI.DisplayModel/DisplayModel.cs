namespace ZalbeZa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A value with its key and the caption that a list shows for it.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }

        public string DisplayName { get; }

        public T Value { get; }
    }
}
