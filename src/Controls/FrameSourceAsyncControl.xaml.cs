/*
 * Loads a URI into its TargetURI element without blocking the caller, keeps a flag that reads true
 * while a load is under way, and falls back to a default URI when a page is not found. Setting
 * FrameSourceURI runs the change callback, which queues work on the thread pool. That work posts
 * back to the application dispatcher, where the flag is set and the element's Source is assigned.
 * LoadCompleted later clears the flag; NavigationFailed logs the error, may start the default
 * navigation, then clears the flag and marks the failure handled.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using STUICore.Logging;


namespace PrideNo.Controls
{
    /// <summary>
    ///     Interaction logic for FrameSourceAsyncControl.xaml
    /// </summary>
    public partial class FrameSourceAsyncControl : UserControl
    {
        /// <summary>
        /// Only this property has a change callback, so assigning it is what starts a load; the
        /// default URI is read only when a navigation fails or a default load runs.
        /// </summary>
        public static readonly DependencyProperty FrameSourceURIProperty =
            DependencyProperty.Register("FrameSourceURI", typeof (Uri), typeof (FrameSourceAsyncControl),
                                        new FrameworkPropertyMetadata(null, OnFrameSourceURIChanged));

        public static readonly DependencyProperty FrameSourceDefaultURIProperty =
            DependencyProperty.Register("FrameSourceDefaultURI", typeof (Uri), typeof (FrameSourceAsyncControl),
                                        new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Starts true, so the control reads as loading until the first load completes, fails or
        /// finds no source.
        /// </summary>
        public static readonly DependencyProperty FrameSourceIsLoadedProperty =
            DependencyProperty.Register("FrameSourceIsLoaded", typeof (bool), typeof (FrameSourceAsyncControl),
                                        new PropertyMetadata(true));


        public FrameSourceAsyncControl()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because TargetURI is created
            // there.
            TargetURI.LoadCompleted += TargetUriOnLoadCompleted;
            TargetURI.NavigationFailed += TargetUriOnNavigationFailed;
        }

        public Uri FrameSourceURI
        {
            get { return (Uri) GetValue(FrameSourceURIProperty); }
            set { SetValue(FrameSourceURIProperty, value); }
        }

        public Uri FrameSourceDefaultURI
        {
            get { return (Uri) GetValue(FrameSourceDefaultURIProperty); }
            set { SetValue(FrameSourceDefaultURIProperty, value); }
        }

        public bool FrameSourceIsLoaded
        {
            get { return (bool) GetValue(FrameSourceIsLoadedProperty); }
            set { SetValue(FrameSourceIsLoadedProperty, value); }
        }


        private void TargetUriOnNavigationFailed(object sender, NavigationFailedEventArgs navigationFailedEventArgs)
        {
            UILoger.Log("Navigation has failed ! ", LogLevelEnum.Error);

            // The fallback happens only for a WebException carrying an HttpWebResponse with status
            // 404; every other failure is only logged.
            if (navigationFailedEventArgs.Exception != null)
            {
                UILoger.Log(" Message : " + navigationFailedEventArgs.Exception.Message, LogLevelEnum.Error);

                var we = navigationFailedEventArgs.Exception as WebException;
                if (we != null)
                {
                    var response = we.Response as HttpWebResponse;
                    if (response != null)
                    {
                        if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            // The failed URI is compared with the default so the fallback runs at
                            // most once per chain. If A returns 404, the default D is loaded; if D
                            // then returns 404, its URI equals D and nothing more is started.
                            if ((FrameSourceDefaultURI != null) && (navigationFailedEventArgs.Uri != FrameSourceDefaultURI))
                            {
                                UILoger.Log(" Load Default Content .. " + FrameSourceDefaultURI, LogLevelEnum.Warning);
                                TargetURI.Navigate(FrameSourceDefaultURI);
                            }
                        }
                    }
                }
            }

            // Runs on every failure, including the 404 case where the default navigation was just
            // started.
            FrameSourceIsLoaded = false;
            // Marking the event handled stops WPF from treating the failed navigation as an
            // unhandled exception.
            navigationFailedEventArgs.Handled = true;
        }


        /// <summary>
        /// Runs for every real change, including a change to null, in which case LoadContent logs a
        /// warning and clears the flag; assigning an equal value does not trigger it.
        /// </summary>
        private static void OnFrameSourceURIChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var myControl = sender as FrameSourceAsyncControl;
            if (myControl != null)
            {
                myControl.OnLoadContent();
            }
        }

        private void OnLoadContent()
        {
            // The pool thread only logs and posts work back, because the element and the
            // dependency properties must be touched on the thread that owns them.
            ThreadPool.QueueUserWorkItem(LoadContent);
        }

        private void OnLoadDefaultContent()
        {
            ThreadPool.QueueUserWorkItem(LoadDefaultContent);
        }

        private void LoadContent(object t)
        {
            UILoger.Log(" Loading Source ", LogLevelEnum.Information);

            // BeginInvoke returns at once, so the Source assignment happens later, after the
            // change callback has returned.
            Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (FrameSourceURI != null)
                    {
                        UILoger.Log(" Target : " + FrameSourceURI, LogLevelEnum.Information);
                        try
                        {
                            // The flag is raised before Source is set so that it is already true
                            // when navigation starts; if the assignment throws, the flag is
                            // lowered again.
                            FrameSourceIsLoaded = true;
                            TargetURI.Source = FrameSourceURI;
                        }
                        catch (Exception ex)
                        {
                            UILoger.Log(" Load Source has failed ! : " + ex.Message, LogLevelEnum.Error);
                            FrameSourceIsLoaded = false;
                        }
                    }
                    else
                    {
                        UILoger.Log(" No Source  !", LogLevelEnum.Warning);
                        FrameSourceIsLoaded = false;
                    }
                }));
        }


        private void LoadDefaultContent(object t)
        {
            UILoger.Log(" Loading Source ", LogLevelEnum.Information);

            // Assigns the default URI on the UI thread, with the same flag handling as
            // LoadContent.
            Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (FrameSourceURI != null)
                    {
                        UILoger.Log(" Target : " + FrameSourceURI, LogLevelEnum.Information);
                        try
                        {
                            FrameSourceIsLoaded = true;
                            TargetURI.Source = FrameSourceDefaultURI;
                        }
                        catch (Exception ex)
                        {
                            UILoger.Log(" Load Source has failed ! : " + ex.Message, LogLevelEnum.Error);
                            FrameSourceIsLoaded = false;
                        }
                    }
                    else
                    {
                        UILoger.Log(" No Source  !", LogLevelEnum.Warning);
                        FrameSourceIsLoaded = false;
                    }
                }));
        }


        private void TargetUriOnLoadCompleted(object sender, NavigationEventArgs navigationEventArgs)
        {
            // Clearing the flag is posted through the dispatcher, so it runs after any work
            // already queued there.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { FrameSourceIsLoaded = false; }));
        }
    }
}
