/*
 * Defines a list box item for a drive, showing its media type, a media count, and the drive's
 * letter and name as dependency properties for the markup to bind. The code-behind only loads the
 * XAML and wraps the values.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for OddControl.xaml
    /// </summary>
    public partial class OddControl : ListBoxItem
    {
        #region Field

        public static readonly DependencyProperty MediaTypeProperty =
            DependencyProperty.Register("MediaType", typeof(string), typeof(OddControl));

        public static readonly DependencyProperty TotalMediaProperty =
                    DependencyProperty.Register("TotalMedia", typeof(long), typeof(OddControl));

        /// <summary>
        /// These share names with DriveControl's properties but are registered on this type, so
        /// they are separate properties; registering the same name twice on one owner would throw.
        /// </summary>
        public static readonly DependencyProperty DriveLetterProperty =
                    DependencyProperty.Register("DriveLetter", typeof(string), typeof(OddControl));

        public static readonly DependencyProperty DriveNameProperty =
                  DependencyProperty.Register("DriveName", typeof(string), typeof(OddControl));


        #endregion

        #region Constructor

        public OddControl()
        {
            InitializeComponent();
            
        }

       
        #endregion
        public string MediaType
        {
            get { return (string)GetValue(MediaTypeProperty); }
            set { SetValue(MediaTypeProperty, value); }
        }

        /// <summary>
        /// Defaults to 0, and both strings default to null, because no metadata is given.
        /// </summary>
        public long TotalMedia
        {
            get { return (long)GetValue(TotalMediaProperty); }
            set { SetValue(TotalMediaProperty, value); }
        }

        public string DriveLetter
        {
            get { return (string)GetValue(DriveLetterProperty); }
            set { SetValue(DriveLetterProperty, value); }
        }

        public string DriveName
        {
            get { return (string)GetValue(DriveNameProperty); }
            set { SetValue(DriveNameProperty, value); }
        }
    }
}
