using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Resource dictionary holding the main menu. It also implements IStyleConnector so a style in
    /// the markup can attach a recording handler.
    /// </summary>
    public partial class MenuResources : ResourceDictionary, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        public MenuResources()
        {
            InitializeComponent();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
        private void bOpenMacroManagerView(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked item's DataContext must be a ContainerViewModel. The macro manager
                // gets that same container and blocks until it is closed.
                var container = (ContainerViewModel)((FrameworkElement)sender).DataContext;
                new MacroManagerView() { DataContext = container }.ShowDialog();
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Opens the window of the container type given (the Windows menu's parameter): the container is added to
        /// the main view model's containers, for which MainWindow opens its window, unless one is open already.
        /// </summary>
        private void OpenWindow(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                var main = MainViewModel.Instance;
                var type = (Type)e.Parameter;
                if (type == typeof(ContributionViewModel))
                    main.GetOrAddContainer<ContributionViewModel>();
                else if (type == typeof(PortfolioViewModel))
                    main.GetOrAddContainer<PortfolioViewModel>();
                else if (type == typeof(MarketDataAnalysisViewModel))
                    main.GetOrAddContainer<MarketDataAnalysisViewModel>();
                else if (type == typeof(AdminViewModel))
                    main.GetOrAddContainer<AdminViewModel>();
                else if (type == typeof(JobSchedulerContainer))
                    main.GetOrAddContainer<JobSchedulerContainer>();
                else if (type == typeof(MarketViewModel))
                    main.GetOrAddContainer<MarketViewModel>();
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Rebuilds the macro entries under each "macrosMenu" item of the container's window.
        /// Returns without change if there is no window, no Menu, or no item by that name.
        /// </summary>
        public static void CreateMacrosMenu(ContainerViewModel cvm)
        {
            try
            {
                // retrieve MacrosMenu if it exists
                var window = cvm.GetView<Window>();
                // The top-level items of the window's menus are searched, each matched by element
                // name filled (the main menu's and the Views panel's in the main window).
                foreach (var mm in window?.LogicalDescendents().OfType<Menu>().SelectMany(m => m.Items.OfType<MenuItem>()).Where(mi => mi.Name == "macrosMenu").ToList() ?? [])
                {
                    // remove menu items created previously
                    foreach (var item in mm.Items.OfType<MenuItem>().Where(mi => mi.Tag is null).ToList())
                        mm.Items.Remove(item);

                    // create menu items based macros
                    foreach (var jvm in cvm.Macros)
                    {
                        // Items built here get no Tag, so the next rebuild removes them and calling
                        // this again never duplicates entries.
                        var mi = new MacroMenuItemWithCodeRecording() { DataContext = jvm };
                        mi.SetBinding(MenuItem.HeaderProperty, new Binding("Name"));
                        mi.SetBinding(MenuItem.CommandProperty, new Binding("ExecuteCommand"));

                        // Appended after the tagged fixed items, in cvm.Macros order.
                        mm.Items.Add(mi);
                    }
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void MenuItem_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only command sources that carry a non-null parameter are recorded.
                var mi = sender as ICommandSource;
                if (mi is not null && mi.CommandParameter is not null)
                {
                    // When the command is not a CommandViewModel, as passes null to AddCommand.
                    CodeRecording.Instance.AddCommand(mi.Command as CommandViewModel, mi.CommandParameter);
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

    }

    /// <summary>
    /// Macro entry built in code. It hooks its own recording handler because it does not receive
    /// the style's event setter.
    /// </summary>
    public class MacroMenuItemWithCodeRecording : MenuItem
    {
        public MacroMenuItemWithCodeRecording()
        {
            PreviewMouseUp += MenuItem_PreviewMouseUp;
        }

        private void MenuItem_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Only items bound to a JobViewModel record anything. The job is recorded as the
                // dockable before its command.
                if (((MacroMenuItemWithCodeRecording)sender).DataContext is JobViewModel jvm)
                {
                    CodeRecording.Instance.AddDockable(jvm);
                    // be careful with the dependency, we want to record the AddMacroCommand but there is the MenuItem itself calling the command too.
                    CodeRecording.Instance.AddCommand(this.Command as CommandViewModel, this.CommandParameter);
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }
    }
}
