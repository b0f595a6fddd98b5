// Stand-in for dalnefen.Toolkit14, the maker's own toolkit, which no package registry serves.
// It holds only the members that this app calls; property-change notification is handed on to
// CommunityToolkit.Mvvm.
using CommunityToolkit.Mvvm.ComponentModel;

namespace dalnefen.Toolkit14
{
    public interface ITranslatable
    {
        string Key { get; set; }
        string DisplayName { get; set; }
    }

    public class ViewModelBase : ObservableObject
    {
        private bool isBusy;

        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }
    }

    // HTTP.Start takes these and FileMonitor, but nothing here calls a member of them.
    public interface IMessageHub { }

    public interface ISMSAppSettings { }

    public interface ICustomEvent { }

    public class FileMonitor { }
}

namespace dalnefen.Toolkit14.SetttingsGroup
{
    public class Translatable : ITranslatable
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
    }
}
