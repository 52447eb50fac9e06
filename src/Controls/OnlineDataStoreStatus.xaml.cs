/*
 * A user control that exposes six dependency properties for a hosting view to bind: two commands,
 * a storage info object and three flags. The constructor loads the XAML layout and then gives the
 * storage info property a fresh OnlineDataStorageInfo, so bindings into it have an object to read
 * before any outside value arrives. The three flags start false from their metadata defaults. The
 * two commands have no default and stay null until something sets them. Each CLR wrapper only
 * reads or writes its dependency property, and the control holds no other state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using STUICore.Core;
using System;

namespace PrideNo.Controls
{
    public partial class OnlineDataStoreStatus : UserControl
    {
        #region Dependency Property
        
        /// <summary>
        /// The string passed to Register must match the wrapper property's name, because XAML
        /// attributes and bindings reach the property through that name.
        /// </summary>
        public static readonly DependencyProperty UpgradeStorageCommandProperty =
            DependencyProperty.Register("UpgradeStorageCommand", typeof(ICommand), typeof(OnlineDataStoreStatus));

        public static readonly DependencyProperty SyncCommandProperty =
            DependencyProperty.Register("SyncCommand", typeof(ICommand), typeof(OnlineDataStoreStatus));

        public static readonly DependencyProperty OnlineDataStorageInfProperty =
            DependencyProperty.Register("OnlineDataStorageInf", typeof(OnlineDataStorageInfo), typeof(OnlineDataStoreStatus));

        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(OnlineDataStoreStatus), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsOnLineProperty =
            DependencyProperty.Register("IsOnLine", typeof(bool), typeof(OnlineDataStoreStatus), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsSyncProperty =
            DependencyProperty.Register("IsSync", typeof(bool), typeof(OnlineDataStoreStatus), new FrameworkPropertyMetadata(false));
        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: InitializeComponent builds the layout first, and only then is the
        /// starting storage info object assigned.
        /// </summary>
        public OnlineDataStoreStatus()
        {
            this.InitializeComponent();
            // The object is created per instance here rather than as a metadata default, because a
            // metadata default would be one object shared by every instance. SetCurrentValue
            // changes the effective value without replacing a binding already set on the property,
            // which SetValue would replace.
            SetCurrentValue(OnlineDataStorageInfProperty, new OnlineDataStorageInfo());
        }
        #endregion

        #region Overridden
        /// <summary>
        /// This override only calls the base method. That call is what raises the Initialized
        /// event, so removing it would stop the event.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
        }

        #endregion

        #region PropertyChange

        /// <summary>
        /// Help to obtain {Object} UpgradeStorageCommand.
        /// </summary>
        public ICommand UpgradeStorageCommand
        {
            get { return (ICommand)GetValue(UpgradeStorageCommandProperty); }
            set { SetValue(UpgradeStorageCommandProperty, value); }
        }

        /// <summary>
        /// Help to obtain {Object} SyncCommand.
        /// </summary>
        public ICommand SyncCommand
        {
            get { return (ICommand)GetValue(SyncCommandProperty); }
            set { SetValue(SyncCommandProperty, value); }
        }

        /// <summary>
        /// Help to obtain {Object} OnlineDataStorageInf.
        /// </summary>
        public OnlineDataStorageInfo OnlineDataStorageInf
        {
            // Using as instead of a cast means a value of another type reads as null rather than
            // throwing.
            get { return GetValue(OnlineDataStorageInfProperty) as OnlineDataStorageInfo; }
            set { SetValue(OnlineDataStorageInfProperty, value); }
        }

        /// <summary>
        /// Help to obtain {bool} IsBusy.
        /// </summary>
        public bool IsBusy
        {
            // The unboxing cast relies on the bool type: the property falls back to its registered
            // default of false and never holds null.
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        /// <summary>
        /// Help to obtain {bool} IsSync.
        /// </summary>
        public bool IsSync
        {
            get { return (bool)GetValue(IsSyncProperty); }
            set { SetValue(IsSyncProperty, value); }
        }

        /// <summary>
        /// Help to obtain {bool} IsOnLine.
        /// </summary>
        public bool IsOnLine
        {
            get { return (bool)GetValue(IsOnLineProperty); }
            set { SetValue(IsOnLineProperty, value); }
        }
        #endregion
    }
}
