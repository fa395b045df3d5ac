/*
 * Drives the application's main window. The constructor reads key=value command-line arguments,
 * then queues XAML loading on the dispatcher while a background task connects the data service,
 * checks the server's minimal version, and builds the user, main and doc view models before
 * binding them and reopening startup files. The window stays disabled under a busy cursor until
 * that last dispatcher step runs. After startup, the main view model's Containers collection is
 * the hub: adding a view model opens a matching window, removing one closes it, and
 * OnOpenedContainer restores saved layout from XML. Most click handlers log exceptions through
 * MELVIFENTrace instead of letting them escape.
 */
using MELVIFEN;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Docking;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;

namespace IXLATRA
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs on the UI thread but returns quickly, because the heavy startup is split between a
        /// dispatcher callback and a thread-pool task that meet through init.Wait().
        /// </summary>
        public MainWindow()
        {
            // Only arguments containing '=' become settings. Each one is split on '=' and its
            // first two parts are kept, so culture=fr-FR gives the key culture and the value
            // fr-FR.
            var settings =
              Environment.GetCommandLineArgs().
              Where(s => s.Contains('=')).
              Select(s => s.Split('=')).
              ToDictionary(ss => ss[0], ss => ss[1]);

            // The culture is applied before the queued InitializeComponent runs, so XAML loading
            // and any formatting done during startup use it.
            if (settings.TryGetValue("culture", out string value))
            {
                SetCulture(new(value));
            }

            // An optional assembly path; if loading fails the message is shown and startup
            // continues without it.
            if (settings.TryGetValue("plugin", out value))
            {
                try
                {
                    Assembly.LoadFile(value);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message,
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
            }

            // InvokeAsync only queues this work, so it runs after the constructor returns; the
            // background task waits on the returned operation before it touches the window.
            var init = Dispatcher.InvokeAsync(() =>
            {
                InitializeComponent();

                Program.InitializeWindow(this);

                // The window stays disabled with the AppStarting cursor until the final dispatcher
                // step re-enables it.
                IsEnabled = false;

                Mouse.OverrideCursor = Cursors.AppStarting;
            });

            // Connection and view-model construction run off the UI thread so the window can paint
            // while the service is contacted.
            var task = Task.Run(() =>
            {
                Env.GUI = new GUI();

                try
                {
                    Env.DataService = new DataService(eDataSource.WebAPI, false, true);
                    DataProvider.Provider = Env.DataService;
                }
                catch (Grpc.Core.RpcException e) when (e.StatusCode == Grpc.Core.StatusCode.Unauthenticated)
                {
                    // An unauthenticated connection hides the window and shows the login dialog
                    // modally. The wait ensures InitializeComponent has already run on the window
                    // being hidden. The main window is shown again only if the login dialog
                    // returns true.
                    init.Wait();
                    Dispatcher.Invoke(() =>
                    {
                        Hide();

                        var loginVm = new LoginViewModel();
                        if (new LoginView { DataContext = loginVm }.ShowDialog() == true)
                        {
                            Show();
                        }
                    });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }

                // A data source other than WebAPI closes the window. Window_Closing is detached
                // first so this programmatic close does not trigger the confirmation prompt.
                if (Env.DataService.DataSource != eDataSource.WebAPI)
                {
                    Dispatcher.Invoke(() =>
                    {
                        Closing -= Window_Closing;

                        Close();
                    });

                    return;
                }

                // The server reports the lowest client version it accepts; an older running
                // version is reported to the user and the window is closed in the same way.
                var minVersion = new PricerVersion(Env.DataService.GetMinimalVersion());
                if (PricerVersion.Current < minVersion)
                {
                    MessageBox.Show($"Version v{PricerVersion.Current} is out of date. Please use at least version v{minVersion}.",
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);

                    Dispatcher.Invoke(() =>
                    {
                        Closing -= Window_Closing;

                        Close();
                    });

                    return;
                }

                MELVIFENTrace.Write($"Version: {PricerVersion.Current}", eLogLevel.Information);
                MELVIFENTrace.Write("Connected to web service: " + Env.DataService.GetAddress().Split('/')[2], eLogLevel.Information);

                UserViewModel.Instance = new UserViewModel(false);
                // A failure while loading user defaults is stored in Exception instead of being
                // thrown, so startup carries on after logging it and warning the user.
                if (UserViewModel.Instance.Exception is Exception x)
                {
                    MELVIFENTrace.Write(x);

                    MessageBox.Show("Unable to load user defaults." + Environment.NewLine + MELVIFEN.Data.Properties.Resources.err_old_version,
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }

                MainViewModel.Instance = new MainViewModel(true);
                MainViewModel.Instance.OnMainViewModelCreated();

                // The handlers are attached before DataContext is set, so containers opened from
                // startup files below already get their windows.
                MainViewModel.Instance.Containers.CollectionChanged += Containers_CollectionChanged;
                MainViewModel.Instance.ChildAdded += ChildAdded;
                MainViewModel.Instance.OpenedContainer += OnOpenedContainer;

                // DocViewModel wraps the main view model; OpenDocWindow later adds this same
                // instance to Containers.
                DocViewModel.Instance = new DocViewModel(MainViewModel.Instance);

                // Waits for InitializeComponent again, then hands binding and file loading back to
                // the UI thread.
                init.Wait();
                Dispatcher.InvokeAsync(() =>
                {
                    DataContext = MainViewModel.Instance;

                    // Read inside the dispatcher callback, so Current is the UI thread's context,
                    // which MainViewModel can post to later.
                    MainViewModel.SynchronizationContext = SynchronizationContext.Current;

                    // Load UserDefaults
                    foreach (var file in UserViewModel.Instance.StartupFiles.GetFiles(saved: false, onlyExisting: true))
                    {
                        // A file that fails to open is only logged, so the remaining startup files
                        // still load.
                        try
                        {
                            MainViewModel.Instance.CreateViewFromFile(file, newOne: false);
                        }
                        catch (Exception x)
                        {
                            MELVIFENTrace.Write(x);
                        }
                    }

                    IsEnabled = true;

                    Mouse.OverrideCursor = null;
                });
            });

        }

        /// <summary>
        /// Sets the culture on the current thread, as the default for threads that have not set
        /// their own, and on the dispatcher's thread, so the startup task and the UI format values
        /// alike.
        /// </summary>
        private void SetCulture(CultureInfo cultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;

            CultureInfo.CurrentCulture = cultureInfo;
            CultureInfo.CurrentUICulture = cultureInfo;

            Dispatcher.Thread.CurrentCulture = cultureInfo;
            Dispatcher.Thread.CurrentUICulture = cultureInfo;
        }

        private void ChildAdded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation on each user close, and answering No cancels it. If showing the
        /// prompt fails, the error is logged and the close goes ahead.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (MessageBox.Show(MELVIFEN.Data.Properties.Resources.Do_you_really_want_to_close,
                    "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        /// <summary>
        /// If DocViewModel is not yet in Containers, adding it is enough, because
        /// Containers_CollectionChanged then opens its DocWindow. Otherwise a further DocWindow is
        /// created on the same view model, restored if minimized and brought to the front.
        /// </summary>
        private void OpenDocWindow(object sender, RoutedEventArgs e)
        {
            try
            {
                var lVm = DocViewModel.Instance;
                if (MainViewModel.Instance.Containers.Contains(lVm) == false)
                {
                    MainViewModel.Instance.Containers.Add(lVm);
                }
                else
                {
                    var lWin = new Doc.DocWindow { DataContext = lVm };
                    lWin.Show();
                    if (lWin.WindowState == WindowState.Minimized)
                    {
                        lWin.WindowState = WindowState.Normal;
                    }
                    lWin.Activate();
                }
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void ContributeMarket(object sender, RoutedEventArgs e)
        {
            try
            {
                // Data is refreshed before the modal collection window opens on the shared
                // CloseMarketViewModel.
                CloseMarketViewModel.Instance.RefreshCommand.Execute(null);
                new Tools.CollectionWindow { LeftPanelWidth = 300, DataContext = CloseMarketViewModel.Instance }.ShowDialog();
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void LoadDeal_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                new LoadDeal().ShowDialog();
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void This_Drop(object sender, DragEventArgs e)
        {
            try
            {
                // Only file drops are handled. For a .zip name in any letter case, the archive is
                // extracted and only its first extracted file is opened; other files open
                // directly. Because the try wraps the loop, one error stops the remaining files.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    var files = e.Data.GetData(DataFormats.FileDrop) as string[];
                    foreach (var item in files)
                    {
                        if (item.EndsWith(".ZIP", StringComparison.OrdinalIgnoreCase))
                        {
                            var unzipFiles = FileTools.Unzip(item);
                            MainViewModel.Instance.CreateViewFromFile(unzipFiles[0], false);
                            continue;
                        }

                        MainViewModel.Instance.CreateViewFromFile(item, false);
                    }
                }
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void Containers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // Only the first item of an Add or Remove is examined, and other actions are
                // ignored. View model types are tested in this order, each opening its own window
                // kind; an unmatched type opens nothing.
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        if (e.NewItems[0] is ContributionViewModel cVm)
                        {
                            new ContributionView(cVm).Show();
                        }
                        else if (e.NewItems[0] is PortfolioViewModel pVm)
                        {
                            var win = new PortfolioView(pVm);
                            win.Show();
                            // Portfolio and market windows start on their first tab.
                            win.container.tab.SelectedTabIndex = 0;
                        }
                        else if (e.NewItems[0] is MarketDataAnalysisViewModel vm)
                        {
                            new MarketDataAnalysisView(vm).Show();
                        }
                        else if (e.NewItems[0] is AdminViewModel aVm)
                        {
                            new AdminView(aVm).Show();
                        }
                        else if (e.NewItems[0] is JobSchedulerContainer jobschVm)
                        {
                            new JobSchedulerContainerView(jobschVm).Show();
                        }
                        else if (e.NewItems[0] is MarketViewModel mVm)
                        {
                            var win = new MarketView { DataContext = mVm };
                            win.Show();
                            win.container.tab.SelectedTabIndex = 0;
                        }
                        else if (e.NewItems[0] is DocViewModel docVm)
                        {
                            new Doc.DocWindow { DataContext = docVm }.Show();
                        }
                        break;

                    case NotifyCollectionChangedAction.Remove:
                        // Removing a container closes the window its view model reports, if there
                        // is one.
                        var window = (e.OldItems[0] as IContainerViewModel).GetView<Window>();
                        if (window is not null)
                        {
                            try
                            {
                                window.Close();
                            }
                            catch
                            {
                                //ignored if already closed
                            }
                        }
                        break;
                }
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        /// <summary>
        /// Handles a container opened from XML. The work is queued through Env.GUI.SafeBeginInvoke
        /// and adjusts the window that Containers_CollectionChanged created for that view model.
        /// </summary>
        private void OnOpenedContainer(object sender, EventArgs<XElement> e)
        {
            Env.GUI.SafeBeginInvoke(() =>
            {
                var lVm = sender as IContainerViewModel;
                var element = e.Value;
                if (lVm is JobSchedulerContainer jsc)
                {
                    var win = jsc.GetView<Window>();
                    // Job scheduler windows restore only their size. Each attribute is optional
                    // and is parsed with double.Parse under the current culture.
                    var attr = element.Attribute("Width");
                    if (attr is not null)
                    {
                        win.Width = double.Parse(attr.Value);
                    }

                    attr = element.Attribute("Height");
                    if (attr is not null)
                    {
                        win.Height = double.Parse(attr.Value);
                    }
                }
                else if (lVm is ContainerViewModel cvm)
                {
                    var win = cvm.GetView<Window>();
                    // First() requires the window to contain a ContainerView and throws when it
                    // does not.
                    var container = win.
                            Descendents().
                            OfType<Tools.ContainerView>().
                            First();

                    // Closed panels are removed immediately from now on. Panels already closed are
                    // taken out of the view model and the docking manager before Deserialize, so
                    // the saved layout is applied without leftovers.
                    container.dockingManager.ClosingBehavior = ClosingBehavior.ImmediatelyRemove;

                    foreach (var child in container.dockingManager.ClosedPanels.Select(p => p.Content).OfType<DockableViewModel>().ToList())
                    {
                        cvm.RemoveChild(child);
                    }

                    container.dockingManager.ClosedPanels.Clear();
                    container.Deserialize(element);

                    // The macros menu is built only after the restored layout is in place.
                    MenuResources.CreateMacrosMenu(cvm);
                }

                if (string.IsNullOrEmpty(lVm.Path) == false)
                {
                    MELVIFENTrace.Write($"Opened file {lVm.Path}");
                }

            });
        }

        private void OpenViewLog(object sender, RoutedEventArgs e)
        {
            try
            {
                // LogView.Instance builds a new window if the previous one was closed; a minimized
                // window is restored before being activated.
                LogView.Instance.Show();
                if (LogView.Instance.WindowState == WindowState.Minimized)
                {
                    LogView.Instance.WindowState = WindowState.Normal;
                }

                LogView.Instance.Activate();
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void OpenUserView(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog edits a clone, so Cancel leaves the shared instance untouched. On OK
                // the clone is serialized, the shared instance is reset and then filled from that
                // XML; if Serialize returns null, the instance keeps its reset defaults.
                var uVm = UserViewModel.Instance.Clone() as UserViewModel;
                UserWindow win = new UserWindow { DataContext = uVm };
                if (win.ShowDialog() == true)
                {
                    var element = uVm.Serialize("uv", eSerializationLevel.Complete);
                    UserViewModel.Instance.ResetDefaults();
                    if (element != null)
                    {
                        UserViewModel.Instance.Deserialize(element);
                        UserViewModel.Instance = UserViewModel.Instance; // Useful when user reset to default bc code explorer put in containers
                    }
                }
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void ShowVersion(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reports the executing assembly's file version together with process bitness, the
                // data service address and the user id.
                string version = (FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);

                MessageBox.Show(
                    $"Version: {version} in {(Environment.Is64BitProcess ? 64 : 32)} bits\nData Service: {Env.DataService.GetAddress()}\nUser: {UserViewModel.Instance.User.UserId}",
                    MELVIFEN.Data.Properties.Resources.AboutMELVIFENPricer,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void LaunchReleaseNotes(object sender, RoutedEventArgs e)
        {
            try
            {
                // Builds a file URI to ReleaseNotes.docx in the application base directory and
                // passes it to MELVIFEN.Tools.StartProcess.
                MELVIFEN.Tools.StartProcess("file:///" + AppDomain.CurrentDomain.BaseDirectory + "ReleaseNotes.docx");
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        /// <summary>
        /// A tunneling preview event, so it runs before the clicked control handles the press; it
        /// gives CodeRecording a root for the main view model.
        /// </summary>
        private void This_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.CreateRoot(MainViewModel.Instance);
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }

        private void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Runs with the same tunneling timing and records the active view as a dockable
                // before the toolbar's click is handled.
                CodeRecording.Instance.AddDockable(MainViewModel.Instance.ActiveView);
            }
            catch (Exception x)
            {
                MELVIFENTrace.Write(x);
            }
        }
    }
}
