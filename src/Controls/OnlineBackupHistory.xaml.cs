/*
 * Backs a control that charts a history of online backups and shows titles, a busy flag, an online
 * flag and a sync command, all as dependency properties set or bound from outside. The constructor
 * loads the XAML, gives the instance its own empty history collection, then sets the chart's
 * legend and axis options. Only in the designer does it fill the history with sample entries, so
 * the chart has something to show.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using STUICore.Core;

namespace PrideNo.Controls
{
    /// <summary>
    /// Interaction logic for OnlineBackupHistory.xaml
    /// </summary>
    public partial class OnlineBackupHistory : UserControl
    {
        #region Field

        /// <summary>
        /// The field name differs, but the registered name matches the BackupHistoryList wrapper,
        /// which is the name XAML and bindings use.
        /// </summary>
        public static readonly DependencyProperty OnlineBackupHistoryListProperty =
            DependencyProperty.Register("BackupHistoryList", typeof(CollectionOnlineBackupHistory), typeof(OnlineBackupHistory));

        /// <summary>
        /// The four title strings default to the empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty TitleBackupedFilesProperty =
            DependencyProperty.Register("TitleBackupedFiles", typeof(string), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleBackupedTotalSizeProperty =
            DependencyProperty.Register("TitleBackupedTotalSize", typeof(string), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleBackupedInformationProperty =
            DependencyProperty.Register("TitleBackupedInformation", typeof(string), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty TitleBackupedSummaryProperty =
            DependencyProperty.Register("TitleBackupedSummary", typeof(string), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// Both flags default to false, and SyncCommand defaults to null until set or bound.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsOnLineProperty =
            DependencyProperty.Register("IsOnLine", typeof(bool), typeof(OnlineBackupHistory), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty SyncCommandProperty =
            DependencyProperty.Register("SyncCommand", typeof(ICommand), typeof(OnlineBackupHistory));

        #endregion

        #region Constructor

        public OnlineBackupHistory()
        {
            InitializeComponent();
            // A collection given as a metadata default would be one instance shared by every
            // control, so each control creates its own here; SetCurrentValue sets the value
            // without replacing any binding on the property.
            SetCurrentValue(OnlineBackupHistoryListProperty, new CollectionOnlineBackupHistory());
            // These settings target the chart element that InitializeComponent builds, so they
            // must come after it.
            radChart.DefaultView.ChartLegend.Visibility = Visibility.Collapsed;
            // The x axis treats values as DateTime and labels them with a two-digit day, a hyphen
            // and the current culture's abbreviated month name.
            radChart.DefaultView.ChartArea.AxisX.DefaultLabelFormat = "dd-MMM";
            radChart.DefaultView.ChartArea.AxisX.IsDateTime = true;
            radChart.DefaultView.ChartArea.AxisX.LayoutMode =
                Telerik.Windows.Controls.Charting.AxisLayoutMode.Auto;


            // True only inside a visual designer; at run time the list stays the empty one created
            // above.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                // This assignment stores a local value that replaces the collection set above.
                BackupHistoryList = new CollectionOnlineBackupHistory();
                BackupHistoryList.Add(new STUICore.Core.OnlineBackupHistory(30, 123, new DateTime(2012, 10, 5)));
                BackupHistoryList.Add(new STUICore.Core.OnlineBackupHistory(150, 210, new DateTime(2012, 10, 8)));
                BackupHistoryList.Add(new STUICore.Core.OnlineBackupHistory(3000, 25400, new DateTime(2012, 10, 15)));
                BackupHistoryList.Add(new STUICore.Core.OnlineBackupHistory(4000, 45400, new DateTime(2012, 10, 20)));
            }
        }

       
        #endregion

        public CollectionOnlineBackupHistory BackupHistoryList
        {
            get { return (CollectionOnlineBackupHistory)GetValue(OnlineBackupHistoryListProperty); }
            set { SetValue(OnlineBackupHistoryListProperty, value); }
        }


        public string TitleBackupedFiles
        {
            get { return (string)GetValue(TitleBackupedFilesProperty); }
            set { SetValue(TitleBackupedFilesProperty, value); }
        }

        public string TitleBackupedTotalSize
        {
            get { return (string)GetValue(TitleBackupedTotalSizeProperty); }
            set { SetValue(TitleBackupedTotalSizeProperty, value); }
        }

        public string TitleBackupedInformation
        {
            get { return (string)GetValue(TitleBackupedInformationProperty); }
            set { SetValue(TitleBackupedInformationProperty, value); }
        }

        public string TitleBackupedSummary
        {
            get { return (string)GetValue(TitleBackupedSummaryProperty); }
            set { SetValue(TitleBackupedSummaryProperty, value); }
        }


        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public ICommand SyncCommand
        {
            get { return (ICommand)GetValue(SyncCommandProperty); }
            set { SetValue(SyncCommandProperty, value); }
        }

        public bool IsOnLine
        {
            get { return (bool)GetValue(IsOnLineProperty); }
            set { SetValue(IsOnLineProperty, value); }
        }
    }
}
