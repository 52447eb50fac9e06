/*
 * Defines a list box item with a title and a description, both string dependency properties the
 * markup binds to; the code-behind only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for FunctionalityListBoxItem.xaml
    /// </summary>
    public partial class FunctionalityListBoxItem : ListBoxItem
    {
        #region Field


        /// <summary>
        /// Registered without metadata, so both values read null until set.
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(FunctionalityListBoxItem));

        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(FunctionalityListBoxItem));

        #endregion

        #region Constructor

        public FunctionalityListBoxItem()
        {
            InitializeComponent();
            
        }

      
        #endregion
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }
    }
}
