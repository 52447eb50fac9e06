using System.Windows;

namespace PrideNo.Example
{
    /// <summary>
    /// Example program: shows the library's list items and an OnlineDataStoreStatus.
    /// </summary>
    public partial class App : Application
    {
    }
}
