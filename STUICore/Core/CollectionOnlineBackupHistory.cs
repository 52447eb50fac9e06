using System.Collections.ObjectModel;

namespace STUICore.Core
{
    /// <summary>
    /// The online backup history, one item a date.
    /// </summary>
    public class CollectionOnlineBackupHistory : ObservableCollection<OnlineBackupHistory>
    {
    }
}
