/*
 * Defines a list box item whose total data size, computer name and model are dependency properties
 * the markup can bind to. The code-behind only builds the item from its XAML and exposes the three
 * values through plain GetValue/SetValue wrappers.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for ComputerControl.xaml
    /// </summary>
    public partial class ComputerControl : ListBoxItem
    {
        #region Field

        /// <summary>
        /// These are registered without metadata, so the default is 0 for the size and null for
        /// both strings.
        /// </summary>
        public static readonly DependencyProperty TotalDataSizeProperty =
            DependencyProperty.Register("TotalDataSize", typeof(long), typeof(ComputerControl));

        public static readonly DependencyProperty ComputerNameProperty =
            DependencyProperty.Register("ComputerName", typeof(string), typeof(ComputerControl));

        public static readonly DependencyProperty ComputerModelProperty =
            DependencyProperty.Register("ComputerModel", typeof(string), typeof(ComputerControl));

        #endregion

        public ComputerControl()
        {
            InitializeComponent();            
        }     
       
        /// <summary>
        /// XAML and bindings set the value through SetValue directly and bypass this wrapper, so
        /// logic added to the setter would not run for them.
        /// </summary>
        public long TotalDataSize
        {
            get { return (long)GetValue(TotalDataSizeProperty); }
            set { SetValue(TotalDataSizeProperty, value); }
        }

        public string ComputerName
        {
            get { return (string)GetValue(ComputerNameProperty); }
            set { SetValue(ComputerNameProperty, value); }
        }

        public string ComputerModel
        {
            get { return (string)GetValue(ComputerModelProperty); }
            set { SetValue(ComputerModelProperty, value); }
        }
    
    }
}
