/*
 * Example window that shows a new OnlineDataStoreStatus in its placeHolder.
 */
using System.Windows;
using PrideNo.Controls;

namespace PrideNo.Example
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML, so placeHolder exists before the view goes into it.
            InitializeComponent();
            AnimationHelper.ChangeView(placeHolder, new OnlineDataStoreStatus(), true);
        }
    }
}
