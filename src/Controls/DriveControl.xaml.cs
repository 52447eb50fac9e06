/*
 * Defines a list box item for one drive, showing free space, total space, drive letter, name and a
 * master-disk flag as dependency properties for the markup to bind. The constructor only loads the
 * XAML, and the wrappers just read and write the registered values.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for DriveControl.xaml
    /// </summary>
    public partial class DriveControl : ListBoxItem
    {
        #region Field

        /// <summary>
        /// Both sizes are stored separately with a default of 0; nothing here checks that free
        /// space stays within total space or that either value is non-negative.
        /// </summary>
        public static readonly DependencyProperty FreeSpaceProperty =
            DependencyProperty.Register("FreeSpace", typeof(long), typeof(DriveControl));

        public static readonly DependencyProperty TotalSpaceProperty =
                    DependencyProperty.Register("TotalSpace", typeof(long), typeof(DriveControl));

        public static readonly DependencyProperty DriveLetterProperty =
                    DependencyProperty.Register("DriveLetter", typeof(string), typeof(DriveControl));

        public static readonly DependencyProperty DriveNameProperty =
                  DependencyProperty.Register("DriveName", typeof(string), typeof(DriveControl));

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public static readonly DependencyProperty IsMasterDiskProperty =
        DependencyProperty.Register("IsMasterDisk", typeof(bool), typeof(DriveControl));
        #endregion

        #region Constructor

        public DriveControl()
        {
            InitializeComponent();
        }

       
        #endregion
        /// <summary>
        /// XAML and bindings go through SetValue directly, so code placed in these setters would be
        /// skipped for them.
        /// </summary>
        public long FreeSpace
        {
            get { return (long)GetValue(FreeSpaceProperty); }
            set { SetValue(FreeSpaceProperty, value); }
        }

        public long TotalSpace
        {
            get { return (long)GetValue(TotalSpaceProperty); }
            set { SetValue(TotalSpaceProperty, value); }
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

        public bool IsMasterDisk
        {
            get { return (bool)GetValue(IsMasterDiskProperty); }
            set { SetValue(IsMasterDiskProperty, value); }
        }
    }
}
